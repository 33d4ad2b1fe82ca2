using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Office
{
    public static class OfficeClipboardHelper
    {
        /// <summary>
        /// These names match Process.ProcessName, which carries no ".exe" extension.
        /// </summary>
        private const string PPT_PROCESS_NAME = "POWERPNT";
        private const string EXCEL_PROCESS_NAME = "EXCEL";
        private const string WORD_PROCESS_NAME = "WINWORD";
        [DllImport("user32.dll")]
        static extern IntPtr GetClipboardOwner();

        [DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        // Returns 0 if unknown
        private static uint GetClipboardOwnerProcessId()
        {
            uint processId;
            // With no clipboard owner the window handle is zero and the process id stays 0.
            uint threadId = GetWindowThreadProcessId(GetClipboardOwner(), out processId);
            return processId;
        }

        public static OfficeApplication GetSourceApplication()
        {
            try
            {
                // An id of 0 or a process that has exited makes GetProcessById throw, which the
                // catch turns into None.
                string processName = Process.GetProcessById((int)GetClipboardOwnerProcessId())?.ProcessName;
                switch (processName)
                {
                    case PPT_PROCESS_NAME: return OfficeApplication.PowerPoint;
                    case WORD_PROCESS_NAME: return OfficeApplication.Word;
                    case EXCEL_PROCESS_NAME: return OfficeApplication.Excel;
                    // Any owner that is not one of the three Office programs is reported as None.
                    default: return OfficeApplication.None;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            
            return OfficeApplication.None;
        }
    }
}
