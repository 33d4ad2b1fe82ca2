/*
 * Decides from the current Excel selection whether the map-shape context menu applies, and
 * supplies an icon file name and translated captions for other menu entries.
 */
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZalbeVik.Model.Helpers;
using PuTranslations.Properties;
using System;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        /// Maps Select Shapes Menu
        /// </summary>
        public static bool MapsSelectShapesMenu()
        {
            try
            {
                // Selection is dynamic, so member access is late-bound; a selection type without
                // ShapeRange throws at runtime and lands in the catch below.
                dynamic selection = ConstantsExcel.Instance.Application.Selection;
                if (selection == null) return false;
                if (selection.ShapeRange == null) return false;
                // Exactly one shape must be selected; selecting two shapes returns false.
                if (selection.ShapeRange.Count != 1) return false;
                if (selection.ShapeRange.Name != "ZALTAVAN_DATA_MAP") return false;
                if (selection.ShapeRange.AlternativeText == "") return false;
                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the method falls through to return false.
                PuCommon.Model.Logging.LogHelper.Error(ex);
            }
            return false;
        }

        public static string SelectionPaneIcon()
        {
            return "selection_pane_101x115.png";
        }
        public static string LegendMenu()
        {
            return Translations.COLOR_LEGEND;
        }

        public static string LegendHideMenu()
        {
            return Translations.LEGEND;
        }

        public static string EditMapDesign()
        {
            return Translations.EDIT_MAP_DESIGN;
        }
    }
}
