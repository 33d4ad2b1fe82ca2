/*
 * Implements the PowerPoint side of the Office library inserter. It reports which library features
 * are available, opens library panes and places library items into the active presentation. Maps
 * and charts are extracted from an embedded .pptx into a temporary file, and the shape named after
 * the item is copied and pasted through the inherited clipboard insertion, then centered. A map is
 * then grouped with a title rectangle and a zero-size storage shape, and the group's alternative
 * text carries serialized map settings. Templates are inserted one slide at a time after the
 * current selection; design icons are copied from embedded decks; pictures and other icons go
 * through SlideHelper.InsertImage.
 */
using ZaltaVan.Model.Images;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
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
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using SelectionExtension = SydaRel.Model.Helpers.Extensions.SelectionExtension;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    /// <summary>
    /// PowerPoint implementation of OfficeInserter and IPptInserter; its map, chart and icon paths
    /// all work on the active window's selection and the clipboard, so their steps must run in the
    /// shown order.
    /// </summary>
    class PuPptInserter : OfficeInserter, IPptInserter
    {
        /// <summary>
        /// Name given to the 50-point title rectangle that CreateMapTitleShape places above an
        /// inserted map.
        /// </summary>
        private const string MAP_TITLE_SHAPE_NAME = "POWER_USER_DATA_MAP_TITLE";
        /// <summary>
        /// Name given to the group that combines the title, the storage shape and the map.
        /// </summary>
        private const string MAP_GROUP_NAME = "POWER_USER_DATA_MAP";
        /// <summary>
        /// Name given to the zero-size rectangle that CreateStorageShape adds at the map's
        /// position.
        /// </summary>
        private const string MAP_STORAGE_SHAPE_NAME = "POWER_USER_DATA_MAP_STORAGE";

        private readonly IPuServiceProvider _serviceProviderPpt;
        private readonly InsertMyTemplates _insertMyTemplates;
        private readonly IMessenger _messenger;
        private readonly IUserSettingsManagerPpt _userSettingsManagerPpt;

        /// <summary>
        /// Resolves the messenger and the PowerPoint settings manager once; the template helper
        /// receives the same service provider.
        /// </summary>
        public PuPptInserter(IPuServiceProvider serviceProvider) 
        {
            _serviceProviderPpt = serviceProvider;
            _insertMyTemplates = new InsertMyTemplates(_serviceProviderPpt);
            _messenger = serviceProvider.GetService<IMessenger>();
            _userSettingsManagerPpt = _serviceProviderPpt.GetService<IUserSettingsManagerPpt>();
        }

        #region Abstracts

        public override bool IsWord => false;
        public override bool IsExcel => false;
        public override bool IsPowerPoint => true;

        public override LibraryType DefaultLibrary => LibraryType.Templates;

        #endregion // Abstracts

        #region Methods

        public override bool CanInsertExcelTemplates => false;

        public override bool CanInsertWordTemplates => false;

        public override bool CanInsertTemplates => true;

        public override bool CanInsertCharts => true;

        /// <summary>
        /// Evaluated on each read, so availability follows whatever ServerManager reports at that
        /// moment.
        /// </summary>
        public override bool CanInsertTombstones => ServerManager.Instance.HasSharedTombstonesLibraries;

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType, _serviceProviderPpt);
        }

        public override bool TrySaveOfficeFile()
        {
            return PresentationHelper.TrySavePresentation();
        }

        /// <summary>
        /// Passes straight through to the InsertMyTemplates instance that the templates view also
        /// receives.
        /// </summary>
        public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(IPresentationPpt sourcePresentation, SlideRange slideRange)
        {
            return _insertMyTemplates.SaveSlidesInMyTemplates(sourcePresentation, slideRange);
        }

        /// <summary>
        /// Each read builds a new view instance, sharing this inserter's template helper and
        /// messenger.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl =>
            new InsertTemplatesView(_serviceProviderPpt, _insertMyTemplates, _messenger);

        public override LibraryUserControl TombstonesLibraryUserControl =>
            new InsertTombstonesView(_userSettingsManagerPpt, _messenger);

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Runs the inherited insert-from-file command constant; the usage counter is only
                // updated when the command does not throw, and any error is logged rather than
                // rethrown.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE_POWER_POINT);
                FeatureUsageHelper.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT", 1);
            }
            catch (Exception error)
            {
                LogHelper.Error(error);
            }
        }

        public override void InsertPictureFromBing()
        {
            try
            {
                // Same pattern as the local picture command: open the built-in dialog, count
                // usage, log failures.
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageHelper.Update("PPT.LIBRARY.BING_PICTURES.INSERT", 1);
            }
            catch (Exception error)
            {
                LogHelper.Error(error);
            }
        }

        /// <summary>
        /// Inserts the map deck's shape, then expects the slide to hold a single group shape; if
        /// SlideHelper.HasOneGroupShape reports false the method returns false, skipping the title,
        /// the temp cleanup and the usage counter.
        /// </summary>
        public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (InsertShape(puImage, assembly))
            {
                if (!SlideHelper.HasOneGroupShape(out Shape mapShape))
                {
                    return false;
                }

                // CreateMapTitleShape ends by leaving the new map group selected, and the map
                // design editor is opened right after that.
                CreateMapTitleShape(mapShape, puImage.Description);
                ActionsPpt.EditMapDesign(_serviceProviderPpt);

                NotificationManager.AddNotification(new LeftPositionNotification(
                    string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description),
                    Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT));

                // InsertShape unstreamed the embedded deck into the temporary folder, so it is
                // cleared once the map is fully built.
                ApplicationPaths.CleanTempFolder();

                FeatureUsageHelper.Update("PPT.LIBRARY.MAPS.INSERT", 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the map group: a transparent, borderless, bold 15-point centered title above the
        /// map, a storage rectangle, and the map itself, grouped and tagged with serialized
        /// MapsGroup data.
        /// </summary>
        private static void CreateMapTitleShape(Shape mapShape, string mapDescription)
        {
            // Creation and configuration of the shape for which the title will be placed

            var mapLeftPosition = mapShape.Left;
            var mapTopPosition = mapShape.Top;

            // The title uses the map's original top-left corner and width, with a fixed 50-point
            // height.
            var mapTitleShape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle,
                mapLeftPosition, mapTopPosition, mapShape.Width, 50f);

            mapTitleShape.RemoveShapeEffects();

            mapTitleShape.Fill.Visible = MsoTriState.msoFalse; // transparent

            mapTitleShape.Line.Visible = MsoTriState.msoFalse; 

            mapTitleShape.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;

            mapTitleShape.TextFrame2.TextRange.Font.Size = 15;

            mapTitleShape.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;

            // The description goes into the title's text, with the font settings above already
            // applied to the range.
            mapTitleShape.TextFrame2.TextRange.get_Characters().Text = mapDescription;

            mapTitleShape.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
            mapTitleShape.Name = MAP_TITLE_SHAPE_NAME;


            // The map is pushed down by the title height; for a map at Top 80 the title spans 80
            // to 130 and the map moves to Top 130, while Left keeps its captured value.
            mapShape.Left = mapLeftPosition;
            mapShape.Top = mapTopPosition + 50;

            // Select(true) replaces the selection with the title alone, so the grouped range
            // starts from a known state.
            mapTitleShape.Select(true);

            // Map shape is not selected because of this method is not compatible with groups

            CreateStorageShape(mapShape);

            // Group creation

            mapShape.Select(false);

            // At this point the selection holds the title, then the storage shape and the map,
            // which were each added with Select(false), and all of them are grouped together.
            var selection = ConstantsPpt.Instance.Application.ActiveWindow.Selection;
            var group = selection.ShapeRange.Group();
            group.Name = MAP_GROUP_NAME;

            group.Select(true);

            // The range name comes from PuMapHelper, and a light grey gradient is set as the
            // initial map colouring.
            var mapsGroup = new MapsGroup(
                PuMapHelper.GetRangeName())
            {
                GradientColor = "#D9D9D9",
                IsGrandientColor = true
            };

            // The serialized settings are stored on the group's alternative text so they stay with
            // the shape inside the presentation.
            group.AlternativeText = mapsGroup.Serialize();
            group.LockAspectRatio = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Adds a rectangle with zero width and height at the map's top-left corner, named so it
        /// can be located inside the group.
        /// </summary>
        private static void CreateStorageShape(Shape mapShape)
        {
            var storageShape = SlideHelper.AddShape(MsoAutoShapeType.msoShapeRectangle,
                mapShape.Left, mapShape.Top, 0, 0);

            storageShape.Name = MAP_STORAGE_SHAPE_NAME;

            // Select(false) appends this shape to the current selection, which already holds the
            // title.
            storageShape.Select(false);
        }

        /// <summary>
        /// Charts use the same embedded-deck path as maps but need no post-processing beyond temp
        /// cleanup and usage counting.
        /// </summary>
        public override bool InsertChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (InsertShape(puImage, assembly))
            {
                ApplicationPaths.CleanTempFolder();

                FeatureUsageHelper.Update("PPT.LIBRARY.CHARTS.INSERT", 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the shape named after the item from its embedded deck onto the current slide,
        /// then selects and centers the first pasted shape; returns false only when that shape is
        /// not found in the deck.
        /// </summary>
        private bool InsertShape(PuLibraryItemResource puImage, Assembly assembly)
        {
            // Clears the existing selection so it does not remain in place when the selection is
            // read after the paste.
            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();

            // The resource name is the namespace, a dot, the content folder, the file name and
            // ".pptx", concatenated with no separator between folder and file name; for example,
            // "Ext", "Charts." and "Bar" give "Ext.Charts.Bar.pptx".
            var embeddedFilePath = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.FileNameWithoutExtension + ".pptx";
            var temporaryFile = EmbeddedResourceHelper.UnStreamFile(assembly, embeddedFilePath);
            var openFile = PresentationHelper.Open(temporaryFile, false, false, false);
            try
            {
                var shape = GetShape(openFile, puImage.FileNameWithoutExtension);
                // The finally block still saves and closes the temporary deck on this early
                // return.
                if (shape == null)
                {
                    NotificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION,
                        Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION));
                    return false;
                }

                // The shape goes to the clipboard and is pasted through the inherited
                // InsertBasedOnClipboard.
                shape.Copy();

                InsertBasedOnClipboard();

                var shapes = SlideHelper.GetSelectedShapes();

                // When nothing is selected after the paste, no locking or centering happens, yet
                // the method still returns true.
                if (shapes.Count > 0)
                {
                    var firstShape = shapes[0];
                    // Locked shapes keep their aspect-ratio setting; otherwise it is locked so
                    // later resizing keeps proportions.
                    if (!firstShape.IsLocked())
                    {
                        firstShape.LockAspectRatio = MsoTriState.msoTrue;

                    }

                    // Selecting only the first shape makes CenterSelectedShape act on it alone.
                    firstShape.Select(true);

                    ShapeHelper.CenterSelectedShape();
                }
            }
            finally
            {
                // Runs on every exit from the try block, including the not-found return.
                openFile.Save();
                openFile.Close();
            }
            return true;
        }

        /// <summary>
        /// Pastes using the destination theme; failed enabled or visible checks are only logged,
        /// and the command is still executed.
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

            // Office 2010 and later use the PasteDestinationTheme command; older versions fall
            // back to a plain Paste.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersions.Office2010)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }
        }

        /// <summary>
        /// Pastes keeping the source formatting; if that command is disabled or hidden, it falls
        /// back to InsertAsDestinationTheme instead of attempting it.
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

            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersions.Office2010)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }
        }

        /// <summary>
        /// Inserts one slide from the template file right after the last selected slide, or after
        /// the active slide when no slide is selected. For example, a last selected slide of 3 and
        /// slideIndexToInsert 5 copy template slide 5 into position 4.
        /// </summary>
        public void InsertTemplate(string templateFilePath, int slideIndexToInsert, bool isPowerUserExtension)
        {
            var slideIndex = ConstantsPpt.Instance.Application.ActiveWindow.Selection.GetLastSlideIndex(
                SlideHelper.ActiveSlideIndex);
            var presentation = ConstantsPpt.Instance.Application.ActivePresentation;

            // The language is read from the active slide before insertion so the new slide can be
            // given the same language.
            var msoLanguageId = LanguageManager.GetLanguage(ConstantsPpt.Instance.ActiveSlide);

            // Passing slideIndexToInsert as both start and end limits the insertion to a single
            // template slide.
            var newSlideCount = presentation.Slides.InsertFromFile(templateFilePath, slideIndex, slideIndexToInsert,
                slideIndexToInsert);

            // A count of zero means nothing was inserted; it surfaces as an exception carrying a
            // translated message.
            if (newSlideCount == 0)
            {
                throw new Exception(Translations.FAILED_TO_INSERT_THE_SELECTED_TEMPLATE_SLIDE_IN_THE_CURRENT_PRESENTATION_FOR_AN_UNKNOWN_REASON);
            }
            var newSlide = presentation.Slides[slideIndex + 1];
            AfterTemplateInsertion(newSlide, isPowerUserExtension, msoLanguageId);    
            newSlide.Select();

            if (UserSettingsManagerPu.Instance.ShouldInsertWithSourceFormatting)
            {
                // Applying the template file's theme to the new slide is how the source-formatting
                // setting is honoured for templates.
                presentation.Slides[slideIndex + 1].ApplyTheme(templateFilePath);
            }
        }

        /// <summary>
        /// Post-processes an inserted template slide: its custom layout if needed, the captured
        /// language, then the commercial notes, in that order.
        /// </summary>
        private void AfterTemplateInsertion(Slide insertedSlide, 
            bool isPowerUserExtension,
            MsoLanguageID msoLanguageId)
        {
            SlideInsertionHelper.SetTemplateCustomLayoutIfNeeded(insertedSlide);
            SlideInsertionHelper.SetSlideLanguage(insertedSlide, msoLanguageId);
            SlideInsertionHelper.SetCommercialSlideNotesOnTemplateIfNeeded(insertedSlide, isPowerUserExtension, _userSettingsManagerPpt);
        }

        #region Extension PuDesigns Icons

        /// <summary>
        /// Requires the presentation to be saved first; if saving fails it returns false, logging
        /// but showing no notification.
        /// </summary>
        public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            if (!TrySaveOfficeFile())
            {
                LogHelper.Information($"The presentation was not saved. We could not insert the shape icon '{puImage.FileNameWithoutExtension}'.");
                return false;
            }

            // Each category has its own deck; spaces in the category name become underscores, so
            // "Business People" resolves to a resource ending in "Business_People.pptx".
            var embeddedFileName =
                puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.DefaultVerticalCategory.Name.Replace(" ", "_") + ".pptx";

            // Icons are pasted onto the slide at the active index, not onto a selection.
            var activeSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[SlideHelper.ActiveSlideIndex];

            var icons = TryInsertIcons(puImage, embeddedFileName, libraryExtension, activeSlide);
            if (icons == null)
            {
                NotificationManager.AddNotification(
                    new Notification(
                        string.Format(Translations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, puImage.FileNameWithoutExtension),
                        Translations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION));
                return false;
            }

            // TryInsertIcons returned the pasted range, so locking and selecting apply to all of
            // its shapes.
            icons.LockAspectRatio = MsoTriState.msoTrue;
            icons.Select(true);

            LogHelper.Information($"Inserting shape icon {puImage.FileNameWithoutExtension}");
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT", 1);
            return true;
        }

        /// <summary>
        /// Returns the pasted icon range, or null when the deck cannot be opened, the icon is not
        /// found, or any step throws; the exception is logged, not rethrown.
        /// </summary>
        private ShapeRange TryInsertIcons(PuLibraryItemResource puImage, string embeddedFilePath, IPuLibraryExtension libraryExtension, Slide userSlide)
        {
            // The slide height is read from the user's presentation before the copy deck is
            // opened.
            var slideHeight = ConstantsPpt.Instance.ActivePresentation.SlideHeight;

            var temporaryFile = EmbeddedResourceHelper.UnStreamFile(libraryExtension.GetAssembly(), embeddedFilePath);

            var copyPresentation = PresentationHelper.Open(temporaryFile, false, false, false);
            if (copyPresentation is null)
            {
                return null;
            }

            try
            {
                var shapes = GetShapeIcon(copyPresentation, puImage);
                if (shapes == null)
                {
                    LogHelper.Warning($"The shape icon {puImage.Description} was not found.");
                    return null;
                }

                // The CanRecolorIcons flag is applied to the shapes in the copy deck before they
                // are copied.
                RecolorIconIfNeeded(puImage, libraryExtension.CanRecolorIcons, shapes);

                // Places the icon at the left edge, vertically centered; with a slide height of
                // 540 and an icon height of 100, Top is 220. Resizing happens after this, so
                // centering uses the pre-resize height.
                var insertedIcons = CopyAndPasteShape(shapes, userSlide);
                insertedIcons.Left = 0;
                insertedIcons.Top = (slideHeight - insertedIcons.Height) / 2;

                if (libraryExtension.CanResizeIcon)
                {
                    SlideHelper.ResizeIconShape(insertedIcons, libraryExtension.InsertFactor);
                }

                insertedIcons.Visible = MsoTriState.msoTrue;

                return insertedIcons;
            }
            catch (Exception error)
            {
                LogHelper.Error(error);
            }
            finally
            {
                // The copy deck is closed without saving.
                copyPresentation.Close();
            }
            return null;
        }

        /// <summary>
        /// Pastes a shape onto the given slide, retrying once after a COMException by copying again
        /// and pumping messages; a second failure propagates to the caller.
        /// </summary>
        private static ShapeRange CopyAndPasteShape(Shape shapeToCopy, Slide destination)
        {
            shapeToCopy.Copy();
            try
            {
                return destination.Shapes.Paste();
            }
            catch (COMException)
            {
                shapeToCopy.Copy();

                // we need to let Office process the clipboard update
                System.Windows.Forms.Application.DoEvents();

                return destination.Shapes.Paste();
            }
        }

        #endregion // Extension PuDesigns Icons

        /// <summary>
        /// The image insertion methods below all delegate to SlideHelper.InsertImage on the active
        /// slide, each with its own usage key. Pexels and Unsplash pass the chosen format, Freepik
        /// passes none, and pictures pass false for both flags together with the insert factor.
        /// </summary>
        public override bool InsertPexelsImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, format);
            FeatureUsageHelper.Update("PPT.LIBRARY.PEXELS_IMAGES.INSERT", 1);
            return true;
        }

        public override bool InsertUnsplashImage(PuLibraryItemResource puImage, PuUnsplashPhotoFormat format)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide,
                puImage, format);
            FeatureUsageHelper.Update("PPT.LIBRARY.UNSPLASH_IMAGES.INSERT", 1);
            return true;
        }

        public override bool InsertFreepikImage(PuLibraryItemResource puImage)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage);
            FeatureUsageHelper.Update("PPT.LIBRARY.FREEPIK_IMAGES.INSERT", 1);
            return true;
        }

        public override bool InsertPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, false, false, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.EXTENSION_PICTURES.INSERT", 1);
            return true;
        }

        /// <summary>
        /// Icon variants pass true with the caller's recolor flag and insert factor; this one
        /// shares its usage key with InsertExtensionPuDesignIcon.
        /// </summary>
        public override bool InsertExtensionIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true,
                canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT", 1);
            return true;
        }

        public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true,
                canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.SHARED_FOLDER.INSERT", 1);
            return true;
        }

        public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true,
                canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.CONFIGURED.INSERT", 1);
            return true;
        }

        /// <summary>
        /// Logo insertion uses the same icon-style arguments as the icon methods above.
        /// </summary>
        public override bool InsertLogoDevLogo(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, true,
                canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.LOGO_DEV_LOGOS.INSERT", 1);
            return true;
        }


        public override bool InsertLocalPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.ActiveSlide, puImage, false, false, insertFactor);
            FeatureUsageHelper.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT", 1);
            return true;
        }

        #endregion // Methods

        /// <summary>
        /// Each call returns a new list holding only the CleanWide format.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            return new List<PexelsPhotoFormatCategory>()
            {
                new PexelsPhotoFormatCategory(PexelPhotoFormat.CleanWide)
            };
        }

        /// <summary>
        /// Mirrors the Pexels list: a new single-entry list with CleanWide.
        /// </summary>
        public override List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
        {
            return new List<UnsplashPhotoFormatCategory>()
            {
                new UnsplashPhotoFormatCategory(PuUnsplashPhotoFormat.CleanWide)
            };
        }
    }
}
