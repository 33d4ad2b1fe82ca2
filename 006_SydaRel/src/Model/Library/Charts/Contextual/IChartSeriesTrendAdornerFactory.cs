/*
 * Builds a chart series trend adorner from a selected PowerPoint chart series and its line
 * options.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Library.Charts.Contextual;

namespace SydaRel.Model.Library.Charts.Contextual
{
	interface IChartSeriesTrendAdornerFactory
	{
		ChartSeriesTrendAdorner CreateFromSelectedSeries(Series selectedSeries, ChartSeriesLineOptions options);
	}
}
