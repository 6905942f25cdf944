using System;
using System.Globalization;
using System.Windows.Forms;
using LandeNia.Properties;

namespace LandeNia
{
    /// <summary>
    /// Presentation screen that shows the speech time left to each delegates' group and its
    /// number of active speakers. SmdClient fills the bound group list.
    /// </summary>
    public partial class GroupSpeechTimerForm : Form
    {
        public GroupSpeechTimerForm()
        {
            InitializeComponent();
            this.Disposed += new EventHandler(GroupSpeechTimerForm_Disposed);
            // The grid shows only the columns of the designer, also when its list is bound again.
            dgvGroupSpeechTime.AutoGenerateColumns = false;
            header.lblTimeLimit.Text = string.Empty;
            header.lblSubject.Text = Resources.GroupSpeechTimersTxtSubject;
        }

        /// <summary>
        /// Shows the current group list.
        /// </summary>
        public void LoadGroupSpeechData()
        {
            // Calls that arrive after the screen has been disposed do nothing.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Calls from other threads are re-posted to the UI thread.
                this.BeginInvoke((MethodInvoker)LoadGroupSpeechData);
                return;
            }
            groupSpeechTimeBindingSource.ResetBindings(false);
        }

        public void UpdateHeaderDateAndTime()
        {
            if (!this.IsDisposed)
            {
                header.UpdateDateAndTime();
            }
        }

        /// <summary>
        /// Remaining group speech time in milliseconds as mm:ss, or h:mm:ss where it has hours,
        /// with a leading "-" once it is past zero; blank for a group without a limit.
        /// </summary>
        private static string FormatGroupSpeechTime(long milliseconds)
        {
            if (milliseconds == Int64.MaxValue)
            {
                return string.Empty;
            }
            TimeSpan remaining = TimeSpan.FromMilliseconds(Math.Abs(milliseconds));
            string time = remaining.TotalHours >= 1
                ? string.Format(CultureInfo.InvariantCulture, "{0}:{1:00}:{2:00}", (int)remaining.TotalHours, remaining.Minutes, remaining.Seconds)
                : string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}", remaining.Minutes, remaining.Seconds);
            return milliseconds < 0 ? "-" + time : time;
        }

        private void dgvGroupSpeechTime_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colRemainingTime.Index && e.Value is long)
            {
                e.Value = FormatGroupSpeechTime((long)e.Value);
                e.FormattingApplied = true;
            }
        }

        private void groupSpeechTimeBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // The grid is bound again, so that it takes the columns of the new list also when it
            // is already shown.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(groupSpeechTimeBindingSource_DataSourceChanged), new object[] { sender, e });
                return;
            }
            dgvGroupSpeechTime.DataSource = null;
            dgvGroupSpeechTime.DataSource = groupSpeechTimeBindingSource;
        }
    

        private void GroupSpeechTimerForm_Disposed(object sender, EventArgs e)
        {
            // The lists stay with SmdClient when the screen is gone, so the screen lets go of
            // them and their changes no longer reach its grids.
            groupSpeechTimeBindingSource.DataSource = null;
        }
    }
}
