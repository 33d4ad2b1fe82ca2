using DirectoryHelper = ZaltaVan.Model.Helpers.DirectoryHelper;
using ZaltaVan.Model.OpenXml;
using ZaltaVan.Model.OpenXml.Ppt;
using SydaRel.Model.Library;
using PuCommon.Model.Contracts;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.IO;

namespace SydaRel.Model.OpenXml
{
    /// <summary>
    /// Class that allows exporting to files the slides in a .pptx file.
    /// </summary>
    internal static class OpenXmlSlidesExporter
    {

        /// <summary>
        /// Exports all the slides of a PowerPoint .pptx file as individual slides in .pptx files with the same background as the original file.
        /// </summary>
        /// <param name="pptFilePath">The path to the .pptx file that contains the slides to export.</param>
        /// <param name="destinationFolderPath">The path to the folder where the slides will be exported.</param>
        /// <param name="fileNaming">Determines how to name the .pptx files generated.</param>
        public static void ExportAllSlidesToSingleSlidePresentations(string pptFilePath, string destinationFolderPath, ISingleSlidePresentationFileNaming fileNaming, INotificationManager notificationManager)
        {
            // Validation runs before the package is opened, so a missing source file fails with an
            // ArgumentException rather than a package error, and the destination folder already
            // exists when the first file is written.
            CheckParameters(pptFilePath, destinationFolderPath, fileNaming);
            ExportAllSlidesToSingleSlidePresentationsImpl(pptFilePath, destinationFolderPath, fileNaming, notificationManager);
        }

        /// <summary>
        /// Exports all the slides of a PowerPoint .pptx file as individual PowerPoint .pptx files.
        /// </summary>
        /// <param name="pptFilePath">The path to the .pptx file that contains the slides to export.</param>
        /// <param name="destinationFolderPath">The path to the folder where the slides will be exported.</param>
        /// <param name="fileNaming">Determines how to name the .pptx files generated.</param>
        private static void ExportAllSlidesToSingleSlidePresentationsImpl(string pptFilePath, string destinationFolderPath,
            ISingleSlidePresentationFileNaming fileNaming, INotificationManager notificationManager)
        {
            // The source is copied into memory and opened from that stream, so the file on disk is
            // not held open or locked while the slides are exported.
            using (MemoryStream docAccessMem = FileHelper.CopyToStream(pptFilePath))
            {
                using (var document = DocumentFormat.OpenXml.Packaging.PresentationDocument.Open(docAccessMem, false))
                {

                    // A presentation without a slide list produces no files and no error.
                    if (document.PresentationPart?.Presentation.SlideIdList == null)
                    {
                        return;
                    }

                    var slideNumber = 0;
                    foreach (DocumentFormat.OpenXml.OpenXmlElement slideId in document.PresentationPart.Presentation.SlideIdList)
                    {
                        // The number is incremented before GetName sees it, so naming is 1-based
                        // and follows the order of the slide list: the third entry is named with
                        // 3.
                        CreateSingleSlidePresentation(Path.Combine(destinationFolderPath, fileNaming.GetName(slideNumber += 1)),
                            document.PresentationPart, ((DocumentFormat.OpenXml.Presentation.SlideId)slideId).RelationshipId, notificationManager);
                    }
                }
            }
        }

        /// <summary>
        /// Exports selected slides of a PowerPoint .pptx file as individual .pptx files.
        /// </summary>
        /// <param name="pptFilePath">The path to the .pptx file that contains the slides to export.</param>
        /// <param name="destinationFolderPath">The path to the folder where the slides will be exported.</param>
        /// <param name="fileNaming">Determines how to name the .pptx files generated.</param>
        /// <param name="slidePositions">IDs and "partRelationshipIds" of the slides that will be exported.</param>
        public static void ExportSlidesToSingleSlidePresentationsImpl(string pptFilePath, string destinationFolderPath, ISingleSlidePresentationFileNaming fileNaming,
            IEnumerable<SlideIdAndNumber> slidePositions, INotificationManager notificationManager)
        {
            // A null selection is a silent no-op, checked before the parameters, so it returns
            // even when the path or folder is invalid.
            if (slidePositions == null)
            {
                return;
            }

            CheckParameters(pptFilePath, destinationFolderPath, fileNaming);

            // Unlike the export of all slides, this opens the file directly from disk read-only,
            // so the file stays open until every selected slide is written.
            using (var document = DocumentFormat.OpenXml.Packaging.PresentationDocument.Open(pptFilePath, false))
            {
                ExportSlidesToSingleSlidePresentationsImpl(document.PresentationPart, destinationFolderPath, fileNaming, slidePositions, notificationManager);
            }
        }

        /// <summary>
        /// Exports selected slides of a PowerPoint .pptx file as individual .pptx files.
        /// </summary>
        /// <param name="presentationPart">The OpenXml presentation part of the slides to export.</param>
        /// <param name="destinationFolderPath">The path to the folder where the slides will be exported.</param>
        /// <param name="fileNaming">Determines how to name the .pptx files generated.</param>
        /// <param name="slidePositions">IDs and "partRelationshipIds" of the slides that will be exported.</param>
        public static void ExportSlidesToSingleSlidePresentations(DocumentFormat.OpenXml.Packaging.PresentationPart presentationPart, string destinationFolderPath,
            ISingleSlidePresentationFileNaming fileNaming, IEnumerable<SlideIdAndNumber> slidePositions, INotificationManager notificationManager)
        {
            if (slidePositions == null)
            {
                return;
            }

            CheckParameters(presentationPart, destinationFolderPath, fileNaming);
            // This repeats the null check already made by CheckParameters just above.
            PuContract.RequiresNotNull(PuContract.CheckParam(presentationPart, nameof(presentationPart)));
            ExportSlidesToSingleSlidePresentationsImpl(presentationPart, destinationFolderPath, fileNaming, slidePositions, notificationManager);
        }

        private static void
            ExportSlidesToSingleSlidePresentationsImpl(DocumentFormat.OpenXml.Packaging.PresentationPart presentationPart, string destinationFolderPath,
                ISingleSlidePresentationFileNaming fileNaming, IEnumerable<SlideIdAndNumber> slidePositions, INotificationManager notificationManager)
        {
            // A null part or a missing slide list ends the export without writing anything, even
            // when slides were requested.
            if (presentationPart?.Presentation.SlideIdList == null)
            {
                return;
            }

            foreach (var slidePosition in slidePositions)
            {
                // Slide numbers are 1-based positions in the slide list, not slide ids: number 1
                // maps to child index 0. A number of 0 or one past the last slide makes
                // ChildElements throw.
                var index = slidePosition.SlideNumber - 1;
                var slideId = (DocumentFormat.OpenXml.Presentation.SlideId)presentationPart.Presentation.SlideIdList.ChildElements[index];

                // The file is named with the 1-based slide number, so exporting slides 2 and 5
                // gives names for 2 and 5, matching the names the export of all slides would use.
                CreateSingleSlidePresentation(Path.Combine(destinationFolderPath, fileNaming.GetName(slidePosition.SlideNumber)),
                    presentationPart, slideId.RelationshipId, notificationManager);
            }
        }

        private static void CheckParameters(string pptFilePath, string destinationFolderPath, ISingleSlidePresentationFileNaming fileNaming)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(pptFilePath, nameof(pptFilePath)));
            // Checked here so a missing source is reported with a translated message naming the
            // path, before any folder is created.
            if (!File.Exists(pptFilePath))
            {
                throw new ArgumentException(string.Format(Translations.ERROR_THE_PPT_FILE_X_DOES_NOT_EXIST, pptFilePath), nameof(pptFilePath));
            }

            CheckParameters(destinationFolderPath, fileNaming);
        }

        private static void CheckParameters(DocumentFormat.OpenXml.Packaging.PresentationPart presentationPart, string destinationFolderPath,
            ISingleSlidePresentationFileNaming fileNaming)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(presentationPart, nameof(presentationPart)));
            CheckParameters(destinationFolderPath, fileNaming);
        }

        private static void CheckParameters(string destinationFolderPath, ISingleSlidePresentationFileNaming fileNaming)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(destinationFolderPath, nameof(destinationFolderPath)));
            PuContract.RequiresNotNull(PuContract.CheckParam(fileNaming, nameof(fileNaming)));
            // Creating the destination folder is a side effect of validation, so every public
            // entry point that validates also prepares the folder.
            DirectoryHelper.CreateDirectory(destinationFolderPath);
        }

        /// <summary>
        /// Creates a single slide presentation with the design of the original source.
        /// </summary>
        /// <param name="destinationFilePath">Path of the new pptx file to create.</param>
        /// <param name="sourcePresentationPart">Part of the source .pptx file that contains the slide to copy.</param>
        /// <param name="slideRelationshipId">Id of the slide to copy.</param>
        internal static void CreateSingleSlidePresentation(string destinationFilePath, DocumentFormat.OpenXml.Packaging.PresentationPart sourcePresentationPart,
            string slideRelationshipId, INotificationManager notificationManager)
        {
            var pptWriter = new PuOpenXmlPptWriter();
            // The writer creates the package at destinationFilePath and the action fills it with
            // the one slide taken from the source part, which is only read.
            var action = new OpenXmlCreateSingleSlidePresentationAction(sourcePresentationPart, slideRelationshipId);
            pptWriter.CreatePptPackage(destinationFilePath, action, notificationManager);
        }

        /// <summary>
        /// Copies the specified slides from one presentation to another.
        /// </summary>
        /// <param name="sourcePresentationPath">The path to the presentation containing the slides to copy.</param>
        /// <param name="slidesPositionsAndIds">ID of the slides to move.</param>
        /// <param name="destinationPresentationPath">The path to the presentation where the slides will be copied to.</param>
        /// <returns>True if the slides have been copied, false otherwise.</returns>
        public static bool CopySlidesToOtherPresentation(string sourcePresentationPath, IEnumerable<SlideIdAndNumber> slidesPositionsAndIds,
            string destinationPresentationPath, INotificationManager notificationManager)
        {
            // Check the files.
            if (!File.Exists(sourcePresentationPath))
            {
                // Unlike the export methods, failures here are logged and reported as false
                // instead of thrown.
                LogHelper.Error($"Slides not copied to other presentation: source document '{sourcePresentationPath}' does not exist.");
                return false;
            }

            if (!File.Exists(destinationPresentationPath))
            {
                LogHelper.Error($"Slides not copied to other presentation: target document '{destinationPresentationPath}' does not exist.");
                return false;
            }

            // Only null is rejected; an empty selection still reaches the writer.
            if (slidesPositionsAndIds == null)
            {
                LogHelper.Error("Slides not copied to other presentation: no slides selected");
                return false;
            }

            var pptWriter = new PuOpenXmlPptWriter();
            var action = new OpenXmlSlidesCopyAction(sourcePresentationPath, slidesPositionsAndIds);

            // The destination file is updated in place, and the writer's result is returned as the
            // outcome of the copy.
            return pptWriter.UpdatePptPackage(destinationPresentationPath, action, notificationManager);
        }
    }
}
