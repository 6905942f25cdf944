/*
 * Holds a voting's results in three parts and offers one helper, CreateAndAddIndividualResults,
 * which appends a participant's choice to the individual list. The total and group parts have no
 * helpers here and are assigned as whole objects.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// Groups the individual, total and per-group results of one voting. The lists and the total
    /// stay null until assigned; CreateAndAddIndividualResults creates the individual list.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingResultsContainer", IsNullable = false ) ]
    public class VotingResultsContainer
    {
        /// <summary>
        /// Needed by XmlSerializer. It leaves all three parts null, and null parts are omitted from
        /// the XML output.
        /// </summary>
        public VotingResultsContainer()
        {
        }

        /// <summary>
        /// Replacing the list discards earlier individual results. Assigning null makes the next
        /// CreateAndAddIndividualResults call start a new list.
        /// </summary>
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

        /// <summary>
        /// No helper fills this list, so a caller adding group results must assign a list first.
        /// </summary>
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
            // The lazy creation mirrors VotingContainer.CreateAndAddAnswer, so an empty results
            // object has no IndividualResults element.
            if ( _votingIndividualResults == null )
            {
                _votingIndividualResults = new List< VotingIndividualResultContainer >();
            }

            // There is no duplicate check: recording the same participant twice adds a second
            // entry, so two calls give a list of two.
            VotingIndividualResultContainer individualResult = new VotingIndividualResultContainer { Participant = participant, AnswerId = answerId };
            _votingIndividualResults.Add( individualResult );
            return individualResult;
        }

        private List< VotingIndividualResultContainer > _votingIndividualResults;
        private VotingTotalResultsContainer _votingTotalResults;
        private List< VotingGroupResultContainer > _votingGroupResults;
    }
}
