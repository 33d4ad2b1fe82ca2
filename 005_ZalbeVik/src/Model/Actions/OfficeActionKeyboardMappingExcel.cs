/*
 * Maps Excel action ids to handlers in ActionsExcel so the shared keyboard-mapping base class can
 * run shortcuts and ribbon commands by id. The base class calls
 * RegisterApplicationSpecificShortcuts with a register object. That method calls one small private
 * method per id, and each passes its id and a parameterless delegate to RegisterPremiumAction or
 * RegisterFreeLicenseAction. Handlers that need services capture the inherited ServiceProvider
 * inside a lambda, so services are looked up when the action runs, not at registration. The other
 * overrides supply Excel help links, send library and tab-explorer pane toggles to ActionsExcel,
 * and build the command-center action.
 */
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Actions.Keyboard;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZalbeVik.Model.Enums;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Library.Charts.Contextual;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Excel variant of OfficeActionKeyboardMapping. It keeps no state of its own and relies on the
    /// ServiceProvider, CustomUiControls and CustomUiUpdater members it inherits from the base
    /// class.
    /// </summary>
    internal class OfficeActionKeyboardMappingExcel : OfficeActionKeyboardMapping
    {
        /// <summary>
        /// The same serviceProvider goes to the base class and to the new ExcelKeysProvider. The
        /// keys provider and the action handlers therefore resolve services from one container. The
        /// body is empty because all storage happens in the base constructor.
        /// </summary>
        public OfficeActionKeyboardMappingExcel(OfficeActionManager officeActionManager, ZaltaVan.Model.CustomUI.ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider) : base(officeActionManager, customUiControls, customUiUpdater, serviceProvider, new ExcelKeysProvider(serviceProvider))
        {
        }

        /// <summary>
        /// Runs each Excel registration method once against the given register, in the order
        /// listed. Each call adds one action id, so ids that collide with ids registered elsewhere
        /// depend on how the register handles duplicates. A new Excel action needs both a private
        /// Register method and a call here, or its id is never bound.
        /// </summary>
        protected override void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister)
          {
              RegisterOpenExcelShortcuts(actionRegister);
              RegisterCopyChartDimensions(actionRegister);
              RegisterPasteChartDimensions(actionRegister);
              RegisterMekkoChart(actionRegister);
              RegisterSankeyChart(actionRegister);
              RegisterWaterfallChart(actionRegister);
              RegisterTornadoChart(actionRegister);
              RegisterSwapPositions(actionRegister);
              RegisterSwapFormat(actionRegister);
              RegisterTranspose(actionRegister);
              RegisterFlipVertically(actionRegister);
              RegisterFlipHorizontally(actionRegister);
              RegisterCenterAcrossSelection(actionRegister);
              RegisterMergedCellsManager(actionRegister);
              RegisterConcatenate(actionRegister);
              RegisterAddCharacter(actionRegister);
              RegisterRemoveCharacter(actionRegister);
              RegisterAddVerticalBorders(actionRegister);
              RegisterAddHorizontalBorders(actionRegister);
              RegisterAddAllBorders(actionRegister);
              RegisterSelectFillColor(actionRegister);
              RegisterSelectVisible(actionRegister);
              RegisterSelectUnderline(actionRegister);
              RegisterSelectBold(actionRegister);
              RegisterSelectItalic(actionRegister);
              RegisterSelectMergedCells(actionRegister);
              RegisterSelectTextColor(actionRegister);
              RegisterShowAllCells(actionRegister);
              RegisterCreateLinkedPicture(actionRegister);
              RegisterChangeAbsoluteRelative(actionRegister);
              RegisterCalculateSelection(actionRegister);
              RegisterOpenAdvancedFunction(actionRegister);
              RegisterEditDirectlyInCells(actionRegister);
              RegisterPasteExactFormula(actionRegister);
              RegisterDeleteEmptyCells(actionRegister);
              RegisterCleanFormulas(actionRegister);
              RegisterCopyPasteVisibleCells(actionRegister);
              RegisterUnPivotTable(actionRegister);
              RegisterPointerOnOff(actionRegister);
              RegisterAutoFitOnOff(actionRegister);
              RegisterCalendarOnOff(actionRegister);
              RegisterSendWorkbookByEmail(actionRegister);
              RegisterSaveWorkbook(actionRegister);
              RegisterRenameWorkbook(actionRegister);
              RegisterAddPassword(actionRegister);
              RegisterRemovePassword(actionRegister);
              RegisterChartSeriesTrendArrow(actionRegister);
              RegisterChangeChartSeriesTrendLabelToValue(actionRegister);
              RegisterChangeChartSeriesTrendLabelToPercent(actionRegister);
              RegisterChangeChartSeriesTrendLabelToCagr(actionRegister);
              RegisterChangeChartSeriesTrendArrowRange(actionRegister);
              RegisterRefreshChartSeriesTrendArrow(actionRegister);
          }

        /// <summary>
        /// The three label registrations below differ only in the ChartSeriesTrendLabelType they
        /// pass: DifferenceValue here, DifferencePercentage for the percent id and Cagr for the
        /// cagr id. Each shares the same ActionsExcel.ChangeChartSeriesTrendArrowLabel handler.
        /// </summary>
        private void RegisterChangeChartSeriesTrendLabelToValue(IPuActionRegister actionRegister)
        {
            // The lambda defers both the label change and the read of ServiceProvider until the
            // action is invoked.
            RegisterPremiumAction(actionRegister, "chart.series.trend.label.value", () => ActionsExcel.ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType.DifferenceValue, ServiceProvider));
        }

        private void RegisterChangeChartSeriesTrendLabelToPercent(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.label.percent", () => ActionsExcel.ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType.DifferencePercentage, ServiceProvider));
        }

        private void RegisterChangeChartSeriesTrendLabelToCagr(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.label.cagr", () => ActionsExcel.ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType.Cagr, ServiceProvider));
        }

        /// <summary>
        /// Adding, re-ranging and refreshing a trend arrow are registered as three separate ids.
        /// Each hands ServiceProvider to its ActionsExcel handler when invoked.
        /// </summary>
        private void RegisterChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.add", () => ActionsExcel.AddChartSeriesTrendArrow(ServiceProvider));
        }

        private void RegisterChangeChartSeriesTrendArrowRange(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.range", () => ActionsExcel.ChangeChartSeriesTrendArrowRange(ServiceProvider));
        }

        private void RegisterRefreshChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.refresh", () => ActionsExcel.RefreshChartSeriesTrendArrow(ServiceProvider));
        }

        /// <summary>
        /// Workbook-level actions from here to the email action pass the ActionsExcel method group
        /// directly, because those handlers take no arguments.
        /// </summary>
        private void RegisterAddPassword(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "workbook.password.add", ActionsExcel.AddPassword);
        }

        private void RegisterRemovePassword(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "workbook.password.remove", ActionsExcel.RemovePassword);
        }

        private void RegisterRenameWorkbook(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "workbook.rename", ActionsExcel.RenameWorkbook);
        }

        private void RegisterSaveWorkbook(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "workbook.save", ActionsExcel.SaveWorkbook);
        }

        private void RegisterSendWorkbookByEmail(IPuActionRegister actionRegister)
        {
            // One of three ids in this class registered through RegisterFreeLicenseAction instead
            // of RegisterPremiumAction. The other two are the advanced-function help and the
            // shortcuts help.
            RegisterFreeLicenseAction(actionRegister, "workbook.send", ActionsExcel.SendAsAttachment);
        }

        /// <summary>
        /// The three settings toggles below share one pattern. ToggleControl gets a ribbon control
        /// id and a callback that takes a bool mustOpen. The callback resolves
        /// IUserSettingsManagerExcel on each call, not once at registration.
        /// </summary>
        private void RegisterPointerOnOff(IPuActionRegister actionRegister)
        {
            // The control id string must match the id used for the custom UI button, because it is
            // the only link between this action and that control.
            RegisterPremiumAction(actionRegister, "settings.pointer", () => ToggleControl("btnPointerOnOff", (mustOpen) => ActionsExcel.TogglePointerVisibility(mustOpen, ServiceProvider.GetService<IUserSettingsManagerExcel>())));
        }

        private void RegisterAutoFitOnOff(IPuActionRegister actionRegister)
        {
            // Same ToggleControl pattern as the pointer toggle, bound to the auto-fit button id
            // and to ActionsExcel.ToggleAutoFitActivation.
            RegisterPremiumAction(actionRegister, "settings.auto_fit", () => ToggleControl("btnAutoFitOnOff", (mustOpen) => ActionsExcel.ToggleAutoFitActivation(mustOpen, ServiceProvider.GetService<IUserSettingsManagerExcel>())));
        }

        private void RegisterCalendarOnOff(IPuActionRegister actionRegister)
        {
            // Same ToggleControl pattern, bound to the calendar button id and to
            // ActionsExcel.ToggleCalendarActivation.
            RegisterPremiumAction(actionRegister, "settings.calendar", () => ToggleControl("btnCalendarOnOff", (mustOpen) => ActionsExcel.ToggleCalendarActivation(mustOpen, ServiceProvider.GetService<IUserSettingsManagerExcel>())));
        }

        /// <summary>
        /// The data and formula actions that follow are plain method groups on ActionsExcel. The
        /// registered delegate is the handler itself, with no wrapper.
        /// </summary>
        private void RegisterCopyPasteVisibleCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "data.copy.visible", ActionsExcel.CopyPasteVisibleCells);
        }

        private void RegisterUnPivotTable(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "data.unpivot", ActionsExcel.UnPivotTable);
        }

        private void RegisterDeleteEmptyCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.delete.empty", ActionsExcel.DeleteEmptyCells);
        }

        private void RegisterCleanFormulas(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.clean", ActionsExcel.CleanFormulas);
        }

        private void RegisterChangeAbsoluteRelative(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.absolute_relative.open", ActionsExcel.ChangeAbsoluteRelative);
        }

        private void RegisterCalculateSelection(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.selection.calculate", ActionsExcel.CalculateSelection);
        }

        private void RegisterOpenAdvancedFunction(IPuActionRegister actionRegister)
        {
            // Registered as a free-license action, unlike the other formula actions around it.
            RegisterFreeLicenseAction(actionRegister, "formulas.advanced.help", ActionsExcel.OpenAdvancedFunctions);
        }

        private void RegisterEditDirectlyInCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.edition_mode.switch", ActionsExcel.ToggleEditDirectlyInCells);
        }

        private void RegisterPasteExactFormula(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "formulas.copy.exact", ActionsExcel.PasteExactFormula);
        }

        private void RegisterShowAllCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.show.all", ActionsExcel.ShowAllCells);
        }

        private void RegisterCreateLinkedPicture(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.linked_picture.add", ActionsExcel.CreateLinkedPicture);
        }

        /// <summary>
        /// The seven selection ids from here to the text-colour id all call ActionsExcel.Select.
        /// They differ only in the SelectType value, so a new selection criterion needs a new enum
        /// member and a registration like these.
        /// </summary>
        private void RegisterSelectFillColor(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.same_fill_color", () => ActionsExcel.Select(SelectType.FillColor));
        }

        private void RegisterSelectVisible(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.visible", () => ActionsExcel.Select(SelectType.Visible));
        }

        private void RegisterSelectUnderline(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.underlined", () => ActionsExcel.Select(SelectType.Underline));
        }

        private void RegisterSelectBold(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.bold", () => ActionsExcel.Select(SelectType.Bold));
        }

        private void RegisterSelectItalic(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.italic", () => ActionsExcel.Select(SelectType.Italic));
        }

        private void RegisterSelectMergedCells(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.merged", () => ActionsExcel.Select(SelectType.MergedCells));
        }

        private void RegisterSelectTextColor(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.select.same_text_color", () => ActionsExcel.Select(SelectType.TextColor));
        }

        /// <summary>
        /// The three border registrations each bind one ActionsExcel border method. The id string,
        /// not the method name, is what the shortcut and help-link lookups see.
        /// </summary>
        private void RegisterAddVerticalBorders(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.border.vertical.add", ActionsExcel.VerticalBorders);
        }

        private void RegisterAddHorizontalBorders(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.border.horizontal.remove", ActionsExcel.HorizontalBorders);
        }

        private void RegisterAddAllBorders(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.border.all.add", ActionsExcel.AllBorders);
        }

        /// <summary>
        /// Adding and removing characters are separate ids with separate handlers. There is no
        /// shared parameterised handler as with Select.
        /// </summary>
        private void RegisterAddCharacter(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.text.add", ActionsExcel.AddCharacter);
        }

        private void RegisterRemoveCharacter(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.text.remove", ActionsExcel.RemoveCharacter);
        }

        private void RegisterCenterAcrossSelection(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.center", ActionsExcel.CenterAcrossSelection);
        }

        private void RegisterMergedCellsManager(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.merge.open", ActionsExcel.MergedCellsManager);
        }

        private void RegisterConcatenate(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.concatenate", ActionsExcel.Concatenate);
        }

        /// <summary>
        /// The ids for the two flips name what is reordered: the rows id goes to FlipVertically and
        /// the columns id goes to FlipHorizontally.
        /// </summary>
        private void RegisterFlipVertically(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.flip.rows", ActionsExcel.FlipVertically);
        }

        private void RegisterFlipHorizontally(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.flip.columns", ActionsExcel.FlipHorizontally);
        }

        private void RegisterTranspose(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.transpose", ActionsExcel.Transpose);
        }

        private void RegisterSwapFormat(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cells.swap.format", ActionsExcel.SwapFormat);
        }

        /// <summary>
        /// Registered under an objects id, not a cells id, although it is registered alongside the
        /// cell actions in RegisterApplicationSpecificShortcuts.
        /// </summary>
        private void RegisterSwapPositions(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "objects.swap", ActionsExcel.SwapPositions);
        }

        /// <summary>
        /// A free-license action that opens the Excel shortcut help through
        /// ActionsExcel.OpenShortCuts.
        /// </summary>
        private void RegisterOpenExcelShortcuts(IPuActionRegister actionRegister)
        {
            RegisterFreeLicenseAction(actionRegister, "help.shortcuts", ActionsExcel.OpenShortCuts);
        }

        /// <summary>
        /// Copying and applying chart dimensions are two ids with two handlers. Any size data
        /// shared between them is kept inside ActionsExcel, since this class stores none.
        /// </summary>
        private void RegisterCopyChartDimensions(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.size.copy", ActionsExcel.CopyChartDimensions);
        }

        private void RegisterPasteChartDimensions(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.size.apply", ActionsExcel.PasteChartDimensions);
        }

        /// <summary>
        /// The four chart-creation registrations wrap their handler in a lambda, because each
        /// ActionsExcel creator needs ServiceProvider as an argument.
        /// </summary>
        private void RegisterMekkoChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.mekko.add", () => ActionsExcel.CreateMekkoChart(ServiceProvider));
        }

        private void RegisterSankeyChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.sankey.add", () => ActionsExcel.CreateSankeyChart(ServiceProvider));
        }

        private void RegisterWaterfallChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.waterfall.add", () => ActionsExcel.CreateWaterfallChart(ServiceProvider));
        }

        private void RegisterTornadoChart(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.tornado.add", () => ActionsExcel.CreateTornadoChart(ServiceProvider));
        }

        /// <summary>
        /// Returns the help link for the fixed id library.maps.open through the same lookup used
        /// for every other action id.
        /// </summary>
        protected override string GetDefaultLibraryPaneHelpLink()
        {
            return GetSpecificHelpLink("library.maps.open");
        }

        /// <summary>
        /// Overrides the base lookup so that every action id is turned into a link by
        /// ExcelHelpLinksHelper.GetHelpLink.
        /// </summary>
        protected override string GetSpecificHelpLink(string actionId)
        {
            return ExcelHelpLinksHelper.GetHelpLink(actionId);
        }

        /// <summary>
        /// Resolves IExcelInserterService on each call and reads its OfficeInserter.DefaultLibrary.
        /// It then goes through the ToggleLibraryPane override, so the default library opens by the
        /// same route as an explicitly chosen library.
        /// </summary>
        protected override void ToggleDefaultLibraryPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, ServiceProvider.GetService<IExcelInserterService>().OfficeInserter.DefaultLibrary);
        }

        /// <summary>
        /// All library pane toggles in this class end here and hand mustOpen, the library type and
        /// ServiceProvider to ActionsExcel.ToggleLibraryPane.
        /// </summary>
        protected override void ToggleLibraryPane(bool mustOpen, LibraryType libraryType)
        {
            ActionsExcel.ToggleLibraryPane(mustOpen, libraryType, ServiceProvider);
        }

        /// <summary>
        /// Reuses ToggleLibraryPane with LibraryType.Templates fixed, so the templates pane behaves
        /// like any other library pane.
        /// </summary>
        protected override void ToggleLibraryTemplatesPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, LibraryType.Templates);
        }

        /// <summary>
        /// Passes mustOpen and ServiceProvider to ActionsExcel.ToggleTabExplorerPane.
        /// </summary>
        protected override void ToggleTabExplorer(bool mustOpen)
        {
            ActionsExcel.ToggleTabExplorerPane(mustOpen, ServiceProvider);
        }

        /// <summary>
        /// Creates a new OpenExcelCommandCenterAction on every call, built from the inherited
        /// custom UI controls, UI updater and service provider.
        /// </summary>
        protected override IPuAction GetFindCommandsAction()
        {
            return new OpenExcelCommandCenterAction(CustomUiControls, CustomUiUpdater, ServiceProvider);
        }
    }
}
