using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using LandeNia.Properties;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
    /// <summary>
    /// Presentation screen that shows the total results of a voting: the casts of its answers,
    /// those present who did not vote and the number of delegates.
    /// </summary>
    public partial class TotalVotingResultsForm : Form
    {
        private delegate void VotingDataDelegate(SMDVotingData votingData);
        private delegate void ShowTotalsDelegate(int yes, int no, int abstain, int notVoted, int presentWithoutVote, int total);

        public TotalVotingResultsForm(SMDVotingData votingData)
        {
            InitializeComponent();
            lblTitle.Text = Resources.TotalResultsTxtSubject;
            header.ShowVotingData(votingData);
            ShowTotals(0, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Shows the voting's subject.
        /// </summary>
        public void UpdateHeaderData(SMDVotingData votingData)
        {
            // Calls that arrive after the screen has been disposed do nothing.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Calls from other threads are re-posted to the UI thread.
                this.BeginInvoke(new VotingDataDelegate(UpdateHeaderData), new object[] { votingData });
                return;
            }
            header.ShowVotingData(votingData);
        }

        /// <summary>
        /// Shows a voting that has just started, with no casts yet.
        /// </summary>
        public void LoadVotingDataOnVotingStart(SMDVotingData votingData, bool stopped, int count)
        {
            UpdateHeaderData(votingData);
            ShowTotals(0, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Shows the totals: the casts of the voting's first three answers as yes, no and
        /// abstain, the individual results whose answer is none of the voting's as not voted, and
        /// the counts of those present without a vote and of all present. The count of casts so
        /// far that SmdClient passes is not shown.
        /// </summary>
        public void LoadVotingData(SMDVotingData votingData, bool stopped, int count)
        {
            if (votingData == null)
            {
                return;
            }
            List<AnswerContainer> answers = votingData.Answers ?? new List<AnswerContainer>();
            int[] casts = new int[3];
            for (int i = 0; i < casts.Length && i < answers.Count; i++)
            {
                casts[i] = IndividualResults.NumberOfCasts(votingData, answers[i].Id);
            }
            int notVoted = 0;
            if (votingData.IndividualResults != null)
            {
                foreach (VotingIndividualResultContainer cast in votingData.IndividualResults)
                {
                    if (!answers.Exists(answer => answer.Id == cast.AnswerId))
                    {
                        notVoted++;
                    }
                }
            }
            VotingTotalResultsContainer totalResults = votingData.TotalResults;
            ShowTotals(casts[0], casts[1], casts[2], notVoted,
                       totalResults == null ? 0 : totalResults.NumberOfAuthorizedPresentParticipantsWithoutVote,
                       totalResults == null ? 0 : totalResults.NumberOfAuthorizedPresentParticipants);
        }

        /// <summary>
        /// Shows the remaining voting time, with the voting's subject.
        /// </summary>
        public void UpdateRemainingVotingTime(SMDVotingData votingData)
        {
            UpdateHeaderData(votingData);
        }

        public void UpdateHeaderDateAndTime()
        {
            if (!this.IsDisposed)
            {
                header.UpdateDateAndTime();
            }
        }

        private void ShowTotals(int yes, int no, int abstain, int notVoted, int presentWithoutVote, int total)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowTotalsDelegate(ShowTotals), new object[] { yes, no, abstain, notVoted, presentWithoutVote, total });
                return;
            }
            lblYes.Text = Resources.TotalResultAnswerYes.Replace("<#YE#>", yes.ToString(CultureInfo.InvariantCulture));
            lblNo.Text = Resources.TotalResultAnswerNo.Replace("<#NO#>", no.ToString(CultureInfo.InvariantCulture));
            lblAbstain.Text = Resources.TotalResultAnswerAbstain.Replace("<#EN#>", abstain.ToString(CultureInfo.InvariantCulture));
            lblNotVoted.Text = Resources.TotalResultAnswerNotVoted.Replace("<#NP#>", notVoted.ToString(CultureInfo.InvariantCulture));
            lblPresentWithoutVote.Text = Resources.TotalResultAnswerDNPV.Replace("<#DNPV#>", presentWithoutVote.ToString(CultureInfo.InvariantCulture));
            lblTotal.Text = Resources.TotalResultsTxtTotal.Replace("<#TOTAL#>", total.ToString(CultureInfo.InvariantCulture));
        }
    }
}
