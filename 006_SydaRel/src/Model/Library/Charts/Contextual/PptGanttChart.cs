/*
 * Wraps a Gantt chart on a PowerPoint slide and keeps it in sync when its embedded Excel workbook
 * is about to close. The base class receives a chart wrapper with no undo. The closing handler
 * builds its own wrapper with the real undo service and writes categories back from the active
 * sheet. It then updates the series values and raises WorkbookClosed. The shape id is kept so
 * callers can match this instance to a slide shape, and the interface members forward to the
 * base-class date and today settings.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Library.Charts;
using ZaltaVan.Model.Library.Charts.Contextual;
using SydaRel.Model.COM;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using PuOfficeComWrapper.Office;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Runtime.InteropServices;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Library.Charts.Contextual
{
    internal sealed class PptGanttChart : BaseGanttChart, IPptGanttChart
    {
        private readonly Chart _ganttChart;
        private readonly int _ganttShapeId;
        private readonly IOfficeUndoService _officeUndoService;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly INotificationManager _notificationManager;
        private string _sheetName;

        /// <summary>
        /// The base gets a chart wrapper built with UndoService.NoUndo, so changes made through the
        /// base do not go through the injected undo service. The shape id and chart are kept for
        /// IsGanttShapeId and for the close handler.
        /// </summary>
        public PptGanttChart(Shape ganttShape, IOfficeColorManager officeColorManager, IOfficeUndoService officeUndoService, INotificationManager notificationManager)
            : base(new PuOfficeComWrapper.Ppt.PptChart(ganttShape.Chart, UndoService.NoUndo, officeColorManager))
        {
            _officeColorManager = officeColorManager;
            _officeUndoService = officeUndoService;
            _notificationManager = notificationManager;
            _ganttShapeId = ganttShape.Id;
            _ganttChart = ganttShape.Chart;

            // FirstInit is called only after every field is assigned, so any override it reaches
            // sees them set.
            FirstInit();
        }

        public event EmbeddedWorkbookClosedEventHandler WorkbookClosed;
        public bool IsGanttShapeId(int shapeId)
        {
            return shapeId == _ganttShapeId;
        }
        private void InitializeGanttChartSheetName(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            _sheetName = workbook.Sheets[1].Name;
        }

        private void ExcelApplication_WorkbookBeforeClose(Microsoft.Office.Interop.Excel.Workbook wb, ref bool cancel)
        {
            LogHelper.Debug("Gantt chart: start update categories");
            IApplicationExcel application = PuOfficeComWrapper.Office.Factories.OfficeApplicationHandlerFactory.CreateApplicationExcel(wb.Application);

            using (application)
            {

                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                bool success = false;
                // Reading the active sheet can throw a COMException. It is logged and worksheet
                // stays null, which skips the category update and leads to the warning below.
                try
                {
                    worksheet = application.ActiveWorkbook.ActiveSheet;
                }
                catch (COMException ex)
                {
                    LogHelper.Error(ex);
                }

                if (worksheet != null)
                {
                    success = new ZaltaVan.Model.Library.Charts.Contextual.GanttChartUpdater(
                        new PuOfficeComWrapper.Ppt.PptChart(_ganttChart, _officeUndoService, _officeColorManager),
                        worksheet).UpdateCategoriesInWorkbook();

                    // The worksheet COM reference is released right after the updater has finished
                    // with it.
                    Marshal.ReleaseComObject(worksheet);
                }

                // The warning is shown both when the sheet could not be read and when
                // UpdateCategoriesInWorkbook returned false.
                if (success == false)
                {
                    _notificationManager.AddNotification(new Notification(
                        PuTranslations.Properties.Translations.NOTIFICATION_TEXT_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                        PuTranslations.Properties.Translations.NOTIFICATION_TITLE_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                        NotificationType.Warning),
                        true);
                }

                ((IDisposable)application.ActiveWorkbook).Dispose();
            }
            LogHelper.Debug("Gantt chart: start update series values");
            // Runs after the application wrapper's using block has ended, and runs whether or not
            // the category update succeeded.
            UpdateChart(true, false);

            LogHelper.Debug("Gantt chart: chart updated");
            // Raised last, after the chart update, and only when a handler is attached.
            WorkbookClosed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RefreshWorkbook()
        {
            // Does nothing when no Excel application is held.
            _excelApplication?.Calculate();
        }

        protected override void UpdateGanttUpdateFeatureUsage()
        {
            ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.LIBRARY.CHARTS.GANTT.UPDATE");
        }

        protected override string GetDataSheetName()
        {
            return _sheetName;
        }

        /// <summary>
        /// The explicit interface properties only forward to the inherited members of the same
        /// name.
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
    }
}
