/*
 * Gives a TaskPaneChartsBase instance a fixed sample chart title and range address. Each abstract
 * member is overridden with a body that throws NotImplementedException, so only the sample
 * properties can be used.
 */
using System;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.Model.UserSettings;
using ZalbeVik.ViewModels.Charts;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.ViewModels.DesignTime;
using ZalbeVik.ViewModels.Charts.Waterfall;
using ZalbeVik.ViewModels.Charts.Tornado;
using ZalbeVik.ViewModels.Charts.Mekko;
using ZalbeVik.ViewModels.Charts.Sankey;
using ZalbeVik.ViewModels.Contextual;
using ZaltaVan.ViewModels.Contextual;
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.ViewModels.DesignTime.Charts
{
    class DesignTimeTaskPaneChartViewModel : TaskPaneChartsBase
    {
        public DesignTimeTaskPaneChartViewModel()
        {
            ExcelChartTitle = "Chart title";
            // The address uses Excel's quoted-sheet form and names a block four rows tall and two
            // columns wide.
            RangeAddress = "'Sheet1'!A1:B4";
        }

        /// <summary>
        /// This property has only a getter and no initializer, so it stays null.
        /// </summary>
        protected override string TotalChartShapeName { get; }

        protected override bool IsBorderShape(string shapeName)
        {
            throw new NotImplementedException();
        }

        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            throw new NotImplementedException();
        }

        protected override void RefreshData()
        {
            throw new NotImplementedException();
        }

        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            throw new NotImplementedException();
        }

        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            throw new NotImplementedException();
        }
    }
}
