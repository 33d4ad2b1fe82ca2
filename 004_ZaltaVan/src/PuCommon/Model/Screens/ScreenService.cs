using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PuCommon.Model.Screens
{
    /// <summary>
    /// The screens the Office window is shown on (registered as IScreenService by the add-ins' services):
    /// read once at start-up from the Office window handle, traced in the log, and the scaling of the
    /// monitor showing a window.
    /// </summary>
    public class ScreenService : IScreenService
    {
        private Screen[] _screens = new Screen[0];
        private Screen _officeScreen;

        public void GetAllScreensInfo(int hwnd)
        {
            _screens = Screen.AllScreens;
            _officeScreen = Screen.FromHandle(new IntPtr(hwnd));
        }

        public double GetMonitorScalingFactor(int hwnd)
        {
            // 96 dpi is 100 %.
            using (var graphics = Graphics.FromHwnd(new IntPtr(hwnd)))
            {
                return graphics.DpiX / 96.0;
            }
        }

        public string Trace()
        {
            var trace = new StringBuilder().Append(_screens.Length).Append(" screen(s)");
            foreach (var screen in _screens)
            {
                trace.Append("; ").Append(screen.DeviceName).Append(' ')
                    .Append(screen.Bounds.Width).Append('x').Append(screen.Bounds.Height)
                    .Append(" at ").Append(screen.Bounds.X).Append(',').Append(screen.Bounds.Y);
                if (screen.Primary)
                {
                    trace.Append(" primary");
                }

                if (_officeScreen != null && screen.DeviceName == _officeScreen.DeviceName)
                {
                    trace.Append(" office");
                }
            }

            return trace.ToString();
        }
    }
}
