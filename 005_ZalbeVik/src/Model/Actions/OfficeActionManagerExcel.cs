/*
 * Handles Excel's ribbon callbacks (button, gallery and toggle clicks, plus enabled, visible,
 * pressed and size queries) by routing control ids to static ActionsExcel operations or to
 * ShapeIconsManager. Click handlers resolve the control first, strip a free-version prefix, let
 * the base OfficeActionManager try the id, then fall through to a control delegate or a switch
 * here. Visibility, enablement and size depend on the license state and the application's
 * protection state. Building the manager also registers all keyboard shortcuts, so it must be
 * fully initialised before those mappings run.
 */
using System;
using System.ComponentModel;

using Microsoft.Office.Core;

using ZaltaVan.Model;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Library.Icons;
using ZalbeVik.Model.UserSettings;

using PuCommon.Model.Actions;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;

using PuTranslations.Properties;

using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Notifications;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Excel-specific layer over OfficeActionManager; every id not claimed by the base handlers
    /// must appear in one of the switches below, or it is treated as unknown.
    /// </summary>
    internal class OfficeActionManagerExcel : OfficeActionManager
    {
        /// <summary>
        /// Lookup of ribbon controls by id, used both for click dispatch and by the keyboard
        /// mapping.
        /// </summary>
        private readonly ICustomUiControls _customUiControls;
        /// <summary>
        /// Excel user settings handed to the pointer, auto-fit and calendar toggles.
        /// </summary>
        private readonly IUserSettingsManagerExcel _userSettingsExcel;

        public OfficeActionManagerExcel(IPuServiceProvider serviceProvider, IFileTemplatesManager fileTemplatesManager,
                                        ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater)
            : base(serviceProvider, fileTemplatesManager, customUiUpdater)
        {
            _customUiControls = customUiControls;
            _userSettingsExcel = serviceProvider.GetService<IUserSettingsManagerExcel>();
            // Runs last so that _customUiControls is already assigned when the keyboard mapping
            // receives it.
            RegisterKeyboardShortcuts(serviceProvider.GetService<IPuActionRegister>());
        }

        /// <summary>
        /// Registers two sets: the Office action mappings go into the given register, while the
        /// Excel Mso mapping is built from the service provider alone and registers without an
        /// argument.
        /// </summary>
        void RegisterKeyboardShortcuts(IPuActionRegister shortcutsRegister)
        {
            OfficeActionKeyboardMappingExcel officeActionKeyboardMapping = new OfficeActionKeyboardMappingExcel(this, _customUiControls,
                                                                                                                CustomUiUpdater, ServiceProvider);
            officeActionKeyboardMapping.RegisterKeyboardShortcuts(shortcutsRegister);
            ExcelMsoActionKeyboardMapping excelMsoActionKeyboardMapping = new ExcelMsoActionKeyboardMapping(ServiceProvider);
            excelMsoActionKeyboardMapping.RegisterKeyboardShortcuts();
        }

        /// <summary>
        /// Applies an icon style chosen from a context-menu gallery.
        /// </summary>
        public override void OnGalleryButtonClicked(string controlId, int selectedIndex)
        {
            try
            {
                // The lookup uses the id as received, including any free-version prefix.
                var control = _customUiControls.GetCustomUiControl(controlId);
                // The prefix is stripped only when the control is marked free-version specific;
                // otherwise the full id flows on and usually reaches the default case.
                if (controlId.StartsWith("FREE_VERSION_") && control.IsFreeVersionSpecific)
                {
                    // "FREE_VERSION_" is 13 characters, so
                    // "FREE_VERSION_CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2" becomes
                    // "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2".
                    controlId = controlId.Substring("FREE_VERSION_".Length, controlId.Length - "FREE_VERSION_".Length);
                }

                // The base handler gets the first chance; when it reports the id as handled,
                // nothing here runs.
                if (OnGalleryButtonClickBase(controlId)) { return; }
                // Group, shape and free-form menus share the same numbering, so item N from any of
                // the three selects ShapeIconStyle.StyleN.
                switch (controlId)
                {
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style1);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style2);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style3);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style4);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style5);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style6);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style7);
                        break;
                    default:
                        // Unknown ids raise an exception that the catch below turns into a
                        // notification.
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the lookup, the base handler or the style update, is reported
                // to the user and not rethrown to Office.
                NotificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Dispatch order: strip the free-version prefix, try the base handler, run the control's
        /// own ExecuteAction, and only then use the switch.
        /// </summary>
        public override void OnButtonClick(string controlId)
        {
            try
            {
                var control = _customUiControls.GetCustomUiControl(controlId);
                if (controlId.StartsWith("FREE_VERSION_") && control.IsFreeVersionSpecific)
                {
                    controlId = controlId.Substring("FREE_VERSION_".Length, controlId.Length - "FREE_VERSION_".Length);
                }

                if (OnButtonClickBase(controlId)) { return; }
                // A control carrying its own delegate bypasses the switch entirely, even if its id
                // also has a case below.
                if (control.ExecuteAction != null)
                {
                    control.ExecuteAction?.Invoke();
                    return;
                }

                // Several "btnDefault…" ids share a case with a specific button, so the default
                // half of a split button runs the same action, e.g. btnDefaultFlip flips
                // vertically.
                switch (controlId)
                {
                    case "btnExcelShortcuts":
                        ActionsExcel.OpenShortCuts();
                        break;
                    case "btnInsertExcelTemplates":
                        // Always passes true, so these buttons only open the library pane on the
                        // given type; closing is left to the toggle handler.
                        ActionsExcel.ToggleLibraryPane(true, LibraryType.SharedExcelTemplates, ServiceProvider);
                        break;
                    case "btnInsertIcons":
                        ActionsExcel.ToggleLibraryPane(true, LibraryType.Icons, ServiceProvider);
                        break;
                    case "btnInsertPictures":
                        ActionsExcel.ToggleLibraryPane(true, LibraryType.LocalPictures, ServiceProvider);
                        break;
                    case "btnInsertCharts":
                        ActionsExcel.ToggleLibraryPane(true, LibraryType.LocalCharts, ServiceProvider);
                        break;
                    case "btnInsertMaps":
                        ActionsExcel.ToggleLibraryPane(true, LibraryType.Maps, ServiceProvider);
                        break;
                    case "btnCopyChartDimensionsExcel":
                        ActionsExcel.CopyChartDimensions();
                        break;
                    case "btnPasteChartDimensionsExcel":
                        ActionsExcel.PasteChartDimensions();
                        break;
                    case "btnDefaultCharts":
                    case "btnCreateMekkoChart":
                        // btnDefaultCharts also creates a Mekko chart.
                        ActionsExcel.CreateMekkoChart(ServiceProvider);
                        break;
                    case "btnCreateSankeyChart":
                        ActionsExcel.CreateSankeyChart(ServiceProvider);
                        break;
                    case "btnCreateWaterfallChart":
                        ActionsExcel.CreateWaterfallChart(ServiceProvider);
                        break;
                    case "btnCreateTornadoChart":
                        ActionsExcel.CreateTornadoChart(ServiceProvider);
                        break;
                    case "btnDefaultSwap":
                        ActionsExcel.SwapPositions();
                        break;
                    case "btnSwapFormat":
                        ActionsExcel.SwapFormat();
                        break;
                    case "btnTranspose":
                        ActionsExcel.Transpose();
                        break;
                    case "btnFlipVertically":
                    case "btnDefaultFlip":
                        ActionsExcel.FlipVertically();
                        break;
                    case "btnFlipHorizontally":
                        ActionsExcel.FlipHorizontally();
                        break;
                    case "btnCenterAcrossSelection":
                        ActionsExcel.CenterAcrossSelection();
                        break;
                    case "btnMergedCellsManager":
                        ActionsExcel.MergedCellsManager();
                        break;
                    case "btnConcatenate":
                        ActionsExcel.Concatenate();
                        break;
                    case "btnCharactersAdd":
                    case "btnDefaultCharacters":
                        ActionsExcel.AddCharacter();
                        break;
                    case "btnCharactersRemove":
                        ActionsExcel.RemoveCharacter();
                        break;
                    case "btnDefaultCase":
                    case "btnCaseSentence":
                        ActionsExcel.SentenceCase();
                        break;
                    case "btnCaseLower":
                        ActionsExcel.LowerCase();
                        break;
                    case "btnCaseUpper":
                        ActionsExcel.UpperCase();
                        break;
                    case "btnCaseProper":
                        ActionsExcel.ProperCase();
                        break;
                    case "btnToggleCase":
                        ActionsExcel.ToggleCase();
                        break;
                    case "btnDefaultFormatNumbers":
                    case "btnFormatAsNumbers":
                        // The boolean selects currency formatting; the currency buttons further
                        // down call the same four methods with true.
                        ActionsExcel.FormatAsNumbers(false);
                        break;
                    case "btnFormatAsThousands":
                        ActionsExcel.FormatAsThousands(false);
                        break;
                    case "btnFormatAsMillions":
                        ActionsExcel.FormatAsMillions(false);
                        break;
                    case "btnFormatAsBillions":
                        ActionsExcel.FormatAsBillions(false);
                        break;
                    case "btnFormatAsPercentagePoints":
                        ActionsExcel.FormatAsPercentagePoints();
                        break;
                    case "btnFormatAsPercentageBasePoints":
                        ActionsExcel.FormatAsPercentageBasePoints();
                        break;
                    case "btnFormatCurrency":
                    case "btnDefaultFormatCurrency":
                        ActionsExcel.FormatAsNumbers(true);
                        break;
                    case "btnFormatCurrencyAsThousands":
                        ActionsExcel.FormatAsThousands(true);
                        break;
                    case "btnFormatCurrencyAsMillions":
                        ActionsExcel.FormatAsMillions(true);
                        break;
                    case "btnFormatCurrencyAsBillions":
                        ActionsExcel.FormatAsBillions(true);
                        break;
                    case "btnFormatDateAsYyyyMmDd":
                    case "btnDefaultFormatDate":
                        // The date separator comes from the current culture, so with "/" the
                        // format is "yyyy/mm/dd". In an Excel number format, "mm" that is neither
                        // after an hour nor before seconds means month, not minutes.
                        ActionsExcel.FormatDate("yyyy" +
                                                System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator +
                                                "mm" +
                                                System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "dd");
                        break;
                    case "btnFormatDateAsDdMmYyyy":
                        ActionsExcel.FormatDate("dd" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "mm" +
                                                System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "yyyy");
                        break;
                    case "btnFormatDateAsMmDdYyyy":
                        ActionsExcel.FormatDate("mm" + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "dd" +
                                                System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + "yyyy");
                        break;
                    case "btnFormatDateAsLongDate":
                        // Fixed long pattern with a comma and spaces, independent of the culture's
                        // date separator.
                        ActionsExcel.FormatDate("dddd, mmmm dd, yyyy");
                        break;
                    case "btnVerticalBorders":
                        ActionsExcel.VerticalBorders();
                        break;
                    case "btnHorizontalBorders":
                        ActionsExcel.HorizontalBorders();
                        break;
                    case "btnAllBorders":
                        ActionsExcel.AllBorders();
                        break;
                    case "btnDefaultSelect":
                    case "btnSelectFillColor":
                        // btnDefaultSelect selects by fill color, the same as btnSelectFillColor.
                        ActionsExcel.Select(SelectType.FillColor);
                        break;
                    case "btnSelectTextColor":
                        ActionsExcel.Select(SelectType.TextColor);
                        break;
                    case "btnSelectBold":
                        ActionsExcel.Select(SelectType.Bold);
                        break;
                    case "btnSelectItalic":
                        ActionsExcel.Select(SelectType.Italic);
                        break;
                    case "btnSelectUnderline":
                        ActionsExcel.Select(SelectType.Underline);
                        break;
                    case "btnSelectVisible":
                        ActionsExcel.Select(SelectType.Visible);
                        break;
                    case "btnSelectMergedCells":
                        ActionsExcel.Select(SelectType.MergedCells);
                        break;
                    case "btnShowAllCells":
                        ActionsExcel.ShowAllCells();
                        break;
                    case "btnCreateLinkedPicture":
                        ActionsExcel.CreateLinkedPicture();
                        break;
                    case "btnDeleteEmptyCells":
                        ActionsExcel.DeleteEmptyCells();
                        break;
                    case "btnCleanFormulas":
                        ActionsExcel.CleanFormulas();
                        break;
                    case "btnCopyPasteVisibleCells":
                        ActionsExcel.CopyPasteVisibleCells();
                        break;
                    case "btnUnpivotTable":
                        ActionsExcel.UnPivotTable();
                        break;
                    case "btnChangeAbsoluteRelative":
                        ActionsExcel.ChangeAbsoluteRelative();
                        break;
                    case "btnCalculateSelection":
                        ActionsExcel.CalculateSelection();
                        break;
                    case "btnAdvancedFunctions":
                        ActionsExcel.OpenAdvancedFunctions();
                        break;
                    case "btnEditDirectlyInCells":
                        ActionsExcel.ToggleEditDirectlyInCells();
                        break;
                    case "btnPasteExactFormula":
                        ActionsExcel.PasteExactFormula();
                        break;
                    case "btnFileSendAsAttachment":
                    case "btnDefaultSaveAndSend":
                        // btnDefaultSaveAndSend sends the workbook as an attachment.
                        ActionsExcel.SendAsAttachment();
                        break;
                    case "btnFileSaveWorkbook":
                        ActionsExcel.SaveWorkbook();
                        break;
                    case "btnRenameWorkbook":
                        ActionsExcel.RenameWorkbook();
                        break;
                    case "btnAddPassword":
                        ActionsExcel.AddPassword();
                        break;
                    case "btnRemovePassword":
                        ActionsExcel.RemovePassword();
                        break;
                    default:
                        // Ids claimed by none of the base handler, a control delegate or this
                        // switch end here and are reported through the catch below.
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception ex)
            {
                // Same reporting as the gallery handler: errors become notifications instead of
                // reaching Office.
                NotificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Reports whether a control can be used.
        /// </summary>
        public override bool GetEnabled(string controlId)
        {
            // A protected workbook, a slide show, or a ribbon that cannot be enabled disables
            // every control, including the ones listed below.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow ||
                !OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled) { return false; }
            // The debug free-version flag forces the unlicensed path even with a valid license.
            var isLicensed = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.ForDebugIsFreeVersion;
            switch (controlId)
            {
                case "btnEditDirectlyInCells":
                    return true;
                // Editing existing Mekko, Sankey or map objects from the context menu needs a
                // license; every other id is enabled.
                case "CONTEXT_MENU_BTN_EDIT_MEKKO_CHART":
                case "CONTEXT_MENU_BTN_EDIT_SANKEY_CHART":
                case "CONTEXT_MENU_BTN_EDIT_MAP":
                    return isLicensed;
            }

            return true;
        }

        /// <summary>
        /// Unlike the click handlers, this has no catch, so an unknown id throws to the caller.
        /// </summary>
        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            // Clicks are ignored silently while the workbook is protected or a slide show is
            // running.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow) { return; }
            switch (controlId)
            {
                case "btnEditDirectlyInCells":
                    // Routed through the normal click path, which ignores isPressed.
                    OnButtonClick(controlId);
                    break;
                case "BtnShowOrHideCatalogue":
                    // The catalogue toggle opens or closes the Maps library pane according to
                    // isPressed.
                    ActionsExcel.ToggleLibraryPane(isPressed, LibraryType.Maps, ServiceProvider);
                    break;
                case "btnTabExplorer":
                    ActionsExcel.ToggleTabExplorerPane(isPressed, ServiceProvider);
                    break;
                case "btnPointerOnOff":
                    // The pointer, auto-fit and calendar toggles receive the Excel settings along
                    // with the new state.
                    ActionsExcel.TogglePointerVisibility(isPressed, _userSettingsExcel);
                    break;
                case "btnAutoFitOnOff":
                    ActionsExcel.ToggleAutoFitActivation(isPressed, _userSettingsExcel);
                    break;
                case "btnCalendarOnOff":
                    ActionsExcel.ToggleCalendarActivation(isPressed, _userSettingsExcel);
                    break;
                default:
                    throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }

        /// <summary>
        /// Decides which ribbon controls are shown; ids not listed fall through to the license
        /// check at the end.
        /// </summary>
        public override bool GetVisible(string controlId)
        {
            var isLicensed = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.ForDebugIsFreeVersion;
            switch (controlId)
            {
                // Help, file, insert and formula groups and the general tools are always shown,
                // whatever the license state.
                case "groupHelp":
                case "groupFile":
                case "splitButtonInformation":
                case "btnAboutYourZaltaVanLicense":
                case "btnRecommendZaltaVan":
                case "splitButtonCommandCenter":
                case "btnExcelShortcuts":
                case "BtnShowOrHideCatalogue":
                case "btnInsertPictures":
                case "btnUserGuide":
                case "btnYoutube":
                case "btnBlogs":
                case "groupFormulas":
                case "btnInsertMaps":
                case "btnAdvancedFunctions":
                case "btnTabExplorer":
                case "btnInsertIcons":
                case "btnSettings":
                case "groupInsert":
                case "splitButtonLibrary":
                case "btnInsertCharts":
                    return true;
                case "btnInsertExcelTemplates":
                    // Shown only when the server has shared Excel template libraries.
                    return ServerManager.Instance.HasSharedExcelTemplatesLibraries;
                case "BtnOurOffersFreeVersion":
                case "GroupRenewLicenseFreeVersion":
                case "btnOpenInsertLicenseKeyFreeVersion":
                    // Free-version offers and license-entry controls appear only while unlicensed.
                    return !isLicensed;
                case "btnCreateTornadoChart":
                case "btnCreateWaterfallChart":
                    // Tornado and waterfall creation buttons are always hidden, although their
                    // click cases exist.
                    return false;
            }

            // Every other control requires a valid license, so an unlicensed user sees only the
            // ids listed above.
            return isLicensed;
        }

        public override bool IsPressed(string controlId)
        {
            // Returns false for every id, so no toggle is reported as pressed.
            return false;
        }

        /// <summary>
        /// Chooses large or regular ribbon size for a few controls.
        /// </summary>
        public override Microsoft.Office.Core.RibbonControlSize GetSize(string controlId)
        {
            // Uses the FOR_DEBUG_IS_LIMITED flag, not the ForDebugIsFreeVersion flag used by
            // GetEnabled and GetVisible.
            bool isValidLicense = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.Instance.FOR_DEBUG_IS_LIMITED;
            switch (controlId)
            {
                case "splitButtonInformation":
                case "btnAdvancedFunctions":
                    // With a valid license these two are regular size; otherwise they are drawn
                    // large.
                    if (isValidLicense) return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeRegular;
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
                case "splitButtonMekko":
                case "btnReplaceColor":
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
                case "btnVersionStatus":
                case "btnOurOffers":
                case "LIMITED_btnActivateLicense":
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
                default:
                    // Every id not listed is regular size.
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeRegular;
            }
        }
    }
}
