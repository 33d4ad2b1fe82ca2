/*
 * Adds Excel-specific entries to the shared context-menu definitions. TemplatesContextMenu takes
 * the base menu for an id and, only for the Excel formatting template's main contents menu,
 * appends horizontal and vertical line buttons. ControlContextMenu builds a fresh menu and fills
 * it only for "MekkoCommands". That menu gets an edit button, checked against the current Excel
 * selection, and a button that opens the standard Mekko chart manager form.
 */
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.CustomUI.CommandHandlerStrategies.Mekko;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Mekko;
using ZalbeVik.View.Forms;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.Menus;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Translations;
using PowerUser.View.Forms;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using Action = System.Action;
using Shapes = Microsoft.Office.Interop.Excel.Shapes;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ContextMenusConstantsExcel : ContextMenusConstants
    {
        ///<inheritDoc />
        public override DynamicContextMenu TemplatesContextMenu(string id)
        {
            // The base class supplies the common entries, so the line buttons below are appended
            // after them; unmatched ids return the base menu unchanged.
            var drazzi = base.TemplatesContextMenu(id);
            switch (id)
            {
                case "ExcelFormattingTemplateMainContentsContextMenu":
                    drazzi.Buttons.Add(drazzi.HorizontalLine());
                    drazzi.Buttons.Add(drazzi.VerticalLine());
                    break;
            }

            return drazzi;
        }

        ///<inheritDoc />
        public override DynamicContextMenu ControlContextMenu(string id)
        {
            // The menu starts empty, so any id other than "MekkoCommands" returns a menu with no
            // buttons.
            var drazzi = new DynamicContextMenu(id);
            switch (id)
            {
                case "MekkoCommands":
                    drazzi.Buttons.Add(
                         new ContextMenuButton(
                            "EditMekkoChart",
                            _ => PuTranslations.Properties.Translations.EDIT_MEKKO_CHART, 
                            _ => "refresh_39x41.png",
                            () =>
                            {
                                // A new strategy instance is created on every click, so no state
                                // carries over between edits.
                                MekkoCommandHandlerStrategy command = new MekkoCommandHandlerStrategy();
                                command.EditExistingMekkoInfographicAction.Execute();

                            },
                            () =>
                            {
                                // The condition is true only when one shape is selected, its name
                                // equals the manager's chart shape name, its alternative text is
                                // non-empty and the manager reports existing charts.
                                try
                                {
                                    // The selection is read late-bound because it may be a cell
                                    // range or a shape. Member access that the selected object
                                    // lacks throws, and the catch below turns that into false.
                                    dynamic selection = ConstantsExcel.Instance.Application.Selection;
                                    if (selection == null)
                                        return false;
                                    if (selection.ShapeRange == null)
                                        return false;
                                    if (selection.ShapeRange.Count != 1)
                                        return false;
                                    if (selection.ShapeRange.Name != MekkoManagerExcel.Instance.ChartShapeName)
                                        return false;
                                    if (selection.ShapeRange.AlternativeText == "")
                                        return false;
                                    return MekkoManagerExcel.Instance.HasCharts();
                                }
                                catch (System.Exception e)
                                {
                                    // The failure is logged and the condition reports false, so an
                                    // error is not propagated out of the check.
                                    PuCommon.Model.Logging.LogHelper.Error(e);
                                    return false;
                                }
                            })
                        );

                    // Unlike the edit button, this one passes null for the condition delegate.
                    drazzi.Buttons.Add(new ContextMenuButton(
                                                  "ShowStandardMekkoChartManager",
                                                  _ => ZaltaVan.Model.Helpers.StaticTranslations.Instance().SHOW_STANDARD_MEKKO_CHART_MANAGER.AddEllipsis(),
                                                  _ => "refresh_39x41.png",
                                                  () => new StandardMekkoChartManagerForm().Show(),
                                                  null
                                              ));

                    break;
            }

            return drazzi;
        }
    }
}
