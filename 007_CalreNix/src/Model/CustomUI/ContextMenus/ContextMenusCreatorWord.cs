/*
 * Builds the Word context menus for the custom UI. GetArtifact fetches the "ContextMenus"
 * container and adds four menus to it in a fixed sequence: shape, object group, freeform shape and
 * chart data series. Each menu is a ContextMenuObject fetched by name through the base class's
 * GetControlBase. It is then filled either with buttons looked up by ID or with icon-style
 * controls from base-class helpers.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using CalreNix.Model.CustomUI.ContextMenus.Properties;
using System.Collections.Generic;

namespace CalreNix.Model.CustomUI.ContextMenus
{
    class ContextMenusCreatorWord : ContextMenusCreator
    {
        public ContextMenusCreatorWord(CustomUiControlsBuilder contextMenuConstants) : base(contextMenuConstants)
        {
        }

        public IControlContainer GetArtifact(PuArtifact artifact)
        {
            var contextMenus = GetControlBase<ContextMenusObject>("ContextMenus");

            contextMenus.AddChildren(CreateContextMenusShape());
            contextMenus.AddChildren(CreateContextMenusObjectsGroup());
            contextMenus.AddChildren(CreateContextMenusFreeForm());
            contextMenus.AddChildren(CreateContextMenusChartSeries());

            return contextMenus;
        }


        /// <summary>
        /// The shape menu gets no buttons of its own, only what the gallery icon style helper adds.
        /// </summary>
        private IControlContainer CreateContextMenusShape()
        {
            var contextMenu = GetControlBase<ContextMenuObject>("ContextMenuShape");
            CreateGalleryIconStyle(contextMenu);
            return contextMenu;
        }
        /// <summary>
        /// Builds a select-shapes submenu holding the legend and color legend buttons, adds the
        /// edit-map button after it, and finally adds the group icon styles.
        /// </summary>
        private IControlContainer CreateContextMenusObjectsGroup()
        {
            var contextMenu = GetControlBase<ContextMenuObject>("ContextMenuObjectsGroup");
            // The submenu is wrapped in a one-item list so it can go through AddChildren, while
            // the later button uses AddChild.
            var contextMenus = new List<ControlBase>();
            var contextMenuMapSelectShapesMenu = GetControlBase<ContextMenuMenu>(ContextMenusConstantsIdsWord.BTN_MAP_SELECT_SHAPES_MENU);
            contextMenuMapSelectShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsWord.BTN_MAP_SELECT_SHAPES_LEGEND));
            contextMenuMapSelectShapesMenu.AddChild(GetControlBase(ContextMenusConstantsIdsWord.BTN_MAP_SELECT_SHAPES_COLOR_LEGEND));
            contextMenus.Add(contextMenuMapSelectShapesMenu);
            contextMenu.AddChildren(contextMenus);
            contextMenu.AddChild(GetControlBase(ContextMenusConstantsIdsWord.BTN_EDIT_MAP));
            CreateContextMenuGroupIconsStyle(contextMenu);
            return contextMenu;
        }

        private IControlContainer CreateContextMenusFreeForm()
        {
            var contextMenu = GetControlBase<ContextMenuObject>("ContextMenuShapeFreeform");
            CreateContextMenuFreeFormIconsStyle(contextMenu);
            return contextMenu;
        }

        /// <summary>
        /// The chart series menu holds two trend-arrow buttons.
        /// </summary>
        private IControlContainer CreateContextMenusChartSeries()
        {
            var contextMenu = GetControlBase<ContextMenuObject>("ContextMenuChartDataSeries");
            // These button IDs are written as literal strings instead of coming from
            // ContextMenusConstantsIdsWord.
            contextMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW"));
            contextMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW"));
            return contextMenu;
        }
    }
}
