/*
 * Checks the client's connection handling end to end: connecting, logging each message, saving the
 * port, and closing on message 27 or on the Disconnect button. It also covers reading a frame that
 * arrives in two pieces, dropping the connection on a bad length, logging connect errors, and
 * using the activity log controls. Each test opens its own ClientSession on a fresh loopback port
 * and reads the window's controls through the UI thread. ClosedPort supplies a port on which
 * connections are refused.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using LandeNia.Properties;
using Xunit;

namespace LandeNia.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectsAndLogsEveryMessage()
        {
            using (ClientSession session = new ClientSession())
            {
                // While connected, the button reads Disconnect and both address fields are
                // disabled.
                Assert.Equal("Disconnect", session.Text(session.Client, "connectButton"));
                Assert.False(UiThread.Run(() => ClientSession.Find<TextBox>(session.Client, "textBoxIpAddress").Enabled || ClientSession.Find<TextBox>(session.Client, "textBoxPortNumber").Enabled));
                session.Send("01", "02");
                // The log holds each message's full XML text.
                Assert.True(session.WaitForLog(ClientSession.Message("01")));
                Assert.True(session.WaitForLog(ClientSession.Message("02")));
            }
        }

        [Fact]
        public void PortIsSavedAfterConnectingAndShownAtTheNextStart()
        {
            using (ClientSession session = new ClientSession())
            {
                // The setting holds the port once the connection is made, and a new window reads
                // it into its port field. That window is never shown, so it is not in the open
                // forms that the session closes, and it is disposed here.
                Assert.Equal(session.Port, Settings.Default.SMDPort);
                SmdClient next = UiThread.Run(() => new SmdClient());
                Assert.Equal(session.Port.ToString(), session.Text(next, "textBoxPortNumber"));
                UiThread.Run(() => next.Dispose());
            }
        }

        [Fact]
        public void SystemStoppedDisconnectsAndClosesTheScreens()
        {
            using (ClientSession session = new ClientSession())
            {
                AgendaForm agenda = session.Open<AgendaForm>("radioBtnAgenda");
                // Message 27 is a SystemStopped activity. It must close the agenda screen that is
                // already open, reset the button and fields, and shut the socket. The server side
                // sees the shutdown as a zero-byte read or a reset.
                session.Send("27");
                Assert.True(session.WaitForLog("Connection Closed"));
                Assert.Equal("Connect", session.Text(session.Client, "connectButton"));
                Assert.True(UiThread.Run(() => agenda.IsDisposed && ClientSession.Find<TextBox>(session.Client, "textBoxPortNumber").Enabled));
                Assert.True(session.ServerSeesClose());
            }
        }

        [Fact]
        public void DisconnectButtonClosesTheConnection()
        {
            using (ClientSession session = new ClientSession())
            {
                // Pressing the button while connected disconnects.
                UiThread.Run(() => ClientSession.Find<Button>(session.Client, "connectButton").PerformClick());
                Assert.True(session.WaitForLog("Connection Closed"));
                Assert.Equal("Connect", session.Text(session.Client, "connectButton"));
                Assert.True(session.ServerSeesClose());
            }
        }

        [Fact]
        public void BodyArrivingInTwoPiecesIsReadWhole()
        {
            using (ClientSession session = new ClientSession())
            {
                string text = ClientSession.Message("01");
                // Frame writes a four-byte topic and a four-byte length before the body, so the
                // first 20 bytes carry the header plus 12 body bytes. The pause lets the client
                // read that part alone before the rest arrives.
                byte[] message = ClientSession.Frame((int)EnumTopic.Meeting, Encoding.Unicode.GetBytes(text));
                session.SendRaw(message.Take(20).ToArray());
                System.Threading.Thread.Sleep(300);
                session.SendRaw(message.Skip(20).ToArray());
                Assert.True(session.WaitForLog(text));
                // A short read must not show up as a logged exception.
                Assert.DoesNotContain(session.Log(), line => line.StartsWith("Exception"));
            }
        }

        [Fact]
        public void NegativeBodyLengthEndsTheConnection()
        {
            using (ClientSession session = new ClientSession())
            {
                // These bytes are topic 1, then a little-endian length of FF FF FF FF, which reads
                // as -1, then one more byte. The client must log an exception and drop the
                // connection.
                session.SendRaw(new byte[] { 1, 0, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0 });
                Assert.True(session.ServerSeesClose());
                Assert.True(session.WaitForLog("Exception occurred"));
                Assert.True(ClientSession.WaitFor(() => session.Text(session.Client, "connectButton") == "Connect"));
            }
        }

        [Fact]
        public void ConnectionErrorsAreLogged()
        {
            using (ClientSession session = new ClientSession(false))
            {
                int port = ClosedPort();
                session.Click("127.0.0.1", port);
                // A refused connection gives exactly one log line, and that line names the
                // refusal.
                Assert.True(ClientSession.WaitFor(() => session.Log().Count == 1));
                Assert.Contains("refused", session.Log()[0]);
                Assert.Equal("Connect", session.Text(session.Client, "connectButton"));
                // An IPv6 loopback address is rejected as an invalid IP address.
                session.Click("::1", port);
                Assert.True(session.WaitForLog("An invalid IP address was entered."));
            }
        }

        [Fact]
        public void AnErrorAfterTheWindowClosedIsDropped()
        {
            using (ClientSession session = new ClientSession(false))
            {
                int port = ClosedPort();
                // The refusal arrives after the window has closed; logging it must not bring the
                // program down.
                UiThread.Run(() =>
                {
                    ClientSession.Find<TextBox>(session.Client, "textBoxPortNumber").Text = port.ToString();
                    ClientSession.Find<Button>(session.Client, "connectButton").PerformClick();
                    // Close runs in the same UI call as the click, so the window is gone before
                    // the refusal can be reported.
                    session.Client.Close();
                });
                // The pause gives the refusal time to arrive. If handling it stopped the UI
                // thread, the next Run would time out.
                System.Threading.Thread.Sleep(1000);
                Assert.True(UiThread.Run(() => session.Client.IsDisposed));
            }
        }

        [Fact]
        public void ActivityLogIsCopiedClearedAndHidden()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("01");
                string copied = UiThread.Run(() =>
                {
                    ListView log = ClientSession.Find<ListView>(session.Client, "activityLogListView");
                    // Selecting the last line and running the first context menu item copies that
                    // line followed by a newline. The clipboard is read on the STA UI thread.
                    log.Items[log.Items.Count - 1].Selected = true;
                    log.ContextMenu.MenuItems[0].PerformClick();
                    return Clipboard.GetText();
                });
                Assert.Equal(session.Log().Last() + Environment.NewLine, copied);
                UiThread.Run(() => ClientSession.Find<Button>(session.Client, "btnClearLog").PerformClick());
                Assert.Empty(session.Log());
                // Checking the hide box hides the list and disables the clear button.
                UiThread.Run(() => ClientSession.Find<CheckBox>(session.Client, "chkBoxHideLogs").CheckState = CheckState.Checked);
                Assert.False(UiThread.Run(() => ClientSession.Find<ListView>(session.Client, "activityLogListView").Visible || ClientSession.Find<Button>(session.Client, "btnClearLog").Enabled));
            }
        }

        [Fact]
        public void ScreenButtonWhileNotConnectedOnlyLogsIt()
        {
            using (ClientSession session = new ClientSession(false))
            {
                // Without a connection, a screen button logs the message spelled as the code has
                // it, unchecks itself and opens no screen.
                UiThread.Run(() => ClientSession.Find<RadioButton>(session.Client, "radioBtnAgenda").Checked = true);
                Assert.True(session.WaitForLog("Connection not establishied"));
                Assert.False(UiThread.Run(() => ClientSession.Find<RadioButton>(session.Client, "radioBtnAgenda").Checked || Application.OpenForms.OfType<AgendaForm>().Any()));
            }
        }

        /// <summary>
        /// A loopback port on which nothing listens, so a connection to it is refused.
        /// </summary>
        private static int ClosedPort()
        {
            // Port 0 lets the system pick a free port, and stopping the listener right away leaves
            // nothing bound to it.
            TcpListener stopped = new TcpListener(IPAddress.Loopback, 0);
            stopped.Start();
            int port = ((IPEndPoint)stopped.LocalEndpoint).Port;
            stopped.Stop();
            return port;
        }
    }
}
