using System;
using System.Windows.Forms;
using LandeNia.Properties;

namespace LandeNia
{
    /// <summary>
    /// Presentation screen that shows the agenda of the active session: its name in the header
    /// and its subject in the body.
    /// </summary>
    public partial class AgendaForm : Form
    {
        private delegate void ShowAgendaDelegate(string name, string subject, string page);

        public AgendaForm()
        {
            InitializeComponent();
            header.lblTimeLimit.Text = string.Empty;
            ShowAgenda("-", "-", "-");
        }

        /// <summary>
        /// Shows the name and subject of the session data, on its one page.
        /// </summary>
        public void LoadAgendaData(SMDSessionData sessionData)
        {
            if (sessionData != null && sessionData.SessionData != null)
            {
                ShowAgenda(sessionData.SessionData.Name, sessionData.SessionData.Subject, "1");
            }
            else
            {
                ShowAgenda("-", "-", "-");
            }
        }

        /// <summary>
        /// Shows "-" in every field, as when no session is active.
        /// </summary>
        public void LoadDefaultAgendaData()
        {
            ShowAgenda("-", "-", "-");
        }

        public void UpdateHeaderDateAndTime()
        {
            if (!this.IsDisposed)
            {
                header.UpdateDateAndTime();
            }
        }

        private void ShowAgenda(string name, string subject, string page)
        {
            // Calls that arrive after the screen has been disposed do nothing.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Calls from other threads are re-posted to the UI thread.
                this.BeginInvoke(new ShowAgendaDelegate(ShowAgenda), new object[] { name, subject, page });
                return;
            }
            header.lblSubject.Text = Resources.AgendaTxtSubject.Replace("<#AP#>", name).Replace("<#PG#>", page);
            lblAgenda.Text = Resources.EmptyAgendaTxt.Replace("<#AP#>", subject).Replace("<br>", Environment.NewLine);
        }
    }
}
