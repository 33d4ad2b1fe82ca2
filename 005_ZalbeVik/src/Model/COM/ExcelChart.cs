/*
 * Wraps an Excel chart behind IOfficeChart, and is the entry point for reaching the chart's
 * series, shapes and axes. Each of those comes back in a new wrapper around the underlying Excel
 * object. Shared axis enums are converted to Excel's enums before each call.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model.Charts;
using PuOfficeComWrapper.Office;

namespace ZalbeVik.Model.COM
{
    internal class ExcelChart : IOfficeChart
    {
        private readonly Microsoft.Office.Interop.Excel.Chart _chart;

        public ExcelChart(Microsoft.Office.Interop.Excel.Chart chart)
        {
            _chart = chart;
        }

        public IEnumerable<IOfficeSeries> SeriesCollection
        {
            get
            {
                // Builds a new list on every read, so callers get a snapshot of the current series
                // rather than a live view.
                var seriesCollection = new List<IOfficeSeries>();

                // The collection returned by SeriesCollection() is enumerated dynamically, and
                // each item is then assigned to the typed Series interface.
                foreach (dynamic item in _chart.SeriesCollection())
                {
                    Microsoft.Office.Interop.Excel.Series series = item;

                    seriesCollection.Add(new ExcelSeries(series));
                }

                return seriesCollection;
            }
        }

        public Microsoft.Office.Core.XlChartType ChartType => _chart.ChartType;

        /// <summary>
        /// Returns null rather than throwing when no shape with this name exists. Excel can report
        /// that as either an ArgumentException or a COMException, so both are caught.
        /// </summary>
        public IOfficeShape GetShape(string name)
        {
            try
            {
                return new ExcelShape(_chart.Shapes.Item(name));
            }
            catch (System.ArgumentException)
            {
                return null;
            }
            catch (COMException)
            {
                return null;
            }
        }

        public IOfficeShape AddShape(Microsoft.Office.Core.MsoAutoShapeType shapeType, float left, float top, float width, float height)
        {
            return new ExcelShape(_chart.Shapes.AddShape(shapeType, left, top, width, height));
        }

        public IOfficeShape AddLine(float beginX, float beginY, float endX, float endY)
        {
            return new ExcelShape(_chart.Shapes.AddLine(beginX, beginY, endX, endY));
        }

        public bool HasAxis(AxisType axisType, AxisGroup axisGroup)
        {
            // get_HasAxis returns an object, which is cast to bool here.
            return (bool)_chart.get_HasAxis(axisType.ToExcelEnum(), axisGroup.ToExcelEnum());
        }

        public IOfficeAxis GetAxis(AxisType axisType, AxisGroup axisGroup)
        {
            return new ExcelAxis(_chart.Axes(axisType.ToExcelEnum(), axisGroup.ToExcelEnum()));
        }

        public IOfficeSeries NewSeries()
        {           
            // Passing Type.Missing requests the whole series collection instead of one item, so
            // NewSeries can be called on it.
            return new ExcelSeries(_chart.SeriesCollection(System.Type.Missing).NewSeries());
        }
    }
}
