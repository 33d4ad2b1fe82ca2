/*
 * Wraps a Word chart series so callers can read and change it through IOfficeSeries. Most members
 * pass straight through to the interop Series and convert enums and colors on the way. Points,
 * data labels and the chart ancestor are handed out as wrapper objects that share the same undo
 * service. The ChartType and Formula setters and Delete record an undo state before they change
 * the series; the other setters and ApplyErrorBar write without one.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Word;
using CalreNix.Model.COM;
using PuCommon.Model;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// Word-specific implementation der Chart-Serie, die Microsoft.Office.Interop.Word.Series kapselt.
    /// </summary>
    public class WordSeries : IOfficeSeries
    {
        /// <summary>
        /// The wrapped interop series, which every member reads or writes directly.
        /// </summary>
        private readonly Series _series;
        /// <summary>
        /// Passed on to each point, label and chart wrapper created here, so their changes use the
        /// same undo history.
        /// </summary>
        private readonly IOfficeUndoService _undoService;

        public WordSeries(Series series, IOfficeUndoService undoService)
        {
            _series = series;
            _undoService = undoService;
        }

        public string Name => _series.Name;

        public object Parent => _series.Parent;

        public EndStyleCap ErrorBarsEndStyle
        {
            get => _series.ErrorBars.EndStyle.ToPuEnum();
            set => _series.ErrorBars.EndStyle = value.ToWordEnum();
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

        public MsoTriState LineVisible
        {
            get => _series.Format.Line.Visible;
            set => _series.Format.Line.Visible = value;
        }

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
        /// Returns 0 when the series has no data labels, so DataLabels() is never called then;
        /// otherwise the font size is converted to float.
        /// </summary>
        public float DataLabelsFontSize
            => _series.HasDataLabels
                ? Convert.ToSingle(_series.DataLabels().Font.Size)
                : 0;

        /// <summary>
        /// Returns an empty string rather than null when there are no data labels.
        /// </summary>
        public string NumberFormat
            => _series.HasDataLabels
                ? _series.DataLabels().NumberFormat
                : string.Empty;

        public int PointsCount => _series.Points().Count;

        /// <summary>
        /// The index goes unchanged to Points(index), so it follows that collection's numbering;
        /// each call builds a new wrapper.
        /// </summary>
        public IOfficePoint GetPoint(int index)
            => new WordPoint(_series.Points(index), _undoService);

        public IEnumerable<IOfficeDataLabel> DataLabels
        {
            get
            {
                // Returns an empty array when the series has no labels, without touching the
                // labels collection.
                if (!_series.HasDataLabels)
                    return Array.Empty<IOfficeDataLabel>();

                // Wraps every label into a list at once rather than lazily, so callers get a fixed
                // snapshot.
                List<IOfficeDataLabel> list = new List<IOfficeDataLabel>();
                foreach (DataLabel label in _series.DataLabels())
                    list.Add(new WordDataLabel(label, _undoService));

                return list;
            }
        }

        public XlChartType ChartType
        {
            get => _series.ChartType;
            set
            {
                // Records the undo state before the change, so an undo restores the previous chart
                // type.
                _undoService.SaveState();
                _series.ChartType = value;
            }
        }

        public string Formula
        {
            get => _series.Formula;
            set
            {
                // The state is saved before the formula is replaced, so the old formula can be
                // restored.
                _undoService.SaveState();
                _series.Formula = value;
            }
        }

        public bool TryGetChartAncestor(out IOfficeChart chart)
            => WordChartHelper.TryGetChartAncestor(this, _undoService, out chart);

        public void ApplyErrorBar(
            ErrorBarDirection direction,
            ErrorBarInclude include,
            ErrorBarType type,
            double? amount = null,
            double? minusValues = null)
        {
            // Picks the ErrorBar call that matches the optional values supplied. With only
            // minusValues set, for example minusValues = 2, Type.Missing fills the amount slot so
            // the 2 still lands in the minus position.
            if (amount.HasValue && minusValues.HasValue)
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum(), amount.Value, minusValues.Value);
            else if (amount.HasValue)
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum(), amount.Value);
            else if (minusValues.HasValue)
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum(), Type.Missing, minusValues.Value);
            else
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum());
        }

        /// <summary>
        /// Assigns a formula string to XValues instead of an array, and records no undo state
        /// first.
        /// </summary>
        public void SetXValuesFormula(string formula)
            => _series.XValues = formula;

        public void Delete()
        {
            // Saves the state first, since the series is gone once Delete runs.
            _undoService.SaveState();
            _series.Delete();
        }
    }
}
