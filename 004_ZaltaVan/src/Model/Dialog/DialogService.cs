/*
 * Wraps the app's dialogs behind IPuDialogService. Message boxes are shown through HandyControl's
 * MessageBox, and the shorter overload passes MessageBoxResult.None as the default result.
 * Office-style window display is handed to the DialogHelper singleton. File selection uses a
 * Windows Forms open-file dialog, which is disposed after each use.
 */
using System.Windows;
using System.Windows.Forms;
using ZaltaVan.Views.Common;

namespace ZaltaVan.Model.Dialog
{
    public class DialogService : IPuDialogService
    {
        public DialogService()
        {
        }

        public MessageBoxResult MessageBox(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            return HandyControl.Controls.MessageBox.Show(messageBoxText, caption, button, icon, defaultResult);
        }

        public MessageBoxResult MessageBox(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return HandyControl.Controls.MessageBox.Show(messageBoxText, caption, button, icon, MessageBoxResult.None);
        }

        public bool? ShowAsOfficeDialog(Window window)
        {
            return DialogHelper.Instance.ShowAsOfficeDialog(window);
        }

        /// <summary>
        /// Returns the dialog's result as it is. fileName holds the chosen path only when the
        /// result is OK; on Cancel or any other result it is null, so callers check the result
        /// before using the name.
        /// </summary>
        public DialogResult OpenFileDialog(string title, string filter, string initialDirectory, out string fileName)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = initialDirectory;
                openFileDialog.Title = title;
                openFileDialog.Filter = filter;
                DialogResult result = openFileDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    fileName = null;
                }
                else
                {
                    fileName = openFileDialog.FileName;
                }

                return result;
            }
        }
    }
}
