/*
 * Defines the Excel context-menu button that opens the waterfall chart task pane when the
 * selection is the waterfall chart shape. GetVisible reads the current Excel selection and shows
 * the button only for a single shape whose name matches WaterfallManagerExcel's chart shape name
 * and whose alternative text is not empty. ExecuteAction opens the pane through the task pane
 * service, but only when the license is valid.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Waterfall;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;
using ZaltaVan.Model.CustomUI;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        /// <summary>
        /// Each read of this property builds a new ContextMenuButton and passes it through
        /// InitializeProperties.
        /// </summary>
        protected ContextMenuButton EditWaterfallChart
        {
            get
            {
                return InitializeProperties(new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_EDIT_WATERFALL_CHART",
                    GetLabel = () => Translations.EDIT_WATERFALL_CHART,
                    GetVisible = () =>
                    {
                        try
                        {
                            // The selection is late-bound through dynamic, so a member the
                            // selected object lacks throws at runtime and lands in the catch
                            // below.
                            dynamic selection = ConstantsExcel.Instance.Application.Selection;

                            if (selection == null) return false;
                            if (selection.ShapeRange == null) return false;
                            // Multi-shape selections hide the button, so one chart is always
                            // unambiguous.
                            if (selection.ShapeRange.Count != 1) return false;

                            if (selection.ShapeRange.Name != WaterfallManagerExcel.Instance.ChartShapeName)
                            {
                                return false;
                            }

                            // A matching name alone is not enough; a shape with empty alternative
                            // text is treated as not editable.
                            if (selection.ShapeRange.AlternativeText == "")
                            {
                                return false;
                            }

                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Any failure is logged and the button stays hidden.
                            LogHelper.Error(ex);
                        }

                        return false;

                    },
                    GetImage = () => "create_waterfall_123x110.png",
                    OnAction = nameof(XmlCustomUi.OnButtonClicked),
                    ExecuteAction = () =>
                    {
                        try
                        {
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.ExcelWaterfallChart);
                            }
                            else
                            {
                                // Without a valid license nothing opens; the user sees no pane and
                                // only the log records it.
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged and not rethrown, so a failed click does not
                            // escape the handler.
                            LogHelper.Error(ex);
                        }
                    }
                });
            }
        }
    }
}
