/*
 * Drives Excel through interop: it names and creates sheets, saves and renames workbooks, copies
 * them to temporary files, reads and deletes defined names, and opens and selects the source of a
 * link. Chart updates start in TryUpdateExcelPptChartLinkers. That method scans visible workbooks
 * for charts whose alternative text holds a serialized linker and groups the candidates by
 * PowerPoint shape identifier. It then picks one per group and turns each pick into an
 * UpdateChartLinkerResult. TryLinkExcelRange creates range links by storing the serialized linker
 * in a defined name, and later source opening finds them by that name. The class keeps no fields
 * of its own; the caller's selectedSources list is the only state carried between calls.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using Microsoft.Office.Core;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TabExplorer;
using ZaltaVan.ViewModels.TabExplorer;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using OfficeBase = Microsoft.Office.Interop.Excel;

namespace ZaltaVan.Model.Excel
{
    public static class PuWorkbookManager
    {
        #region Constants

        /// <summary>
        /// Excel's own limit on sheet name length.
        /// </summary>
        private const int SHEET_NAME_MAX_LENGTH = 31;
        /// <summary>
        /// Names are cut to 27 characters so that the "_PU" suffix and a one-digit index still fit:
        /// 27 + 3 + 1 = 31.
        /// </summary>
        private const int PU_SHEET_NAME_MAX_LENGTH = 27;

        /// <summary>
        /// Excel's separator between a sheet and a cell reference, as in a reference of the form
        /// Sheet!A1.
        /// </summary>
        public const string SEPARATOR = "!";

        #endregion
        /// <summary>
        /// Matches a two-corner R1C1 range whose row and column markers are any single non-digit
        /// characters, such as "L2C3:L4C5". The four captured groups hold those markers, and
        /// GetRange rewrites them to R and C.
        /// </summary>
        private const string R1_C1_PATTERN = "^(\\D{1})\\d+(\\D{1})\\d+[:](\\D{1})\\d+(\\D{1})\\d+$";

        /// <summary>
        /// Characters that Excel does not accept in a sheet name; SetSheetName strips each of them
        /// before naming.
        /// </summary>
        private static readonly List<string> SheetNameForbiddenCharacters = new List<string> { ":", @"\", "/", "?", "*", "[", "]" };

        public static OfficeBase.Worksheet CreateSheet(IApplicationExcel excelApplication, string sheetName)
        {
            // Sheets.Add inserts the new sheet into the active workbook, so the caller must have
            // the intended workbook active first.
            var result = (OfficeBase.Worksheet)excelApplication.ActiveWorkbook.Sheets.Add();

            // The name actually given may differ from sheetName after cleaning and de-duplication;
            // it is discarded here, so callers should read it from the returned sheet's Name.
            var _ = SetSheetName(excelApplication, result, sheetName);

            return result;
        }

        /// <summary>
        /// Cleans the desired name, makes it unique in the active workbook and assigns it,
        /// returning the name used. For example, "Sales:Q1" becomes "SalesQ1"; if that is taken it
        /// tries "SalesQ1_PU1", then "SalesQ1_PU2", and so on.
        /// </summary>
        public static string SetSheetName(IApplicationExcel excelApplication, OfficeBase.Worksheet worksheet, string desiredName)
        {
            foreach (var forbiddenCharacter in SheetNameForbiddenCharacters)
            {
                desiredName = desiredName.Replace(forbiddenCharacter, string.Empty);
            }

            // Truncating at 27 also trims trailing spaces that the cut may expose.
            if (desiredName.Length >= PU_SHEET_NAME_MAX_LENGTH)
            {
                desiredName = desiredName.Substring(0, PU_SHEET_NAME_MAX_LENGTH).Trim();
            }

            // The suffixed form is built from the cleaned name, so every retry keeps the same stem
            // and only the index changes.
            var radical = $"{desiredName}_PU";
            var toTest = desiredName;

            var index = 1;

            while (IsSheetNameUsed(excelApplication, toTest))
            {
                toTest = radical + index;

                index++;
            }

            // A name that is empty after stripping the forbidden characters cannot be assigned, so
            // the method runs again with a fixed default name, which then goes through the same
            // uniqueness loop.
            if (string.IsNullOrEmpty(toTest))
            {
                return SetSheetName(excelApplication, worksheet, "ZaltaVanSheet");
            }

            worksheet.Name = toTest;

            return toTest;
        }

        /// <summary>
        /// All sheets of the active workbook, chart sheets included, are compared. The comparison
        /// ignores case.
        /// </summary>
        public static bool IsSheetNameUsed(IApplicationExcel excelApplication, string sheetName)
        {
            try
            {
                // Sheets holds both worksheets and chart sheets; each is cast to the matching
                // interop type, and an object that is neither yields a null name that never
                // matches.
                foreach (object s in excelApplication.ActiveWorkbook.Sheets)
                {
                    var name = (s as OfficeBase.Worksheet)?.Name ?? (s as OfficeBase.Chart)?.Name;
                    if (string.Equals(name, sheetName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch
            {
                // Any interop failure is read as "not used", so SetSheetName would then try to
                // assign the name and leave the outcome to Excel.
                return false;
            }
        }

        public static void Activate(IWorkbookExcel workbook)
        {
            // Excel's window is brought to the foreground before the workbook is activated, so
            // that the activation is visible to the user.
            Helper.SetForegroundWindow(new IntPtr(workbook.Application.WindowHandle));
            workbook.Activate();
        }

        public static void SaveWorkbook(PuWorkbook puWorkbook, IApplicationExcel excelApplication)
        {
            LogHelper.Information("Saving workbook " + puWorkbook.Name);

            // The workbook is looked up by name in the given application, so puWorkbook.Name must
            // match an open workbook there.
            var workbook = excelApplication.GetWorkbook(puWorkbook.Name);

            // A workbook that has a saved location is saved in place; otherwise the helper asks
            // the user for a location, with a message that names the workbook.
            if (OfficeFileHelper.IsSaved(workbook.Path))
            {
                workbook.Save();
            }
            else
            {
                OfficeFileHelper.TrySaveWorkbook(workbook, string.Format(Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X, workbook.Name), Translations.MESSAGE_BOX_TITLE_WORKBOOK_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X);
            }
        }

        /// <summary>
        /// Takes a snapshot of the active Excel instance's workbooks by name, flagging the active
        /// one. It returns an empty list when no instance is running. On any exception it returns
        /// the entries collected so far, which may be a partial list.
        /// </summary>
        internal static List<PuWorkbook> GetExcelWorkbooks()
        {
            var result = new List<PuWorkbook>();

            try
            {
                var excelApplication = OfficeApplicationHandlerFactory.GetActiveExcelApplication();

                if (excelApplication == null)
                {
                    return result;
                }

                foreach (var wb in excelApplication.Workbooks)
                {
                    result.Add(new PuWorkbook
                    {
                        Name = wb.Name,
                        IsActive = wb.Name == excelApplication.ActiveWorkbook.Name
                    });
                }

                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        public static bool TryRenameExcelFile(PuOfficeObjectViewModel puOfficeObject, string newFileName, INotificationManager notificationManager)
        {
            var excelApplication = OfficeApplicationHandlerFactory.GetActiveExcelApplication();

            // The view model is matched to an open workbook by exact name; if none matches,
            // nothing is renamed and false is returned.
            foreach (var wb in GetExcelWorkbooks())
            {
                if (wb.Name == puOfficeObject.Name)
                {
                    return TryRenameExcelFile(excelApplication, wb, newFileName, notificationManager);
                }
            }

            return false;
        }

        public static bool TryRenameExcelFile(IApplicationExcel excelApplication, PuWorkbook puWorkbook, string newFileName, INotificationManager notificationManager)
        {
            LogHelper.Information("Saving workbook " + puWorkbook.Name);

            // The old full path is captured before any save, because a save-as moves the open
            // workbook to the new path.
            var workbook = excelApplication.GetWorkbook(puWorkbook.Name);
            var oldPath = workbook.FullName;

            string folderPath = workbook.Path;

            // A workbook that was never saved has no file to rename, so it goes through the normal
            // save prompt instead, and true is returned. newFileName is not applied in this case.
            if (!OfficeFileHelper.IsSaved(folderPath))
            {
                SaveWorkbook(puWorkbook, excelApplication);

                return true;
            }

            // The save-as is passed as a delegate so that the shared rename logic can call it at
            // the right moment.
            return TryRenameSavedFile(oldPath, folderPath, newFileName, path => workbook.SaveAs(path), notificationManager);
        }

        /// <summary>
        /// Renames a saved Office file (a workbook or a presentation) to newFileName in its folder, through the
        /// open file's save-as; the workbook's and the presentation's rename share it.
        /// </summary>
        public static bool TryRenameSavedFile(string oldPath, string folderPath, string newFileName, Action<string> saveAs, INotificationManager notificationManager)
        {
            // Files stored at a web location are not renamed, because the old file cannot be
            // deleted through the file system.
            if (OfficeFileHelper.IsWeb(oldPath))
            {
                notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, Translations.NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, NotificationType.Error));

                return false;
            }

            // newFileName is combined with the old folder, so the file stays in the same
            // directory.
            var filePath = Path.Combine(folderPath, newFileName);

            if (File.Exists(filePath))
            {
                // The notification carries an action that opens the folder in the shell, so the
                // user can see the file that clashes.
                notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_A_FILE_WITH_THE_SAME_NAME_ALREADY_EXISTS_AT_THIS_LOCATION,
                    Translations.NOTIFICATION_TITLE_A_FILE_WITH_THE_SAME_NAME_ALREADY_EXISTS_AT_THIS_LOCATION, NotificationType.Error,
                    () => { Process.Start(folderPath); }));

                return false;
            }

            // SaveAs must succeed before the old file is deleted, so that the content always
            // exists in at least one file. The open file now points to the new path.
            saveAs(filePath);
            // If saveAs throws, the exception propagates and this delete is never reached, leaving
            // the old file in place.
            File.Delete(oldPath);

            return true;
        }

        public static UpdateChartLinkerResult TryUpdateExcelPptChartLinker(IExcelPptLinkerNativeLink excelPptLinkerNativeLink, IExcelPptLinkerFilter excelPptLinksFilter, CancellationToken cancellationToken)
        {
            // A fresh empty selection list is passed, so no earlier "apply for all" choice affects
            // this single update. First() always finds an entry, because CreateFailedLinkerResults
            // adds a result for every input link that did not get one.
            var excelPptLinkerResult = TryUpdateExcelPptChartLinkers(new List<IExcelPptLinkerNativeLink> { excelPptLinkerNativeLink }, excelPptLinksFilter, new List<string>(), cancellationToken).First();
            return excelPptLinkerResult;
        }

        /// <summary>
        /// Builds, for the given PowerPoint links, a map from each link's shape identifier to every
        /// Excel chart shape carrying a linker with the same Id. Only the first Excel instance and
        /// its visible workbooks are searched, so workbooks opened hidden by OpenWorkbook are
        /// skipped. chartSheetDetected reports whether any chart sheet was met; its charts are not
        /// searched.
        /// </summary>
        private static Dictionary<string, List<ExcelLinkerAndShape>> FindAllExcelLinks(List<IExcelPptLinkerNativeLink> excelPptLinkerNativeLinks, out bool chartSheetDetected)
        {
            var result = new Dictionary<string, List<ExcelLinkerAndShape>>();
            var excelApplication = OfficeApplicationHandlerFactory.GetFirstExcelApplication();

            chartSheetDetected = false;

            if (excelApplication == null || excelApplication.WorkbooksCount == 0)
            {
                return result;
            }

            foreach (var workbook in excelApplication.Workbooks.Where(w => w.Visible))
            {
                foreach (var sheetObj in workbook.Sheets)
                {
                    OfficeBase.Worksheet sheet;

                    try
                    {
                        // Chart sheets fail this cast. Their presence is remembered so that
                        // unmatched links can be reported as possibly protected or unreachable
                        // rather than simply not found.
                        sheet = (OfficeBase.Worksheet)sheetObj;
                    }
                    catch (InvalidCastException)
                    {
                        chartSheetDetected = true;
                        continue;
                    }

                    foreach (Microsoft.Office.Interop.Excel.Shape shapeExcel in sheet.Shapes)
                    {
                        TryAddLinkerAndShapeInDictionary(workbook, sheet.Name, sheet.ProtectContents, shapeExcel, result, excelPptLinkerNativeLinks);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Determine si la forme est une chart. Si tel est le cas, essaie d'ajouter le linker de la forme excel ainsi que la forme excel dans le dictionnaire fourni.
        /// </summary>
        /// <param name="workbook">Classeur contenant la forme excel</param>
        /// <param name="worksheetName">Nom de la feuille supportant la forme excel</param>
        /// <param name="protectContents">Spécifie si la feuille est protégée ou non</param>
        /// <param name="shapeExcel">Forme excel</param>
        /// <param name="linkersAndShapes">Dictionnaire de stockage des linkers et de leur forme</param>
        private static void TryAddLinkerAndShapeInDictionary(
            IWorkbookExcel workbook,
            string worksheetName,
            bool protectContents,
            Microsoft.Office.Interop.Excel.Shape shapeExcel,
            Dictionary<string, List<ExcelLinkerAndShape>> linkersAndShapes, List<IExcelPptLinkerNativeLink> excelPptLinkerNativeLinks)
        {
            // Only chart shapes can carry a chart linker; any other shape is ignored.
            if (!shapeExcel.IsChart())
            {
                return;
            }

            // The linker is stored as serialized text in the shape's alternative text. A shape
            // whose text does not deserialize is not linked.
            var excelLinker = shapeExcel.AlternativeText.Deserialize<ExcelPptLinker>();
            if (excelLinker == null)
            {
                return;
            }

            // The stamping step is also the protection test: a sheet whose alternative text cannot
            // be written is flagged as protected.
            UpdateExcelShapeWithExtendedId(excelLinker, shapeExcel, worksheetName, out var isProtectedSheet);

            // Several PowerPoint links may point at the same Excel chart, and the same identifier
            // may collect several charts (for example copies of one chart). Each pairing becomes a
            // candidate in the list for that identifier.
            foreach (var link in excelPptLinkerNativeLinks.Where(link => link.ExcelPptLinker.Id == excelLinker.Id))
            {
                if (!linkersAndShapes.TryGetValue(link.ShapeIdentifier, out var l))
                {
                    linkersAndShapes[link.ShapeIdentifier] = l = new List<ExcelLinkerAndShape>();
                }
                // A candidate counts as protected if stamping failed or the sheet reports
                // protected contents.
                l.Add(new ExcelLinkerAndShape(link, shapeExcel, workbook, worksheetName, isProtectedSheet || protectContents));
            }
        }

        /// <summary>
        /// Stamps a linker that has no shape ID yet (ShapeId 0) with the Excel shape's ID and sheet
        /// name and writes it back into the alternative text. Later scans can then tell copies
        /// apart in FilterLinkers. An ArgumentException while doing so marks the sheet as
        /// protected.
        /// </summary>
        private static void UpdateExcelShapeWithExtendedId(ExcelPptLinker excelLinker, Microsoft.Office.Interop.Excel.Shape shapeExcel, string worksheetName, out bool isProtectedSheet)
        {
            try
            {
                // The out value is set before anything that can throw, so it is defined on every
                // path.
                isProtectedSheet = false;
                if (excelLinker.ShapeId == 0)
                {
                    excelLinker.ShapeId = shapeExcel.ID;
                    excelLinker.WorksheetName = worksheetName;
                    shapeExcel.AlternativeText = excelLinker.Serialize();
                }
            }
            catch (ArgumentException)
            {
                isProtectedSheet = true;
                return;
            }
        }

        /// <summary>
        /// Met à jour la source des graphiques liés choisis par l'utilisateur.
        /// </summary>
        /// <param name="excelPptLinkerNativeLinks">Informations du lien</param>
        /// <param name="excelPptLinksFilter">Interface permettant de récupérer un lien en fonction de plusieurs critères</param>
        /// <returns>Renvoie une classe de résultat indiquant le succès ou l'échec de l'exécution, ainsi que la liste des séries</returns>
        public static IEnumerable<UpdateChartLinkerResult> TryUpdateExcelPptChartLinkers(List<IExcelPptLinkerNativeLink> excelPptLinkerNativeLinks, IExcelPptLinkerFilter excelPptLinksFilter, List<string> selectedSources, CancellationToken cancellationToken)
        {
            var result = new Dictionary<IExcelPptLinkerNativeLink, UpdateChartLinkerResult>();

            var linkersAndShapes = FindAllExcelLinks(excelPptLinkerNativeLinks, out var chartSheetDetected);
            // Local copies of web workbooks, keyed by the workbook URL, are shared across all
            // groups in this call so that each web workbook is copied at most once.
            var tmpFilePaths = new Dictionary<string, string>();

            foreach (var linksAndShapes in linkersAndShapes)
            {
                // On cancellation the loop stops, and every link not yet handled is later given a
                // not-found result by CreateFailedLinkerResults.
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                // A workbook the user chose earlier with "apply for all" is preferred without
                // asking again; the first candidate in such a workbook wins.
                var linkerAndShape = linksAndShapes.Value.FirstOrDefault(l1 => selectedSources.Any(l2 => l1.WorkbookFullName.Equals(l2)));

                if (linkerAndShape != null)
                {
                    CreateLinkerResult(linkerAndShape, result, tmpFilePaths);
                    continue;
                }

                // linkerAndShape is reassigned here by the filter's choice. It may come back null,
                // for example when the list is empty.
                var filterResult = FilterLinkers(excelPptLinksFilter, linksAndShapes.Value, out linkerAndShape);

                if (filterResult == ExcelPptLinkerFilterResult.Cancel)
                {
                    // A cancelled choice is recorded against the first candidate's link only; any
                    // other links in the group fall through to the not-found results.
                    result[linksAndShapes.Value[0].Linker] = new UpdateChartLinkerResult(linksAndShapes.Value[0].Linker, UpdateChartLinkerResultType.Cancelled, new PuSeriesCollection());
                }
                else if (linkerAndShape != null)
                {
                    if (filterResult == ExcelPptLinkerFilterResult.ApplyForAll)
                    {
                        // The caller's list is changed in place, so later groups in this call, and
                        // later calls that pass the same list, reuse this workbook automatically.
                        selectedSources.Add(linkerAndShape.WorkbookFullName);
                    }

                    CreateLinkerResult(linkerAndShape, result, tmpFilePaths);
                }
            }

            // Gives every input link that received no result a not-found result, so the returned
            // values cover each input link once.
            CreateFailedLinkerResults(excelPptLinkerNativeLinks, result, chartSheetDetected);

            return result.Values;
        }

        private static void CreateFailedLinkerResults(List<IExcelPptLinkerNativeLink> excelPptLinkerNativeLinks, Dictionary<IExcelPptLinkerNativeLink, UpdateChartLinkerResult> result, bool chartSheetDetected)
        {
            foreach (var excelPptLinkerNativeLink in excelPptLinkerNativeLinks.Where(excelPptLinkerNativeLink => !result.ContainsKey(excelPptLinkerNativeLink)))
            {
                result[excelPptLinkerNativeLink] = new UpdateChartLinkerResult(excelPptLinkerNativeLink, chartSheetDetected ? UpdateChartLinkerResultType.NotFoundOrProtected : UpdateChartLinkerResultType.NotFound, new PuSeriesCollection());
            }
        }

        /// <summary>
        /// Copies the chosen shape's ID and sheet name back into the PowerPoint-side linker so that
        /// FilterLinkers can match by identifier on the next update. It then collects the chart's
        /// series and records one result. A protected sheet takes precedence over a source failure,
        /// and a source failure takes precedence over success.
        /// </summary>
        private static void CreateLinkerResult(ExcelLinkerAndShape linkerAndShape, Dictionary<IExcelPptLinkerNativeLink, UpdateChartLinkerResult> result, Dictionary<string, string> tmpFilePaths)
        {
            linkerAndShape.Linker.ExcelPptLinker.ShapeId = linkerAndShape.ExcelShape.ID;
            linkerAndShape.Linker.ExcelPptLinker.WorksheetName = linkerAndShape.WorksheetName;

            var puSeriesCollections = new PuSeriesCollection();
            // The series collection is filled even for a protected sheet, so every result carries
            // the chart's series.
            puSeriesCollections.SetChart(linkerAndShape.ExcelShape.Chart);

            AddSeriesInPuSeriesCollection(puSeriesCollections, linkerAndShape.ExcelShape.Chart);

            if (linkerAndShape.IsProtectedSheet)
            {
                result[linkerAndShape.Linker] = new UpdateChartLinkerResult(linkerAndShape.Linker, UpdateChartLinkerResultType.ProtectedSheet, puSeriesCollections);
            }
            
            else if (!SetLinkerSourceFullName(linkerAndShape, tmpFilePaths))
            {
                result[linkerAndShape.Linker] = new UpdateChartLinkerResult(linkerAndShape.Linker, UpdateChartLinkerResultType.NotFoundOrProtected, puSeriesCollections);
            }
            
            else
            {
                result[linkerAndShape.Linker] = new UpdateChartLinkerResult(linkerAndShape.Linker, UpdateChartLinkerResultType.Success, puSeriesCollections);
            }
        }

        /// <summary>
        /// Points the linker's SourceFullName at the workbook it should read from and returns false
        /// only when a needed local copy could not be made.
        /// </summary>
        private static bool SetLinkerSourceFullName(ExcelLinkerAndShape linkerAndShape, Dictionary<string, string> tmpFilePaths)
        {
            var workbookFullName = linkerAndShape.Workbook.FullName;

            // For a web link whose workbook is open from a URL, the source becomes a local copy,
            // because the URL itself is not used as the source path. If the linker already names
            // this URL, it is left unchanged.
            if (linkerAndShape.Linker.IsWebLink && workbookFullName.StartsWith("http"))
            {
                if (workbookFullName != linkerAndShape.Linker.ExcelPptLinker.SourceFullName)
                {
                    // The cache entry is created empty first; an empty entry means "no copy yet",
                    // so a failed copy is retried the next time the same workbook appears.
                    if (!tmpFilePaths.TryGetValue(workbookFullName, out var tmpLinkPath))
                    {
                        tmpFilePaths[workbookFullName] = tmpLinkPath = "";
                    }
                    if (string.IsNullOrEmpty(tmpLinkPath)) tmpFilePaths[workbookFullName] = tmpLinkPath = SaveLocalCopyToDealWithWebLinks(linkerAndShape.Workbook);
                    if (string.IsNullOrEmpty(tmpLinkPath)) return false;
                    // The URL is kept in OpenWorkbookFullName so that the open workbook can still
                    // be found, while SourceFullName holds the local copy's path.
                    linkerAndShape.Linker.ExcelPptLinker.OpenWorkbookFullName = workbookFullName;
                    linkerAndShape.Linker.ExcelPptLinker.SourceFullName = tmpLinkPath;
                }
            }
            else linkerAndShape.Linker.ExcelPptLinker.SourceFullName = workbookFullName;

            return true;
        }

        /// <summary>
        /// Ajoute les séries dans la collection de séries
        /// </summary>
        /// <param name="puSeriesCollections">Collection contenant les séries</param>
        /// <param name="excelShapeChart">Graphique Excel</param>
        private static void AddSeriesInPuSeriesCollection(PuSeriesCollection puSeriesCollections, Microsoft.Office.Interop.Excel.Chart excelShapeChart)
        {
            // Layout charts get no series entries here; their collection holds only the chart.
            if (excelShapeChart.IsLayoutChart())
            {
                return;
            }

            // Series are added by 1-based position: a chart with 3 series adds 1, 2 and 3, and a
            // chart with none adds nothing.
            for (int i = ((OfficeBase.SeriesCollection)excelShapeChart.SeriesCollection()).Count, j = 1; j <= i; j++)
            {
                puSeriesCollections.AddSeries(j);
            }
        }

        /// <summary>
        /// Chooses one candidate from a group in this order: none, which returns null and so yields
        /// a not-found result; the only one; the only one whose stamped ID and sheet name match its
        /// Excel shape; the first one when no filter is given; otherwise the filter's choice. Only
        /// the filter can return a result other than ApplyOnce.
        /// </summary>
        private static ExcelPptLinkerFilterResult FilterLinkers(IExcelPptLinkerFilter excelPptLinksFilter, List<ExcelLinkerAndShape> linkersAndShapes, out ExcelLinkerAndShape selectedLinker)
        {
            if (linkersAndShapes == null || linkersAndShapes.Count == 0)
            {
                selectedLinker = null;
                return ExcelPptLinkerFilterResult.ApplyOnce;
            }

            if (linkersAndShapes.Count == 1)
            {
                selectedLinker = linkersAndShapes[0];
                return ExcelPptLinkerFilterResult.ApplyOnce;
            }

            // A candidate counts as identified when the PowerPoint-side linker holds a non-zero
            // shape ID equal to this Excel shape's ID and the same sheet name, as written by
            // CreateLinkerResult on an earlier update.
            var shapesLinkersWithIdentifier = linkersAndShapes.FindAll(linker => linker.Linker.ExcelPptLinker.ShapeId > 0 && linker.Linker.ExcelPptLinker.ShapeId == linker.ExcelShape.ID && linker.Linker.ExcelPptLinker.WorksheetName == linker.WorksheetName);

            if (shapesLinkersWithIdentifier.Count == 1)
            {
                // Only one shape has identifier and same worksheet name
                selectedLinker = shapesLinkersWithIdentifier[0];

                return ExcelPptLinkerFilterResult.ApplyOnce;
            }

            if (excelPptLinksFilter == null)
            {
                selectedLinker = linkersAndShapes[0];

                return ExcelPptLinkerFilterResult.ApplyOnce;
            }

            // If several shapes have the good identifier
            return shapesLinkersWithIdentifier.Count > 1 ? excelPptLinksFilter.TryFilterShapesLinkers(shapesLinkersWithIdentifier, out selectedLinker) : excelPptLinksFilter.TryFilterShapesLinkers(linkersAndShapes, out selectedLinker);
        }

        /// <summary>
        /// Returns the visible workbooks of the first Excel instance, provided that instance is
        /// visible and has at least one workbook. ToList never returns null, so this branch reports
        /// true even when the list is empty.
        /// </summary>
        public static bool TryGetAllOpenedWorkbooks(out IList<IWorkbookExcel> workbooks, out IApplicationExcel excelApplication)
        {
            excelApplication = OfficeApplicationHandlerFactory.GetFirstExcelApplication();

            if (excelApplication != null && excelApplication.Visible && excelApplication.WorkbooksCount != 0)
            {
                workbooks = excelApplication.Workbooks.Where(w => w.Visible).ToList();

                return workbooks != null;
            }

            workbooks = null;

            return false;
        }

        /// <summary>
        /// Saves a copy of the workbook to a temporary file with the workbook's own extension and
        /// returns that file's path. When mustSupportOpenXml is set and the format does not support
        /// it, the copy is converted and the path of the converted file is returned instead.
        /// </summary>
        public static string CopyWorkbook(IWorkbookExcel workbook, bool mustSupportOpenXml)
        {
            // Ext standard from Excel: https://support.microsoft.com/en-us/office/file-formats-that-are-supported-in-excel-0943ff2c-6014-4e8d-aaea-b83d51d46247
            var standardExtension = Path.GetExtension(workbook.FullName);
            var tempFile = TempFileHelper.GetTempFile(standardExtension);
            var isReadOnlyRecommended = workbook.ReadOnlyRecommended;
            try
            {
                // The read-only recommendation is turned off for the copy and turned back on in
                // the finally block, even when the save or the conversion throws.
                if (isReadOnlyRecommended) workbook.ReadOnlyRecommended = false;
                workbook.SaveCopyAs(tempFile);
                if (!workbook.SupportsOpenXml && mustSupportOpenXml)
                {
                    var tempFileConverted = ConvertWorkbookToOpenXml(tempFile);
                    // A changed path means the conversion succeeded, so the unconverted temporary
                    // copy is removed. If the conversion failed, the same path comes back and the
                    // unconverted copy is kept.
                    if (tempFileConverted != tempFile)
                    {
                        File.Delete(tempFile);
                        tempFile = tempFileConverted;
                    }
                }
            }
            finally
            {
                if (isReadOnlyRecommended) workbook.ReadOnlyRecommended = true;
            }

            return tempFile;
        }

        /// <summary>
        /// Opens the file hidden and saves it next to itself as a macro-enabled Open XML workbook,
        /// so "book.xls" becomes "book.xlsm". On any failure, including a null workbook, it logs
        /// and returns the input path. The temporary workbook is closed without saving in every
        /// case.
        /// </summary>
        private static string ConvertWorkbookToOpenXml(string path)
        {
            var tmpWb = OpenWorkbook(path, hidden: true, out var workbooksApp);

            try
            {
                var newFilePath = Path.ChangeExtension(path, ".xlsm");

                tmpWb.SaveAs(newFilePath, OfficeBase.XlFileFormat.xlOpenXMLWorkbookMacroEnabled);

                return newFilePath;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return path;
            }
            finally
            {
                tmpWb?.Close(saveChanges: false);
            }
        }

        /// <summary>
        /// Reads the workbook's defined names through their 1-based index and lets the filter
        /// accept or rename each one. Accepted entries are grouped under the filter's name as key.
        /// Each entry keeps the local name, its position and its RefersTo text. On cancellation the
        /// names gathered so far are returned.
        /// </summary>
        public static Dictionary<string, List<ExcelName>> GetExcelNames(
            IWorkbookExcel workbook,
            IExcelNameFilter excelNameFilter,
            CancellationToken cancellationToken)
        {
            var names = new Dictionary<string, List<ExcelName>>();
            var wbNamesCount = workbook.Names.Count;

            for (int i = 1; i <= wbNamesCount; i++)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                var name = workbook.Names.Item(i);

                // The filter sees the invariant name, and the key comes from the filter's output.
                // Two workbook names that the filter maps to the same key therefore end up in one
                // list.
                if (excelNameFilter.FilterName(new ExcelName(name.Name, name.Index, name.RefersTo), out var localExcelName))
                {
                    var nameKey = localExcelName.Name;

                    if (!names.TryGetValue(nameKey, out var nameDetails))
                    {
                        nameDetails = new List<ExcelName>();

                        names[nameKey] = nameDetails;
                    }

                    nameDetails
                        .Add(new ExcelName(name.NameLocal, i, (string)name.RefersTo));
                }
            }

            return names;
        }

        public static OfficeBase.Range GetRange(IApplicationExcel excelApplication, ExcelName selectedName)
        {
            try
            {
                // The stored reference formula is tried first; if Excel cannot resolve it, the
                // defined name itself is resolved instead.
                return excelApplication.GetRange(selectedName.RefersTo);
            }
            catch
            {
                return excelApplication.GetRange(selectedName.Name);
            }
        }

        /// <summary>
        /// Supprime les noms définis demandés en paramètre
        /// </summary>
        /// <param name="namesToDelete">Liste des noms définis à supprimer</param>
        /// <param name="workbook">Le classeur Excel dans lequel sont présents les noms à supprimer</param>
        /// <param name="nameComparer">Comparateur de noms appliqué</param>
        /// <param name="cancellationToken">Jeton pour effectuer une annulation</param>
        public static void DeleteDefinedNames(List<ExcelName> namesToDelete, IWorkbookExcel workbook, IComparer<string> nameComparer, CancellationToken cancellationToken)
        {
            // An empty list returns early, before the screen is frozen or a temporary sheet is
            // added.
            if (namesToDelete.Count == 0)
            {
                return;
            }

            using (ScreenFreezer.FreezeScreen(workbook.Application))
            {
                try
                {
                    // Add a temporary worksheet for deleting the internal names
                    OfficeBase.Worksheet tmpWorksheet = workbook.Worksheets.Add();
                    tmpWorksheet.Activate();
                    foreach (OfficeBase.Name name in workbook.Names)
                    {
                        // Hidden names are never deleted, even when they match.
                        if (!name.Visible)
                        {
                            continue;
                        }

                        // Cancellation stops the loop, and the temporary sheet is still deleted
                        // afterwards.
                        if (cancellationToken.IsCancellationRequested)
                        {
                            break;
                        }

                        if (namesToDelete.Any(nameToDelete => CompareExcelNames(name, nameToDelete, nameComparer)))
                        {
                            // A name is deleted when any requested entry matches it under
                            // CompareExcelNames.
                            name.Delete();
                        }
                    }

                    // Remove temporary worksheet
                    tmpWorksheet.Delete();
                }
                catch (Exception exception)
                {
                    // Failures are logged and not rethrown; the names deleted before the failure
                    // stay deleted.
                    LogHelper.Error(exception);
                }
            }
        }

        /// <summary>
        /// Two names match when the comparer finds their names equal and the workbook name's
        /// reference is text, and either the references are equal or the workbook name's reference
        /// is the invalid-reference error text. A name whose target was deleted is therefore
        /// matched by name alone.
        /// </summary>
        private static bool CompareExcelNames(OfficeBase.Name wbName, ExcelName excelName, IComparer<string> comparer) =>
            comparer.Compare(wbName.Name, excelName.Name) == 0 && wbName.RefersTo is string wbNameRefersTo &&
            (excelName.RefersTo is string excelNameRefersTo && wbNameRefersTo == excelNameRefersTo ||
            wbNameRefersTo == ExcelErrors.InvalidReference.GetString());

        /// <summary>
        /// Saves a copy of the workbook under a random file name, keeping its extension, in the
        /// session's links folder and returns that path. For a workbook with no full name it
        /// returns an empty string, which SetLinkerSourceFullName treats as a failure.
        /// </summary>
        private static string SaveLocalCopyToDealWithWebLinks(IWorkbookExcel workbook)
        {
            if (string.IsNullOrEmpty(workbook.FullName))
            {
                LogHelper.Debug("Workbook full name is empty, workbooks probably opened from a zip folder");

                return string.Empty;
            }

            var linksDirectory = Path.Combine(ApplicationPaths.SessionFolderPath, ApplicationPaths.LINKS_FOLDER_NAME);

            DirectoryHelper.CreateDirectory(linksDirectory);

            var linkPath = Path.Combine(linksDirectory, Path.GetRandomFileName() + Path.GetExtension(workbook.FullName));

            workbook.SaveCopyAs(linkPath);

            return linkPath;
        }

        public static void OpenSource(ExcelPptLinker excelPptLinker)
        {
            IApplicationExcel excelApp = null;
            try
            {
                // GetWorkbook may return an open workbook or open the file, possibly in a new
                // Excel instance. The workbook wrapper is disposed by the using block, and the
                // application wrapper by the finally block, even on the early returns.
                using (IWorkbookExcel workbook = GetWorkbook(excelPptLinker.FilePath, out excelApp))
                {
                    if (workbook == null)
                    {
                        return;
                    }

                    Activate(workbook);

                    // A chart link is selected by finding its chart shape; other link types fall
                    // through to range selection. A chart whose shape is not found also ends in
                    // the warning.
                    if (TrySelectChartShape(workbook, excelPptLinker))
                    {
                        return;
                    }

                    if (!TrySelectRange(workbook, excelPptLinker))
                    {
                        LogHelper.Warning("The specified range does not exist anymore.");
                    }
                }

                return;
            }
            finally
            {
                excelApp?.Dispose();
            }
        }

        /// <summary>
        /// The caller passes a workbook and shape it already holds and keeps ownership of them, so
        /// nothing is disposed here.
        /// </summary>
        public static void OpenSource(IWorkbookExcel workbook, ExcelPptLinker excelPptLinker, Microsoft.Office.Interop.Excel.Shape excelShape)
        {
            Activate(workbook);

            if (!TrySelectChartShape(workbook, excelPptLinker, excelShape))
            {
                if (!TrySelectRange(workbook, excelPptLinker))
                {
                    LogHelper.Warning("The specified range does not exist anymore.");
                }
            }
        }

        public static void OpenSource(ExcelRangeLinkData linkerAndShape)
        {
            IApplicationExcel excelApp = null;
            try
            {
                // The range link is reached through the full name of the workbook that is actually
                // open, which for web sources differs from the local copy used as the source.
                using (IWorkbookExcel workbook = GetWorkbook(linkerAndShape.OpenedWorkbookFullName, out excelApp))
                {
                    if (workbook == null)
                    {
                        return;
                    }

                    Activate(workbook);

                    if (!TrySelectRange(workbook, linkerAndShape.Address))
                    {
                        LogHelper.Warning("The specified range does not exist anymore.");
                    }
                }

                return;
            }
            finally
            {
                excelApp?.Dispose();
            }
        }

        public static bool TryOpenSource(IWorkbookExcel workbook, string excelRangeAddress)
        {
            Activate(workbook);

            return TrySelectRange(workbook, excelRangeAddress);
        }

        /// <summary>
        /// Finds the chart shape by scanning the workbook for the linker's Id and selects it. It
        /// returns false for non-chart links or when no shape carries that Id.
        /// </summary>
        private static bool TrySelectChartShape(IWorkbookExcel workbook, ExcelPptLinker excelPptLinker)
        {
            if (excelPptLinker.Type != ExcelPptLinkType.Chart)
            {
                return false;
            }

            var cs = GetShape(workbook, excelPptLinker);

            return cs != null && TrySelectShape(workbook, cs);
        }

        private static bool TrySelectChartShape(IWorkbookExcel workbook, ExcelPptLinker excelPptLinker, Microsoft.Office.Interop.Excel.Shape shape)
        {
            if (excelPptLinker.Type != ExcelPptLinkType.Chart)
            {
                return false;
            }

            return TrySelectShape(workbook, shape);
        }

        private static bool TrySelectShape(IWorkbookExcel workbook, Microsoft.Office.Interop.Excel.Shape shape)
        {
            // The shape's sheet is activated when its parent is a worksheet, because Excel selects
            // shapes only on the active sheet.
            var worksheet = shape.Parent as OfficeBase.Worksheet;

            worksheet?.Activate();

            // Goto scrolls the window to the shape's top-left cell before the shape is selected.
            // msoTrue makes the shape replace the current selection.
            workbook.Application.Goto(shape.TopLeftCell);

            shape.Select(MsoTriState.msoTrue);

            return true;
        }

        private static bool TrySelectRange(IWorkbookExcel workbook, ExcelPptLinker excelPptLinker)
        {
            // Range and text links are resolved by their Id, which TryLinkExcelRange gives both to
            // the defined name and to the range.
            if (excelPptLinker.Type != ExcelPptLinkType.Range && excelPptLinker.Type != ExcelPptLinkType.Text)
            {
                return false;
            }

            var range = workbook.Application.GetRange(excelPptLinker.Id);

            if (range == null)
            {
                return false;
            }

            (range.Parent as OfficeBase.Worksheet)?.Activate();

            workbook.Application.Goto(range);

            _ = range.Select();

            return true;
        }

        private static bool TrySelectRange(IWorkbookExcel workbook, string rangeAddress)
        {
            var range = workbook.Application.GetRange(rangeAddress);

            if (range == null)
            {
                return false;
            }

            (range.Parent as OfficeBase.Worksheet)?.Activate();

            // The screen is frozen while the window scrolls and the selection changes, so these
            // steps are not redrawn one by one.
            using (ScreenFreezer.FreezeScreen(workbook.Application))
            {
                workbook.Application.Goto(range);

                _ = range.Select();
            }

            return true;
        }

        /// <summary>
        /// Looks for the file among the workbooks already open first. Failing that, it opens the
        /// file read-write in the first or active Excel instance, or in a newly created one when
        /// none runs. The application wrapper is returned through excelApplication, and the caller
        /// is responsible for disposing it.
        /// </summary>
        public static IWorkbookExcel GetWorkbook(string filePath, out IApplicationExcel excelApplication)
        {
            if (OfficeApplicationHandlerFactory.TryGetOpenedWorkbook(filePath, out excelApplication, out var workbook))
            {
                return workbook;
            }

            excelApplication = OfficeApplicationHandlerFactory.GetFirstExcelApplication() ?? OfficeApplicationHandlerFactory.GetActiveExcelApplication();

            if (excelApplication != null)
            {
                return excelApplication.OpenWorkbook(filePath, isReadOnly: false);
            }

            excelApplication = OfficeApplicationHandlerFactory.CreateApplicationExcel(false);

            return excelApplication.OpenWorkbook(filePath, isReadOnly: false);
        }

        public static bool TryGetOpenedWorkbookFromName(string workbookName, out IApplicationExcel excelApplication, out IWorkbookExcel foundWorkbook)
        {
            excelApplication = OfficeApplicationHandlerFactory.GetActiveExcelApplication();

            if (excelApplication != null)
            {
                foreach (var workbook in excelApplication.Workbooks)
                {
                    // Only workbook names are compared, not paths, ignoring case under the current
                    // culture. The first match in the active instance wins.
                    if (string.Equals(workbook.Name, workbookName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        foundWorkbook = workbook;

                        return true;
                    }
                }
            }

            foundWorkbook = null;

            return false;
        }

        public static IWorkbookExcel OpenWorkbook(string filePath, bool hidden, out IApplicationExcel excelApplication)
        {
            // The file opens in the active Excel instance if there is one, otherwise in a newly
            // created instance.
            excelApplication = OfficeApplicationHandlerFactory.GetActiveExcelApplication() ?? OfficeApplicationHandlerFactory.CreateApplicationExcel(false);

            IWorkbookExcel workbook = excelApplication.OpenWorkbook(filePath, isReadOnly: false);

            if (hidden && workbook != null)
            {
                // Hidden workbooks are skipped by FindAllExcelLinks and TryGetAllOpenedWorkbooks,
                // which both keep only visible ones.
                workbook.Visible = false;
            }

            return workbook;
        }

        public static bool TryGetWorksheet(string filePath, string worksheetName, IEnumerable<IWorkbookExcel> workbooks, out IWorkbookExcel workbook, out OfficeBase.Worksheet worksheet)
        {
            // The workbook must match filePath exactly, since == compares the full names
            // case-sensitively.
            workbook = workbooks.FirstOrDefault(w => w.FullName == filePath);

            if (workbook != null)
            {
                if (workbook.TryGetWorksheet(worksheetName, out worksheet))
                {
                    return true;
                }
            }

            worksheet = null;

            return false;
        }

        public static void CloseWorkbooks(IEnumerable<IWorkbookExcel> workbooks)
        {
            foreach (var workbook in workbooks)
            {
                // Workbooks are closed without saving, so any unsaved edits are discarded.
                workbook.Close(saveChanges: false);
            }
        }

        public static void ReleaseWorkbooks(IEnumerable<IWorkbookExcel> workbooks)
        {
            foreach (var workbookTmp in workbooks)
            {
                // Only the wrappers are disposed here; the workbooks themselves stay open.
                workbookTmp.Dispose();
            }
        }

        /// <summary>
        /// Returns the first chart shape, on any worksheet, whose serialized linker has the same Id
        /// as the given one, or null. Chart sheets are skipped.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Shape GetShape(IWorkbookExcel workbook, ExcelPptLinker excelPptLinkerVm)
        {
            foreach (object sheetObj in workbook.Sheets)
            {
                if (!(sheetObj is OfficeBase.Worksheet sheet))
                {
                    continue;
                }

                foreach (Microsoft.Office.Interop.Excel.Shape shape in sheet.Shapes)
                {
                    if (shape.IsChart())
                    {
                        var shapeLinker = shape.AlternativeText.Deserialize<ExcelPptLinker>();

                        if (shapeLinker != null && shapeLinker.Id == excelPptLinkerVm.Id)
                        {
                            return shape;
                        }
                    }
                }
            }

            return null;
        }

        [HandleProcessCorruptedStateExceptions]
        public static ExcelPptLinkResultType TryLinkExcelRange(ExcelPptLinker excelPptLinker)
        {
            // SourceFullName must split into exactly three parts: file path, sheet name and range
            // address. Empty segments are dropped before counting, so a missing sheet or address
            // fails here.
            var splittedSourcePath = excelPptLinker.SourceFullName.Split(new[] { ExcelPptLinker.EXCEL_RANGE_LINK_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);

            if (splittedSourcePath.Length != 3)
            {
                return ExcelPptLinkResultType.CreationDefaultFail;
            }

            var filePath = splittedSourcePath[0];
            var sheetName = splittedSourcePath[1];
            var excelRangeAdress = splittedSourcePath[2];

            IWorkbookExcel workbook;
            IApplicationExcel excelApp;

            workbook = GetWorkbook(filePath, out excelApp);
            if (workbook == null)
            {
                // When the path has no extension, the lookup is retried with only its last
                // segment, such as a bare workbook name.
                if (string.IsNullOrEmpty(Path.GetExtension(filePath)))
                {
                    workbook = GetWorkbook(Path.GetFileName(filePath), out excelApp);
                }
            }

            if (workbook == null)
            {
                return ExcelPptLinkResultType.CreationDefaultFail;
            }

            // A read-only workbook cannot store the new name, so it gets a distinct failure
            // result.
            if (workbook.ReadOnly)
            {
                return ExcelPptLinkResultType.CreationFailWorkbookReadOnly;
            }

            var refersTo = "='" + sheetName + ExcelPptLinker.EXCEL_RANGE_LINK_SEPARATOR + excelRangeAdress + "'";

            // A defined name with the linker's Id is added, referring to the sheet and address
            // from the source path. The range is resolved next and named with the same Id, so
            // later range selection can find it.
            OfficeBase.Name name = workbook.AddNewName(excelPptLinker.Id, refersTo);
            OfficeBase.Range range = GetRange(excelApp, excelPptLinker);

            range.Name = excelPptLinker.Id;
            excelPptLinker.IsLinked = true;
            excelPptLinker.IsCompositePivotTable = IsCompositePivotTable(range);
            // The linker is serialized into the name's comment only after IsLinked and
            // IsCompositePivotTable are set, so the stored copy includes them.
            name.Comment = excelPptLinker.Serialize();

            return ExcelPptLinkResultType.CreationSuccess;
        }

        /// <summary>
        /// Reports true when the range lies in a pivot table but does not span exactly the pivot's
        /// main table: a 3-by-4 range in a 5-by-4 pivot counts as composite. A range outside any
        /// pivot throws on the PivotTable access and yields false.
        /// </summary>
        private static bool IsCompositePivotTable(OfficeBase.Range range)
        {
            try
            {
                OfficeBase.PivotTable pivot = range.PivotTable;

                var pivotTableRangeNbColumns = pivot.TableRange1.Columns.Count;
                var pivotTableRangeNbRows = pivot.TableRange1.Rows.Count;

                var namedRangeNbColumns = range.Columns.Count;
                var namedRangeNbRows = range.Rows.Count;

                if (pivotTableRangeNbColumns != namedRangeNbColumns || pivotTableRangeNbRows != namedRangeNbRows)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the linked range from SourceFullName. The address is turned into a standard
        /// R1C1 range, converted to an absolute A1 address and resolved as a reference of the form
        /// 'file'!sheet!address. It returns null when the path does not split into three parts.
        /// </summary>
        private static OfficeBase.Range GetRange(IApplicationExcel excelApplication, ExcelPptLinker excelPptLinker)
        {
            var splittedSourcePath = excelPptLinker.SourceFullName.Split(new[] { ExcelPptLinker.EXCEL_RANGE_LINK_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);

            if (splittedSourcePath.Length != 3)
            {
                return null;
            }

            var excelR1C1RangeAddress = splittedSourcePath[2];

            if (!excelR1C1RangeAddress.Contains(":"))
            {
                // A single cell is made into a one-cell range so that it fits the two-corner
                // pattern: "R2C3" becomes "R2C3:R2C3".
                excelR1C1RangeAddress = excelR1C1RangeAddress + ":" + excelR1C1RangeAddress;
            }

            var regex = new Regex(R1_C1_PATTERN);
            var match = regex.Match(excelR1C1RangeAddress);
            if (match.Success)
            {
                if (match.Groups.Count == 5)
                {
                    // The captured row and column markers are replaced everywhere in the string:
                    // "L2C3:L4C5" becomes "R2C3:R4C5".
                    excelR1C1RangeAddress = excelR1C1RangeAddress
                        .Replace(match.Groups[1].Value, "R")
                        .Replace(match.Groups[2].Value, "C");
                }
            }

            // ConvertFormula turns "R2C3:R4C5" into an absolute A1 address such as "$C$2:$E$4",
            // and any leading "=" it adds is removed.
            var excelA1RangeAddress = excelApplication
                .ConvertFormula(excelR1C1RangeAddress, OfficeBase.XlReferenceStyle.xlR1C1, OfficeBase.XlReferenceStyle.xlA1, OfficeBase.XlReferenceType.xlAbsolute)
                .Replace("=", string.Empty);
           
            return excelApplication.GetRange("'" + excelPptLinker.FileName + "'!" + splittedSourcePath[1] + "!" + excelA1RangeAddress);
        }
    }
}
