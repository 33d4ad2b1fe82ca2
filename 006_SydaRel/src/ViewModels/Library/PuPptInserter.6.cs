/*
 * Inserts library content into PowerPoint and tells the shared library code what this host can do.
 * Maps and charts both go through InsertShape: it extracts a .pptx embedded in an assembly, opens
 * it, finds the shape named after the item, copies it, pastes it with the clipboard helper, then
 * centres it and closes the source presentation. Maps then get a title rectangle and a zero-size
 * storage rectangle, and all three are grouped, with serialized map settings kept in the group's
 * AlternativeText. Design icons are pasted straight into the active slide's Shapes collection by
 * TryInsertIcons, while pictures, logos and plain icons are handed to SlideManager.InsertImage.
 * Each successful insert records a feature-usage key.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Interfaces.Services;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Views.Library;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Managers;
using SydaRel.Views;
using SydaRel.Views.Library;
using SydaRel.Views.Library.Tombstones;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using PuGalleryResources.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    internal class PuPptInserter : OfficeInserter
    {
        /// <summary>
        /// Keeps the service provider for later use by the library pane, the templates view and the
        /// map design editor, and marks this inserter's library as PowerPoint.
        /// </summary>
        public PuPptInserter(IPuServiceProvider serviceProvider)
        {
            _serviceProviderPpt = serviceProvider;
            CurrentLibrary = LibraryType.PowerPoint;
        }

        /// <summary>
        /// Of the three host flags, only IsPowerPoint returns true.
        /// </summary>
        public override bool IsWord
        {
            get
            {
                return false;
            }
        }

        public override bool IsExcel
        {
            get
            {
                return false;
            }
        }

        public override bool IsPowerPoint
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Excel and Word templates are refused, while PowerPoint templates and charts are allowed.
        /// </summary>
        public override bool CanInsertExcelTemplates
        {
            get
            {
                return false;
            }
        }

        public override bool CanInsertWordTemplates
        {
            get
            {
                return false;
            }
        }

        public override bool CanInsertTemplates
        {
            get
            {
                return true;
            }
        }

        public override bool CanInsertCharts
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Read from the server manager on every access, so the answer follows the current set of
        /// shared tombstone libraries.
        /// </summary>
        public override bool CanInsertTombstones
        {
            get
            {
                return ServerManager.Instance.HasSharedTombstonesLibraries;
            }
        }

        /// <summary>
        /// Passes true together with the requested library type, so the pane is shown for that
        /// library.
        /// </summary>
        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType, _serviceProviderPpt);
        }

        /// <summary>
        /// InsertPuDesignIcon refuses to insert unless this returns true.
        /// </summary>
        public override bool TrySaveOfficeFile()
        {
            return PresentationManager.Instance.TrySavePresentation();
        }

        /// <summary>
        /// Each read builds a new view, so two reads give two separate controls.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl
        {
            get
            {
                return new InsertTemplatesView(_serviceProviderPpt);
            }
        }

        public override LibraryUserControl TombstonesLibraryUserControl
        {
            get
            {
                return new InsertTombstonesView();
            }
        }

        /// <summary>
        /// Runs PowerPoint's own insert-from-file command, so the user picks the file in
        /// PowerPoint's dialog. Usage is recorded only if the command doesn't throw, and exceptions
        /// are logged, not rethrown.
        /// </summary>
        public override void InsertPictureFromComputer()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE_POWER_POINT);
                FeatureUsageManager.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern as InsertPictureFromComputer, but with the clip art dialog command.
        /// </summary>
        public override void InsertPictureFromBing()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageManager.Update("PPT.LIBRARY.BING_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Succeeds only if the shape was pasted and the selection then holds exactly one group
        /// shape, which HasOneGroupShape returns through its out parameter. Otherwise it returns
        /// false with no title, editor or notification.
        /// </summary>
        public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (InsertShape(puImage, assembly))
            {
                Shape insertedShape;
                if (!SlideManager.Instance.HasOneGroupShape(out insertedShape))
                {
                    return false;
                }
                // The item's description becomes the text of the title placed above the map.
                CreateMapTitleShape(insertedShape, puImage.Description);
                ActionsPpt.EditMapDesign(_serviceProviderPpt);
                NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, ((PuFilePath)puImage).FileNameWithoutExtension), Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, NotificationType.OK, 7));
                // Called after the extracted resource file has been used, as InsertChart does.
                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
                FeatureUsageManager.Update("PPT.LIBRARY.MAPS.INSERT");
                return true;
            }
            return false;
        }

        /// <summary>
        /// The title is a rectangle 50 points high and as wide as the map, at the map's old
        /// top-left, and the map moves down by 50. For example, a 400-wide map at Left 100 and Top
        /// 80 gets a title at 100, 80 sized 400 by 50, and the map moves to Top 130.
        /// </summary>
        private static void CreateMapTitleShape(Shape mapShape, string mapDescription)
        {
            // The original position is saved first, because the map is moved after the title is
            // added.
            float num = mapShape.Left;
            float num2 = mapShape.Top;
            Shape shape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, num, num2, mapShape.Width, 50f);
            // Removing effects and hiding fill and line leaves only the text visible.
            shape.RemoveShapeEffects(true);
            shape.Fill.Visible = MsoTriState.msoFalse;
            shape.Line.Visible = MsoTriState.msoFalse;
            shape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
            shape.TextFrame2.TextRange.Font.Size = 15f;
            shape.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
            shape.TextFrame2.TextRange.Text = mapDescription;
            shape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BLACK_COLOR);
            shape.Name = "POWER_USER_DATA_MAP_TITLE";
            // Left is set back to the saved value, and Top moves down by exactly the title height.
            mapShape.Left = num;
            mapShape.Top = num2 + 50f;
            // Select(true) replaces the selection, and the Select(false) calls in
            // CreateStorageShape and on the map extend it. The selection therefore holds the
            // title, the storage shape and the map.
            shape.Select(true);
            CreateStorageShape(mapShape);
            mapShape.Select(false);
            // Group acts on whatever the active window has selected, so the Select calls above
            // decide what ends up in the group.
            Shape shape2 = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            shape2.Name = "POWER_USER_DATA_MAP";
            shape2.Select(true);
            // The map settings start with a grey gradient and are serialized into AlternativeText,
            // so they are stored on the grouped shape itself.
            MapsGroup mapsGroup = new MapsGroup(PuMapHelper.GetRangeName())
            {
                GradientColor = "#D9D9D9",
                IsGrandientColor = true
            };
            shape2.AlternativeText = mapsGroup.Serialize();
            shape2.LockAspectRatio = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Adds a zero-size rectangle at the map's top-left, recognisable only by its name.
        /// Select(false) adds it to the current selection without dropping the title.
        /// </summary>
        private static void CreateStorageShape(Shape mapShape)
        {
            Shape shape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0f, 0f);
            shape.Name = "POWER_USER_DATA_MAP_STORAGE";
            shape.Select(false);
        }

        /// <summary>
        /// Unlike InsertMap, this runs no group check after the paste, so any successful
        /// InsertShape counts as success.
        /// </summary>
        public override bool InsertChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (InsertShape(puImage, assembly))
            {
                OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
                FeatureUsageManager.Update("PPT.LIBRARY.CHARTS.INSERT");
                return true;
            }
            return false;
        }

        /// <summary>
        /// No separator is added between ContentFolderAddIn and the file name. For example,
        /// namespace "Ns", folder "Charts" and item "Bar" give "Ns.ChartsBar.pptx", while for
        /// "BellaLio" the same item gives "BellaLio.Charts.pptx".
        /// </summary>
        private bool InsertShape(PuLibraryItemResource puImage, Assembly assembly)
        {
            string embeddedFilePath;
            // Resources in the BellaLio namespace are stored as one .pptx per content folder.
            // Other namespaces store one .pptx per item, named after the item's file.
            if (puImage.ExtensionNamespace == "BellaLio")
            {
                embeddedFilePath = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}.pptx";
            }
            else
            {
                embeddedFilePath = string.Concat(new string[]
                {
                    puImage.ExtensionNamespace,
                    ".",
                    puImage.ContentFolderAddIn,
                    ((PuFilePath)puImage).FileNameWithoutExtension,
                    ".pptx"
                });
            }
            // The embedded resource is written out to a file whose path is returned. The opened
            // presentation is then saved back to that same path in the default format before the
            // shape is looked up.
            string text = EmbeddedResource.Instance.UnStreamPowerPointFile(assembly, embeddedFilePath);
            Presentation presentation = PresentationManager.Instance.Open(text, false, false, false);
            PuPresentationManager.Instance.SaveAs(presentation, text, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTriStateMixed);
            // The shape is looked up by the item's file name without extension, and a missing
            // shape ends with an error notification and false.
            Shape shape = GetShape(presentation, ((PuFilePath)puImage).FileNameWithoutExtension);
            if (shape == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, NotificationType.Error, 7));
                return false;
            }
            // After the paste, the first selected shape has its aspect ratio locked unless it is
            // locked, is selected on its own and is centred. If nothing is selected, these steps
            // are skipped.
            shape.Copy();
            InsertBasedOnClipboard();
            List<OfficeShape> selectedShapes = SlideManager.Instance.GetSelectedShapes();
            if (selectedShapes.Count > 0)
            {
                OfficeShape officeShape = selectedShapes[0];
                if (!officeShape.IsLocked())
                {
                    officeShape.LockAspectRatio = MsoTriState.msoTrue;
                }
                officeShape.Select(true);
                ShapeManager.Instance.CenterSelectedShape();
            }
            // The source presentation is closed only after the paste and positioning have run.
            PuPresentationManager.Instance.Close(presentation, true);
            return true;
        }

        /// <summary>
        /// The enabled and visible checks only log warnings, and the paste runs either way. Office
        /// 2013 and later use the destination-theme paste, older versions a plain Paste.
        /// </summary>
        protected override void InsertAsDestinationTheme()
        {
            bool enabledMso = ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteDestinationTheme");
            if (!enabledMso)
            {
                LogHelper.Warning("PasteDestinationTheme mso is not enabled");
            }
            bool visibleMso = ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteDestinationTheme");
            if (!visibleMso)
            {
                LogHelper.Warning("PasteDestinationTheme mso is not visible");
            }
            LogHelper.Information("Inserting as destination theme");
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.OfficeVersion2013)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }
        }

        /// <summary>
        /// If the source-formatting command is disabled or hidden, this falls back to
        /// InsertAsDestinationTheme, which itself pastes without checking further. Otherwise the
        /// same version split as there applies.
        /// </summary>
        protected override void InsertWithSourceFormatting()
        {
            bool enabledMso = ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteSourceFormatting");
            if (!enabledMso)
            {
                LogHelper.Warning("PasteSourceFormatting mso is not enabled");
                InsertAsDestinationTheme();
                return;
            }
            bool visibleMso = ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteSourceFormatting");
            if (!visibleMso)
            {
                LogHelper.Warning("PasteSourceFormatting mso is not visible");
                InsertAsDestinationTheme();
            }
            else
            {
                LogHelper.Information("Inserting with source formatting");
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.OfficeVersion2013)
                {
                    ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
                }
                else
                {
                    ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
                }
            }
        }

        /// <summary>
        /// The presentation must save first; an unsaved one is logged and refused. The icon is then
        /// placed on the presentation found by the active presentation's full name, at the slide
        /// manager's active slide index.
        /// </summary>
        public override bool InsertPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            if (!TrySaveOfficeFile())
            {
                LogHelper.Information("The presentation was not saved. We could not insert the shape icon '" + ((PuFilePath)puImage).FileNameWithoutExtension + "'.");
                return false;
            }

            // The category name has its spaces replaced by underscores. For example, namespace
            // "Ns", folder "Icons" and category "Line Art" give "Ns.IconsLine_Art.pptx".
            string embeddedFilePath = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}{puImage.DefaultVerticalCategory.Name.Replace(" ", "_")}.pptx";
            string fullName = ConstantsPpt.Instance.Application.ActivePresentation.FullName;
            Presentation presentation = PresentationManager.Instance.GetPresentation(fullName);
            if (presentation == null)
            {
                NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_SELECTED_ICON_COULD_NOT_BE_INSERTED_INTO_PRESENTATION_X, fullName), Translations.NOTIFICATION_TITLE_THE_SELECTED_ICON_COULD_NOT_BE_INSERTED_INTO_PRESENTATION_X, NotificationType.Error, 7));
                return false;
            }

            Slide userSlide = presentation.Slides[SlideManager.Instance.ActiveSlideIndex];
            // A null range covers a missing icon and any failure inside TryInsertIcons, and each
            // gets the same user notification here.
            ShapeRange inserted = TryInsertIcons(puImage, embeddedFilePath, libraryExtension, userSlide);
            if (inserted == null)
            {
                NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, ((PuFilePath)puImage).FileNameWithoutExtension), Translations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, NotificationType.Error, 7));
                return false;
            }
            inserted.LockAspectRatio = MsoTriState.msoTrue;
            inserted.Select(true);
            LogHelper.Information("Inserting shape icon " + ((PuFilePath)puImage).FileNameWithoutExtension);
            FeatureUsageManager.Update("PPT.LIBRARY.ICONS.INSERT");
            return true;
        }

        /// <summary>
        /// Returns the pasted range, or null if the icon is missing or anything fails. The inner
        /// catch reports errors after the file opened, using the icon's description, and the outer
        /// catch reports failures from extracting or opening it. The finally block closes the
        /// source presentation in every case, even when it is still null.
        /// </summary>
        private ShapeRange TryInsertIcons(PuLibraryItemResource puImage, string embeddedFilePath, IPuLibraryExtension libraryExtension, Slide userSlide)
        {
            // The slide height comes from the active presentation and is read before the icon file
            // is opened.
            float slideHeight = ConstantsPpt.Instance.ActivePresentation.PageSetup.SlideHeight;
            string text = EmbeddedResource.Instance.UnStreamPowerPointFile(libraryExtension.GetAssembly(), embeddedFilePath);
            Presentation presentation = null;
            try
            {
                presentation = PresentationManager.Instance.Open(text, false, false, false);
                try
                {
                    Shape shapeIcon = GetShapeIcon(presentation, puImage);
                    if (shapeIcon == null)
                    {
                        LogHelper.Warning("The shape icon " + puImage.Description + " was not found.");
                        return null;
                    }
                    RecolorIconIfNeeded(puImage, libraryExtension.CanRecolorIcons, shapeIcon);
                    shapeIcon.Copy();
                    // The icon is pasted directly into the target slide's Shapes collection rather
                    // than through the paste commands, so the pasted range is available here.
                    ShapeRange shapeRange = userSlide.Shapes.Paste();
                    shapeRange.Left = 0f;
                    // The icon sits at the left edge and is centred vertically. For example, a
                    // 540-point slide and a 100-point icon give Top 220. Resizing happens after
                    // this, so a resized icon may no longer be exactly centred.
                    shapeRange.Top = (slideHeight - shapeRange.Height) / 2f;
                    if (libraryExtension.CanResizeIcon)
                    {
                        SlideManager.Instance.ResizeIconShape(shapeRange, libraryExtension.InsertFactor);
                    }
                    shapeRange.Visible = MsoTriState.msoTrue;
                    return shapeRange;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_TRYING_TO_INSERT_THE_X_ICON, puImage.Description), Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_TRYING_TO_INSERT_THE_X_ICON, NotificationType.Error, 7));
                }
            }
            catch (Exception ex2)
            {
                NotificationManager.AddErrorNotification(ex2);
            }
            finally
            {
                PuPresentationManager.Instance.Close(presentation, false);
            }
            return null;
        }

        /// <summary>
        /// This and the three inserts below delegate to SlideManager.InsertImage and always return
        /// true. Icons and logos pass true and their recolor flag, while local pictures pass false
        /// for both.
        /// </summary>
        public override bool InsertPexelsImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            SlideManager.Instance.InsertImage(puImage, format);
            FeatureUsageManager.Update("PPT.LIBRARY.PEXELS_IMAGES.INSERT");
            return true;
        }

        public override bool InsertIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.ICONS.INSERT");
            return true;
        }

        public override bool InsertClearbitLogo(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.CLEARBIT_LOGOS.INSERT");
            return true;
        }

        public override bool InsertLocalPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, false, false, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT");
            return true;
        }

        /// <summary>
        /// Offers a single format category, Large.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            return new List<PexelsPhotoFormatCategory> { new PexelsPhotoFormatCategory(PexelPhotoFormat.Large) };
        }
    }
}
