/*
 * Inserts library content into Excel through one shared instance of the Office inserter. Maps and
 * shape icons are kept in embedded PowerPoint files. Each is opened in PowerPoint, the matching
 * shape is found by name, copied, and pasted into the active worksheet. After every insertion the
 * presentation is closed, and PowerPoint is quit if nothing else is open in it. A map is pasted
 * into a new worksheet, grouped with a title, turned into map data from its area names and
 * coloured from default settings. Pictures are added with Excel's AddPicture, and built-in dialogs
 * are started with ExecuteMso.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Model.Maps;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels.Library
{
    internal class PuExcelInserter : OfficeInserter
    {
        private static OfficeInserter _instance;
        private static readonly object Lock = new object();

        private PuExcelInserter()
        {
            // The Charts library is preselected when the single instance is created.
            CurrentLibrary = LibraryType.Charts;
        }

        public static OfficeInserter Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // Double-checked locking: only the first caller to get past both null
                        // checks constructs the instance.
                        if (_instance == null)
                            _instance = new PuExcelInserter(); ;
                    }
                }
                return _instance;
            }
        }

        public override bool IsExcel => true;

        public override bool IsPowerPoint => false;

        public override string MapsTitle => "Data Maps";

        public override bool CanInsertTemplates => false;

        public override bool CanInsertSpecialCharts => false;

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ActionsExcel.ToggleLibraryPane(true, libraryType);
        }

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Runs a built-in Office command by its control id; if the command fails, the
                // failure is only logged.
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        //https://msdn.microsoft.com/en-us/library/jj714655.aspx
        public override void InsertPictureFromBing()
        {
            try
            {
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertMap(string resourceFilePath, string mapName, string description)
        {
            var currentWorksheet = WorksheetManager.CreateMapWorksheet(description);
            // The map worksheet must be active before InsertShape runs, because InsertShape pastes
            // into the active sheet of the active workbook.
            currentWorksheet.Activate();
            // The sorted area names that come back are what CreateMapDatas builds the map data
            // from. If the shape is not found, the list is empty.
            var areas =  InsertShape(resourceFilePath, mapName, description);
            var mapDatas = WorksheetManager.CreateMapDatas(currentWorksheet, mapName, areas);

            // IsLocked is called only when mapDatas is not null; the null check below guards the
            // rest.
            if (mapDatas != null && !mapDatas.IsLocked())
            {
                mapDatas.LockAspectRatio = MsoTriState.msoTrue;
            }
          
            if (mapDatas != null)
            {
                var mapSettings = new MapSettings();

                // The default coloring decides the setup. Gradient takes its colour from the
                // theme's first accent colour. Ranges only logs a warning and leaves the settings
                // unchanged. Any other value throws, and the map is then not updated.
                switch (mapSettings.MapColoring)
                {
                    case MapColoringType.Gradient:
                        var primaryPuColor = new PuColor(ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor);
                        mapSettings.GradientColor = primaryPuColor;
                        break;
                   
                    case MapColoringType.Ranges:
                        LogHelper.Warning("Ranges coloring type should not be the default one");
                        break;
                    default:
                        throw new InvalidEnumArgumentException();
                }
                
                WorksheetManager.UpdateMap(mapDatas, mapSettings);
                NotificationManager.AddNotification(new Notification($"The map '{mapName}' has been inserted. Right click it and select 'Edit Data Map' to customize it.", "Map insertion", NotificationType.Success));
               
                // Activates the map sheet again after the update, so the user is left on the new
                // map.
                currentWorksheet.Activate();
                // The map settings task pane opens only for a valid license; the map itself is
                // inserted either way.
                if (LicenseManager.Instance.IsValidLicense)
                {
                    TaskPaneManagerExcel.Instance.ToggleTaskPaneVisibility(TaskPaneEnum.MapSettings, true);
                }
            }
        }

        public override void InsertSpecialChart(string resourceFilePath, string shapeName)
        {
            //no special chart yet
        }

        private List<string> InsertShape(string resourceFilePath, string shapeName, string mapDescription)
        {
            var powerPointApplication = PuPresentationManager.Instance.GetApplication();
            // Writes the embedded PowerPoint resource out to a file path that PowerPoint can open.
            var filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(resourceFilePath);
            Presentation presentation = null;
            try
            {
                presentation = PuPresentationManager.Instance.Open(powerPointApplication, filePath, openWithWindow: true);
                Shape imageToInsert = GetImageToInsert(presentation, shapeName);

                if (imageToInsert == null)
                {
                    NotificationManager.AddNotification(new Notification("Couldn't find the chosen element for insertion", "Insertion failed", NotificationType.Warning));
                    return new List<string>();
                }

               
                // Area names are read from the PowerPoint shape before it is copied.
                var areas = GetAreas(imageToInsert);

                // The copy goes through the clipboard, so the paste lands on whichever sheet is
                // active at that moment.
                imageToInsert.Copy();
                var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet as Worksheet;
                worksheet.Paste();

                CreateMapTitleShape(mapDescription, worksheet);
                return areas;
            }
            finally
            {
                // This runs on every exit, including the early return for a missing shape.
                // PowerPoint is quit only when it has no presentations left, so presentations the
                // user already has open keep it running.
                PuPresentationManager.Instance.Close(presentation);
				if (powerPointApplication.Presentations.Count == 0) 
					powerPointApplication.Quit();

            }
        }

        private static void CreateMapTitleShape(string mapDescription, Worksheet worksheet)
        {
            // Only the first shape in the sheet's Shapes collection is handled, because the loop
            // breaks after one pass. If the sheet has no shapes, no title is created.
            foreach (Microsoft.Office.Interop.Excel.Shape worksheetShape in worksheet.Shapes)
            {
                // The title is a borderless, unfilled rectangle at left 200 and top 50. It is as
                // wide as the shape and 50 points high.
                var titleShape = worksheet.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 200, 50, worksheetShape.Width, 50);
                titleShape.RemoveShapeEffects();
                titleShape.RemoveMargins();
                titleShape.Fill.Visible = MsoTriState.msoFalse;
                titleShape.Line.Visible = MsoTriState.msoFalse;
                titleShape.TextFrame.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                titleShape.TextFrame.VerticalAlignment = XlVAlign.xlVAlignTop;
                titleShape.TextFrame2.TextRange.Font.Size = 15;
                titleShape.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
                titleShape.TextFrame2.TextRange[-1, -1].Text = mapDescription;
                titleShape.Name = "POWER_USER_DATA_MAP_TITLE";

                // Moving the shape to top 100 places it directly under the title, which spans top
                // 50 to 100.
                worksheetShape.Left = 200;
                worksheetShape.Top = 100;

                // Select(true) replaces the current selection and Select(false) adds to it, so
                // both shapes are selected for the Group call.
                titleShape.Select(true);
                worksheetShape.Select(false);

                var group = ConstantsExcel.Instance.Application.Selection.Group();
                group.Name = "POWER_USER_DATA_MAP";
                // With xlMove the group moves with the cells underneath but keeps its size.
                group.Placement = XlPlacement.xlMove;
                group.Select(true);
                break;
            }
        }

        private static List<string> GetAreas(Shape mapShape)
        {
            // The HashSet removes duplicate names. For example, the items France, IGNORE - border,
            // France and Spain give [France, Spain].
            var result = new HashSet<string>();

            foreach (Shape shape in mapShape.GroupItems)
            {
                // The prefix checks are case-insensitive because the name is lower-cased first;
                // labelled items and ignored items are not areas.
                if (shape.Name.ToLower().StartsWith("ignore -"))
                    continue;
                if (shape.Name.ToLower().StartsWith("etiquette -"))
                    continue;

                result.Add(shape.Name);
            }

            var areas = result.ToList();
            areas.Sort();

            return areas;
        }

        public override bool InsertPuShapeIcon(PuImage puImage)
        {
            var shapeIconPowerPointFile = GetShapeIconPowerPointFile(puImage);
            // Always returns true. A missing shape or a failed insertion is reported inside
            // TryInsertIcons through the log or a notification.
            TryInsertIcons(puImage, shapeIconPowerPointFile);

            LogHelper.Information($"Inserting shape icon {puImage.FileNameWithoutExtension}");

            return true;
        }

        private static string GetShapeIconPowerPointFile(PuImage puImage)
        {
            // Uses the image's second vertical category, so it needs at least two categories.
            // Spaces become underscores, so "Arrows Basic" becomes "Arrows_Basic" in the resource
            // name.
            var subCategoryName = puImage.VerticalCategories[1].Name.Replace(" ", "_");
            return "BellaLio.Private.ShapeIcons." + subCategoryName + ".pptx";
        }

        private void TryInsertIcons(PuImage puImage, string embeddedFilePath)
        {
            var filePath = EmbeddedResource.Instance.UnStreamPowerPointFile(embeddedFilePath);
            Presentation presentation = null;
            var powerPointApplication = PuPresentationManager.Instance.GetApplication();
            try
            {
                powerPointApplication = PuPresentationManager.Instance.GetApplication();
                presentation = PuPresentationManager.Instance.Open(powerPointApplication, filePath, openWithWindow: true);
                // The inner catch covers finding, copying and pasting the icon, and shows an
                // icon-specific warning. The outer catch covers opening the file or PowerPoint and
                // shows a general error notification.
                try
                {
                    var shape = GetShapeIcon(presentation, puImage);

                    if (shape == null)
                    {
                        LogHelper.Warning($"The shape icon {puImage.Description} was not found.");
                        return;
                    }

                    shape.Copy();
                    var worksheet = (Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
                    worksheet.Paste();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    NotificationManager.AddNotification(new Notification($"An error occured while trying to insert the {puImage.Description} icon.", "An icon insertion failed", NotificationType.Warning));
                }
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                // Same cleanup as for maps: close the presentation, then quit PowerPoint only if
                // no other presentations are open.
                PuPresentationManager.Instance.Close(presentation);
				if (powerPointApplication.Presentations.Count == 0) 
					powerPointApplication.Quit();
            }
        }

        private Shape GetShapeIcon(Presentation presentation, PuImage shapeIcon)
        {
            // Searches every slide and returns the first shape whose name exactly matches the
            // image's file name without its extension.
            foreach (Slide slide in presentation.Slides)
            foreach (Shape shape in slide.Shapes)
            {
                if (shape.Name == shapeIcon.FileNameWithoutExtension)
                {
                    return shape;
                }
            }

            LogHelper.Warning($"Cannot find the shape icon: {shapeIcon.Description}");
            return null;
        }

        public override bool InsertIconPuImage(string puImagePath, PexelPhotoFormat format)
        {
            // This overload inserts the picture at its original size; the format argument is not
            // used.
            InsertExcelImage(puImagePath, false);
            return true;
        }

        public override bool InsertIconPuImage(string puImagePath)
        {
            InsertExcelImage(puImagePath, true);
            return true;
        }


        private static void InsertExcelImage(string puImagePath, bool isIcon)
        {
            // The picture is embedded rather than linked, and the -1 width and height keep the
            // file's own size.
            var pic = ((Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet).Shapes.AddPicture(puImagePath,
                MsoTriState.msoFalse,
                MsoTriState.msoTrue,
                -1,
                -1,
                -1,
                -1);
            if (isIcon)
            {
                // Icons are resized: the 60 by 60 box and the picture's current size go to
                // GetPreviewSize, and the width and height it produces are applied to the picture.
                var tempSize =
                    new PuSize(60,
                        60);
                tempSize.GetPreviewSize(pic.Width, pic.Height);
                pic.Width = tempSize.Width;
                pic.Height = tempSize.Height;
            }
        }

        public override bool TrySavePresentation()
        {
            //Excel handle's the save on it's own
            return true;
        }

        /// <summary>
        /// Returns an empty list, so no Excel-specific Pexels formats are offered.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            //Not implemented for Excel (all formats are available it seems)
            return new List<PexelsPhotoFormatCategory>();
        }
    }
}
