/*
 * Holds one group's share of a voting result: the group, the answer tallies for that group and two
 * participant counts. Unlike VotingTotalResultsContainer, it has no helper that creates the tally
 * list, so the caller must assign VotingAnswerResults before adding to it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace LandeNia.TraceListeners.Data
{
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingGroupResultContainer", IsNullable = false ) ]
    public class VotingGroupResultContainer
    {
        public VotingGroupResultContainer()
        {
        }

        /// <summary>
        /// Starts null; reading it and calling Add before any assignment throws
        /// NullReferenceException.
        /// </summary>
        [ SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" ) ]
        [ SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" ) ]
        public List< VotingAnswerResultContainer > VotingAnswerResults
        {
            get
            {
                return _votingAnswerResults;
            }
            set
            {
                _votingAnswerResults = value;
            }
        }

        /// <summary>
        /// Serialized as a child element and left out when null.
        /// </summary>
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
        /// Written as an attribute even when it is 0, because XmlSerializer always writes
        /// value-type members.
        /// </summary>
        [ XmlAttribute ]
        public int NumberOfAuthorizedPresentParticipants
        {
            get
            {
                return _numberOfAuthorizedPresentParticipants;
            }
            set
            {
                _numberOfAuthorizedPresentParticipants = value;
            }
        }

        /// <summary>
        /// Set independently of the count above; nothing here keeps it at or below that value.
        /// </summary>
        [ XmlAttribute ]
        public int NumberOfAuthorizedPresentParticipantsWithoutVote
        {
            get
            {
                return _numberOfAuthorizedPresentParticipantsWithoutVote;
            }
            set
            {
                _numberOfAuthorizedPresentParticipantsWithoutVote = value;
            }
        }

        private List< VotingAnswerResultContainer > _votingAnswerResults;
        private GroupContainer _group;
        private int _numberOfAuthorizedPresentParticipants;
        private int _numberOfAuthorizedPresentParticipantsWithoutVote;
    }
}
