/*
 * Serves as the PowerPoint-side inserter for the library panes. It inserts pictures through
 * built-in PowerPoint dialogs, maps and special charts copied out of embedded PowerPoint files,
 * shape icons from embedded icon decks, and images through SlideManager. Embedded items follow one
 * path: unstream the resource to a file, open it, find a shape by name, copy it, paste it onto the
 * slide at SlideManager.ActiveSlideIndex and close the source. The capability overrides tell the
 * OfficeInserter base class that the host is PowerPoint and supports templates and special charts.
 * Shape icons need the active presentation saved first.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Views.Library;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.Views.Library;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    /// <summary>
    /// Built only through Instance, since the constructor is private.
    /// </summary>
    class PuPptInserter : OfficeInserter
    {
        #region Fields

        private static readonly object Lock = new object();
        /// <summary>
        /// Typed as the OfficeInserter base class, so callers see only the base API. The lock above
        /// guards its creation.
        /// </summary>
        private static OfficeInserter _instance;

        #endregion

        #region Constructors

        private PuPptInserter()
        {
            // The current library starts as PuPicture.
            CurrentLibrary = LibraryType.PuPicture;
        }

        #endregion

        #region Public properties

        public static OfficeInserter Instance
        {
            get
            {
                if (_instance != null)
                    return _instance;

                lock (Lock)
                {
                    if (_instance == null)
                        _instance = new PuPptInserter();
                }

                return _instance;
            }
        }

        public override bool IsExcel
        {
            get { return false; }
        }

        public override bool IsPowerPoint
        {
            get { return true; }
        }

        public override string MapsTitle
        {
            get { return "Maps"; }
        }

        #endregion

        #region Public methods

        public override bool CanInsertTemplates
        {
            get { return true; }
        }

        public override bool CanInsertSpecialCharts
        {
            get { return true; }
        }

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType);
        }

        public override bool TrySavePresentation()
        {
            return PresentationManager.Instance.TrySavePresentation();
        }

        public override LibraryUserControl LibraryUserControl
        {
            // Each read builds a new InsertTemplatesView, so two reads return two separate
            // controls.
            get { return new InsertTemplatesView(); }
        }

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Runs PowerPoint's built-in insert-picture command named by the inherited
                // constant. Failures are logged and not rethrown.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE_POWER_POINT);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertPictureFromBing()
        {
            try
            {
                // Opens PowerPoint's built-in dialog by its control id. Failures are only logged.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertMap(string resourceFilePath, string mapName, string mapDescription)
        {
            // The ungroup hint and the temp-folder callback happen only after a successful insert;
            // a failed lookup has already shown its own error.
            if (!InsertShape(resourceFilePath, mapName))
                return;

            NotificationManager.AddNotification(new Notification("Select the map and click 'Ungroup' if you want to remove all names.",
                                                "Hint: how to remove maps' names", NotificationType.Information, 7));
            OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
        }

        public override void InsertSpecialChart(string resourceFilePath, string shapeName)
        {
            if (InsertShape(resourceFilePath, shapeName))
                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
        }

        /// <summary>
        /// Returns false only when the named shape is not found. Exceptions from opening, saving or
        /// pasting are not caught here and reach the caller of InsertMap or InsertSpecialChart.
        /// </summary>
        private bool InsertShape(string resourceFilePath, string shapeName)
        {
            //We need to save the file to be able to open it, and also for different bugs.
            var filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(resourceFilePath);

            var insertedPresentation = PresentationManager.Instance.Open(filePath);
            insertedPresentation.SaveAs(filePath);

            // A null result is treated as "no shape with this name in the opened file".
            var imageToInsert = GetImageToInsert(insertedPresentation, shapeName);

            if (imageToInsert == null)
            {
                NotificationManager.AddNotification(new Notification(
                    "Couldn't find the chosen element for insertion", "Insertion failed", NotificationType.Error, 7));
                return false;
            }

            imageToInsert.Copy();
            var pastedOnNewSlideRange = ConstantsPpt.Instance.Application.ActivePresentation.Slides[
                SlideManager.Instance.ActiveSlideIndex].
                Shapes.Paste();
            // Paste returns a 1-based range, so index 1 is the first pasted shape.
            var shape = pastedOnNewSlideRange[1];

            // The aspect ratio is fixed only on shapes that IsLocked reports as unlocked.
            if (!shape.IsLocked())
                shape.LockAspectRatio = MsoTriState.msoTrue;

            // Select must come first because CenterSelectedShape works on the current selection.
            shape.Select();
            ShapeManager.Instance.CenterSelectedShape();

            PresentationManager.Instance.Close(insertedPresentation);

            return true;
        }

        public override bool InsertPuShapeIcon(PuLibraryItemResource puImage)
        {
            // The active presentation must be saved first. If saving fails, nothing is inserted
            // and only a log entry is written.
            if (!TrySavePresentation())
            {
                LogHelper.Information(string.Format("The presentation was not saved. We could not insert the shape icon '{0}'.", puImage.FileNameWithoutExtension));
                return false;
            }

            var filePath = GetShapeIconPowerPointFile(puImage);

            var currentPresentationFullName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
            // Looks up the open presentation by its full path; null means PresentationManager has
            // no match, and the user gets an error notification.
            var presentation = PresentationManager.Instance.GetPresentation(currentPresentationFullName);

            if (presentation == null)
            {
                NotificationManager.AddNotification(new Notification("Insertion failed",
                                                    string.Format(
                                                        "The selected icon could not be inserted into presentation {0}."
                                                        , currentPresentationFullName), NotificationType.Error, 7));
                return false;
            }

            // Targets the slide at SlideManager's ActiveSlideIndex, the same slide InsertShape
            // pastes onto.
            var userSlide = presentation.Slides[SlideManager.Instance.ActiveSlideIndex];

            var newSelection = TryInsertIcons(puImage, filePath, userSlide);

            // TryInsertIcons returns null when the icon is missing or an error occurs, and then
            // nothing is selected and false is returned.
            if (newSelection == null)
                return false;

            newSelection.Select();
            LogHelper.Information(string.Format("Inserting shape icon {0}", puImage.FileNameWithoutExtension));

            return true;
        }

        /// <summary>
        /// Maps the icon's second vertical category to an embedded file name, with spaces turned
        /// into underscores; for example, "Line Icons" becomes
        /// "BellaLio.Private.ShapeIcons.Line_Icons.pptx". Index 1 throws if there are fewer than
        /// two categories.
        /// </summary>
        private static string GetShapeIconPowerPointFile(PuLibraryItemResource puImage)
        {
            // Index 1 needs at least two vertical categories, and only spaces are replaced.
            var iconTypeName = puImage.VerticalCategories[1].Name.Replace(" ", "_");
            return string.Format("BellaLio.Private.ShapeIcons.{0}.pptx", iconTypeName);
        }

        private ShapeRange TryInsertIcons(PuLibraryItemResource puImage, string embeddedFilePath, Slide userSlide)
        {
            // The embedded deck is written out to a file before PowerPoint can open it.
            var tempPptFilePath = EmbeddedResource.Instance.UnStreamPowerPointFile(embeddedFilePath);
            Presentation iconsFilePres = null;

            // Errors during lookup or paste are logged and shown to the user by the inner catch.
            // The outer catch reports failures from opening the file. Either way the source deck
            // is closed with false in finally, and null is returned.
            try
            {
                iconsFilePres = PresentationManager.Instance.Open(tempPptFilePath);

                try
                {
                    var shapeIcon = GetShapeIcon(iconsFilePres, puImage);

                    if (shapeIcon == null)
                    {
                        LogHelper.Warning(string.Format("The shape icon {0} was not found.", puImage.Description));
                        return null;
                    }

                    shapeIcon.Copy();

                    var pasteRange = userSlide.Shapes.Paste();
                    // The pasted icon is placed at the slide's top-left corner and made visible.
                    pasteRange.Left = 0;
                    pasteRange.Top = 0;
                    pasteRange.Visible = MsoTriState.msoTrue;
                    
                    return pasteRange;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    NotificationManager.AddNotification(new Notification(
                            string.Format("An error occured while trying to insert the {0} icon.", puImage.Description),
                            "An icon insertion failed", NotificationType.Error, 7));
                }
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                PresentationManager.Instance.Close(iconsFilePres, false);
            }

            return null;
        }

        private Shape GetShapeIcon(Presentation presentation, PuLibraryItemResource shapeIcon)
        {
            // A linear scan over every slide and shape; the first shape whose name matches the
            // icon's file name wins. When nothing matches, this warning is logged and
            // TryInsertIcons logs a second one.
            foreach (Slide slide in presentation.Slides)
            {
                foreach (Shape shape in slide.Shapes)
                {
                    if (shape.Name == shapeIcon.FileNameWithoutExtension)
                        return shape;
                }
            }

            LogHelper.Warning(string.Format("Cannot find the shape icon: {0}",
                shapeIcon.Description));

            return null;
        }

        public override bool InsertIconPuImage(string puImagePath, PexelPhotoFormat format)
        {
            // Both overloads hand the path to SlideManager.InsertImage and report true; this one
            // passes the chosen Pexels format, the other sets isIcon instead.
            SlideManager.Instance.InsertImage(puImagePath, format);
            return true;
        }

        public override bool InsertIconPuImage(string puImagePath)
        {
            SlideManager.Instance.InsertImage(puImagePath, isIcon: true);
            return true;
        }

        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            // Offers only the Vertical Pexels format in PowerPoint.
            return new List<PexelsPhotoFormatCategory>
            {
                new PexelsPhotoFormatCategory(PexelPhotoFormat.Vertical)
            };
        }
        #endregion
    }
}
