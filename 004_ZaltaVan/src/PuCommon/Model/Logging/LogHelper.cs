using System;
using System.Diagnostics;

namespace PuCommon.Model.Logging
{
    /// <summary>
    /// The add-in's log (smallest version, for the library path; the core's fuller one replaces it):
    /// entries go to the trace listeners.
    /// </summary>
    public static class LogHelper
    {
        public static void Information(string message) => Trace.TraceInformation(message);

        public static void Warning(string message) => Trace.TraceWarning(message);

        public static void Error(Exception exception) => Error(exception, null);

        public static void Error(Exception exception, string message, bool catchException = false) => Trace.TraceError(message + " " + exception);
    }
}
