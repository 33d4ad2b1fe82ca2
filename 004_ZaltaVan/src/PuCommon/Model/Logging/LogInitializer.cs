namespace PuCommon.Model.Logging
{
    /// <summary>
    /// Starts and ends the add-in's log at startup and shutdown.
    /// </summary>
    public static class LogInitializer
    {
        public static void Initialize(LogLevel level, string version) => LogHelper.Initialize(level, version);

        public static void Shutdown() => LogHelper.Information("Log ended");
    }
}
