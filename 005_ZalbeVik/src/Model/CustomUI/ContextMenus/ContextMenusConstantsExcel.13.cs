/*
 * Checks whether the current Excel selection is exactly one shape with the chart shape name and
 * non-empty alternative text, and supplies a fixed icon file name and a translated description
 * string; any failure while reading the selection is logged and treated as false.
 */
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Mekko;
using PuCommon.Model.Helpers;
using System;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using PuTranslations.Properties;
using PuCommon.Model.Logging;
#nullable enable

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        ///     whether the selection is a Mekko Chart that can be edited
        /// </summary>
        public static bool EditMekkoChart()
        {
            try
            {
                // Selection is read late-bound because its runtime type depends on what is
                // selected, so each member below is resolved when it runs.
                dynamic? sel = ConstantsExcel.Instance.Application.Selection;
                #region invalid selection

                if (sel is null)
                {
                    return false;
                }

                if (sel.ShapeRange is null)
                {
                    return false;
                }
                
                // Multi-shape selections are rejected, so only a single matching shape qualifies.
                if (sel.ShapeRange.Count != 1)
                {
                    return false;
                }

                if (sel.ShapeRange.Name != MekkoManagerExcel.Instance.ChartShapeName)
                {
                    return false;
                }

                // A matching name alone is not enough; the shape must also carry alternative text.
                if (sel.ShapeRange.AlternativeText == "")
                {
                    return false;
                }


                #endregion
                
                return true;
            }
            catch (Exception ex)
            {
                // Selections lacking these members throw at runtime, ending here as false.
                LogHelper.Error(ex);
                return false;
            }
        }
        private static string GetIcon()
        {
            return "create_mekko_110x111.png";
        }

        private static string GetContextDescription()
        {
            return Translations.SELECT_SANKEY_SHAPES;
        }
    }
}
