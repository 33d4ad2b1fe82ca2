using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SydaRel.Model.AddIn
{
    /// <summary>
    /// Tells when the Office window (a window of this process) comes to the foreground or leaves it,
    /// and when it is minimized or restored, through the system's window events. Created by the add-in
    /// at start-up, disposed at shutdown. Where the system has no window events (not Windows), no event
    /// is raised.
    /// </summary>
    internal sealed class ApplicationFocusWatcher : IDisposable
    {
        private const uint EVENT_SYSTEM_FOREGROUND = 0x0003;
        private const uint EVENT_SYSTEM_MINIMIZESTART = 0x0016;
        private const uint EVENT_SYSTEM_MINIMIZEEND = 0x0017;
        private const uint WINEVENT_OUTOFCONTEXT = 0x0000;

        private delegate void WinEventDelegate(IntPtr hook, uint eventType, IntPtr hwnd, int idObject, int idChild,
            uint eventThread, uint eventTime);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWinEventHook(uint eventMin, uint eventMax, IntPtr module,
            WinEventDelegate callback, uint idProcess, uint idThread, uint flags);

        [DllImport("user32.dll")]
        private static extern bool UnhookWinEvent(IntPtr hook);

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hwnd, out uint processId);

        private readonly uint _processId = (uint)Process.GetCurrentProcess().Id;

        // Kept in a field so the collector does not free the callback the system holds.
        private readonly WinEventDelegate _callback;
        private readonly IntPtr _foregroundHook;
        private readonly IntPtr _minimizeHook;
        private bool _isOfficeInForeground;

        public event Action OfficeAppActivated;
        public event Action OfficeAppDeactivated;
        public event Action OfficeAppMinimized;
        public event Action OfficeAppRestored;

        public ApplicationFocusWatcher()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }

            _callback = OnWinEvent;
            // Foreground changes of every process (to see Office leave the foreground), minimizing of
            // this process's windows only.
            _foregroundHook = SetWinEventHook(EVENT_SYSTEM_FOREGROUND, EVENT_SYSTEM_FOREGROUND, IntPtr.Zero,
                _callback, 0, 0, WINEVENT_OUTOFCONTEXT);
            _minimizeHook = SetWinEventHook(EVENT_SYSTEM_MINIMIZESTART, EVENT_SYSTEM_MINIMIZEEND, IntPtr.Zero,
                _callback, _processId, 0, WINEVENT_OUTOFCONTEXT);
        }

        private void OnWinEvent(IntPtr hook, uint eventType, IntPtr hwnd, int idObject, int idChild,
            uint eventThread, uint eventTime)
        {
            switch (eventType)
            {
                case EVENT_SYSTEM_FOREGROUND:
                    GetWindowThreadProcessId(hwnd, out var processId);
                    bool isOfficeWindow = processId == _processId;
                    if (isOfficeWindow == _isOfficeInForeground)
                    {
                        return;
                    }

                    _isOfficeInForeground = isOfficeWindow;
                    (isOfficeWindow ? OfficeAppActivated : OfficeAppDeactivated)?.Invoke();
                    break;
                case EVENT_SYSTEM_MINIMIZESTART:
                    OfficeAppMinimized?.Invoke();
                    break;
                case EVENT_SYSTEM_MINIMIZEEND:
                    OfficeAppRestored?.Invoke();
                    break;
            }
        }

        public void Dispose()
        {
            if (_foregroundHook != IntPtr.Zero)
            {
                UnhookWinEvent(_foregroundHook);
            }

            if (_minimizeHook != IntPtr.Zero)
            {
                UnhookWinEvent(_minimizeHook);
            }
        }
    }
}
