using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LandeNia.Collections;
using LandeNia.Properties;

namespace LandeNia
{
    /// <summary>
    /// Presentation screen that shows who speaks, with the speech time left, and who waits to
    /// speak. SmdClient fills the bound speaker and request lists.
    /// </summary>
    public partial class MicrophoneStatusForm : Form
    {
        /// <summary>
        /// SmdClient holds this lock while it rebuilds the speaker list.
        /// </summary>
        public object microphoneStatusLock = new object();

        /// <summary>
        /// Background of the response rows, which stand apart from the active speakers and the
        /// requests.
        /// </summary>
        private static readonly Color ResponseBackColor = Color.LightSteelBlue;

        private delegate void LoadMicrophoneStatusDataDelegate(SMDDiscussionData discussionData);

        public MicrophoneStatusForm()
        {
            InitializeComponent();
            this.Disposed += new EventHandler(MicrophoneStatusForm_Disposed);
            // The grids show only the columns of the designer, also when SmdClient sets their
            // data source again.
            dgvSpeakers.AutoGenerateColumns = false;
            dgvRequests.AutoGenerateColumns = false;
            header.lblTimeLimit.Text = string.Empty;
            header.lblSubject.Text = Resources.MicrophoneStatusTxtSubject;
        }

        /// <summary>
        /// Shows the current speaker and request lists. Without discussion data the screen shows
        /// no speakers and no requests until SmdClient binds its lists again for the next
        /// discussion data.
        /// </summary>
        public void LoadMicrophoneStatusData(SMDDiscussionData discussionData)
        {
            // Calls that arrive after the screen has been disposed do nothing.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Calls from other threads are re-posted to the UI thread.
                this.BeginInvoke(new LoadMicrophoneStatusDataDelegate(LoadMicrophoneStatusData), new object[] { discussionData });
                return;
            }
            if (discussionData == null)
            {
                lock (microphoneStatusLock)
                {
                    speakerBindingSource.DataSource = null;
                    requestsBindingSource.DataSource = null;
                }
            }
            dgvSpeakers.Invalidate();
            dgvRequests.Invalidate();
        }

        public void UpdateHeaderDateAndTime()
        {
            if (!this.IsDisposed)
            {
                header.UpdateDateAndTime();
            }
        }

        /// <summary>
        /// Remaining speech time in milliseconds as mm:ss, with a leading "-" once it is past zero.
        /// </summary>
        private static string FormatSpeechTime(long milliseconds)
        {
            TimeSpan remaining = TimeSpan.FromMilliseconds(Math.Abs(milliseconds));
            string time = string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}", (int)remaining.TotalMinutes, remaining.Seconds);
            return milliseconds < 0 ? "-" + time : time;
        }

        private void dgvSpeakers_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Speaker speaker = dgvSpeakers.Rows[e.RowIndex].DataBoundItem as Speaker;
            if (speaker == null)
            {
                return;
            }
            if (e.ColumnIndex == colRemainingTime.Index)
            {
                // The time is blank where the row has none to show: chairman, special station or
                // no limit.
                e.Value = string.IsNullOrEmpty(speaker.Remaining_Time) ? string.Empty : FormatSpeechTime(speaker.RemainingSpeechTime);
                e.FormattingApplied = true;
            }
            if (!speaker.IsActive)
            {
                e.CellStyle.BackColor = ResponseBackColor;
            }
        }

        private void dgvRequests_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Requests request = dgvRequests.Rows[e.RowIndex].DataBoundItem as Requests;
            if (request != null && request.IsResponse)
            {
                e.CellStyle.BackColor = ResponseBackColor;
            }
        }

        private void bindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // The grid is bound again, so that it takes the columns of the new list also when it
            // is already shown.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(bindingSource_DataSourceChanged), new object[] { sender, e });
                return;
            }
            DataGridView grid = sender == speakerBindingSource ? dgvSpeakers : dgvRequests;
            grid.DataSource = null;
            grid.DataSource = sender;
        }
    

        private void MicrophoneStatusForm_Disposed(object sender, EventArgs e)
        {
            // The lists stay with SmdClient when the screen is gone, so the screen lets go of
            // them and their changes no longer reach its grids.
            speakerBindingSource.DataSource = null;
            requestsBindingSource.DataSource = null;
        }
    }
}
