/*
 * Drives the agenda and attendance screens with numbered server messages through ClientSession,
 * then reads their labels and grid cells back. It also checks SMDParticipantData's row rules
 * directly, with no connection. Each UI test sends messages before opening a screen, so the screen
 * must pick up state it already holds. It then sends more and polls until the open screen follows.
 */
using System;
using System.Data;
using System.Linq;
using LandeNia.TraceListeners.Data;
using Xunit;

namespace LandeNia.Tests
{
    public class AgendaAndAttendanceTests
    {
        [Fact]
        public void AgendaShowsTheActiveSessionAndFollowsIt()
        {
            using (ClientSession session = new ClientSession())
            {
                // Messages 01 and 02 start a meeting and a session before the agenda screen
                // exists.
                session.Send("01", "02");
                AgendaForm agenda = session.Open<AgendaForm>("radioBtnAgenda");
                // The subject label joins the session name, a fixed run of dots and the page, and
                // the agenda label puts the heading and subject on separate lines.
                Assert.Equal("Tagesordnung (Plenary Session 1)............................ Seite 1", session.Text(agenda, "lblSubject"));
                Assert.Equal("Tagesordnung" + Environment.NewLine + "Budget 2027", session.Text(agenda, "lblAgenda"));
                session.Send("24");
                // Updates to an open screen pass through the UI thread, so the check polls instead
                // of reading once.
                Assert.True(ClientSession.WaitFor(() => session.Text(agenda, "lblAgenda").EndsWith("Budget 2027 and Staff Plan")));
                session.Send("25");
                // After message 25, the name, the page and the agenda text all fall back to "-".
                Assert.True(ClientSession.WaitFor(() => session.Text(agenda, "lblAgenda") == "Tagesordnung" + Environment.NewLine + "-"));
                Assert.Equal("Tagesordnung (-)............................ Seite -", session.Text(agenda, "lblSubject"));
            }
        }

        [Fact]
        public void AttendanceListsEachParticipantAndCountsThem()
        {
            using (ClientSession session = new ClientSession())
            {
                session.Send("01", "02", "03", "04", "05", "06", "07");
                AttendanceRegistrationForm attendance = session.Open<AttendanceRegistrationForm>("radioBtnAttendanceRegn");
                // Index 2 is participant 3, shown as absent. An empty middle name leaves two
                // spaces between the first and last names, and the status cell shows lowercase
                // text.
                Assert.Equal(new[] { "3", "Clara  Diaz", "Blue Party", "false" }, session.Rows(attendance, "dgvAttendance")[2]);
                Assert.Equal(5, session.Rows(attendance, "dgvAttendance").Count);
                // Five rows with one absent give 4 and 1. Message 08 marks participant 3 present,
                // which gives 5 and 0.
                Assert.Equal("anwesend: 4", session.Text(attendance, "lblPresent"));
                Assert.Equal("abwesend: 1", session.Text(attendance, "lblAbsent"));
                session.Send("08");
                Assert.True(ClientSession.WaitFor(() => session.Text(attendance, "lblPresent") == "anwesend: 5"));
                Assert.Equal("abwesend: 0", session.Text(attendance, "lblAbsent"));
                Assert.Equal("true", session.Rows(attendance, "dgvAttendance")[2][3]);
                // A new meeting empties the table.
                session.Send("01");
                Assert.True(ClientSession.WaitFor(() => session.Rows(attendance, "dgvAttendance").Count == 0));
                Assert.Equal("anwesend: 0", session.Text(attendance, "lblPresent"));
            }
        }

        [Fact]
        public void ParticipantDataAddsAndUpdatesRowsByItsRules()
        {
            SMDParticipantData data = new SMDParticipantData();
            // Tracing the seven calls: id 1 is added absent, then set present. Id 2 is skipped. Id
            // 3 is added. Id 0 is added, then set present by the Chairman call. Id 4 is skipped.
            data.AddRowtoParticipantAttendanceDetails(Participant(1, "Delegate", false));
            data.AddRowtoParticipantAttendanceDetails(Participant(1, "Delegate", true));
            data.AddRowtoParticipantAttendanceDetails(Participant(2, "Interpreter", true));
            data.AddRowtoParticipantAttendanceDetails(Participant(3, null, false));
            data.AddRowtoParticipantAttendanceDetails(Participant(0, "Delegate", false));
            data.AddRowtoParticipantAttendanceDetails(Participant(0, "Chairman", true));
            ParticipantContainer withoutData = Participant(4, "Delegate", true);
            withoutData.ParticipantData = null;
            data.AddRowtoParticipantAttendanceDetails(withoutData);
            DataRowCollection rows = data.ParticipantApptendanceDetails.Rows;
            // An existing id, 0 as well, is updated, not added again; a seat type other than
            // Delegate or Chairman, or no participant data, adds no row; a participant without
            // seat data is added.
            Assert.Equal(new[] { "1", "3", "0" }, rows.Cast<DataRow>().Select(row => (string)row["Participant_Id"]));
            // The status is stored as the text "true", not as a bool.
            Assert.Equal("true", rows[0]["Attendance_Status"]);
            Assert.Equal("Ann  Lee", rows[1]["Participant_Name"]);
            Assert.Equal("true", rows[2]["Attendance_Status"]);
        }

        /// <summary>
        /// Every built participant has the same name and group, and its seat takes the
        /// participant's id. A null seat type leaves Seat null.
        /// </summary>
        private static ParticipantContainer Participant(int id, string seatType, bool present)
        {
            return new ParticipantContainer
            {
                Id = id,
                ParticipantData = new ParticipantDataContainer { FirstName = "Ann", MiddleName = "", LastName = "Lee", Present = present },
                Seat = seatType == null ? null : new SeatContainer { Id = id, SeatData = new SeatDataContainer { SeatType = seatType } },
                Group = new GroupContainer("Blue Party")
            };
        }
    }
}
