/*
 * Shows WPF windows centred on the primary screen, either modally or modeless, and logs any
 * exception instead of letting it propagate. The modal path attaches Activated and Deactivated
 * handlers for the life of the dialog, so each activation recentres and focuses the window and
 * each deactivation refocuses it. The modeless path centres the window once, right after showing
 * it. Centring reads the primary screen bounds through Windows Forms.
 */
using PuCommon.Model.Helpers;
using System;
using System.Windows;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Helpers
{
    public class WindowHelper
    {
        public static void ShowDialog(Window window)
        {
            try
            {
                window.Activated += Window_Activated;
                window.Deactivated += Window_Deactivated;
                // ShowDialog blocks until the dialog closes, so the handlers are detached only
                // after the window is gone.
                window.ShowDialog();
                window.Deactivated -= Window_Deactivated;
                window.Activated -= Window_Activated;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public static void Show(Window window)
        {
            try
            {
                window.Show();
                // Centring happens after Show rather than before it.
                UpdateLocation(window);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private static void Window_Activated(object sender, EventArgs e)
        {
            if (sender is Window window)
            {
                UpdateLocation(window);
                window.Focus();
            }
        }

        private static void UpdateLocation(Window window)
        {
            // The window is centred in the primary screen: a 1920-wide screen starting at 0 and an
            // 800-wide window give Left = 0 + (1920 - 800) / 2 = 560.
            window.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Left + (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - window.Width) / 2;
            window.Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Top + (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - window.Height) / 2;

            // A NaN width means the size was left unset; the window then gets 75% of the screen
            // width, so 1440 on a 1920-wide screen.
            if (double.IsNaN(window.Width))
            {
                window.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width * 0.75;
            }

            if (double.IsNaN(window.Height))
            {
                window.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height * 0.75;
            }

            // Manual makes WPF keep the Left and Top assigned above instead of applying its own
            // startup placement.
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.UpdateLayout();
        }

        /// <summary>
        /// Pulls focus back to the dialog whenever it loses activation.
        /// </summary>
        private static void Window_Deactivated(object sender, EventArgs e)
        {
            var window = sender as Window;
            window?.Focus();
        }
    }
}
