/*
 * Parses one message of each activity kind with the client's DeserializeObject and checks nested
 * fields. It then writes one message back to XML and checks that CreateAndAddIndividualResults
 * returns the entry it stores. The client is created on the UI thread, is never shown or
 * connected, and is disposed on that thread in the finally block.
 */
using System.Linq;
using LandeNia.Collections;
using LandeNia.TraceListeners.Data;
using Xunit;

namespace LandeNia.Tests
{
    public class MessageModelTests
    {
        [Fact]
        public void EachKindOfMessageComesOutWithItsContent()
        {
            SmdClient client = UiThread.Run(() => new SmdClient());
            try
            {
                MeetingActivity meeting = client.DeserializeObject<MeetingActivity>(ClientSession.Message("01"));
                Assert.Equal(EnumTopic.Meeting, meeting.Topic);
                Assert.Equal(EnumActivityType.MeetingStarted, meeting.Type);

                SessionActivity session = client.DeserializeObject<SessionActivity>(ClientSession.Message("02"));
                Assert.Equal("Budget 2027", session.Session.SessionData.Subject);
                // Group speech times come through as sent, including -1.
                Assert.Equal(new long[] { 600, -1 }, session.Session.Groups.Select(group => group.RemainingGroupSpeechTime));

                ParticipantActivity participant = client.DeserializeObject<ParticipantActivity>(ClientSession.Message("05"));
                Assert.Equal(3, participant.Participant.Id);
                Assert.False(participant.Participant.ParticipantData.Present);
                Assert.Equal(60, participant.Participant.ParticipantData.RemainingSpeechTime);
                Assert.Equal("Delegate", participant.Participant.Seat.SeatData.SeatType);
                Assert.Equal("Blue Party", participant.Participant.Group.Name);

                SeatActivity seat = client.DeserializeObject<SeatActivity>(ClientSession.Message("15"));
                Assert.Equal("Chairman", seat.Seat.SeatData.SeatType);
                Assert.True(seat.Seat.SeatData.MicrophoneActive);
                Assert.Equal("David", seat.Seat.Participant.ParticipantData.FirstName);

                DiscussionActivity discussion = client.DeserializeObject<DiscussionActivity>(ClientSession.Message("10"));
                // Active-list participants keep their own speech times and their group's stopwatch
                // state, and an absent request list stays null.
                Assert.Equal(new[] { 90, 300 }, discussion.Discussion.ActiveList.Participants.Select(part => part.ParticipantData.RemainingSpeechTime));
                Assert.Equal(STOPWATCH_STATE.STOPWATCH_RUNNING, discussion.Discussion.ActiveList.Participants[0].Group.StopWatchState);
                Assert.Null(discussion.Discussion.RequestList);

                VotingActivity started = client.DeserializeObject<VotingActivity>(ClientSession.Message("18"));
                Assert.Equal(60, started.Voting.VotingData.RemainingVotingTime);
                Assert.Equal(new[] { "Yes", "No", "Abstain" }, started.Voting.Answers.Select(answer => answer.AnswerText));
                VotingActivity stopped = client.DeserializeObject<VotingActivity>(ClientSession.Message("23"));
                // Casts keep their answer ids in message order, including 0, and the totals hold a
                // count for each answer.
                Assert.Equal(new[] { 1, 2, 3, 1, 0 }, stopped.Voting.VotingResults.IndividualResults.Select(cast => cast.AnswerId));
                Assert.Equal(2, stopped.Voting.VotingResults.VotingTotalResults.VotingAnswerResults[0].NumberOfCasts);

                SystemActivity system = client.DeserializeObject<SystemActivity>(ClientSession.Message("27"));
                Assert.Equal(EnumActivityType.SystemStopped, system.Type);

                // Written out again, a message starts with its XML, without a byte order mark.
                Assert.Equal("MeetingStarted", System.Xml.Linq.XElement.Parse(meeting.GetXmlString()).Attribute("Type").Value);
                VotingResultsContainer results = new VotingResultsContainer();
                // A fresh container then holds exactly one entry, which is the very object that
                // was returned.
                Assert.Same(results.CreateAndAddIndividualResults(participant.Participant, 2), Assert.Single(results.IndividualResults));
            }
            finally
            {
                UiThread.Run(() => client.Dispose());
            }
        }
    }
}
