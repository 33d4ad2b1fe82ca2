/*
 * Turns ribbon and command actions for the Excel add-in into calls on the shared managers, helpers
 * and services, so most methods are one-line forwards to WorkbookManager.Instance,
 * WorksheetManager.Instance or a chart manager singleton. Some actions need more work here: a few
 * run under ProgressManager, some open Office dialogs through DialogHelper, and the library pane
 * action shows progress in a try/finally. The chart trend-arrow methods first resolve the current
 * selection through the Excel application from the service provider. They then build
 * ChartSeriesLineOptions, create a disposable adorner from one of the
 * ChartSeriesTrendAdornerFactories methods, and record feature usage only when the adorner reports
 * success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Library.Charts.Contextual;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.TabExplorer;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.ViewModels.CommandCenter;
using ZaltaVan.Views;
using ZaltaVan.Views.Charts;
using ZaltaVan.Views.CommandCenter;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.Mekko;
using ZalbeVik.Model.Sankey;
using ZalbeVik.Model.Tornado;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Model.Waterfall;
using ZalbeVik.ViewModels;
using ZalbeVik.Views;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Localization;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using PuCommon.Model.Logging;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Excel;
using ZaltaVan.Views.Common;
using ChartSeriesTrendAdorner = ZaltaVan.Model.Charts.ChartSeriesTrendAdorner;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Static entry points with no state of their own; any state lives in the singletons and
    /// services each method reaches.
    /// </summary>
    internal static class ActionsExcel
    {
        /// <summary>
        /// Copy and paste of chart dimensions both go to the same WorkbookManager singleton.
        /// </summary>
        internal static void CopyChartDimensions()
        {
            WorkbookManager.Instance.CopyChartDimensions();
        }

        internal static void PasteChartDimensions()
        {
            WorkbookManager.Instance.PasteChartDimensions();
        }

        #region Mekko methods

        /// <summary>
        /// Each chart family has its own Excel manager singleton, and the service provider is
        /// passed on unchanged so the manager can resolve what it needs.
        /// </summary>
        internal static void CreateMekkoChart(IPuServiceProvider serviceProvider)
        {
            MekkoManagerExcel.Instance.CreateChart(serviceProvider);
        }
        #endregion Mekko methods

        #region Sankey methods

        internal static void CreateSankeyChart(IPuServiceProvider serviceProvider)
        {
            SankeyManagerExcel.Instance.CreateChart(serviceProvider);
        }
        #endregion Sankey methods

        #region Waterfall methods

        internal static void CreateWaterfallChart(IPuServiceProvider serviceProvider)
        {
            WaterfallManagerExcel.Instance.CreateChart(serviceProvider);
        }
        #endregion Waterfall methods

        #region Tornado methods

        internal static void CreateTornadoChart(IPuServiceProvider serviceProvider)
        {
            TornadoManagerExcel.Instance.CreateChart(serviceProvider);
        }
        #endregion Tornado methods

        #region Format methods
        /// <summary>
        /// The isCurrency flag is passed through unchanged; the four scale methods differ only in
        /// which WorkbookManager method they call.
        /// </summary>
        internal static void FormatAsNumbers(bool isCurrency)
        {
            WorkbookManager.Instance.FormatAsNumbers(isCurrency);
        }
        internal static void FormatAsThousands(bool isCurrency)
        {
            WorkbookManager.Instance.FormatAsThousands(isCurrency);
        }
        internal static void FormatAsMillions(bool isCurrency)
        {
            WorkbookManager.Instance.FormatAsMillions(isCurrency);
        }
        internal static void FormatAsBillions(bool isCurrency)
        {
            WorkbookManager.Instance.FormatAsBillions(isCurrency);
        }
        internal static void FormatAsPercentagePoints()
        {
            WorkbookManager.Instance.FormatAsPercentagePoints();
        }
        internal static void FormatAsPercentageBasePoints()
        {
            WorkbookManager.Instance.FormatAsPercentageBasePoints();
        }
        /// <summary>
        /// The format string is handed to WorksheetManager as given, with no checks here.
        /// </summary>
        internal static void FormatDate(string format)
        {
            WorksheetManager.Instance.FormatDate(format);
        }
        #endregion

        #region Borders methods

        /// <summary>
        /// The border commands take no arguments, so each one works from whatever state
        /// WorksheetManager reads at call time.
        /// </summary>
        internal static void VerticalBorders()
        {
            WorksheetManager.Instance.VerticalBorders();
        }
        internal static void HorizontalBorders()
        {
            WorksheetManager.Instance.HorizontalBorders();
        }
        internal static void AllBorders()
        {
            WorksheetManager.Instance.AllBorders();
        }
        #endregion Borders methods

        #region Paste methods
        internal static void PasteExactFormula()
        {
            WorksheetManager.Instance.PasteExactFormula();
        }
        #endregion Paste methods

        #region Cells methods
        /// <summary>
        /// SelectType picks which kind of selection WorksheetManager makes; this method adds no
        /// logic of its own.
        /// </summary>
        internal static void Select(SelectType selectType)
        {
            WorksheetManager.Instance.Select(selectType);
        }
        internal static void ShowAllCells()
        {
            WorksheetManager.Instance.ShowAllCells();
        }
        internal static void CreateLinkedPicture()
        {
            WorksheetManager.Instance.CreateLinkedPicture();
        }

        internal static void DeleteEmptyCells()
        {
            WorksheetManager.Instance.DeleteEmptyCells();
        }
        #endregion Cells methods

        #region Workbook methods
        internal static void CleanFormulas()
        {
            WorkbookManager.Instance.CleanFormulas();
        }
        #endregion Workbook methods

        #region Other actions
        internal static void CopyPasteVisibleCells()
        {
            WorksheetManager.Instance.CopyPasteVisibleCells();
        }

        internal static void UnPivotTable()
        {
            WorksheetManager.Instance.UnPivotTable();
        }
        /// <summary>
        /// The helper first stores the new visibility setting, then TryShowHide gets the negated
        /// flag, so calling with true passes false to TryShowHide and calling with false passes
        /// true.
        /// </summary>
        internal static void TogglePointerVisibility(bool isVisible, IUserSettingsManagerExcel settings)
        {
            PointerHelper.TogglePointerVisibility(settings, isVisible);
            PointerHelper.TryShowHide(settings, !isVisible);
        }

        /// <summary>
        /// Stores the activation setting first so the immediate TryAutoFit call reads the updated
        /// settings.
        /// </summary>
        internal static void ToggleAutoFitActivation(bool isActivated, IUserSettingsManagerExcel settings)
        {
            AutoFitHelper.ToggleAutoFitActivation(isActivated, settings);
            AutoFitHelper.TryAutoFit(settings);
        }

        /// <summary>
        /// Only the setting changes here; unlike the auto-fit toggle, no immediate apply step
        /// follows.
        /// </summary>
        internal static void ToggleCalendarActivation(bool isActive, IUserSettingsManagerExcel settings)
        {
            CalendarHelper.ToggleCalendarActivation(isActive, settings);
        }

        internal static void ChangeAbsoluteRelative()
        {
            WorksheetManager.Instance.ChangeAbsoluteRelative();
        }

        internal static void CalculateSelection()
        {
            // Runs CalculateSelection through ProgressManager.Start with a translated title,
            // passing the method group so the work happens inside the progress call.
            ProgressManager.Start(Translations.CALCULATE_SELECTION, WorksheetManager.Instance.CalculateSelection);
        }

        internal static void OpenAdvancedFunctions()
        {
            LogHelper.Information("Navigating to advanced functions website page");
            // Process.Start with a web address hands it to the shell, which opens it in the
            // default browser; the log line is written before this.
            Process.Start("https://support.example/support/solutions/articles/80001023454-advanced-functions");
        }

        internal static void ToggleEditDirectlyInCells()
        {
            WorkbookManager.Instance.ToggleEditDirectlyInCells();
        }

        internal static void SwapPositions()
        {
            WorksheetManager.Instance.SwapPositions();
        }

        public static void SwapFormat()
        {
            WorksheetManager.Instance.SwapFormat();
        }
        #endregion Other actions

        #region Browser methods
        internal static void OpenCommandCenter(ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
        {
            // The view model gets the live Excel CommandBars plus the ribbon controls and updater,
            // and the view gets the Excel user settings manager from the same service provider.
            var commandCenterView = new CommandCenterView(
                new ExcelCommandCenterViewModel(customUiControls, ConstantsExcel.Instance.Application.CommandBars, customUiUpdater, serviceProvider),
                serviceProvider.GetService<IUserSettingsManagerExcel>());
            DialogHelper.Instance.ShowAsOfficeDialog(commandCenterView);
        }

        internal static void OpenShortCuts()
        {
            var shortCutView = new ShortCutExcelView();
            DialogHelper.Instance.ShowAsOfficeDialog(shortCutView);
        }

        internal static void ToggleTabExplorerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.TabExplorer, isPressed);
        }

        /// <summary>
        /// The finally block closes the progress indicator even if the extension download, the
        /// startup-library call or the pane toggle throws.
        /// </summary>
        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType, IPuServiceProvider serviceProvider)
        {
            try
            {
                // Extensions are checked before the progress indicator opens, so any download runs
                // without it.
                ExtensionManager.DownloadExtensionsIfNeeded(serviceProvider.GetService<IMessenger>(), false);
                ProgressManager.Show(Translations.OPENING_LIBRARY);
                // The startup library is set before the pane visibility changes, so the inserter
                // already holds the requested type when the pane is toggled.
                serviceProvider.GetService<IExcelInserterService>().SetStartupLibrary(libraryType);
                serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Library, isPressed);
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Any exception from the map service is logged and swallowed, so the caller never sees a
        /// failure from this action.
        /// </summary>
        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            try
            {
                serviceProvider.GetService<IMapService>().EditMapDesign();
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        internal static void SendAsAttachment()
        {
            // Like CalculateSelection, the send runs inside ProgressManager.Start with its own
            // translated title.
            ProgressManager.Start(Translations.SEND_WORKBOOK_AS_ATTACHMENT, WorkbookManager.Instance.SendAsAttachment);
        }
        #endregion Browser methods

        #region New features (2020)
        /// <summary>
        /// These text and layout commands are all direct forwards to WorksheetManager.Instance with
        /// no arguments.
        /// </summary>
        public static void FlipVertically()
        {
            WorksheetManager.Instance.FlipVertically();
        }
        public static void FlipHorizontally()
        {
            WorksheetManager.Instance.FlipHorizontally();
        }
        public static void Transpose()
        {
            WorksheetManager.Instance.Transpose();
        }
        internal static void CenterAcrossSelection()
        {
            WorksheetManager.Instance.CenterAcrossSelection();
        }
        internal static void MergedCellsManager()
        {
            WorksheetManager.Instance.MergedCellsManager();
        }
        internal static void Concatenate()
        {
            WorksheetManager.Instance.Concatenate();
        }
        public static void AddCharacter()
        {
            WorksheetManager.Instance.AddCharacter();
        }
        public static void RemoveCharacter()
        {
            WorksheetManager.Instance.RemoveCharacter();
        }
        public static void LowerCase()
        {
            WorksheetManager.Instance.LowerCase();
        }
        public static void UpperCase()
        {
            WorksheetManager.Instance.UpperCase();
        }
        public static void ProperCase()
        {
            WorksheetManager.Instance.ProperCase();
        }
        public static void SentenceCase()
        {
            WorksheetManager.Instance.SentenceCase();
        }
        public static void ToggleCase()
        {
            WorksheetManager.Instance.ToggleCase();
        }
        #endregion New features (2020)

        #region anything related to file operations
        internal static void SaveWorkbook()
        {
            // Only the active workbook's name is copied into the PuWorkbook before it is passed
            // with the application to PuWorkbookManager.
            var tabExplorerOfficeDocument = new PuWorkbook();
            tabExplorerOfficeDocument.Name = ConstantsExcel.Instance.Application.ActiveWorkbook.Name;
            PuWorkbookManager.SaveWorkbook(tabExplorerOfficeDocument, ConstantsExcel.Instance.Application);
        }
        internal static void RenameWorkbook()
        {
            WorkbookManager.Instance.RenameWorkbook();
        }
        internal static void AddPassword()
        {
            // The password view gets a fresh Excel view model each time and is shown as an Office
            // dialog.
            var addPasswordView = new PasswordView(
                new ExcelAddPasswordViewModel());
            DialogHelper.Instance.ShowAsOfficeDialog(addPasswordView);
        }
        internal static void RemovePassword()
        {
            //Note we use Application instead of Application_Excel otherwise the action would fail when RemovePassword is called
            //From ApplicationExcelViewModel.CurrentWorkbook_SheetActivate if a password is stored. ApplicationExcel get the wrong active workbook.
            ConstantsExcel.Instance.Application.ActiveWorkbook.Password = string.Empty;

            // The notification is raised right after the assignment, with no check that the
            // workbook accepted the change.
            NotificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED,
                Translations.NOTIFICATION_TITLE_THE_PASSWORD_HAS_BEEN_REMOVED,
                NotificationType.Information,
                7));
        }
        #endregion anything related to file operations

        #region anything related to charts

        /// <summary>
        /// Adds a trend arrow to the series selected in the active chart and counts the use only if
        /// the line is created.
        /// </summary>
        public static void AddChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            // This uses the provider's Application_Excel, not ConstantsExcel.Instance.Application
            // as RemovePassword does.
            var application = serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel;
            var options = new ChartSeriesLineOptions();

            try
            {
                // Series colouring is turned on only when the chart has more than one series:
                // three series give true, one gives false. If there is no active chart, the
                // exception is ignored and the option keeps its default.
                options.UseSeriesColor = application.ActiveWorkbook.ActiveChart.SeriesCollection().Count > 1;
            }
            catch (System.Exception)
            {
                //Continue silently
            }

            // The using block disposes the adorner whether or not CreateTrendLine succeeds.
            using (var adorner = ChartSeriesTrendAdornerFactories.CreateFromSelectedSeries(application, serviceProvider.GetService<INotificationManager>(), options))
            {
                if (adorner.CreateTrendLine())
                    FeatureUsageHelper.Update("EXCEL.CHART_TREND_ARROW.ADD", 1);
            }
        }

        /// <summary>
        /// Changes the label of an existing trend arrow found from the selected shape.
        /// </summary>
        public static void ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType labelType, IPuServiceProvider serviceProvider)
        {

            // Without a shape in the selection there is nothing to relabel, so the method logs at
            // debug level and returns.
            if (!SelectionHelper.TryGetShape(serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel, out Shape shape))
            {
                LogHelper.Debug("Unable to change the trend arrow label: no shape can be retrieved from the current selection.");
                return;
            }
            var selectedShape = new ExcelShape(shape);

            var options = new ChartSeriesLineOptions();
            // If the shape has no chart ancestor, UseSeriesColor keeps its default and the label
            // change still goes ahead, unlike the range method below, which stops.
            if (ZalbeVik.Model.Charts.ExcelChartHelper.TryGetChartAncestor(selectedShape, out IOfficeChart chart))
                options.UseSeriesColor = chart.SeriesCollection.Count() > 1;

            using (var adorner = ChartSeriesTrendAdornerFactories.CreateFromTrendLine(selectedShape, serviceProvider.GetService<INotificationManager>(), options))
            {
                if (adorner.ChangeLabelType(selectedShape, labelType))
                    FeatureUsageHelper.Update("EXCEL.CHART_TREND_ARROW.ADD", 1);
            }
        }

        /// <summary>
        /// Builds every series' categories, lets the user pick a from/to category in a dialog, then
        /// moves the selected trend arrow to that range.
        /// </summary>
        public static void ChangeChartSeriesTrendArrowRange(IPuServiceProvider serviceProvider)
        {
            if (!SelectionHelper.TryGetShape(serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel, out Shape shape))
            {
                LogHelper.Debug("Unable to change the trend arrow range: no shape can be retrieved from the current selection.");
                return;
            }
            var selectedShape = new ExcelShape(shape);

            //Get the chart that is by surprise less important here because
            //we want the user to acknoledge the range of categories of each series
            if (!ZalbeVik.Model.Charts.ExcelChartHelper.TryGetChartAncestor(selectedShape, out IOfficeChart chart))
                return;

            // Keyed by series name; Dictionary.Add throws ArgumentException if two series share a
            // name.
            var seriesCategoriesCollection = new Dictionary<string, List<ChartCategory>>();

            foreach (var series in chart.SeriesCollection)
            {
                var seriesCategories = new List<ChartCategory>();
                // Category indices start at 1 for each series: x values "Q1", "Q2", "Q3" get
                // indices 1, 2 and 3.
                var seriesIterator = 1;

                ChartSeriesTrendLabelType defaultDisplayedLabelType;
                // Percent-formatted series default to a percentage-difference label, and all
                // others default to a value difference.
                if (ChartSeriesTrendAdorner.IsSeriesPercentFormatted(series))
                    defaultDisplayedLabelType = ChartSeriesTrendLabelType.DifferencePercentage;
                else
                    defaultDisplayedLabelType = ChartSeriesTrendLabelType.DifferenceValue;

                foreach (var xvalue in series.XValues)
                {
                    // Each x value is stored as its ToString text alongside its position and the
                    // series' default label type.
                    seriesCategories.Add(new ChartCategory(xvalue.ToString(), seriesIterator, defaultDisplayedLabelType));
                    seriesIterator++;
                }
                seriesCategoriesCollection.Add(series.Name, seriesCategories);
            }

            var viewModel = new ChartTrendLineSeriesConfigurationViewModel(seriesCategoriesCollection, false);
            var newTrendLineView = new ChartTrendLineSeriesConfigurationView(viewModel);
            // The dialog is shown before IsCancelled and the selected categories are read.
            DialogHelper.Instance.ShowAsOfficeDialog(newTrendLineView);

            // On cancel the trend arrow is left as it was and no usage is recorded.
            if (viewModel.IsCancelled)
                return;

            // One dictionary entry exists per series, so this count is the series count, matching
            // the > 1 rule used by the other trend-arrow methods.
            var options = new ChartSeriesLineOptions { UseSeriesColor = (seriesCategoriesCollection.Count > 1) };
            using (var adorner = ChartSeriesTrendAdornerFactories.CreateFromTrendLine(selectedShape, serviceProvider.GetService<INotificationManager>(), options))
            {
                // The indices passed are the 1-based positions assigned while building the
                // categories above.
                if (adorner.ChangeTrendLineRange(selectedShape, viewModel.SelectedFromCategory.Index, viewModel.SelectedToCategory.Index))
                    FeatureUsageHelper.Update("EXCEL.CHART_TREND_ARROW.ADD", 1);
            }
        }

        /// <summary>
        /// Refreshes the trend arrows of every series in the selected chart, one adorner per
        /// series.
        /// </summary>
        public static void RefreshChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            if (!ZalbeVik.Model.Charts.ExcelChartHelper.TryGetSelectedChart(serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel, out IOfficeChart chart))
            {
                LogHelper.Debug("Unable to refresh the trend arrow: the chart cannot be retrieved from the current selection.");
                return;
            }

            // One options instance is shared by all series, and colouring depends on the total
            // series count.
            var options = new ChartSeriesLineOptions { UseSeriesColor = (chart.SeriesCollection.Count() > 1) };

            foreach (var series in chart.SeriesCollection)
            {
                // Each adorner is disposed at the end of its iteration, before the next series is
                // handled.
                using (var adorner = ChartSeriesTrendAdornerFactories.CreateFromSeries(series, serviceProvider.GetService<INotificationManager>(), options))
                {
                    adorner.RefreshTrendLine();
                }
            }
        }
        #endregion anything related to charts

    }
}
