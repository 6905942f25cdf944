/*
 * Records one participant's chosen answer in a voting, with the participant as a child element and
 * the answer id as an attribute.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingIndividualResultContainer", IsNullable = false ) ]
    public class VotingIndividualResultContainer
    {
        public VotingIndividualResultContainer()
        {
        }

        public ParticipantContainer Participant
        {
            get
            {
                return _participant;
            }
            set
            {
                _participant = value;
            }
        }

        /// <summary>
        /// A plain number with no check that an answer with this id exists; it defaults to 0.
        /// </summary>
        [ XmlAttribute ]
        public int AnswerId
        {
            get
            {
                return _answerId;
            }
            set
            {
                _answerId = value;
            }
        }

        private ParticipantContainer _participant;
        private int _answerId;
    }
}
