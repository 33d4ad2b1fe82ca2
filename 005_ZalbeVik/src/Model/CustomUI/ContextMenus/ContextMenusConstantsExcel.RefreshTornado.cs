/*
 * Builds an Excel context-menu button that refreshes tornado charts. Each visibility check
 * inspects the live Excel selection, and the button shows only when exactly one shape is selected,
 * its name matches the tornado manager's chart shape name, its alternative text is non-empty and
 * the manager reports charts. A click runs the refresh only under a valid license. Exceptions in
 * either callback are logged and swallowed.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Tornado;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        protected ContextMenuButton RefreshTornado => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_REFRESH_TORNADO_CHARTS",
            GetLabel = () => Translations.REFRESH_TORNADOS,
            GetVisible = () => 
            {
                try
                {
                    // Late binding resolves members at runtime, so a selection without a
                    // ShapeRange member throws here and falls to the catch.
                    dynamic selection = ConstantsExcel.Instance.Application.Selection;
                    if (selection == null) return false;
                    if (selection.ShapeRange == null) return false;
                    if (selection.ShapeRange.Count != 1) return false;
                    if (selection.ShapeRange.Name != TornadoManagerExcel.Instance.ChartShapeName) return false;
                    if (selection.ShapeRange.AlternativeText == "") return false;
                    return TornadoManagerExcel.Instance.HasCharts();
                }
                catch (Exception error)
                {
                    // A failed check hides the button instead of breaking the menu.
                    LogHelper.Error(error);
                    return false;
                }
            },
            GetImage = () => "refresh_39x41.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        TornadoManagerExcel.Instance.RefreshCharts( _serviceProvider,_customUiUpdater);
                    }
                    else
                    {
                        // Without a valid license the click only logs this warning and refreshes
                        // nothing.
                        LogHelper.Warning("This feature is only available in Premium version");
                    }

                }
                catch (Exception error)
                {
                    LogHelper.Error(error);
                }

            }
        });
    }
}
