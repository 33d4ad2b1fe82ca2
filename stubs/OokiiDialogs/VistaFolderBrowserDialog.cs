// Stand-in for Ookii.Dialogs.Wpf.VistaFolderBrowserDialog (Ookii dialogs library): picks a folder,
// through the Windows Forms folder browser.
using System.Windows.Forms;

namespace Ookii.Dialogs.Wpf
{
    public class VistaFolderBrowserDialog
    {
        public string SelectedPath { get; set; }

        /// <summary>
        /// True when a folder was chosen, then held in SelectedPath; false when cancelled.
        /// </summary>
        public bool? ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = SelectedPath ?? string.Empty })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                SelectedPath = dialog.SelectedPath;
                return true;
            }
        }
    }
}
