/*
 * Keeps a PowerPoint Gantt chart's timeline in step with the date range, task count and "Today"
 * marker set in its contextual window. Setting DateFrom, DateTo or IsShowToday runs DoUpdate.
 * DoUpdate rescales the date axes and recounts tasks from the "Start date" series. It then
 * rewrites that series' Excel range, the month or week tick series and the Today series, and
 * recalculates Excel when any of these changed. The Initialize methods read an existing chart back
 * into fields: whether it has a weeks timeline, whether Today is shown, and the axis date range.
 * Series are matched by name, so a series with any other name is left untouched.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using PuColor = ZaltaVan.Model.PuColor;
using PuCommon.Model.Logging;
namespace SydaRel.ViewModels.ContextualShapes.Charts
{
    using GalaSoft.MvvmLight;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.Model.Interfaces.Services;
    using SydaRel.Model.Charts;
    using SydaRel.Model.Helpers;
    using ZaltaVan.Model.Interfaces;
    using ZaltaVan.Model.Office;
    using PuCommon.Model;
    using ZaltaVan.Model.Extensions;
    using ZaltaVan.Model.FeatureUsages;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.Notifications;
    using PuTranslations.Properties;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Excel = Microsoft.Office.Interop.Excel;

    internal class GanttContextualTagShapeViewModel : BaseWindowContextualTagShapePptViewModel
    {
        /// <summary>
        /// Series names below are compared exactly by the Is...Series helpers, so each must match
        /// the chart's series name character for character.
        /// </summary>
        private const string START_DATE_SERIES_NAME = "Start date";
        private const string TODAY_SERIES_NAME = "Today";

        /// <summary>
        /// Both this name and TIMELINE_MONTHS_AXIS_SERIES_NAME are treated as the months tick
        /// series.
        /// </summary>
        private const string OLD_TIMELINE_MONTHS_AXIS_SERIES_NAME = "Timeline_axis";
        private const string TIMELINE_MONTHS_AXIS_SERIES_NAME = "Timeline_months_axis";
        private const string TIMELINE_WEEKS_AXIS_SERIES_NAME = "Timeline_weeks_axis";

        private const char TASKS_COLUMN_LETTER = 'A';
        private const char START_DATE_COLUMN_LETTER = 'B';

        /// <summary>
        /// Upper bound passed to DateTimeHelper.ShrinkListToFit, capping how many month tick labels
        /// stay opaque.
        /// </summary>
        private const int MAX_MONTHS_ELEMENTS = 13;
        /// <summary>
        /// Largest allowed difference between the years of DateFrom and DateTo before the date
        /// setters stop triggering a redraw.
        /// </summary>
        private const int MAX_YEARS_TIME_LINE = 50;

        /// <summary>
        /// Set once by InitializeGanttChartVersion when a weeks axis series exists. It picks the
        /// error-bar Today logic over the line-and-label Today logic.
        /// </summary>
        private bool _isTimeLineWeeksVersion;

        /// <summary>
        /// Number of points in the "Start date" series. It serves as the height of the task area,
        /// the length of every vertical error bar and the last Excel row offset.
        /// </summary>
        private int _tasksCount;
        private string _sheetName;

        private DateTime _dateTo;
        private DateTime _dateFrom;

        private string _dateToStr;
        private string _dateFromStr;

        private bool _canShowToday;
        private bool _isShowToday;

        protected override string ContextualShapeTag => "ZALTAVAN_CONTEXTUAL_SHAPES_SIMPLE_GANTT_CHART_TAG_NAME";

        public DateTime DateTo
        {
            get => _dateTo;
            set
            {
                // The redraw runs only when the value actually changed and the year span passes
                // ShouldUpdate. A 60-year span, for example, is stored but not drawn.
                if (SetProperty(nameof(DateTo), ref _dateTo, value) && ShouldUpdate(DateTo, DateFrom))
                    DoUpdate();
            }
        }

        public DateTime DateFrom
        {
            get => _dateFrom;
            set
            {
                if (SetProperty(nameof(DateFrom), ref _dateFrom, value) && ShouldUpdate(DateTo, DateFrom))
                    DoUpdate();
            }
        }

        public string DateToStr
        {
            get => _dateToStr;
            set
            {
                SetProperty(nameof(DateToStr), ref _dateToStr, value);
                // Parsed with the current culture. An unparsable string makes DateTime.Parse throw
                // after the text has already been stored, so DateTo keeps its previous value.
                DateTo = DateTime.Parse(value);
            }
        }

        public string DateFromStr
        {
            get => _dateFromStr;
            set
            {
                SetProperty(nameof(DateFromStr), ref _dateFromStr, value);
                // Same parsing rule as DateToStr: the text is stored first, and DateFrom changes
                // only if the parse succeeds.
                DateFrom = DateTime.Parse(value);
            }
        }

        public bool CanShowToday
        {
            get => _canShowToday;
            set => SetProperty(nameof(CanShowToday), ref _canShowToday, value);
        }

        public GanttContextualTagShapeViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            
        }

        public bool IsShowToday
        {
            get => _isShowToday;
            set
            {
                // Only an actual change redraws. DoUpdate applies it through ShowToday when
                // CanShowToday is set.
                if (SetProperty(nameof(IsShowToday), ref _isShowToday, value))
                    DoUpdate();
            }
        }

        /// <summary>
        /// Colour changes are handled by rerunning the whole chart update.
        /// </summary>
        protected override void UpdateColors()
        {
            DoUpdate();
        }

        /// <summary>
        /// Runs as the Excel workbook closes, after the user has edited the chart data. It first
        /// copies categories into the workbook, then redraws the series and closes the window. The
        /// cancel flag is left untouched, so the close proceeds.
        /// </summary>
        private void ExcelApplication_WorkbookBeforeClose(Excel.Workbook wb, ref bool cancel)
        {
            LogHelper.Trace("Gantt chart: start update categories");
            using (IApplicationExcel excel = OfficeApplicationHandlerFactory.CreateApplicationExcel(wb.Application))
            using (GanttChartUpdater updater = new GanttChartUpdater(Shape.Chart, excel.ActiveWorkbook))
            {
                // A failed category update only raises a notification. The series update below
                // still runs.
                if (!updater.UpdateCategoriesInWorkbook())
                {
                    ServiceProviderPpt.GetService<INotificationManager>().AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                                                            Translations.NOTIFICATION_TITLE_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT));
                }
            }

            LogHelper.Trace("Gantt chart: start update series values");
            DoUpdate();
            LogHelper.Trace("Gantt chart: chart updated");
            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
            // Close is marshalled to the UI thread because this handler runs on Excel's event
            // callback.
            DispatcherContext.Dispatcher.ExecuteOnUIThread(Close);
        }

        private void InitializeGanttChartSheetName(Excel.Workbook workbook)
        {
            // The chart data is assumed to be on the first sheet. UpdateStartDateSeries embeds
            // this name in a formula.
            _sheetName = workbook.Sheets[1].Name;
        }

        private void InitializeGanttChartVersion(Shape shape)
        {
            // The flag is only ever set to true here, never reset, so one weeks axis series
            // anywhere marks the chart as the weeks version.
            int seriesCollectionCount = shape.Chart.SeriesCollection().Count;
            for (int i = 1; i <= seriesCollectionCount; i++)
            {
                Series series = (Series)shape.Chart.SeriesCollection(i);
                if (!IsTimeLineWeeksAxisSeries(series))
                    continue;

                _isTimeLineWeeksVersion = true;
                break;
            }
        }

        private void InitializeToday(Shape shape)
        {
            if (_isTimeLineWeeksVersion)
            {
                int seriesCollectionCount = shape.Chart.SeriesCollection().Count;
                for (int i = 1; i <= seriesCollectionCount; i++)
                {
                    Series series = (Series)shape.Chart.SeriesCollection(i);
                    if (!IsTodaySeries(series))
                        continue;

                    _canShowToday = true;
                    int? firstX = GetFirstXValue(series);
                    // In the weeks version, "hidden" is stored as an X value of 0 (see ShowToday),
                    // so any nonzero first X means Today is shown. If the X values can't be read,
                    // Today counts as hidden.
                    _isShowToday = firstX != null && firstX.Value != 0;
                    if (!_isShowToday)
                        break;

                    // Reapplies the plus error bar so the Today line spans _tasksCount rows. The
                    // task count should be initialised before this runs.
                    series.ErrorBar(XlErrorBarDirection.xlChartY, XlErrorBarInclude.xlErrorBarIncludePlusValues,
                        XlErrorBarType.xlErrorBarTypeFixedValue, _tasksCount);
                    break;
                }

                return;
            }

            for (int i = 1; i <= shape.Chart.SeriesCollection().Count; i++)
            {
                Series series = (Series)shape.Chart.SeriesCollection(i);
                if (!IsTodaySeries(series))
                    continue;

                _canShowToday = true;
                // In the line version, Today counts as shown when its line is visible, or
                // otherwise when any data label shows the series name.
                _isShowToday = series.Format.Line.Visible == Microsoft.Office.Core.MsoTriState.msoTrue;
                if (_isShowToday || !series.HasDataLabels)
                    break;

                // Labels are scanned from the last one back, matching ShowToday, which sets only
                // the last label when showing.
                for (int j = series.DataLabels().Count; j >= 1; j--)
                {
                    if (!series.DataLabels(j).ShowSeriesName)
                        continue;

                    _isShowToday = true;
                    break;
                }

                break;
            }
        }

        private void InitializeDateBoundaries(Shape shape)
        {
            //boundaries are in the secondary X axis
            if (shape.Chart.HasAxis[XlAxisGroup.xlSecondary])
            {
                Axis timeLineAxis = (Axis)shape.Chart.Axes(XlAxisGroup.xlSecondary, XlAxisGroup.xlPrimary);
                // The axis scales are OLE Automation dates and are converted back to DateTime
                // here.
                _dateFrom = DateTime.FromOADate(timeLineAxis.MinimumScale);
                // The backing fields are written directly, bypassing the property setters. Loading
                // the range therefore triggers no redraw, and only the string properties notify
                // the view.
                _dateFromStr = DateFrom.ToString(System.Globalization.CultureInfo.CurrentCulture);
                RaisePropertyChangedMvvmLight(nameof(DateFromStr));

                _dateTo = DateTime.FromOADate(timeLineAxis.MaximumScale);
                _dateToStr = DateTo.ToString(System.Globalization.CultureInfo.CurrentCulture);
                RaisePropertyChangedMvvmLight(nameof(DateToStr));
            }
        }

        private bool InitializeTasksCount(Shape shape)
        {
            // Stays 0 when no "Start date" series exists. Only the first matching series is
            // counted.
            int tasksCount = 0;
            int seriesCollectionCount = shape.Chart.SeriesCollection().Count;
            for (int i = 1; i <= seriesCollectionCount; i++)
            {
                Series series = (Series)shape.Chart.SeriesCollection(i);
                if (!IsStartDateSeries(series))
                    continue;

                Points points = series.Points();
                tasksCount += points.Count;
                break;
            }

            // Reports a change only. For example, going from 4 to 5 points returns true and
            // DoUpdate then rewrites the Excel range and tick bars. An unchanged count returns
            // false.
            if (_tasksCount != tasksCount)
            {
                _tasksCount = tasksCount;
                return true;
            }

            return false;
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
        }

        protected override void Update()
        {
            DoUpdate();
        }

        private void DoUpdate(bool fromInit = false)
        {
            // The inherited _canClose flag doubles as a reentrancy guard. Chart edits made during
            // an update can re-enter through property setters, and those calls return here
            // immediately.
            if (!_canClose)
                return;
            try
            {
                _canClose = false;

                LogHelper.Information("Trying to update contextual Gantt chart");
                bool chartUpdated = false;
                // Axis bounds and task count are refreshed before any series is written, because
                // the series below read DateFrom, DateTo and _tasksCount.
                bool updateTimeLineAxisBoundariesResult = UpdateTimeLineAxisBoundaries();
                bool isGanttChartBeingUpdated = InitializeTasksCount(Shape);

                int seriesCollectionCount = Shape.Chart.SeriesCollection().Count;
                if (CanShowToday)
                    chartUpdated = ShowToday(seriesCollectionCount);

                if (isGanttChartBeingUpdated)
                    chartUpdated = UpdateStartDateSeries(seriesCollectionCount) || chartUpdated;

                if (isGanttChartBeingUpdated || updateTimeLineAxisBoundariesResult)
                    chartUpdated = UpdateSeries(seriesCollectionCount) || chartUpdated;

                // The time-axis format is reapplied only when the date bounds moved.
                if (updateTimeLineAxisBoundariesResult)
                    UpdateTimeAxis();

                // Excel recalculates only when a series was rewritten. Pure axis changes do not
                // trigger it.
                if (chartUpdated)
                    _excelApplication?.Calculate();

                // Usage is recorded on every non-initial call, even when nothing changed.
                if (!fromInit)
                    FeatureUsageHelper.Update("PPT.LIBRARY.CHARTS.GANTT.UPDATE");
            }
            finally
            {
                // Restored even if a COM call throws, so later updates are not blocked.
                _canClose = true;
            }
        }

        private bool UpdateSeries(int seriesCollectionCount)
        {
            bool chartUpdated = false;
            for (int i = 1; i <= seriesCollectionCount; i++)
            {
                Series series = (Series)Shape.Chart.SeriesCollection(i);
                if (IsTimeLineMonthsAxisSeries(series))
                {
                    // Each Axis Y category is represented by a Series.
                    // Each Axis Y category Series has a point. This point represents the X value.
                    // Expressed differently, each Axis Y category Series has an X value.
                    Points xPoints = series.Points();

                    // By convention there are no gaps between each Gantt task
                    // and the next Gantt task, i.e. the value of an End
                    // date of a task is exactly the Start date of the next task.
                    List<int> linearRoundedDates = DateTimeHelper.GetMonthlyDates(DateFrom, DateTo);
                    series.XValues = linearRoundedDates.ToArray();

                    // Every tick point sits at y = _tasksCount, the top of the task area. The
                    // minus error bars of length _tasksCount then draw vertical lines down to 0,
                    // one per date.
                    series.Values = GetYPositionsArray(linearRoundedDates);

                    chartUpdated = true;
                    series.ErrorBar(XlErrorBarDirection.xlChartY, XlErrorBarInclude.xlErrorBarIncludeMinusValues,
                        XlErrorBarType.xlErrorBarTypeFixedValue, _tasksCount);

                    // Returns the subset of dates whose labels stay visible, at most
                    // MAX_MONTHS_ELEMENTS of them.
                    HashSet<int> datesKept = DateTimeHelper.ShrinkListToFit(linearRoundedDates, MAX_MONTHS_ELEMENTS);
                    // We use the value of series.Points().Count to control visibility of the month tick labels,
                    // because assigning a number of month dates from linearRoundedDates greater than the resulting
                    // number of Y axis categories, results as well on adding a month tick.
                    for (int j = 1; j <= xPoints.Count; j++)
                    {
                        Point point = (Point)series.Points(j);
                        // Points past the end of the new date list, left over from a wider range,
                        // are deleted instead of hidden.
                        if (j > linearRoundedDates.Count)
                        {
                            // To add a smooth disappearing effect when zooming out, the month tick is made transparent.
                            // But here we remove it with point.Delete()
                            point.Delete();
                            continue;
                        }

                        int currentLinearData = linearRoundedDates[j - 1];
                        bool isVisible = datesKept.Contains(currentLinearData);

                        // To add a smooth appearing effect when zooming in,
                        // the text can of the data label tick except the last one, are made transparent
                        // Show or hide the data label tick depending on DateTimeHelper.ShrinkListToFit
                        // result and zooming direction
                        point.DataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = isVisible ? 0 : 1;
                    }
                }

                // Update weeks by axis Y category
                if (IsTimeLineWeeksAxisSeries(series))
                {
                    // Each Axis Y category is represented by a Series.
                    // Each Axis Y category Series has a point. This point represents the X value.
                    // Expressed differently, each Axis Y category Series has an X value.

                    // By convention there are no gaps between each Gantt task
                    // and the next Gantt task, i.e. the value of an End
                    // date of a task is exactly the Start date of the next task.
                    List<int> linearRoundedDates = DateTimeHelper.GetWeeklyDates(DateFrom, DateTo);
                    series.XValues = linearRoundedDates.ToArray();

                    series.Values = GetYPositionsArray(linearRoundedDates);

                    chartUpdated = true;
                    series.ErrorBar(XlErrorBarDirection.xlChartY, XlErrorBarInclude.xlErrorBarIncludeMinusValues,
                        XlErrorBarType.xlErrorBarTypeFixedValue, _tasksCount);
                    // The loop stops only after a weeks series. A months series does not end it,
                    // so later series are still checked.
                    break;
                }
            }

            return chartUpdated;
        }

        private void UpdateTimeAxis()
        {
            // Update Smallest units by axis X tick label by X secondary axis, 
            // and the year month date format
            // (this is because there is no month object type for axis X tick labels)
            if (Shape.Chart.HasAxis[XlAxisType.xlCategory, XlAxisGroup.xlSecondary])
            {
                Axis timeLineAxis = Shape.Chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlSecondary);

                // Writes the tick label number format back unchanged, reapplying it after the
                // category type is set to a time scale.
                timeLineAxis.CategoryType = XlCategoryType.xlTimeScale;
                timeLineAxis.TickLabels.NumberFormat = timeLineAxis.TickLabels.NumberFormat;
            }
        }

        private bool UpdateStartDateSeries(int seriesCollectionCount)
        {
            Axis timeLineAxis = Shape.Chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlSecondary);
            // The secondary value axis runs from 0 to the task count, giving each task one unit of
            // height. The tick series and Today bars use the same height.
            timeLineAxis.MaximumScale = _tasksCount;
            timeLineAxis.MinimumScale = 0;

            bool chartUpdated = false;
            for (int i = 1; i <= seriesCollectionCount; i++)
            {
                Series series = (Series)Shape.Chart.SeriesCollection(i);
                // The series "Start date"
                //   The X values are from custom Excel data (out of the chart) from row 2 included to
                //   the start date column (column B) of last row included
                if (IsStartDateSeries(series))
                {
                    // X-value range is built from the sheet name, starting at row 2 and ending at
                    // row _tasksCount + 1. For example, 5 tasks give A$2:B$6. The sheet name is
                    // quoted, with embedded quotes doubled, so names with spaces or special
                    // characters stay valid.
                    series.XValues = $"='{_sheetName.Replace("'", "''")}'!${TASKS_COLUMN_LETTER}$2:${START_DATE_COLUMN_LETTER}${_tasksCount + 1}";
                    chartUpdated = true;
                    break;
                }
            }

            return chartUpdated;
        }

        private bool ShowToday(int seriesCollectionCount)
        {
            bool chartUpdated = false;
            for (int i = 1; i <= seriesCollectionCount; i++)
            {
                Series series = (Series)Shape.Chart.SeriesCollection(i);
                if (!IsTodaySeries(series))
                    continue;

                if (_isTimeLineWeeksVersion)
                {
                    // In the weeks version, Today's label is hidden through text transparency, and
                    // its position encodes visibility: X = today's OA date when shown, X = 0 when
                    // hidden.
                    series.Points().Item(1).DataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = IsShowToday ? 0 : 1;

                    if (IsShowToday)
                    {
                        series.ErrorBar(XlErrorBarDirection.xlChartY, XlErrorBarInclude.xlErrorBarIncludePlusValues,
                            XlErrorBarType.xlErrorBarTypeFixedValue, _tasksCount);

                        series.ErrorBars.EndStyle = XlEndStyleCap.xlNoCap;
                        series.ErrorBars.Format.Line.ForeColor.RGB = new PuColor("#EA6D49").Rgb;
                        series.ErrorBars.Format.Line.Weight = 1.5f;

                        // The cast truncates the time of day, so the value is a whole day number
                        // and compares directly with the stored integer X value.
                        var todayDate = (int)DateTime.Now.ToOADate();
                        {
                            var firstX = GetFirstXValue(series);
                            // Already at today: the series values are not rewritten, and
                            // chartUpdated stays false even though the error bar style was
                            // reapplied above.
                            if (firstX != null && firstX.Value == todayDate)
                                break;
                        }

                        series.XValues = new int[] {todayDate};
                        series.Values = new int[1];
                        chartUpdated = true;
                    }
                    else
                    {
                        var firstX = GetFirstXValue(series);
                        // Already parked at X = 0, so nothing is rewritten.
                        if (firstX != null && firstX.Value == 0)
                            break;

                        series.XValues = new int[1];
                        series.Values = new int[1];
                        chartUpdated = true;
                    }

                    break;
                }

                // In the line version, chartUpdated stays false, and every series named "Today" is
                // processed because the loop is not left early.
                series.Format.Line.Visible = IsShowToday ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                if (!series.HasDataLabels)
                    continue;

                // When showing, only the last label gets the series name, because the loop breaks
                // after the first pass. When hiding, every label is cleared.
                for (int j = series.DataLabels().Count; j >= 1; j--)
                {
                    series.DataLabels(j).ShowSeriesName = IsShowToday;
                    if (IsShowToday)
                        break;
                }
            }

            return chartUpdated;
        }

        private int? GetFirstXValue(Series series)
        {
            try
            {
                var xValues = series.XValues;
                // Office returns XValues as a 1-based array, so index 1 is the first point. A
                // missing, empty or non-numeric value gives null.
                return Convert.ToInt32(((Array)xValues).GetValue(1));
            }
            catch (Exception)
            {
                return null;
            }
        }

        private bool UpdateTimeLineAxisBoundaries()
        {
            bool chartUpdated = false;
            // Update the "Smallest units by axis X tick label" by axis Y category
            if (Shape.Chart.HasAxis[XlAxisType.xlCategory, XlAxisGroup.xlSecondary])
            {
                Axis timeLineAxis = Shape.Chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlSecondary);
                // The comparison uses a 1e-6 tolerance so that floating-point noise in stored
                // scales does not cause a rewrite. A rewrite happens only on a real difference,
                // and it marks the chart as changed.
                if (!timeLineAxis.MinimumScale.EqualsTo(DateFrom.ToOADate(), 1e-6))
                {
                    timeLineAxis.MinimumScale = DateFrom.ToOADate();
                    chartUpdated = true;
                }

                if (!timeLineAxis.MaximumScale.EqualsTo(DateTo.ToOADate(), 1e-6))
                {
                    timeLineAxis.MaximumScale = DateTo.ToOADate();
                    chartUpdated = true;
                }
            }

            // Update the axis "Tick type" by axis Y value tick label
            if (Shape.Chart.HasAxis[XlAxisType.xlValue, XlAxisGroup.xlPrimary])
            {
                Axis tasksLabelAxis = Shape.Chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                // The primary value axis gets the same OA date range as the secondary category
                // axis.
                if (!tasksLabelAxis.MinimumScale.EqualsTo(DateFrom.ToOADate(), 1e-6))
                {
                    tasksLabelAxis.MinimumScale = DateFrom.ToOADate();
                    chartUpdated = true;
                }

                if (!tasksLabelAxis.MaximumScale.EqualsTo(DateTo.ToOADate(), 1e-6))
                {
                    tasksLabelAxis.MaximumScale = DateTo.ToOADate();
                    chartUpdated = true;
                }
            }

            return chartUpdated;
        }

        private bool IsTimeLineMonthsAxisSeries(Series series) => series.Name == TIMELINE_MONTHS_AXIS_SERIES_NAME || series.Name == OLD_TIMELINE_MONTHS_AXIS_SERIES_NAME;

        private bool IsTimeLineWeeksAxisSeries(Series series) => series.Name == TIMELINE_WEEKS_AXIS_SERIES_NAME;

        private bool IsTodaySeries(Series series) => series.Name == TODAY_SERIES_NAME;

        private bool IsStartDateSeries(Series series) => series.Name == START_DATE_SERIES_NAME;

        private double[] GetYPositionsArray(List<int> linearRoundedDates)
        {
            // Example: 3 dates with 4 tasks gives [4, 4, 4].
            double[] yPositionsArray = new double[linearRoundedDates.Count];

            for (var i = 0; i < yPositionsArray.Length; i++)
            {
                yPositionsArray[i] = _tasksCount;
            }

            return yPositionsArray;
        }

        private static bool ShouldUpdate(DateTime dateTo,
            DateTime dateFrom) => Math.Abs(dateTo.Year - dateFrom.Year) <= MAX_YEARS_TIME_LINE;

        protected override bool IsContextualShape(Shape shape)
        {
            return false;
        }

        public bool MustClose(Microsoft.Office.Interop.PowerPoint.Selection selection)
        {
            try
            {
                // An empty selection, or one without this chart, means the window should close.
                if (selection == null || selection.ShapeRange.Count == 0)
                    return true;

                foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in selection.ShapeRange)
                {
                    if (shape.Id == Shape.Id)
                        return false;
                }
            }
            catch
            {
                // can be called when deleting objects
            }

            return true;
        }
    }
}
