/*
 * Wraps an Excel chart as a Gantt chart whose data worksheet is the sheet named in its first
 * series formula. The constructor stores that sheet name and the Excel application, runs the base
 * Initialize, and then asks a GanttChartUpdater to refresh the categories on that sheet. A failed
 * or skipped update raises an error notification instead of throwing.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Model.Charts
{
    internal sealed class ExcelGanttChart : BaseGanttChart
    {
        private readonly string _dataSheetName;

        public ExcelGanttChart(Microsoft.Office.Interop.Excel.Chart ganttChart, IPuServiceProvider serviceProvider) : base(serviceProvider, new ExcelChart(ganttChart))
        {
            // Assigned first so that the GetDataSheetName override and UpdateMultiCategories both
            // see the value.
            _dataSheetName = GetDataSheetName(ganttChart);
            _applicationExcel = serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel;
            Initialize();
            UpdateMultiCategories(ganttChart);
        }

        private void UpdateMultiCategories(Microsoft.Office.Interop.Excel.Chart ganttChart)
        {
            LogHelper.Trace("Gantt chart: start update categories");
            var requireUpdate = false;
            // An empty sheet name skips the updater and leaves requireUpdate false, so the error
            // notification below is still shown.
            if (!string.IsNullOrEmpty(_dataSheetName))
            {
                var ganttChartUpdater = new GanttChartUpdater(new ExcelChart(ganttChart), _applicationExcel.ActiveWorkbook.GetWorksheet(_dataSheetName));
                requireUpdate = ganttChartUpdater.UpdateCategoriesInWorkbook();
            }

            if (!requireUpdate)
            {
                ServiceProvider.GetService<INotificationManager>().AddNotification(new ZaltaVan.Model.Notifications.Notification(Translations.NOTIFICATION_TEXT_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, ZaltaVan.Model.Enums.NotificationType.Error, 7), true);
            }

            LogHelper.Trace("Gantt chart: start update series values");
        }

        private static string GetDataSheetName(Microsoft.Office.Interop.Excel.Chart ganttChart)
        {
            // SeriesCollection is one-based, so this reads the first series; a formula without a
            // sheet name yields an empty string.
            string formula = ganttChart.SeriesCollection(1).Formula;
            return new SeriesFormulaParser(formula).SeriesNameWorksheet ?? string.Empty;
        }

        /// <summary>
        /// Records one use of the Gantt update feature on each call.
        /// </summary>
        protected override void UpdateGanttUpdateFeatureUsage()
        {
            ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("EXCEL.LIBRARY.CHARTS.GANTT.UPDATE", 1);
        }

        protected override void RefreshWorkbook()
        {
        }

        protected override string GetDataSheetName()
        {
            return _dataSheetName;
        }
    }
}
