/*
 * Mutable state for one chart being created or updated, shared between view models and
 * ChartManager. SetShapeBorder, GetProgressMessage and GetSeriesSettings read it. InitializeTitle,
 * InitializeBorders and the TryInitialize methods write it back from existing shapes. The three
 * border flags are kept mutually exclusive by InitializeBorders, with "none" as the default.
 * Totals and labels show values by default, and values use 2 decimals.
 */
using System.Collections.Generic;
using ZaltaVan.ViewModels.Library.Charts;
using ZaltaVan.ViewModels.Library.Charts.Contextual;
using PuOfficeComWrapper.Office;

namespace ZaltaVan.Model.ExcelCharts
{
    public abstract class ChartSettings : IChartSettings
    {
        public bool ShouldRefreshPane { get; set; }

        public bool Creating { get; set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public string RangeAddress { get; set; }

        /// <summary>
        /// Keyed by series name, in the form GetSeriesSettings builds.
        /// </summary>
        public Dictionary<string, PuSeriesSettings> SeriesSettings { get; set; } = new Dictionary<string, PuSeriesSettings>();

        public IOfficeShape Shape { get; set; }

        public List<PuExcelSeriesViewModel> Series { get; set; } = new List<PuExcelSeriesViewModel>();

        public List<PuChartCategoryViewModel> Categories { get; set; } = new List<PuChartCategoryViewModel>();

        public int CurrentSeriesIndex { get; set; }


        public string NewHexaColor { get; set; }

        public string NewHexaColor2 { get; set; }

        public int CurrentCategoriesIndex { get; set; }

        public bool IsTotal { get; set; }

        public string ExcelChartTitle { get; set; } = string.Empty;

        /// <summary>
        /// SetShapeBorder checks this before the black and white flags, so it overrides them while
        /// true.
        /// </summary>
        public virtual bool ExcelChartIsNoneBordersChecked { get; set; } = true;

        public virtual bool ExcelChartIsBlackBordersChecked { get; set; }

        public virtual bool ExcelChartIsWhiteBordersChecked { get; set; }

        public virtual bool ExcelChartsTotalsChartValuesNumberIsChecked { get; set; } = true;

        public virtual bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; } = true;

        public virtual bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; } = true;

        public virtual bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; } = true;

        public virtual bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; } = true;

        public bool ExcelChartsTotalsLabelsValuesNumberIsChecked { get; set; } = true;

        public bool ExcelChartsTotalsLabelsPercentageIsChecked { get; set; }

        /// <summary>
        /// Passed as decimalsCount to GetWeightValue, so it must stay within 0–15.
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsValues { get; set; } = 2;

        /// <summary>
        /// Defaults to 0, so 0.3 is shown as "30 %".
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsPercentage { get; set; }

        /// <summary>
        /// TryInitializeThousandsSeparator only sets this to true; it must be false beforehand for
        /// the detection to mean anything.
        /// </summary>
        public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked { get; set; }
    }
}
