/*
 * Implements the Word side of the library inserter and reports Word as the host. Pictures and
 * icons are added to the active document as shapes, sized from a PuSize box times the insert
 * factor, and then selected. Maps and charts are copied out of a PowerPoint file unpacked from an
 * assembly resource, pasted into Word through the clipboard, and the presentation is closed
 * afterwards. A pasted map is then grouped with a title rectangle and a zero-size storage
 * rectangle, registered with IMapService and opened for design editing. Most paths record a
 * feature-usage key, and picture and icon failures become error notifications that return false.
 */
namespace CalreNix.ViewModels.Library
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using GalaSoft.MvvmLight.Messaging;
    using Model.Managers;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Word;
    using ZaltaVan.Model;
    using ZaltaVan.Model.COM;
    using ZaltaVan.Model.Enums;
    using ZaltaVan.Model.Interfaces;
    using ZaltaVan.Model.Interfaces.Services;
    using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
    using ZaltaVan.Model.Maps;
    using ZaltaVan.Model.Office;
    using ZaltaVan.ViewModels.Library;
    using ZaltaVan.ViewModels.Library.Pictures.Pexels;
    using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
    using ZaltaVan.Views.Library;
    using PuCommon.Model;
    using PuCommon.Model.Enums;
    using PuCommon.Model.FeatureUsages;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.IO;
    using PuCommon.Model.Notifications;
    using PuCommon.Model.Resources;
    using PuTranslations.Properties;
    using Model.Actions;
    using Model.Helpers;
    using Model.Library;
    using Model.Interfaces.Services;
    using Model.COM;
    using Views.Library;

    internal class PuWordInserter : OfficeInserter, IWordInserter
    {
        /// <summary>
        /// Keeps the provider for later service lookups and resolves the messenger once, at
        /// construction.
        /// </summary>
        public PuWordInserter(IPuServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _messenger = serviceProvider.GetService<IMessenger>();
        }

        #region Office Type

        public override bool IsWord => true;

        public override bool IsExcel => false;

        public override bool IsPowerPoint => false;

        /// <summary>
        /// Templates is the library reported as Word's default.
        /// </summary>
        public override LibraryType DefaultLibrary => LibraryType.Templates;

        #endregion Office Type

        #region Insertable

        /// <summary>
        /// Word templates are insertable, while the generic and Excel template flags are false.
        /// </summary>
        public override bool CanInsertExcelTemplates => false;
        public override bool CanInsertWordTemplates => true;
        public override bool CanInsertTemplates => false;

        public override bool CanInsertCharts => true;
        public override bool CanInsertTombstones => false;

        #endregion Insertable

        #region User control

        /// <summary>
        /// Each read builds a new InsertWordTemplatesView bound to the same service provider.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new InsertWordTemplatesView(_serviceProvider);

        #endregion User control


        #region UI

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            // Passes true, so the pane is opened and shows the requested library.
            ActionsWord.ToggleLibraryPane(true, libraryType, _serviceProvider);
        }

        #endregion UI

        #region Images

        /// <summary>
        /// Runs the built-in insert-picture-from-file command. Usage is recorded once ExecuteMso
        /// returns, and any exception is logged rather than shown to the user.
        /// </summary>
        public override void InsertPictureFromComputer()
        {
            try
            {
                ConstantsWord.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
                FeatureUsageHelper.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern, with the ClipArtInsertDialog command and the Bing usage key.
        /// </summary>
        public override void InsertPictureFromBing()
        {
            try
            {
                ConstantsWord.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageHelper.Update("WORD.LIBRARY.BING_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        #endregion

        #region Imports

        /// <summary>
        /// Runs the insert under a progress indicator titled INSERTING_MAP and returns true without
        /// checking what InsertMapImpl did.
        /// </summary>
        public override bool InsertMap(PuImage puImage, Assembly assembly)
        {
            ProgressManager.Start(Translations.INSERTING_MAP, () =>
            {
                InsertMapImpl(puImage, assembly);
            });

            return true;
        }

        /// <summary>
        /// InsertPptMapShape pastes the map and returns its areas, or null when the shape was
        /// missing from the presentation. The rest runs only when HasOneGroupShape returns true,
        /// and the shape it gives back is used as mapShape.
        /// </summary>
        private void InsertMapImpl(PuImage puImage, Assembly assembly)
        {
            List<PuMapArea> areas = InsertPptMapShape(puImage, assembly);

            if (areas == null || !ContextualShapesManager.Instance.HasOneGroupShape(out Shape mapShape))
            {
                return;
            }

            // Adds the title and storage shapes and groups them with the map; mapGroupShape is the
            // new outer group.
            MapsGroup mapGroup = CreateMapTitleShape(mapShape, puImage.Description, out Shape mapGroupShape);

            // The map is registered on the outer group, wrapped with the provider's
            // IOfficeUndoService rather than NoUndo, before its design editor opens.
            IMapService mapService = _serviceProvider.GetService<IMapService>();
            mapService.StoreNewMap(new WordShape(mapGroupShape, _serviceProvider.GetService<IOfficeUndoService>()), mapGroup, areas);
            mapService.EditMapDesign();

            NotificationManager.AddNotification(new LeftPositionNotification(
                string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description),
                Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT));

            // The temp folder is cleaned only after the map has been stored and the notification
            // queued.
            ApplicationPaths.CleanTempFolder();
            FeatureUsageHelper.Update("WORD.LIBRARY.MAPS.INSERT");
        }

        /// <summary>
        /// top holds the map's Left and left holds its Top, and they go in that order into
        /// AddShape's left and top. The 50-point-high title therefore lands at the map's old
        /// position with the map's width, and the map shifts down 50. For a map at Left 100, Top
        /// 200, the title sits at Top 200 and the map moves to Top 250.
        /// </summary>
        private static MapsGroup CreateMapTitleShape(Shape mapShape, string mapDescription, out Shape mapGroupShape)
        {
            float top = mapShape.Left;
            float left = mapShape.Top;

            float width = mapShape.Width;
            Shape titleShape = DocumentManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, top, left, width, 50);
            // With no fill and no outline, only the centred, bold, 15-point black text shows.
            titleShape.Fill.Visible = MsoTriState.msoFalse;
            titleShape.Line.Visible = MsoTriState.msoFalse;
            titleShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            titleShape.TextFrame.TextRange.Font.Size = 15;
            titleShape.TextFrame.TextRange.Font.Bold = -1;
            titleShape.TextFrame.TextRange.Text = mapDescription;
            titleShape.TextFrame.TextRange.Font.Color = WdColor.wdColorBlack;
            // The names mark the parts of the map group: title, storage and the group itself.
            titleShape.Name = "ZALTAVAN_DATA_MAP_TITLE";

            mapShape.Left = top;
            mapShape.Top = left + 50;

            // Shape.Select's argument is Word's Replace flag: true replaces the selection, false
            // adds to it. The title therefore starts a fresh selection, the storage shape and the
            // map are added, and Group below joins exactly these three. Changing the flags or
            // their order would pull other selected shapes into the group or leave a part out.
            object unselect = true;
            titleShape.Select(ref unselect);

            // Called after the map has moved, so the storage shape sits at the map's new top-left
            // corner.
            CreateStorageShape(mapShape);

            unselect = false;
            mapShape.Select(ref unselect);
            
            // The MapsGroup model takes its name from PuMapHelper.GetRangeName, gets a gradient
            // setting, and is returned for IMapService.StoreNewMap.
            MapsGroup mapGroup = new MapsGroup(PuMapHelper.GetRangeName());
            mapGroup.GradientColor = "#D9D9D9";
            mapGroup.IsGrandientColor = true;

            // Groups whatever the window selection holds, which here is the three shapes selected
            // above.
            mapGroupShape = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
            mapGroupShape.Name = "ZALTAVAN_DATA_MAP";


            // Selecting the group alone replaces the selection of its parts and leaves the new map
            // selected. Its aspect ratio is then locked so it scales without distortion.
            unselect = true;
            mapGroupShape.Select(ref unselect);

            mapGroupShape.LockAspectRatio = MsoTriState.msoTrue;
            
            return mapGroup;
        }

        /// <summary>
        /// A zero-size rectangle that takes no visible room; it is added to the current selection
        /// without replacing it.
        /// </summary>
        private static void CreateStorageShape(Shape mapShape)
        {
            Shape shape = DocumentManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0, 0);
            shape.Name = "ZALTAVAN_DATA_MAP_STORAGE";

            object unSelect = false;
            shape.Select(ref unSelect);
        }
       
        /// <summary>
        /// Same progress wrapper as InsertMap; chart usage is recorded inside the action once
        /// InsertPptChartShape returns normally.
        /// </summary>
        public override bool InsertChart(PuImage puImage, Assembly assembly)
        {
            ProgressManager.Start(Translations.INSERTING_CHART, () =>
            {
                InsertPptChartShape(puImage, assembly);
                FeatureUsageHelper.Update("WORD.LIBRARY.CHARTS.INSERT");

            });

            return true;
        }

        /// <summary>
        /// The shape is copied to the clipboard before its areas are read and before its COM
        /// reference is released, and InsertBasedOnClipboard then pastes it into Word. Returns null
        /// when the shape is missing, and the finally block still runs on that return.
        /// </summary>
        protected List<PuMapArea> InsertPptMapShape(PuImage puImage, Assembly assembly)
        {
             IApplicationPpt pptApp = null;
             IPresentationPpt presentation = null;
            List<PuMapArea> areas;
            try
            {
                Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy = GetPptShape( out pptApp, out presentation, puImage, assembly);
                if (shapeToCopy == null)
                {
                    return null;
                }


                // put shape in clipboard
                shapeToCopy.Copy();

                areas = GetAreasWithPptShape(shapeToCopy, true);


                ComHelpers.ReleaseComObject(shapeToCopy);

                // paste
                InsertBasedOnClipboard();
            }
            finally
            {
                // Closes the read-only presentation, and quits PowerPoint only when no
                // presentation is left open, so a PowerPoint session holding other files keeps
                // running. Both locals start null, so this also works when GetPptShape throws
                // before setting them.
                presentation?.Close();

                if (pptApp != null && pptApp.PresentationsCount == 0)
                {
                    pptApp.Quit();
                }
            }

            return areas;
        }
        
        /// <summary>
        /// Same flow as InsertPptMapShape, without reading map areas.
        /// </summary>
        protected void InsertPptChartShape(PuImage puImage, Assembly assembly)
        {
            IApplicationPpt pptApp = null;
            IPresentationPpt presentation = null;
            try { 
                Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy = GetPptShape(out pptApp, out presentation, puImage, assembly);
                if (shapeToCopy == null)
                {
                    return;
                }

                // put shape in clipboard
                shapeToCopy.Copy();

                ComHelpers.ReleaseComObject(shapeToCopy);

                // paste
                InsertBasedOnClipboard();
            }
            finally
            {
                presentation?.Close();

                if (pptApp != null && pptApp.PresentationsCount == 0)
                {
                    pptApp.Quit();
                }
            }
        }

        protected Microsoft.Office.Interop.PowerPoint.Shape GetPptShape(out IApplicationPpt pptApp, out IPresentationPpt presentation, PuImage puImage, Assembly assembly)
        {
            // No separator is added between ContentFolderAddIn and the file name, so any dot there
            // must come from ContentFolderAddIn; e.g. "A.B", "Maps." and "France" give
            // "A.B.Maps.France.pptx".
            string resourceFilePath = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.FileNameWithoutExtension + ".pptx";
            // The manager is disposed right after GetOrCreateApplicationPpt returns, so its scope
            // covers only getting the PowerPoint application.
            using (var manager = new OfficeWithNoAddInManager(OfficeApplication.PowerPoint)) {

                pptApp = OfficeApplicationHandlerFactory.GetOrCreateApplicationPpt();
            }

            // The embedded resource is written out to a file, and that path is then opened
            // read-only, with no window and no UI.
            string file = EmbeddedResourceHelper.UnStreamFile(assembly, resourceFilePath);

            presentation = pptApp.OpenPresentation(file, Open_ReadOnly: true, Open_WithWindow: false, Open_WithUI: false);
            // The shape is looked up by the file name without extension. On a miss, pptApp and
            // presentation are already set, so the caller's finally block can still close them.
            Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy = GetShape(presentation, puImage.FileNameWithoutExtension);

            if (shapeToCopy == null)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, NotificationType.Error));
                return null;
            }

            return shapeToCopy;
        }

        public override bool InsertExtensionPuDesignIcon(PuImage puImage, IPuLibraryExtension libraryExtension)
        {
            // Usage is recorded only when the inherited insert reports success.
            bool result = InsertPuDesignIconImpl(puImage, libraryExtension);
            if (result)
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");
            }

            return result;
        }

        /// <summary>
        /// Pastes the clipboard at Word's current selection.
        /// </summary>
        protected override void InsertAsDestinationTheme()
        {
            ConstantsWord.Instance.Application.Selection.Paste();
        }

        /// <summary>
        /// Both paste modes behave the same in Word, since this delegates to the destination-theme
        /// paste.
        /// </summary>
        protected override void InsertWithSourceFormatting()
        {
            InsertAsDestinationTheme();
        }

        private List<PuMapArea> GetAreasWithPptShape(Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy, bool randomizeValue)
        {
            return _serviceProvider.GetService<IMapService>().GetAreasWithPptShape(shapeToCopy, true);
        }

        /// <summary>
        /// Inserts at factor 1 and records usage only on success; the Unsplash and Freepik methods
        /// below follow the same pattern.
        /// </summary>
        public override bool InsertPexelsImage(PuImage puImage, PexelPhotoFormat format)
        {
            if (Insert(puImage, 1))
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.PEXELS_IMAGES.INSERT");

                return true;
            }

            return false;
        }


        public override bool InsertUnsplashImage(PuImage puImage, PuUnsplashPhotoFormat format)
        {
            if (Insert(puImage, 1))
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.UNSPLASH_IMAGES.INSERT");

                return true;
            }

            return false;
        }

        public override bool InsertFreepikImage(PuImage puImage)
        {
            if (Insert(puImage, 1))
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.FREEPIK_IMAGES.INSERT");

                return true;
            }

            return false;
        }

        /// <summary>
        /// Usage is recorded before the insert, whatever its result; the icon, logo and
        /// local-picture methods below do the same.
        /// </summary>
        public override bool InsertPicture(PuImage puImage, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.EXTENSION_PICTURES.INSERT");

            return Insert(puImage, insertFactor);
        }

        public override bool InsertExtensionIcon(PuImage puImage, bool canRecolorIcons, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");

            return InsertIcon(puImage, insertFactor);
        }

        public override bool InsertLocalSharedFolderIcon(PuImage puImage, bool canRecolorIcons, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.SHARED_FOLDER.INSERT");

            return InsertIcon(puImage, insertFactor);
        }

        public override bool InsertLocalConfiguredIcon(PuImage puImage, bool canRecolorIcons, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.CONFIGURED.INSERT");

            return InsertIcon(puImage, insertFactor);
        }

        public override bool InsertLogoDevLogo(PuImage puImage, bool canRecolorIcons, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.LOGO_DEV_LOGOS.INSERT");

            return InsertIcon(puImage, insertFactor);
        }
        

        public override bool InsertLocalPicture(PuImage puImage, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");

            return Insert(puImage, insertFactor);
        }

        private static bool InsertIcon(PuImage puImage, float insertFactor)
        {
            try
            {
                // The 60 by 60 box is passed to SetPreviewSize along with the picture's size as
                // Word inserted it. The resulting PuSize width and height, times insertFactor,
                // become the shape size; if PuSize ends at 60 by 40, a factor of 1.5 gives 90 by
                // 60.
                PuSize puSize = new PuSize(60, 60);

                Shape shape = DocumentManager.Instance.AddPicture(puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, 0, 0);
                //unset from word conversion
                shape.Left = 0;
                shape.Top = 0;
                puSize.SetPreviewSize(shape.Width, shape.Height);
                shape.Width = puSize.Width * insertFactor;
                shape.Height = puSize.Height * insertFactor;

                // Tags the shape with the icon key and the style-1 value.
                shape.SetAlternativeTextKeyValue("ZALTAVAN_SHAPE_ICON", "ZALTAVAN_SHAPE_ICON_STYLE_1");
                // The aspect ratio is locked only after both sides are set, so setting Width did
                // not also change Height.
                shape.LockAspectRatio = MsoTriState.msoTrue;
                // Replacing the selection leaves the new icon as the only selected shape.
                object unselect = true;
                shape.Select(ref unselect);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure becomes an error notification and false; a shape added before the
                // failure stays in the document.
                NotificationManager.AddErrorNotification(ex);
                return false;
            }
        }

        private static bool Insert(PuImage puImage, float insertFactor)
        {
            try
            {
                // The image is loaded only for its pixel width and height, which are passed with
                // the page box to SetPreviewSize.
                System.Drawing.Image image = Helper.LoadImageFromPath(puImage.FilePath);
                // The box is page width minus left margin by page height minus top margin, with
                // each value truncated to int before subtracting. On a 612 by 792 point page with
                // 72-point margins it is 540 by 720, and the right and bottom margins are not
                // subtracted.
                PuSize puSize = new PuSize(
                    (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.PageWidth 
                            - (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.LeftMargin,

                    (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.PageHeight 
                             - (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.TopMargin);

                puSize.SetPreviewSize(image.Width, image.Height);
                // The scaled size goes to AddPicture directly, unlike InsertIcon, which resizes
                // after inserting.
                Shape shape = DocumentManager.Instance.AddPicture(puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, 0, 0, 
                    puSize.Width * insertFactor, puSize.Height * insertFactor);

                //unset from word conversion
                shape.Left = 0;
                shape.Top = 0;
                // Locked only after Word has applied both sizes, then the picture replaces the
                // selection.
                shape.LockAspectRatio = MsoTriState.msoTrue;

                object unselect = true;
                shape.Select(ref unselect);
                return true;
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
                return false;
            }
           
        }

        #endregion Imports

        /// <summary>
        /// Reports success without saving anything.
        /// </summary>
        public override bool TrySaveOfficeFile()
        {
            return true;
        }

        /// <summary>
        /// Opens the template as a visible, read-only document.
        /// </summary>
        public void OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            ConstantsWord.Instance.Application.OpenDocument(templateFilePath, ReadOnly: true, Visible: true);
        }

        /// <summary>
        /// Word has no specific Pexels formats, so an empty list, never null, is returned; the
        /// Unsplash method below does the same.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            List<PexelsPhotoFormatCategory> formatCategories = new List<PexelsPhotoFormatCategory>();
            return formatCategories;
        }


        public override List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
        {
            List<UnsplashPhotoFormatCategory> formatCategories = new List<UnsplashPhotoFormatCategory>();

            return formatCategories;
        }
    }
}
