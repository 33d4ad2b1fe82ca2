using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace PuCommon.Model.Logging
{
    /// <summary>
    /// Writes the add-in's log: one line per entry, with time, level and text, appended to the log
    /// file of <see cref="IO.ApplicationPaths"/> (before it is set, one under the application data folder). Entries below the configured level are dropped;
    /// a failure to write never reaches the caller.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object Sync = new object();
        private static LogLevel _level = LogLevel.ERROR;
        private static string _version = string.Empty;

        /// <summary>
        /// Full path of the log file.
        /// </summary>
        internal static string LogFilePath => IO.ApplicationPaths.LogFilePath ??
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Zaltavan", "Logs", "log.txt");

        public static void Initialize(LogLevel level, string version)
        {
            _level = level;
            _version = version ?? string.Empty;
            Write(LogLevel.INFORMATION, "Log started, version " + _version + ", level " + level);
        }

        public static void Error(string message) => Write(LogLevel.ERROR, message);

        public static void Error(this Exception exception) => Error(exception, null);

        /// <param name="catchException">the exception was caught and handled by the caller</param>
        public static void Error(Exception exception, string message, bool catchException = false)
        {
            var text = new StringBuilder();
            if (!string.IsNullOrEmpty(message)) text.Append(message).Append(" - ");
            if (catchException) text.Append("(handled) ");
            text.Append(exception?.ToString() ?? "no exception");
            Write(LogLevel.ERROR, text.ToString());
        }

        public static void Error(Exception exception, string message, bool catchException, string details)
            => Error(exception, string.IsNullOrEmpty(message) ? details : message + " - " + details, catchException);

        public static void Error(Exception exception, string message, bool catchException, string details, int lineNumber)
            => Error(exception, message, catchException, details + " line " + lineNumber);

        /// <param name="source">where the message comes from, such as the class name</param>
        public static void Error(string message, string source) => Write(LogLevel.ERROR, source + ": " + message);

        /// <param name="showMessage">the user was also told</param>
        /// <param name="content">what was being done</param>
        public static void Error(Exception exception, bool showMessage = false, string content = null) => Error(exception, content);

        public static void Error(Exception exception, string className, string methodName, bool catchException = false)
            => Error(exception, className + "." + methodName, catchException);

        public static void Error(Exception exception, string className, string methodName, int lineNumber, bool catchException = false)
            => Error(exception, className + "." + methodName + " line " + lineNumber, catchException);

        public static void Warning(string message) => Write(LogLevel.WARNING, message);

        /// <param name="withoutDebugNotification">kept in the log only</param>
        public static void Warning(string message, bool withoutDebugNotification) => Write(LogLevel.WARNING, message);

        public static void Warning(Exception exception) => Write(LogLevel.WARNING, exception?.ToString());

        public static void WarningWithoutDebugNotification(string message) => Warning(message, true);

        private static readonly System.Collections.Generic.Dictionary<string, DateTime> LastWarnings = new System.Collections.Generic.Dictionary<string, DateTime>();

        /// <summary>Writes the warning at most once per <paramref name="hours"/> for the same <paramref name="key"/>.</summary>
        /// <param name="source">where the message comes from</param>
        /// <param name="withoutDebugNotification">kept in the log only</param>
        public static void Warning(string message, string source, string key, int hours, bool withoutDebugNotification)
        {
            lock (LastWarnings)
            {
                if (LastWarnings.TryGetValue(key, out var last) && DateTime.Now - last < TimeSpan.FromHours(hours)) return;
                LastWarnings[key] = DateTime.Now;
            }
            Write(LogLevel.WARNING, source + ": " + message);
        }

        public static void Information(string message) => Write(LogLevel.INFORMATION, message);

        public static void Information(string format, params object[] args)
            => Write(LogLevel.INFORMATION, args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args));

        public static void Debug(string message) => Write(LogLevel.DEBUG, message);

        public static void Trace(string message) => Write(LogLevel.TRACE, message);

        public static void Error(string message, string className, string methodName) => Write(LogLevel.ERROR, className + "." + methodName + ": " + message);

        public static void Warning(string message, string className, string methodName) => Write(LogLevel.WARNING, className + "." + methodName + ": " + message);

        private static void Write(LogLevel level, string message)
        {
            if (level > _level) return;
            try
            {
                var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)
                           + " [" + level + "] " + message + Environment.NewLine;
                lock (Sync)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, line);
                }
            }
            catch
            {
                // The log must never break the caller.
            }
        }

        public static void Error(string message, bool withoutDebugNotification) => Write(LogLevel.ERROR, message);

        /// <summary>
        /// A message template: each {Name} (or {Name:format}) placeholder takes the next value, in order.
        /// </summary>
        public static void Trace(string messageTemplate, params object[] propertyValues)
        {
            var index = 0;
            Write(LogLevel.TRACE, System.Text.RegularExpressions.Regex.Replace(messageTemplate, @"\{[^{}]+\}",
                match => index < propertyValues.Length ? Convert.ToString(propertyValues[index++], CultureInfo.InvariantCulture) : match.Value));
        }

        public static void Error(Exception exception, bool catchException) => Error(exception, null, catchException);
    }
}
