/*
 * Inserts library content into the active PowerPoint slide, behind a single shared instance of the
 * Office inserter base class that also reports which library features PowerPoint supports. Charts,
 * maps and icons are stored as embedded .pptx resources: each is written to a temporary file and
 * opened as a presentation, the wanted shape is copied and pasted into the user's slide, and the
 * temporary deck is then closed. Maps then get a title rectangle and an empty storage shape, and
 * all three are grouped, with the map settings serialized into the group's alternative text.
 * Pictures and icons from files go straight to SlideManager.InsertImage.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Views.Library;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.Views.Library.Tombstones;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    class PuPptInserter : OfficeInserter
    {
        #region singleton

        /// <summary>
        /// Private, so the Instance property is the only way to create it; it fixes the library
        /// type to PowerPoint.
        /// </summary>
        private PuPptInserter()
        {
            CurrentLibrary = LibraryType.PowerPoint;
        }

        private static readonly object Lock = new object();

        public static OfficeInserter Instance
        {
            get
            {
                // The first null check skips the lock once the instance exists; the second, inside
                // the lock, keeps two threads that both passed the first check from each creating
                // an instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new PuPptInserter();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion


        #region virtuals

        public override bool IsWord => false;

        public override bool IsExcel => false;

        public override bool IsPowerPoint => true;


        public override string MapsTitle => "Maps";

        public override bool CanInsertExcelTemplates => false;

        public override bool CanInsertWordTemplates => false;

        public override bool CanInsertTemplates => true;

        public override bool CanInsertSpecialCharts => true;

        /// <summary>
        /// Tombstones are offered only while the server manager reports shared tombstone libraries.
        /// </summary>
        public override bool CanInsertTombstones =>
            ServerManager.Instance.HasSharedTombstonesLibraries;

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType);

        }

        /// <summary>
        /// InsertPuDesignIcon stops and returns false when this returns false.
        /// </summary>
        public override bool TrySaveOfficeFile()
        {
            return PresentationManager.Instance.TrySavePresentation();
        }

        public override LibraryUserControl TemplatesLibraryUserControl
        {
            // Each read creates a new view.
            get
            {
                return new InsertTemplatesView();
            }
        }

        public override LibraryUserControl TombstonesLibraryUserControl
        {
            get
            {
                return new InsertTombstonesView();
            }
        }

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Runs the built-in command by its id; any exception is logged and not rethrown,
                // so callers get no failure signal.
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
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
            }

            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }


        public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            // Returns false if the shared paste step fails, or if HasOneGroupShape gives no map
            // shape to attach the title to.
            if (InsertShape(puImage, assembly))
            {
                Microsoft.Office.Interop.PowerPoint.Shape mapShape;
                if (!SlideManager.Instance.HasOneGroupShape(out mapShape))
                {
                    return false;
                }

                // The title is created and grouped with the map before EditMapDesign runs, and the
                // temporary folder is released only after a successful insert.
                CreateMapTitleShape(mapShape, puImage.Description);
                DataMapHelper.Instance.EditMapDesign();

                var message =
                            $"The map '{puImage.FileNameWithoutExtension}' has been inserted. Right click it and select 'Edit Map Design' to customize it.";
                NotificationManager.AddNotification(new LeftPositionNotification(message, "Map insertion"));
                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a transparent text shape on top of the existing shape to act as the map title
        /// </summary>
        private static void CreateMapTitleShape(Microsoft.Office.Interop.PowerPoint.Shape mapShape, string mapDescription)
        {
            // Position is captured first because the map is moved down by the 50-point title
            // height afterwards. For example, a map at top 100 gets its title over 100 to 150 and
            // is moved to top 150.
            var left = mapShape.Left;
            var top = mapShape.Top;
            var titleShape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width, 50);
            PptShapeExtension.RemoveShapeEffects(titleShape, true);
            titleShape.Fill.Visible = MsoTriState.msoFalse;
            titleShape.Line.Visible = MsoTriState.msoFalse;
            titleShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
            titleShape.TextFrame2.TextRange.Font.Size = 15;
            titleShape.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
            titleShape.TextFrame2.TextRange[-1, -1].Text = mapDescription;
            titleShape.TextFrame.TextRange.Font.Color.RGB = new PuColor("#000000").Rgb;

            titleShape.Name = "POWER_USER_DATA_MAP_TITLE";
            mapShape.Left = left;
            mapShape.Top = top + 50;

            // Select(true) replaces the selection with the title, the storage shape and the map
            // are then added with Select(false), and Group() groups exactly those three selected
            // shapes.
            titleShape.Select(true);
            CreateStorageShape(mapShape);
            mapShape.Select(false);

            var mapGroup = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            mapGroup.Name = "POWER_USER_DATA_MAP";
            mapGroup.Select(true);

            // The map settings, including the grey gradient, are stored as serialized text in the
            // group's alternative text.
            var mapsGroup = new MapsGroup(PuDataMapHelper.GetRangeName()) { GradientColor = "#D9D9D9", IsGrandientColor = true };
            mapGroup.AlternativeText = mapsGroup.Serialize();
            mapGroup.LockAspectRatio = MsoTriState.msoTrue;
        }

        private static void CreateStorageShape(Microsoft.Office.Interop.PowerPoint.Shape mapShape)
        {
            // Zero width and height make the rectangle invisible on the slide; it carries only its
            // fixed name and a position, and its selection adds it to the group being built.
            var storageShape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, mapShape.Left,
                mapShape.Top, 0, 0);
            storageShape.Name = "POWER_USER_DATA_MAP_STORAGE";
            storageShape.Select(false);
        }

        public override void InsertSpecialChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            // Temporary files are released only when the paste succeeded.
            if (InsertShape(puImage, assembly))
                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
        }

        private bool InsertShape(PuLibraryItemResource puImage, Assembly assembly)
        {
            string embeddedFilePath;
            // Items in the "BellaLio" namespace are all stored in a single deck named after the
            // content folder. Every other item has its own deck, named after the folder plus the
            // file name.
            if (puImage.ExtensionNamespace == "BellaLio")
                embeddedFilePath = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}.pptx";
            else
                embeddedFilePath = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}{puImage.FileNameWithoutExtension}.pptx";
            // The resource is written to a temporary file, opened, and saved back over the same
            // path before the shape lookup.
            var tempPowerPointFile = EmbeddedResource.Instance.UnStreamPowerPointFile(assembly, embeddedFilePath);
            var pptChart = PresentationManager.Instance.Open(tempPowerPointFile, false, false, false);
            PuPresentationManager.Instance.SaveAs(pptChart, tempPowerPointFile, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTriStateMixed);
            var chartShape = GetShape(pptChart, puImage.FileNameWithoutExtension);
            // A missing shape means the named element is not in the deck; the user is notified and
            // false is returned.
            if (chartShape == null)
            {
                NotificationManager.AddNotification(new Notification("Couldn't find the chosen element for insertion", "Insertion failed", NotificationType.Error));
                return false;
            }

            // The shape moves through the clipboard; Paste returns a range whose first element, at
            // index 1, is the pasted shape.
            chartShape.Copy();
            var userSlide = ConstantsPpt.Instance.ActiveSlide;
            var shapeRange = userSlide.Shapes.Paste();
            var pastedChartShape = shapeRange[1];
            // Aspect ratio is only locked on shapes the IsLocked check reports as unlocked.
            if (!pastedChartShape.IsLocked())
                pastedChartShape.LockAspectRatio = MsoTriState.msoTrue;
            pastedChartShape.Select(true);
            ShapeManager.Instance.CenterSelectedShape();
            // The temporary deck is closed only after the pasted shape has been selected and
            // centred.
            PuPresentationManager.Instance.Close(pptChart, true);
            return true;
        }

        public override bool InsertPuDesignIcon(PuLibraryItemResource puImage, Assembly assembly)
        {
            // The presentation must save successfully before any icon is inserted; otherwise the
            // attempt is only logged.
            if (!TrySaveOfficeFile())
            {
                LogHelper.Information($"The presentation was not saved. We could not insert the shape icon '{puImage.FileNameWithoutExtension}'.");
                return false;
            }

            // The deck is chosen by the element at index 1 of the vertical categories, with spaces
            // turned into underscores, so a category "Arrows Left" leads to a resource ending in
            // "Arrows_Left.pptx".
            var embeddedFilePath =
                $@"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}{puImage.VerticalCategories[1].Name.Replace(" ", "_")}.pptx";
            var userActivePresentationFullName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
            // The active presentation is looked up again by its full path; if the manager cannot
            // resolve it, the user is told and nothing is pasted.
            var userActivePresentation = PresentationManager.Instance.GetPresentation(userActivePresentationFullName);
            if (userActivePresentation == null)
            {
                NotificationManager.AddNotification(new Notification("Insertion failed", $"The selected icon could not be inserted into presentation {userActivePresentationFullName}.", NotificationType.Error));
                return false;
            }

            // The target slide is chosen by index from the presentation just resolved.
            var userSlide = userActivePresentation.Slides[SlideManager.Instance.ActiveSlideIndex];
            var shapeIconRange = TryInsertIcons(puImage, embeddedFilePath, assembly, userSlide);
            // A null range covers every failure inside TryInsertIcons, which has already logged or
            // notified its own cause.
            if (shapeIconRange == null)
            {
                NotificationManager.AddNotification(new Notification("Insertion failed", "The icon '" + puImage.FileNameWithoutExtension + "' could not be inserted into your presentation.", NotificationType.Error));
                return false;
            }
            shapeIconRange.Select(true);
            LogHelper.Information("Inserting shape icon " + puImage.FileNameWithoutExtension);
            return true;
        }

        private ShapeRange TryInsertIcons(PuLibraryItemResource puImage, string embeddedFilePath, Assembly assembly,
            Slide userSlide)
        {
            // The slide height is read from the user's active presentation and used to centre the
            // icon vertically.
            var fullHeight = ConstantsPpt.Instance.ActivePresentation.PageSetup.SlideHeight;
            var tempPowerPointFile = EmbeddedResource.Instance.UnStreamPowerPointFile(assembly, embeddedFilePath);
            Microsoft.Office.Interop.PowerPoint.Presentation pptChart = null;
            try
            {
                pptChart = PresentationManager.Instance.Open(tempPowerPointFile, false, false, false);
                // The inner catch reports failures while finding or pasting the icon with an
                // icon-specific message; the outer catch reports failures while opening the deck;
                // the finally block closes the temporary deck in every case, with pptChart still
                // null if Open threw.
                try
                {
                    var iconShape = GetShapeIcon(pptChart, puImage);
                    // A missing icon is logged as a warning and gives null, which the caller turns
                    // into a user notification.
                    if (iconShape == null)
                    {
                        LogHelper.Warning("The shape icon " + puImage.Description + " was not found.");
                        return null;
                    }
                    iconShape.Copy();
                    var shapeIconRange = userSlide.Shapes.Paste();

                    // The icon is pasted at the left edge, centred vertically. For example, with a
                    // slide height of 540 and an icon height of 100, Top becomes (540 - 100) / 2 =
                    // 220.
                    shapeIconRange.Left = 0;
                    shapeIconRange.Top = (fullHeight- shapeIconRange.Height) / 2;

                    shapeIconRange.Visible = MsoTriState.msoTrue;

                    return shapeIconRange;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    NotificationManager.AddNotification(new Notification($"An error occurred while trying to insert the {puImage.Description} icon.", $"An icon insertion failed", NotificationType.Error));
                }
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                PuPresentationManager.Instance.Close(pptChart, false);
            }

            return null;
        }


        public override bool InsertPexelsImage(string puImagePath, PexelPhotoFormat format)
        {
            // Returns true in every case, whatever InsertImage does.
            SlideManager.Instance.InsertImage(puImagePath, format);
            return true;
        }

        public override bool InsertIcon(string puImagePath, bool isSvgMultiColor, float insertFactor)
        {
            // Differs from InsertPicture only in passing true as InsertImage's second argument.
            SlideManager.Instance.InsertImage(puImagePath, true, isSvgMultiColor, insertFactor);
            return true;
        }

        public override bool InsertPicture(string puImagePath, bool isSvgMultiColor, float insertFactor)
        {
            // Same call as InsertIcon, but with false as the second argument.
            SlideManager.Instance.InsertImage(puImagePath, false, isSvgMultiColor, insertFactor);
            return true;
        }

        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            // Only JPG is offered as a Pexels download format in PowerPoint.
            return new List<PexelsPhotoFormatCategory>()
                {
                    new PexelsPhotoFormatCategory(PexelPhotoFormat.Jpg)
                };
        }

        #endregion
    }
}
