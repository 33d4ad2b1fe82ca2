using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;

namespace PuCommon.Model.Helpers._Debug
{
    /// <summary>
    /// Notes meant for the developers: written to the log at the level given (a warning by default).
    /// </summary>
    public static class DebugManager
    {
        public static void AddDebugNotification(string message) => AddDebugNotification(message, LogType.Warning);

        public static void AddDebugNotification(string message, LogType logType)
        {
            var text = "DEBUG: " + message;
            switch (logType)
            {
                case LogType.Error: LogHelper.Error(text); break;
                case LogType.Information: LogHelper.Information(text); break;
                case LogType.Debug: LogHelper.Debug(text); break;
                default: LogHelper.WarningWithoutDebugNotification(text); break;
            }
        }
    }
}
