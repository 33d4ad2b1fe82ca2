/*
 * Provides one shared instance with helpers that classify an Office file path and make sure a
 * presentation, workbook or Word document has a file on disk before the caller goes on. Each
 * TrySave method uses IsSaved to treat a non-empty Path as already saved. Otherwise it asks the
 * user with a Yes/No box, shows a save dialog that starts at the Desktop, calls SaveAs with the
 * chosen name, and reports whether a name was picked. The TrySave methods show modal WinForms
 * dialogs, so they must run on a thread that can show them, normally the UI thread.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

using ZaltaVan.Model.Interfaces;

using System;
using System.Windows.Forms;


namespace ZaltaVan.Model
{
    public class OfficeFileManager
    {
        private OfficeFileManager() { }

        /// <summary>
        /// Marked volatile so that a thread seeing a non-null reference in the unlocked first check
        /// also sees a fully constructed instance.
        /// </summary>
        private static volatile OfficeFileManager _instance;
        private static readonly object Lock = new object();

        public static OfficeFileManager Instance
        {
            get
            {
                // This is double-checked locking. The outer check skips the lock once the instance
                // exists, and the inner check stops two threads that both passed the outer check
                // from each creating an instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OfficeFileManager();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Decides from the path text alone. Null or "" gives false, and any other string gives
        /// true, so C:\a.pptx counts as saved.
        /// </summary>
        public bool IsSaved(string officeFilePath)
        {
            try
            {
                return !string.IsNullOrEmpty(officeFilePath);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, nameof(OfficeFileManager), "IsSaved", 53, true);
                return false;
            }
        }

        public bool IsWeb(string officeFilePath)
        {
            try
            {
                // True only for a non-empty path whose text begins with "https". The null test
                // comes first, so StartsWith is never called on null. A local path such as
                // C:\a.pptx gives false.
                return !string.IsNullOrEmpty(officeFilePath) && officeFilePath.StartsWith("https");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, nameof(OfficeFileManager), "IsWeb", 66, true);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the presentation already has a path, or when the user answers Yes and
        /// picks a file name. Returns false when the user answers No or closes the dialog without a
        /// name. SaveAs gets the default file type and msoTrue as its third argument.
        /// </summary>
        public bool TrySavePresentation(IPresentationPpt presentation, string message, string title)
        {
            bool isSaved = false;

            if (!IsSaved(presentation.Path))
            {
                var dialogResult = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (dialogResult == DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog { InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "Presentations |*.pptx" };
                    var saveResultDialog = saveFileDialog.ShowDialog();

                    // FileName stays empty when the dialog is cancelled, so this check, not the
                    // dialog result, decides whether to save.
                    if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        // An exception from SaveAs is not caught here, so it reaches the caller
                        // instead of producing a false result.
                        presentation.SaveAs(saveFileDialog.FileName, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTrue);

                        isSaved = true;
                    }
                }
            }
            else
            {
                isSaved = true;
            }
            return isSaved;
        }

        /// <summary>
        /// Follows the same flow as TrySavePresentation for a workbook, with a *.xlsx filter and a
        /// SaveAs call that gets only the file name.
        /// </summary>
        public bool TrySaveWorkbook(IWorkbookExcel workbook, string message, string title)
        {
            bool isSaved = false;

            if (!IsSaved(workbook.Path))
            {
                var dialogResult = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (dialogResult == DialogResult.Yes)
                {
                    var saveFileDialog = new SaveFileDialog { InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "Worksheets | *.xlsx" };
                    var saveResultDialog = saveFileDialog.ShowDialog();

                    if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        workbook.SaveAs(saveFileDialog.FileName);

                        isSaved = true;
                    }
                }
            }
            else
            {
                isSaved = true;
            }
            return isSaved;
        }

        /// <summary>
        /// Follows the same flow for a Word document, which arrives as the interop Document rather
        /// than a wrapper, with a *.docx filter.
        /// </summary>
        public bool TrySaveDocument(Microsoft.Office.Interop.Word.Document document, string message, string title)
        {
            bool isSaved = false;

            if (!IsSaved(document.Path))
            {
                var dialogResult = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (dialogResult == DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog { InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "Documents |*.docx" };
                    var saveResultDialog = saveFileDialog.ShowDialog();

                    if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                    {
                        document.SaveAs(saveFileDialog.FileName);

                        isSaved = true;
                    }
                }
            }
            else
            {
                isSaved = true;
            }
            return isSaved;
        }
    }
}
