using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using Microsoft.Office.Core;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Scientific;

namespace ZaltaVan.Model.Charts
{
    /// <summary>
    /// A Gantt (timeline) chart of the library, whatever Office application holds it: its date range
    /// (the bounds of the time axes), its task count and its optional today marker. Every change of
    /// the range or of the marker rewrites the chart at once.
    /// </summary>
    public abstract class BaseGanttChart : ObservableObject
    {
        private const string START_DATE_SERIES_NAME = "Start date";
        private const string TODAY_SERIES_NAME = "Today";
        private const string OLD_TIMELINE_MONTHS_AXIS_SERIES_NAME = "Timeline_axis";
        private const string TIMELINE_MONTHS_AXIS_SERIES_NAME = "Timeline_months_axis";
        private const string TIMELINE_WEEKS_AXIS_SERIES_NAME = "Timeline_weeks_axis";
        private const char TASKS_COLUMN_LETTER = 'A';
        private const char START_DATE_COLUMN_LETTER = 'B';
        private const int MAX_MONTHS_ELEMENTS = 13;
        private const int MAX_YEARS_TIME_LINE = 50;
        private const double SCALE_TOLERANCE = 1e-6;

        private readonly IOfficeChart _ganttChart;
        private bool _isTimeLineWeeksVersion;
        private int _tasksCount;
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private bool _canShowToday;
        private bool _isShowToday;
        private bool _isUpdating;

        /// <summary>
        /// The Excel application holding the chart's data, recalculated by the charts that need it.
        /// </summary>
        protected IApplicationExcel _applicationExcel;

        protected BaseGanttChart(IPuServiceProvider serviceProvider, IOfficeChart ganttChart)
        {
            ServiceProvider = serviceProvider;
            _ganttChart = ganttChart;
        }

        protected IPuServiceProvider ServiceProvider { get; }

        /// <summary>The name the PowerPoint chart uses for <see cref="_applicationExcel"/>.</summary>
        protected IApplicationExcel _excelApplication => _applicationExcel;

        public DateTime DateFrom
        {
            get => _dateFrom;
            set
            {
                if (Set(nameof(DateFrom), ref _dateFrom, value) && ShouldUpdate(DateTo, DateFrom))
                    UpdateChart(false);
            }
        }

        public DateTime DateTo
        {
            get => _dateTo;
            set
            {
                if (Set(nameof(DateTo), ref _dateTo, value) && ShouldUpdate(DateTo, DateFrom))
                    UpdateChart(false);
            }
        }

        /// <summary>
        /// True when the chart has a today series; IsShowToday only acts then.
        /// </summary>
        public bool CanShowToday => _canShowToday;

        public bool IsShowToday
        {
            get => _isShowToday;
            set
            {
                if (Set(nameof(IsShowToday), ref _isShowToday, value))
                    UpdateChart(false);
            }
        }

        protected abstract void UpdateGanttUpdateFeatureUsage();

        /// <summary>
        /// Makes the data workbook take the rewritten series into account.
        /// </summary>
        protected abstract void RefreshWorkbook();

        /// <summary>
        /// The worksheet whose columns A and B hold the tasks and their start dates.
        /// </summary>
        protected abstract string GetDataSheetName();

        /// <summary>
        /// Reads the layout (weeks or months), the task count, the today marker and the date range
        /// from the chart, without rewriting it.
        /// </summary>
        protected void Initialize()
        {
            _isTimeLineWeeksVersion = _ganttChart.SeriesCollection.Any(IsTimeLineWeeksAxisSeries);
            InitializeTasksCount();
            InitializeToday();
            InitializeDateBoundaries();
        }

        /// <summary>The name the PowerPoint chart uses for <see cref="Initialize"/>.</summary>
        protected void FirstInit() => Initialize();

        /// <summary>
        /// Ends a batch of changes: the data workbook is refreshed so the chart shows them all.
        /// </summary>
        public void EndUpdate() => RefreshWorkbook();

        /// <summary>
        /// Rewrites the time axes, the start dates, the ticks and the today marker from the date range
        /// and the task count; an update started while one runs is skipped. Only an update the user
        /// asked for (not <paramref name="fromInit"/>) counts as a use of the feature.
        /// </summary>
        protected void UpdateChart(bool fromInit)
        {
            if (_isUpdating)
                return;

            _isUpdating = true;
            try
            {
                LogHelper.Information("Trying to update contextual Gantt chart");
                var chartUpdated = false;
                var boundariesUpdated = UpdateTimeLineAxisBoundaries();
                var tasksCountChanged = InitializeTasksCount();

                if (CanShowToday)
                    chartUpdated = ShowToday();

                if (tasksCountChanged)
                    chartUpdated = UpdateStartDateSeries() || chartUpdated;

                if (tasksCountChanged || boundariesUpdated)
                    chartUpdated = UpdateSeries() || chartUpdated;

                if (boundariesUpdated)
                    UpdateTimeAxis();

                if (chartUpdated)
                    RefreshWorkbook();

                if (!fromInit)
                    UpdateGanttUpdateFeatureUsage();
            }
            finally
            {
                _isUpdating = false;
            }
        }

        private void InitializeToday()
        {
            var series = _ganttChart.SeriesCollection.FirstOrDefault(IsTodaySeries);
            if (series == null)
                return;

            _canShowToday = true;
            if (_isTimeLineWeeksVersion)
            {
                // The weeks layout hides the marker by moving its single X value to 0.
                var firstX = GetFirstXValue(series);
                _isShowToday = firstX != null && firstX.Value != 0;
                if (_isShowToday)
                    series.ApplyErrorBar(ErrorBarDirection.Y, ErrorBarInclude.ErrorBarIncludePlusValues, ErrorBarType.ErrorBarTypeFixedValue, _tasksCount);
                return;
            }

            // The months layout shows the marker by its line, or else by a label naming the series.
            _isShowToday = series.LineVisible == MsoTriState.msoTrue || series.DataLabels.Any(label => label.ShowSeriesName);
        }

        /// <summary>
        /// The range is read from the primary value axis, which spans the same dates as the time axis.
        /// </summary>
        private void InitializeDateBoundaries()
        {
            if (!_ganttChart.HasAxis(AxisType.Value, AxisGroup.Primary))
                return;

            var axis = _ganttChart.GetAxis(AxisType.Value, AxisGroup.Primary);
            _dateFrom = DateTime.FromOADate(axis.MinimumScale);
            RaisePropertyChanged(nameof(DateFrom));
            _dateTo = DateTime.FromOADate(axis.MaximumScale);
            RaisePropertyChanged(nameof(DateTo));
        }

        /// <summary>
        /// The task count is the point count of the start date series (0 without one); true when it
        /// changed.
        /// </summary>
        private bool InitializeTasksCount()
        {
            var tasksCount = _ganttChart.SeriesCollection.FirstOrDefault(IsStartDateSeries)?.PointsCount ?? 0;
            if (_tasksCount == tasksCount)
                return false;

            _tasksCount = tasksCount;
            return true;
        }

        private bool UpdateSeries()
        {
            var chartUpdated = false;
            foreach (var series in _ganttChart.SeriesCollection)
            {
                if (IsTimeLineMonthsAxisSeries(series))
                {
                    // Each month tick is a point at the top task row whose minus error bar draws its
                    // gridline down to the axis.
                    var dates = DateTimeHelper.GetMonthlyDates(DateFrom, DateTo);
                    SetTicks(series, dates);
                    chartUpdated = true;

                    // Ticks beyond the range are removed; those not kept for room get a clear label.
                    var datesKept = DateTimeHelper.ShrinkListToFit(dates, MAX_MONTHS_ELEMENTS);
                    for (var j = 1; j <= series.PointsCount; j++)
                    {
                        var point = series.GetPoint(j);
                        if (j > dates.Count)
                        {
                            point.Delete();
                            continue;
                        }

                        point.DataLabel.TextTransparency = datesKept.Contains(dates[j - 1]) ? 0 : 1;
                    }
                }

                if (IsTimeLineWeeksAxisSeries(series))
                {
                    SetTicks(series, DateTimeHelper.GetWeeklyDates(DateFrom, DateTo));
                    chartUpdated = true;
                    break;
                }
            }

            return chartUpdated;
        }

        private void SetTicks(IOfficeSeries series, List<int> dates)
        {
            series.XValues = dates.ToArray();
            series.Values = Enumerable.Repeat((double)_tasksCount, dates.Count).ToArray();
            series.ApplyErrorBar(ErrorBarDirection.Y, ErrorBarInclude.ErrorBarIncludeMinusValues, ErrorBarType.ErrorBarTypeFixedValue, _tasksCount);
        }

        private void UpdateTimeAxis()
        {
            if (!_ganttChart.HasAxis(AxisType.Category, AxisGroup.Secondary))
                return;

            // Reassigning the number format after switching to a time scale makes the labels take it.
            var axis = _ganttChart.GetAxis(AxisType.Category, AxisGroup.Secondary);
            axis.CategoryType = CategoryType.TimeScale;
            axis.TickLabelsNumberFormat = axis.TickLabelsNumberFormat;
        }

        /// <summary>
        /// The secondary value axis spans one unit per task; the start date series reads rows 2 to
        /// the last task of the data sheet.
        /// </summary>
        private bool UpdateStartDateSeries()
        {
            var axis = _ganttChart.GetAxis(AxisType.Value, AxisGroup.Secondary);
            axis.MaximumScale = _tasksCount;
            axis.MinimumScale = 0;

            var series = _ganttChart.SeriesCollection.FirstOrDefault(IsStartDateSeries);
            series?.SetXValuesFormula($"='{GetDataSheetName()?.Replace("'", "''")}'!${TASKS_COLUMN_LETTER}$2:${START_DATE_COLUMN_LETTER}${_tasksCount + 1}");
            return series != null;
        }

        private bool ShowToday()
        {
            var chartUpdated = false;
            foreach (var series in _ganttChart.SeriesCollection.Where(IsTodaySeries))
            {
                if (_isTimeLineWeeksVersion)
                {
                    series.GetPoint(1).DataLabel.TextTransparency = IsShowToday ? 0 : 1;
                    // The marker sits on today's whole date when shown, on 0 when hidden.
                    var markerDate = 0;
                    if (IsShowToday)
                    {
                        series.ApplyErrorBar(ErrorBarDirection.Y, ErrorBarInclude.ErrorBarIncludePlusValues, ErrorBarType.ErrorBarTypeFixedValue, _tasksCount);
                        series.ErrorBarsEndStyle = EndStyleCap.NoCap;
                        series.ErrorBarsLineForeColor = new PuColor("#EA6D49");
                        series.ErrorBarsLineWeight = 1.5f;
                        markerDate = (int)DateTime.Now.ToOADate();
                    }

                    if (GetFirstXValue(series) != markerDate)
                    {
                        series.XValues = new[] { markerDate };
                        series.Values = new int[1];
                        chartUpdated = true;
                    }

                    break;
                }

                // When shown only the last label names the series; when hidden none does.
                series.LineVisible = IsShowToday ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                foreach (var label in series.DataLabels.Reverse())
                {
                    label.ShowSeriesName = IsShowToday;
                    if (IsShowToday)
                        break;
                }
            }

            return chartUpdated;
        }

        /// <summary>
        /// The first X value as a whole number, or null when the series has none readable.
        /// </summary>
        private static int? GetFirstXValue(IOfficeSeries series)
        {
            try
            {
                var xValues = series.XValues;
                return Convert.ToInt32(xValues.GetValue(xValues.GetLowerBound(0)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sets both time axes (secondary category, primary value) to the date range; true when one
        /// of their bounds changed.
        /// </summary>
        private bool UpdateTimeLineAxisBoundaries()
        {
            var chartUpdated = false;
            foreach (var (type, group) in new[] { (AxisType.Category, AxisGroup.Secondary), (AxisType.Value, AxisGroup.Primary) })
            {
                if (!_ganttChart.HasAxis(type, group))
                    continue;

                var axis = _ganttChart.GetAxis(type, group);
                if (!axis.MinimumScale.EqualsTo(DateFrom.ToOADate(), SCALE_TOLERANCE))
                {
                    axis.MinimumScale = DateFrom.ToOADate();
                    chartUpdated = true;
                }

                if (!axis.MaximumScale.EqualsTo(DateTo.ToOADate(), SCALE_TOLERANCE))
                {
                    axis.MaximumScale = DateTo.ToOADate();
                    chartUpdated = true;
                }
            }

            return chartUpdated;
        }

        private static bool IsTimeLineMonthsAxisSeries(IOfficeSeries series) => series.Name == TIMELINE_MONTHS_AXIS_SERIES_NAME || series.Name == OLD_TIMELINE_MONTHS_AXIS_SERIES_NAME;

        private static bool IsTimeLineWeeksAxisSeries(IOfficeSeries series) => series.Name == TIMELINE_WEEKS_AXIS_SERIES_NAME;

        private static bool IsTodaySeries(IOfficeSeries series) => series.Name == TODAY_SERIES_NAME;

        private static bool IsStartDateSeries(IOfficeSeries series) => series.Name == START_DATE_SERIES_NAME;

        private static bool ShouldUpdate(DateTime dateTo, DateTime dateFrom) => Math.Abs(dateTo.Year - dateFrom.Year) <= MAX_YEARS_TIME_LINE;
    }
}
