/*
 * Routes ribbon callbacks for the Excel add-in: button clicks are mapped from control ids to
 * ActionsExcel operations, and the enabled, visible, pressed and size queries are answered from
 * application state and license status. OnButtonClick first strips a LIMITED_ prefix, then offers
 * the id to the base class through OnButtonClickBase, and only falls into its own switch when that
 * returns false. An id that neither side knows throws, and every exception from a click is turned
 * into an error notification rather than propagated. GetVisible and GetSize compute the same
 * license test, a valid license with the debug limit flag off, so a control's visibility and size
 * change together.
 */
using System;
using System.ComponentModel;
using Microsoft.Office.Core;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using ZalbeVik.Model.Enums;

namespace ZalbeVik.Model.Helpers
{
    internal class ActionManagerExcel : ActionManager
    {
        //Events
        public override void OnButtonClick(string controlId)
        {
            try
            {
                // Ids with the prefix map to the same action as their plain form:
                // "LIMITED_btnActivateLicense" has length 26, so Substring(8, 18) yields
                // "btnActivateLicense". A null id throws here and ends up as an error
                // notification.
                if (controlId.StartsWith("LIMITED_")) controlId = controlId.Substring("LIMITED_".Length, controlId.Length - "LIMITED_".Length);
                // Buttons handled by the base class return true and stop here, so such an id never
                // reaches the switch below.
                if (OnButtonClickBase(controlId)) return;

                switch (controlId)
                {
                    #region charts
                    case "btnCopyChartDimensionsExcel":
                        ActionsExcel.CopyChartDimensions();
                        break;
                    case "btnPasteChartDimensionsExcel":
                        ActionsExcel.PasteChartDimensions();
                        break;

                    // Each btnDefault id runs the same action as the first item listed with it;
                    // for example, btnDefaultMekko creates the data sheet, not the chart.
                    case "btnDefaultMekko":
                    case "btnCreateMekkoDataSheet":
                        ActionsExcel.CreateMekkoDataSheet();
                        break;
                    case "btnCreateMekkoChart":
                        ActionsExcel.CreateMekkoChart();
                        break;
                    #endregion

                    #region formats
                    case "btnDefaultFormatNumbers":
                    case "btnFormatAsNumbers":
                        // The boolean selects the currency variant: false for plain numbers here,
                        // true in the btnFormatCurrency cases below. The scale is fixed by which
                        // method is called.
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

                    case "btnDefaultFormatCurrency":
                    case "btnFormatCurrency":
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

                    case "btnDefaultFormatDate":
                    case "btnFormatDateAsYyyyMmDd":
                        // The pattern uses the current culture's date separator, so "/" gives
                        // "yyyy/mm/dd" and "." gives "yyyy.mm.dd". In an Excel number format, mm
                        // between year and day parts is read as the month.
                        ActionsExcel.FormatDate($"yyyy{System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator}mm{System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator}dd");
                        break;
                    case "btnFormatDateAsDdMmYyyy":
                        ActionsExcel.FormatDate($"dd{System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator}mm{System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator}yyyy");
                        break;
                    case "btnFormatDateAsMmDdYyyy":
                        ActionsExcel.FormatDate($"mm{System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator}dd{System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator}yyyy");
                        break;
                    case "btnFormatDateAsLongDate":
                        // This long form is a fixed literal and does not use the culture
                        // separator.
                        ActionsExcel.FormatDate("dddd, mmmm dd, yyyy");
                        break;
                    #endregion

                    #region others
                    case "btnPasteExactFormula":
                        ActionsExcel.PasteExactFormula();
                        break;
                    #endregion
                    #region bordures
                    case "btnVerticalBorders":
                        ActionsExcel.VerticalBorders();
                        break;
                    case "btnHorizontallBorders":
                        ActionsExcel.HorizontalBorders();
                        break;
                    #endregion
                    #region select
                    case "btnDefaultSelect":
                    case "btnSelectFillColor":
                        // All select buttons share ActionsExcel.Select and differ only in the
                        // SelectType passed; btnDefaultSelect behaves exactly like
                        // btnSelectFillColor.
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
                    case "btnCenterAcrossSelection":
                        ActionsExcel.CenterAcrossSelection();
                        break;
                    case "btnDeleteEmptyCells":
                        ActionsExcel.DeleteEmptyCells();
                        break;
                    case "btnMergedCellsManager":
                        ActionsExcel.MergedCellsManager();
                        break;
                    #endregion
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
                    case "btnSwapPositions":
                        ActionsExcel.SwapPositions();
                        break;
                    case "btnExcelShortcuts":
                        ActionsExcel.OpenShortCuts();
                        break;
                    default:
                        // Any id left after prefix stripping that neither the base class nor this
                        // switch knows throws here. It is caught below, so the user sees a
                        // notification naming the id.
                        throw new InvalidEnumArgumentException($"This button is not known : {controlId}.");
                }
            }
            catch (Exception ex)
            {
                // Catching Exception also covers the action methods, so a failing action shows a
                // notification instead of letting an exception escape the ribbon callback.
                NotificationManager.AddErrorNotification(ex);
            }
        }
        public override bool IsPressed(string controlId)
        {
            // No control ever reports a pressed state.
            return false;
        }
        public override bool GetEnabled(string controlId)
        {
            // The controlId is not consulted: every control is disabled together while the
            // application reports protected view or slide show, or while CanRibbonBeEnabled is
            // false.
            if (Constants.Instance.Application.IsProtectedOrInSlideShow) return false;
            if (!Constants.Instance.Application.CanRibbonBeEnabled) return false;
            return true;
        }
        public override void OnToggleButtonClicked(IRibbonControl control, bool isPressed)
        {
        }
        public override bool GetVisible(string controlId)
        {
            // A valid license counts only when the debug limit flag is off, which lets the
            // unlicensed layout be shown even when a valid license is present.
            bool isValidLicense = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.Instance.FOR_DEBUG_IS_LIMITED;
            switch (controlId)
            {
                // These ids are visible whatever the license state.
                case "groupAbout":
                case "splitButtonInformation":
                case "btnAboutYourPowerUserLicense":
                case "btnExcelShortcuts":
                case "btnUserGuide":
                case "btnBlogs":
                case "groupFormulas":
                case "btnAdvancedFunctions":
                    return true;
                // These license-related ids show only without a valid license, the reverse of the
                // default branch.
                case "LIMITED_groupRenewLicense":
                case "btnVersionStatus":
                case "LIMITED_SepOffice1":
                case "btnOurOffers":
                case "LIMITED_btnActivateLicense":
                    return !isValidLicense;
                default:
                    // Every other control, such as btnFormatAsThousands, is hidden without a valid
                    // license.
                    return isValidLicense;
            }
        }
        public override RibbonControlSize GetSize(string controlId)
        {
            bool isValidLicense = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.Instance.FOR_DEBUG_IS_LIMITED;
            switch (controlId)
            {
                case "splitButtonInformation":
                case "btnAdvancedFunctions":
                    // These two become large when unlicensed, which is when GetVisible hides most
                    // other controls.
                    if (isValidLicense) return RibbonControlSize.RibbonControlSizeRegular;
                    return RibbonControlSize.RibbonControlSizeLarge;
                case "splitButtonMekko":
                case "btnReplaceColor":
                    // The remaining named ids are large regardless of license.
                    return RibbonControlSize.RibbonControlSizeLarge;
                case "btnVersionStatus":
                case "btnOurOffers":
                case "LIMITED_btnActivateLicense":
                    return RibbonControlSize.RibbonControlSizeLarge;
                default:
                    return RibbonControlSize.RibbonControlSizeRegular;
            }
        }
    }
}
