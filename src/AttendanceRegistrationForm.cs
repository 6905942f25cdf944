using System.Data;
using System.Globalization;
using System.Windows.Forms;
using LandeNia.Properties;

namespace LandeNia
{
    /// <summary>
    /// Presentation screen that lists the registered participants with their attendance and
    /// counts those present and absent.
    /// </summary>
    public partial class AttendanceRegistrationForm : Form
    {
        private delegate void ShowAttendanceDelegate(DataTable attendance);

        public AttendanceRegistrationForm()
        {
            InitializeComponent();
            header.lblTimeLimit.Text = string.Empty;
            header.lblSubject.Text = Resources.AttendanceRegistrationTxtSubject;
            ShowAttendance(new SMDParticipantData().ParticipantApptendanceDetails);
        }

        /// <summary>
        /// Shows the attendance table of the participant data and its counts.
        /// </summary>
        public void LoadAttendanceRegistratioData(SMDParticipantData participantData)
        {
            // The table is copied on the calling thread, which is the one that changes it, so the
            // screen never reads it while it changes.
            if (!this.IsDisposed)
            {
                ShowAttendance(participantData.ParticipantApptendanceDetails.Copy());
            }
        }

        public void UpdateHeaderDateAndTime()
        {
            if (!this.IsDisposed)
            {
                header.UpdateDateAndTime();
            }
        }

        private void ShowAttendance(DataTable attendance)
        {
            // Calls that arrive after the screen has been disposed do nothing.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Calls from other threads are re-posted to the UI thread.
                this.BeginInvoke(new ShowAttendanceDelegate(ShowAttendance), new object[] { attendance });
                return;
            }
            dgvAttendance.DataSource = attendance;
            // Attendance_Status holds the lower-cased text of Present.
            int present = attendance.Select("Attendance_Status = 'true'").Length;
            int absent = attendance.Select("Attendance_Status = 'false'").Length;
            lblPresent.Text = Resources.AttendanceRegistrationTxtPresent.Replace("<#AP#>", present.ToString(CultureInfo.InvariantCulture));
            lblAbsent.Text = Resources.AttendanceRegistrationTxtAbsent.Replace("<#AB#>", absent.ToString(CultureInfo.InvariantCulture));
        }
    }
}
