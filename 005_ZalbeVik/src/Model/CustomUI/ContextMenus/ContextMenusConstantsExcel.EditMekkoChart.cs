/*
 * Builds a context-menu button for editing a Mekko chart and returns it after passing it through
 * InitializeProperties. The button is visible only when the Excel selection is exactly one shape
 * whose name matches the Mekko chart shape name and whose alternative text is not empty. Clicking
 * it opens the Mekko chart task pane when the license is valid, and otherwise only logs a warning.
 */
#region

using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Mekko;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;
using ZaltaVan.Model.CustomUI;

#endregion

namespace ZalbeVik.Model.CustomUI.ContextMenus;

internal partial class ContextMenusConstantsExcel : ContextMenusConstants
{

    /// <summary>
    /// Declared with new, so this hides the base member, and callers that use a base-typed
    /// reference get the base version instead.
    /// </summary>
    protected new ContextMenuButton EditMekkoChart
    {
        get
        {
            // The getter builds a new button object on each read.
            var pu = new ContextMenuButton
            {
                Id = "CONTEXT_MENU_BTN_EDIT_MEKKO_CHART",
                GetLabel = () => Translations.EDIT_MEKKO_CHART,
                GetVisible = () =>
                {
                    // Any exception raised during these checks is logged and the button is treated
                    // as hidden, so the exception never reaches the caller.
                    try
                    {
                        var selection = ConstantsExcel.Instance.Application.Selection;

                        if (selection == null)
                            return false;

                        if (selection.ShapeRange == null)
                            return false;

                        // Both an empty selection and a selection of several shapes fail here.
                        if (selection.ShapeRange.Count != 1)
                            return false;

                        if (selection.ShapeRange.Name != MekkoManagerExcel.Instance.ChartShapeName)
                            return false;

                        // Only an exact empty string hides the button at this step.
                        if (selection.ShapeRange.AlternativeText == "")
                            return false;

                        return true;
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                        return false;
                    }
                },
                GetImage = () => "create_mekko_110x111.png",
                OnAction = nameof(XmlCustomUi.OnButtonClicked),
                ExecuteAction = () =>
                {
                    try
                    {
                        // Without a valid license, no task pane is opened.
                        if (LicenseManager.Instance.IsValidLicense)
                        {
                            _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.ExcelMekkoChart);
                        }
                        else
                        {
                            LogHelper.Warning("This feature is only available in Premium version");
                        }
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                    }
                }
            };


            return InitializeProperties(pu);
        }
    }
}
