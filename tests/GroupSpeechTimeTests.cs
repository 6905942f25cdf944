/*
 * Follows the group speech time grid through a session, speakers turning on and off, a reconnect,
 * and message 25 clearing it.
 */
using Xunit;

namespace LandeNia.Tests
{
    public class GroupSpeechTimeTests
    {
        [Fact]
        public void GroupSpeechTimeCountsDownWhileTheGroupHasAnActiveSpeaker()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("01", "02");
                GroupSpeechTimerForm groups = session.Open<GroupSpeechTimerForm>("radioBtnGroupSpeechTime");
                // The columns are group, remaining time and active speakers. A group time of 600
                // in message 02 shows as 10:00, and -1 shows as an empty cell.
                Assert.Equal(new[] { new[] { "Blue Party", "10:00", "0" }, new[] { "Green Party", "", "0" } }, session.Rows(groups, "dgvGroupSpeechTime"));

                session.Send("09", "10");
                Assert.Equal(new[] { "Green Party", "", "1" }, session.Rows(groups, "dgvGroupSpeechTime")[1]);
                Assert.Equal("1", session.Rows(groups, "dgvGroupSpeechTime")[0][2]);
                // The times are zero-padded mm:ss, so text comparison orders them. The running
                // countdown drops below 09:59.
                Assert.True(ClientSession.WaitFor(() => session.Rows(groups, "dgvGroupSpeechTime")[0][1].CompareTo("09:59") <= 0));

                // The delegate's microphone off leaves the group without an active speaker, with
                // the time that the message gives, and its countdown stops.
                session.Send("17");
                // The time stops at the 09:00 from message 17 and stays there 1.5 s later.
                Assert.Equal(new[] { "Blue Party", "09:00", "0" }, session.Rows(groups, "dgvGroupSpeechTime")[0]);
                System.Threading.Thread.Sleep(1500);
                Assert.Equal("09:00", session.Rows(groups, "dgvGroupSpeechTime")[0][1]);

                // A new connection starts without the groups of the old one.
                UiThread.Run(() => ClientSession.Find<System.Windows.Forms.Button>(session.Client, "connectButton").PerformClick());
                session.Connect();
                session.Send("02");
                groups = session.Open<GroupSpeechTimerForm>("radioBtnGroupSpeechTime");
                // Two rows after resending 02 show that the old connection's groups were dropped,
                // not doubled.
                Assert.Equal(2, session.Rows(groups, "dgvGroupSpeechTime").Count);

                session.Send("25");
                Assert.Empty(session.Rows(groups, "dgvGroupSpeechTime"));
            }
        }
    }
}
