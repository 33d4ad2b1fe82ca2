using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using PuCommon.Model.Screens;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using Forms = System.Windows.Forms;

namespace ZaltaVan.Views.Common
{
    /// <summary>
    /// Shows the add-in's WPF windows and WinForms forms over the Office window that hosts them,
    /// and gives that window's position for placing notifications.
    /// </summary>
    public class DialogHelper
    {
        private static readonly Lazy<DialogHelper> _instance = new Lazy<DialogHelper>(() => new DialogHelper());

        public static DialogHelper Instance => _instance.Value;

        private DialogHelper()
        {
        }

        private IScreenService _screensService;

        /// <summary>
        /// The Office application the dialogs are shown for (set by the add-in's start; the one the
        /// notifications and the progress dialog read).
        /// </summary>
        public void SetApplicationWindowState(PuApplication application)
        {
            Constants.Instance.Application = application;
        }

        /// <summary>
        /// The screens' scaling: the host window's bounds, read in device pixels, are given in WPF's
        /// device-independent units.
        /// </summary>
        public void SetScreensService(IScreenService screensService)
        {
            _screensService = screensService;
        }

        /// <summary>
        /// Handle of the host application's main window; zero when the process has none.
        /// </summary>
        private static IntPtr OfficeWindowHandle => Process.GetCurrentProcess().MainWindowHandle;

        public double Left => OfficeWindowRect.Left;

        public double Top => OfficeWindowRect.Top;

        public double Width => OfficeWindowRect.Width;

        /// <summary>
        /// Bounds of the host window; the work area when there is no host window.
        /// </summary>
        private Rect OfficeWindowRect
        {
            get
            {
                var handle = OfficeWindowHandle;
                if (handle != IntPtr.Zero && GetWindowRect(handle, out var rect))
                {
                    var scale = _screensService?.GetMonitorScalingFactor(handle.ToInt32()) ?? 1d;
                    return new Rect(rect.Left / scale, rect.Top / scale, (rect.Right - rect.Left) / scale, (rect.Bottom - rect.Top) / scale);
                }
                return SystemParameters.WorkArea;
            }
        }

        /// <summary>
        /// Shows the window modally, owned by the Office window.
        /// </summary>
        public bool? ShowAsOfficeDialog(Window window)
        {
            SetOwner(window);
            return window.ShowDialog();
        }

        /// <summary>
        /// Shows the window modally.
        /// </summary>
        public bool? ShowDialog(Window window)
        {
            return window.ShowDialog();
        }

        /// <summary>
        /// Shows the window modeless, owned by the Office window.
        /// </summary>
        public void Show(Window window)
        {
            SetOwner(window);
            window.Show();
        }

        /// <summary>
        /// Shows the form modally over the given window, or over the Office window when none is given.
        /// </summary>
        public Forms.DialogResult ShowForm(Forms.Form form, IntPtr owner = default)
        {
            return form.ShowDialog(new Win32Window(owner != IntPtr.Zero ? owner : OfficeWindowHandle));
        }

        /// <summary>
        /// Shows the common dialog (colour, file...) over the Office window.
        /// </summary>
        public Forms.DialogResult ShowForm(Forms.CommonDialog dialog)
        {
            return dialog.ShowDialog(new Win32Window(OfficeWindowHandle));
        }

        private static void SetOwner(Window window)
        {
            var handle = OfficeWindowHandle;
            if (handle != IntPtr.Zero)
                new WindowInteropHelper(window).Owner = handle;
        }

        private class Win32Window : Forms.IWin32Window
        {
            public Win32Window(IntPtr handle)
            {
                Handle = handle;
            }

            public IntPtr Handle { get; }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);
    }
}
