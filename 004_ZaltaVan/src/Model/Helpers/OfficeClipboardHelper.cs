/*
 * Works out which Office program put the current clipboard contents there. It gets the clipboard's
 * owner window from user32, maps that window to its process id, then matches the process name
 * against the Excel, Word and PowerPoint executable names. Any other name, or any failure along
 * the way, gives OfficeApplication.None.
 */
using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Helpers;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ZaltaVan.Model.Helpers
{
    public static class OfficeClipboardHelper
    {
        #region Fields

        /// <summary>
        /// Process.ProcessName has no ".exe" suffix, so these are the bare executable names, and
        /// the switch below matches them exactly, case included.
        /// </summary>
        private const string PPT_PROCESS_NAME = "POWERPNT";

        private const string EXCEL_PROCESS_NAME = "EXCEL";

        private const string WORD_PROCESS_NAME = "WINWORD";

        #endregion Fields

        #region Methods

        [DllImport("user32.dll", EntryPoint = nameof(GetClipboardOwner))]
        private static extern IntPtr GetClipboardOwner();

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// The thread id that GetWindowThreadProcessId returns is discarded. Only the process id it
        /// writes to the out parameter is used.
        /// </summary>
        private static uint GetClipboardOwnerProcessId()
        {
            GetWindowThreadProcessId(GetClipboardOwner(), out uint processId);
            return processId;
        }

        public static OfficeApplication GetSourceApplication()
        {
            try
            {
                // If no process with that id exists, GetProcessById throws. The catch block then
                // turns that into None rather than letting it reach the caller.
                switch (Process.GetProcessById((int)GetClipboardOwnerProcessId()).ProcessName)
                {
                    case EXCEL_PROCESS_NAME:
                        return OfficeApplication.Excel;

                    case WORD_PROCESS_NAME:
                        return OfficeApplication.Word;

                    case PPT_PROCESS_NAME:
                        return OfficeApplication.PowerPoint;

                    default:
                        return OfficeApplication.None;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and execution falls through to the final return, so
                // callers always get a value and never an exception.
                LogHelper.Error(ex, $"{nameof(PowerUser)}_Office", $"Error while accessing the clipboard owner.", true);
            }
            return OfficeApplication.None;
        }

        #endregion Methods
    }
}
