/*
 * Builds the Excel context-menu controls and groups them into six dictionaries, one per menu
 * family: cells, shapes, object groups, freeforms, chart series and connectors. Each dictionary is
 * keyed by control id and holds a built-in Office menu object plus the custom buttons, menus and
 * galleries that go into it. InitializeDictionaries fills each dictionary and then adds it to the
 * inherited Dictionaries collection. Every control is an expression-bodied property, so each read
 * builds a new instance and passes it through InitializeProperties. Buttons either run inline
 * code, as the calendar button does, or take an action from the action provider by string key. The
 * trend-label items are shown only when the selected shape's name marks it as a trend arrow label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Win32;
using ZalbeVik.Model.ContextualWindows;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Library.Icons;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Logging;
using PuCommon.Model.Localization;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Class for managing elements on CustomUI
    /// </summary>
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        /// Service provider kept for lookups made when a control's action runs, such as the
        /// calendar button resolving its ranges window at click time.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// Resolved once in the constructor; the trend-label button properties call GetAction on it
        /// every time they are read.
        /// </summary>
        private readonly IPuActionProvider _actionProvider;

        /// <summary>
        /// Each of these six dictionaries maps a control id string to its control for one context
        /// menu family; they are created empty here and filled by the matching Initialize method.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusCells = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusShape = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusObjectsGroup = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusFreeForm = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusChartSeries = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusShapeConnector = new Dictionary<string, ControlBase>();


        /// <summary>
        /// Only stores its arguments and resolves the action provider; no control is built here, so
        /// the properties that use _actionProvider must not be read before this has run.
        /// </summary>
        public ContextMenusConstantsExcel(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
            _actionProvider = serviceProvider.GetService<IPuActionProvider>();
        }

        /// <summary>
        /// Each dictionary is filled completely before it is added, so Dictionaries never receives
        /// a half-built one; the six are added in the order cells, shape, objects group, freeform,
        /// chart series, connector.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            InitializeContextMenusCells();
            Dictionaries.Add(_dictContextMenusCells);

            InitializeContextMenusShape();
            Dictionaries.Add(_dictContextMenusShape);

            InitializeContextMenusObjectsGroup();
            Dictionaries.Add(_dictContextMenusObjectsGroup);

            InitializeContextMenusFreeForm();
            Dictionaries.Add(_dictContextMenusFreeForm);

            InitializeContextMenusChartSeries();
            Dictionaries.Add(_dictContextMenusChartSeries);

            InitializeContextMenusShapeConnector();
            Dictionaries.Add(_dictContextMenusShapeConnector);
        }

        #region ContextMenus

        /// <summary>
        /// The cells family holds Excel's built-in cell menu entry and the single calendar button.
        /// </summary>
        private void InitializeContextMenusCells()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusCells, "ContextMenuCell",
                ContextMenusCell);

            // The key passed here is the same string as the Calendar control's Id, which its
            // comment says must also appear in the XML file.
            CustomUiConstants.AddInDictionary(_dictContextMenusCells, "CONTEXT_MENU_BTN_CALENDAR", Calendar);
        }

        /// <summary>
        /// The shape family holds the built-in shape menu, the trend-label submenu with its four
        /// buttons, and whatever InitializeIconsStyleContextMenuShape contributes.
        /// </summary>
        private void InitializeContextMenusShape()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusShape, "ContextMenuShape",
                ContextMenusShape);

            // The trend-label submenu and the four buttons after it all use
            // IsChartSeriesTrendLineLabel for visibility, so they appear or hide together.
            CustomUiConstants.AddInDictionary(_dictContextMenusShape,
                "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                TrendLabelChangeChartSeriesTrendLabelMenu);
            CustomUiConstants.AddInDictionary(_dictContextMenusShape,
                "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE",
                TrendLabelChangeChartSeriesTrendLabelToValue);
            CustomUiConstants.AddInDictionary(_dictContextMenusShape,
                "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT",
                TrendLabelChangeChartSeriesTrendLabelToPercent);
            CustomUiConstants.AddInDictionary(_dictContextMenusShape,
                "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR",
                TrendLabelChangeChartSeriesTrendLabelToCagr);
            CustomUiConstants.AddInDictionary(_dictContextMenusShape,
                "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE",
                TrendLabelChangeChartSeriesTrendRange);

            // The same dictionary is passed in, so the icon-style entries sit beside the
            // trend-label entries under one family.
            InitializeIconsStyleContextMenuShape(_dictContextMenusShape);
        }

        

        /// <summary>
        /// The freeform family holds only the built-in freeform menu and the icon-style entries
        /// added by InitializeIconsStyleContextMenuFreeForm.
        /// </summary>
        private void InitializeContextMenusFreeForm()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusFreeForm, "ContextMenuShapeFreeform",
                ContextMenuFreeForm);

            InitializeIconsStyleContextMenuFreeForm(_dictContextMenusFreeForm);
        }

        /// <summary>
        /// The objects-group family registers one block per chart kind. Each block has a
        /// select-shapes menu, selection entries, a refresh button and an edit button. Sankey and
        /// Tornado also have a Series entry, Mekko and Waterfall a Legend entry, and Maps a legend
        /// and a color legend.
        /// </summary>
        private void InitializeContextMenusObjectsGroup()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup, "ContextMenuObjectsGroup",
                ContextMenusObjectsGroup);

            // MEKKO
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU",
                MekkoSelectChartShapesMenu);
            // Each key string is kept identical to the Id of the control it maps to, so a lookup
            // by the id from the menu XML finds the right control.
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA",
                MekkoSelectChartShapesData);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
                MekkoSelectChartShapesDataLabels);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
                MekkoSelectChartShapesCategories);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND",
                MekkoSelectChartShapesLegend);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_REFRESH_MEKKO_CHARTS",
                RefreshMekko);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_EDIT_MEKKO_CHART",
                EditMekkoChart);

            // SANKEY
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU",
                SankeySelectChartShapesMenu);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA",
                SankeySelectChartShapesData);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
                SankeySelectChartShapesDataLabels);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES",
                SankeySelectChartShapesSeries);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
                SankeySelectChartShapesCategories);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_SANKEY_CHARTS", RefreshSankey);

            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_SANKEY_CHART", EditSankeyChart);

            // WATERFALL
            CustomUiConstants.AddInDictionary(
                 _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU",
                 WaterfallsSelectChartShapesMenu);
            CustomUiConstants.AddInDictionary(
                 _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA",
                 WaterfallsSelectChartShapesData);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                 "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
                 WaterfallsSelectChartShapesDataLabels);
            CustomUiConstants.AddInDictionary(
                 _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
                 WaterfallsSelectChartShapesCategories);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND",
                WaterfallsSelectChartShapesLegend);
            CustomUiConstants.AddInDictionary(
                 _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_WATERFALLS_CHARTS",
                 RefreshWaterfalls);
            CustomUiConstants.AddInDictionary(
                 _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_WATERFALL_CHART",
                 EditWaterfallChart);

            // TORNADO
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU",
                TornadoSelectChartShapesMenu);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA",
                TornadoSelectChartShapesData);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
                TornadoSelectChartShapesDataLabels);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES",
                TornadoSelectChartShapesSeries);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
                TornadoSelectChartShapesCategories);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_TORNADO_CHARTS", RefreshTornado);
            CustomUiConstants.AddInDictionary(
                _dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_TORNADO_CHART", EditTornadoChart);

            // MAPS
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU",
                MapsSelectShapesMenu);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                MapsSelectShapesLegend);

            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                MapsSelectShapesColorLegend);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_REFRESH_MAPS",
                RefreshMaps);
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_EDIT_MAP",
                EditMap);

            // Icon-style entries are added last, after all chart blocks, into the same
            // objects-group dictionary.
            InitializeIconsStyleContextMenuGroup(_dictContextMenusObjectsGroup);
        }

        /// <summary>
        /// The chart-series family holds the built-in data-series menu plus buttons to add and to
        /// refresh a trend arrow on the series.
        /// </summary>
        private void InitializeContextMenusChartSeries()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusChartSeries, "ContextMenuChartDataSeries",
                ContextMenuChartDataSeries);

            CustomUiConstants.AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW",
                AddChartSeriesTrendArrow);
            CustomUiConstants.AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW",
                RefreshChartSeriesTrendArrow);

        }

        /// <summary>
        /// The connector family repeats the trend-label menu and four buttons for the connector
        /// menu, under TREND_ARROW ids instead of TREND_LBL ids, so right-clicking the arrow offers
        /// the same choices as right-clicking its label.
        /// </summary>
        private void InitializeContextMenusShapeConnector()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusShapeConnector, "ContextMenuShapeConnector",
               ContextMenuConnectorClassic);

            CustomUiConstants.AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                TrendArrowChangeChartSeriesTrendLabelMenu);
            CustomUiConstants.AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE",
                TrendArrowChangeChartSeriesTrendLabelToValue);
            CustomUiConstants.AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT",
                TrendArrowChangeChartSeriesTrendLabelToPercent);
            CustomUiConstants.AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR",
                TrendArrowChangeChartSeriesTrendLabelToCagr);
            CustomUiConstants.AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE",
                TrendArrowChangeChartSeriesTrendRange);
        }

        #endregion


        // SUMMARY: Context Menus

        #region Contextual Menus

        protected ContextMenuObject ContextMenusCell => InitializeProperties(new ContextMenuObject()
        {
            Id = "ContextMenuCell", // The excel context menu for cells must be replaced to have the custom control
            IsIdMso = true
        });

        #region Buttons

        /// <summary>
        /// OnAction names the generic callback "OnButtonClicked"; the actual work is the
        /// ExecuteAction delegate, which runs against whatever is selected at the time of the
        /// click.
        /// </summary>
        protected ContextMenuButton Calendar => InitializeProperties(new ContextMenuButton()
        {
            Id = "CONTEXT_MENU_BTN_CALENDAR", //This name must be set on the xml file
            GetLabel = () => Translations.INSERT_DATE_FROM_CALENDAR,
            OnAction = "OnButtonClicked",
            ExecuteAction = () => {
                // Any exception from reading the selection or opening the window is logged and not
                // rethrown, so a failure ends the click quietly instead of reaching Excel's
                // callback.
                try {
                    // The selection is cast with as, so when a shape or chart is selected instead
                    // of cells Rango is null and nothing is opened.
                    Microsoft.Office.Interop.Excel.Range Rango = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (Rango != null) {
                        // The ranges contextual window is fetched from the service provider at
                        // click time and opened for the selected range in calendar mode.
                        _serviceProvider.GetService<IRangesContextualWindowManager>().ShowContextualRanges(Rango, ContextualRangeType.CalendarContextMenu);
                    }
                } catch (Exception ex) {
                    LogHelper.Error(ex);
                }
            },
            GetImage = () => "calendar_41x42.png"
        });

        #endregion
        #endregion


        #region Shape Context Menu

        /// <summary>
        /// IsIdMso marks "ContextMenuShape" as a built-in Office menu id to extend, the same way as
        /// the cell menu above.
        /// </summary>
        protected ContextMenuObject ContextMenusShape => InitializeProperties(new ContextMenuObject()
        {
            Id = "ContextMenuShape",
            IsIdMso = true
        });

        #region Menus

        /// <summary>
        /// Overrides the base shape icon-style gallery, giving it the shape-specific id and the
        /// shape-icon selection check from ShapeIconsManager.
        /// </summary>
        protected override ContextMenuGallery ShapeUpdateIconStyle =>
            GetUpdateIconStyle("CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE",
                ShapeIconsManager.Instance.HasAnyShapeIconSelected);

        /// <summary>
        /// Submenu that holds the three label-format buttons; its own GetVisible hides the whole
        /// entry unless the selected shape is a trend arrow label.
        /// </summary>
        private ContextMenuMenu TrendLabelChangeChartSeriesTrendLabelMenu => InitializeProperties(
            new ContextMenuMenu()
            {
                Id = "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                GetLabel = () => Translations.CHANGE_TREND_LINE_LABEL,
                GetVisible = IsChartSeriesTrendLineLabel,
                GetImage = () => "trend_arrow_32x32.png"
            });

        #endregion

        #region Buttons

        /// <summary>
        /// Built with the constructor form: id, localized label key "DIFFERENCE_VALUE", no image,
        /// and the action registered under "chart.series.trend.label.value". The initializer then
        /// adds the trend-label visibility check. Because this is a property, GetAction is called
        /// again on every read.
        /// </summary>
        private ContextMenuButton TrendLabelChangeChartSeriesTrendLabelToValue => InitializeProperties(
            new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE",
                new TranslationsLocalizedString("DIFFERENCE_VALUE"),
                imageName: null,
                action: _actionProvider.GetAction("chart.series.trend.label.value"))
            { GetVisible = IsChartSeriesTrendLineLabel }
            );

        /// <summary>
        /// Same pattern as the value button, with label key "DIFFERENCE_PERCENT" and action key
        /// "chart.series.trend.label.percent".
        /// </summary>
        private ContextMenuButton TrendLabelChangeChartSeriesTrendLabelToPercent => InitializeProperties(
            new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT",
                new TranslationsLocalizedString("DIFFERENCE_PERCENT"),
                imageName: null,
                action: _actionProvider.GetAction("chart.series.trend.label.percent"))
            { GetVisible = IsChartSeriesTrendLineLabel }
            );

        /// <summary>
        /// Same pattern, with label key "CAGR_UPPER" and action key
        /// "chart.series.trend.label.cagr".
        /// </summary>
        private ContextMenuButton TrendLabelChangeChartSeriesTrendLabelToCagr => InitializeProperties(
            new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR",
                new TranslationsLocalizedString("CAGR_UPPER"),
                imageName: null,
                action: _actionProvider.GetAction("chart.series.trend.label.cagr"))
            { GetVisible = IsChartSeriesTrendLineLabel }
            );

        /// <summary>
        /// Unlike the three format buttons, this one carries an image, the same trend arrow icon as
        /// the submenu. Its action key "chart.series.trend.range" points to changing the arrow's
        /// range rather than the label format.
        /// </summary>
        private ContextMenuButton TrendLabelChangeChartSeriesTrendRange => InitializeProperties(
            new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE",
                new TranslationsLocalizedString("CHANGE_THE_VARIATION_ARROW_RANGE"),
                imageName: "trend_arrow_32x32.png",
                action: _actionProvider.GetAction("chart.series.trend.range"))
            { GetVisible = IsChartSeriesTrendLineLabel }
            );
        #endregion


        /// <summary>
        /// True only when the selection resolves to a shape whose name begins with
        /// "trendArrowLabel". The &amp;&amp; stops shape.Name from being read when TryGetShape
        /// fails. The match is case-sensitive, so a shape named "trendArrowLabel2" passes while
        /// "TrendArrowLabel2" does not. Renaming the label shapes would hide every item that uses
        /// this check.
        /// </summary>
        private static bool IsChartSeriesTrendLineLabel() =>
                SelectionHelper.TryGetShape(ConstantsExcel.Instance.Application, out Shape shape) &&
                   shape.Name.StartsWith("trendArrowLabel");
        #endregion



        /// <summary>
        /// Built-in Office menu for grouped objects; the chart-kind entries registered in
        /// InitializeContextMenusObjectsGroup are attached under this id.
        /// </summary>
        protected ContextMenuObject ContextMenusObjectsGroup => InitializeProperties(new ContextMenuObject()
        {
            Id = "ContextMenuObjectsGroup",
            IsIdMso = true
        });
    }
}
