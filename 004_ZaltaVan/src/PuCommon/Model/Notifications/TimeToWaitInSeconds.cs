namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// How long a notice stays, in seconds (the legacy static helpers pass it where the current
    /// copies pass the number). SMALL_TIME is the 7 the current copies pass for the same notices.
    /// </summary>
    public static class TimeToWaitInSeconds
    {
        public const int SMALL_TIME = 7;
    }
}
