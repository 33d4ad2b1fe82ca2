/*
 * Holds the state of a chart settings pane. This covers border, totals and number format options,
 * plus the chart shape, range address, selected series and category positions, colors and
 * per-series settings. Every member is a plain read-write property and the class has no logic, so
 * keeping the values consistent is up to whoever sets them. Derived classes can override the
 * border options and most of the totals options.
 */
using PuOfficeComWrapper.Office;
using System.Collections.Generic;
using ZaltaVan.Model.COM;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.ViewModels.Library.Charts;

namespace ZaltaVan.Model.Charts;

public abstract class ChartSettings : IChartSettings
{
    public string ExcelChartTitle { get; set; } = string.Empty;
    public bool ShouldRefreshPane { get; set; }

    #region Borders

    /// <summary>
    /// Of the three border flags, only None starts as true.
    /// </summary>
    public virtual bool ExcelChartIsNoneBordersChecked { get; set; } = true;

    public virtual bool ExcelChartIsBlackBordersChecked { get; set; }

    public virtual bool ExcelChartIsWhiteBordersChecked { get; set; }

    #endregion

    #region Totals

    public virtual bool ExcelChartsTotalsChartValuesNumberIsChecked { get; set; } = true;

    public virtual bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; } = true;

    public virtual bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; } = true;

    public virtual bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; } = true;

    public virtual bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; } = true;

    public bool ExcelChartsTotalsLabelsValuesNumberIsChecked { get; set; } = true;

    public bool ExcelChartsTotalsLabelsPercentageIsChecked { get; set; }

    #endregion

    #region Number formats

    /// <summary>
    /// Defaults are two decimals for values, none for percentages, and no thousands separator.
    /// </summary>
    public int ExcelChartsNumberFormatsDecimalsValues { get; set; } = 2;

    public int ExcelChartsNumberFormatsDecimalsPercentage { get; set; }

    public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked { get; set; }

    #endregion
    
    public string RangeAddress { get; set; }

    public IOfficeShape Shape { get; set; }
    
    public int CurrentSeriesIndex { get; set; }
    
    public string NewHexaColor { get; set; }
    
    public string NewHexaColor2 { get; set; }

    public int CurrentCategoriesIndex { get; set; }
    
    /// <summary>
    /// These collections start empty rather than null.
    /// </summary>
    public Dictionary<string, PuSeriesSettings> SeriesSettings { get; set; } = [];
    
    public bool IsTotal { get; set; }

    public List<PuExcelSeriesViewModel> Series { get; set; } = [];
    
    public List<PuCategoryViewModel> Categories { get; set; } = [];

    public bool Creating { get; set; }

    public float Left { get; set; }

    public float Top { get; set; }
}
