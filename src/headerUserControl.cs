using System;
using System.Globalization;
using System.Windows.Forms;
using LandeNia.Properties;
using ZedGraph; 


namespace LandeNia
{
    public partial class headerUserControl : UserControl
    {
        public headerUserControl()
        {
            // The date, time, time-limit and subject labels are public, so code outside this
            // control can set their text.
            InitializeComponent();
        }

        /// <summary>
        /// Shows the current date and time in the date and time labels.
        /// </summary>
        public void UpdateDateAndTime()
        {
            DateTime now = DateTime.Now;
            lblDate.Text = now.ToShortDateString();
            lblTime.Text = now.ToLongTimeString();
        }

        /// <summary>
        /// Shows the voting's subject and remaining time, or "-" where there is no voting data.
        /// </summary>
        public void ShowVotingData(SMDVotingData votingData)
        {
            if (votingData != null && votingData.VotingData != null)
            {
                lblSubject.Text = votingData.VotingData.Subject;
                ShowVotingTimeLimit(votingData.VotingData.RemainingVotingTime);
            }
            else
            {
                lblSubject.Text = "-";
                ShowVotingTimeLimit(-1);
            }
        }

        /// <summary>
        /// Shows the remaining voting time in seconds with the time-limit text, as mm:ss, or "-"
        /// for a voting without a time limit.
        /// </summary>
        public void ShowVotingTimeLimit(int seconds)
        {
            TimeSpan remaining = TimeSpan.FromSeconds(seconds);
            string limit = seconds < 0 ? "-" : string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}", (int)remaining.TotalMinutes, remaining.Seconds);
            lblTimeLimit.Text = Resources.VotingResultsTxtTimeLimit.Replace("<#LI#>", limit);
        }
    }
}
