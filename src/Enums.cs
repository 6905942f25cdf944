/*
 * Defines two plain enumerations used as identifiers. EnumActivityType lists activity events,
 * grouped in source by comments that name their area, and EnumTopic lists those areas. Neither
 * enum gives explicit values, so each member's integer is its position counted from zero.
 */
namespace LandeNia
{
    /// <summary>
    /// The grouping comments mean nothing to the compiler; inserting a member anywhere shifts the
    /// integer of every member after it, e.g. adding one before SystemStopped moves SystemStopped
    /// from 1 to 2.
    /// </summary>
    public enum EnumActivityType
    {
        //System
        SystemStarted,
        SystemStopped,

        //Meeting
        MeetingDataUpdated,
        MeetingStarted,
        MeetingStopped,
        AttendanceRegistrationStarted,
        AttendanceRegistrationStopped,
        ParticipantAdded,
        ParticipantRemoved,

        //Session
        SessionDataUpdated,
        SessionStarted,
        SessionStopped,
        SessionSuspended,
        SessionResumed,

        //Discussion
        DiscussionDataUpdated,
        RequestListUpdated,
        ResponseListUpdated,
        ActiveListUpdated,
        ActiveResponseListUpdated,
        SpecialEquipmentListUpdated,

        //Seat
        SeatAdded,
        SeatUpdated,
        SeatRemoved,
        SeatPriorityButtonActivated,
        SeatPriorityButtonDeactivated,

        //Participant
        ParticipantUpdated,

        //Voting
        VotingDataUpdated,
        VotingStarted,
        VotingStopped,
        VotingOnHold,
        VotingResumed,
        VotingSelected,
        VotingInterimResult,

        //Interpretation
        InterpretationTranslationStarted,
        InterpretationTranslationStopped,

        //ServiceCall
        ServiceCallStarted,
        ServiceCallIsBeingServiced,
        ServiceCallHandled,
        ServiceCallCanceled,

        //Booth
        BoothInUse,
        BoothNotInUse,

        //Desk
        DeskAdded,
        DeskUpdated,
        DeskRemoved,

        //TestSystem
        ChannelTestStarted,
        ChannelTestStopped,
        
        //MicrophoneTest
        MicrophoneTestStarted,
        MicrophoneTestEnded,
        MicrophoneTestCanceled,
        MicrophoneTestFailed
    }

    /// <summary>
    /// Topics run from System at 0 to TestSystem at 11, and the type system does not link these
    /// names to the activity groups above.
    /// </summary>
    public enum EnumTopic
    {
        System,
        Meeting,
        Session,
        Discussion,
        Participant,
        Seat,
        Voting,
        Interpretation,
        ServiceCall,
        Booth,
        Desk,
        TestSystem
    }
}
