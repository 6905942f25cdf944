/*
 * Checks the group results and total results screens against voting messages. Messages 18 and 19
 * give a running count, 23 gives the final one, and a modified 19 gives a recount. Rows and Totals
 * flatten a screen into strings, so one assertion compares a whole screen. Reopening a screen
 * after switching to the agenda shows that the counts persist between screens.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LandeNia.Tests
{
    public class GroupAndTotalResultsTests
    {
        [Fact]
        public void GroupResultsScreenCountsEachGroupsCastsPerAnswer()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("18", "19");
                GroupResultsForm groups = session.Open<GroupResultsForm>("radioBtnGroupResults");
                Assert.Equal(new[] { "Group", "Yes", "No", "Abstain" }, UiThread.Run(() => ClientSession.Find<DataGridView>(groups, "dgvGroupResults").Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText).ToArray()));
                // Each row is the group followed by its Yes, No and Abstain counts, so each of the
                // two groups has one cast here.
                Assert.Equal(new[] { "Blue Party|1|0|0", "Green Party|0|1|0" }, Rows(session, groups));
                Assert.Equal("Budget 2027", session.Text(groups, "lblSubject"));

                session.Send("23");
                // Message 23 adds a third group and raises the counts. The time label then shows
                // 00:00.
                string[] final = { "Blue Party|1|0|1", "Green Party|1|1|0", "Chair|0|0|0" };
                Assert.True(ClientSession.WaitFor(() => Rows(session, groups).SequenceEqual(final)));
                Assert.Equal("zwangsendend: 00:00", session.Text(groups, "lblTimeLimit"));
                session.Open<AgendaForm>("radioBtnAgenda");
                Assert.Equal(final, Rows(session, session.Open<GroupResultsForm>("radioBtnGroupResults")));
            }
        }

        [Fact]
        public void TotalResultsScreenShowsTheTotals()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("18", "19");
                TotalVotingResultsForm totals = session.Open<TotalVotingResultsForm>("radioBtnTotalResults");
                Assert.Equal("Gesamtergebnis", session.Text(totals, "lblTitle"));
                Assert.Equal("Budget 2027", session.Text(totals, "lblSubject"));
                // Five delegates with two casts leave 3 present without a vote.
                Assert.Equal(new[] { "zugestimmt: 1", "dagegen: 1", "enthalten: 0", "nicht abgestimmt: 0", "dabei, nicht abgestimmt: 3", "Anzahl Delegierter in der Gesamtübersicht: 5" }, Totals(session, totals));

                session.Send("23");
                // These totals match the answer ids 1, 2, 3, 1 and 0 of message 23's casts: two
                // for, one against, one abstaining and one not voted.
                string[] final = { "zugestimmt: 2", "dagegen: 1", "enthalten: 1", "nicht abgestimmt: 1", "dabei, nicht abgestimmt: 1", "Anzahl Delegierter in der Gesamtübersicht: 5" };
                Assert.True(ClientSession.WaitFor(() => Totals(session, totals).SequenceEqual(final)));
                Assert.Equal("zwangsendend: 00:00", session.Text(totals, "lblTimeLimit"));
                session.Open<AgendaForm>("radioBtnAgenda");
                Assert.Equal(final, Totals(session, session.Open<TotalVotingResultsForm>("radioBtnTotalResults")));
            }
        }

        [Fact]
        public void ARecountReplacesEarlierCountsAndACastWithoutAnswerIsNotVoted()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("18", "19");
                GroupResultsForm groups = session.Open<GroupResultsForm>("radioBtnGroupResults");
                // Ben's cast now has an answer id that the voting does not have.
                session.SendXml(ClientSession.Message("19").Replace("<VotingIndividualResultContainer AnswerId=\"2\">", "<VotingIndividualResultContainer AnswerId=\"9\">"));
                // The resent counts replace the earlier ones instead of adding to them. A cast
                // whose answer id matches no answer falls in no column but counts as not voted on
                // the totals screen.
                Assert.True(ClientSession.WaitFor(() => Rows(session, groups).SequenceEqual(new[] { "Blue Party|1|0|0", "Green Party|0|0|0" })));
                TotalVotingResultsForm totals = session.Open<TotalVotingResultsForm>("radioBtnTotalResults");
                Assert.Equal("nicht abgestimmt: 1", Totals(session, totals)[3]);
            }
        }

        private static string[] Rows(ClientSession session, GroupResultsForm groups)
        {
            // Joining the cells with "|" lets each row compare as one string.
            return session.Rows(groups, "dgvGroupResults").Select(row => string.Join("|", row)).ToArray();
        }

        private static string[] Totals(ClientSession session, TotalVotingResultsForm totals)
        {
            // Reads the six total labels in a fixed order, which the expected arrays follow.
            return new[] { "lblYes", "lblNo", "lblAbstain", "lblNotVoted", "lblPresentWithoutVote", "lblTotal" }.Select(label => session.Text(totals, label)).ToArray();
        }
    }
}
