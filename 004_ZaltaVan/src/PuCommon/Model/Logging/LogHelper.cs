using System;
using System.Diagnostics;

namespace PuCommon.Model.Logging
{
    /// <summary>
    /// Writes log entries through System.Diagnostics.Trace, so they go wherever the host's trace
    /// listeners send them.
    /// </summary>
    public static partial class LogHelper
    {
        /// <summary>
        /// The content, when given, is logged before the exception; showMessage marks entries the
        /// user should also have seen.
        /// </summary>
        public static void Error(Exception exception, string content = "", bool showMessage = false)
        {
            Write("ERROR", (string.IsNullOrEmpty(content) ? "" : content + " ") + exception);
        }

        public static void Error(string message, string source = "")
        {
            Write("ERROR", string.IsNullOrEmpty(source) ? message : source + ": " + message);
        }

        public static void Warning(string message)
        {
            Write("WARNING", message);
        }

        public static void Information(string message)
        {
            Write("INFO", message);
        }

        private static void Write(string level, string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + message);
        }
    }
}
