/*
 * Builds the Word context-menu definitions that the base class registers. Four dictionaries keyed
 * by control id each hold one built-in parent menu plus the custom controls added under it.
 * InitializeDictionaries fills them and appends them to Dictionaries in a fixed order: shape,
 * objects group, freeform, chart series. The shape, group and freeform menus also get icon-style
 * galleries through base-class helpers. The group menu adds map selection and editing controls,
 * and the chart-series menu adds trend-arrow buttons bound to actions from the action provider.
 * Visibility callbacks inspect the live Word selection or a service, log any exception and return
 * false so the control is hidden.
 */
using PuCommon.Model.Localization;
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Actions;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Managers;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
#pragma warning disable 618

namespace CalreNix.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Word-specific set of context menus; the base class calls InitializeDictionaries and consumes
    /// the Dictionaries list it fills.
    /// </summary>
    internal class ContextMenusConstantsWord : ContextMenusConstants
    {
        /// <summary>
        /// Kept for lookups made later, so IMapService is resolved again inside each callback.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Resolved once in the constructor and used only by the chart-series trend-arrow buttons.
        /// </summary>
        private readonly IPuActionProvider _actionProvider;
        /// <summary>
        /// Each dictionary maps a control id to its control definition and backs one entry of
        /// Dictionaries.
        /// </summary>
        private readonly Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase> _dictContextMenusShape = new Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase>();
        private readonly Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase> _dictContextMenusObjectsGroup = new Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase>();
        private readonly Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase> _dictContextMenusFreeForm = new Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase>();
        private readonly Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase> _dictContextMenusChartSeries = new Dictionary<string, ZaltaVan.Model.CustomUI.ControlBase>();

        public ContextMenusConstantsWord(IPuServiceProvider serviceProvider) { _serviceProvider = serviceProvider; _actionProvider = serviceProvider.GetService<IPuActionProvider>(); }

        /// <summary>
        /// Each dictionary is filled by its Initialize method and then appended, so Dictionaries
        /// ends up in the order shape, objects group, freeform, chart series.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            InitializeContextMenusShape();
            Dictionaries.Add(_dictContextMenusShape);
            InitializeContextMenusObjectsGroup();
            Dictionaries.Add(_dictContextMenusObjectsGroup);
            InitializeContextMenusFreeForm();
            Dictionaries.Add(_dictContextMenusFreeForm);
            InitializeContextMenusChartSeries();
            Dictionaries.Add(_dictContextMenusChartSeries);
        }
        private void InitializeContextMenusShape()
        {
            // The parent menu entry goes in first, then the base helper adds the icon-style
            // gallery entries under it.
            CustomUiConstants.AddInDictionary(_dictContextMenusShape, "ContextMenuShape", ContextMenusShape);     InitializeIconsStyleContextMenuShape(_dictContextMenusShape);
        }

        private void InitializeContextMenusObjectsGroup()
        {
            // The parent menu is followed by the map selection menu, the legend and color legend
            // buttons, and the edit-map button. Each key equals the Id set on its control, and the
            // icon-style entries come last.
            CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup, "ContextMenuObjectsGroup", ContextMenusObjectsGroup);       CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU", MapsSelectShapesMenu);             CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND", MapsSelectShapesLegend);        CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND", MapsSelectShapesColorLegend);        CustomUiConstants.AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_MAP", EditMap);  InitializeIconsStyleContextMenuGroup(_dictContextMenusObjectsGroup);
        }

        private void InitializeContextMenusFreeForm()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusFreeForm, "ContextMenuShapeFreeform", ContextMenuFreeForm);    InitializeIconsStyleContextMenuFreeForm(_dictContextMenusFreeForm);
        }

        

        /// <summary>
        /// Unlike the other three menus, the chart-series menu gets no icon-style gallery, only its
        /// parent and two trend-arrow buttons.
        /// </summary>
        private void InitializeContextMenusChartSeries()
        {
            CustomUiConstants.AddInDictionary(_dictContextMenusChartSeries, "ContextMenuChartDataSeries", ContextMenuChartDataSeries);
            CustomUiConstants.AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", AddChartSeriesTrendArrow);
            CustomUiConstants.AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", RefreshChartSeriesTrendArrow);
        }

        #region Shape

        #region Parent

        /// <summary>
        /// IsIdMso marks the Id as an existing built-in Office menu that the custom controls extend
        /// rather than a new menu. Each read of the property builds a fresh object.
        /// </summary>
        protected ContextMenuObject ContextMenusShape => InitializeProperties(new ContextMenuObject() {Id = "ContextMenuShape", IsIdMso = true});

        #endregion
        #region Update Icon Style

        /// <summary>
        /// The gallery shows only when ContextualShapesManager reports that the selected shape
        /// carries an icon.
        /// </summary>
        protected override ContextMenuGallery ShapeUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE", () => (ContextualShapesManager.Instance.HasShapeIcon())); 

        #endregion

        #endregion

        #region Text Selection

        #region Parent

        protected ContextMenuObject ContextMenusObjectsGroup => InitializeProperties(new ContextMenuObject() {Id = "ContextMenuObjectsGroup", IsIdMso = true});


        #endregion

        #region Maps Menu
        /// <summary>
        /// Submenu that groups the map selection buttons. It is visible only when the selection is
        /// a single data-map shape.
        /// </summary>
        protected ContextMenuMenu MapsSelectShapesMenu
        {
            get
            {
                var mapMenu = new ContextMenuMenu
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU",
                    GetLabel = () => Translations.SELECT_MAP_SHAPES,
                    GetVisible = () =>
                    {
                        try
                        {
                            // Late-bound access to the Word selection. A COM error on any step
                            // lands in the catch, which hides the menu.
                            dynamic selection = ConstantsWord.Instance.Application.Selection;
                            if (selection is null) { return false; }
                            if (selection.ShapeRange == null) { return false; }
                            // Exactly one shape must be selected; selecting two gives Count 2 and
                            // hides the menu.
                            if (selection.ShapeRange.Count != 1) { return false; }
                            // The shape name must match this marker exactly, and an empty
                            // alternative text also hides the menu.
                            if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP") { return false; }
                            if (selection.ShapeRange.AlternativeText == "") { return false; }

                            return true;
                        }
                        catch (Exception ex) { LogHelper.Error(ex); return false; }
                    },
                    GetImage = () => "selection_pane_101x115.png"
                };

                // Base-class InitializeProperties is applied to every control built in this class
                // before it is returned.
                return InitializeProperties(mapMenu);
            }
        }

        /// <summary>
        /// Selects the map's color legend. It is visible only when the map service reports a color
        /// legend exists.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesColorLegend => InitializeProperties(new ContextMenuButton()
            {
                Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                GetLabel = () => Translations.COLOR_LEGEND,
                OnAction = "OnButtonClicked",
                GetVisible = () =>
                {
                    try
                    {
                        return _serviceProvider.GetService<IMapService>().HasColorLegend();
                    }
                    catch (Exception ex) { LogHelper.Error(ex); return false; }
                },
                ExecuteAction = () =>
                {
                    try
                    {
                        // Without a valid license the selection is skipped and only a warning is
                        // logged; this code shows the user nothing.
                        if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense == true)
                        {
                            _serviceProvider.GetService<IMapService>().SelectColorLegend();
                        }
                        else
                        {
                            LogHelper.Warning("This feature is only available in Premium version");
                        }
                    }
                    catch (Exception ex) { LogHelper.Error(ex); }
                }
            })
        ;

        /// <summary>
        /// Same pattern as the color legend button, but it checks for and selects the plain legend.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesLegend => InitializeProperties(new ContextMenuButton()
            {
                Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                GetLabel = () => Translations.LEGEND,
                OnAction = "OnButtonClicked",
                GetVisible = () =>
                {
                    try
                    {
                        return _serviceProvider.GetService<IMapService>().HasLegend();
                    }
                    catch (Exception ex) { LogHelper.Error(ex); return false; }
                },
                ExecuteAction = () =>
                {
                    try
                    {
                        if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense == true)
                        {
                            _serviceProvider.GetService<IMapService>().SelectLegend();
                        }
                        else
                        {
                            LogHelper.Warning("This feature is only available in Premium version");
                        }
                    }
                    catch (Exception ex) { LogHelper.Error(ex); }
                }
            })
        ;

        /// <summary>
        /// Opens the map design editor. Unlike the legend buttons it makes no license check, and
        /// its visibility comes from ContextualShapesManager.IsMap.
        /// </summary>
        protected ContextMenuButton EditMap => InitializeProperties(new ContextMenuButton()
        {
            Id = "CONTEXT_MENU_BTN_EDIT_MAP",
            GetLabel = () => Translations.EDIT_MAP_DESIGN,
            GetVisible = () =>
               {
                   try
                   {
                       return ContextualShapesManager.Instance.IsMap();
                   }
                   catch (Exception ex) { LogHelper.Error(ex); return false; }
               },
            GetImage = () => "maps_108x110.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // All editing work is delegated to ActionsWord, and any exception is only
                    // logged.
                    ActionsWord.EditMapDesign(_serviceProvider);
                }
                catch (Exception ex) { LogHelper.Error(ex); }
            }
        });
        #endregion

        #region Update Icon Style

        /// <summary>
        /// Same icon-style gallery and visibility test as the shape menu, under a group-specific
        /// id.
        /// </summary>
        protected override ContextMenuGallery GroupUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE", () => (ContextualShapesManager.Instance.HasShapeIcon())); 

        #endregion

        #endregion

        #region Shapes on Freeform

        #region Parent

        protected ContextMenuObject ContextMenuFreeForm => InitializeProperties(new ContextMenuObject() {Id = "ContextMenuShapeFreeform", IsIdMso = true});


        #endregion

        #region Update Icon Style

        /// <summary>
        /// Freeform shapes reuse the same gallery and HasShapeIcon visibility test under their own
        /// id.
        /// </summary>
        protected override ContextMenuGallery FreeFormUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE", () => (ContextualShapesManager.Instance.HasShapeIcon()));

        #endregion

        #endregion

        #region Chart

        #region Data Series

        #region Parent

        /// <summary>
        /// Built-in chart data-series menu that hosts the two trend-arrow buttons below.
        /// </summary>
        private ContextMenuObject ContextMenuChartDataSeries => InitializeProperties(new ContextMenuObject() {Id = "ContextMenuChartDataSeries", IsIdMso = true});
        private ContextMenuButton AddChartSeriesTrendArrow 
        {
            get
            {
                // The action is looked up by key on every read of the property. The button's
                // constructor receives the id, a translation key for the label, the image name and
                // this action.
                IPuAction action = _actionProvider.GetAction("chart.series.trend.add");
                // Visibility is delegated to IsBarChart, so the button appears only for the column
                // chart types listed there.
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString("ADD_TREND_ARROW", true), "trend_arrow_32x32.png", action) { GetVisible = IsBarChart });
            }
        }
        private ContextMenuButton RefreshChartSeriesTrendArrow
        {
            get
            {
                // Same construction as the add button, but it is bound to the refresh action and
                // uses a different label key.
                IPuAction action = _actionProvider.GetAction("chart.series.trend.refresh");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString("REFRESH_VARIATION_ARROWS", true), "trend_arrow_32x32.png", action) { GetVisible = IsBarChart });
            }
        }
        #endregion

        /// <summary>
        /// Returns false when the Word selection yields no chart. Otherwise it matches seven column
        /// chart types: the 3D column variants, plus stacked, stacked 100% and clustered 2D
        /// columns. For example, an xlBarClustered (horizontal bar) chart returns false despite the
        /// method's name.
        /// </summary>
        bool IsBarChart()
        {
            if (!SelectionHelper.TryGetChart(ConstantsWord.Instance.Application, out Microsoft.Office.Interop.Word.Chart chart))
            {
                return false;
            }

            return chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumn || chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumnClustered ||
                   chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumnStacked || chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumnStacked100 ||
                   chart.ChartType == Microsoft.Office.Core.XlChartType.xlColumnStacked || chart.ChartType == Microsoft.Office.Core.XlChartType.xlColumnStacked100 ||
                   chart.ChartType == Microsoft.Office.Core.XlChartType.xlColumnClustered;
        }

        #endregion

        #endregion
    }
}
