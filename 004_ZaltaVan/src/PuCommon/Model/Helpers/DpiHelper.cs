using System;
using System.Runtime.InteropServices;
using PuCommon.Model.Enums;
using PuCommon.Model.Logging;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Sets how the windows the calling thread creates next are scaled on monitors of different DPI.
    /// </summary>
    public static class DpiHelper
    {
        [DllImport("user32.dll")]
        private static extern IntPtr SetThreadDpiAwarenessContext(IntPtr dpiContext);

        /// <summary>
        /// Windows before 10 (1607) and systems without user32 have no such setting: the windows then
        /// keep the process's awareness, and that is logged.
        /// </summary>
        public static void SetThreadDpiAwareness(DpiAwarenessContext context)
        {
            try
            {
                SetThreadDpiAwarenessContext(new IntPtr((int)context));
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                LogHelper.Debug($"Thread DPI awareness left unchanged: {e.Message}");
            }
        }
    }
}
