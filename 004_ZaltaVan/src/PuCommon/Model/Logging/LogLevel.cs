namespace PuCommon.Model.Logging
{
    /// <summary>
    /// How much the log file receives, from errors only to every trace. A level lets through its own
    /// entries and those of the levels above it. The names are read back from the user settings
    /// option ids ("option.loglevel.&lt;LEVEL&gt;").
    /// </summary>
    public enum LogLevel
    {
        ERROR = 0,
        WARNING = 1,
        INFORMATION = 2,
        DEBUG = 3,
        TRACE = 4
    }
}
