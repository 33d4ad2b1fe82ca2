/*
 * Serves as the abstract base for the Word template inserters. It generates a missing PNG preview
 * by opening the template in Word and exporting it. It inserts a template by building the file
 * path and handing it to the inserter service. Screen updating is suspended during insertion, and
 * each subclass supplies the progress message.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using Microsoft.Office.Interop.Word;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using System.IO;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Library.Templates;
using CalreNix.Model.Helpers;
using PuCommon.Model;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Images;

namespace CalreNix.ViewModels.Library.Templates
{
    public abstract class InsertWordTemplatesImpl : InsertSharedTemplatesImpl
    {
        protected abstract void StartProgressManager(PuLibraryItemResource puImageTemplate);

        #region Properties
        protected override string DefaultImage => "word_720x340.png";

        #endregion

        /// <summary>
        /// Does nothing when the preview already exists or the template file is missing. Open or
        /// export failures are logged as warnings instead of being thrown.
        /// </summary>
        protected override void CreatePreviewIfNeeded(ISharedLibraryWithPreview libraryWithPreview)
        {
            if (libraryWithPreview.PreviewFileExist) 
                return;

            if (libraryWithPreview.FileExist == false)
                return;

            IDocumentWord tempWord = null;
            try
            {
                tempWord = (IDocumentWord)ConstantsWord.Instance.Application.OpenDocument(libraryWithPreview.LocalPath, false, false);
                DocumentExportHelper.ExportToPNG(tempWord, libraryWithPreview.PreviewLocalPath, 1284);
            }
            catch (Exception exception)
            {
                LogHelper.Warning($"Could not generate preview from word template '{libraryWithPreview.Name}'. {exception.Message}");
            }
            finally
            {
                // tempWord stays null if opening failed, so the null check avoids closing a
                // document that was never opened. Changes are discarded.
                tempWord?.Close(WdSaveOptions.wdDoNotSaveChanges);
            }
        }

        /// <summary>
        /// Builds the path from the folder, the name without extension and ContentExtension, so
        /// "C:\T", "Report" and ".docx" give "C:\T\Report.docx". A missing file returns false.
        /// Feature usage is counted only after OpenTemplate returns, and exceptions from
        /// OpenTemplate propagate after the finally block runs.
        /// </summary>
        public bool TryInsertTemplateImpl(PuLibraryItemResource puImageTemplate, IWordInserterService inserterService, bool isPowerUserLibrary)
        {
            // Saves the prior setting so that it is restored exactly, rather than being forced
            // back to true.
            bool screenUpdating = ConstantsWord.Instance.Application.ScreenUpdating;
            try
            {
                ConstantsWord.Instance.Application.ScreenUpdating = false;

                StartProgressManager(puImageTemplate);

                var documentName = puImageTemplate.FileNameWithoutExtension + puImageTemplate.ContentExtension;
                var path = Path.Combine(puImageTemplate.FolderPath, documentName);
                if (!File.Exists(path))
                    return false;

                inserterService.OpenTemplate(path, isPowerUserLibrary);

                FeatureUsageHelper.Update("WORD.LIBRARY.TEMPLATES.INSERT");

                return true;
            }
            finally
            {
                // Runs on every exit, including the early false return and exceptions, so the
                // progress display never stays open.
                ProgressManager.Close();

                ConstantsWord.Instance.Application.ScreenUpdating = screenUpdating;
            }
        }
    }
}
