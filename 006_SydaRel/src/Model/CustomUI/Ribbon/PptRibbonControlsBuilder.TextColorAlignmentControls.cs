/*
 * Defines the ribbon controls for text fitting, color and alignment as expression-bodied
 * properties of the partial builder class, so each read builds a new control object. Custom
 * buttons get their label, screentip and supertip from the PptRibbonConstants classes, plus an
 * image file name, an action looked up in ActionRegister by a dotted key, and _userSettingsPu. The
 * toggle buttons also take a lambda that resolves a helper from ServiceProvider only when their
 * pressed state is asked for. Controls with IsIdMso set keep built-in Office ribbon ids and only
 * supply text, image and keytip. Nothing here places controls into groups, menus or split buttons.
 */
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.UserSettings;
using SydaRel.Model.COM;
using SydaRel.Model.CustomUI.Ribbon.Properties;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
        #region Text
        
        /// <summary>
        /// The screentip and supertip getters are method groups, not calls, so their text is
        /// fetched each time the delegate runs rather than once when the menu is built. No label,
        /// image or child controls are set on this menu here.
        /// </summary>
        private RibbonMenu MenuTextAndShapes => new RibbonMenu
        {
            Id = "menuTextAndShapes",
            GetScreentip = PptRibbonConstantsScreentip.menuTextAndShapes,
            GetSupertip = PptRibbonConstantsSupertip.menuTextAndShapes
        };

        /// <summary>
        /// The pressed-state lambda resolves ISlideHelper from ServiceProvider each time it runs,
        /// not when the button is built. GetService returns null for an unregistered service, so
        /// the lambda would then throw on the HasInternalMargins call.
        /// </summary>
        private RibbonToggleButton BtnRemoveInternalMargins =>
            new RibbonToggleButton("btnRemoveInternalMargins",
                PptRibbonConstantsLabels.BtnRemoveInternalMargins,
                PptRibbonConstantsScreentip.BtnRemoveInternalMargins,
                PptRibbonConstantsSupertip.BtnRemoveInternalMargins,
                "zoom_fit_to_window_visio_40x40.png",
                () => ServiceProvider.GetService<ISlideHelper>().HasInternalMargins(),
                ActionRegister.GetAction("shapes.margins.remove"),
                _userSettingsPu);

        /// <summary>
        /// The pressed state is the helper result unchanged: IsFitShapeToText returning true shows
        /// the button pressed. The next two toggles negate their helper instead.
        /// </summary>
        private RibbonToggleButton BtnFitShapeToText =>
            new RibbonToggleButton("btnFitShapeToText",
                PptRibbonConstantsLabels.BtnFitShapeToText,
                PptRibbonConstantsScreentip.BtnFitShapeToText,
                PptRibbonConstantsSupertip.BtnFitShapeToText,
                "fit_shape_to_text_41x41.png",
                () => ServiceProvider.GetService<IShapeHelper>().IsFitShapeToText(),
                ActionRegister.GetAction("shapes.size.fit_to_text"),
                _userSettingsPu);

        /// <summary>
        /// The lambda negates IsFitTextToShape, so a helper result of true shows the button
        /// unpressed and false shows it pressed.
        /// </summary>
        private RibbonToggleButton BtnFitTextToShape =>
            new RibbonToggleButton("btnFitTextToShape",
                PptRibbonConstantsLabels.BtnFitTextToShape,
                PptRibbonConstantsScreentip.BtnFitTextToShape,
                PptRibbonConstantsSupertip.BtnFitTextToShape,
                "wrap_text_40x41.png",
                () => !ServiceProvider.GetService<IShapeHelper>().IsFitTextToShape(),
                ActionRegister.GetAction("shapes.text.fit_to_shape"),
                _userSettingsPu);

        /// <summary>
        /// As with the previous toggle, the helper result is negated: IsShrinkTextOnOverflow
        /// returning true leaves the button unpressed.
        /// </summary>
        private RibbonToggleButton BtnShrinkTextOnOverflow => new RibbonToggleButton(
            "btnShrinkTextOnOverflow",
            PptRibbonConstantsLabels.BtnShrinkTextOnOverflow,
            PptRibbonConstantsScreentip.BtnShrinkTextOnOverflow,
            PptRibbonConstantsSupertip.BtnShrinkTextOnOverflow,
            "shrink_on_overflow_41x41.png",
            () => !ServiceProvider.GetService<IShapeHelper>().IsShrinkTextOnOverflow(),
            ActionRegister.GetAction("shapes.text.shrink_on_overflow"),
            _userSettingsPu);

        /// <summary>
        /// Label, Screentip and Supertip are called with parentheses, so their strings are fixed
        /// when this property is read. GetImage is a lambda that always returns the same file name.
        /// </summary>
        private RibbonControl TextAlignGallery => new RibbonControl 
        {
            Id = "TextAlignGallery",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.TextAlignGallery(),
            Screentip = PptRibbonConstantsScreentip.TextAlignGallery(),
            Supertip = PptRibbonConstantsSupertip.TextAlignGallery(),
            GetImage = () => "text_align_more_options_dialog_32x32.png"
        };

        /// <summary>
        /// No image, keytip or action is set here, so this button keeps its built-in Office
        /// behavior and icon and only takes the texts from the constants classes.
        /// </summary>
        private RibbonButton FontDialogPowerPoint => new RibbonClassicButton
        {
            Id = "FontDialogPowerPoint",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.FontDialogPowerPoint(),
            Screentip = PptRibbonConstantsScreentip.FontDialogPowerPoint(),
            Supertip = PptRibbonConstantsSupertip.FontDialogPowerPoint()
        };

        /// <summary>
        /// This is a plain classic button, not a toggle, so its constructor takes no pressed-state
        /// lambda. A click runs the action registered under "text.vectorize".
        /// </summary>
        private RibbonButton VectorizeTextButton => new RibbonClassicButton(
            "btnVectorizeText",
            PptRibbonConstantsLabels.BtnVectorizeTextButton,
            PptRibbonConstantsScreentip.BtnVectorizeTextButton,
            PptRibbonConstantsSupertip.BtnVectorizeTextButton,
            "vectorize_text_40x40.png",
            ActionRegister.GetAction("text.vectorize"),
            _userSettingsPu);
        

        #endregion
        #region Color
        
        /// <summary>
        /// The group's label, screentip and supertip are method groups passed as getters, unlike
        /// the invoked calls used for the built-in controls below. The image lambda returns a fixed
        /// 64x64 file name.
        /// </summary>
        private RibbonGroup GroupColor => new RibbonGroup
        {
            Id = "groupColor",
            GetLabel = PptRibbonConstantsLabels.groupColor,
            GetScreentip = PptRibbonConstantsScreentip.groupColor,
            GetSupertip = PptRibbonConstantsSupertip.groupColor,
            GetImage = () => "shape_fill_color_picker_64x64.png"
        };

        /// <summary>
        /// This is the only color picker in this region without a Keytip, so it keeps whatever key
        /// sequence the built-in control has.
        /// </summary>
        private RibbonControl FontColorPicker => new RibbonControl
        {
            Id = "FontColorPicker",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.FontColorPicker(),
            Screentip = PptRibbonConstantsScreentip.FontColorPicker(),
            Supertip = PptRibbonConstantsSupertip.FontColorPicker()
        };

        /// <summary>
        /// Keytip "SF" sets the key sequence for this built-in picker. Ids and keytips in one
        /// ribbon should not clash with other controls.
        /// </summary>
        private RibbonControl ShapeFillColorPicker => new RibbonControl
        {
            Id = "ShapeFillColorPicker",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ShapeFillColorPicker(),
            Screentip = PptRibbonConstantsScreentip.ShapeFillColorPicker(),
            Supertip = PptRibbonConstantsSupertip.ShapeFillColorPicker(),
            Keytip = "SF"
        };

        /// <summary>
        /// Keytip "SO" sets the key sequence for the built-in outline picker, next to "SF" for
        /// fill.
        /// </summary>
        private RibbonControl ShapeOutlineColorPicker => new RibbonControl
        {
            Id = "ShapeOutlineColorPicker",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ShapeOutlineColorPicker(),
            Screentip = PptRibbonConstantsScreentip.ShapeOutlineColorPicker(),
            Supertip = PptRibbonConstantsSupertip.ShapeOutlineColorPicker(),
            Keytip = "SO"
        };

        #endregion
        #region Alignments

        /// <summary>
        /// The group icon is the same file that ObjectsAlignMiddleVerticalSmart uses as its own
        /// image.
        /// </summary>
        private RibbonGroup GroupAlignment => new RibbonGroup
        {
            Id = "groupAlignment",
            GetLabel = PptRibbonConstantsLabels.groupAlignment,
            GetScreentip = PptRibbonConstantsScreentip.groupAlignment,
            GetSupertip = PptRibbonConstantsSupertip.groupAlignment,
            GetImage = () => "objects_align_middle_vertical_32x32.png"
        };

        /// <summary>
        /// The six align buttons share one shape: a built-in id, texts from the constants classes,
        /// a 32x32 image and a keytip starting with "AA". Only the last letter changes, as in "AAL"
        /// here and "AAT", "AAM", "AAR", "AAB", "AAC" below.
        /// </summary>
        private RibbonButton ObjectsAlignLeftSmart => new RibbonClassicButton
        {
            Id = "ObjectsAlignLeftSmart",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsAlignLeftSmart(),
            Screentip = PptRibbonConstantsScreentip.ObjectsAlignLeftSmart(),
            Supertip = PptRibbonConstantsSupertip.ObjectsAlignLeftSmart(),
            GetImage = () => "objects_align_left_32x32.png",
            Keytip = "AAL"
        };

        private RibbonButton ObjectsAlignTopSmart => new RibbonClassicButton
        {
            Id = "ObjectsAlignTopSmart",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsAlignTopSmart(),
            Screentip = PptRibbonConstantsScreentip.ObjectsAlignTopSmart(),
            Supertip = PptRibbonConstantsSupertip.ObjectsAlignTopSmart(),
            GetImage = () => "objects_align_top_32x32.png",
            Keytip = "AAT"
        };

        private RibbonButton ObjectsAlignMiddleVerticalSmart => new RibbonClassicButton
        {
            Id = "ObjectsAlignMiddleVerticalSmart",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsAlignMiddleVerticalSmart(),
            Screentip = PptRibbonConstantsScreentip.ObjectsAlignMiddleVerticalSmart(),
            Supertip = PptRibbonConstantsSupertip.ObjectsAlignMiddleVerticalSmart(),
            GetImage = () => "objects_align_middle_vertical_32x32.png",
            Keytip = "AAM"
        };

        private RibbonButton ObjectsAlignRightSmart => new RibbonClassicButton
        {
            Id = "ObjectsAlignRightSmart",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsAlignRightSmart(),
            Screentip = PptRibbonConstantsScreentip.ObjectsAlignRightSmart(),
            Supertip = PptRibbonConstantsSupertip.ObjectsAlignRightSmart(),
            GetImage = () => "objects_align_right_32x32.png",
            Keytip = "AAR"
        };

        private RibbonButton ObjectsAlignBottomSmart => new RibbonClassicButton
        {
            Id = "ObjectsAlignBottomSmart",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsAlignBottomSmart(),
            Screentip = PptRibbonConstantsScreentip.ObjectsAlignBottomSmart(),
            Supertip = PptRibbonConstantsSupertip.ObjectsAlignBottomSmart(),
            GetImage = () => "objects_align_bottom_32x32.png",
            Keytip = "AAB"
        };

        private RibbonButton ObjectsAlignCenterHorizontalSmart => new RibbonClassicButton
        {
            Id = "ObjectsAlignCenterHorizontalSmart",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsAlignCenterHorizontalSmart(),
            Screentip = PptRibbonConstantsScreentip.ObjectsAlignCenterHorizontalSmart(),
            Supertip = PptRibbonConstantsSupertip.ObjectsAlignCenterHorizontalSmart(),
            GetImage = () => "objects_align_center_horizontal_32x32.png",
            Keytip = "AAC"
        };

        /// <summary>
        /// A separator has only an Id. A new instance is made on each read, so reusing this
        /// property in two places gives two objects with the same Id.
        /// </summary>
        private ControlBase SepPpt2 => new RibbonSeparator { Id = "SepPPT2" };

        /// <summary>
        /// This built-in distribute button has keytip "DH". Its vertical counterpart below uses
        /// "DV".
        /// </summary>
        private RibbonButton AlignDistributeHorizontally => new RibbonClassicButton
        {
            Id = "AlignDistributeHorizontally",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.AlignDistributeHorizontally(),
            Screentip = PptRibbonConstantsScreentip.AlignDistributeHorizontally(),
            Supertip = PptRibbonConstantsSupertip.AlignDistributeHorizontally(),
            GetImage = () => "align_distribute_horizontally_32x32.png",
            Keytip = "DH"
        };

        /// <summary>
        /// This uses the constructor overload with one extra string before the image name. "ISH"
        /// follows the same short pattern as the Keytip values set on the built-in buttons. A click
        /// runs the action registered under "shapes.spacing.horizontal.increase".
        /// </summary>
        private RibbonButton BtnIncreaseHorizontalSpacing =>
            new RibbonClassicButton("btnIncreaseHorizontalSpacing",
                PptRibbonConstantsLabels.BtnIncreaseHorizontalSpacing,
                PptRibbonConstantsScreentip.BtnIncreaseHorizontalSpacing,
                PptRibbonConstantsSupertip.BtnIncreaseHorizontalSpacing,
                "ISH",
                "horizontal_spacing_increase_32x32.png",
                ActionRegister.GetAction("shapes.spacing.horizontal.increase"),
                _userSettingsPu);

        /// <summary>
        /// This mirrors the increase button with code "DSH" and the ".decrease" action key. The two
        /// buttons differ only in id, texts, code, image and action.
        /// </summary>
        private RibbonButton BtnDecreaseHorizontalSpacing =>
            new RibbonClassicButton("btnDecreaseHorizontalSpacing",
                PptRibbonConstantsLabels.BtnDecreaseHorizontalSpacing,
                PptRibbonConstantsScreentip.BtnDecreaseHorizontalSpacing,
                PptRibbonConstantsSupertip.BtnDecreaseHorizontalSpacing,
                "DSH",
                "horizontal_spacing_decrease_32x32.png",
                ActionRegister.GetAction("shapes.spacing.horizontal.decrease"),
                _userSettingsPu);

        private RibbonButton AlignDistributeVertically => new RibbonClassicButton
        {
            Id = "AlignDistributeVertically",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.AlignDistributeVertically(),
            Screentip = PptRibbonConstantsScreentip.AlignDistributeVertically(),
            Supertip = PptRibbonConstantsSupertip.AlignDistributeVertically(),
            GetImage = () => "align_distribute_vertically_32x32.png",
            Keytip = "DV"
        };

        /// <summary>
        /// The vertical spacing pair repeats the horizontal pattern with codes "ISV" and "DSV" and
        /// the "shapes.spacing.vertical" action keys.
        /// </summary>
        private RibbonButton BtnIncreaseVerticalSpacing =>
            new RibbonClassicButton("btnIncreaseVerticalSpacing",
                PptRibbonConstantsLabels.BtnIncreaseVerticalSpacing,
                PptRibbonConstantsScreentip.BtnIncreaseVerticalSpacing,
                PptRibbonConstantsSupertip.BtnIncreaseVerticalSpacing,
                "ISV",
                "vertical_spacing_increase_32x32.png",
                ActionRegister.GetAction("shapes.spacing.vertical.increase"),
                _userSettingsPu);

        private RibbonButton BtnDecreaseVerticalSpacing =>
            new RibbonClassicButton("btnDecreaseVerticalSpacing",
                PptRibbonConstantsLabels.BtnDecreaseVerticalSpacing,
                PptRibbonConstantsScreentip.BtnDecreaseVerticalSpacing,
                PptRibbonConstantsSupertip.BtnDecreaseVerticalSpacing,
                "DSV",
                "vertical_spacing_decrease_32x32.png",
                ActionRegister.GetAction("shapes.spacing.vertical.decrease"),
                _userSettingsPu);

        /// <summary>
        /// This is a second separator of the same kind as SepPpt2, with its own Id.
        /// </summary>
        private ControlBase SepPpt3 => new RibbonSeparator { Id = "SepPPT3" };

        /// <summary>
        /// Only an Id and keytip "SYV" are set here. The default button and the menu are separate
        /// properties, and nothing in this file attaches them to this split button.
        /// </summary>
        private RibbonSplitButton SplitButtonSymmetry => new RibbonSplitButton
        {
            Id = "splitButtonSymmetry",
            Keytip = "SYV"
        };

        /// <summary>
        /// RibbonSplitDefaultButton takes the same arguments as the classic action buttons above.
        /// It is bound to the "shapes.symmetry.vertical" action and uses a vertical-symmetry image.
        /// </summary>
        private RibbonButton BtnDefaultSymmetry =>
            new RibbonSplitDefaultButton("btnDefaultSymmetry",
                PptRibbonConstantsLabels.BtnDefaultSymmetry,
                PptRibbonConstantsScreentip.BtnDefaultSymmetry,
                PptRibbonConstantsSupertip.BtnDefaultSymmetry,
                "vertical_symmetry_40x42.png",
                ActionRegister.GetAction("shapes.symmetry.vertical"),
                _userSettingsPu);

        /// <summary>
        /// Like MenuTextAndShapes, this menu sets only its Id and getter method groups for
        /// screentip and supertip. No items are added to it here.
        /// </summary>
        private RibbonMenu MenuSymmetry => new RibbonMenu
        {
            Id = "menuSymmetry",
            GetScreentip = PptRibbonConstantsScreentip.menuSymmetry,
            GetSupertip = PptRibbonConstantsSupertip.menuSymmetry
        };

        #endregion
    }
}
