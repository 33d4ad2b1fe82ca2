/*
 * Wraps an Excel chart series behind IOfficeSeries, exposing its data, formatting, data labels,
 * points and error bars. Shared enums are converted to Excel's enums for each call. A series can
 * also find its owning chart through ExcelChartHelper.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model.Charts;
using ZaltaVan.Model;
using PuCommon.Model;

namespace ZalbeVik.Model.COM
{
    internal class ExcelSeries : ZaltaVan.Model.COM.IOfficeSeries
    {
        private readonly global::Microsoft.Office.Interop.Excel.Series _series;

        public ExcelSeries(Microsoft.Office.Interop.Excel.Series series)
        {
            _series = series;
        }

        public string Name => _series.Name;

        public object Parent => _series.Parent;

        public Array Values
        {
            get => (Array)_series.Values;
            set => _series.Values = value;
        }

        public Array XValues
        {
            get => (Array)_series.XValues;
            set => _series.XValues = value;
        }

        public int FillForeColorRgb => _series.Fill.ForeColor.RGB;

        /// <summary>
        /// When the series has no data labels this returns 0 instead of querying them. Excel
        /// returns the font size as an object, which Convert.ToSingle turns into a float.
        /// </summary>
        public float DataLabelsFontSize => _series.HasDataLabels ? Convert.ToSingle(((Microsoft.Office.Interop.Excel.DataLabels)_series.DataLabels()).Font.Size) : 0;

        /// <summary>
        /// When the series has no data labels this returns an empty string.
        /// </summary>
        public string NumberFormat => _series.HasDataLabels ? ((Microsoft.Office.Interop.Excel.DataLabels)_series.DataLabels()).NumberFormat : string.Empty;

        /// <summary>
        /// Points() is fetched again on every read, so the count reflects the series at that
        /// moment.
        /// </summary>
        public int PointsCount => _series.Points().Count;

        IEnumerable<IOfficeDataLabel> ZaltaVan.Model.COM.IOfficeSeries.DataLabels
        {
            get
            {
                // With no data labels the series returns an empty array, so callers can enumerate
                // the result without a null check.
                if (!_series.HasDataLabels)
                {
                    return Array.Empty<ZaltaVan.Model.COM.IOfficeDataLabel>();
                }

                var dataLabels = new List<ZaltaVan.Model.COM.IOfficeDataLabel>();
                               
                foreach (dynamic item in _series.DataLabels())
                {
                    Microsoft.Office.Interop.Excel.DataLabel dataLabel = item;

                    dataLabels.Add(new ExcelDataLabel(dataLabel));
                }

                return dataLabels;
            }
        }

        public Microsoft.Office.Core.XlChartType ChartType
        {
            get => _series.ChartType;
            set => _series.ChartType = value;
        }

        public string Formula
        {
            get => _series.Formula;
            set
            {
                // Assigning a formula can change where Excel places the series, so the plot order
                // read beforehand is written back afterwards to keep the series in the same
                // position.
                var oldPlotOrder = _series.PlotOrder;
                _series.Formula = value;
                _series.PlotOrder = oldPlotOrder;
            }
        }

        /// <summary>
        /// The index is passed unchanged to Excel's Points collection, which counts from 1. Each
        /// call creates a new ExcelPoint, which reads the point's data label at that moment.
        /// </summary>
        public IOfficePoint GetPoint(int index)
        {
            return new ExcelPoint(_series.Points(index));
        }

        public bool TryGetChartAncestor(out IOfficeChart chart)
        {            
            return ExcelChartHelper.TryGetChartAncestor(this, out chart);
        }

        public void ApplyErrorBar(ErrorBarDirection direction, ErrorBarInclude include, ErrorBarType type, double? amount = null, double? minusValues = null)
        {
            // Each argument left null is sent to Excel as omitted. When only minusValues is given,
            // Type.Missing takes the amount position, so minusValues still lands in the fifth
            // argument slot. For example, amount = 5 with minusValues = null takes the second
            // branch, which passes only the amount.
            if (amount != null && minusValues != null)
            {
                _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum(), amount.Value, minusValues.Value);
            }
            else if (amount != null)
            {
                _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum(), amount.Value);
            }
            else if (minusValues != null)
            {
               _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum(), System.Type.Missing, minusValues.Value);
            }
            else
            {
                _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum(), System.Type.Missing, System.Type.Missing);
            }
        }

        public EndStyleCap ErrorBarsEndStyle
        {
            get => _series.ErrorBars.EndStyle.ToPuEnum();
            set => _series.ErrorBars.EndStyle = value.ToExcelEnum();
        }

        public PuColor ErrorBarsLineForeColor
        {
            get => new PuColor(_series.ErrorBars.Format.Line.ForeColor.RGB);
            set => _series.ErrorBars.Format.Line.ForeColor.RGB = value.Rgb;
        }

        public float ErrorBarsLineWeight
        {
            get => _series.ErrorBars.Format.Line.Weight;
            set => _series.ErrorBars.Format.Line.Weight = value;
        }

        public void SetXValuesFormula(string formula)
        {
            // Assigning a string to XValues makes Excel read it as a formula or range reference,
            // rather than as an array of values.
            _series.XValues = formula;
        }

        public Microsoft.Office.Core.MsoTriState LineVisible 
        { 
            get=> _series.Format.Line.Visible; 
            set=>_series.Format.Line.Visible = value; 
        }

        public void Delete()
        {
            _series.Delete();
        }
    }
}
