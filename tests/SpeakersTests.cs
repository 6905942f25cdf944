/*
 * Drives the speakers screen through a ClientSession. Each test sends numbered or edited XML
 * messages, opens MicrophoneStatusForm with its radio button, and reads grid rows as arrays of
 * cell strings. Countdown checks poll with ClientSession.WaitFor instead of fixed waits. The one
 * exception sleeps on purpose to prove that a value stays still.
 */
using System.Linq;
using System.Threading;
using Xunit;

namespace LandeNia.Tests
{
    public class SpeakersTests
    {
        [Fact]
        public void SpeakersScreenShowsSpeakersCountingDownAndRequests()
        {
            using (ClientSession session = new ClientSession())
            {
                // All ten messages arrive before the screen opens, so the form has to show the
                // current speakers as soon as it is created.
                session.Send("01", "02", "03", "04", "05", "06", "07", "08", "09", "10");
                MicrophoneStatusForm speakers = session.Open<MicrophoneStatusForm>("radioBtnSpeakers");
                // A snapshot of the rows is taken once here, so the later poll can compare against
                // this first reading.
                string[][] rows = session.Rows(speakers, "dgvSpeakers").ToArray();
                Assert.Equal(new[] { "Anna Maria Berger", "Ben  Carter" }, rows.Select(row => row[0]));
                // A three-second window (01:30 down to 01:28) is accepted because the countdown
                // may already have ticked between the message and the read.
                Assert.Contains(rows[0][1], new[] { "01:30", "01:29", "01:28" });
                Assert.Contains(rows[1][1], new[] { "05:00", "04:59", "04:58" });
                // Plain string comparison works for zero-padded "mm:ss". For example, "01:29"
                // sorts before "01:30", so a smaller string means the countdown has moved on.
                Assert.True(ClientSession.WaitFor(() => session.Rows(speakers, "dgvSpeakers")[0][1].CompareTo(rows[0][1]) < 0));

                session.Send("11", "12");
                // Duplicates are expected: Greta Hansen appears twice in the requests grid after
                // these two messages.
                Assert.Equal(new[] { "Clara  Diaz", "Greta  Hansen", "Greta  Hansen" }, session.Rows(speakers, "dgvRequests").Select(row => row[0]));

                // The chairman's microphone on adds a row with a blank time; off removes it.
                session.Send("15");
                Assert.Equal(new[] { "DavidEvans", "" }, session.Rows(speakers, "dgvSpeakers").Last());
                session.Send("16");
                // The count returns to the two delegate rows, so the off message removed only the
                // chairman's row.
                Assert.Equal(2, session.Rows(speakers, "dgvSpeakers").Count);

                session.Send("25");
                // Message 25 empties the speakers grid entirely.
                Assert.Empty(session.Rows(speakers, "dgvSpeakers"));
            }
        }

        [Fact]
        public void SpeechTimeGoesOnPastZeroWithASign()
        {
            using (ClientSession session = new ClientSession())
            {
                // Only the remaining time in message 10 is edited, to 1 second, so the countdown
                // crosses zero within the WaitFor window.
                session.SendXml(ClientSession.Message("10").Replace("RemainingSpeechTime=\"90\"", "RemainingSpeechTime=\"1\""));
                MicrophoneStatusForm speakers = session.Open<MicrophoneStatusForm>("radioBtnSpeakers");
                // Past zero the time keeps counting with a leading minus, so the text starts with
                // "-00:0" once it goes below zero.
                Assert.True(ClientSession.WaitFor(() => session.Rows(speakers, "dgvSpeakers")[0][1].StartsWith("-00:0")));
            }
        }

        [Fact]
        public void AParticipantUpdateKeepsAnUnlimitedSpeechTimeStill()
        {
            using (ClientSession session = new ClientSession())
            {
                // The remaining time is -1 in this test. The row must still show some non-empty
                // text for it.
                session.SendXml(ClientSession.Message("10").Replace("RemainingSpeechTime=\"90\"", "RemainingSpeechTime=\"-1\""));
                MicrophoneStatusForm speakers = session.Open<MicrophoneStatusForm>("radioBtnSpeakers");
                // A second participant update carries the same -1 time and a microphone switched
                // on.
                session.SendXml(ClientSession.Message("03").Replace("RemainingSpeechTime=\"90\"", "RemainingSpeechTime=\"-1\"").Replace("MicrophoneActive=\"false\"", "MicrophoneActive=\"true\""));
                Assert.True(ClientSession.WaitFor(() => session.Rows(speakers, "dgvSpeakers")[0][1] != ""));
                string unlimited = session.Rows(speakers, "dgvSpeakers")[0][1];
                // The sleep is over two seconds, so a running countdown would have changed the
                // text at least once. The value must stay equal.
                Thread.Sleep(2500);
                Assert.Equal(unlimited, session.Rows(speakers, "dgvSpeakers")[0][1]);
            }
        }

        [Fact]
        public void DelegateMicrophoneOffStopsItsCountdown()
        {
            using (ClientSession session = new ClientSession())
            {
                // A seat update without participant data changes nothing and keeps the connection.
                session.SendXml(System.Text.RegularExpressions.Regex.Replace(ClientSession.Message("09"), "<ParticipantData [^>]*/>", ""));
                session.Send("09", "10", "17");
                MicrophoneStatusForm speakers = session.Open<MicrophoneStatusForm>("radioBtnSpeakers");
                string ben = session.Rows(speakers, "dgvSpeakers")[1][1];
                // The first speaker must stay at 00:30 while the second row ticks. This shows that
                // message 17 stopped only that one countdown.
                Assert.Equal("00:30", session.Rows(speakers, "dgvSpeakers")[0][1]);
                Assert.True(ClientSession.WaitFor(() => session.Rows(speakers, "dgvSpeakers")[1][1] != ben));
                Assert.Equal("00:30", session.Rows(speakers, "dgvSpeakers")[0][1]);
            }
        }
    }
}
