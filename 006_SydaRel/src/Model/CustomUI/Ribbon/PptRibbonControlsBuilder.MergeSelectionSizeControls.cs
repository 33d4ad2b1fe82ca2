/*
 * Builds, as expression-bodied properties, the ribbon controls for merging shapes, selecting
 * shapes that share a property, sizing shapes and the pictures group, so every read of a property
 * constructs a fresh control object. Most buttons are created from an Id, label, screentip and
 * supertip sources, an image file name, an action fetched from ActionRegister by string key, and
 * the shared _userSettingsPu instance. Other controls set IsIdMso to true and fill their text by
 * calling the label, screentip and supertip members at construction time. The lock-aspect-ratio
 * toggle is the only control here whose state is computed live: its pressed callback and its image
 * both go through IsLockAspectRatioPressed, which reads the host application's current selection
 * and services from ServiceProvider. The properties only create controls; placing them into groups
 * and menus is not done in these members.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Logging;
using SydaRel.Model.Helpers;
using System.Drawing;
using ZaltaVan.Model;
using SydaRel.Model.COM;
using ZaltaVan.Model.CustomUI.Artifacts;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
        /// <summary>
        /// Because this is an expression-bodied property, ActionRegister.GetAction runs again on
        /// each read, so the action is looked up at the time the control is built rather than
        /// cached. It uses the same action key and image as BtnMergeShapes, so the split button's
        /// default part and the menu's merge entry run the same action.
        /// </summary>
        private RibbonButton BtnDefaultMerging => new RibbonSplitDefaultButton("btnMerging",
            PptRibbonConstantsLabels.BtnDefaultMerging,
            PptRibbonConstantsScreentip.BtnDefaultMerging,
            PptRibbonConstantsSupertip.BtnDefaultMerging,
            "trace_precedents_32x32.png",
            ActionRegister.GetAction("shapes.merge_with_text"),
            _userSettingsPu);
        
        /// <summary>
        /// GetScreentip and GetSupertip receive PptRibbonConstantsScreentip.menuMerging and
        /// PptRibbonConstantsSupertip.menuMerging themselves, not a call result, unlike controls
        /// that assign Label or Screentip from a call made while the property is read.
        /// </summary>
        private RibbonMenu MenuMerging => new RibbonMenu()
        {
            Id = "menuMerging",
            GetScreentip = PptRibbonConstantsScreentip.menuMerging,
            GetSupertip = PptRibbonConstantsSupertip.menuMerging,
        };

        private RibbonButton BtnMergeShapes => new RibbonClassicButton("btnMergeShapes",
            PptRibbonConstantsLabels.BtnMergeShapes,
            PptRibbonConstantsScreentip.BtnMergeShapes,
            PptRibbonConstantsSupertip.BtnMergeShapes,
            "trace_precedents_32x32.png",
            ActionRegister.GetAction("shapes.merge_with_text"),
            _userSettingsPu);

        /// <summary>
        /// Uses the "shapes.unmerge_with_text" key, which is the counterpart of the key behind
        /// BtnMergeShapes and BtnDefaultMerging, and a different image from them.
        /// </summary>
        private RibbonButton BtnUnMergeShapes => new RibbonClassicButton("btnUnmergeShapes",
            PptRibbonConstantsLabels.BtnUnMergeShapes,
            PptRibbonConstantsScreentip.BtnUnMergeShapes,
            PptRibbonConstantsSupertip.BtnUnMergeShapes,
            "trace_dependents_32x32.png",
            ActionRegister.GetAction("shapes.unmerge_with_text"),
            _userSettingsPu);

        /// <summary>
        /// The label, screentip and supertip strings are produced by calls made each time this
        /// property is read, while the image comes from a lambda that always returns the same file
        /// name.
        /// </summary>
        private RibbonControl CombineShapesGallery => new RibbonControl
        {
            Id = "CombineShapesGallery",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.CombineShapesGallery(),
            Screentip = PptRibbonConstantsScreentip.CombineShapesGallery(),
            Supertip = PptRibbonConstantsSupertip.CombineShapesGallery(),
            GetImage = () => "combine_shapes_gallery_32x32.png",
        };

        /// <summary>
        /// Only the Id and Keytip are set here; the split button gets no label, image or action
        /// from this property.
        /// </summary>
        private RibbonSplitButton SplitButtonSelection => new RibbonSplitButton()
        {
            Id = "splitButtonSelection",
            Keytip = "SR"
        };

        /// <summary>
        /// The Id "SelectionPane" is a plain string with IsIdMso set to true, and its text comes
        /// from calls to the PptRibbonConstants members.
        /// </summary>
        private RibbonToggleButton SelectionPane => new RibbonToggleButton()
        {
            Id = "SelectionPane",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.SelectionPane(),
            Screentip = PptRibbonConstantsScreentip.SelectionPane(),
            Supertip = PptRibbonConstantsSupertip.SelectionPane(),
            GetImage = () => "selection_pane_101x115.png",
        };

        private RibbonMenu MenuSelection => new RibbonMenu()
        {
            Id = "menuSelection",
            GetScreentip = PptRibbonConstantsScreentip.menuSelection,
            GetSupertip = PptRibbonConstantsSupertip.menuSelection,
        };

        /// <summary>
        /// The Id is "SelectionPane" with the suffix "_POWER_USER_DUPLICATE_ID_SUFFIX" appended, so
        /// its Id string differs from the one used by SelectionPane even though both share the same
        /// image. It sets no label, screentip or supertip.
        /// </summary>
        private RibbonToggleButton BtnSelectionPane => new RibbonToggleButton
        {
            Id = "SelectionPane_POWER_USER_DUPLICATE_ID_SUFFIX",
            IsIdMso = true,
            GetImage = () => "selection_pane_101x115.png",
        };

        /// <summary>
        /// The separator titles come from Translations resources and name the category of the
        /// select-same buttons declared after each of them: shape style here, then text style and
        /// line style.
        /// </summary>
        private MenuSeparator MenuSeparatorSelectSameShapeStyle => new MenuSeparator()
        {
            Id = "menuSeparatorSelectSameShapeStyle",
            Title = Translations.SIMILAR_SHAPE_STYLE
        };

        /// <summary>
        /// Each select-same button follows one pattern: an Id, the matching label, screentip and
        /// supertip members, an image file, and an action key under "shapes.select.". Only the keys
        /// differ, for example "shapes.select.same_fill_color" here.
        /// </summary>
        private RibbonButton BtnSelectSameFillColor => new RibbonClassicButton("btnSelectSameFillColor",
            PptRibbonConstantsLabels.BtnSelectSameFillColor,
            PptRibbonConstantsScreentip.BtnSelectSameFillColor,
            PptRibbonConstantsSupertip.BtnSelectSameFillColor,
            "color_picker_comment_fill_32x32.png",
            ActionRegister.GetAction("shapes.select.same_fill_color"),
            _userSettingsPu);

        /// <summary>
        /// The action key is "shapes.select.same_auto_shape", which does not repeat the button's
        /// name the way the other select-same keys do.
        /// </summary>
        private RibbonButton BtnSelectSameType => new RibbonClassicButton("btnSelectSameType",
            PptRibbonConstantsLabels.BtnSelectSameType,
            PptRibbonConstantsScreentip.BtnSelectSameType,
            PptRibbonConstantsSupertip.BtnSelectSameType,
            "shape_freeform_32x32.png",
            ActionRegister.GetAction("shapes.select.same_auto_shape"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameName => new RibbonClassicButton("btnSelectSameName",
            PptRibbonConstantsLabels.BtnSelectSameName,
            PptRibbonConstantsScreentip.BtnSelectSameName,
            PptRibbonConstantsSupertip.BtnSelectSameName,
            "selection_pane_101x115.png",
            ActionRegister.GetAction("shapes.select.same_name"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameHeight => new RibbonClassicButton("btnSelectSameHeight",
            PptRibbonConstantsLabels.BtnSelectSameHeight,
            PptRibbonConstantsScreentip.BtnSelectSameHeight,
            PptRibbonConstantsSupertip.BtnSelectSameHeight,
            "shape_height_40x40.png",
            ActionRegister.GetAction("shapes.select.same_height"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameWidth => new RibbonClassicButton("btnSelectSameWidth",
            PptRibbonConstantsLabels.BtnSelectSameWidth,
            PptRibbonConstantsScreentip.BtnSelectSameWidth,
            PptRibbonConstantsSupertip.BtnSelectSameWidth,
            "shape_width_40x40.png",
            ActionRegister.GetAction("shapes.select.same_width"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameSize => new RibbonClassicButton("btnSelectSameSize",
            PptRibbonConstantsLabels.BtnSelectSameSize,
            PptRibbonConstantsScreentip.BtnSelectSameSize,
            PptRibbonConstantsSupertip.BtnSelectSameSize,
            "select_same_size_41x40.png",
            ActionRegister.GetAction("shapes.select.same_size"),
            _userSettingsPu);

        /// <summary>
        /// Starts the text-style category, whose buttons use action keys for font color, font name,
        /// font size and text.
        /// </summary>
        private MenuSeparator MenuSeparatorSelectSameTextStyle => new MenuSeparator()
        {
            Id = "menuSeparatorSelectSameTextStyle",
            Title = Translations.SIMILAR_TEXT_STYLE
        };

        private RibbonButton BtnSelectSameFontColor => new RibbonClassicButton("btnSelectSameFontColor",
            PptRibbonConstantsLabels.BtnSelectSameFontColor,
            PptRibbonConstantsScreentip.BtnSelectSameFontColor,
            PptRibbonConstantsSupertip.BtnSelectSameFontColor,
            "font_dialog_power_point_32x32.png",
            ActionRegister.GetAction("shapes.select.same_font_color"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameFontName => new RibbonClassicButton("btnSelectSameFontName",
            PptRibbonConstantsLabels.BtnSelectSameFontName,
            PptRibbonConstantsScreentip.BtnSelectSameFontName,
            PptRibbonConstantsSupertip.BtnSelectSameFontName,
            "one_font_37x40.png",
            ActionRegister.GetAction("shapes.select.same_font_name"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameFontSize => new RibbonClassicButton("btnSelectSameFontSize",
            PptRibbonConstantsLabels.BtnSelectSameFontSize,
            PptRibbonConstantsScreentip.BtnSelectSameFontSize,
            PptRibbonConstantsSupertip.BtnSelectSameFontSize,
            "font_size_increase_50x40.png",
            ActionRegister.GetAction("shapes.select.same_font_size"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameText => new RibbonClassicButton("btnSelectSameText",
            PptRibbonConstantsLabels.BtnSelectSameText,
            PptRibbonConstantsScreentip.BtnSelectSameText,
            PptRibbonConstantsSupertip.BtnSelectSameText,
            "select_same_text_32x32.png",
            ActionRegister.GetAction("shapes.select.same_text"),
            _userSettingsPu);

        /// <summary>
        /// Starts the line-style category, whose buttons use action keys for outline color, weight,
        /// dash, begin, end, and begin-and-end.
        /// </summary>
        private MenuSeparator MenuSeparatorSelectSameLineStyle => new MenuSeparator()
        {
            Id = "menuSeparatorSelectSameLineStyle",
            Title = Translations.SIMILAR_LINE_STYLE
        };

        private RibbonButton BtnSelectSameOutlineColor => new RibbonClassicButton("btnSelectSameOutlineColor",
            PptRibbonConstantsLabels.BtnSelectSameOutlineColor,
            PptRibbonConstantsScreentip.BtnSelectSameOutlineColor,
            PptRibbonConstantsSupertip.BtnSelectSameOutlineColor,
            "shape_outline_color_picker_32x32.png",
            ActionRegister.GetAction("shapes.select.same_outline_color"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameOutlineWeight => new RibbonClassicButton("btnSelectSameOutlineWeight",
            PptRibbonConstantsLabels.BtnSelectSameOutlineWeight,
            PptRibbonConstantsScreentip.BtnSelectSameOutlineWeight,
            PptRibbonConstantsSupertip.BtnSelectSameOutlineWeight,
            "outline_weight_gallery_32x32.png",
            ActionRegister.GetAction("shapes.select.same_outline_weight"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameOutlineDash => new RibbonClassicButton("btnSelectSameOutlineDash",
            PptRibbonConstantsLabels.BtnSelectSameOutlineDash,
            PptRibbonConstantsScreentip.BtnSelectSameOutlineDash,
            PptRibbonConstantsSupertip.BtnSelectSameOutlineDash,
            "outline_dashes_gallery_32x32.png",
            ActionRegister.GetAction("shapes.select.same_outline_dash"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameOutlineBegin => new RibbonClassicButton("btnSelectSameOutlineBegin",
            PptRibbonConstantsLabels.BtnSelectSameOutlineBegin,
            PptRibbonConstantsScreentip.BtnSelectSameOutlineBegin,
            PptRibbonConstantsSupertip.BtnSelectSameOutlineBegin,
            "outline_demote_32x32.png",
            ActionRegister.GetAction("shapes.select.same_outline_begin"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameOutlineEnd => new RibbonClassicButton("btnSelectSameOutlineEnd",
            PptRibbonConstantsLabels.BtnSelectSameOutlineEnd,
            PptRibbonConstantsScreentip.BtnSelectSameOutlineEnd,
            PptRibbonConstantsSupertip.BtnSelectSameOutlineEnd,
            "outline_promote_32x32.png",
            ActionRegister.GetAction("shapes.select.same_outline_end"),
            _userSettingsPu);

        private RibbonButton BtnSelectSameOutlineBeginAndEnd => new RibbonClassicButton("btnSelectSameOutlineBeginAndEnd",
            PptRibbonConstantsLabels.BtnSelectSameOutlineBeginAndEnd,
            PptRibbonConstantsScreentip.BtnSelectSameOutlineBeginAndEnd,
            PptRibbonConstantsSupertip.BtnSelectSameOutlineBeginAndEnd,
            "diagram_reverse_classic_32x32.png",
            ActionRegister.GetAction("shapes.select.same_outline_begin_and_end"),
            _userSettingsPu);

        //Size

        private RibbonGroup GroupSize => new RibbonGroup
        {
            Id = "groupSize",
            GetLabel = PptRibbonConstantsLabels.groupSize,
            GetScreentip = PptRibbonConstantsScreentip.groupSize,
            GetSupertip = PptRibbonConstantsSupertip.groupSize,
            GetImage = () => "shape_height_40x40.png",
            AutoScale = false,
        };

        /// <summary>
        /// Keytip "HE" is given directly here, while ShapeWidth uses "WI"; these are plain strings
        /// and are not computed.
        /// </summary>
        private RibbonControl ShapeHeight => new RibbonControl
        {
            Id = "ShapeHeight",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ShapeHeight(),
            Screentip = PptRibbonConstantsScreentip.ShapeHeight(),
            Supertip = PptRibbonConstantsSupertip.ShapeHeight(),
            Keytip = "HE",
        };

        private RibbonControl ShapeWidth => new RibbonControl
        {
            Id = "ShapeWidth",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ShapeWidth(),
            Screentip = PptRibbonConstantsScreentip.ShapeWidth(),
            Supertip = PptRibbonConstantsSupertip.ShapeWidth(),
            Keytip = "WI",
        };

        /// <summary>
        /// Only the Id is set; this group button carries no label, image or action from this
        /// property.
        /// </summary>
        private RibbonGroupButton ButtonGroupSetSameSize => new RibbonGroupButton()
        {
            Id = "buttonGroupSetSameSize",
        };

        /// <summary>
        /// Unlike the select-same buttons, the set-same buttons pass one more string ("SSS", "SSH",
        /// "SSW") before the image name, so they call a different RibbonClassicButton constructor
        /// overload with eight arguments instead of seven.
        /// </summary>
        private RibbonButton BtnSetSameSize => new RibbonClassicButton("btnSetSameSize",
            PptRibbonConstantsLabels.BtnSetSameSize,
            PptRibbonConstantsScreentip.BtnSetSameSize,
            PptRibbonConstantsSupertip.BtnSetSameSize,
            "SSS",
            "size_to_control_height_and_width_32x32.png",
                ActionRegister.GetAction("shapes.size.same_size"),
            _userSettingsPu);

        private RibbonButton BtnSetSameHeight => new RibbonClassicButton("btnSetSameHeight",
            PptRibbonConstantsLabels.BtnSetSameHeight,
            PptRibbonConstantsScreentip.BtnSetSameHeight,
            PptRibbonConstantsSupertip.BtnSetSameHeight,
            "SSH",
            "size_to_tallest_42x42.png",
                ActionRegister.GetAction("shapes.size.same_height"),
            _userSettingsPu);

        private RibbonButton BtnSetSameWidth => new RibbonClassicButton("btnSetSameWidth",
            PptRibbonConstantsLabels.BtnSetSameWidth,
            PptRibbonConstantsScreentip.BtnSetSameWidth,
            PptRibbonConstantsSupertip.BtnSetSameWidth,
            "SSW",
            "size_to_widest_43x43.png",
                ActionRegister.GetAction("shapes.size.same_width"),
            _userSettingsPu);

        
        /// <summary>
        /// string.Empty is passed as the image, and the object initializer then sets GetImage, so
        /// the picture is chosen each time GetImage is invoked. Both the pressed-state callback and
        /// that image ask IsLockAspectRatioPressed, so they agree: a true result gives
        /// "lock_closed_32x32.png" and false gives "lock_opened_32x32.png".
        /// </summary>
        private RibbonToggleButton BtnLockAspectRatio => new RibbonToggleButtonInRibbon("btnLockAspectRatio",
            PptRibbonConstantsLabels.BtnLockAspectRatio,
            PptRibbonConstantsScreentip.BtnLockAspectRatio,
            PptRibbonConstantsSupertip.BtnLockAspectRatio,
            "LR",
            string.Empty,
                IsLockAspectRatioPressed,
                ActionRegister.GetAction("shapes.size.lock_ratio"),
            _userSettingsPu)
        { GetImage = () => IsLockAspectRatioPressed() ? "lock_closed_32x32.png" : "lock_opened_32x32.png" };
        
        /// <summary>
        /// Decides whether the lock-aspect-ratio toggle shows as pressed: it is true only when the
        /// host application is visible, the active pane is not slide notes, there is a shape or
        /// text selection, and no selected shape has LockAspectRatio equal to msoFalse. If any of
        /// these calls throws, the error is logged and true is returned.
        /// </summary>
        private bool IsLockAspectRatioPressed()
        {
            try
            {
                // When the application is not visible, the method returns false before any window
                // or selection access takes place.
                if (!ConstantsPpt.Instance.Application.IsVisible)
                    return false;

                // ServiceProvider.GetService<IPresentationHelper>() is resolved on every call, and
                // a notes-pane result returns false before the selection is read.
                if (ServiceProvider.GetService<IPresentationHelper>().IsActivePaneSlideNotes())
                    return false;

                // The selection check must pass before ActiveWindow.Selection.ShapeRange is read
                // on the next line, and false is passed to HasShapeOrTextSelection as its only
                // argument.
                if (!ServiceProvider.GetService<ISlideHelper>().HasShapeOrTextSelection(false))
                    return false;
                var sr = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                // Office COM collections are indexed from 1, so the loop runs from 1 up to and
                // including Count. If Count were 0 the loop body would never run and the method
                // would return true.
                for (var i  = 1; i <= sr.Count; i++)
                {
                    // Only msoFalse makes the result false, so any other MsoTriState value,
                    // msoTrue included, counts as locked. For example, with three shapes set to
                    // msoTrue, msoTrue and msoFalse, the loop returns false at i = 3.
                    if (sr[i].LockAspectRatio == Microsoft.Office.Core.MsoTriState.msoFalse)
                        return false;
                }
                // Reached only when no shape in the range has msoFalse.
                return true;
            }
            catch (Exception e)
            {
                // Any exception from the visibility check, the services or the COM selection ends
                // here. It is logged, and returning true makes the toggle show as pressed with the
                // closed-lock image.
                LogHelper.Error(e);
                return true;
            }
        }
        

        /// <summary>
        /// This button sets its properties through an object initializer instead of the constructor
        /// arguments used by the other RibbonClassicButton instances, and it sets no image or
        /// action.
        /// </summary>
        private RibbonButton ObjectSizeAndPositionDialog => new RibbonClassicButton()
        {
            Id = "ObjectSizeAndPositionDialog",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectSizeAndPositionDialog(),
            Screentip = PptRibbonConstantsScreentip.ObjectSizeAndPositionDialog(),
            Supertip = PptRibbonConstantsSupertip.ObjectSizeAndPositionDialog(),
        };

        //Pictures

        private RibbonGroup GroupPictures => new RibbonGroup
        {
            Id = "groupPictures",
            GetLabel = PptRibbonConstantsLabels.groupPictures,
            GetScreentip = PptRibbonConstantsScreentip.groupPictures,
            GetSupertip = PptRibbonConstantsSupertip.groupPictures,
            GetImage = () => "picture_color_menu_32x32.png",
        };

    }
}
