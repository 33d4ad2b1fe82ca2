/*
 * Inserts library content into the active PowerPoint presentation and reports which library
 * features PowerPoint supports. Maps and charts take the same path through InsertShape: an
 * embedded .pptx is extracted to a file and opened, and the shape named after the item is copied
 * and pasted onto the current slide, where it is centered. Maps then get a title rectangle and an
 * empty storage rectangle and are grouped with them. The group carries serialized map settings in
 * its alternative text. Extension design icons are pasted straight onto the active slide, and
 * pictures and simple icons are handed to SlideManager.InsertImage; each successful path records a
 * feature-usage count.
 */
using ZaltaVan.Model.Images;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Views.Library;
using SydaRel.Model.Library;
using SydaRel.ViewModels.Library.Templates;
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Views.Library.Tombstones;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library
{
    internal class PuPptInserter : OfficeInserter, IPptInserter
    {
        #region Constructors

        /// <summary>
        /// Stores the service provider and builds one InsertMyTemplates from it. The same instance
        /// serves SaveSlidesInMyTemplates and every templates view, so all of them share its state.
        /// The current library starts as the corporate templates.
        /// </summary>
        public PuPptInserter(IPuServiceProvider serviceProvider) 
        {
            _serviceProviderPpt = serviceProvider;
            CurrentLibrary = LibraryType.CorporateTemplates;

            _insertMyTemplates = new InsertMyTemplates(_serviceProviderPpt);
        }

        #endregion
        
        #region Override Properties

        public override bool IsWord => false;

        public override bool IsExcel => false;

        public override bool IsPowerPoint => true;

        public override bool CanInsertExcelTemplates => false;

        public override bool CanInsertWordTemplates => false;

        public override bool CanInsertTemplates => true;

        public override bool CanInsertCharts => true;

        /// <summary>
        /// Evaluated on each read, so the answer follows the server manager's current shared
        /// tombstone libraries rather than a value fixed at construction.
        /// </summary>
        public override bool CanInsertTombstones => ServerManager.Instance.HasSharedTombstonesLibraries;

        #endregion Override Properties

        #region Override Methods
        
        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsPpt.ToggleLibraryPane(true, libraryType, _serviceProviderPpt);
        }

        public override bool TrySaveOfficeFile()
        {
            return PresentationManager.Instance.TrySavePresentation();
        }

        /// <summary>
        /// Delegates to the shared InsertMyTemplates instance, which is the same one handed to the
        /// templates view.
        /// </summary>
        public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(
            IPresentationPpt sourcePresentation,
            SlideRange slideRange)
        {
            return _insertMyTemplates.SaveSlidesInMyTemplates(sourcePresentation, slideRange);
        }

        /// <summary>
        /// Each read builds a new view, but every view receives the same InsertMyTemplates instance
        /// created in the constructor.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new InsertTemplatesView(_serviceProviderPpt, _insertMyTemplates);

        public override LibraryUserControl TombstonesLibraryUserControl => new InsertTombstonesView();

        /// <summary>
        /// Runs PowerPoint's built-in picture-from-file command. Any exception is logged and
        /// swallowed, so callers see no failure.
        /// </summary>
        public override void InsertPictureFromComputer()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE_POWER_POINT);

                // Reached only when ExecuteMso did not throw; an exception skips the usage count.
                FeatureUsageManager.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT", 1);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern as the local picture command, using the built-in clip-art dialog command
        /// and its own usage key.
        /// </summary>
        public override void InsertPictureFromBing()
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageManager.Update("PPT.LIBRARY.BING_PICTURES.INSERT", 1);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Returns false if InsertShape fails or if the slide manager does not report a single
        /// group shape afterwards. The map is then given its title and grouped before the design
        /// editor opens, so the editor works on the finished group.
        /// </summary>
        public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (!InsertShape(puImage, assembly))
            {
                return false;
            }

            Shape shape;

            if (!SlideManager.Instance.HasOneGroupShape(out shape))
            {
                return false;
            }
            
            CreateMapTitleShape(shape, puImage.Description);

            ActionsPpt.EditMapDesign(_serviceProviderPpt);
            
            NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description), Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, NotificationType.Info));

            OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();

            FeatureUsageManager.Update("PPT.LIBRARY.MAPS.INSERT", 1);

            return true;
        }

        /// <summary>
        /// Builds a 50-point-high title rectangle over the map's original top-left corner and moves
        /// the map down by 50 so the title sits above it. For example, a map at top 100 gets a
        /// title spanning 100 to 150, and the map moves to 150. Selection order matters here.
        /// text.Select() replaces the selection, then the storage shape and the map are added with
        /// Select(false), so Group() combines exactly these three shapes. Selecting the map earlier
        /// would be dropped by text.Select(). The group is named, given a gray gradient MapsGroup
        /// serialized into its alternative text, and has its aspect ratio locked.
        /// </summary>
        private static void CreateMapTitleShape(Shape mapShape, string mapDescription)
        {
            float left = mapShape.Left;
            float top = mapShape.Top;

            Shape text = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width, 50);
            text.RemoveShapeEffects(true);
            text.Fill.Visible = MsoTriState.msoFalse;
            text.Line.Visible = MsoTriState.msoFalse;
            text.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignCenter;
            text.TextFrame2.TextRange.Font.Size = 15;
            text.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
            text.TextFrame2.TextRange[-1, -1].Text = mapDescription;
            text.TextFrame.TextRange.Font.Color.SetColor(ColorHelper.BlackColor);
            text.Name = "ZALTAVAN_DATA_MAP_TITLE";

            // Left is written back unchanged. Only Top moves, by the height of the title
            // rectangle.
            mapShape.Left = left;
            mapShape.Top = top + 50;

            text.Select();

            // Runs after the map has moved, so the storage shape is placed at the map's new
            // top-left corner.
            CreateStorageShape(mapShape);

            mapShape.Select(false);

            Shape group = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            group.Name = "ZALTAVAN_DATA_MAP";
            group.Select();

            MapsGroup mapsGroup =
                new MapsGroup(PuMapHelper.GetRangeName())
                {
                    GradientColor = "#D9D9D9",
                    IsGrandientColor = true
                };

            group.AlternativeText = mapsGroup.Serialize();
            group.LockAspectRatio = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Adds a zero-size rectangle at the map's top-left corner and names it. Select(false)
        /// extends the current selection instead of replacing it, so this shape is included in the
        /// group that the caller creates next.
        /// </summary>
        private static void CreateStorageShape(Shape mapShape)
        {
            Shape storageShape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle,
                mapShape.Left,
                mapShape.Top,
                0,
                0);
            storageShape.Name = "ZALTAVAN_DATA_MAP_STORAGE";
            storageShape.Select(false);
        }

        /// <summary>
        /// Same insertion as a map but without the title, grouping or design editor. It returns
        /// false only when InsertShape does.
        /// </summary>
        public override bool InsertChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            if (!InsertShape(puImage, assembly))
            {
                return false;
            }
            
            OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();

            FeatureUsageManager.Update("PPT.LIBRARY.CHARTS.INSERT", 1);

            return true;
        }
        
        /// <summary>
        /// Builds the resource name from the item's fields. For the "BellaLio" namespace with
        /// folder "F" the result is "BellaLio.F.pptx", one file per folder. For other namespaces
        /// the file name is appended, so namespace "Ext", folder "F" and name "N" give
        /// "Ext.FN.pptx". In both cases the shape inside the file is found by the item's file name.
        /// </summary>
        private bool InsertShape(PuLibraryItemResource puImage, Assembly assembly)
        {
            //if the ExtensionNamespace is "BellaLio", we're loading the default icons and maps, which are under the namespace "BellaLio"
            string embeddedFilePath;
            if (puImage.ExtensionNamespace == "BellaLio")
            {
                embeddedFilePath = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + ".pptx";
            }
            else
            {
                embeddedFilePath = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.FileNameWithoutExtension + ".pptx";
            }

            // Extracts the embedded presentation from the given assembly to a file and returns its
            // path. The presentation is then opened from that path.
            string filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(assembly, embeddedFilePath);

            IPresentationPpt openedPresentaion = PresentationManager.Instance.Open(filePath, false, false, false);
            openedPresentaion.SaveAs(filePath);

            Shape shapeToCopy = GetShape(openedPresentaion, puImage.FileNameWithoutExtension);
            // No matching shape means a warning notification and a false result, and nothing is
            // pasted.
            if (shapeToCopy == null)
            {
                NotificationManager.AddNotification(
                    new Notification(Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION,
                        NotificationType.Warning));
                return false;
            }

            // The shape goes through the clipboard, and the base class's InsertBasedOnClipboard
            // puts it on the user's slide.
            shapeToCopy.Copy();
            InsertBasedOnClipboard();

            // Only the first selected shape is adjusted. Its aspect ratio is locked unless it
            // reports being locked already, and it is selected and centered. With an empty
            // selection this step is skipped, and the method still returns true.
            List<OfficeShape> ccShapes = SlideManager.Instance.GetSelectedShapes();
            if (ccShapes.Count > 0)
            {
                OfficeShape firstShape = ccShapes[0];
                if (!firstShape.IsLocked()) //Only lock if not already (for maps)
                {
                    firstShape.LockAspectRatio = MsoTriState.msoTrue;
                }
                firstShape.Select();
                ShapeManager.Instance.CenterSelectedShape();
            }

            // The source presentation is saved and closed only after the paste, because the copied
            // shape comes from it.
            openedPresentaion.Save();
            openedPresentaion.Close();

            return true;
        }
        
        /// <summary>
        /// The enabled and visible checks only log warnings and never stop the paste. Office 2013
        /// or later runs the destination-theme paste command; older versions fall back to a plain
        /// Paste.
        /// </summary>
        protected override void InsertAsDestinationTheme()
        {
            bool enabled =
                ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso(
                    "PasteDestinationTheme");
            if (!enabled)
            {
                LogHelper.Warning("PasteDestinationTheme mso is not enabled");
            }

            bool visible =
                ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso(
                    "PasteDestinationTheme");
            if (!visible)
            {
                LogHelper.Warning("PasteDestinationTheme mso is not visible");
            }
            LogHelper.Information("Inserting as destination theme");
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office2013)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }
        }
        
        /// <summary>
        /// Unlike the destination-theme variant, a disabled or hidden command is not just logged.
        /// It diverts to InsertAsDestinationTheme and returns.
        /// </summary>
        protected override void InsertWithSourceFormatting()
        {
            bool enabled =
                ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso(
                    "PasteSourceFormatting");
            if (!enabled)
            {
                LogHelper.Warning("PasteSourceFormatting mso is not enabled");
                //Workaround since the menu is not available for grouped objects
                InsertAsDestinationTheme();
                return;
            }

            bool visible =
                ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso(
                    "PasteSourceFormatting");
            if (!visible)
            {
                LogHelper.Warning("PasteSourceFormatting mso is not visible");
                //Workaround since the menu is not available for grouped objects
                InsertAsDestinationTheme();
                return;
            }

            LogHelper.Information("Inserting with source formatting");
            // Version split as in InsertAsDestinationTheme: only Office 2013 or later runs the
            // source-formatting command.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office2013)
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
            }
            else
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
            }
        }
        
        /// <summary>
        /// Resolves IMapService from the provider on each call and passes true as the second
        /// argument, whatever randomizeValue holds.
        /// </summary>
        protected override List<PuMapArea> GetAreasWithPptShape(Shape shapeToCopy, bool randomizeValue)
        {
            IMapService mapService = _serviceProviderPpt.GetService<IMapService>();
            return mapService.GetAreasWithPptShape(shapeToCopy, true);
        }
        
        /// <summary>
        /// Requires the active presentation to be saved first; if saving fails it logs and returns
        /// false before touching any file. Icons live in one .pptx per vertical category, with
        /// spaces in the category name replaced by underscores. For example, category "Business
        /// People" maps to "...Business_People.pptx". The icon is pasted onto the slide at the
        /// active slide index, then locked to its aspect ratio and selected.
        /// </summary>
        public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            if (!TrySaveOfficeFile())
            {
                LogHelper.Information(
                    $"The presentation was not saved. We could not insert the shape icon '{puImage.FileNameWithoutExtension}'.");
                return false;
            }

            string embeddedFilePath = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn +
                                      puImage.DefaultVerticalCategory.Name.Replace(" ", "_") + ".pptx";

            IPresentationPpt activePresentation = ConstantsPpt.Instance.Application.ActivePresentation;
            Slide userSlide = activePresentation.Slides[SlideManager.Instance.ActiveSlideIndex];

            ShapeRange insertedIcons = TryInsertIcons(puImage, embeddedFilePath, libraryExtension, userSlide);

            // A null result covers a missing icon, a paste error and a failure to open the file.
            // TryInsertIcons has already logged or notified for some of these cases, and this path
            // adds the "could not be inserted" warning.
            if (insertedIcons == null)
            {
                NotificationManager.AddNotification(new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                        puImage.FileNameWithoutExtension),
                    Translations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                    NotificationType.Warning));
                return false;
            }

            insertedIcons.LockAspectRatio = MsoTriState.msoTrue;
            insertedIcons.Select();

            LogHelper.Information($"Inserting shape icon {puImage.FileNameWithoutExtension}");
            FeatureUsageManager.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT", 1);

            return true;
        }

        /// <summary>
        /// Reads the slide height up front, then opens the extracted category presentation and
        /// pastes the icon directly into the given slide's shapes. The pasted range is placed at
        /// the left edge and centered vertically. For example, a 540-point slide and a 100-point
        /// icon give top (540 - 100) / 2 = 220. Resizing uses the extension's insert factor only
        /// when the extension allows it.
        /// </summary>
        private ShapeRange TryInsertIcons(PuLibraryItemResource puImage, string embeddedFilePath, IPuLibraryExtension libraryExtension, Slide userSlide)
        {
            float slideHeight = ConstantsPpt.Instance.ActivePresentation.SlideHeight;

            string filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(libraryExtension.GetAssembly(), embeddedFilePath);

            IPresentationPpt presentation = null;
            try
            {
                presentation = PresentationManager.Instance.Open(filePath, false, false, false);
                Shape iconShape = null;
                try
                {
                    iconShape = GetShapeIcon(presentation, puImage);
                    if (iconShape == null)
                    {
                        LogHelper.Warning($"The shape icon {puImage.Description} was not found.");
                        return null;
                    }

                    // Recoloring happens on the source shape before Copy, so the pasted copy
                    // carries the new colors.
                    RecolorIconIfNeeded(puImage, libraryExtension.CanRecolorIcons, iconShape);

                    iconShape.Copy();
                    ShapeRange insertedIconsShapeRange = userSlide.Shapes.Paste();
                    insertedIconsShapeRange.Left = 0;
                    insertedIconsShapeRange.Top = (slideHeight - insertedIconsShapeRange.Height) / 2;
                    
                    if (libraryExtension.CanResizeIcon)
                    {
                        SlideManager.Instance.ResizeIconShape(insertedIconsShapeRange, libraryExtension.InsertFactor);
                    }

                    insertedIconsShapeRange.Visible = MsoTriState.msoTrue;

                    return insertedIconsShapeRange;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);

                    NotificationManager.AddNotification(new Notification(
                        string.Format(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_WHILE_TRYING_TO_INSERT_THE_X_ICON,
                            puImage.Description),
                        Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_WHILE_TRYING_TO_INSERT_THE_X_ICON,
                        NotificationType.Warning));                    
                }
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                // Closes the source presentation on every path, including the early return when
                // the icon is missing. The null check covers an Open that threw before assignment.
                presentation?.Close();
            }

            return null;
        }

        /// <summary>
        /// Delegates to SlideManager.InsertImage with the requested format and always returns true.
        /// </summary>
        public override bool InsertPexelsImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            SlideManager.Instance.InsertImage(puImage, format);
            FeatureUsageManager.Update("PPT.LIBRARY.PEXELS_IMAGES.INSERT", 1);
            return true;
        }

        /// <summary>
        /// Picture variants pass false for both flags that the icon variants below set to true or
        /// forward as canRecolorIcons. All of them always return true and differ only in their
        /// usage key.
        /// </summary>
        public override bool InsertPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, false, false, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.EXTENSION_PICTURES.INSERT", 1);
            return true;
        }

        /// <summary>
        /// The icon variants share one call shape: true, the caller's recolor flag and the insert
        /// factor. Only the feature-usage key differs between them.
        /// </summary>
        public override bool InsertExtensionIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT", 1);
            return true;
        }

        public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.ICONS.SHARED_FOLDER.INSERT", 1);
            return true;
        }

        public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.ICONS.CONFIGURED.INSERT", 1);
            return true;
        }

        public override bool InsertClearbitLogo(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.CLEARBIT_LOGOS.INSERT", 1);
            return true;
        }

        public override bool InsertLocalPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            SlideManager.Instance.InsertImage(puImage, false, false, insertFactor);
            FeatureUsageManager.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT", 1);
            return true;
        }

        /// <summary>
        /// PowerPoint offers a single Pexels format category, the slide format.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            return new List<PexelsPhotoFormatCategory>()
            {
                new PexelsPhotoFormatCategory(PexelPhotoFormat.Slide)
            };
        }

        #endregion Override Methods
    }
}
