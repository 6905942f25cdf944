/*
 * Links a participant's id with their personal data, seat and group; XmlSerializer writes Id as an
 * attribute and each non-null reference as a nested element named after its property.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// A participant of the meeting: the id is an attribute, the personal data, the seat and the
    /// group are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "ParticipantContainer", IsNullable = false ) ]
    public class ParticipantContainer
    {
        public ParticipantContainer()
        {
        }

        [ XmlAttribute ]
        public int Id
        {
            get
            {
                return _identifier;
            }
            set
            {
                _identifier = value;
            }
        }

        public ParticipantDataContainer ParticipantData
        {
            get
            {
                return _participantData;
            }
            set
            {
                _participantData = value;
            }
        }

        /// <summary>
        /// SeatContainer has a Participant property of this type, so if the seat points back to
        /// this participant, XmlSerializer throws on the circular reference; leave one side null
        /// before serializing.
        /// </summary>
        public SeatContainer Seat
        {
            get
            {
                return _seat;
            }
            set
            {
                _seat = value;
            }
        }

        public GroupContainer Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when the Id attribute is missing from the XML.
        /// </summary>
        private int _identifier;
        private ParticipantDataContainer _participantData;
        private SeatContainer _seat;
        private GroupContainer _group;
    }
}
