/*
 * Implements the library inserter for Excel: it reports which library features Excel supports and
 * inserts maps, charts, pictures and icons into the active workbook. Maps and charts come from
 * .xlsx resources embedded in an extension assembly, which are unpacked to a temporary file,
 * copied or handed on, and then deleted. Every picture and icon path goes through
 * InsertExcelImage, which adds the file to the worksheet and, for icons only, resizes, tags and
 * may recolor it. Insertions record a feature-usage key once they succeed. The map and chart paths
 * log exceptions and return false, while the image paths return true whenever InsertExcelImage
 * returns.
 */
using ZaltaVan.ViewModels.Library;
using ZaltaVan.Model.Images;
using System;
using ZalbeVik.Model.Interfaces.Services;
using ZaltaVan.Model.Excel;
using ZalbeVik.ViewModels.Library;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using Microsoft.Office.Interop.Excel;
using System.Linq;
using System.Reflection;
using ZalbeVik.Model.Helpers;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Model.Resources;
using Microsoft.Office.Core;
using PuCommon.Model.Enums;
using PuTranslations.Properties;
using PuCommon.Model.Notifications;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Library;
using ZaltaVan.Model.FeatureUsages;
using ZalbeVik.Model.Charts;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Maps;
using ZalbeVik.Model;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.Library;
using ZalbeVik.Views.Library;
using PuCommon.Model.Logging;
using PuCommon.Model.IO;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Notifications;

namespace ZalbeVik.ViewModels.Library
{
    internal partial class PuExcelInserter : OfficeInserter, IExcelInserter
    {
        /// <summary>
        /// Resolves IMapService for map work and is handed on to the library pane and the templates
        /// view.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Receives the path of each unpacked chart workbook from InsertChartWorksheet.
        /// </summary>
        private readonly IPuExtensionChartInserter _chartInserter;

        /// <summary>
        /// Name of Excel's built-in control that InsertPictureFromComputer runs through
        /// CommandBars.ExecuteMso.
        /// </summary>
        private const string PICTURE_INSERT_FROM_FILE = "PictureInsertFromFile";

        /// <summary>
        /// Both dependencies go through PuContract.RequiresNotNull before they are stored.
        /// </summary>
        public PuExcelInserter(IPuServiceProvider serviceProvider, IPuExtensionChartInserter chartInserter)
        {
            PuContract
                .RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
            PuContract
                .RequiresNotNull(PuContract.CheckParam(chartInserter, nameof(chartInserter)));

            _serviceProvider = serviceProvider;
            _chartInserter = chartInserter;
        }
        /// <summary>
        /// Host flags for Excel, with charts as the library shown by default.
        /// </summary>
        public override bool IsWord => false;
        public override bool IsExcel => true;
        public override bool IsPowerPoint => false;
        public override LibraryType DefaultLibrary => LibraryType.Charts;

        /// <summary>
        /// Only Excel templates and charts report true; generic templates, Word templates and
        /// tombstones report false.
        /// </summary>
        public override bool CanInsertExcelTemplates => true;
        public override bool CanInsertWordTemplates => false;
        public override bool CanInsertTemplates => false;
        public override bool CanInsertCharts => true;
        public override bool CanInsertTombstones => false;

        /// <summary>
        /// Expression-bodied, so every read of this property builds a new view.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new InsertExcelTemplatesView(_serviceProvider);

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            // The true argument asks ActionsExcel to show the pane at the requested library.
            ActionsExcel.ToggleLibraryPane(true, libraryType, _serviceProvider);
        }

        public override void InsertPictureFromComputer()
        {
            // Opens Excel's own insert-picture dialog; usage is recorded only if ExecuteMso
            // returns without throwing, and any exception is logged and swallowed.
            try
            {
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
                FeatureUsageHelper.Update("EXCEL.LIBRARY.LOCAL_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertPictureFromBing()
        {
            // Same pattern as InsertPictureFromComputer, but it runs the clip art dialog command
            // and records a different usage key.
            try
            {
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageHelper.Update("EXCEL.LIBRARY.BING_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }


        /// <summary>
        /// Copies the first sheet of an embedded map workbook in after currentWorksheet and returns
        /// the copy. The resource name joins ExtensionNamespace, ".", ContentFolderAddIn, the file
        /// name and ".xlsx", with no separator between folder and file name; for example "A", "B."
        /// and "C" give "A.B.C.xlsx".
        /// </summary>
        private Worksheet InsertExcelMapShape(PuLibraryItemResource puImage, Assembly assembly, Worksheet currentWorksheet, IWorkbookExcel currentWorkbook)
        {
            IApplicationExcel application;
            string excelMapFileName = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.FileNameWithoutExtension + ".xlsx";
            string excelMapFilePath = EmbeddedResourceHelper.UnStreamAsFile(assembly, excelMapFileName, "");

            IWorkbookExcel workbookMap = null;
            // Screen updating is suspended only while the temporary workbook is opened, edited,
            // copied and closed; the lookup below runs after it resumes.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                try
                {
                    workbookMap = PuWorkbookManager.GetWorkbook(excelMapFilePath, out application);
                    Worksheet sheet = (Worksheet)workbookMap.Worksheets[1];
                    // The sheet name and the map title are set on the temporary sheet before the
                    // copy, so the copy carries both.
                    UpdateWorksheetNameDuringMapInsertion(sheet, puImage.Description);
                    InitializeMapShapeTitleDuringMapInsertion(sheet, puImage.Description);
                    // Passing currentWorksheet as the After argument places the copy directly
                    // after the current sheet.
                    sheet.Copy(System.Type.Missing, currentWorksheet);
                }
                finally
                {
                    // workbookMap stays null when GetWorkbook throws, so only a workbook that was
                    // opened is closed.
                    if (workbookMap != null)
                    {
                        // Closing without saving leaves the renamed sheet and title out of the
                        // temporary file.
                        workbookMap.Close(false);
                    }

                    // The temporary file is deleted in the finally block, whether or not the copy
                    // succeeded.
                    FileHelper.Delete(excelMapFilePath);
                }
            }

            // The copy sits right after the current sheet, so it is found at Index + 1; for
            // example, an active sheet at index 2 gives the new sheet at index 3.
            Worksheet newWorksheet = (Worksheet)currentWorkbook.Worksheets[currentWorksheet.Index + 1];
            // Column titles are set on the destination copy, not on the temporary sheet.
            _serviceProvider.GetService<IMapService>().SetMapDataColumnTitles(newWorksheet);

            return newWorksheet;
        }

        private void InitializeMapShapeTitleDuringMapInsertion(Worksheet worksheet, string mapNameTranslated)
        {
            // When IMapService finds no map shape on the sheet, the title is left as it is.
            Shape mapShape = _serviceProvider.GetService<IMapService>().GetMapShape(worksheet);
            if (mapShape != null)
            {
                PuMapHelper.UpdateMapTitle(new ExcelShape(mapShape), mapNameTranslated);
            }
        }

        private void UpdateWorksheetNameDuringMapInsertion(Worksheet worksheet, string mapNameTranslated)
        {
            PuWorkbookManager.SetSheetName(ConstantsExcel.Instance.Application, worksheet, mapNameTranslated);
        }

        /// <summary>
        /// Copies the map sheet in, finds its map shape, styles it with the workbook's first accent
        /// color, shows a notification and opens the map design editor on the new sheet. Returns
        /// false when no map shape is found or when any step throws; exceptions are logged.
        /// </summary>
        public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            try
            {
                Worksheet currentWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
                IWorkbookExcel currentWorkbook = ConstantsExcel.Instance.Application.ActiveWorkbook;
                Worksheet sheet = InsertExcelMapShape(puImage, assembly, currentWorksheet, currentWorkbook);
                Shape mapPu = _serviceProvider.GetService<IMapService>().GetMapShape(sheet);
                if (mapPu == null)
                {
                    return false;
                }
                mapPu.Select();
                IOfficeShape officeShape = new ExcelShape(mapPu);
                // The aspect ratio is locked only when the shape is not locked itself.
                if (!mapPu.IsLocked())
                {
                    mapPu.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
                }

                // The map is colored with the theme's first accent color, so it follows the
                // destination workbook's theme.
                MapSettings settings = new MapSettings(new PuColor(ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor));

                // UpdateMap works on the ExcelShape wrapper, not on the raw interop shape.
                _serviceProvider.GetService<IMapService>().UpdateMap(officeShape, settings);
                NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description),
                    Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT,
                    NotificationType.Information, 7));

                // The new sheet is activated before EditMapDesign so the editor opens on the
                // inserted map.
                sheet.Activate();
                _serviceProvider.GetService<IMapService>().EditMapDesign();

                // Usage is recorded only after every previous step has succeeded.
                FeatureUsageHelper.Update("EXCEL.LIBRARY.MAPS.INSERT");

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        public override bool InsertChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            // The using block restores screen updating even if the implementation throws.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return InsertChartImplementation(puImage, assembly);
            }
        }

        /// <summary>
        /// Returns true after the chart worksheet is inserted, or false after logging any
        /// exception. If a sheet already has the resource's file name, that sheet is renamed with
        /// the fixed suffix " (1)", for example "Sales" becomes "Sales (1)", which frees the name
        /// later passed to the chart inserter.
        /// </summary>
        private bool InsertChartImplementation(PuLibraryItemResource puImage, Assembly assembly)
        {
            try
            {
                string worksheetName = puImage.FileNameWithoutExtension;
                if (PuWorkbookManager.IsSheetNameUsed(ConstantsExcel.Instance.Application, worksheetName))
                {
                    string newWorksheetName = $"{worksheetName} (1)";

                    PuWorkbookManager.SetSheetName(ConstantsExcel.Instance.Application, ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(worksheetName), newWorksheetName);
                }

                InsertChartWorksheet(puImage, assembly);
                FeatureUsageHelper.Update("EXCEL.LIBRARY.CHARTS.INSERT");
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        private void InsertChartWorksheet(PuLibraryItemResource puImage, Assembly assembly)
        {
            // The resource name is built the same way as for maps: namespace, ".", content folder,
            // file name and ".xlsx".
            string excelChartFileName = puImage.ExtensionNamespace + "." + puImage.ContentFolderAddIn + puImage.FileNameWithoutExtension + ".xlsx";
            string excelChartFilePath = EmbeddedResourceHelper.UnStreamAsFile(assembly, excelChartFileName, "");

            // The file name without its extension is passed as the name for the inserted chart.
            _chartInserter.Insert(excelChartFilePath, 1, puImage.ExtensionChartFeatures, puImage.FileNameWithoutExtension);

            // The temporary file is deleted once Insert returns.
            FileHelper.Delete(excelChartFilePath);
        }

        public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            // Usage is recorded only when the base implementation reports that an icon was
            // inserted.
            bool inserted = InsertPuDesignIconImpl(puImage, libraryExtension);
            if (inserted)
            {
                FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.EXTENSION.INSERT");
            }
            return inserted;
        }

        protected override void InsertAsDestinationTheme()
        {
            // Pastes the clipboard into the active sheet; if that throws for any reason, it pastes
            // into the active workbook's first worksheet instead.
            try
            {
                ConstantsExcel.Instance.ActiveSheet.Paste();
            }
            catch (Exception)
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(1).Paste();
            }
        }

        protected override void InsertWithSourceFormatting()
        {
            // When copy/paste an element from the template office, the destination office for PowerPoint updates the theme.
            // And for Excel the colors are pasted origin colors.
            // So no need to do anything
            InsertAsDestinationTheme();
        }

        /// <summary>
        /// The format argument is not read here; stock photos are inserted as plain pictures at a
        /// factor of 1.
        /// </summary>
        public override bool InsertPexelsImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            InsertExcelImage(puImage, false, false, 1);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.PEXELS_IMAGES.INSERT");
            return true;
        }

        public override bool InsertUnsplashImage(PuLibraryItemResource puImage, PuUnsplashPhotoFormat format)
        {
            InsertExcelImage(puImage, false, false, 1);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.UNSPLASH_IMAGES.INSERT");
            return true;
        }

        public override bool InsertFreepikImage(PuLibraryItemResource puImage)
        {
            InsertExcelImage(puImage, false, false, 1);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.FREEPIK_IMAGES.INSERT");
            return true;
        }

        /// <summary>
        /// Unlike the stock-photo paths, the caller's factor is passed on, but InsertExcelImage
        /// only applies it to icons.
        /// </summary>
        public override bool InsertPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            InsertExcelImage(puImage, false, false, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.EXTENSION_PICTURES.INSERT");
            return true;
        }

        /// <summary>
        /// Icon paths pass isIcon true, so the picture is sized, tagged and may be recolored.
        /// </summary>
        public override bool InsertExtensionIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.EXTENSION.INSERT");
            return true;
        }

        /// <summary>
        /// Same as InsertExtensionIcon; only the usage key differs.
        /// </summary>
        public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.SHARED_FOLDER.INSERT");
            return true;
        }

        public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.CONFIGURED.INSERT");
            return true;
        }

        /// <summary>
        /// Logos are treated as icons, so they are sized, tagged and may be recolored.
        /// </summary>
        public override bool InsertLogoDevLogo(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puImage, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.LOGO_DEV_LOGOS.INSERT");
            return true;
        }

        public override bool InsertLocalPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            InsertExcelImage(puImage, false, false, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.LOCAL_PICTURES.INSERT");
            return true;
        }

        /// <summary>
        /// Adds the picture at puImage.FilePath to the worksheet. Non-icons keep the size
        /// AddPicture gives them, and insertFactor and canRecolorIcons are then ignored. Icons get
        /// a size from SetPreviewSize, based on a 60 by 60 box and the picture's own dimensions,
        /// with both sides multiplied by insertFactor. A factor of 2 doubles whatever
        /// SetPreviewSize produced.
        /// </summary>
        private void InsertExcelImage(PuLibraryItemResource puImage, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            Shape shapePu = WorksheetManager.Instance.AddPicture(puImage.FilePath, MsoTriState.msoFalse,
                MsoTriState.msoTrue, -1, -1, -1, -1);

            if (isIcon)
            {
                PuSize iconSize = new PuSize(60, 60);
                iconSize.SetPreviewSize(shapePu.Width, shapePu.Height);

                shapePu.Width = iconSize.Width * insertFactor;
                shapePu.Height = iconSize.Height * insertFactor;

                // This alternative-text key and value mark the shape as a library icon.
                shapePu.SetAlternativeTextKeyValue("ZALTAVAN_SHAPE_ICON", "ZALTAVAN_SHAPE_ICON_STYLE_1");

                // Recoloring needs both the caller's flag and the item's own CanRecolor check;
                // line and fill are each set only if the shape has them, both to the user's
                // default icon color.
                if (puImage.CanRecolor(canRecolorIcons))
                {
                    if (shapePu.HasLine())
                    {
                        shapePu.Line.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                    }

                    if (shapePu.HasFill())
                    {
                        shapePu.Fill.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                    }
                }

                // The aspect ratio is locked only after width and height have been set separately.
                shapePu.LockAspectRatio = MsoTriState.msoTrue;
            }
        }

        public override bool TrySaveOfficeFile()
        {
            // Nothing is saved for Excel; the method always reports success.
            return true;
        }

        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            // Excel has no format choices of its own, so an empty list is returned.
            return new List<PexelsPhotoFormatCategory>();
        }

        public override List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
        {
            return new List<UnsplashPhotoFormatCategory>();
        }

        public void OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            // After the template workbook is opened, it is looked up by name in Workbooks so that
            // its active sheet can be activated.
            IWorkbookExcel workbookPu = ConstantsExcel.Instance.Application.OpenWorkbook(templateFilePath, true);
            ConstantsExcel.Instance.Application.Workbooks[workbookPu.Name].ActiveSheet.Activate();
        }

    }
}
