/*
 * Wraps an Excel chart together with a list of series positions in it.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;

namespace ZaltaVan.Model.Links
{
	public class PuSeries
	{
		public Chart Chart { get; set; }

		public int Index { get; set; }

		/// <summary>
		/// Looked up in the chart on each access, so it returns whatever series is at that index at
		/// that time.
		/// </summary>
		public Series Series => Chart.SeriesCollection(Index);

		public PuSeries(Chart chart, int index)
		{
			Chart = chart;
			Index = index;
		}
	}
	public class PuSeriesCollection
	{
		public Chart Chart { get; private set; }

		public List<PuSeries> SeriesList { get; } = new List<PuSeries>();

		public void SetChart(Chart chart)
		{
			Chart = chart;
		}

		public void AddSeries(int index)
		{
			// Each entry takes the chart that is current when it is added, so SetChart must come
			// first; a later SetChart leaves existing entries unchanged.
			SeriesList.Add(new PuSeries(Chart, index));
		}
	}
}
