/*
 * Checks the individual voting results screen as voting messages arrive. Tests send numbered
 * messages and open IndividualResults with its radio button. They read each grid row as
 * "name|party|answer" and, separately, the ARGB colour of the row's image. AssertFinalResults
 * holds the expected end state. It is used both for the live screen and for a screen created after
 * voting stops, so both paths must give the same rows, colours, totals and time label. Grid and
 * binding source access goes through UiThread.Run.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LandeNia.Tests
{
    public class VotingResultsTests
    {
        /// <summary>
        /// These message ids are sent before the voting in tests that need the full participant
        /// list.
        /// </summary>
        private static readonly string[] Meeting = { "01", "02", "03", "04", "05", "06", "07", "08" };

        [Fact]
        public void IndividualResultsScreenFollowsTheVoting()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send(Meeting);
                session.Send("18");
                IndividualResults results = session.Open<IndividualResults>("radioBtnIndvResults");
                Assert.Equal("Budget 2027", session.Text(results, "lblSubject"));
                // StartsWith matches any time from 00:50 to 00:59, so the limit is running and
                // under a minute.
                Assert.True(ClientSession.WaitFor(() => session.Text(results, "lblTimeLimit").StartsWith("zwangsendend: 00:5")));
                // The grid's list changes on the UI thread only.
                bool changedOffUiThread = false;
                // The handler is attached on the UI thread. It sets the flag if any ListChanged
                // event fires while InvokeRequired is true.
                UiThread.Run(() => results.indvResultsBindingSource.ListChanged += (sender, e) => changedOffUiThread |= results.InvokeRequired);

                session.Send("19");
                Assert.True(ClientSession.WaitFor(() => Rows(session, results).Length == 2));
                // Two votes give two rows, each compared without the image cell.
                Assert.Equal(new[] { "Anna Berger|Blue Party|Yes", "Ben Carter|Green Party|No" }, Rows(session, results));
                // In the image cell, Yes shows as green and No as red.
                Assert.Equal(new[] { Color.Green.ToArgb(), Color.Red.ToArgb() }, Colours(results));
                Assert.Equal("Yes: 1    No: 1    Abstain: 0", session.Text(results, "lblTotals"));

                session.Send("23");
                // Message 23 completes the list to five rows, including a participant who did not
                // vote.
                Assert.True(ClientSession.WaitFor(() => Rows(session, results).Length == 5));
                AssertFinalResults(session, results);
                Assert.False(changedOffUiThread);

                // A screen opened again after the voting stopped shows the same.
                session.Open<AgendaForm>("radioBtnAgenda");
                IndividualResults reopened = session.Open<IndividualResults>("radioBtnIndvResults");
                // NotSame confirms a new form instance was built, so its rows come from the stored
                // results rather than the old grid.
                Assert.NotSame(results, reopened);
                AssertFinalResults(session, reopened);
            }
        }

        [Fact]
        public void IndividualResultsKeepAllRowsWhileTheTotalScreenIsShown()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send(Meeting);
                session.Send("18");
                IndividualResults results = session.Open<IndividualResults>("radioBtnIndvResults");
                session.Send("19");
                Assert.True(ClientSession.WaitFor(() => Rows(session, results).Length == 2));

                // The closed individual screen must not hold up the results that arrive meanwhile.
                session.Open<TotalVotingResultsForm>("radioBtnTotalResults");
                // Messages 20 and 23 arrive while the total screen is shown. The reopened
                // individual screen must still reach all five rows.
                session.Send("20", "23");
                IndividualResults reopened = session.Open<IndividualResults>("radioBtnIndvResults");
                Assert.True(ClientSession.WaitFor(() => Rows(session, reopened).Length == 5));
                AssertFinalResults(session, reopened);
            }
        }

        [Fact]
        public void VotingCountdownHoldsAndResumes()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("18");
                IndividualResults results = session.Open<IndividualResults>("radioBtnIndvResults");
                session.Send("20");
                Assert.Equal("zwangsendend: 00:00", session.Text(results, "lblTimeLimit"));
                System.Threading.Thread.Sleep(1500);
                // The label still reads 00:00 after the 1.5 second sleep, so the countdown is held
                // and not merely slow.
                Assert.Equal("zwangsendend: 00:00", session.Text(results, "lblTimeLimit"));
                session.Send("21");
                // After message 21 the countdown resumes, showing a value in the thirties.
                Assert.True(ClientSession.WaitFor(() => session.Text(results, "lblTimeLimit").StartsWith("zwangsendend: 00:3")));
            }
        }

        [Fact]
        public void AParticipantHasOneRowWithItsAnswerOrNotVoted()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("18");
                IndividualResults results = session.Open<IndividualResults>("radioBtnIndvResults");
                session.Send("19");
                // Anna votes again, now with an answer id that the voting does not have.
                session.SendXml(ClientSession.Message("19").Replace("<VotingIndividualResultContainer AnswerId=\"1\">", "<VotingIndividualResultContainer AnswerId=\"7\">"));
                Assert.True(ClientSession.WaitFor(() => Rows(session, results).Contains("Anna Berger|Blue Party|Not Voted")));
                // The unknown answer turns Anna's row into "Not Voted" instead of adding a second
                // row, so the count stays at two.
                Assert.Equal(2, Rows(session, results).Length);
            }
        }

        private static void AssertFinalResults(ClientSession session, IndividualResults results)
        {
            Assert.Equal(new[] { "Anna Berger|Blue Party|Yes", "Ben Carter|Green Party|No", "Clara Diaz|Blue Party|Abstain", "Greta Hansen|Green Party|Yes", "David Evans|Chair|Not Voted" }, Rows(session, results));
            // Abstain shows as yellow, and the participant who did not vote has a blank image.
            Assert.Equal(new[] { Color.Green.ToArgb(), Color.Red.ToArgb(), Color.Yellow.ToArgb(), Color.Green.ToArgb(), 0 }, Colours(results));
            Assert.Equal("Yes: 2    No: 1    Abstain: 1", session.Text(results, "lblTotals"));
            Assert.Equal("zwangsendend: 00:00", session.Text(results, "lblTimeLimit"));
        }

        private static string[] Rows(ClientSession session, IndividualResults results)
        {
            // Skip(1) drops the image cell, so only the text columns are joined and compared.
            return session.Rows(results, "dgvIndvResults").Select(row => string.Join("|", row.Skip(1))).ToArray();
        }

        /// <summary>
        /// The colour of each row's image, 0 for a blank one.
        /// </summary>
        private static int[] Colours(IndividualResults results)
        {
            // The grid is read on the UI thread. Each cell value is cast to Bitmap, and its
            // top-left pixel stands for the row's colour.
            return UiThread.Run(() => ClientSession.Find<DataGridView>(results, "dgvIndvResults").Rows.Cast<DataGridViewRow>()
                .Select(row => ((Bitmap)row.Cells[0].Value).GetPixel(0, 0).ToArgb()).ToArray());
        }
    }
}
