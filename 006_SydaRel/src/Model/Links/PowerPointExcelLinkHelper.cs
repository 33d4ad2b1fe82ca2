/*
 * Refreshes, breaks and opens PowerPoint shapes linked to Excel sources, through one shared
 * instance. Each link is described by an ExcelPptLinker. Text links are located through shape
 * helpers, while chart and range links are stored serialized in a shape tag and rewritten after
 * each change. Update sends text links to TryUpdateTextLink and chart or range links to
 * TryUpdateChartOrRange, which relies on TryUpdateExcelPptLinker to refresh the Excel side and
 * rebuild or rebind chart series. The other methods open the source file or folder, switch
 * automatic updating, and hide or show text link underlines by matching the underline colour to
 * the background.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Links
{
    internal class PowerPointExcelLinkHelper
    {
        #region Singleton

        /// <summary>
        /// Private, so callers can only reach the shared object through Instance.
        /// </summary>
        private PowerPointExcelLinkHelper() { }

        private static readonly object Lock = new object();

        /// <summary>
        /// Volatile, so a thread reading it outside the lock only sees the instance once its
        /// construction has been published.
        /// </summary>
        private static volatile PowerPointExcelLinkHelper _instance;

        public static PowerPointExcelLinkHelper Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the outer test from each
                // building one.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new PowerPointExcelLinkHelper();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Static and not readonly, so it holds the translated text read when the type is first
        /// initialised.
        /// </summary>
        internal static string TaskPaneTitle = Translations.LINK_MANAGER;

        #endregion

        /// <summary>
        /// Key of the shape tag that holds a serialized chart or range link; Update,
        /// TryUpdateChartOrRange and BreakLink all read or write under it.
        /// </summary>
        private const string ZaltaVanLinkTagName = "ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME";

        /// <summary>
        /// Returns UpdateFailed when the shape carries neither kind of link, when no text link
        /// matches the id, or when any step throws. The finally block calls AfterTempFolderUsed on
        /// every exit path, including the early returns inside the group loop.
        /// </summary>
        public PowerPointExcelLinkResult Update(Shape shape, string excelPptLinkerId)
        {
            try
            {
                ExcelPptLinker excelPptLinker;
                if (shape.HasPuTextLink())
                {
                    if (shape.IsGroup())
                    {
                        // For a group, the first child holding a link with this id wins and the
                        // rest are not visited; the refresh targets the child holding the link.
                        foreach (Shape childShape in shape.GroupItems)
                        {
                            excelPptLinker = childShape.GetPuTextLink(excelPptLinkerId);
                            if (null != excelPptLinker)
                            {
                                return TryUpdateTextLink(childShape, excelPptLinker);
                            }
                        }
                    }

                    // Reached for a non-group shape, or for a group where no child held the id, in
                    // which case the group shape itself is searched.
                    excelPptLinker = shape.GetPuTextLink(excelPptLinkerId);
                    if (null == excelPptLinker)
                    {
                        return PowerPointExcelLinkResult.UpdateFailed;
                    }

                    return TryUpdateTextLink(shape, excelPptLinker);
                }

                if (shape.HasPuChartOrRangeLink())
                {
                    // Chart and range links are read back from the tag rather than found by id, so
                    // excelPptLinkerId plays no part on this path.
                    var tag = shape.Tags[ZaltaVanLinkTagName];
                    excelPptLinker = tag.Deserialize<ExcelPptLinker>();
                    // Forces a full refresh; OpenSource sets this to false so that the source is
                    // only resolved.
                    excelPptLinker.ShouldUpdate = true;
                    return TryUpdateChartOrRange(shape, excelPptLinker);
                }

                return PowerPointExcelLinkResult.UpdateFailed;
            }
            catch (System.Exception ex)
            {
                // Any exception becomes an error notification for the user and an UpdateFailed
                // result instead of propagating.
                NotificationManager.AddErrorNotification(ex, true);
                return PowerPointExcelLinkResult.UpdateFailed;
            }
            finally
            {
                ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).AfterTempFolderUsed();
            }
        }

        /// <summary>
        /// Refreshes one text link. The workbook manager must first supply the source range and its
        /// value, and the link's text range must still be found in the shape; otherwise
        /// UpdateFailed is returned with nothing changed.
        /// </summary>
        private PowerPointExcelLinkResult TryUpdateTextLink(Shape shape, ExcelPptLinker excelPptLinker)
        {
            if (!PuWorkbookManager.Instance.TryUpdateRangeLinkedFileIfNeeded(excelPptLinker,
                out var sourceRangeValue, out var oldLastWriteTime, out var oldLocalFileInTempFolder,
                out var sourceRange))
            {
                return PowerPointExcelLinkResult.UpdateFailed;
            }

            var textRange = shape.GetPuTextLinkTextRange(excelPptLinker);
            if (null == textRange)
            {
                return PowerPointExcelLinkResult.UpdateFailed;
            }

            // Replaces SourceFullName before DoUpdateTextLink runs, so the update works with the
            // alternate name when one is set.
            if (!string.IsNullOrEmpty(excelPptLinker.SourceFullNameWorkaround))
            {
                excelPptLinker.SourceFullName = excelPptLinker.SourceFullNameWorkaround;
            }

            SlideManager.Instance.DoUpdateTextLink(textRange, sourceRange, sourceRangeValue,
                oldLocalFileInTempFolder, excelPptLinker);
            // Counts one successful text link update per call.
            FeatureUsageManager.Update("PPT.LINK.TEXT.UPDATE", 1);
            return PowerPointExcelLinkResult.UpdateSuccess;
        }

        /// <summary>
        /// Refreshes the Excel side first. On success it either just stores the resolved linker
        /// (when ShouldUpdate is false, giving SelectSuccess) or repoints and updates the
        /// PowerPoint link and then writes the linker back under the tag. A failed refresh result
        /// is returned unchanged and the tag is left as it was.
        /// </summary>
        private PowerPointExcelLinkResult TryUpdateChartOrRange(Shape shape, ExcelPptLinker excelPptLinker)
        {
            var isWebLink = shape.LinkFormat.SourceFullName.ToLower().StartsWith("http");
            var updateResult = TryUpdateExcelPptLinker(shape, excelPptLinker, isWebLink);
            if (updateResult.IsSuccess())
            {
                if (!excelPptLinker.ShouldUpdate)
                {
                    shape.Tags.Add(ZaltaVanLinkTagName, excelPptLinker.Serialize());
                    return PowerPointExcelLinkResult.SelectSuccess;
                }

                // The source is left as is only when both the linker and the shape's current
                // source are web. Otherwise the shape is repointed to the linker's SourceFullName
                // before Update, so PowerPoint reads from that location.
                if (excelPptLinker.IsWeb && isWebLink)
                {
                    LogHelper.Trace("Updating a web link");
                }
                else
                {
                    LogHelper.Trace("Updating a local link");
                    shape.LinkFormat.SourceFullName = excelPptLinker.SourceFullName;
                }

                shape.LinkFormat.Update();
                LogHelper.Trace("Update performed");
                // Applied after Update, so the refresh reads from SourceFullName while both the
                // shape and the saved linker end up holding the alternate name.
                if (!string.IsNullOrEmpty(excelPptLinker.SourceFullNameWorkaround))
                {
                    excelPptLinker.SourceFullName = excelPptLinker.SourceFullNameWorkaround;
                    shape.LinkFormat.SourceFullName = excelPptLinker.SourceFullNameWorkaround;
                }

                // Persisted after every successful update, so the next Update or BreakLink
                // deserializes the current state.
                shape.Tags.Add(ZaltaVanLinkTagName, excelPptLinker.Serialize());
                if (excelPptLinker.IsChart)
                {
                    FeatureUsageManager.Update("PPT.LINK.CHART.UPDATE", 1);
                }
                else if (excelPptLinker.IsRange)
                {
                    FeatureUsageManager.Update("PPT.LINK.RANGE.UPDATE", 1);
                }

                return PowerPointExcelLinkResult.UpdateSuccess;
            }

            return updateResult;
        }

        /// <summary>
        /// Asks the workbook manager to refresh chart data into a series collection. If that fails
        /// it falls back to a range refresh, then to checking that the file exists, and reports
        /// UpdateFailed only when all three fail.
        /// </summary>
        private PowerPointExcelLinkResult TryUpdateExcelPptLinker(Shape shape, ExcelPptLinker excelPptLinker,
            bool isWebLink)
        {
            var puSeriesCollection = new PuSeriesCollection();
            if (PuWorkbookManager.Instance.TryUpdateChartLinkedFileIfNeeded(excelPptLinker, puSeriesCollection,
                isWebLink))
            {
                // Source resolved without touching any chart series.
                if (!excelPptLinker.ShouldUpdate)
                {
                    return PowerPointExcelLinkResult.SelectSuccess;
                }

                // Charts without an abscissa axis need no series rework and report success
                // straight away.
                if (!puSeriesCollection.Chart.HasAbscissaAxis())
                {
                    return PowerPointExcelLinkResult.UpdateSuccess;
                }

                // A single Excel series without X values fails the whole update before the
                // PowerPoint chart is changed.
                foreach (var puSeries in puSeriesCollection.SeriesList)
                {
                    if (!puSeries.Series.HasXValues())
                    {
                        return PowerPointExcelLinkResult.UpdateFailedDueToInvalidExcelData;
                    }
                }
                int seriesCountInPpt = shape.Chart.SeriesCollection().Count;
                // When adjusting is on and the series counts differ, every PowerPoint series is
                // removed and rebuilt from Excel; with equal counts each series is updated in
                // place. An empty Excel list leaves the chart alone.
                if (ConstantsPpt.Instance.UserSettingsManager.ShouldAdjustDataSource)
                {
                    LogHelper.Trace("Auto detect when data source changes");
                    LogHelper.Trace($"{seriesCountInPpt} series in PPT, {puSeriesCollection.SeriesList.Count} in Excel");
                    if (puSeriesCollection.SeriesList.Count > 0)
                    {
                        if (seriesCountInPpt != puSeriesCollection.SeriesList.Count)
                        {
                            // Deleting from the last index down keeps the 1-based indexes of the
                            // series still to delete valid; with 3 series it removes 3, then 2,
                            // then 1.
                            for (var i = seriesCountInPpt; i >= 1; i--)
                            {
                                Series seriesToDelete = shape.Chart.SeriesCollection(i);
                                seriesToDelete.Delete();
                            }

                            // Example: 3 series in PowerPoint and 2 in Excel give three deletions
                            // followed by two NewSeries calls, filled from Excel items 0 and 1.
                            for (var i = 1; i <= puSeriesCollection.SeriesList.Count; i++)
                            {
                                var puSeriesToAdd = puSeriesCollection.SeriesList[i - 1];
                                Series seriesToAdd = shape.Chart.SeriesCollection().NewSeries();
                                seriesToAdd.Update(puSeriesToAdd);
                            }
                        }
                        else
                        {
                            for (var i = 1; i <= seriesCountInPpt; i++)
                            {
                                var puSeriesToAdd = puSeriesCollection.SeriesList[i - 1];
                                // Targets the PowerPoint series by the Excel series' own Index
                                // rather than by the loop counter.
                                Series seriesToAdd = shape.Chart.SeriesCollection(puSeriesToAdd.Index);
                                seriesToAdd.Update(puSeriesToAdd);
                            }
                        }
                    }
                }
                else
                {
                    LogHelper.Trace("Lock data source to preserve format");
                    LogHelper.Trace($"{seriesCountInPpt} series in PPT, {puSeriesCollection.SeriesList.Count} in Excel");
                    // In lock mode only references are rebound, and only when both sides have the
                    // same number of series. With a count mismatch nothing changes, yet the result
                    // is still UpdateSuccess.
                    if (puSeriesCollection.SeriesList.Count == seriesCountInPpt)
                    {
                        for (var i = 1; i <= seriesCountInPpt; i++)
                        {
                            var puSeriesToUpdate = puSeriesCollection.SeriesList[i - 1];
                            Series seriesToUpdate = shape.Chart.SeriesCollection(puSeriesToUpdate.Index);
                            seriesToUpdate.UpdateReference(puSeriesToUpdate);
                        }
                    }
                }

                return PowerPointExcelLinkResult.UpdateSuccess;
            }

            if (PuWorkbookManager.Instance.TryUpdateRangeLinkedFileIfNeeded(excelPptLinker))
            {
                return PowerPointExcelLinkResult.UpdateSuccess;
            }

            // An existing file is treated as success even though neither refresh succeeded.
            if (File.Exists(excelPptLinker.FilePath))
            {
                return PowerPointExcelLinkResult.UpdateSuccess;
            }

            LogHelper.Trace("Linked file does not exist");
            return PowerPointExcelLinkResult.UpdateFailed;
        }

        /// <summary>
        /// With askConfirmation the user must answer Yes, or nothing is changed and false is
        /// returned. Text links are marked broken in their stored state. Other links have the
        /// PowerPoint link broken, and only non-range links also get their tag rewritten.
        /// </summary>
        public bool BreakLink(ExcelPptLinker excelPptLinker, Shape shape, bool askConfirmation = true)
        {
            if (askConfirmation && (MessageBoxResult.Yes != MessageBox.Show(
                    Translations
                        .MESSAGE_BOX_TEXT_YOU_ARE_ABOUT_TO_BREAK_THE_LINK_BETWEEN_THIS_OBJECT_AND_THE_EXCEL_SOURCE_THIS_ACTION_CANNOT_BE_UNDONE_DO_YOU_WANT_TO_BREAK_THE_LINK_ANYWAY,
                    Translations
                        .MESSAGE_BOX_TITLE_YOU_ARE_ABOUT_TO_BREAK_THE_LINK_BETWEEN_THIS_OBJECT_AND_THE_EXCEL_SOURCE_THIS_ACTION_CANNOT_BE_UNDONE_DO_YOU_WANT_TO_BREAK_THE_LINK_ANYWAY,
                    MessageBoxButton.YesNo, MessageBoxImage.Question)))
            {
                return false;
            }

            if (excelPptLinker.IsText)
            {
                // Re-reads the link from the shape so the flags are set on the stored state rather
                // than on the caller's copy; returns false if it is no longer found.
                var newExcelPptLinker = shape.GetPuTextLink(excelPptLinker);
                if (null == newExcelPptLinker)
                {
                    return false;
                }

                newExcelPptLinker.IsLinked = false;
                newExcelPptLinker.IsBrokenLink = true;
                var textRange = shape.GetPuTextLinkTextRange(newExcelPptLinker);
                // A text link's state is stored as the screen tip of the click hyperlink on its
                // text range, so writing it here is what records the break.
                textRange.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.ScreenTip =
                    newExcelPptLinker.Serialize();
            }
            else
            {
                shape.LinkFormat.BreakLink();
                // Range links return right after the PowerPoint link is broken, with their tag
                // left unchanged.
                if (excelPptLinker.IsRange)
                {
                    return true;
                }

                var tag = shape.Tags[ZaltaVanLinkTagName];
                var newExcelPptLinker = tag.Deserialize<ExcelPptLinker>();
                newExcelPptLinker.IsLinked = false;
                newExcelPptLinker.IsBrokenLink = true;
                shape.Tags.Add(ZaltaVanLinkTagName, newExcelPptLinker.Serialize());
            }

            return true;
        }

        /// <summary>
        /// Opens the folder containing filePath in the shell, or shows a warning notification if
        /// that folder does not exist.
        /// </summary>
        public void OpenFolder(string filePath)
        {
            LogHelper.Information("Opening excel linked file parent folder");
            var folderPath = Path.GetDirectoryName(filePath);
            if (!Directory.Exists(folderPath))
            {
                NotificationManager.AddNotification(new Notification(
                    Translations
                        .NOTIFICATION_TEXT_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED,
                    Translations
                        .NOTIFICATION_TITLE_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED,
                    NotificationType.Warning, 7));
            }
            else
            {
                Process.Start(folderPath);
            }
        }

        /// <summary>
        /// An existing linked file is opened directly. Otherwise the chart or range path runs
        /// without updating, and only a SelectSuccess result, meaning the source was resolved,
        /// leads to opening it. On any other result a web link is handed to the shell and a local
        /// link produces a warning notification.
        /// </summary>
        public void OpenSource(Shape shape, ExcelPptLinker excelPptLinker)
        {
            if (!File.Exists(excelPptLinker.FilePath))
            {
                // and only update SourceFullName for openning purposes, without updating series
                excelPptLinker.ShouldUpdate = false;
                var updateResult = TryUpdateChartOrRange(shape, excelPptLinker);
                if (updateResult == PowerPointExcelLinkResult.SelectSuccess)
                {  
                    // Opens under the alternate name when one is set.
                    if (!string.IsNullOrEmpty(excelPptLinker.SourceFullNameWorkaround))
                    {
                        excelPptLinker.SourceFullName = excelPptLinker.SourceFullNameWorkaround;
                    }
                    PuWorkbookManager.Instance.OpenSource(excelPptLinker);
                }
                else
                {
                    if (excelPptLinker.IsWeb)
                    {
                        System.Diagnostics.Process.Start(excelPptLinker.FilePath);
                    }
                    else
                    {
                        NotificationManager.AddNotification(new Notification(
                            string.Format(
                                Translations
                                    .NOTIFICATION_TEXT_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_ONLY_MODE,
                                excelPptLinker.FilePath),
                            Translations
                                .NOTIFICATION_TITLE_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_ONLY_MODE,
                            NotificationType.Warning, 7));
                    }
                }
            }
            else
            {
                PuWorkbookManager.Instance.OpenSource(excelPptLinker);
            }
        }

        /// <summary>
        /// Sets the PowerPoint update option and, only when switching to automatic, refreshes the
        /// link at once; the result of Update is ignored.
        /// </summary>
        public void ToggleAutoManual(Shape shape, bool isAuto, string excelPptLinkerId)
        {
            shape.LinkFormat.AutoUpdate = isAuto ? PpUpdateOption.ppUpdateOptionAutomatic
                                                 : PpUpdateOption.ppUpdateOptionManual;
            if (isAuto)
            {
                Update(shape, excelPptLinkerId);
            }
        }

        /// <summary>
        /// Hides an underline by giving it the shape's background colour and shows it by giving it
        /// the text colour. Each link's font size is read before the colour change and written back
        /// afterwards.
        /// </summary>
        public void DoToggleTextLinksUnderline(Shape shape, List<ExcelPptLinker> puTextLinks, bool shouldHideUnderline)
        {
            foreach (var puTextLink in puTextLinks)
            {
                var textRange = shape.GetPuTextLinkTextRange(puTextLink);
                var textRange2 = shape.GetPuTextLinkTextRange2(puTextLink);
                if (shouldHideUnderline)
                {
                    var originalSize = textRange2.Font.Size;
                    PuColor backColor = GetBackColor(shape);
                    textRange2.Font.UnderlineColor.RGB = backColor.Rgb;
                    textRange2.Font.Size = originalSize;
                }
                else
                {
                    var originalSize = textRange.Font.Size;
                    textRange2.Font.UnderlineColor.RGB = textRange.Font.Color.RGB;
                    textRange.Font.Size = originalSize;
                }
            }
        }

        /// <summary>
        /// Uses the shape's fill back colour when it has a fill, otherwise the foreground colour of
        /// its slide's background fill.
        /// </summary>
        public PuColor GetBackColor(Shape shape)
        {
            PuColor backColor;
            if (shape.HasFill())
            {
                backColor = new PuColor(shape.Fill.BackColor.RGB);
            }
            else
            {
                var slide = shape.Parent as Slide;
                var rgb = slide.Background.Fill.ForeColor.RGB;
                backColor = new PuColor(rgb);
            }

            return backColor;
        }

        /// <summary>
        /// True as soon as any shape has a text link whose underline is not the background colour,
        /// meaning a visible underline; false for an empty list or when all underlines already
        /// match.
        /// </summary>
        public bool GetShouldHideUnderline(List<Shape> allShapes)
        {
            if (allShapes.Count > 0)
            {
                foreach (var shapeInDepth in allShapes)
                {
                    var puTextLinks = shapeInDepth.GetPuTextLinks();
                    var shouldHide = GetShouldHideUnderline(puTextLinks, shapeInDepth);
                    if (shouldHide)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool GetShouldHideUnderline(List<ExcelPptLinker> puTextLinks, Shape shape)
        {
            if (puTextLinks.Count > 0)
            {
                foreach (var puTextLink in puTextLinks)
                {
                    var textRange2 = shape.GetPuTextLinkTextRange2(puTextLink);
                    var backColor = GetBackColor(shape);
                    var reserve = new PuColor(textRange2.Font.UnderlineColor.RGB);
                    // Compared by hex string, so two colours count as equal exactly when their
                    // HexaColor values match.
                    var shouldHide = backColor.HexaColor != reserve.HexaColor;
                    if (shouldHide)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }

    internal static class PowerPointExcelLinkUpdateResultExtension
    {
        /// <summary>
        /// Maps both success results to true and the three failure results to false; any other
        /// value throws InvalidEnumArgumentException.
        /// </summary>
        public static bool IsSuccess(this PowerPointExcelLinkResult linkResult)
        {
            switch (linkResult)
            {
                case PowerPointExcelLinkResult.SelectSuccess:
                case PowerPointExcelLinkResult.UpdateSuccess:
                    return true;

                case PowerPointExcelLinkResult.UpdateFailed:
                case PowerPointExcelLinkResult.UpdateFailedDueToDataSourceMismatch:
                case PowerPointExcelLinkResult.UpdateFailedDueToInvalidExcelData:
                    return false;
            }
            throw new InvalidEnumArgumentException();
        }
    }
}
