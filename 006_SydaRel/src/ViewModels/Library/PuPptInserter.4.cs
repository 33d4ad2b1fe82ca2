/*
 * Implements the library inserter for PowerPoint: it reports which library features apply and
 * opens the library pane. It inserts maps and charts by extracting an embedded .pptx to a temp
 * file, copying one shape from it and pasting it through the clipboard. It pastes extension icons
 * straight onto the active slide, and inserts template slides from a file. Pictures go through
 * SlideHelper.InsertImage. The constructor sets the fields that all members share, and most public
 * insert methods record a feature-usage key only after the insertion step has run.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;
using SydaRel.Model.Actions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Languages;
using SydaRel.Model.Library;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Templates;
using SydaRel.Views.Library.Tombstones;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using Point = System.Drawing.Point;
using PuTranslations = PuTranslations.Properties.Translations;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using ZaltaVan.Model.Maps;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    internal partial class PuPptInserter : OfficeInserter, IPptInserter
    {
        /// <summary>
        /// All four fields are read from the same service provider. The single InsertMyTemplates
        /// instance is passed to every InsertTemplatesView and is also used by
        /// SaveSlidesInMyTemplates.
        /// </summary>
        public PuPptInserter(IPuServiceProvider serviceProvider)
        {
            _serviceProviderPpt = serviceProvider;
            _insertMyTemplates = new InsertMyTemplates(_serviceProviderPpt);
            _messenger = serviceProvider.GetService<IMessenger>();
            _userSettingsManagerPpt = _serviceProviderPpt.GetService<IUserSettingsManagerPpt>();
        }

        /// <summary>
        /// These capability flags enable templates and charts and disable the Word and Excel
        /// template paths.
        /// </summary>
        public override bool IsWord => false;
        public override bool IsExcel => false;
        public override bool IsPowerPoint => true;
        public override LibraryType DefaultLibrary => LibraryType.TemplatesLibrary;
        public override bool CanInsertExcelTemplates => false;
        public override bool CanInsertWordTemplates => false;
        public override bool CanInsertTemplates => true;
        public override bool CanInsertCharts => true;
        /// <summary>
        /// This is evaluated on every read, so the answer follows the current server state.
        /// </summary>
        public override bool CanInsertTombstones => ServerManager.Instance.HasSharedTombstonesLibraries;

        /// <summary>
        /// The pane is always asked to open (true) on the requested library.
        /// </summary>
        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType, _serviceProviderPpt);
        }

        /// <summary>
        /// InsertExtensionPuDesignIcon requires this save to succeed before it inserts anything.
        /// </summary>
        public override bool TrySaveOfficeFile()
        {
            return PresentationHelper.TrySavePresentation();
        }

        public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(IPresentationPpt sourcePresentation, SlideRange slideRange)
        {
            return _insertMyTemplates.SaveSlidesInMyTemplates(sourcePresentation, slideRange);
        }

        /// <summary>
        /// Each read builds a new view. Every template view shares the one _insertMyTemplates
        /// instance and the messenger.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new InsertTemplatesView(_serviceProviderPpt, _insertMyTemplates, _messenger);
        public override LibraryUserControl TombstonesLibraryUserControl => new InsertTombstonesView(_userSettingsManagerPpt, _messenger);

        /// <summary>
        /// The feature key is recorded only if ExecuteMso did not throw. Any exception is logged
        /// through Error and swallowed, so callers never see a failure.
        /// </summary>
        public override void InsertPictureFromComputer()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE_POWER_POINT);
                FeatureUsageHelper.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        /// <summary>
        /// This follows the same pattern as InsertPictureFromComputer, but runs the built-in
        /// clip-art command and records the Bing key.
        /// </summary>
        public override void InsertPictureFromBing()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageHelper.Update("PPT.LIBRARY.BING_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        /// <summary>
        /// Returns false if the shape insertion fails or if the slide does not yield a single group
        /// shape. In both cases no title, editor, notification or cleanup happens.
        /// </summary>
        public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (InsertShape(puImage, assembly))
            {
                if (!SlideHelper.HasOneGroupShape(out Shape mapShape))
                {
                    return false;
                }

                // The title and group are built before EditMapDesign runs, and CreateMapTitleShape
                // leaves the new group selected.
                CreateMapTitleShape(mapShape, puImage.Description);
                ActionsPpt.EditMapDesign(_serviceProviderPpt);
                NotificationManager.AddNotification(new LeftPositionNotification(
                    string.Format(PuTranslations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description),
                    PuTranslations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT,
                    NotificationType.Success));
                // The temp folder is emptied only after InsertShape has saved and closed the temp
                // presentation.
                ApplicationPaths.CleanTempFolder();
                FeatureUsageHelper.Update("PPT.LIBRARY.MAPS.INSERT");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds a 50-point-high title box along the map's top edge, as wide as the map, then moves
        /// the map down by 50 points. For example, a map at Left 100, Top 80, Width 400 gets a
        /// title at (100, 80) sized 400 by 50, and the map moves to Top 130. The title, storage and
        /// map shapes are then selected together and grouped.
        /// </summary>
        private static void CreateMapTitleShape(Shape mapShape, string mapDescription)
        {
            float mapTitleSlideLeft = mapShape.Left;
            float mapTitleSlideTop = mapShape.Top;
            // The position is captured before the map moves, so the title takes the map's original
            // top-left corner.
            Shape mapTitleShape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, mapTitleSlideLeft, mapTitleSlideTop, mapShape.Width, 50);

            mapTitleShape.RemoveShapeEffects();
            // With the fill and line hidden, only the bold 15-point centred black text shows.
            mapTitleShape.Fill.Visible = MsoTriState.msoFalse;
            mapTitleShape.Line.Visible = MsoTriState.msoFalse;
            mapTitleShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
            mapTitleShape.TextFrame2.TextRange.Font.Size = 15;
            mapTitleShape.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
            mapTitleShape.TextFrame2.TextRange.Characters[-1, -1].Text = mapDescription;
            mapTitleShape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
            // Fixed names mark the title, storage and group shapes inside the map group.
            mapTitleShape.Name = "POWER_USER_DATA_MAP_TITLE";
            mapShape.Left = mapTitleSlideLeft;
            mapShape.Top = mapTitleSlideTop + 50;
            // Select(true) replaces the current selection. The storage and map shapes are then
            // added with Select(false), so Group below acts on exactly these three shapes.
            mapTitleShape.Select(true);
            // This runs after the map has moved, so the storage shape sits at the map's new
            // top-left corner.
            CreateStorageShape(mapShape);
            mapShape.Select(false);

            // Group works on the active window's selection, so the three selections above must
            // happen in this order and nothing else may be selected in between.
            Shape mapShapeGroup = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            mapShapeGroup.Name = "POWER_USER_DATA_MAP";
            mapShapeGroup.Select(true);
            // The gradient is stored as an HTML colour string. RGB(217, 217, 217) becomes
            // "#D9D9D9".
            var mapsGroup = new MapsGroup(PuMapHelper.GetRangeName())
            {
                GradientColor = ColorTranslator.ToHtml(Color.FromArgb(217, 217, 217)),
                IsGrandientColor = true
            };
            // The serialized map settings are stored in the group's alternative text, so they stay
            // with the shape inside the presentation.
            mapShapeGroup.AlternativeText = mapsGroup.Serialize();
            mapShapeGroup.LockAspectRatio = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Adds a zero-size rectangle at the map's position and adds it to the current selection,
        /// so it ends up inside the map group.
        /// </summary>
        private static void CreateStorageShape(Shape mapShape)
        {
            Shape mapStorageShape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0, 0);
            mapStorageShape.Name = "POWER_USER_DATA_MAP_STORAGE";
            mapStorageShape.Select(false);
        }

        /// <summary>
        /// Uses the same insertion as maps but does no post-processing. It cleans the temp folder
        /// and records the chart key only on success.
        /// </summary>
        public override bool InsertChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (InsertShape(puImage, assembly))
            {
                ApplicationPaths.CleanTempFolder();
                FeatureUsageHelper.Update("PPT.LIBRARY.CHARTS.INSERT");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the embedded resource name from the item's namespace and folder. With namespace
        /// "Ns", folder "Folder" and item "Item", a "BellaLio" item reads "Ns.Folder.pptx" and any
        /// other reads "Ns.FolderItem.pptx".
        /// </summary>
        private bool InsertShape(PuLibraryItemResource puImage, Assembly assembly)
        {
            string namespaceResource = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}";
            // Files from the "BellaLio" namespace are one .pptx per content folder, so the
            // item's file name is not part of the resource name; other namespaces embed one .pptx
            // per item, named after it.
            string embeddedFileName = puImage.ExtensionNamespace == "BellaLio"
                ? $"{namespaceResource}.pptx"
                : $"{namespaceResource}{puImage.FileNameWithoutExtension}.pptx";
            // The resource is written to a temp file, opened with three false flags, and saved
            // back to the same path before the shape is looked up.
            var tempFilePath = EmbeddedResource.Instance.UnStreamPowerPointFile(assembly, embeddedFileName);
            var presentationShapes = PresentationHelper.Open(tempFilePath, false, false, false);
            presentationShapes.SaveAs(tempFilePath);
            // The shape is looked up by the item's file name without extension.
            Shape shapeToInsert = GetShape(presentationShapes, puImage.FileNameWithoutExtension);

            // If the shape is missing, an error notification is shown and false is returned before
            // any clipboard work.
            if (shapeToInsert == null)
            {
                NotificationManager.AddNotification(new Notification(PuTranslations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, PuTranslations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, NotificationType.Error));
                return false;
            }

            // The shape is copied from the temp presentation and pasted through the inherited
            // clipboard insertion. The code then treats the resulting selection as the pasted
            // content.
            shapeToInsert.Copy();
            InsertBasedOnClipboard();
            List<IOfficeShape> selectedShapes = SlideHelper.GetSelectedShapes();

            // Only the first selected shape is adjusted. If nothing is selected after the paste,
            // this step is skipped and the method still returns true.
            if (selectedShapes.Count > 0)
            {
                var shape = selectedShapes[0];

                // Locked shapes keep their current aspect-ratio setting.
                if (!shape.IsLocked())
                {
                    shape.LockAspectRatio = MsoTriState.msoTrue;
                }

                shape.Select();
                ShapeHelper.CenterSelectedShape();
            }

            // The temp presentation is saved and closed only after the paste, because the copied
            // shape came from it.
            presentationShapes.Save();
            presentationShapes.Close();

            return true;
        }

        /// <summary>
        /// The enabled and visible checks only log warnings, and the paste runs either way. Office
        /// 2013 or later uses PasteDestinationTheme; earlier versions use plain Paste. The
        /// comparison relies on the integer order of the OfficeVersion values.
        /// </summary>
        protected override void InsertAsDestinationTheme()
        {
            if (!ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteDestinationTheme"))
            {
                LogHelper.Warning("PasteDestinationTheme mso is not enabled");
            }

            if (!ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteDestinationTheme"))
            {
                LogHelper.Warning("PasteDestinationTheme mso is not visible");
            }

            LogHelper.Information("Inserting as destination theme");

            if ((int) OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= (int) OfficeVersion.Office2013)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
                return;
            }

            ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
        }

        /// <summary>
        /// Unlike the destination-theme paste, a disabled or hidden PasteSourceFormatting command
        /// falls back to InsertAsDestinationTheme. So the result may be a destination-theme paste,
        /// or a plain Paste before Office 2013.
        /// </summary>
        protected override void InsertWithSourceFormatting()
        {
            if (!ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteSourceFormatting"))
            {
                LogHelper.Warning("PasteSourceFormatting mso is not enabled");
                InsertAsDestinationTheme();
                return;
            }

            if (!ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteSourceFormatting"))
            {
                LogHelper.Warning("PasteSourceFormatting mso is not visible");
                InsertAsDestinationTheme();
                return;
            }

            LogHelper.Information("Inserting with source formatting");

            if ((int) OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= (int) OfficeVersion.Office2013)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
                return;
            }

            ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
        }

        /// <summary>
        /// Inserts exactly one slide, number slideIndexToInsert from the template file, after the
        /// last selected slide; GetLastSlideIndex also receives the active slide index. If the
        /// insert point is 3, the new slide becomes slide 4 and is then adjusted and selected.
        /// </summary>
        public void InsertTemplate(string templateFilePath, int slideIndexToInsert, bool isPowerUserExtension)
        {
            var insertAfterSlideIndex = ConstantsPpt.Instance.Application.ActiveWindow.Selection.GetLastSlideIndex(SlideHelper.ActiveSlideIndex);
            var presentationShapes = ConstantsPpt.Instance.Application.ActivePresentation;
            // The language is read from the slide the user was on before insertion, so the new
            // slide takes that language.
            var msoLanguageId = LanguageManager.GetLanguage(ConstantsPpt.Instance.ActiveSlide);
            // Passing the same start and end index inserts a single slide. InsertFromFile returns
            // the number of slides it inserted, and 0 is treated as failure by throwing.
            int insertedSlideFirstIndex = presentationShapes.Slides.InsertFromFile(templateFilePath, insertAfterSlideIndex, slideIndexToInsert, slideIndexToInsert);
            if (insertedSlideFirstIndex == 0)
            {
                throw new Exception(PuTranslations.FAILED_TO_INSERT_THE_SELECTED_TEMPLATE_SLIDE_IN_THE_CURRENT_PRESENTATION_FOR_AN_UNKNOWN_REASON);
            }

            var insertedSlide = presentationShapes.Slides[insertAfterSlideIndex + 1];
            AfterTemplateInsertion(insertedSlide, isPowerUserExtension, msoLanguageId);
            insertedSlide.Select();

            // The template's theme is applied last, after language, layout and notes handling, and
            // only when the source-formatting setting is on.
            if (UserSettingsManagerPu.Instance.ShouldInsertWithSourceFormatting)
            {
                presentationShapes.Slides[insertAfterSlideIndex + 1].ApplyTheme(templateFilePath);
            }
        }

        /// <summary>
        /// Sets the layout, applies the language captured before insertion, and handles commercial
        /// slide notes according to isPowerUserExtension and the PowerPoint user settings.
        /// </summary>
        private void AfterTemplateInsertion(Slide insertedSlide, bool isPowerUserExtension, MsoLanguageID msoLanguageId)
        {
            insertedSlide.SetTemplateCustomLayoutIfNeeded();
            insertedSlide.SetSlideLanguage(msoLanguageId);
            insertedSlide.SetCommercialSlideNotesOnTemplateIfNeeded(isPowerUserExtension, _userSettingsManagerPpt);
        }

        /// <summary>
        /// Requires a successful save first. If the save fails, it logs and returns false without a
        /// notification.
        /// </summary>
        public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            if (!TrySaveOfficeFile())
            {
                LogHelper.Information($"The presentation was not saved. We could not insert the shape icon '{puImage.FileNameWithoutExtension}'.");
                return false;
            }

            // The icon file name joins the namespace, a dot, the folder and the default category
            // name with spaces replaced by underscores. For example, "Ns", "Folder" and "Line Art"
            // give "Ns.FolderLine_Art.pptx".
            string iconName = string.Concat(puImage.ExtensionNamespace, ".", puImage.ContentFolderAddIn
                , puImage.DefaultVerticalCategory.Name.Replace(@" ", "_"), ".pptx");
            Slide activeSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[SlideHelper.ActiveSlideIndex];
            ShapeRange pastedShapes = TryInsertIcons(puImage, iconName, libraryExtension, activeSlide);

            // A null result covers a file that failed to open, an icon that was not found, or an
            // exception during the paste.
            if (pastedShapes == null)
            {

                NotificationManager.AddNotification(new Notification(string.Format(PuTranslations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, puImage.FileNameWithoutExtension),
                    PuTranslations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, NotificationType.Error));
                return false;
            }

            // The pasted icons keep their proportions and replace the current selection.
            pastedShapes.LockAspectRatio = MsoTriState.msoTrue;
            pastedShapes.Select(true);
            LogHelper.Information($"Inserting shape icon {puImage.FileNameWithoutExtension}");
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT");

            return true;
        }

        /// <summary>
        /// Opens the extension's icon presentation from a temp copy, finds and optionally recolours
        /// the icon, and pastes it straight into the given slide instead of using the clipboard
        /// insertion path.
        /// </summary>
        private ShapeRange TryInsertIcons(PuLibraryItemResource puImage, string embeddedFilePath, IPuLibraryExtension libraryExtension, Slide userSlide)
        {
            // The slide height is taken from the active presentation before the icon file is
            // opened.
            float presentationSlideHeight = ConstantsPpt.Instance.ActivePresentation.SlideHeight;
            string tempFilePath = EmbeddedResource.Instance.UnStreamPowerPointFile(libraryExtension.GetAssembly(), embeddedFilePath);
            IPresentationPpt iconPresentation = PresentationHelper.Open(tempFilePath, false, false, false);

            // If the file failed to open, null is returned here, before the try block, so there is
            // nothing to close.
            if (iconPresentation == null)
            {
                return null;
            }

            try
            {
                Shape shapeIcon = GetShapeIcon(iconPresentation, puImage);

                if (shapeIcon == null)
                {
                    LogHelper.Warning($"The shape icon {puImage.Description} was not found.");
                    return null;
                }

                RecolorIconIfNeeded(puImage, libraryExtension.CanRecolorIcons, shapeIcon);
                shapeIcon.Copy();

                ShapeRange pastedShapes = userSlide.Shapes.Paste();
                pastedShapes.Left = 0;
                // The icon is placed at the left edge and centred vertically. With a slide 540
                // high and a pasted height of 100, Top becomes 220. Resizing afterwards can change
                // the height without moving Top again.
                pastedShapes.Top = (presentationSlideHeight - pastedShapes.Height) / 2;

                if (libraryExtension.CanResizeIcon)
                {
                    SlideHelper.ResizeIconShape(pastedShapes, libraryExtension.InsertFactor);
                }

                pastedShapes.Visible = MsoTriState.msoTrue;

                return pastedShapes;
            }
            catch (Exception ex)
            {
                ex.Error();
            }
            finally
            {
                iconPresentation.Close();
            }

            return null;
        }

        /// <summary>
        /// The image methods below all delegate to SlideHelper.InsertImage with the active
        /// presentation and slide, and return true whatever it does. They differ only in the
        /// arguments passed and the feature key recorded.
        /// </summary>
        public override bool InsertPexelsImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, format);
            FeatureUsageHelper.Update("PPT.LIBRARY.PEXELS_IMAGES.INSERT");
            return true;
        }

        public override bool InsertUnsplashImage(PuLibraryItemResource puImage, PuUnsplashPhotoFormat format)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, format);
            FeatureUsageHelper.Update("PPT.LIBRARY.UNSPLASH_IMAGES.INSERT");
            return true;
        }

        public override bool InsertFreepikImage(PuLibraryItemResource puImage)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage);
            FeatureUsageHelper.Update("PPT.LIBRARY.FREEPIK_IMAGES.INSERT");
            return true;
        }

        /// <summary>
        /// Picture variants pass false for both flags; icon and logo variants pass true and the
        /// caller's recolour setting.
        /// </summary>
        public override bool InsertPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, false, false, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.EXTENSION_PICTURES.INSERT");
            return true;
        }

        public override bool InsertExtensionIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT");
            return true;
        }

        /// <summary>
        /// Matches InsertExtensionIcon except for the recorded feature key.
        /// </summary>
        public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.SHARED_FOLDER.INSERT");
            return true;
        }

        public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.CONFIGURED.INSERT");
            return true;
        }

        public override bool InsertLogoDevLogo(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.LOGO_DEV_LOGOS.INSERT");
            return true;
        }

        /// <summary>
        /// Records the same key as InsertPictureFromComputer, so both local picture routes count
        /// together.
        /// </summary>
        public override bool InsertLocalPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, false, false, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT");
            return true;
        }

        /// <summary>
        /// A new list is built on each call, offering only the landscape PowerPoint format.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            return new List<PexelsPhotoFormatCategory>()
            {
                new PexelsPhotoFormatCategory(PexelPhotoFormat.LandscapePpt)
            };
        }

        /// <summary>
        /// Like the Pexels list, this offers only the landscape PowerPoint format and is newly
        /// built each time.
        /// </summary>
        public override List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
        {
            return new List<UnsplashPhotoFormatCategory>()
            {
                new UnsplashPhotoFormatCategory(PuUnsplashPhotoFormat.LandscapePpt)
            };
        }
    }
}
