/*
 * Connects a Gantt chart embedded in a PowerPoint shape to the shared Gantt chart logic. The
 * constructor records the shape id and chart, then runs the base initialisation. When the embedded
 * workbook is about to close, a handler updates the categories from the active sheet and notifies
 * the user if that fails. It then disposes the workbook wrapper, redraws the chart and raises
 * WorkbookClosed. The interface members forward to the base properties.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using System;
using System.Runtime.InteropServices;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using Excel = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Charts
{
    internal sealed class PptGanttChart : BaseGanttChart, IPptGanttChart
    {
        /// <summary>
        /// This shape id is what IsGanttShapeId compares against to tell whether an event concerns
        /// this chart.
        /// </summary>
        private readonly int _ganttShapeId;
        private readonly PowerPoint.Chart _ganttChart;
        /// <summary>
        /// Sheet name returned by GetDataSheetName; InitializeGanttChartSheetName takes it from the
        /// workbook's first sheet, since Sheets is one-based.
        /// </summary>
        private string _sheetName;

        /// <summary>
        /// The base receives a chart wrapper with UndoService.NoUndo, while the close handler
        /// builds its own wrapper with the registered undo service.
        /// </summary>
        public PptGanttChart(PowerPoint.Shape ganttShape, IPuServiceProvider serviceProvider) : base(serviceProvider, new PptChart(ganttShape.Chart, UndoService.NoUndo))
        {
            _ganttShapeId = ganttShape.Id;
            _ganttChart = ganttShape.Chart;
            FirstInit();
        }

        public event EmbeddedWorkbookClosedEventHandler WorkbookClosed;

        private void InitializeGanttChartSheetName(Excel.Workbook workbook)
        {
            _sheetName = workbook.Sheets[1].Name;
        }

        public bool IsGanttShapeId(int shapeId)
        {
            return shapeId == _ganttShapeId;
        }

        /// <summary>
        /// This runs before the embedded workbook closes, while its active sheet can still be read.
        /// cancel is left unchanged, so the close goes ahead.
        /// </summary>
        private void ExcelApplication_WorkbookBeforeClose(Excel.Workbook wb, ref bool cancel)
        {
            LogHelper.Trace(@"Gantt chart: start update categories");
            var excelApplication = OfficeApplicationHandlerFactory.CreateApplicationExcel(wb.Application);
            using (excelApplication)
            {
                // Stays null when reading the active sheet throws, and a null sheet counts as a
                // failed refresh.
                Excel.Worksheet activeSheet = null;
                // ReSharper disable once JoinDeclarationAndInitializer
                bool refreshSuccessful;
                try
                {
                    activeSheet = excelApplication.ActiveWorkbook.ActiveSheet;
                }
                catch (COMException ex)
                {
                    LogHelper.Error(ex);
                }

                if (activeSheet != null)
                {
                    // The updater reads categories from the active sheet; the sheet's COM
                    // reference is released right after the update.
                    refreshSuccessful = new GanttChartUpdater(new PptChart(_ganttChart, ServiceProvider.GetService<IOfficeUndoService>()), activeSheet).UpdateCategoriesInWorkbook();
                    Marshal.ReleaseComObject(activeSheet);
                }
                else
                {
                    refreshSuccessful = false;
                }

                // A failed update only shows an error notification, and the chart is still redrawn
                // below.
                if (!refreshSuccessful)
                {
                    ServiceProvider.GetService<INotificationManager>().AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT,
                        Translations.NOTIFICATION_TITLE_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT,
                        ZaltaVan.Model.Enums.NotificationType.Error,
                        7), true);
                }
                ((IDisposable)excelApplication.ActiveWorkbook).Dispose();
            }

            LogHelper.Trace(@"Gantt chart: start update series values");
            // The redraw runs after the Excel wrapper is disposed, and WorkbookClosed is raised
            // only once the chart has been updated.
            UpdateChart(false);
            LogHelper.Trace(@"Gantt chart: chart updated");
            WorkbookClosed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RefreshWorkbook()
        {
            // _excelApplication comes from the base class; when it is null, nothing is
            // recalculated.
            _excelApplication?.Calculate();
        }

        protected override void UpdateGanttUpdateFeatureUsage()
        {
            // Each Gantt update adds one use under this feature-usage key.
            FeatureUsageHelper.Update("PPT.LIBRARY.CHARTS.GANTT.UPDATE", 1);
        }

        protected override string GetDataSheetName()
        {
            return _sheetName;
        }

        #region Implementation of IPptGanttChart

        /// <summary>
        /// Explicit interface members forward to the base class properties; CanShowToday has no
        /// setter here.
        /// </summary>
        DateTime IPptGanttChart.DateFrom
        {
            get { return DateFrom; }
            set { DateFrom = value; }
        }

        DateTime IPptGanttChart.DateTo
        {
            get { return DateTo; }
            set { DateTo = value; }
        }

        bool IPptGanttChart.CanShowToday
        {
            get { return CanShowToday; }
        }

        bool IPptGanttChart.IsShowToday
        {
            get { return IsShowToday; }
            set { IsShowToday = value; }
        }

        #endregion
    }
}
