/*
 * Decides whether an Office file already has a path. For PowerPoint, Excel and Word, it offers to
 * save an unsaved file through a Yes/No prompt and then a save dialog opened on the Desktop. Each
 * Try method returns true at once when the file has a path. Otherwise it returns true only after
 * SaveAs was called with a file name the user picked. Declining the prompt or leaving the dialog's
 * file name empty returns false. IsSaved and IsWeb treat a null or empty path as neither saved nor
 * web.
 */
using System;
using System.Windows.Forms;
using HandyControl.Controls;
using PuCommon.Model.CommonModel.Constants;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces;
using PuOfficeComWrapper.Ppt;
using MessageBox = HandyControl.Controls.MessageBox;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Office
{
    public static class OfficeFileHelper
    {
        public static bool IsSaved(string officeFilePath)
        {
            try
            {
                // Saved here means only that the path is non-empty; it does not look for unsaved
                // changes.
                return !string.IsNullOrEmpty(officeFilePath);
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        public static bool IsWeb(string officeFilePath)
        {
            try
            {
                // A path counts as web when it begins with the package HTML file name constant
                // from the common constants.
                return !string.IsNullOrEmpty(officeFilePath) &&
                       officeFilePath.StartsWith(PuOfficeConst.PackageFileNameHtml);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        public static bool TrySavePresentation(IPptPresentation presentation, string message, string title)
        {
            var saved = false;
            if (!IsSaved(presentation.Path))
            {
                if (MessageBox.Show(message, title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) ==
                    System.Windows.MessageBoxResult.Yes)
                {
                    var dialog = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = "PowerPoint Files|*.pptx"
                    };
                    // The ShowDialog result is ignored, and only a non-empty FileName is taken as
                    // the user's choice.
                    dialog.ShowDialog();
                    if (!string.IsNullOrEmpty(dialog.FileName))
                    {
                        // Saves to the chosen path with PowerPoint's default save-as file type.
                        presentation.SaveAs(dialog.FileName, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault);
                        saved = true;
                    }
                }
            }
            else
            {
                saved = true;
            }

            return saved;
        }

        public static bool TrySaveWorkbook(IWorkbookExcel workbook, string message, string title)
        {
            var saved = false;
            if (!IsSaved(workbook.Path))
            {
                if (MessageBox.Show(message, title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                {
                    var dialog = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = "Excel Files|*.xlsx"
                    };
                    var result = dialog.ShowDialog();
                    if (!string.IsNullOrEmpty(dialog.FileName))
                    {
                        // Unlike the PowerPoint case, SaveAs is called with the file name alone.
                        workbook.SaveAs(dialog.FileName);
                        saved = true;
                    }
                }
            }
            else
            {
                saved = true;
            }

            return saved;
        }

        public static bool TrySaveDocument(IDocumentWord document, string message, string title)
        {
            var saved = false;
            if (!IsSaved(document.Path))
            {
                // Word's prompt uses the Information icon where the PowerPoint and Excel prompts
                // use Question; the Yes/No logic is the same.
                if (MessageBox.Show(message, title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information) == System.Windows.MessageBoxResult.Yes)
                {
                    var dialog = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = "Word Files|*.docx"
                    };
                    var result = dialog.ShowDialog();
                    if (!string.IsNullOrEmpty(dialog.FileName))
                    {
                        document.SaveAs(dialog.FileName);
                        saved = true;
                    }
                }
            }
            else
            {
                saved = true;
            }

            return saved;
        }
    }
}
