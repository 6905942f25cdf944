using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// Groups the individual, total and per-group results of one voting. Both lists and the total
    /// stay null until assigned, since no member here creates them.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingResultsContainer", IsNullable = false ) ]
    public class VotingResultsContainer
    {
        public VotingResultsContainer()
        {
        }

        [ SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" ) ]
        [ SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" ) ]
        public List< VotingIndividualResultContainer > IndividualResults
        {
            get
            {
                return _votingIndividualResults;
            }
            set
            {
                _votingIndividualResults = value;
            }
        }

        /// <summary>
        /// Written as a child element and left out of the XML while null.
        /// </summary>
        public VotingTotalResultsContainer VotingTotalResults
        {
            get
            {
                return _votingTotalResults;
            }
            set
            {
                _votingTotalResults = value;
            }
        }

        [ SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" ) ]
        [ SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" ) ]
        public List< VotingGroupResultContainer > VotingGroupResults
        {
            get
            {
                return _votingGroupResults;
            }
            set
            {
                _votingGroupResults = value;
            }
        }

        public VotingIndividualResultContainer CreateAndAddIndividualResults(
                                                              ParticipantContainer participant, int answerId )
        {
            return new VotingIndividualResultContainer { Participant = participant, AnswerId = answerId };
        }

        private List< VotingIndividualResultContainer > _votingIndividualResults;
        private VotingTotalResultsContainer _votingTotalResults;
        private List< VotingGroupResultContainer > _votingGroupResults;
    }
}
