/*
 * Supplies Excel context-menu helpers: a check on the current selection that decides whether a
 * data map can be edited, plus fixed image file names and translated labels for the refresh-maps
 * and trend-line items.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using PuTranslations.Properties;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        /// Returns true only when exactly one shape is selected, its name is "ZALTAVAN_DATA_MAP"
        /// and its alternative text is not empty; each failed check returns false at once.
        /// </summary>
        private bool CanEditMap()
        {
            try
            {
                // Late-bound access; if the selection has no ShapeRange member, the call throws
                // and the catch below returns false.
                dynamic selection = ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application.Selection;
                if (selection == null)
                {
                    return false;
                }
                if (selection.ShapeRange == null)
                {
                    return false;
                }
                if (selection.ShapeRange.Count != 1)
                {
                    return false;
                }
                if (selection.ShapeRange.Name != "ZALTAVAN_DATA_MAP")
                {
                    return false;
                }
                if (selection.ShapeRange.AlternativeText == "")
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and treated as not editable, so the menu check itself
                // never throws.
                PuCommon.Model.Logging.LogHelper.Error(ex);
                return false;
            }
        }

        private string RefreshMapImageName()
        {
            return "maps_108x110.png";
        }

        private string RefreshMaps()
        {
            return Translations.REFRESH_MAPS;
        }

        private string RefreshMapImagePath()
        {
            return "refresh_39x41.png";
        }

        private string ChangeTrendLineLabel()
        {
            return Translations.CHANGE_TREND_LINE_LABEL;
        }

        private string ChangeTrendLineImagePath()
        {
            return "trend_arrow_32x32.png";
        }

    }
}
