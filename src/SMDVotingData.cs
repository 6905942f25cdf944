/*
 * Adds four voting members to whatever SMDBasicData provides: the voting metadata, individual
 * results, total results and the list of answers. Each is a plain read-write property over a
 * private field. The constructor sets nothing, so every member holds its default until a caller
 * assigns it.
 */
using System.Collections.Generic;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
    /// <summary>
    /// Holds logger data for Voting
    /// </summary>
    public class SMDVotingData : SMDBasicData 
    {
        List<AnswerContainer> votingAnswers;
        VotingDataContainer votingMetadata;
        List<VotingIndividualResultContainer> votingIndvResults;
        VotingTotalResultsContainer votingTotalResults;
        public SMDVotingData()
        {

        }
        public VotingDataContainer VotingData
        {
            get
            {
                return votingMetadata;
            }
            set
            {
                votingMetadata = value;
            }
        }

        public List<VotingIndividualResultContainer> IndividualResults
        {
            get
            {
                return votingIndvResults;
            }
            set
            {
                votingIndvResults = value;
            }
        }
        public VotingTotalResultsContainer TotalResults
        {
            get
            {
                return votingTotalResults;
            }
            set
            {
                 votingTotalResults= value;
            }
        }
        /// <summary>
        /// The getter returns the stored List itself, so a caller that adds or removes answers
        /// changes the list this object holds.
        /// </summary>
        public List<AnswerContainer> Answers
        {
            get
            {
                return (votingAnswers);
            }
            set
            {
                votingAnswers = value;
            }
        }
    }
}
