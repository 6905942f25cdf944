using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LandeNia.Collections;
using LandeNia.Properties;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
    /// <summary>
    /// Presentation screen that lists each participant's cast, marked with the colour of the
    /// answer, and the casts of each answer. SmdClient fills the bound result list.
    /// </summary>
    public partial class IndividualResults : Form
    {
        /// <summary>
        /// One colour per answer, in the order of the voting's answers.
        /// </summary>
        private static readonly Bitmap[] AnswerColours = { Resources.Green, Resources.Red, Resources.Yellow, Resources.Blue, Resources.Orange, Resources.DarkGreen };

        /// <summary>
        /// A blank image for rows without a colour, since a grid draws a missing image for none.
        /// </summary>
        private static readonly Bitmap NoColour = new Bitmap(1, 1);

        private SMDVotingData votingResults;
        private DataTable dtIntermediateIndvResults;

        private delegate void VotingDataDelegate(SMDVotingData votingData);
        private delegate void LoadVotingDataDelegate(SMDVotingData votingData, bool stopped);
        private delegate void UpdateRemainingVotingTimeDelegate(int remainingVotingTime);

        public IndividualResults(SMDVotingData votingData)
        {
            InitializeComponent();
            this.Disposed += new EventHandler(IndividualResults_Disposed);
            // The grid shows only the columns of the designer, also when its list is bound again.
            dgvIndvResults.AutoGenerateColumns = false;
            colAnswerImage.DefaultCellStyle.NullValue = NoColour;
            votingResults = votingData;
        }

        /// <summary>
        /// The table that SmdClient hands to a screen it creates again.
        /// </summary>
        public DataTable DtIntermediateIndvResults
        {
            get
            {
                return dtIntermediateIndvResults;
            }
            set
            {
                dtIntermediateIndvResults = value;
            }
        }

        /// <summary>
        /// Shows the voting's subject and remaining time, or "-" where there is no voting data.
        /// </summary>
        public void UpdateStaticData(SMDVotingData votingData)
        {
            // Calls that arrive after the screen has been disposed do nothing.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Calls from other threads are re-posted to the UI thread.
                this.BeginInvoke(new VotingDataDelegate(UpdateStaticData), new object[] { votingData });
                return;
            }
            votingResults = votingData;
            header.ShowVotingData(votingData);
        }

        /// <summary>
        /// Shows the remaining voting time in seconds.
        /// </summary>
        public void UpdateRemainingVotingTime(int remainingVotingTime)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateRemainingVotingTimeDelegate(UpdateRemainingVotingTime), new object[] { remainingVotingTime });
                return;
            }
            header.ShowVotingTimeLimit(remainingVotingTime);
        }

        /// <summary>
        /// Shows the totals, the remaining time and the row colours of the voting data.
        /// </summary>
        public void LoadVotingData(SMDVotingData votingData, bool stopped)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LoadVotingDataDelegate(LoadVotingData), new object[] { votingData, stopped });
                return;
            }
            votingResults = votingData;
            UpdateTotalResults(votingData);
            if (votingData != null && votingData.VotingData != null)
            {
                header.ShowVotingTimeLimit(votingData.VotingData.RemainingVotingTime);
            }
            UpdateGridViewImage();
        }

        /// <summary>
        /// Shows each answer's text with its number of casts.
        /// </summary>
        public void UpdateTotalResults(SMDVotingData votingData)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new VotingDataDelegate(UpdateTotalResults), new object[] { votingData });
                return;
            }
            List<string> totals = new List<string>();
            if (votingData != null && votingData.Answers != null)
            {
                foreach (AnswerContainer answer in votingData.Answers)
                {
                    totals.Add(answer.AnswerText + ": " + NumberOfCasts(votingData, answer.Id).ToString(CultureInfo.InvariantCulture));
                }
            }
            lblTotals.Text = string.Join("    ", totals);
        }

        /// <summary>
        /// Puts the colour of each row's answer into its image cell; a row whose answer is none
        /// of the voting's answers, such as "Not Voted", gets none.
        /// </summary>
        public void UpdateGridViewImage()
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)UpdateGridViewImage);
                return;
            }
            foreach (DataGridViewRow row in dgvIndvResults.Rows)
            {
                IndvResults result = row.DataBoundItem as IndvResults;
                int index = -1;
                if (result != null && votingResults != null && votingResults.Answers != null)
                {
                    index = votingResults.Answers.FindIndex(answer => answer.AnswerText == result.Answer);
                }
                row.Cells[colAnswerImage.Index].Value = (index > -1 && index < AnswerColours.Length) ? AnswerColours[index] : NoColour;
            }
        }

        public void UpdateHeaderDateAndTime()
        {
            if (!this.IsDisposed)
            {
                header.UpdateDateAndTime();
            }
        }

        /// <summary>
        /// The casts of an answer in the total results, 0 where they have none.
        /// </summary>
        internal static int NumberOfCasts(SMDVotingData votingData, int answerId)
        {
            if (votingData.TotalResults == null || votingData.TotalResults.VotingAnswerResults == null)
            {
                return 0;
            }
            VotingAnswerResultContainer result = votingData.TotalResults.VotingAnswerResults.Find(answerResult => answerResult.AnswerId == answerId);
            return result == null ? 0 : result.NumberOfCasts;
        }

        private void dgvIndvResults_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rows made again by a new binding get their colours again.
            UpdateGridViewImage();
        }

        private void indvResultsBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // The grid is bound again, so that it takes the columns of the new list also when it
            // is already shown.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(indvResultsBindingSource_DataSourceChanged), new object[] { sender, e });
                return;
            }
            dgvIndvResults.DataSource = null;
            dgvIndvResults.DataSource = indvResultsBindingSource;
        }
    

        private void IndividualResults_Disposed(object sender, EventArgs e)
        {
            // The lists stay with SmdClient when the screen is gone, and SmdClient binds them to
            // it again, so the grid lets go of its binding and their changes no longer reach it.
            indvResultsBindingSource.DataSource = null;
            dgvIndvResults.DataSource = null;
        }
    }
}
