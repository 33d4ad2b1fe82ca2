/*
 * Builds the Excel context menu entries for refreshing data maps and for adding, refreshing and
 * relabelling chart trend arrows. It is one part of a partial class whose other parts supply
 * InitializeProperties, _serviceProvider and _actionProvider. Each property getter creates a new
 * control object on every access and passes it through InitializeProperties before returning it.
 * Visibility is decided by callbacks that inspect the current Excel selection when they run, so
 * the same control can appear or hide as the selection changes. Built-in Office context menus are
 * referenced by their IdMso identifiers rather than defined here.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Library.Icons;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.Services;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using Range = Microsoft.Office.Interop.Excel.Range;
using PuCommon.Model.Logging;
using PuCommon.Model.Localization;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ContextMenusConstantsExcel : ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.ContextMenusConstants
    {
        #region Protected Properties

        protected ContextMenuButton RefreshMaps
        {
            get
            {
                return InitializeProperties(new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_REFRESH_MAPS",
                    GetLabel = () => Translations.REFRESH_MAPS,
                    GetVisible = () =>
                    {
                        // The selection is read as dynamic because it can be a range, a shape or a
                        // chart; member access that the selected object does not support throws at
                        // runtime, and the catch turns that into a hidden button.
                        try
                        {
                            dynamic selection = ConstantsExcel.Instance.Application.Selection;
                            if (selection == null)
                                return false;
                            if (selection.ShapeRange == null)
                                return false;
                            // Only a single selected shape qualifies; selecting two map shapes
                            // gives Count 2 and hides the button.
                            if (selection.ShapeRange.Count != 1)
                                return false;
                            if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP")
                                return false;
                            // Empty alternative text hides the button even when the shape name
                            // matches.
                            if (selection.ShapeRange.AlternativeText == "")
                                return false;
                            // The map service is asked last, so it is only consulted once the
                            // selection has passed every shape check.
                            return _serviceProvider.GetService<IMapService>().HasMaps();
                        }
                        catch (Exception e)
                        {
                            // Any failure in the checks is logged, and the button stays hidden
                            // rather than the exception propagating.
                            LogHelper.Error(e);
                            return false;
                        }
                    },
                    GetImage = () => "refresh_39x41.png",
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // The license is checked at click time, not in GetVisible, so an
                            // unlicensed user still sees the button but only a warning is logged.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                _serviceProvider.GetService<IMapService>().RefreshMaps();
                            }
                            else
                            {
                                LogHelper.Warning(@"This feature is only available in Premium version");
                            }
                        }
                        catch (Exception e)
                        {
                            // Errors from the refresh are logged and not rethrown.
                            LogHelper.Error(e);
                        }
                    }
                });
            }
        }
        

        
        /// <summary>
        /// Uses the shared GetUpdateIconStyle builder with HasAnyShapeIconSelected as its
        /// condition; only the id differs from FreeFormUpdateIconStyle.
        /// </summary>
        protected override ContextMenuGallery GroupUpdateIconStyle => GetUpdateIconStyle(
            "CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE",
            ShapeIconsManager.Instance.HasAnyShapeIconSelected);
        

        /// <summary>
        /// IsIdMso marks the id as a built-in Office menu rather than a custom one.
        /// </summary>
        protected ContextMenuObject ContextMenuFreeForm => InitializeProperties(
            new ContextMenuObject
            {
                Id = "ContextMenuShapeFreeform",
                IsIdMso = true
            });

        protected override ContextMenuGallery FreeFormUpdateIconStyle => GetUpdateIconStyle( 
            "CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE",
            ShapeIconsManager.Instance.HasAnyShapeIconSelected);

        private ContextMenuObject ContextMenuChartDataSeries => InitializeProperties(
            new ContextMenuObject
            {
                Id = "ContextMenuChartDataSeries",
                IsIdMso = true
            });

        private ContextMenuButton AddChartSeriesTrendArrow
        {
            get
            {
                // The action is looked up by key on every access of the property, and the button
                // shows only for the chart types accepted by IsBarChart.
                var action = _actionProvider.GetAction("chart.series.trend.add");
                return InitializeProperties(
                    new ContextMenuButton(
                        "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW",
                         new TranslationsLocalizedString("ADD_TREND_ARROW"),
                        "trend_arrow_32x32.png",
                        action)
                    {
                        GetVisible = IsBarChart
                    });
            }
        }

        private ContextMenuButton RefreshChartSeriesTrendArrow
        {
            get
            {
                // Same visibility rule as the add button, but bound to the refresh action key.
                var action = _actionProvider.GetAction("chart.series.trend.refresh");
                return InitializeProperties(
                    new ContextMenuButton(
                        "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW",
                        new TranslationsLocalizedString("REFRESH_VARIATION_ARROWS"),
                        "trend_arrow_32x32.png",
                        action)
                    {
                        GetVisible = IsBarChart
                    });
            }
        }

        /// <summary>
        /// Returns false when no chart is selected. Otherwise it is true only for the seven listed
        /// column types: a clustered column chart passes, while horizontal bar types such as
        /// xlBarClustered do not, despite the method name.
        /// </summary>
        private static bool IsBarChart()
        {
            if (!ExcelChartHelper.TryGetSelectedChart(ConstantsExcel.Instance.Application, out IOfficeChart officeChart))
                return false;

            return officeChart.ChartType == XlChartType.xl3DColumn ||
                   officeChart.ChartType == XlChartType.xl3DColumnClustered ||
                   officeChart.ChartType == XlChartType.xl3DColumnStacked ||
                   officeChart.ChartType == XlChartType.xl3DColumnStacked100 ||
                   officeChart.ChartType == XlChartType.xlColumnStacked ||
                   officeChart.ChartType == XlChartType.xlColumnStacked100 ||
                   officeChart.ChartType == XlChartType.xlColumnClustered;
        }

        private ContextMenuObject ContextMenuConnectorClassic => InitializeProperties(
            new ContextMenuObject
            {
                Id = "ContextMenuShapeConnector",
                IsIdMso = true
            });

        private ContextMenuMenu TrendArrowChangeChartSeriesTrendLabelMenu
        {
            get
            {
                // Unlike the buttons, the menu is built with an object initializer and gets no
                // action. It shares its visibility check IsChartSeriesTrendLine with the label
                // button below.
                var contextMenu = new ContextMenuMenu
                { 
                    Id = "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                    GetLabel = () => Translations.CHANGE_TREND_LINE_LABEL,
                    GetVisible = IsChartSeriesTrendLine,
                    GetImage = () => "trend_arrow_32x32.png"
                };

                return InitializeProperties(contextMenu);
            }
        }

        private ContextMenuButton TrendArrowChangeChartSeriesTrendLabelToValue
        {
            get
            {
                // Passes an empty string as the image name, unlike the other trend arrow buttons.
                var action = _actionProvider.GetAction("chart.series.trend.label.value");
                return InitializeProperties(
                    new ContextMenuButton(
                        "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE",
                        new TranslationsLocalizedString("DIFFERENCE_VALUE"),
                        "",
                        action)
                    {
                        GetVisible = IsChartSeriesTrendLine
                    });
            }
        }
        #endregion
    }
}
