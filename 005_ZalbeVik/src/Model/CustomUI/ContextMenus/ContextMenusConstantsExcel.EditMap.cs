/*
 * Defines an Excel context-menu button that appears only when the selection is a single shape
 * named "POWER_USER_DATA_MAP" with non-empty alternative text, and that runs
 * ActionsExcel.EditMapDesign when clicked. Each read of the property builds a new button and
 * passes it through InitializeProperties. Both callbacks log any exception and return normally.
 */
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using System;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        protected ContextMenuButton EditMap
        {
            get
            {
                return InitializeProperties(new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_EDIT_MAP",
                    GetLabel = () => { return Translations.EDIT_MAP_DESIGN; },
                    GetVisible = () =>
                    {
                        // Any exception while inspecting the selection is logged and hides the
                        // button instead of escaping from the visibility callback.
                        try
                        {
                            var xlSelection = ConstantsExcel.Instance.Application.Selection;

                            if (xlSelection == null)
                                return false;

                            if (xlSelection.ShapeRange == null)
                                return false;

                            // Selections of zero shapes or of several shapes are rejected, so the
                            // name and alternative-text checks below only ever look at one shape.
                            if (xlSelection.ShapeRange.Count != 1)
                                return false;

                            if (xlSelection.ShapeRange.Name != "POWER_USER_DATA_MAP")
                                return false;

                            if (xlSelection.ShapeRange.AlternativeText == "")
                                return false;

                            return true;
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                            return false;
                        }
                    },
                    GetImage = () => { return "maps_108x110.png"; },
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        // A failure in the edit action is logged and not rethrown, so a click
                        // never passes an exception back to the menu.
                        try
                        {
                            ActionsExcel.EditMapDesign(_serviceProvider);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                        return;
                    }
                });
            }
        }
    }
}
