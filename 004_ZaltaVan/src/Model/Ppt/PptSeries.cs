/*
 * Wraps a PowerPoint chart series behind IOfficeSeries, reading values straight from the COM
 * object and converting enums and colors to the program's own types. Most setters and mutating
 * methods call SaveState on the undo service before they change the series. ErrorBarsLineWeight
 * and SetXValuesFormula write without calling it. Data labels and points are wrapped in
 * PptDataLabel and PptPoint objects that receive the same undo service.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model;
using XlChartType = Microsoft.Office.Core.XlChartType;

namespace ZaltaVan.Model.Ppt
{
	public class PptSeries : IOfficeSeries
	{
		private readonly Series _series;
		/// <summary>
		/// Passed on to each data label and point wrapper this class creates.
		/// </summary>
		private readonly IOfficeUndoService _undoService;

		public PptSeries(Series series, IOfficeUndoService undoService)
		{
			_series = series;
			_undoService = undoService;
		}

		public string Name => _series.Name;

		public object Parent => _series.Parent;

		public EndStyleCap ErrorBarsEndStyle
		{
			get => _series.ErrorBars.EndStyle.ToPuEnum();
			set
			{
				_undoService.SaveState();
				_series.ErrorBars.EndStyle = value.ToPptEnum();
			}
		}

		public PuColor ErrorBarsLineForeColor
		{
			get => new PuColor(_series.ErrorBars.Format.Line.ForeColor.RGB);
			set
			{
				_undoService.SaveState();
				_series.ErrorBars.Format.Line.ForeColor.RGB = value.Rgb;
			}
		}

		public float ErrorBarsLineWeight
		{
			get => _series.ErrorBars.Format.Line.Weight;
			set => _series.ErrorBars.Format.Line.Weight = value;
		}

		public MsoTriState LineVisible
		{
			get => _series.Format.Line.Visible;
			set
			{
				_undoService.SaveState();
				_series.Format.Line.Visible = value;
			}
		}

		public System.Array Values
		{
			get => (System.Array)_series.Values;
			set
			{
				_undoService.SaveState();
				_series.Values = value;
			}
		}

		public System.Array XValues
		{
			get => (System.Array)_series.XValues;
			set
			{
				_undoService.SaveState();
				_series.XValues = value;
			}
		}

		public int FillForeColorRgb => _series.Fill.ForeColor.RGB;

		public float DataLabelsFontSize
		{
			get
			{
				// With no data labels this returns 0, so callers cannot tell that case apart from
				// a real zero font size.
				if (!_series.HasDataLabels) return 0;
				return Convert.ToSingle(((DataLabels)_series.DataLabels()).Font.Size);
			}
		}

		public string NumberFormat => _series.HasDataLabels ? ((DataLabels)_series.DataLabels()).NumberFormat : string.Empty;

		// Explicit implementation: IOfficeSeries.DataLabels
		IEnumerable<IOfficeDataLabel> IOfficeSeries.DataLabels
		{
			get
			{
				// Returns an empty sequence rather than null when the series has no data labels.
				if (!_series.HasDataLabels) return System.Array.Empty<IOfficeDataLabel>();

				// The labels are copied into a list when the property is read, so the result is a
				// snapshot of the wrappers made at that moment.
				var list = new List<IOfficeDataLabel>();
				foreach (var raw in (System.Collections.IEnumerable)_series.DataLabels())
				{
					var dataLabel = (DataLabel)raw;
					list.Add(new PptDataLabel(dataLabel, _undoService));
				}

				return list;
			}
		}

		public XlChartType ChartType
		{
			get => _series.ChartType;
			set
			{
				_undoService.SaveState();
				_series.ChartType = value;
			}
		}

		public string Formula
		{
			get => _series.Formula;
			set
			{
				_undoService.SaveState();
				_series.Formula = value;
			}
		}

		public int PointsCount => _series.Points().Count;

		/// <summary>
		/// The index is passed unchanged to Points, and each call builds a new PptPoint wrapper.
		/// </summary>
		public IOfficePoint GetPoint(int index) => new PptPoint((Microsoft.Office.Interop.PowerPoint.Point)_series.Points(index), _undoService);

		public bool TryGetChartAncestor(out IOfficeChart chart) => PptChartHelper.TryGetChartAncestor(this, _undoService, out chart);

		public void ApplyErrorBar(ErrorBarDirection direction, ErrorBarInclude include, ErrorBarType type, double? amount = null, double? minusValues = null)
		{
			_undoService.SaveState();

			// Picks the ErrorBar call by which optional values are present. For example, amount 5
			// with no minusValues uses the four-argument call. With only minusValues, Type.Missing
			// fills the amount slot so COM treats it as omitted.
			if (amount.HasValue || minusValues.HasValue)
			{
				if (amount.HasValue && minusValues.HasValue)
					_series.ErrorBar(direction.ToPptEnum(), include.ToPptEnum(), type.ToPptEnum(), amount.Value, minusValues.Value);
				else if (amount.HasValue)
					_series.ErrorBar(direction.ToPptEnum(), include.ToPptEnum(), type.ToPptEnum(), amount.Value);
				else
					_series.ErrorBar(direction.ToPptEnum(), include.ToPptEnum(), type.ToPptEnum(), Type.Missing, minusValues.Value);
				// Returning here keeps the error bars from being applied a second time by the
				// three-argument call below.
				return;
			}

			// With neither value given, the amount is left to PowerPoint's defaults.
			_series.ErrorBar(direction.ToPptEnum(), include.ToPptEnum(), type.ToPptEnum());
		}

		/// <summary>
		/// Assigns a formula string to XValues instead of an array, and records no undo state
		/// first.
		/// </summary>
		public void SetXValuesFormula(string formula) => _series.XValues = formula;

		public void Delete()
		{
			// The state is saved before deletion, while the series still exists to be captured.
			_undoService.SaveState();
			_series.Delete();
		}
	}
}
