/*
 * Holds the descriptive settings of one voting, namely name, subject, type text and remaining
 * time, as four XML attributes of one element. The two constructors that take arguments differ
 * only in where the remaining time comes from.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingDataContainer", IsNullable = false ) ]
    public class VotingDataContainer
    {
        /// <summary>
        /// Used by XmlSerializer; here the remaining time starts at 0, not at -1, until the
        /// attribute is read.
        /// </summary>
        public VotingDataContainer()
        {
        }

        /// <summary>
        /// Without a time argument, the remaining time becomes -1 through INFINITE_VOTING_TIME.
        /// </summary>
        public VotingDataContainer( string name, string subject,
                                    string votingType )
        {
            _name = name;
            _subject = subject;
            _votingType = votingType;
            _remainingVotingTime = INFINITE_VOTING_TIME;
        }

        public VotingDataContainer( string name, string subject,
                                    string votingType, int remainingVoteTime )
        {
            _name = name;
            _subject = subject;
            _votingType = votingType;
            _remainingVotingTime = remainingVoteTime;
        }

        [ XmlAttribute ]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [ XmlAttribute ]
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
            }
        }

        /// <summary>
        /// Free text, with no check against a fixed set of voting types.
        /// </summary>
        [ XmlAttribute ]
        public string VotingType
        {
            get
            {
                return _votingType;
            }
            set
            {
                _votingType = value;
            }
        }

        /// <summary>
        /// Any int is accepted. -1 is the value the three-argument constructor uses, and nothing
        /// here counts the time down.
        /// </summary>
        [ XmlAttribute ]
        public int RemainingVotingTime
        {
            get
            {
                return _remainingVotingTime;
            }
            set
            {
                _remainingVotingTime = value;
            }
        }

        private const int INFINITE_VOTING_TIME = -1;

        private string _name;
        private string _subject;
        private string _votingType;
        private int _remainingVotingTime;
    }
}
