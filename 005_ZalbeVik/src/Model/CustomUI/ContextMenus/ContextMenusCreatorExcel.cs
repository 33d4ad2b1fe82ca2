/*
 * Builds the tree of Excel context menus for the custom UI. GetArtifact creates the root
 * ContextMenusObject and adds one context menu from each helper. Every control is made by passing
 * an id to the inherited GetControlBase; some ids are literals and others come from
 * ContextMenusConstantsIdsExcel. Menus are nested with AddChild and AddChildren, and some helpers
 * end by calling an inherited style method on the menu they built. The order of the calls is the
 * order in which children are added to each container.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZalbeVik.Model.CustomUI.ContextMenus.Properties;
using System.Collections.Generic;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal class ContextMenusCreatorExcel : ContextMenusCreator
    {
        #region Constructors

        public ContextMenusCreatorExcel(CustomUiControlsBuilder contextMenuConstants)
            : base(contextMenuConstants)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Six menus are added to the root in a fixed order: cell, shape, objects group, freeform,
        /// chart data series and shape connector. Reordering these calls changes the order of the
        /// root's children.
        /// </summary>
        public IControlContainer GetArtifact(PuArtifact artifact)
        {
            ContextMenusObject contextMenus = GetControlBase<ContextMenusObject>("ContextMenus");

            contextMenus.AddChildren(CreateContextMenusCell());
            contextMenus.AddChildren(CreateContextMenusShape());
            contextMenus.AddChildren(CreateContextMenusObjectsGroup());
            contextMenus.AddChildren(CreateContextMenusFreeForm());
            contextMenus.AddChildren(CreateContextMenusChartSeries());
            contextMenus.AddChildren(CreateContextMenusShapeConnector());

            return contextMenus;
        }

        /// <summary>
        /// The cell menu holds a single child, the calendar button.
        /// </summary>
        private IControlContainer CreateContextMenusCell()
        {
            ContextMenuObject cell = GetControlBase<ContextMenuObject>(ContextMenusConstantsIdsExcel.CONTEXT_MENU_CELL);
            cell.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_CALENDAR));

            return cell;
        }

        /// <summary>
        /// The shape menu holds a submenu of three trend label buttons (value, percent and CAGR),
        /// followed by a trend range button. It gets the gallery icon style only after all its
        /// children are in place.
        /// </summary>
        private IControlContainer CreateContextMenusShape()
        {
            ContextMenuObject shape = GetControlBase<ContextMenuObject>("ContextMenuShape");
            ContextMenuMenu menuMenuTrendLbl = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU");
            menuMenuTrendLbl.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE"));
            menuMenuTrendLbl.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT"));
            menuMenuTrendLbl.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR"));
            shape.AddChild(menuMenuTrendLbl);
            shape.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE"));

            // Style
            CreateGalleryIconStyle(shape);

            return shape;
        }

        /// <summary>
        /// Same layout as the shape menu, but it uses the ARROW ids in place of the LBL ids and
        /// makes no style call.
        /// </summary>
        private IControlContainer CreateContextMenusShapeConnector()
        {
            ContextMenuObject shape = GetControlBase<ContextMenuObject>("ContextMenuShapeConnector");
            ContextMenuMenu menuMenuTrendLbl = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU");
            menuMenuTrendLbl.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE"));
            menuMenuTrendLbl.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT"));
            menuMenuTrendLbl.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR"));
            shape.AddChild(menuMenuTrendLbl);
            shape.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE"));

            return shape;
        }

        /// <summary>
        /// The objects group menu holds five blocks in this order: Mekko, Sankey, waterfall,
        /// tornado and map. Each block is a select-shapes submenu followed by a refresh button and
        /// an edit button. The group icon style is applied after all five blocks have been added.
        /// </summary>
        private IControlContainer CreateContextMenusObjectsGroup()
        {
            ContextMenuObject shapesGroup = GetControlBase<ContextMenuObject>("ContextMenuObjectsGroup");

            // A list holding just the submenu is passed to AddChildren. The submenu's own buttons
            // are added to it before the list is handed over.
            var menuMekkoChartsSelectChartShapes = new List<ControlBase>();
            ContextMenuMenu menuMekkoChartsSelectChartShapesMenu = GetControlBase<ContextMenuMenu>(ContextMenusConstantsIdsExcel.BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU);
            // The Mekko submenu order is data, data labels, categories, legend.
            menuMekkoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA));
            menuMekkoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS));
            menuMekkoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES));
            menuMekkoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND));
            menuMekkoChartsSelectChartShapes.Add(menuMekkoChartsSelectChartShapesMenu);

            shapesGroup.AddChildren(menuMekkoChartsSelectChartShapes);
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_REFRESH_MEKKO_CHARTS));
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_EDIT_MEKKO_CHART));

            var menusankeyChartsSelectChartShapes = new List<ControlBase>();
            ContextMenuMenu menusankeyChartsSelectChartShapesMenu = GetControlBase<ContextMenuMenu>(ContextMenusConstantsIdsExcel.BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU);
            // The Sankey submenu order is data, data labels, series, categories. Unlike Mekko, it
            // has a series button and no legend button.
            menusankeyChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA));
            menusankeyChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS));
            menusankeyChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES));
            menusankeyChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES));
            menusankeyChartsSelectChartShapes.Add(menusankeyChartsSelectChartShapesMenu);

            shapesGroup.AddChildren(menusankeyChartsSelectChartShapes);
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_REFRESH_SANKEY_CHARTS));
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_EDIT_SANKEY_CHART));

            var menuWaterfallChartsSelectChartShapes = new List<ControlBase>();
            ContextMenuMenu menuWaterfallChartsSelectChartShapesMenu = GetControlBase<ContextMenuMenu>(ContextMenusConstantsIdsExcel.BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU);
            // The waterfall submenu order is data, data labels, legend, categories, so here the
            // legend comes before categories, unlike Mekko.
            menuWaterfallChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA));
            menuWaterfallChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS));
            menuWaterfallChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND));
            menuWaterfallChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES));
            menuWaterfallChartsSelectChartShapes.Add(menuWaterfallChartsSelectChartShapesMenu);

            shapesGroup.AddChildren(menuWaterfallChartsSelectChartShapes);
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_REFRESH_WATERFALLS_CHARTS));
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_EDIT_WATERFALL_CHART));

            var menuTornadoChartsSelectChartShapes = new List<ControlBase>();
            ContextMenuMenu menuTornadoChartsSelectChartShapesMenu = GetControlBase<ContextMenuMenu>(ContextMenusConstantsIdsExcel.BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU);
            // The tornado submenu follows the Sankey order: data, data labels, series, categories.
            menuTornadoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA));
            menuTornadoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS));
            menuTornadoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES));
            menuTornadoChartsSelectChartShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES));
            menuTornadoChartsSelectChartShapes.Add(menuTornadoChartsSelectChartShapesMenu);

            shapesGroup.AddChildren(menuTornadoChartsSelectChartShapes);
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_REFRESH_TORNADO_CHARTS));
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_EDIT_TORNADO_CHART));
            
            var menuMapSelectShapes = new List<ControlBase>();
            ContextMenuMenu menuMapSelectShapesMenu = GetControlBase<ContextMenuMenu>(ContextMenusConstantsIdsExcel.BTN_MAP_SELECT_SHAPES_MENU);
            // The map submenu has only two buttons, legend and color legend, and no data or
            // category buttons.
            menuMapSelectShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_MAP_SELECT_SHAPES_LEGEND));
            menuMapSelectShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_MAP_SELECT_SHAPES_COLOR_LEGEND));
            menuMapSelectShapes.Add(menuMapSelectShapesMenu);

            shapesGroup.AddChildren(menuMapSelectShapes);
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_REFRESH_MAPS));
            shapesGroup.AddChild(GetControlBase(ContextMenusConstantsIdsExcel.BTN_EDIT_MAP));

            // Style
            CreateContextMenuGroupIconsStyle(shapesGroup);

            return shapesGroup;
        }

        /// <summary>
        /// The freeform menu gets no child controls here; it is only created and given the freeform
        /// icon style.
        /// </summary>
        private IControlContainer CreateContextMenusFreeForm()
        {
            ContextMenuObject shape = GetControlBase<ContextMenuObject>("ContextMenuShapeFreeform");

            // Style
            CreateContextMenuFreeFormIconsStyle(shape);

            return shape;
        }

        /// <summary>
        /// The chart data series menu holds two buttons in this order: the trend arrow and the
        /// trend arrow refresh. No style is applied to it.
        /// </summary>
        private IControlContainer CreateContextMenusChartSeries()
        {
            ContextMenuObject shape = GetControlBase<ContextMenuObject>("ContextMenuChartDataSeries");
            shape.AddChild(GetControlBase("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW"));
            shape.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW"));

            return shape;
        }

        #endregion Methods
    }
}
