/*
 * Holds the editable state of one chart's settings as an abstract base implementing
 * IExcelChartSettings, where each subclass fixes ExcelChart and may override the virtual check-box
 * defaults. The interface exposes the title, border, totals and number-format options read-only,
 * while the extra settable members carry position, range address, selected series or category
 * indices, new colors and per-series style data.
 */
using System.Collections.Generic;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.ViewModels.Charts;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.Model.Charts
{
    abstract class ExcelChartSettings : IExcelChartSettings
    {
        /// <summary>
        /// Abstract, so each concrete settings class reports which of the four chart kinds it
        /// configures.
        /// </summary>
        public abstract ExcelChartType ExcelChart { get; }
        public bool ShouldRefreshPane { get; set; } = false;
        public bool Creating { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public string RangeAddress { get; set; }
        public int CurrentSeriesIndex { get; set; }
        public string NewHexaColor { get; set; }
        public string NewHexaColor2 { get; set; }
        public int CurrentCategoriesIndex { get; set; }
        public bool IsTotal { get; set; }

        public string ExcelChartTitle { get; set; } = string.Empty;
        /// <summary>
        /// The border flags start with none selected and black and white off; they are three
        /// separate properties, with no code here tying them together.
        /// </summary>
        public virtual bool ExcelChartIsBlackBordersChecked { get; set; } = false;
        public virtual bool ExcelChartIsWhiteBordersChecked { get; set; } = false;
        public virtual bool ExcelChartIsNoneBordersChecked { get; set; } = true;
        public virtual bool ExcelChartsTotalsChartValuesNumberIsChecked { get; set; } = true;
        public virtual bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; } = true;
        public virtual bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; } = true;
        public virtual bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; } = true;
        public virtual bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; } = true;
        public bool ExcelChartsTotalsLabelsValuesNumberIsChecked { get; set; } = true;
        public bool ExcelChartsTotalsLabelsPercentageIsChecked { get; set; } = false;
        /// <summary>
        /// Decimal counts default to two for values and zero for percentages.
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsValues { get; set; } = 2;
        public int ExcelChartsNumberFormatsDecimalsPercentage { get; set; } = 0;
        public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked { get; set; } = false;



        /// <summary>
        /// Style data per series, keyed by a string chosen by callers; Series and Categories are
        /// the view-model lists for the same chart.
        /// </summary>
        public Dictionary<string, PuSerieSettings> SeriesSettings { get; set; } = new Dictionary<string, PuSerieSettings>();
        public List<PuSerieViewModel> Series { get; set; } = new List<PuSerieViewModel>();
        public List<PuCategoryViewModel> Categories { get; set; } = new List<PuCategoryViewModel>();
    }
}
