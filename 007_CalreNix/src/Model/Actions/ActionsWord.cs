/*
 * Static entry points for Word commands: toggling the library and tab-explorer task panes, opening
 * dialogs, editing a map design, sending the document, and adding or refreshing chart trend
 * arrows. Each method pulls its services from the passed provider at call time and keeps no state
 * between calls. Adding a trend arrow has three stages: it reads the selected chart's series and
 * category labels, lets the user pick a series and a range in a dialog, and only then changes the
 * chart. All chart changes run inside one undo transaction.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Views.CommandCenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Interfaces;
using CalreNix.Model.Charts;
using CalreNix.Model.COM;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels;
using CalreNix.Views;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Views;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model;
using ZaltaVan.Model.CustomUI;

namespace CalreNix.Model.Actions
{
    internal static class ActionsWord
    {
        /// <summary>
        /// Extensions are downloaded before the progress window appears, and the startup library is
        /// set before the pane visibility changes. The finally block closes the progress window
        /// even when a step throws; exceptions are not caught here and reach the caller.
        /// </summary>
        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType, IPuServiceProvider serviceProvider)
        {
            try
            {
                ExtensionManager.DownloadExtensionsIfNeeded(serviceProvider.GetService<IMessenger>());

                ProgressManager.Show(Translations.OPENING_LIBRARY);

                serviceProvider.GetService<IWordInserterService>().SetStartupLibrary(libraryType);
                serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(ZaltaVan.Model.TaskPane.TaskPaneEnum.Library, isPressed);
            }
            finally
            {
                ProgressManager.Close();
            }
        }
        public static void ToggleTabExplorerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(ZaltaVan.Model.TaskPane.TaskPaneEnum.TabExplorer, isPressed);
        }

        /// <summary>
        /// The view model receives the Word application's command bars, so the command center works
        /// on Word's own controls.
        /// </summary>
        public static void OpenCommandCenter(ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
        {
            var view = new CommandCenterView(new WordCommandCenterViewModel(customUiControls, ConstantsWord.Instance.Application.CommandBars, customUiUpdater, serviceProvider), serviceProvider.GetService<IUserSettingsManagerWord>());
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        public static void Find()
        {
            var view = new WordFindView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        public static void OpenShortCuts()
        {
            var view = new ShortCutWordView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        /// <summary>
        /// Any exception from the map service is logged and swallowed, so a failed edit leaves the
        /// document unchanged and the caller sees no error.
        /// </summary>
        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            try
            {
                serviceProvider.GetService<IMapService>().EditMapDesign();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        internal static void SendAsAttachment()
        {
            // The send runs through the progress manager with a progress message, rather than
            // being called directly.
            ProgressManager.Start(Translations.SEND_DOCUMENT_AS_ATTACHMENT, DocumentHelper.SendAsAttachment);
        }

        public static void AddChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            var application = serviceProvider.GetService<IApplicationWordProvider>().Application_Word;
            // With no chart in the selection the action ends quietly and only a debug message is
            // logged.
            if (!SelectionHelper.TryGetChart(application, out var chart))
            {
                const string message = "Unable to add a trend arrow: the chart cannot be retrieved from the current selection.";
                LogHelper.Debug(message);
                return;
            }

            // The dictionary is keyed by series name, and Dictionary.Add throws if two series
            // share a name.
            var seriesCategoriesList = new Dictionary<string, List<ZaltaVan.Model.Charts.ChartCategory>>();

            int seriesCount = chart.SeriesCollection().Count;
            // Word's series collection is 1-based, so the loop runs from 1 up to and including the
            // count.
            for (var i = 1; i <= seriesCount; i++)
            {
                Microsoft.Office.Interop.Word.Series series = chart.SeriesCollection(i);
                var categories = new List<ZaltaVan.Model.Charts.ChartCategory>();
                var categoryIndex = 1;
                // The label type is chosen per series, by the adorner's own rule: the difference in
                // value when the series is percent-formatted, in percent otherwise.
                var labelType = ZaltaVan.Model.Charts.ChartSeriesTrendAdorner.IsSeriesPercentFormatted(new WordSeries(series, UndoService.NoUndo)) ? ZaltaVan.Model.Library.Charts.Contextual.ChartSeriesTrendLabelType.DifferenceValue : ZaltaVan.Model.Library.Charts.Contextual.ChartSeriesTrendLabelType.DifferencePercentage;
                // Category indices are 1-based positions of the X values. For example, X values
                // Q1, Q2, Q3 become categories 1, 2, 3, and the dialog's from/to choices later
                // pass these indices to the adorner.
                foreach (var xLabel in (Array)series.XValues)
                {
                    categories.Add(new ZaltaVan.Model.Charts.ChartCategory(xLabel.ToString(), categoryIndex, labelType));
                    categoryIndex++;
                }
                seriesCategoriesList.Add(series.Name, categories);
            }

            var vm = new ZaltaVan.ViewModels.Charts.ChartTrendLineSeriesConfigurationViewModel(seriesCategoriesList, true);
            var view = new ZaltaVan.Views.Charts.ChartTrendLineSeriesConfigurationView(vm);
            DialogHelper.Instance.ShowAsOfficeDialog(view);
            // A cancelled dialog returns before the chart, screen updating or undo stack is
            // touched.
            if (vm.IsCancelled)
            {
                return;
            }
            // The caller's screen-updating state is saved and restored in finally, so an exception
            // cannot leave Word with screen updating switched off.
            var screenUpdating = application.ScreenUpdating;
            try
            {
                application.ScreenUpdating = false;
                // Series colour is used only when the chart has more than one series. With 2
                // series this is true; with 1 it is false.
                var trendArrowStyleOptions = new ZaltaVan.Model.ExcelCharts.ChartSeriesLineOptions { UseSeriesColor = seriesCategoriesList.Count > 1 };
                // Wrapping the change in one undo transaction lets the user undo the trend arrow
                // as a single entry.
                using (serviceProvider.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(Translations.ADD_TREND_ARROW))
                {
                    using ZaltaVan.Model.Charts.ChartSeriesTrendAdorner trendAdorner = ChartSeriesTrendAdornerFactories.CreateFromSelectedSeries(serviceProvider, chart.SeriesCollection(vm.SelectedSeriesName), trendArrowStyleOptions);
                    // Feature usage is recorded only when CreateTrendLine reports success.
                    if (trendAdorner.CreateTrendLine(vm.SelectedLabelType, vm.SelectedFromCategory.Index, vm.SelectedToCategory.Index))
                    {
                        FeatureUsageHelper.Update("WORD.CHART_TREND_ARROW.ADD");
                    }
                }
            }
            finally
            {
                application.ScreenUpdating = screenUpdating;
            }
        }

        public static void RefreshChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            if (!SelectionHelper.TryGetChart(serviceProvider.GetService<IApplicationWordProvider>().Application_Word, out var chart))
            {
                const string message = "Unable to refresh the trend arrow: the chart cannot be retrieved from the current selection.";
                LogHelper.Debug(message);
                return;
            }

            // The colour rule matches the add path but is computed from the chart's current series
            // count.
            var trendArrowStyleOptions = new ZaltaVan.Model.ExcelCharts.ChartSeriesLineOptions { UseSeriesColor = chart.SeriesCollection().Count > 1 };

            // The refresh is recorded under the same undo label as adding an arrow.
            using (serviceProvider.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(Translations.ADD_TREND_ARROW))
            {
                // Each series gets its own adorner, looked up again by name and disposed at the
                // end of each iteration before the next one is created.
                foreach (var series in chart.SeriesCollection())
                {
                    using ZaltaVan.Model.Charts.ChartSeriesTrendAdorner trendAdorner = ChartSeriesTrendAdornerFactories.CreateFromSelectedSeries(serviceProvider, chart.SeriesCollection(series.Name), trendArrowStyleOptions);
                    trendAdorner.RefreshTrendLine();
                }
            }
        }
    }
}
