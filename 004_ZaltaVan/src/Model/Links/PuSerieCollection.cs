/*
 * Wraps one series of an Excel interop chart by its position; each property read queries the chart
 * again, so nothing is cached.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace ZaltaVan.Model.Links {
  public class PuSerieCollection {

    public Chart Chart {
      get; set;
    }

    #region Get-Properties

    /// <summary>
    /// Index goes straight to SeriesCollection, which Excel numbers from one.
    /// </summary>
    public string Name { get { return Chart.SeriesCollection(Index).Name; } }

    public dynamic CategoriesValues { get { return Chart.SeriesCollection(Index).XValues; } }

    public dynamic Values { get { return Chart.SeriesCollection(Index).Values; } }

    public int Index {
      get; set;
    }

    #endregion

    #region Constructor

    public PuSerieCollection(Chart chart, int index) {
      Chart = chart;
      Index = index;
    }

    #endregion
  }
}
