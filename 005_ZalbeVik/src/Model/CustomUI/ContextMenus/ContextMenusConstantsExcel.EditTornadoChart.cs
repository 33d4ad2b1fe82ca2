/*
 * Defines an Excel context-menu button for editing a tornado chart. It is shown only when the
 * selection is a single shape whose name matches the tornado manager's chart shape name and whose
 * alternative text is non-empty. Clicking it opens the tornado chart task pane when the license is
 * valid. Both callbacks log exceptions instead of throwing them, and each read of the property
 * passes a new button to InitializeProperties.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Tornado;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.CustomUI;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Class ContextMenusConstantsExcel.
    /// </summary>
    /// <seealso cref="ContextMenusConstants" />
    internal partial class ContextMenusConstantsExcel: ContextMenusConstants
    {
        #region Context Menu

        protected ContextMenuButton EditTornadoChart  => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_EDIT_TORNADO_CHART",
            GetLabel = () => Translations.EDIT_TORNADO_CHART,
            GetVisible = () =>
            {
                try
                {
                    var selectedRange = ConstantsExcel.Instance.Application.Selection;
                    if (selectedRange == null) return false;
                    
                    var shapeRange = selectedRange.ShapeRange;
                    if (shapeRange == null) return false;
                    
                    // Selections of several shapes are rejected, so the name comparison below
                    // always concerns exactly one shape.
                    if (shapeRange.Count != 1) return false;
                    
                    var shape = shapeRange.Name;
                    if (shape != TornadoManagerExcel.Instance.ChartShapeName) return false;
                        
                    var alternativeText = shapeRange.AlternativeText;
                    // A matching shape with empty alternative text still hides the button.
                    return alternativeText != "";
                    
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                // Reached only after an exception, so any failure while inspecting the selection
                // hides the button.
                return false;
            },
            GetImage = () => "create_tornado_128x110.png",
            OnAction = nameof(XmlCustomUi.OnButtonClicked),
            ExecuteAction = () =>
            {
                try
                {
                    // Without a valid license the task pane is not opened; only a warning is
                    // logged.
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.ExcelTornadoChart);
                    }
                    else
                    {
                        LogHelper.Warning("This feature is only available in Premium version");
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so a failed click does not
                    // propagate.
                    LogHelper.Error(ex);
                }
            }
        });
        #endregion
    }
}
