/*
 * Defines the PowerPoint ribbon elements for selecting shapes with matching font or outline
 * styles, for sizing shapes, for picture color and crop tools, and for a save-and-send menu. Each
 * private property getter builds a new element on every read and returns it through the shared
 * InitializeProperties step. Custom buttons take their behavior from ActionProvider by a dotted
 * action key. Controls marked IsIdMso reuse built-in Office controls and only override their text
 * and keytips. The lock-aspect-ratio toggle is the only element whose state and icon are computed
 * from the live selection, through IsLockAspectRatioPressed.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.Helpers;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using PuCommon.Model.Logging;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        #region Buttons

        /// <summary>
        /// Builds the button that selects shapes sharing the current font color. Reading the
        /// property creates a new button each time, so callers that need one instance must keep the
        /// returned object rather than read the property again.
        /// </summary>
        private RibbonButton BtnSelectSameFontColor
        {
            get
            {
                // The action is looked up by its dotted key each time the getter runs. The label,
                // screentip and supertip come from the per-button entries of the PowerPoint label,
                // screentip and supertip tables, all keyed by the same member name.
                var action = ActionProvider.GetAction("shapes.select.same_font_color");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameFontColor",
                        RibbonConstantsLabelsPpt.BtnSelectSameFontColor,
                        RibbonConstantsScreentipPpt.BtnSelectSameFontColor,
                        RibbonConstantsSupertipPpt.BtnSelectSameFontColor,
                        "font_dialog_power_point_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Same pattern as the font color button, bound to the "same font name" action and its own
        /// icon.
        /// </summary>
        private RibbonButton BtnSelectSameFontName
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_font_name");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameFontName",
                        RibbonConstantsLabelsPpt.BtnSelectSameFontName,
                        RibbonConstantsScreentipPpt.BtnSelectSameFontName,
                        RibbonConstantsSupertipPpt.BtnSelectSameFontName,
                        "one_font_37x40.png",
                        action));
            }
        }

        /// <summary>
        /// Selection button for a matching font size. It uses the same constructor form as the
        /// other selection buttons: id, label, screentip, supertip, image file and action.
        /// </summary>
        private RibbonButton BtnSelectSameFontSize
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_font_size");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameFontSize",
                        RibbonConstantsLabelsPpt.BtnSelectSameFontSize,
                        RibbonConstantsScreentipPpt.BtnSelectSameFontSize,
                        RibbonConstantsSupertipPpt.BtnSelectSameFontSize,
                        "font_size_increase_50x40.png",
                        action));
            }
        }

        /// <summary>
        /// Selection button for shapes with the same text, bound to the "shapes.select.same_text"
        /// action.
        /// </summary>
        private RibbonButton BtnSelectSameText
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_text");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameText",
                        RibbonConstantsLabelsPpt.BtnSelectSameText,
                        RibbonConstantsScreentipPpt.BtnSelectSameText,
                        RibbonConstantsSupertipPpt.BtnSelectSameText,
                        "select_same_text_32x32.png",
                        action));
            }
        }

        #endregion Buttons

        #region Menu Separators

        /// <summary>
        /// Titled separator that heads the line-style entries of the selection menu. Its title is
        /// read from the Translations resources when the getter runs, not through a callback.
        /// </summary>
        private MenuSeparator MenuSeparatorSelectSameLineStyle
        {
            get
            {
                // A separator has no action or image, so only Id and Title are set before
                // InitializeProperties runs.
                return InitializeProperties(
                    new MenuSeparator
                    {
                        Id = "menuSeparatorSelectSameLineStyle",
                        Title = Translations.SIMILAR_LINE_STYLE
                    });
            }
        }

        #endregion Menu Separators

        #region Buttons

        /// <summary>
        /// First of the outline-based selection buttons. It selects shapes whose outline color
        /// matches, using the "same_outline_color" action key.
        /// </summary>
        private RibbonButton BtnSelectSameOutlineColor
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_outline_color");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameOutlineColor",
                        RibbonConstantsLabelsPpt.BtnSelectSameOutlineColor,
                        RibbonConstantsScreentipPpt.BtnSelectSameOutlineColor,
                        RibbonConstantsSupertipPpt.BtnSelectSameOutlineColor,
                        "shape_outline_color_picker_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Selection button for a matching outline weight. Its id, table entries and action key all
        /// use the OutlineWeight or same_outline_weight name, which keeps the three lookups
        /// aligned.
        /// </summary>
        private RibbonButton BtnSelectSameOutlineWeight
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_outline_weight");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameOutlineWeight",
                        RibbonConstantsLabelsPpt.BtnSelectSameOutlineWeight,
                        RibbonConstantsScreentipPpt.BtnSelectSameOutlineWeight,
                        RibbonConstantsSupertipPpt.BtnSelectSameOutlineWeight,
                        "outline_weight_gallery_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Selection button for a matching outline dash style. The pattern is the same as the other
        /// outline buttons, and only the action key, text entries and icon differ.
        /// </summary>
        private RibbonButton BtnSelectSameOutlineDash
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_outline_dash");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameOutlineDash",
                        RibbonConstantsLabelsPpt.BtnSelectSameOutlineDash,
                        RibbonConstantsScreentipPpt.BtnSelectSameOutlineDash,
                        RibbonConstantsSupertipPpt.BtnSelectSameOutlineDash,
                        "outline_dashes_gallery_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Selection button for shapes with the same outline begin, bound to
        /// "shapes.select.same_outline_begin".
        /// </summary>
        private RibbonButton BtnSelectSameOutlineBegin
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_outline_begin");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameOutlineBegin",
                        RibbonConstantsLabelsPpt.BtnSelectSameOutlineBegin,
                        RibbonConstantsScreentipPpt.BtnSelectSameOutlineBegin,
                        RibbonConstantsSupertipPpt.BtnSelectSameOutlineBegin,
                        "outline_demote_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Selection button for shapes with the same outline end, the counterpart of the begin
        /// button.
        /// </summary>
        private RibbonButton BtnSelectSameOutlineEnd
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_outline_end");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameOutlineEnd",
                        RibbonConstantsLabelsPpt.BtnSelectSameOutlineEnd,
                        RibbonConstantsScreentipPpt.BtnSelectSameOutlineEnd,
                        RibbonConstantsSupertipPpt.BtnSelectSameOutlineEnd,
                        "outline_promote_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Selection button bound to a separate "begin_and_end" action, distinct from the
        /// begin-only and end-only buttons.
        /// </summary>
        private RibbonButton BtnSelectSameOutlineBeginAndEnd
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.select.same_outline_begin_and_end");
                return InitializeProperties(
                    new RibbonClassicButton("btnSelectSameOutlineBeginAndEnd",
                        RibbonConstantsLabelsPpt.BtnSelectSameOutlineBeginAndEnd,
                        RibbonConstantsScreentipPpt.BtnSelectSameOutlineBeginAndEnd,
                        RibbonConstantsSupertipPpt.BtnSelectSameOutlineBeginAndEnd,
                        "diagram_reverse_classic_32x32.png",
                        action));
            }
        }

        #endregion Buttons

        #region Groups

        /// <summary>
        /// Ribbon group that holds the sizing controls. Its label and tips are assigned as method
        /// groups, so they are evaluated whenever the ribbon asks for them, not when this getter
        /// runs.
        /// </summary>
        private RibbonGroup GroupSize
        {
            get
            {
                return InitializeProperties(new RibbonGroup
                {
                    Id = "groupSize",
                    GetLabel = RibbonConstantsLabelsPpt.groupSize,
                    GetScreentip = RibbonConstantsScreentipPpt.groupSize,
                    GetSupertip = RibbonConstantsSupertipPpt.groupSize,
                    GetImage = () => "shape_height_40x40.png",
                    AutoScale = false
                });
            }
        }

        #endregion Groups

        #region Labeled Controls

        /// <summary>
        /// Reuses the built-in Office shape height control by its idMso. Only the label, tips and
        /// keytip are overridden, and no action is attached because Office supplies the behavior.
        /// </summary>
        private RibbonControl ShapeHeight
        {
            get
            {
                // Label, screentip and supertip are called immediately here. This differs from the
                // groups, which hand over delegates and resolve their text later.
                return InitializeProperties(new RibbonControl
                {
                    Id = "ShapeHeight",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ShapeHeight(),
                    Screentip = RibbonConstantsScreentipPpt.ShapeHeight(),
                    Supertip = RibbonConstantsSupertipPpt.ShapeHeight(),
                    Keytip = "HE"
                });
            }
        }

        /// <summary>
        /// Built-in Office shape width control with overridden text and a "WI" keytip, built the
        /// same way as the height control.
        /// </summary>
        private RibbonControl ShapeWidth
        {
            get
            {
                return InitializeProperties(new RibbonControl
                {
                    Id = "ShapeWidth",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ShapeWidth(),
                    Screentip = RibbonConstantsScreentipPpt.ShapeWidth(),
                    Supertip = RibbonConstantsSupertipPpt.ShapeWidth(),
                    Keytip = "WI"
                });
            }
        }

        #endregion Labeled Controls

        #region Button Groups

        /// <summary>
        /// Button group container for the same-size buttons. Only its Id is set, so its content and
        /// appearance come from whatever the caller adds and from InitializeProperties.
        /// </summary>
        private RibbonGroupButton ButtonGroupSetSameSize
        {
            get { return InitializeProperties(new RibbonGroupButton { Id = "buttonGroupSetSameSize" }); }
        }

        #endregion Button Groups

        #region Buttons

        /// <summary>
        /// Button that gives the selected shapes the same size through the "shapes.size.same_size"
        /// action. It uses the constructor overload that takes an extra short string ("SSS")
        /// between the supertip and the image file.
        /// </summary>
        private RibbonButton BtnSetSameSize
        {
            get
            {
                // This getter names its local ribbonAction instead of action, but the lookup works
                // the same as in the other buttons.
                var ribbonAction = ActionProvider.GetAction("shapes.size.same_size");
                return InitializeProperties(
                    new RibbonClassicButton("btnSetSameSize",
                        RibbonConstantsLabelsPpt.BtnSetSameSize,
                        RibbonConstantsScreentipPpt.BtnSetSameSize,
                        RibbonConstantsSupertipPpt.BtnSetSameSize,
                        "SSS",
                        "size_to_control_height_and_width_32x32.png",
                        ribbonAction));
            }
        }

        /// <summary>
        /// Same-height button built with the same overload as the same-size button. It passes "SSH"
        /// in the extra string position.
        /// </summary>
        private RibbonButton BtnSetSameHeight
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.size.same_height");
                return InitializeProperties(
                    new RibbonClassicButton("btnSetSameHeight",
                        RibbonConstantsLabelsPpt.BtnSetSameHeight,
                        RibbonConstantsScreentipPpt.BtnSetSameHeight,
                        RibbonConstantsSupertipPpt.BtnSetSameHeight,
                        "SSH",
                        "size_to_tallest_42x42.png",
                        action));
            }
        }

        /// <summary>
        /// Same-width button, the third in the sizing set. It passes "SSW" in the extra string
        /// position.
        /// </summary>
        private RibbonButton BtnSetSameWidth
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.size.same_width");
                return InitializeProperties(
                    new RibbonClassicButton("btnSetSameWidth",
                        RibbonConstantsLabelsPpt.BtnSetSameWidth,
                        RibbonConstantsScreentipPpt.BtnSetSameWidth,
                        RibbonConstantsSupertipPpt.BtnSetSameWidth,
                        "SSW",
                        "size_to_widest_43x43.png",
                        action));
            }
        }

        /// <summary>
        /// Toggle button that locks or unlocks the aspect ratio of the selection through the
        /// "shapes.size.lock_ratio" action. Its pressed state and its icon both come from
        /// IsLockAspectRatioPressed.
        /// </summary>
        private RibbonToggleButton BtnLockAspectRatio
        {
            get
            {
                var action = ActionProvider.GetAction("shapes.size.lock_ratio");
                // IsLockAspectRatioPressed is passed as a method group, so the pressed state is
                // recomputed whenever it is queried rather than frozen at construction.
                return InitializeProperties(
                    new RibbonToggleButtonInRibbon("btnLockAspectRatio",
                        RibbonConstantsLabelsPpt.BtnLockAspectRatio,
                        RibbonConstantsScreentipPpt.BtnLockAspectRatio,
                        RibbonConstantsSupertipPpt.BtnLockAspectRatio,
                        "LR",
                        string.Empty,
                        IsLockAspectRatioPressed,
                        action)
                    {
                        GetImage = () =>
                            IsLockAspectRatioPressed() ? "lock_closed_32x32.png" : "lock_opened_32x32.png"
                    });
            }
        }

        /// <summary>
        /// Reports whether every shape in the current selection has its aspect ratio locked. Any
        /// guard that fails returns false, and an exception returns true after logging. The toggle
        /// uses it both for its pressed state and for its icon.
        /// </summary>
        private static bool IsLockAspectRatioPressed()
        {
            try
            {
                // An invisible application, a notes pane that is active, or no shape or text
                // selection each make the toggle show as not pressed before the selection is
                // touched.
                if (!ConstantsPpt.Instance.Application.IsVisible) return false;
                if (PresentationHelper.IsActivePaneSlideNotes()) return false;
                if (!SlideHelper.HasShapeOrTextSelection(false)) return false;
                // The selection's ShapeRange is read only after the selection check has passed.
                var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                // Office collections are 1-based, so the loop runs from 1 through Count inclusive.
                // Starting at 0 would read outside the range.
                for (var i = 1; i <= shapeRange.Count; i++)
                {
                    // Only msoFalse counts as unlocked. Any other tri-state value lets the loop
                    // continue. With shapes locked, unlocked and locked, the loop returns false at
                    // i = 2 without reading the third shape.
                    if (shapeRange[i].LockAspectRatio ==
                        MsoTriState.msoFalse)
                        return false;
                }

                // This line is reached only when no shape reported msoFalse.
                return true;
            }
            catch (System.Exception ex)
            {
                // The exception is logged and not rethrown, so a ribbon callback never sees the
                // error. The toggle then reports pressed.
                LogHelper.Error(ex);
                return true;
            }
        }

        /// <summary>
        /// Reuses the built-in size-and-position dialog launcher by its idMso. It has no custom
        /// action or image.
        /// </summary>
        private RibbonButton ObjectSizeAndPositionDialog
        {
            get
            {
                return InitializeProperties(
                    new RibbonClassicButton
                    {
                        Id = "ObjectSizeAndPositionDialog",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.ObjectSizeAndPositionDialog(),
                        Screentip = RibbonConstantsScreentipPpt.ObjectSizeAndPositionDialog(),
                        Supertip = RibbonConstantsSupertipPpt.ObjectSizeAndPositionDialog()
                    });
            }
        }

        #endregion Buttons

        #region  Groups

        /// <summary>
        /// Group for the picture tools. Like the other groups, its label and tips are delegates,
        /// and its image shares the file name used by PictureColorMenu.
        /// </summary>
        private RibbonGroup GroupPictures
        {
            get
            {
                return InitializeProperties(
                    new RibbonGroup
                    {
                        Id = "groupPictures",
                        GetLabel = RibbonConstantsLabelsPpt.groupPictures,
                        GetScreentip = RibbonConstantsScreentipPpt.groupPictures,
                        GetSupertip = RibbonConstantsSupertipPpt.groupPictures,
                        GetImage = () =>
                            "picture_color_menu_32x32.png"
                    });
            }
        }

        #endregion Groups

        #region Menus

        /// <summary>
        /// Built-in Office picture color menu with overridden text, an explicit icon and an "RE"
        /// keytip.
        /// </summary>
        private RibbonMenu PictureColorMenu
        {
            get
            {
                return InitializeProperties(
                    new RibbonMenu
                    {
                        Id = "PictureColorMenu",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.PictureColorMenu(),
                        Screentip = RibbonConstantsScreentipPpt.PictureColorMenu(),
                        Supertip = RibbonConstantsSupertipPpt.PictureColorMenu(),
                        GetImage = () => "picture_color_menu_32x32.png",
                        Keytip = "RE"
                    });
            }
        }

        #endregion Menus

        #region Split Buttons

        /// <summary>
        /// Built-in crop split button, identified only by idMso and an "CR" keytip. Its label and
        /// tips are left to Office or to InitializeProperties.
        /// </summary>
        private RibbonSplitButton PictureCropTools
        {
            get
            {
                return InitializeProperties(
                    new RibbonSplitButton
                    {
                        Id = "PictureCropTools",
                        IsIdMso = true,
                        Keytip = "CR"
                    });
            }
        }

        #endregion Split Buttons

        #region Toggle Buttons

        /// <summary>
        /// Built-in crop toggle button. It keeps Office's pressed-state handling and replaces only
        /// the text and the icon.
        /// </summary>
        private RibbonToggleButton PictureCrop
        {
            get
            {
                return InitializeProperties(
                    new RibbonToggleButton
                    {
                        Id = "PictureCrop",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.PictureCrop(),
                        Screentip = RibbonConstantsScreentipPpt.PictureCrop(),
                        Supertip = RibbonConstantsSupertipPpt.PictureCrop(),
                        GetImage = () => "picture_crop_32x32.png"
                    });
            }
        }

        #endregion Toggle Buttons

        #region Menus

        /// <summary>
        /// Custom menu for the crop tools. It sets only screentip and supertip delegates and no
        /// label, so the text it shows depends on the control that contains it.
        /// </summary>
        private RibbonMenu MenuPictureCropTools
        {
            get
            {
                return InitializeProperties(
                    new RibbonMenu
                    {
                        Id = "menuPictureCropTools",
                        GetScreentip = RibbonConstantsScreentipPpt.menuPictureCropTools,
                        GetSupertip = RibbonConstantsSupertipPpt.menuPictureCropTools
                    });
            }
        }

        #endregion Menus

        #region Labeled Controls

        /// <summary>
        /// Built-in shape effects menu with overridden text and an "EF" keytip. It is declared
        /// among the labeled controls, like the height and width controls.
        /// </summary>
        private RibbonControl ShapeEffectsMenu
        {
            get
            {
                return InitializeProperties(
                    new RibbonControl
                    {
                        Id = "ShapeEffectsMenu",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.ShapeEffectsMenu(),
                        Screentip = RibbonConstantsScreentipPpt.ShapeEffectsMenu(),
                        Supertip = RibbonConstantsSupertipPpt.ShapeEffectsMenu(),
                        Keytip = "EF"
                    });
            }
        }

        #endregion Labeled Controls

        #region Groups

        /// <summary>
        /// Group for file actions. Its image is the same file used by both save-and-send buttons.
        /// </summary>
        private RibbonGroup GroupFile
        {
            get
            {
                return InitializeProperties(
                    new RibbonGroup
                    {
                        Id = "groupFile",
                        GetLabel = RibbonConstantsLabelsPpt.groupFile,
                        GetScreentip = RibbonConstantsScreentipPpt.groupFile,
                        GetSupertip = RibbonConstantsSupertipPpt.groupFile,
                        GetImage = () => "contact_us_40x40.png"
                    });
            }
        }

        #endregion Groups

        #region Split Buttons

        /// <summary>
        /// Custom split button that wraps the save-and-send default button and menu. Only its Id
        /// and an "SE" keytip are set.
        /// </summary>
        private RibbonSplitButton SplitButtonSaveAndSend
        {
            get
            {
                return InitializeProperties(
                    new RibbonSplitButton
                    {
                        Id = "splitButtonSaveAndSend",
                        Keytip = "SE"
                    });
            }
        }

        /// <summary>
        /// Default half of the save-and-send split button. Unlike the ActionProvider buttons, it
        /// names its callback as the string "OnButtonClicked", so the click is routed by that name
        /// instead of by an action object.
        /// </summary>
        private RibbonButton BtnDefaultSaveAndSend
        {
            get
            {
                return InitializeProperties(
                    new RibbonSplitDefaultButton
                    {
                        Id = "btnDefaultSaveAndSend",
                        OnAction = "OnButtonClicked",
                        GetLabel = RibbonConstantsLabelsPpt.btnDefaultSaveAndSend,
                        GetScreentip = RibbonConstantsScreentipPpt.btnDefaultSaveAndSend,
                        GetSupertip = RibbonConstantsSupertipPpt.btnDefaultSaveAndSend,
                        GetImage = () => "contact_us_40x40.png"
                    });
            }
        }

        #endregion Split Buttons

        #region Menus

        /// <summary>
        /// Drop-down half of the save-and-send split button. Like the crop tools menu, it sets only
        /// screentip and supertip delegates.
        /// </summary>
        private RibbonMenu MenuSaveAndSend
        {
            get
            {
                return InitializeProperties(
                    new RibbonMenu
                    {
                        Id = "menuSaveAndSend",
                        GetScreentip = RibbonConstantsScreentipPpt.menuSaveAndSend,
                        GetSupertip = RibbonConstantsSupertipPpt.menuSaveAndSend
                    });
            }
        }

        #endregion Menus

        #region Buttons

        /// <summary>
        /// Menu entry that opens save-and-send through the "presentation.save_and_send.open"
        /// action. It uses the same constructor form as the selection buttons.
        /// </summary>
        private RibbonButton BtnSaveAndSend
        {
            get
            {
                var action = ActionProvider.GetAction("presentation.save_and_send.open");
                return InitializeProperties(
                    new RibbonClassicButton("btnSaveAndSend",
                        RibbonConstantsLabelsPpt.BtnSaveAndSend,
                        RibbonConstantsScreentipPpt.BtnSaveAndSend,
                        RibbonConstantsSupertipPpt.BtnSaveAndSend,
                        "contact_us_40x40.png",
                        action));
            }
        }

        #endregion Buttons

        #region Menu Separators

        /// <summary>
        /// Titled separator for the send-slides section of the save-and-send menu. Its title is
        /// read from Translations when the getter runs.
        /// </summary>
        private MenuSeparator MenuSeparatorSendSlides
        {
            get
            {
                return InitializeProperties(
                    new MenuSeparator
                    {
                        Id = "menuSeparatorSendSlides",
                        Title = Translations.SEND_SLIDES
                    });
            }
        }

        #endregion Menu Separators
    }
}
