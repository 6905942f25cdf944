/*
 * Holds the overall outcome of a voting: an approval flag, required, actual and maximum values for
 * quorum and majority, participant counts and one tally per answer. All numbers are stored as
 * given; nothing here derives Approved, a quorum or a majority from the others. Each scalar
 * becomes an XML attribute, and the answer tallies become a child list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace LandeNia.TraceListeners.Data
{
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingTotalResultsContainer", IsNullable = false ) ]
    public class VotingTotalResultsContainer
    {
        /// <summary>
        /// Used by XmlSerializer and by callers. Approved starts false and every count starts at 0.
        /// </summary>
        public VotingTotalResultsContainer()
        {
        }

        /// <summary>
        /// Not computed from the quorum and majority values, so a caller may set it true even when
        /// ActualQuorum is below RequiredQuorum.
        /// </summary>
        [ XmlAttribute ]
        public bool Approved
        {
            get
            {
                return _approved;
            }
            set
            {
                _approved = value;
            }
        }

        /// <summary>
        /// Required, actual and maximum are three separate properties with no ordering check, so
        /// the actual value may exceed the maximum.
        /// </summary>
        [ XmlAttribute ]
        public int RequiredQuorum
        {
            get
            {
                return _requiredQuorum;
            }
            set
            {
                _requiredQuorum = value;
            }
        }

        [ XmlAttribute ]
        public int ActualQuorum
        {
            get
            {
                return _actualQuorum;
            }
            set
            {
                _actualQuorum = value;
            }
        }

        [ XmlAttribute ]
        public int MaximumQuorum
        {
            get
            {
                return _maximumQuorum;
            }
            set
            {
                _maximumQuorum = value;
            }
        }

        /// <summary>
        /// Follows the same three-part pattern as the quorum values, also without cross-checks.
        /// </summary>
        [ XmlAttribute ]
        public int RequiredMajority
        {
            get
            {
                return _requiredMajority;
            }
            set
            {
                _requiredMajority = value;
            }
        }

        [ XmlAttribute ]
        public int ActualMajority
        {
            get
            {
                return _actualMajority;
            }
            set
            {
                _actualMajority = value;
            }
        }

        [ XmlAttribute ]
        public int MaximumMajority
        {
            get
            {
                return _maximumMajority;
            }
            set
            {
                _maximumMajority = value;
            }
        }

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
        /// The same pair of counts as in VotingGroupResultContainer; no relation between the two is
        /// enforced.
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

        /// <summary>
        /// Null until CreateAndAddAnswerResult runs or a list is assigned; a null list is left out
        /// of the XML.
        /// </summary>
        [ SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" ) ]
        [ SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" ) ]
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
        /// Appends and returns a blank tally in which AnswerId, NumberOfCasts and Percentage stay 0
        /// until the caller sets them. For example, two calls give two zero entries that can only
        /// be told apart once their AnswerId values are set.
        /// </summary>
        public VotingAnswerResultContainer CreateAndAddAnswerResult()
        {
            if ( _votingAnswerResults == null )
            {
                _votingAnswerResults = new List< VotingAnswerResultContainer >();
            }

            VotingAnswerResultContainer answerResultContainer = new VotingAnswerResultContainer();
            _votingAnswerResults.Add( answerResultContainer );
            return answerResultContainer;
        }

        private bool _approved;
        private int _requiredQuorum;
        private int _actualQuorum;
        private int _maximumQuorum;
        private int _requiredMajority;
        private int _actualMajority;
        private int _maximumMajority;
        private int _numberOfAuthorizedPresentParticipants;
        private int _numberOfAuthorizedPresentParticipantsWithoutVote;
        private List< VotingAnswerResultContainer > _votingAnswerResults;
    }
}
