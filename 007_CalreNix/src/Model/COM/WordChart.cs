/*
 * Wraps one Word interop chart behind the IOfficeChart interface. Reads go straight to the chart,
 * and most writes go through the undo service first. Chart-area and plot-area geometry use area
 * objects held in fields, fetched on first use and then reused. Series, axes and shapes come back
 * in new wrapper objects, and the series and axis wrappers get the same undo service. The geometry
 * setters, Refresh, Select and NewSeries each call SaveState before touching the chart.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Word;
using System;
using System.Collections;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Word;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.COM
{
    public class WordChart : IOfficeChart
    {
        /// <summary>
        /// The wrapped chart is fixed at construction, and every member reads or writes through it.
        /// </summary>
        private readonly Excel.Chart _chart;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Null until first requested, then filled by GetChartArea and never reset, so it stays
        /// tied to the first chart area fetched.
        /// </summary>
        private Excel.ChartArea _chartArea;
        private Excel.PlotArea _plotArea;

        private Excel.ChartArea GetChartArea()
        {
            // Reads ChartArea from the chart only while the cache is null and stores it, so later
            // calls skip that COM property read.
            return _chartArea ??= _chart.ChartArea;
        }

        private Excel.PlotArea GetPlotArea()
        {
            return _plotArea ??= _chart.PlotArea;
        }

        public WordChart(Excel.Chart chart, IOfficeUndoService undoService)
        {
            _chart = chart;
            _undoService = undoService;
            // Built once here from the same chart, so the HasAxis property always returns this one
            // instance.
            HasAxis = new WordHasAxis(chart);
        }

        public bool HasTitle => _chart.HasTitle;

        public Excel.ChartTitle ChartTitle => _chart.ChartTitle;

        public bool HasLegend => _chart.HasLegend;

        public Excel.Legend Legend => _chart.Legend;

        public int Type => _chart.Type;

        public Excel.ChartData ChartData => _chart.ChartData;

        public WordHasAxis HasAxis { get; }

        /// <summary>
        /// A null type is passed on to the interop Axes call unchanged, and the result is returned
        /// without a wrapper.
        /// </summary>
        public object Axes(object type = null, Excel.XlAxisGroup xlAxisGroup = Excel.XlAxisGroup.xlPrimary)
        {
            return _chart.Axes(type, xlAxisGroup);
        }

        public object SeriesCollection()
        {
            // Type.Missing marks an omitted optional COM argument, so this asks for the whole
            // collection rather than one series.
            return _chart.SeriesCollection(System.Type.Missing);
        }

        public object SeriesCollection(object index)
        {
            return _chart.SeriesCollection(index);
        }

        public double ChartAreaTop
        {
            get => GetChartArea().Top;
            set
            {
                // State is saved before the assignment so the undo snapshot holds the old Top;
                // swapping the two lines would record the new value instead. Every setter below
                // keeps this same order.
                _undoService.SaveState();
                GetChartArea().Top = value;
            }
        }

        public double ChartAreaLeft
        {
            get => GetChartArea().Left;
            set
            {
                _undoService.SaveState();
                GetChartArea().Left = value;
            }
        }

        public double ChartAreaWidth
        {
            get => GetChartArea().Width;
            set
            {
                _undoService.SaveState();
                GetChartArea().Width = value;
            }
        }

        public double ChartAreaHeight
        {
            get => GetChartArea().Height;
            set
            {
                _undoService.SaveState();
                GetChartArea().Height = value;
            }
        }

        public double PlotAreaTop
        {
            get => GetPlotArea().Top;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Top = value;
            }
        }

        public double PlotAreaLeft
        {
            get => GetPlotArea().Left;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Left = value;
            }
        }

        public double PlotAreaWidth
        {
            get => GetPlotArea().Width;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Width = value;
            }
        }

        public double PlotAreaHeight
        {
            get => GetPlotArea().Height;
            set
            {
                _undoService.SaveState();
                GetPlotArea().Height = value;
            }
        }

        public double PlotAreaInsideTop
        {
            get => GetPlotArea().InsideTop;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideTop = value;
            }
        }

        public double PlotAreaInsideLeft 
        { 
            get => GetPlotArea().InsideLeft;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideLeft = value;
            }
        }

        public double PlotAreaInsideWidth
        {
            get => GetPlotArea().InsideWidth;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideWidth = value;
            }
        }

        public double PlotAreaInsideHeight
        {
            get => GetPlotArea().InsideHeight;
            set
            {
                _undoService.SaveState();
                GetPlotArea().InsideHeight = value;
            }
        }

        public void Refresh()
        {
            _undoService.SaveState();
            _chart.Refresh();
        }
        /// <summary>
        /// Checks the primary category, series and value axes in that order. Returns true at the
        /// first whose CategoryType equals 3, and false if none match.
        /// </summary>
        public bool HasDateAxis()
        {
            // Each axis is read only after the chart's HasAxis reports it exists, so charts
            // without that axis skip the lookup.
            if ((bool)_chart.HasAxis[Excel.XlAxisType.xlCategory, System.Type.Missing])
            {
                dynamic axis = _chart.Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary);
                // Reading CategoryType through dynamic may throw for an axis that doesn't expose
                // it. The exception is swallowed and the next axis is checked.
                try
                {
                    if (axis.CategoryType == 3) { return true; }
                }
                catch (Exception) { }
            }

            if ((bool)_chart.HasAxis[Excel.XlAxisType.xlSeriesAxis, System.Type.Missing])
            {
                dynamic axis = _chart.Axes(Excel.XlAxisType.xlSeriesAxis, Excel.XlAxisGroup.xlPrimary);
                try
                {
                    if (axis.CategoryType == 3) { return true; }
                }
                catch (Exception) { }
            }

            if ((bool)_chart.HasAxis[Excel.XlAxisType.xlValue, System.Type.Missing])
            {
                dynamic axis = _chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary);
                try
                {
                    if (axis.CategoryType == 3) { return true; }
                }
                catch (Exception) { }
            }
            // Reached when no present axis matched or every read threw.
            return false;
        }

        public void Select(object replace = null)
        {
            _undoService.SaveState();
            _chart.Select(replace);
        }

        public void SetSourceData(string sourceData)
        {
            // The string goes to the chart unchanged, and no SaveState call is made before it.
            _chart.SetSourceData(sourceData);
        }

        IEnumerable<IOfficeSeries> IOfficeChart.SeriesCollection
        {
            get
            {
                // A new list is built on every get, so each read enumerates the COM collection
                // again and returns fresh wrappers.
                var seriesList = new List<IOfficeSeries>();

                dynamic charts = _chart.SeriesCollection();
                foreach (dynamic chart in charts)
                {
                    // Assigning the dynamic item to the typed Series throws at run time if the
                    // item isn't a Series.
                    Excel.Series series = chart;
                    seriesList.Add(new WordSeries(series, _undoService));
                }

                return seriesList;
            }
        }

        public Microsoft.Office.Core.XlChartType ChartType => _chart.ChartType;

        /// <summary>
        /// Returns null when the named lookup fails with ArgumentException or COMException; any
        /// other exception reaches the caller.
        /// </summary>
        public IOfficeShape GetShape(string name)
        {
            try
            {
                dynamic shape = _chart.Shapes[name];
                return new WordShapeDynamic(shape);
            }
            catch (System.ArgumentException)
            {
                return null;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return null;
            }
        }

        public IOfficeShape AddShape(
            Microsoft.Office.Core.MsoAutoShapeType shapeType, float left, float top, float width, float height)
        {
            // Arguments go in interop order: left, top, width, height. The new shape is wrapped
            // without saving undo state first.
            dynamic shape = _chart.Shapes.AddShape(shapeType, left, top, width, height);
            return new WordShapeDynamic(shape);
        }

        public IOfficeShape AddLine(float beginX, float beginY, float endX, float endY)
        {
            dynamic line = _chart.Shapes.AddLine(beginX, beginY, endX, endY);
            return new WordShapeDynamic(line);
        }

        /// <summary>
        /// Explicit implementation that maps the add-in's axis enums to the interop ones before
        /// asking the chart's HasAxis.
        /// </summary>
        bool IOfficeChart.HasAxis(AxisType axisType, AxisGroup axisGroup)
        {
            return _chart.HasAxis[axisType.ToWordEnum(), axisGroup.ToWordEnum()];
        }

        public IOfficeAxis GetAxis(AxisType axisType, AxisGroup axisGroup)
        {
            // Each call wraps a new axis object, and the shared undo service lets that axis save
            // state on its own edits.
            return new WordAxis(_chart.Axes(axisType.ToWordEnum(), axisGroup.ToWordEnum()), _undoService);
        }

        public IOfficeSeries NewSeries()
        {
            // Saved before NewSeries so an undo can return to the collection without the added
            // series.
            _undoService.SaveState();
            Excel.Series series = _chart.SeriesCollection().NewSeries();
            return new WordSeries(series, _undoService);
        }
    }
}
