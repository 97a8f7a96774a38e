namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents result of update meeting request.
    /// </summary>
    public enum UpdateMeetingResult
    {
        /// <summary>
        /// Implicit numbering runs 0 to 6; a new member belongs at the end.
        /// </summary>
        Unknown = 0,
        Success,
        InvalidParameter,
        ParticipantNotAdded,
        ParticipantNotDeleted,
        SchedulingMeetingsNotAllowed,
        MeetingGuestsNotAllowed
    }
}
