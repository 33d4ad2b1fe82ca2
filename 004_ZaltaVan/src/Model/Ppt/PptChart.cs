/*
 * Wraps a PowerPoint interop chart behind the IOfficeChart interface and passes most reads
 * straight to it. The layout setters, Refresh, Select, SetSourceData and NewSeries call the shared
 * undo service's SaveState before changing the chart. The chart area and plot area are fetched
 * once and then cached. Series, shapes and axes come back wrapped in PptSeries, PptShape and
 * PptAxis, each handed the same undo service, so edits made through them use that service too.
 */
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Office;
using System;
using System.Collections.Generic;
using System.Linq;
using Chart = Microsoft.Office.Interop.PowerPoint.Chart;
using ChartArea = Microsoft.Office.Interop.PowerPoint.ChartArea;
using ChartTitle = Microsoft.Office.Interop.PowerPoint.ChartTitle;
using PlotArea = Microsoft.Office.Interop.PowerPoint.PlotArea;
using ChartData = Microsoft.Office.Interop.PowerPoint.ChartData;
using XlChartType = Microsoft.Office.Core.XlChartType;
using XlAxisType = Microsoft.Office.Interop.PowerPoint.XlAxisType;
using Legend = Microsoft.Office.Interop.PowerPoint.Legend;
using XlAxisGroup = Microsoft.Office.Interop.PowerPoint.XlAxisGroup;
using MsoAutoShapeType = Microsoft.Office.Core.MsoAutoShapeType;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Ppt
{
    public class PptChart : IOfficeChart
    {
        /// <summary>
        /// The wrapped interop chart; every member reads from or writes to it.
        /// </summary>
        private readonly Chart _chart;
        /// <summary>
        /// Shared with every series, shape and axis wrapper this class creates.
        /// </summary>
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Stays null until the first chart-area property is read or set, then holds that object
        /// for the life of this wrapper.
        /// </summary>
        private ChartArea _chartArea;
        private PlotArea _plotArea;

        /// <summary>
        /// Neither argument is checked here, so a null undo service only fails at the first setter
        /// or mutating call.
        /// </summary>
        public PptChart(Chart chart, IOfficeUndoService undoService)
        {
            _chart = chart;
            _undoService = undoService;
        }

        /// <summary>
        /// The null-coalescing assignment means the interop ChartArea is requested once; later
        /// calls reuse the cached object.
        /// </summary>
        private ChartArea GetChartArea()
        {
            return _chartArea ??= _chart.ChartArea;
        }

        /// <summary>
        /// Same lazy caching as GetChartArea, for the plot area.
        /// </summary>
        private PlotArea GetPlotArea()
        {
            return _plotArea ??= _chart.PlotArea;
        }

        public bool HasTitle => _chart.HasTitle;

        public ChartTitle ChartTitle => _chart.ChartTitle;

        public bool HasLegend => _chart.HasLegend;

        public Legend Legend => _chart.Legend;

        /// <summary>
        /// Returns the chart's Type as an int, while ChartType below returns the typed XlChartType
        /// enum.
        /// </summary>
        public int Type => _chart.Type;

        public ChartData ChartData => _chart.ChartData;

        /// <summary>
        /// Passes both arguments straight to the interop Axes call and returns the raw COM object,
        /// with no wrapper and no enum mapping.
        /// </summary>
        [Obsolete("Use GetAxis instead")]
        public object Axes(object type = null, XlAxisGroup xlAxisGroup = XlAxisGroup.xlPrimary)
        {
            return _chart.Axes(type, xlAxisGroup);
        }

        /// <summary>
        /// Passing Type.Missing leaves the index out, so the whole series collection comes back
        /// rather than one series.
        /// </summary>
        public dynamic SeriesCollection() => _chart.SeriesCollection(System.Type.Missing);

        public dynamic SeriesCollection(object index) => _chart.SeriesCollection(index);

        /// <summary>
        /// Each chart-area and plot-area setter follows one pattern: save undo state first, then
        /// write the value, so the saved state holds the value from before the change.
        /// </summary>
        public double ChartAreaTop
        {
            get => GetChartArea().Top;
            set
            {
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

        /// <summary>
        /// Plot-area bounds include the area's outer extent; the Inside properties further down
        /// measure the region inside it.
        /// </summary>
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

        /// <summary>
        /// The Inside values are read and written on the same cached plot area, with the undo
        /// snapshot taken before each write.
        /// </summary>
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

        /// <summary>
        /// A refresh is treated as a change, so it is recorded in the undo service before the chart
        /// redraws.
        /// </summary>
        public void Refresh()
        {
            _undoService.SaveState();
            _chart.Refresh();
        }

        /// <summary>
        /// Returns null when the chart is null, when no slide is found in the parent chain, or when
        /// a COM or dynamic-binding error occurs along the way.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Slide GetParentSlide()
        {
            if (_chart == null)
            {
                return null;
            }

            Microsoft.Office.Interop.PowerPoint.Slide foundSlide = null;

            try
            {
                // Walk up the parent chain until a slide is found
                dynamic current = _chart.Parent;
                // Each pass tests the Parent of the current object, so the first object checked
                // for being a Slide is the chart's parent's parent. The loop ends when a slide is
                // found or when a Parent comes back null.
                while(foundSlide == null && current != null)
                {
                    // Use dynamic to avoid interop issues
                    foundSlide = current.Parent as Microsoft.Office.Interop.PowerPoint.Slide;
                    // Moves one level up for the next pass; a null here stops the loop with
                    // foundSlide still null.
                    current = current.Parent;
                }
            }
            catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            {
                // Chart has no parent
                return null;
            }
            catch(System.Runtime.InteropServices.COMException)
            {
                // PowerPoint object was deleted
                return null;
            }

            // Null here means the walk reached the top of the chain without meeting a slide.
            return foundSlide;
        }

        public bool HasDateAxis()
        {
            // Each axis kind is tested for existence first, through the chart's HasAxis with the
            // group left missing, so Axes is only asked for an axis the chart reports having.
            if ((bool)_chart.HasAxis[XlAxisType.xlCategory, System.Type.Missing])
            {
                // Check primary category axis
                try
                {
                    object axis = _chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                    // CategoryType is read through dynamic and compared to 3, the value this method
                    // takes to mean a date axis; a failure in the read is swallowed so the next
                    // axis kind is still checked.
                    if (axis != null && (int)((dynamic)axis).CategoryType == 3)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    // Continue checking other axes
                }
            }

            // Check primary series axis
            if ((bool)_chart.HasAxis[XlAxisType.xlSeriesAxis, System.Type.Missing])
            {
                // Same check as for the category axis, run on the primary series axis, which only
                // some chart types have.
                try
                {
                    object axis = _chart.Axes(XlAxisType.xlSeriesAxis, XlAxisGroup.xlPrimary);
                    if (axis != null && (int)((dynamic)axis).CategoryType == 3)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    // Continue checking other axes
                }
            }

            // Also check value axis
            if ((bool)_chart.HasAxis[XlAxisType.xlValue, System.Type.Missing])
            {
                try
                {
                    // Value axes are checked as well, using the same CategoryType comparison.
                    object axis = _chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                    if (axis != null && (int)((dynamic)axis).CategoryType == 3)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Reached when no existing axis of the three kinds matched, or when every attempted
            // read threw.
            return false;
        }

        /// <summary>
        /// Selection also takes an undo snapshot first; replace is passed on unchanged, null
        /// included.
        /// </summary>
        public void Select(object replace = null)
        {
            _undoService.SaveState();
            _chart.Select(replace);
        }

        /// <summary>
        /// SourceData is passed through as a plain string, and the plot-by argument is left
        /// missing.
        /// </summary>
        public void SetSourceData(string sourceData)
        {
            _undoService.SaveState();
            _chart.SetSourceData(sourceData, System.Type.Missing);
        }

        #region IOfficeChart implementation

        /// <summary>
        /// Builds a new list on each read, so callers get a snapshot, not a live view of the
        /// chart's series.
        /// </summary>
        IEnumerable<IOfficeSeries> IOfficeChart.SeriesCollection
        {
            get
            {
                var list = new List<IOfficeSeries>();
                // Count is read once up front; series added while the loop runs are not included.
                int count = ((dynamic)_chart.SeriesCollection(System.Type.Missing)).Count;
                // Interop collections are 1-based, so for a Count of 3 the loop wraps the series
                // at indices 1, 2 and 3.
                for(int i = 1; i <= count; ++i)
                    list.Add(new PptSeries((dynamic)_chart.SeriesCollection(i), _undoService));
                return list;
            }
        }

        public XlChartType ChartType => _chart.ChartType;

        /// <summary>
        /// Returns null instead of throwing when the lookup by name fails with an argument or COM
        /// error.
        /// </summary>
        public IOfficeShape GetShape(string name)
        {
            try
            {
                return new PptShape(_chart.Shapes.Item(name), _undoService);
            }
            catch(System.ArgumentException)
            {
                // Shape name is invalid or shape doesn't exist
                return null;
            }
            catch(System.Runtime.InteropServices.COMException)
            {
                // PowerPoint object model error
                return null;
            }
        }

        /// <summary>
        /// Enumerates the chart's shapes right away and wraps each one in the order the collection
        /// yields it.
        /// </summary>
        public IEnumerable<IOfficeShape> GetAllShapes()
        {
            var shapes = new List<IOfficeShape>();
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in _chart.Shapes)
                shapes.Add(new PptShape(shape, _undoService));
            return shapes;
        }

        /// <summary>
        /// AddShape and AddLine take no undo snapshot themselves, unlike the other calls here that
        /// change the chart.
        /// </summary>
        public IOfficeShape AddShape(MsoAutoShapeType shapeType, float left, float top, float width, float height)
        {
            return new PptShape(_chart.Shapes.AddShape(shapeType, left, top, width, height), _undoService);
        }

        public IOfficeShape AddLine(float beginX, float beginY, float endX, float endY)
        {
            return new PptShape(_chart.Shapes.AddLine(beginX, beginY, endX, endY), _undoService);
        }

        public bool HasAxis(AxisType axisType, AxisGroup axisGroup)
        {
            // Both enums are mapped to PowerPoint values before HasAxis reads whether that
            // axis exists.
            return _chart.HasAxis[axisType.ToPptEnum(), axisGroup.ToPptEnum()];
        }

        /// <summary>
        /// The explicit interface member hands back the same PptAxis that the public GetAxis
        /// returns.
        /// </summary>
        IOfficeAxis IOfficeChart.GetAxis(AxisType axisType, AxisGroup axisGroup) => GetAxis(axisType, axisGroup);

        public PptAxis GetAxis(AxisType axisType, AxisGroup axisGroup)
        {
            // The result of Axes is cast to the interop Axis type, so a failed lookup surfaces
            // here as an exception instead of a null.
            return new PptAxis((Microsoft.Office.Interop.PowerPoint.Axis)_chart.Axes(axisType.ToPptEnum(), axisGroup.ToPptEnum()), _undoService);
        }

        public IOfficeSeries NewSeries()
        {
            _undoService.SaveState();
            // NewSeries is called through dynamic on the full series collection, and its result is
            // cast to Series before being wrapped; the undo snapshot is taken before the series
            // exists.
            return new PptSeries((Microsoft.Office.Interop.PowerPoint.Series)((dynamic)_chart.SeriesCollection(System.Type.Missing)).NewSeries(), _undoService);
        }

        #endregion

        /// <summary>
        /// The form the newer callers use, with the colour manager the other wrappers take; a chart
        /// reads no colour through it.
        /// </summary>
        public PptChart(Chart chart, IOfficeUndoService undoService, IOfficeColorManager colorManager)
            : this(chart, undoService)
        {
        }
    }
}
