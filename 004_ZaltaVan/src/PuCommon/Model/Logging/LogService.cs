using System;

namespace PuCommon.Model.Logging
{
    /// <summary>Writes through LogHelper, each entry prefixed with the name of the class T.</summary>
    public class LogService<T> : ILogService<T>
    {
        private static readonly string Source = typeof(T).Name;

        public void Error(Exception exception) => LogHelper.Error(exception, Source);

        public void Error(string message) => LogHelper.Error(message, Source);

        public void Warning(string message) => LogHelper.Warning(Source + ": " + message);

        public void Debug(string message) => LogHelper.Debug(Source + ": " + message);

        public void Trace(string message) => LogHelper.Trace(Source + ": " + message);
    }
}
