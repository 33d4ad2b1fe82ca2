/*
 * Inserts library items into PowerPoint, most of them stored as embedded .pptx resources, and
 * exposes PowerPoint's capability flags. Maps and charts go through InsertShape, which unpacks the
 * resource to a file and opens it. It then copies the shape named after the item and pastes it
 * through InsertBasedOnClipboard. Finally it locks, selects and centers the pasted shape and
 * closes the source file. Maps then get a title rectangle and a zero-size storage shape, and these
 * are grouped with the map, whose serialized settings go into the alt text. Design icons are
 * pasted straight into the active slide of the saved active presentation. Pictures, plain icons
 * and Pexels images are handed to SlideManager.InsertImage.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Office;
using ZaltaVan.Views.Library;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.Views.Library.Pictures;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using PuCommon.Model.Logging;


namespace SydaRel.ViewModels.Library
{
    internal class PuPptInserter : OfficeInserter
    {
        /// <summary>
        /// Guards creation of the singleton so two threads cannot both build an instance.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Private so that instances come only from Instance; marks this inserter as serving the
        /// PowerPoint library.
        /// </summary>
        private PuPptInserter()
        {
            CurrentLibrary = LibraryType.PowerPoint;
        }

        /// <summary>
        /// Double-checked creation: the outer null test skips the lock once _instance exists, and
        /// the ??= inside the lock stops a second thread that waited on the lock from replacing the
        /// first instance.
        /// </summary>
        public static OfficeInserter Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        _instance ??= new PuPptInserter();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Capability flags: this inserter reports PowerPoint only, and it allows templates and
        /// charts but no Word or Excel templates.
        /// </summary>
        public override bool IsWord => false;

        public override bool IsExcel => false;

        public override bool IsPowerPoint => true;

        public override bool CanInsertExcelTemplates => false;

        public override bool CanInsertWordTemplates => false;

        public override bool CanInsertTemplates => true;

        public override bool CanInsertCharts => true;

        /// <summary>
        /// Re-evaluated on every read, so the flag follows whether the server currently has shared
        /// tombstone libraries.
        /// </summary>
        public override bool CanInsertTombstones => ServerManager.Instance.HasSharedTombstonesLibraries;

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType);
        }

        public override bool TrySaveOfficeFile()
        {
            return PresentationManager.Instance.TrySavePresentation();
        }

        /// <summary>
        /// Each read builds a new view, so two reads never return the same control.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new Views.Library.Templates.InsertTemplatesView();

        public override LibraryUserControl TombstonesLibraryUserControl => new Views.Library.Tombstones.InsertTombstonesView();

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Any exception from the built-in command is logged and swallowed, so the caller
                // gets no failure signal.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(ZaltaVan.ViewModels.Library.OfficeInserter.PICTURE_INSERT_FROM_FILE_POWER_POINT);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public override void InsertPictureFromBing()
        {
            try
            {
                // Same pattern as the file picker: the command is run by its Mso id and failures
                // are only logged.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            // InsertShape has already pasted, selected and centered the map when it returns true.
            if (InsertShape(puImage, assembly) == false)
                return false;

            Shape mapShape;
            // If SlideManager does not report one group shape, the method stops with false, but
            // the pasted map stays on the slide.
            if (SlideManager.Instance.HasOneGroupShape(out mapShape) == false)
                return false;

            CreateMapTitleShape(mapShape, puImage.Description);
            MapHelper.Instance.EditMapDesign();
            NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.FileNameWithoutExtension), Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT));
            // The temp-folder hook runs only on the success path; the early returns above skip it.
            OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();

            return true;
        }

        /// <summary>
        /// Puts a transparent, borderless 50-point title bar at the map's original top-left and
        /// moves the map down by 50. For example, a map at Top 100 ends with the title over 100–150
        /// and the map starting at 150. The title, the storage shape and the map are then grouped,
        /// and the map settings are written to the group's alt text.
        /// </summary>
        private static void CreateMapTitleShape(Shape mapShape, string mapDescription)
        {
            // The position is captured before the map is moved, because the title must take the
            // map's original place.
            var mapLeft = mapShape.Left;
            var mapTop = mapShape.Top;

            var titleShape1 = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, mapLeft,
                            mapTop, mapShape.Width, 50);
            titleShape1.RemoveShapeEffects();
            titleShape1.Fill.Visible = MsoTriState.msoFalse;
            titleShape1.Line.Visible = MsoTriState.msoFalse;
            titleShape1.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
            titleShape1.TextFrame2.TextRange.Font.Size = 15;
            titleShape1.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
            titleShape1.TextFrame2.TextRange.Text = mapDescription;
            titleShape1.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BLACK_COLOR);
            titleShape1.Name = "POWER_USER_DATA_MAP_TITLE";

            mapShape.Left = mapLeft;
            mapShape.Top = mapTop + 50;

            // The group is built from the active window selection, so all three shapes must be
            // selected at that point. Select(true) on the title starts the selection, and the
            // later Select(false) calls add the storage shape and the map.
            titleShape1.Select(true);
            CreateStorageShape(mapShape);
            mapShape.Select(false);

            var mapGroup = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            mapGroup.Name = "POWER_USER_DATA_MAP";

            mapGroup.Select(true);

            var mapsGroup = new MapsGroup(PuMapHelper.GetRangeName())
            {
                GradientColor = "#D9D9D9",
                IsGrandientColor = true
            };
            // The serialized MapsGroup, with its range name and gray gradient, is kept in
            // AlternativeText so the settings travel with the grouped shape.
            mapGroup.AlternativeText = mapsGroup.Serialize();
            mapGroup.LockAspectRatio = MsoTriState.msoTrue;
        }

        //This shape is use as a storage location for map information, such as named range, gradient color and others.
        private static void CreateStorageShape(Shape mapShape)
        {
            // Zero width and height at the map's top-left, so it takes no visible space.
            // Select(false) adds it to the selection that is about to be grouped.
            var storageShape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, mapShape.Left,
                mapShape.Top, 0, 0);
            storageShape.Name = "POWER_USER_DATA_MAP_STORAGE";
            storageShape.Select(false);
        }

        public override bool InsertChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            // Same insertion path as maps, without the title, grouping or design step.
            if (InsertShape(puImage, assembly) == false)
                return false;
            
            OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
            return true;
        }

        /// <summary>
        /// Unpacks the embedded .pptx, opens and saves it, then finds the shape named by
        /// FileNameWithoutExtension. It copies that shape and pastes it into the user's slide
        /// through the clipboard. It returns false only when the shape is not found.
        /// </summary>
        private bool InsertShape(PuLibraryItemResource puImage, Assembly assembly)
        {
            string fileToInsert, file;
            // For "BellaLio", the embedded file name is built from the folder alone. For any
            // other namespace, the image file name is added as well.
            if (puImage.ExtensionNamespace == "BellaLio")
            {
                file = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + ".pptx";
                fileToInsert = EmbeddedResource.Instance.UnStreamPowerPointFile(assembly, file);
            }
            else
            {
                // Names are plain concatenation. For example, namespace "Ext", folder "Charts."
                // and file "Bar" give "Ext.Charts.Bar.pptx".
                file = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.FileNameWithoutExtension + ".pptx";
                fileToInsert = EmbeddedResource.Instance.UnStreamPowerPointFile(assembly, file);
            }

            var presentation = PresentationManager.Instance.Open(fileToInsert, false, false, false);
            ZaltaVan.Model.PuPresentationManager.Instance.SaveAs(presentation, fileToInsert, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTriStateMixed);
            Shape shapeToInsert = GetShape(presentation, puImage.FileNameWithoutExtension);
            if (shapeToInsert == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION));
                return false;
            }
            // The clipboard carries the shape from the opened file to the user's slide, and
            // InsertBasedOnClipboard performs the paste.
            shapeToInsert.Copy();
            InsertBasedOnClipboard();

            var shapes = SlideManager.Instance.GetSelectedShapes();
            // Only the first selected shape is adjusted, and its aspect ratio is locked only when
            // IsLocked reports it unlocked.
            if (shapes.Count > 0)
            {
                var currentShape = shapes[0];
                if (!currentShape.IsLocked())
                {
                    currentShape.LockAspectRatio = MsoTriState.msoTrue;
                }
                //We should always select and center the shape.
                currentShape.Select(true);
                ShapeManager.Instance.CenterSelectedShape();
            }

            
            // The source file is closed only after the paste, because the copy comes from it.
            ZaltaVan.Model.PuPresentationManager.Instance.Close(presentation, true);

            return true;
        }

        protected override void InsertAsDestinationTheme()
        {
            // The enabled and visible checks only log warnings; the paste command below runs
            // either way.
            var isEnabled = ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteDestinationTheme");
            if (!isEnabled)
            {
                LogHelper.Warning("PasteDestinationTheme mso is not enabled");
            }
            var isVisible = ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteDestinationTheme");
            if (!isVisible)
            {
                LogHelper.Warning("PasteDestinationTheme mso is not visible");
            }

            LogHelper.Information("Inserting as destination theme");
            // Office 2013 and later use the destination-theme paste command; older versions fall
            // back to a plain Paste.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office2013)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }
        }

        protected override void InsertWithSourceFormatting()
        {
            // As with the destination-theme paste, these checks only log and do not block the
            // command.
            var isEnabled = ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteSourceFormatting");
            if (!isEnabled)
            {
                LogHelper.Warning("PasteSourceFormatting mso is not enabled");
            }
            var isVisible = ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteSourceFormatting");
            if (!isVisible)
            {
                LogHelper.Warning("PasteSourceFormatting mso is not visible");
            }

            LogHelper.Information("Inserting with source formatting");
            // Source-formatting paste is used from Office 2013 onward; older versions fall back to
            // a plain Paste.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office2013)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }
        }

        public override bool InsertPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            // The active presentation must be saved first; if saving fails, nothing is inserted
            // and false is returned.
            if (TrySaveOfficeFile() == false)
            {
                LogHelper.Information("The presentation was not saved. We could not insert the shape icon '" + puImage.FileNameWithoutExtension + "'.");
                return false;
            }
            // The resource is chosen by the item's default vertical category, with spaces replaced
            // by underscores. For example, category "Business People" ends in
            // "Business_People.pptx".
            var file = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.DefaultVerticalCategory.Name.Replace(" ", "_") + ".pptx";
            var presentationFullName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
            // The presentation is looked up again by its full name; a null result stops the insert
            // with a notification.
            var presentation = PresentationManager.Instance.GetPresentation(presentationFullName);
            if (presentation == null)
            {
                NotificationManager.AddNotification(
                    new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_SELECTED_ICON_COULD_NOT_BE_INSERTED_INTO_PRESENTATION_X, presentationFullName), Translations.NOTIFICATION_TITLE_THE_SELECTED_ICON_COULD_NOT_BE_INSERTED_INTO_PRESENTATION_X));
                return false;
            }
            
            var slide = presentation.Slides[SlideManager.Instance.ActiveSlideIndex];
            var insertedShape = TryInsertIcons(puImage, file, libraryExtension, slide);
            if (insertedShape == null)
            {
                NotificationManager.AddNotification(
                    new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, puImage.FileNameWithoutExtension), Translations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION));
                return false;
            }
            // The pasted range is locked to its proportions and selected as the only selection.
            insertedShape.LockAspectRatio = MsoTriState.msoTrue;
            insertedShape.Select(true);

            LogHelper.Information("Inserting shape icon " + puImage.FileNameWithoutExtension);
            return true;
        }
        /// <summary>
        /// Opens the unpacked icon file, finds and optionally recolors the icon, and pastes it
        /// directly into userSlide. It returns the pasted range, or null when the icon is missing
        /// or any exception is caught.
        /// </summary>
        private ShapeRange TryInsertIcons(PuLibraryItemResource puImage, string embeddedFilePath, IPuLibraryExtension libraryExtension, Slide userSlide)
        {
            // Slide height comes from the active presentation and is used to center the icon
            // vertically.
            var userHeightSizeInPoints = ConstantsPpt.Instance.ActivePresentation.PageSetup.SlideHeight;
            string tempFile = EmbeddedResource.Instance.UnStreamPowerPointFile(libraryExtension.GetAssembly(), embeddedFilePath);
            Presentation presentation = null;

            // The outer catch handles failures while opening the file and shows a generic error
            // notification. The inner catch handles failures while finding, copying and placing
            // the icon and shows an icon-specific one. The finally runs on every path, including
            // the returns inside the try.
            try
            {
                presentation = PresentationManager.Instance.Open(tempFile, false, false, false);
                try
                {
                    var foundShape = GetShapeIcon(presentation, puImage);
                    if (foundShape == null)
                    {
                        LogHelper.Warning("The shape icon " + puImage.Description + " was not found.");
                        return null;
                    }
                    RecolorIconIfNeeded(puImage, libraryExtension.CanRecolorIcons, foundShape);
                    foundShape.Copy();
                    var shapeRange = userSlide.Shapes.Paste();
                    shapeRange.Left = 0;
                    // Left edge, vertically centered. For example, a slide height of 540 and an
                    // icon height of 100 give a Top of 220.
                    shapeRange.Top = (userHeightSizeInPoints - shapeRange.Height) / 2.0f;
                    if (libraryExtension.CanResizeIcon)
                    {
                        // Resizing runs after the position is set and uses the extension's
                        // InsertFactor.
                        SlideManager.Instance.ResizeIconShape(shapeRange, libraryExtension.InsertFactor);
                    }

                    shapeRange.Visible = MsoTriState.msoTrue;
                    return shapeRange;

                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_TRYING_TO_INSERT_THE_X_ICON, puImage.Description),
                        Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_TRYING_TO_INSERT_THE_X_ICON));
                }
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }
            finally
            {
                ZaltaVan.Model.PuPresentationManager.Instance.Close(presentation, false);
            }

            // Reached only after a caught exception, once the source file has been closed.
            return null;
        }

        public override bool InsertPexelsImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            // The image insert is delegated to SlideManager, and true is returned without checking
            // the outcome.
            SlideManager.Instance.InsertImage(puImage, format);
            return true;
        }

        public override bool InsertIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            // Icons and pictures share SlideManager.InsertImage; isIcon and canRecolorIcon tell
            // them apart.
            SlideManager.Instance.InsertImage(puImage, isIcon: true, canRecolorIcon: canRecolorIcons, insertFactor);
            return true;
        }

        public override bool InsertPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, isIcon: false, canRecolorIcon: false, insertFactor);
            return true;
        }

        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            // PowerPoint offers only the Background Pexels format category.
            return [new(PexelPhotoFormat.Background)];
        }
    }
}
