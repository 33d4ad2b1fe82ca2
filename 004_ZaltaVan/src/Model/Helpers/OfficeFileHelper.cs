/*
 * Helps callers make sure an Office file has a location on disk before working with it. IsSaved
 * and IsWeb only look at the path string. The three TrySave methods share one flow: if the
 * wrapper's Path is empty, ask the user with a Yes/No box, then show a save dialog that opens on
 * the Desktop and uses that application's file filter, then call SaveAs on the chosen name. Each
 * returns true when the file already had a path or was just saved there.
 */
using PuCommon.Model.Logging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;
using System;
using System.Windows.Forms;

namespace ZaltaVan.Model.Helpers
{
    public static class OfficeFileHelper
    {
        #region Methods

        /// <summary>
        /// A file counts as saved when it has any non-empty path. This does not check for unsaved
        /// changes, so a file that has a path but was edited since is still true.
        /// </summary>
        public static bool IsSaved(string officeFilePath)
        {
            try
            {
                return !string.IsNullOrEmpty(officeFilePath);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, $"{nameof(PowerUser)}_Office", $"[{nameof(OfficeFileHelper)}] Error while checking if presentation is saved", true);
                return false;
            }
        }

        public static bool IsWeb(string officeFilePath)
        {
            try
            {
                // The prefix test is case-sensitive, and "http" also matches "https" addresses.
                // Null or empty gives false before StartsWith is reached.
                return !string.IsNullOrEmpty(officeFilePath) && officeFilePath.StartsWith("http");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, $"{nameof(PowerUser)}_Office", $"[{nameof(OfficeFileHelper)}] Error while checking if file is on the web", true);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the user answers No or cancels the dialog. An exception thrown by
        /// SaveAs is not caught here and goes to the caller.
        /// </summary>
        public static bool TrySavePresentation(IPresentationPpt presentation, string message, string title)
        {
            bool saved = false;
            if (!IsSaved(presentation.Path))
            {
                if (System.Windows.Forms.MessageBox.Show(message, title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog()
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = PpIcons.OfficeSaveFileFormat
                    };
                    var result = saveFileDialog.ShowDialog();
                    // The dialog's own result is not checked. Cancelling leaves FileName empty, so
                    // only a name the user picked leads to a save.
                    if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        presentation.SaveAs(saveFileDialog.FileName, PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState.msoTrue);
                        saved = true;
                    }
                }
            }
            else
            {
                // The file already has a path, so the user is not prompted and nothing is written.
                saved = true;
            }
            return saved;
        }

        /// <summary>
        /// Same prompt-then-dialog flow as TrySavePresentation, but with the Excel file filter and
        /// a SaveAs call that takes only the path.
        /// </summary>
        public static bool TrySaveWorkbook(IWorkbookExcel workbook, string message, string title)
        {
            bool saved = false;
            if (!IsSaved(workbook.Path))
            {
                if (System.Windows.Forms.MessageBox.Show(message, title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog()
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = XlIcons.OfficeSaveFileFormat
                    };
                    saveFileDialog.ShowDialog();
                    // if they chose a path, apply it
                    if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        workbook.SaveAs(saveFileDialog.FileName);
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

        /// <summary>
        /// Same flow again for Word, using the Word filter. Saving happens only when the user
        /// answers Yes and picks a file name.
        /// </summary>
        public static bool TrySaveDocument(IDocumentWord document, string message, string title)
        {
            bool saved = false;
            if (!IsSaved(document.Path))
            {
                if (System.Windows.Forms.MessageBox.Show(message, title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog()
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = WdIcons.OfficeSaveFileFormat
                    };
                    saveFileDialog.ShowDialog();
                    // if they chose a path, apply it
                    if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        document.SaveAs(saveFileDialog.FileName);
                        saved = true;
                    }
                }
            }
            else
            {
                // The document already has a path, so true is returned without saving.
                saved = true;
            }
            return saved;
        }

        #endregion Methods
    }
}
