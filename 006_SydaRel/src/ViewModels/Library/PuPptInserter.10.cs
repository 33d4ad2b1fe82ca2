/*
 * Inserts library content into the active PowerPoint slide through a lazily created singleton.
 * Maps and special charts come from embedded PowerPoint files: InsertShape unpacks the file, opens
 * it as a separate presentation, copies the named shape, pastes it into the active slide, centers
 * it and closes the source. Maps then get a title rectangle grouped with them, and the group's
 * alternative text holds a serialized MapsGroup. Shape icons need the user's presentation to be
 * saved first and are pasted by the same copy-and-paste route. Pictures and icons from files go
 * through Office built-in commands or SlideManager.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Views.Library;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.Views.Library;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    internal class PuPptInserter : OfficeInserter
    {
        #region Fields

        /// <summary>
        /// Guards the lazy creation in Instance and is set once by the static constructor, before
        /// any thread can read Instance.
        /// </summary>
        private static readonly object Lock;

        #endregion

        #region Constructors

        static PuPptInserter()
        {
            Lock = new object();
        }

        /// <summary>
        /// Private, so Instance is the only way to get an inserter, and every instance starts on
        /// the Insert library.
        /// </summary>
        private PuPptInserter()
        {
            CurrentLibrary = LibraryType.Insert;
        }

        #endregion

        #region Properties

        public static OfficeInserter Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once the instance exists,
                // and the inner check stops a thread that waited on the lock from building a
                // second instance.
                if (_instance == null)
                {
                    lock (Lock)
                        if (_instance == null)
                            _instance = new PuPptInserter();
                }

                return _instance;
            }
        }

        #region LibraryParameters

        public override bool IsWord => false;

        public override bool IsExcel => false;

        public override bool IsPowerPoint => true;

        public override string MapsTitle => "Maps";

        public override bool CanInsertExcelTemplates => false;

        public override bool CanInsertWordTemplates => false;

        public override bool CanInsertTemplates => true;

        public override bool CanInsertSpecialCharts => true;

        #endregion

        /// <summary>
        /// Each read builds a new view, so callers holding the control should keep their own
        /// reference rather than re-reading the property.
        /// </summary>
        public override LibraryUserControl LibraryUserControl => new InsertTemplatesView();

        #endregion

        #region Methods

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType);
        }

        public override bool TrySaveOfficeFile()
        {
            return PresentationManager.Instance.TrySavePresentation();
        }

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Errors from the built-in command are only logged, so the caller is not told that
                // the dialog failed to open.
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
                // Errors are handled as in InsertPictureFromComputer: logged and not rethrown.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertMap(string resourceFilePath, string mapName, string mapDescription)
        {
            // When InsertShape fails it has already shown an error notification, so nothing else
            // is done here.
            if (InsertShape(resourceFilePath, mapName))
            {
                Shape mapShape;
                // If HasOneGroupShape reports false, the method stops before the title, the design
                // step, the notification and AfterTempFolderUsed.
                if (!SlideManager.Instance.HasOneGroupShape(out mapShape))
                    return;
                CreateMapTitleShape(mapShape, mapDescription);
                DataMapHelper.Instance.EditMapDesign();
                NotificationManager.AddNotification(new Notification(
                    $"The map '{mapName}' has been inserted. Right click it and select 'Edit Map Design' to customize it.",
                    "Map insertion", NotificationType.Information, 7));
                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
            }
        }

        /// <summary>
        /// Places a borderless, unfilled 50-point-high rectangle where the map was, then moves the
        /// map down by that height and groups the two. For example, a map at Left 100, Top 80 gets
        /// a title at (100, 80) with the map's width, and the map moves to Top 130.
        /// </summary>
        private static void CreateMapTitleShape(Shape mapShape, string mapDescription)
        {
            var left = mapShape.Left;
            var top = mapShape.Top;
            var title =
                ConstantsPpt.Instance.Application.ActivePresentation.Slides[SlideManager.Instance.ActiveSlideIndex]
                    .Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width, 50);
            title.RemoveShapeEffects(true);
            title.Fill.Visible = MsoTriState.msoFalse;
            title.Line.Visible = MsoTriState.msoFalse;

            title.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;

            title.TextFrame2.TextRange.Font.Size = 15;
            title.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
            title.TextFrame2.TextRange[-1, -1].Text = mapDescription;
            title.TextFrame.TextRange.Font.Color.RGB = new PuColor("#000000").Rgb;

            title.Name = "POWER_USER_DATA_MAP_TITLE";

            // Left is written back as the same value, and Top is pushed down by the title's
            // 50-point height so the two shapes do not overlap.
            mapShape.Left = left;
            mapShape.Top = top + 50;

            title.Select(true); //Select title shape
            mapShape.Select(false); //And Map shape

            // Group acts on the current selection, so both shapes must be selected first.
            var group = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            group.Name = "POWER_USER_DATA_MAP";
            group.Select(true);

            // The range name from PuDataMapHelper and the gradient settings are serialized into
            // the group's alternative text, which is saved with the shape in the presentation.
            var dataMap = new MapsGroup(PuDataMapHelper.Instance.GetRangeName())
            {
                GradientColor = "#d9d9d9",
                IsGrandientColor = true
            };
            group.AlternativeText = dataMap.Serialize();
            // Locking the aspect ratio keeps the title and map in proportion when the group is
            // resized.
            group.LockAspectRatio = MsoTriState.msoTrue;
        }

        public override void InsertSpecialChart(string resourceFilePath, string shapeName)
        {
            if (InsertShape(resourceFilePath, shapeName))
                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
        }

        private bool InsertShape(string resourceFilePath, string shapeName)
        {
            // The embedded resource is written out to a file path, opened, and saved back to that
            // same path before the shape is looked up.
            var filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(resourceFilePath);
            var presentation = PresentationManager.Instance.Open(filePath, false, false);
            presentation.SaveAs(filePath);
            var imageToInsert = GetImageToInsert(presentation, shapeName);
            if (imageToInsert == null)
            {
                NotificationManager.AddNotification(new Notification("Couldn't find the chosen element for insertion",
                    "Insertion failed", NotificationType.Error, 7));
                return false;
            }
            imageToInsert.Copy();
            var resultShapes = ConstantsPpt.Instance.Application.ActivePresentation
                .Slides[SlideManager.Instance.ActiveSlideIndex].Shapes.Paste();

            // COM collections are 1-based, so index 1 is the first pasted shape.
            var shape = resultShapes[1];
            // The aspect ratio is only changed on shapes that IsLocked reports as unlocked.
            if (!shape.IsLocked())
                shape.LockAspectRatio = MsoTriState.msoTrue;
            shape.Select(true);
            ShapeManager.Instance.CenterSelectedShape();
            // The source presentation is closed only after the paste, because the shape being
            // copied lives in it.
            PresentationManager.Instance.Close(presentation);
            return true;
        }

        /// <summary>
        /// The active presentation must save successfully first, otherwise this returns false with
        /// only a log entry. It then finds the open presentation by its full name and pastes into
        /// its active slide.
        /// </summary>
        public override bool InsertPuShapeIcon(ZaltaVan.Model.PuLibraryItemResource puImage)
        {
            if (!TrySaveOfficeFile())
            {
                global::PuCommon.Model.Logging.LogHelper.Information("The presentation was not saved. We could not insert the shape icon '" + puImage.FileNameWithoutExtension + "'.");
                return false;
            }

            var embeddedFilePath = GetShapeIconPowerPointFile(puImage);
            var activePresentationName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
            var presentation = PresentationManager.Instance.GetPresentation(activePresentationName);
            if (presentation == null)
            {
                NotificationManager.AddNotification(new Notification("Insertion failed" ,
                    "The selected icon could not be inserted into presentation " + activePresentationName+"."  , NotificationType.Error, 7));
                return false;
            }
            
            var userSlide = presentation.Slides[SlideManager.Instance.ActiveSlideIndex];
            var insertedIcons = TryInsertIcons(puImage, embeddedFilePath, userSlide);
            // TryInsertIcons returns null when the icon is not found or the paste fails. Select is
            // only called when a result was returned.
            insertedIcons?.Select(true);
            global::PuCommon.Model.Logging.LogHelper.Information("Inserting shape icon " + puImage.FileNameWithoutExtension);
            // Returns true even when TryInsertIcons returned null; in that case the failure has
            // already been reported through a log warning or a notification.
            return true;
        }

        /// <summary>
        /// The inner catch covers lookup, copy and paste failures and shows an icon-specific
        /// notification. The outer catch covers failures while opening the file and shows a generic
        /// error notification. The finally block closes the source presentation on every path,
        /// including the early null return.
        /// </summary>
        private ShapeRange TryInsertIcons(ZaltaVan.Model.PuLibraryItemResource puImage, string embeddedFilePath, Slide userSlide)
        {           
            var shapeIconFilePath = EmbeddedResource.Instance.UnStreamPowerPointFile(embeddedFilePath);
            Presentation aPresentation = null;
            try
            {
                aPresentation = PresentationManager.Instance.Open(shapeIconFilePath, false, false);
                try
                {
                    var shapeIcon = GetShapeIcon(aPresentation, puImage);
                    if (shapeIcon == null)
                    {
                        LogHelper.Warning(string.Format("The shape icon {0} was not found.", puImage.Description));
                        return null;
                    }
                    shapeIcon.Copy();
                    var insertedIcons = userSlide.Shapes.Paste();
                    // The pasted range is placed at the slide's top-left corner and forced
                    // visible.
                    insertedIcons.Left = 0;
                    insertedIcons.Top = 0;
                    insertedIcons.Visible = MsoTriState.msoTrue;
                    return insertedIcons;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    NotificationManager.AddNotification(new Notification(
                        $"An error occured while trying to insert the {puImage.Description} icon.",
                        "An icon insertion failed", NotificationType.Error, 7));
                }
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex, true);
            }
            finally
            {
                PresentationManager.Instance.Close(aPresentation, false);
            }
            return null;
        }

        public override bool InsertPexelsImage(string puImagePath, PexelPhotoFormat format)
        {
            // Always returns true, so a failed insertion is not signaled to the caller.
            SlideManager.Instance.InsertImage(puImagePath, format);
            return true;
        }

        public override bool InsertIcon(string puImagePath)
        {
            SlideManager.Instance.InsertImage(puImagePath, true);
            return true;
        }

        /// <summary>
        /// PowerPoint offers a single Pexels format category, PexelPpt.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            return new List<PexelsPhotoFormatCategory>
            {
                new PexelsPhotoFormatCategory(PexelPhotoFormat.PexelPpt)
            };
        }

        #endregion
    }
}
