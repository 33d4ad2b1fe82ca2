/*
 * Routes the PowerPoint ribbon and context-menu callbacks. Clicks go to ActionsPpt operations, and
 * the pressed, enabled, visible and size queries are answered from the current selection, the
 * license and the application state. OnButtonClick removes a LIMITED_ prefix, lets the base class
 * take the id first, refuses empty presentations, prefers a control's own ExecuteAction and only
 * then falls back to the id switch. The query callbacks share private helpers that read the active
 * window's selection through the PowerPoint interop objects held by ConstantsPpt. OnButtonClick,
 * IsPressed and GetEnabled catch exceptions and answer with a notification or a logged error and a
 * fallback result.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Notifications;
using SydaRel.Model.Languages;
using SydaRel.Model.Managers;
using ZaltaVan.Model.CustomUI.Artifacts;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// PowerPoint implementation of ActionManager. Each switch below compares the control id it
    /// receives with fixed strings, so an id with no matching case falls to that switch's default
    /// branch.
    /// </summary>
    internal class ActionManagerPpt : ActionManager
    {
        #region Buttons

        /// <summary>
        /// Runs the action for a clicked control. The lookup on the next line uses the id as
        /// received, including any LIMITED_ prefix. The base handler, the empty-presentation check
        /// and the switch all see the stripped id.
        /// </summary>
        public override void OnButtonClick(String controlId)
        {
            try
            {
                var control = CustomUiConstants.GetCustomUiControl(controlId);
                // The prefix is removed only when the control is flagged IsLimited. An id that
                // starts with LIMITED_ but whose control is not limited keeps its prefix all the
                // way into the switch.
                if (controlId.StartsWith("LIMITED_") && control.IsLimited)
                {
                    // For example, "LIMITED_btnFind" has length 15 and the prefix has length 8, so
                    // Substring(8, 7) yields "btnFind", which then dispatches like the ordinary
                    // button.
                    controlId = controlId.Substring("LIMITED_".Length,
                        controlId.Length - "LIMITED_".Length);
                }

                // Ids that the base ActionManager handles stop here, before the slide-count check,
                // so those actions still run on a presentation with no slides.
                if (OnButtonClickBase(controlId))
                {
                    return;
                }

                // The remaining actions work on slides, so a presentation with zero slides gets an
                // error notification and no action runs.
                if (ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count == 0)
                {
                    NotificationManager.AddNotification(new Notification(
                        "This presentation is empty. Please insert a slide before using Power-user.",
                        "Presentation empty",
                        NotificationType.Error,
                        7)
                        );
                    return;
                }

                // A control that carries its own delegate bypasses the switch entirely. The switch
                // only serves controls whose ExecuteAction is null.
                if (control.ExecuteAction != null)
                {
                    control.ExecuteAction?.Invoke();
                    return;
                }

                // Several cases share one action: the btnDefault ids of split buttons run the same
                // method as one of their child buttons, and ClipArtInsertDialog shares the picture
                // branch.
                switch (controlId)
                {
                    // *** Insertions group ***
                    case "btnFind":
                        ActionsPpt.Find();
                        break;
                    case "btnInsertIcons":
                        ActionsPpt.InsertResource(InsertResourceType.Icons);
                        break;
                    case "btnInsertMap":
                        ActionsPpt.InsertResource(InsertResourceType.Maps);
                        break;
                    case "ClipArtInsertDialog":
                    case "btnDefaultPictures":
                        // From Office 2013 SP1 onward the picture buttons call InsertBingPictures.
                        // On older versions they fall back to InsertResource with the Picture
                        // type, the same as btnInsertPictures.
                        if (Constants.Instance.Application.OfficeVersion >= EnumOfficeVersion.Office2013SP1)
                        {
                            ActionsPpt.InsertBingPictures();
                        }
                        else
                        {
                            ActionsPpt.InsertResource(InsertResourceType.Picture);
                        }
                        break;
                    case "btnInsertPictures":
                        ActionsPpt.InsertResource(InsertResourceType.Picture);
                        break;
                    case "btnDiagrams":
                        ActionsPpt.InsertDiagrams();
                        break;
                    case "btnDefaultTools":
                    case "btnInsertTools":
                        ActionsPpt.ManageTools();
                        break;
                    case "btnMiniSlide":
                        ActionsPpt.InsertMiniSlide();
                        break;
                    case "btnSummary":
                        ActionsPpt.CreateSummary();
                        break;
                    case "btnInsertSpecialCharts":
                        ActionsPpt.InsertResource(InsertResourceType.Charts);
                        break;
                    case "btnGanttDiagram":
                        ActionsPpt.CreateGanttDiagram();
                        break;
                    case "btnInsertTemplates":
                        ActionsPpt.InsertResource(InsertResourceType.Templates);
                        break;
                    case "btnSaveSlides":
                        ActionsPpt.SaveSlidesInTemplates();
                        break;
                    case "btnClipboard":
                        ActionsPpt.ChangeClipboardVisibility();
                        break;

                    // *** Text and shapes group ***
                    case "btnOneFont":
                        ActionsPpt.ConvertToOneFont();
                        break;
                    case "btnDefaultTextAndShapes":
                    case "btnRemoveInternalMargins":
                        ActionsPpt.ToggleInternalMargins();
                        break;
                    case "btnFitShapeToText":
                        ActionsPpt.FitShapeToText();
                        break;
                    case "btnFitTextToShape":
                        ActionsPpt.FitTextToShape();
                        break;
                    
                    
                    // *** Clean group ***
                    case "btnPipetteCopy":
                        // The pipette buttons are used in order: GetEnabled keeps btnPipetteApply
                        // enabled only while CopyFormatInformations.Instance.CanPaste is true.
                        ActionsPpt.PipetteCopyFormat();
                        break;
                    case "btnPipetteApply":
                        ActionsPpt.PipetteApplyFormat();
                        break;
                    case "btnDefaultClean":
                        ActionsPpt.OpenGlobalCleanView();
                        break;
                    case "btnRemoveContent":
                        ActionsPpt.RemoveContentFromSelectedShapes();
                        break;
                    
                    // *** Cleaning presentation content block
                    case "btnRemoveMultipleBlanks":
                        ActionsPpt.RemoveMultipleBlanks();
                        break;
                    case "btnDeleteEmptyPlaceHolders":
                        // CleanPresentation serves several cleaning buttons, and the
                        // CleaningPresentationType value passed picks the cleanup. Multiple blanks
                        // and shape effects have their own methods instead.
                        ActionsPpt.CleanPresentation(CleaningPresentationType.RemoveEmptyPlaceHolder);
                        break;
                    case "btnRemoveShapeEffects":
                        ActionsPpt.RemoveShapeEffects();
                        break;
                    // *** end of Cleaning presentation content block
                    // *** Cleaning presentation style block
                    case "btnRemoveAllSlideFooters":
                        ActionsPpt.CleanPresentation(CleaningPresentationType.RemoveAllSlideFooters);
                        break;
                    case "btnRemoveAllSlideNotes":
                        ActionsPpt.CleanPresentation(CleaningPresentationType.RemoveAllSlideNotes);
                        break;
                    case "btnRemoveAllSlideAnimations":
                        ActionsPpt.CleanPresentation(CleaningPresentationType.RemoveAllSlideAnimations);
                        break;
                    case "btnRemoveAllSlideTransitions":
                        ActionsPpt.CleanPresentation(CleaningPresentationType.RemoveAllSlideTransitions);
                        break;
                    case "btnRemoveUnusedLayoutSlides":
                        ActionsPpt.CleanPresentation(CleaningPresentationType.RemoveUnusedLayoutSlides);
                        break;
                    case "btnReplaceColor":
                        ActionsPpt.ReplaceColor();
                        break;
                    case "btnApplySelectiveFormatting":
                        ActionsPpt.ApplySelectiveFormatting();
                        break;
                    // *** end of Cleaning presentation style block

                    // *** Pictures group ***
                    case "btnCompressPictures":
                        ActionsPpt.CompressPictures();
                        break;

                    // *** Charts group ***
                    case "btnChartEditor":
                        ActionsPpt.CreateChartEditor();
                        break;

                    case "btnCopyChartDimensionsPPT":
                        // Copy and paste of chart dimensions pair with
                        // IsPasteCHartDimensionEnabled in GetEnabled, which keeps the paste button
                        // disabled until dimensions can be pasted and a chart is selected.
                        ActionsPpt.CopyChartDimensions();
                        break;
                    case "btnPasteChartDimensionsPPT":
                        ActionsPpt.PasteChartDimensions();
                        break;
                    
                        
                    // *** Arrange group ***
                    case "btnDefaultIndent":
                        ActionsPpt.IncreaseIndent();
                        break;
                    case "btnIncreaseHorizontalSpacing":
                        // One Spacing method serves all four spacing buttons; only the SpacingType
                        // value differs.
                        ActionsPpt.Spacing(SpacingType.IncreaseHorizontal);
                        break;
                    case "btnDecreaseHorizontalSpacing":
                        ActionsPpt.Spacing(SpacingType.DecreaseHorizontal);
                        break;
                    case "btnIncreaseVerticalSpacing":
                        ActionsPpt.Spacing(SpacingType.IncreaseVertical);
                        break;
                    case "btnDecreaseVerticalSpacing":
                        ActionsPpt.Spacing(SpacingType.DecreaseVertical);
                        break;
                    case "btnDefaultSymmetry":
                    case "btnVerticalSymmetry":
                        ActionsPpt.VerticalSymmetry();
                        break;
                    case "btnHorizontalSymmetry":
                        ActionsPpt.HorizontalSymmetry();
                        break;
                    case "btnDefaultTouch":
                    case "btnTouchLeft":
                        ActionsPpt.TouchDirection(TouchDirectionType.Left);
                        break;
                    case "btnTouchRight":
                        ActionsPpt.TouchDirection(TouchDirectionType.Right);
                        break;
                    case "btnTouchTop":
                        ActionsPpt.TouchDirection(TouchDirectionType.Top);
                        break;
                    case "btnTouchBottom":
                        ActionsPpt.TouchDirection(TouchDirectionType.Bottom);
                        break;
                    case "btnMergeShapes":
                        ActionsPpt.MergeShapes();
                        break;
                    case "btnUnmergeShapes":
                        ActionsPpt.UnMergeShapes();
                        break;

                        
                        // ***  "select same" group options ***
                    case "btnSelectSameFillColor":
                        // All select-same buttons call SelectSameTool and differ only in the
                        // SelectToolType value passed.
                        ActionsPpt.SelectSameTool(SelectToolType.FillColor);
                        break;
                    case "btnSelectSameAutoshape":
                        ActionsPpt.SelectSameTool(SelectToolType.AutoShape);
                        break;
                    case "btnSelectSameName":
                        ActionsPpt.SelectSameTool(SelectToolType.ShapeName);
                        break;
                    case "btnSelectSameHeight":
                        ActionsPpt.SelectSameTool(SelectToolType.Height);
                        break;
                    
                    case "btnSelectSameWidth":
                        ActionsPpt.SelectSameTool(SelectToolType.Width);
                        break;

                    case "btnSelectSameSize":
                        ActionsPpt.SelectSameTool(SelectToolType.Size);
                        break;
                    case "btnSelectSameFontColor":
                        ActionsPpt.SelectSameTool(SelectToolType.FontColor);
                        break;
                    case "btnSelectSameFontName":
                        ActionsPpt.SelectSameTool(SelectToolType.FontName);
                        break;
                    case "btnSelectSameFontSize":
                        ActionsPpt.SelectSameTool(SelectToolType.FontSize);
                        break;
                    case "btnSelectSameText":
                        ActionsPpt.SelectSameTool(SelectToolType.Text);
                        break;
                    case "btnSelectSameOutlineColor":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineForeColorRgb);
                        break;
                    case "btnSelectSameOutlineWeight":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineWeight);
                        break;
                    case "btnSelectSameOutlineDash":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineDashStyle);
                        break;
                    case "btnSelectSameOutlineBegin":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineBeginArrowheadStyle);
                        break;
                    case "btnSelectSameOutlineEnd":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineEndArrowheadStyle);
                        break;
                    case "btnSelectSameOutlineBeginAndEnd":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineBeginAndEndArrowheadStyle);
                        break;
                    // *** End of "select same" group options ***
                    case "btnSwapPositions":
                        ActionsPpt.SwapPositions();
                        break;
                    case "btnStraightenLine":
                        ActionsPpt.StraightenLine();
                        break;
                    case "btnSetSameHeight":
                        ActionsPpt.SetSameHeight();
                        break;
                    case "btnSetSameWidth":
                        ActionsPpt.SetSameWidth();
                        break;


                    #region Files group
                    case "btnDefaultPassword":
                    case "btnSetPassword":
                        ActionsPpt.SetPassword();
                        break;
                    case "btnRemovePassword":
                        ActionsPpt.RemovePassword();
                        break;
                    case "btnSaveAndSend":
                        ActionsPpt.SendAsAttachment();
                        break;
                    case "btnSendSelectedSlides":
                        ActionsPpt.SendSelectedSlides();
                        break;
                    case "btnSaveSelectedSlides":
                        ActionsPpt.SaveSelectedSlides();
                        break;
                    #endregion
                    // *** About group ***
                    case "btnPptShortcuts":
                        ActionsPpt.OpenShortCuts();
                        break;
                    default:
                        // An id with no case here raises InvalidEnumArgumentException. The catch
                        // below turns it into an error notification instead of letting it leave
                        // the callback.
                        throw new InvalidEnumArgumentException();
                }
            }
            catch (Exception e)
            {
                // Any failure in the lookup, the base handling or an action is shown to the user
                // through the notification manager and is not rethrown to Office.
                NotificationManager.AddErrorNotification(e, true);
            }
        }

        /// <summary>
        /// Reports toggle state. Only btnLockAspectRatio can ever read as pressed, and only while a
        /// shape or text is selected. Every other id, an empty selection or an exception gives
        /// false.
        /// </summary>
        public override bool IsPressed(string controlId)
        {
            try
            {
                if (!SlideManager.Instance.HasShapeOrTextSelection())
                {
                    return false;
                }

                if (controlId == "btnLockAspectRatio")
                {
                    return GetLockAspectRatioPressed();
                }

                return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Treats the selection as locked when no shape in it has LockAspectRatio equal to
        /// msoFalse, so msoTrue and mixed states both count as locked. The COM ShapeRange is
        /// indexed from 1 to Count, and an empty range yields true. Returns false without a
        /// selection or while editing slide notes. Returns true if reading the selection throws.
        /// </summary>
        private static bool GetLockAspectRatioPressed()
        {
            try
            {
                if (!SlideManager.Instance.HasShapeOrTextSelection()
                    || PresentationManager.Instance.IsInSlideNotes())
                {
                    return false;
                }

                var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                // Stops at the first unlocked shape. With three shapes where only the second is
                // unlocked, the loop returns false at i = 2 without reading the third.
                for (int i = 1; i <= shapeRange.Count; i++)
                {
                    if (shapeRange[i].LockAspectRatio == MsoTriState.msoFalse)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return true;
            }

        }

        /// <summary>
        /// Decides whether a control is clickable. A protected view, a running slide show or a
        /// false CanRibbonBeEnabled disables every control. Otherwise, ids not listed below are
        /// enabled, and any exception disables the control.
        /// </summary>
        public override bool GetEnabled(String controlId)
        {
            try
            {
                if (Constants.Instance.Application.IsProtectedOrInSlideShow || !Constants.Instance.Application.CanRibbonBeEnabled)
                {
                    return false;
                }

                // Read once per call and reused by the cases, because most of them need a shape or
                // text selection.
                var hasSelection = SlideManager.Instance.HasShapeOrTextSelection();
                switch (controlId)
                {
                    // *** Charts group ***
                    case "btnPasteChartDimensionsPPT":
                        return hasSelection && IsPasteCHartDimensionEnabled();

                    // *** Clean group ***
                    case "btnPipetteApply":
                        // The pipette apply button ignores the selection and depends only on
                        // whether a copied format can be pasted.
                        return CopyFormatInformations.Instance.CanPaste;

                    // *** Content group ***
                    case "splitButtonIndent":
                        // Indentation needs a text selection and is disabled whenever
                        // SlideManager.HasTitle returns true.
                        return hasSelection && IsTextEnabled() && !SlideManager.Instance.HasTitle();
                    case "btnPipetteCopy":
                    case "splitButtonSymmetry":
                    case "splitButtonSelection":
                    case "splitButtonTextAndShapes":
                    case "splitButtonMerging":
                    case "btnLockAspectRatio":
                        return hasSelection && IsShapeOrTextEnabled();
                    case "btnRemoveContent":
                        return hasSelection && ShapeOrTextHasContent();
                    case "btnStraightenLine":
                        return hasSelection && HasLine();

                    // controls that needs shape/shaperange
                    case "btnCopyChartDimensionsPPT":
                    case "btnIncreaseHorizontalSpacing":
                    case "btnDecreaseHorizontalSpacing":
                    case "btnIncreaseVerticalSpacing":
                    case "btnDecreaseVerticalSpacing":
                    case "splitButtonTouch":
                    case "btnSwapPositions":
                    case "btnSetSameHeight":
                    case "btnSetSameWidth":
                        // These controls act on shape objects, so a text selection is not enough.
                        // The selection type must be shapes and the range must hold at least one
                        // shape.
                        return hasSelection && 
                            ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionShapes &&
                            ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count > 0;
                    default:
                        return true;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Pasting chart dimensions needs CopyChartDimensionsInformations.CanPaste and a shape
        /// selection that contains at least one chart. The loop stops at the first shape whose
        /// HasChart is msoTrue and reads the selection through COM on every pass.
        /// </summary>
        private bool IsPasteCHartDimensionEnabled()
        {
            if (CopyChartDimensionsInformations.CanPaste && ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionShapes)
            {
                var hasChart = false;
                for (int j = 1; j <= ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count; j++)
                {
                    if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[j].HasChart == MsoTriState.msoTrue)
                    {
                        hasChart = true;
                        break;
                    }
                }

                return hasChart;
            }

            return false;
        }
        /// <summary>
        /// True when a shape or text is selected outside slide notes and at least one shape in the
        /// selection's ShapeRange passes the HasText extension. This is what enables
        /// btnRemoveContent.
        /// </summary>
        private bool ShapeOrTextHasContent()
        {
            if (!IsShapeOrTextEnabled() || PresentationManager.Instance.IsInSlideNotes())
            {
                return false;
            }

            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only a shape selection qualifies, so a text selection never enables line straightening.
        /// Returns true as soon as one selected shape passes IsLine.
        /// </summary>
        private static bool HasLine()
        {
            if (IsShapeEnabled())
            {
                foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.IsLine())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Satisfied by either a non-empty shape selection or a text selection.
        /// </summary>
        private static bool IsShapeOrTextEnabled()
        {
            return IsShapeEnabled() || IsTextEnabled();
        }

        /// <summary>
        /// True only for a shape selection holding at least one shape. Any other selection type, or
        /// an error while reading the selection, gives false.
        /// </summary>
        private static bool IsShapeEnabled()
        {
            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionShapes)
                {
                    return ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count > 0;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }

            return false;
        }
        /// <summary>
        /// True only while the selection type is text and the application is neither protected nor
        /// in a slide show. Errors are logged and give false.
        /// </summary>
        private static bool IsTextEnabled()
        {
            try
            {
                if (Constants.Instance.Application.IsProtectedOrInSlideShow)
                {
                    return false;
                }

                return ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type ==
                       Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionText;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }
        /// <summary>
        /// Ignores isPressed and acts only for btnLockAspectRatio, calling
        /// SlideManager.LockAspectRatio. Nothing happens in a protected view or slide show. Unlike
        /// OnButtonClick, exceptions here are not caught.
        /// </summary>
        public override void OnToggleButtonClicked(IRibbonControl control, bool isPressed)
        {
            if (Constants.Instance.Application.IsProtectedOrInSlideShow)
            {
                return;
            }

            if (control.Id == "btnLockAspectRatio")
            {
                // this toggleButton has no Pressed status, so we don't have to wait
                // onButtonClick could have been triggered by ctrl+enter
                SlideManager.Instance.LockAspectRatio();
            }
        }

        /// <summary>
        /// Decides visibility from the chosen languages and the license. Language entries show only
        /// when some chosen language's IdOffice equals the control id. Context-menu entries and
        /// unlisted ids follow the license. The listed core controls are always shown, and the
        /// renewal, activation and offer controls show only without a valid license.
        /// </summary>
        public override bool GetVisible(string controlId)
        {
            // Languages
            if (controlId.StartsWith("Ribbon.Languages."))
            {
                return ConstantsPpt.Instance.UserSettingsManager.ChosenLanguages.Any(
                    l => l.IdOffice == controlId);
            }
            var isValidLicense = LicenseManager.Instance.IsValidLicense;
            if (controlId.StartsWith("CONTEXT_MENU_"))
            {
                return isValidLicense;
            }

            switch (controlId)
            {
                case "groupInsertion":
                case "btnInsertIcons":
                case "btnInsertMap":
                case "btnDiagrams":
                case "splitButtonPictures":
                // split buttons cannot be not visible, only their child can be
                case "ClipArtInsertDialog":
                case "btnInsertPictures":
                case "PictureInsertFromFilePowerPoint":
                case "groupReuse":
                case "btnInsertTemplates":
                case "btnSaveSlides":
                case "groupShare":
                case "splitButtonInformation": // groupInformation in Office >= 2013
                case "btnAboutYourPowerUserLicense":
                case "btnPptShortcuts":
                case "btnUserGuide":
                case "btnBlogs":
                    return true;
                // For example, with a valid license LIMITED_btnActivateLicense is hidden and any
                // unlisted control is shown. Without a valid license the reverse holds.
                case "LIMITED_groupRenewLicense":
                case "btnVersionStatus":
                case "LIMITED_SepOffice1":
                case "btnOurOffers":
                case "LIMITED_btnActivateLicense":
                    return !isValidLicense;
                default:
                    // This case is only used to hide the "Limited" tab when license valid
                    return isValidLicense;
            }
        }

        /// <summary>
        /// Unlike GetVisible, the license counts as valid here only when FOR_DEBUG_IS_LIMITED is
        /// false. With a valid license and that flag set, btnInsertIcons comes out large.
        /// </summary>
        public override RibbonControlSize GetSize(String controlId)
        {
            var isValidLicense = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.Instance.FOR_DEBUG_IS_LIMITED;
            switch (controlId)
            {
                case "btnInsertIcons":
                case "btnInsertMap":
                case "btnDiagrams":
                case "splitButtonPictures":
                case "btnInsertTemplates":
                case "btnSaveSlides":
                case "splitButtonInformation": // groupInformation in Office >= 2013
                    // The insertion, reuse and information controls are regular size when licensed
                    // and large otherwise.
                    return isValidLicense ? RibbonControlSize.RibbonControlSizeRegular : RibbonControlSize.RibbonControlSizeLarge;
                case "btnVersionStatus":
                case "btnOurOffers":
                case "LIMITED_btnActivateLicense":
                    // The version, offers and activation controls are always large, and any id not
                    // listed is regular.
                    return RibbonControlSize.RibbonControlSizeLarge;
                default:
                    return RibbonControlSize.RibbonControlSizeRegular;
            }
        }

        #endregion


    }
}
