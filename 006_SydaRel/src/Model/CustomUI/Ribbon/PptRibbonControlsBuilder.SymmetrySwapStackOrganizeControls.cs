/*
 * Defines, as properties of the PowerPoint ribbon builder, the controls for symmetry, swapping,
 * stacking, arranging, rotating and merging shapes. Each property is expression-bodied, so every
 * read builds a new control and calls ActionRegister.GetAction again; no instance is cached or
 * shared between reads. Custom buttons get their id, label, screentip, supertip, image and action
 * key through the RibbonClassicButton or RibbonSplitDefaultButton constructor, plus the class's
 * _userSettingsPu. Buttons flagged IsIdMso carry no action and fill their properties through
 * object initializers instead. Split buttons, their default buttons and their menus are separate
 * properties here and are not nested into one another.
 */
using SydaRel.Model.CustomUI.Ribbon.Properties;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.UserSettings;
using Menu = ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls.RibbonMenu;
using PuTranslations.Properties;
using PuCommon.Model.Enums;
using PuCommon.Model.Actions;

// ReSharper disable InconsistentNaming
namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
        /// <summary>
        /// The label, screentip and supertip arguments are passed as method groups, not called, so
        /// the text is resolved by the receiving control rather than when this property is read.
        /// </summary>
        private RibbonButton BtnVerticalSymmetry => new RibbonClassicButton(
            id: "btnVerticalSymmetry",
            localizedLabel: PptRibbonConstantsLabels.BtnVerticalSymmetry,
            shortDescription: PptRibbonConstantsScreentip.BtnVerticalSymmetry,
            longDescription: PptRibbonConstantsSupertip.BtnVerticalSymmetry,
            imageName: "vertical_symmetry_40x42.png",
            action: ActionRegister.GetAction("shapes.symmetry.vertical"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Its action key differs from BtnVerticalSymmetry's only in the last segment, "horizontal"
        /// instead of "vertical"; the image name also encodes a 42x40 size where the vertical one
        /// uses 40x42.
        /// </summary>
        private RibbonButton BtnHorizontalSymmetry => new RibbonClassicButton(
            id: "btnHorizontalSymmetry",
            localizedLabel: PptRibbonConstantsLabels.BtnHorizontalSymmetry,
            shortDescription: PptRibbonConstantsScreentip.BtnHorizontalSymmetry,
            longDescription: PptRibbonConstantsSupertip.BtnHorizontalSymmetry,
            imageName: "horizontal_symmetry_42x40.png",
            action: ActionRegister.GetAction("shapes.symmetry.horizontal"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Holds only an id and the keytip "SW"; the default button and menu for swapping are the
        /// next two properties. Being protected, it can be read by derived builders as well as this
        /// class.
        /// </summary>
        protected RibbonSplitButton SplitButtonSwapPositions => new RibbonSplitButton()
        {
            Id = "splitButtonSwapPositions",
            Keytip = "SW"
        };

        /// <summary>
        /// Uses the same action key "shapes.swap.top_left" and the same image as
        /// BtnSwapPositionsTopLeftAnchor, so clicking the split button's face runs the same action
        /// as the top-left menu entry.
        /// </summary>
        protected RibbonButton BtnDefaultSwapPositions => new RibbonSplitDefaultButton(
            id: "btnDefaultSwapPositions",
            localizedLabel: PptRibbonConstantsLabels.BtnDefaultSwapPositions,
            shortDescription: PptRibbonConstantsScreentip.BtnDefaultSwapPositions,
            longDescription: PptRibbonConstantsSupertip.BtnDefaultSwapPositions,
            imageName: "swap_top_left_anchor_41x40.png",
            action: ActionRegister.GetAction("shapes.swap.top_left"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Takes its screentip and supertip as method groups through GetScreentip and GetSupertip;
        /// it sets no label or image.
        /// </summary>
        protected Menu MenuSwapPositions => new Menu()
            {
                Id = "menuSwapPositions",
                GetScreentip = PptRibbonConstantsScreentip.menuSwapPositions,
                GetSupertip = PptRibbonConstantsSupertip.menuSwapPositions
            };

        /// <summary>
        /// Title is read from Translations.SWAP_POSITIONS at the moment the property is read,
        /// unlike the buttons, which receive their text as uncalled methods.
        /// </summary>
        private MenuSeparator MenuSeparatorSwapPositions => new MenuSeparator()
        { Id = "menuSeparatorSwapPositions", Title = Translations.SWAP_POSITIONS };

        /// <summary>
        /// The four anchor buttons differ only in id, text keys, image and the last segment of the
        /// "shapes.swap." action key: top_left, top_right, top_center, middle_center.
        /// </summary>
        private RibbonButton BtnSwapPositionsTopLeftAnchor => new RibbonClassicButton(
            id: "btnSwapPositionsTopLeftAnchor",
            localizedLabel: PptRibbonConstantsLabels.BtnSwapPositionsTopLeftAnchor,
            shortDescription: PptRibbonConstantsScreentip.BtnSwapPositionsTopLeftAnchor,
            longDescription: PptRibbonConstantsSupertip.BtnSwapPositionsTopLeftAnchor,
            imageName: "swap_top_left_anchor_41x40.png",
            action: ActionRegister.GetAction("shapes.swap.top_left"),
            userSettings: _userSettingsPu);

        private RibbonButton BtnSwapPositionsTopRightAnchor => new RibbonClassicButton(
            id: "btnSwapPositionsTopRightAnchor",
            localizedLabel: PptRibbonConstantsLabels.BtnSwapPositionsTopRightAnchor,
            shortDescription: PptRibbonConstantsScreentip.BtnSwapPositionsTopRightAnchor,
            longDescription: PptRibbonConstantsSupertip.BtnSwapPositionsTopRightAnchor,
            imageName: "swap_top_right_anchor_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.top_right"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Its image name encodes 40x41, while the top-left and middle-center images encode 41x40.
        /// </summary>
        private RibbonButton BtnSwapPositionsTopCenterAnchor => new RibbonClassicButton(
            id: "btnSwapPositionsTopCenterAnchor",
            localizedLabel: PptRibbonConstantsLabels.BtnSwapPositionsTopCenterAnchor,
            shortDescription: PptRibbonConstantsScreentip.BtnSwapPositionsTopCenterAnchor,
            longDescription: PptRibbonConstantsSupertip.BtnSwapPositionsTopCenterAnchor,
            imageName: "swap_top_center_anchor_40x41.png",
            action: ActionRegister.GetAction("shapes.swap.top_center"),
            userSettings: _userSettingsPu);

        private RibbonButton BtnSwapPositionsMiddleCenterAnchor => new RibbonClassicButton(
            id: "btnSwapPositionsMiddleCenterAnchor",
            localizedLabel: PptRibbonConstantsLabels.BtnSwapPositionsMiddleCenterAnchor,
            shortDescription: PptRibbonConstantsScreentip.BtnSwapPositionsMiddleCenterAnchor,
            longDescription: PptRibbonConstantsSupertip.BtnSwapPositionsMiddleCenterAnchor,
            imageName: "swap_middle_center_anchor_41x40.png",
            action: ActionRegister.GetAction("shapes.swap.middle_center"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Both text-swap buttons share the supertip PptRibbonConstantsSupertip.BtnSwapText and the
        /// image "swap_text_40x40.png"; only the label, the screentip and the action key
        /// ("shapes.swap.text" here, "shapes.swap.text_only" below) set them apart.
        /// </summary>
        private RibbonButton BtnSwapFormattedText => new RibbonClassicButton(
            id: "btnSwapFormattedText",
            localizedLabel: PptRibbonConstantsLabels.BtnSwapFormattedText,
            shortDescription: PptRibbonConstantsScreentip.BtnSwapFormattedText,
            longDescription: PptRibbonConstantsSupertip.BtnSwapText,
            imageName: "swap_text_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.text"),
            userSettings: _userSettingsPu);

        private RibbonButton BtnSwapTextOnly => new RibbonClassicButton(
            id: "btnSwapTextOnly",
            localizedLabel: PptRibbonConstantsLabels.BtnSwapTextOnly,
            shortDescription: PptRibbonConstantsScreentip.BtnSwapTextOnly,
            longDescription: PptRibbonConstantsSupertip.BtnSwapText,
            imageName: "swap_text_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.text_only"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// The property name ends in "Animation" but the id ends in "Animations"; the id string is
        /// what the control carries.
        /// </summary>
        private MenuSeparator MenuSeparatorSwapAnimation => new MenuSeparator()
        { Id = "menuSeparatorSwapAnimations", Title = Translations.ANIMATIONS };

        /// <summary>
        /// Its action key "shapes.swap.animation" is the only swap key here that is not a position
        /// or text variant.
        /// </summary>
        private RibbonButton BtnSwapAnimations => new RibbonClassicButton(
            id: "btnSwapAnimations",
            localizedLabel: PptRibbonConstantsLabels.BtnSwapAnimations,
            shortDescription: PptRibbonConstantsScreentip.BtnSwapAnimations,
            longDescription: PptRibbonConstantsSupertip.BtnSwapAnimations,
            imageName: "swap_animations_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.animation"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Split button for stacking with keytip "SK"; like the swap split button it sets only an
        /// id and a keytip, and it is private.
        /// </summary>
        private RibbonSplitButton SplitButtonStack => new RibbonSplitButton()
        {
            Id = "splitButtonStack",
            Keytip = "SK"
        };

        /// <summary>
        /// Reuses "shapes.stack.left" and "stack_left_41x41.png", the same action and image as
        /// BtnStackLeft, so the split button's face runs the left stack.
        /// </summary>
        private RibbonButton BtnDefaultStack => new RibbonSplitDefaultButton(
            id: "btnDefaultStack",
            localizedLabel: PptRibbonConstantsLabels.BtnDefaultStack,
            shortDescription: PptRibbonConstantsScreentip.BtnDefaultStack,
            longDescription: PptRibbonConstantsSupertip.BtnDefaultStack,
            imageName: "stack_left_41x41.png",
            action: ActionRegister.GetAction("shapes.stack.left"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Same shape as MenuSwapPositions, with text taken from the menuStack members, but private
        /// rather than protected.
        /// </summary>
        private Menu MenuStack => new Menu()
        {
            Id = "menuStack",
            GetScreentip = PptRibbonConstantsScreentip.menuStack,
            GetSupertip = PptRibbonConstantsSupertip.menuStack,
        };


        /// <summary>
        /// The four stack buttons map to the action keys "shapes.stack.left", "shapes.stack.right",
        /// "shapes.stack.top" and "shapes.stack.bottom", each with its own image and text keys.
        /// </summary>
        private RibbonButton BtnStackLeft => new RibbonClassicButton(
            id: "btnStackLeft",
            localizedLabel: PptRibbonConstantsLabels.BtnStackLeft,
            shortDescription: PptRibbonConstantsScreentip.BtnStackLeft,
            longDescription: PptRibbonConstantsSupertip.BtnStackLeft,
            imageName: "stack_left_41x41.png",
            action: ActionRegister.GetAction("shapes.stack.left"),
            userSettings: _userSettingsPu);

        private RibbonButton BtnStackRight => new RibbonClassicButton(
            id: "btnStackRight",
            localizedLabel: PptRibbonConstantsLabels.BtnStackRight,
            shortDescription: PptRibbonConstantsScreentip.BtnStackRight,
            longDescription: PptRibbonConstantsSupertip.BtnStackRight,
            imageName: "stack_right_40x41.png",
            action: ActionRegister.GetAction("shapes.stack.right"),
            userSettings: _userSettingsPu);

        private RibbonButton BtnStackTop => new RibbonClassicButton(
            id: "btnStackTop",
            localizedLabel: PptRibbonConstantsLabels.BtnStackTop,
            shortDescription: PptRibbonConstantsScreentip.BtnStackTop,
            longDescription: PptRibbonConstantsSupertip.BtnStackTop,
            imageName: "stack_top_40x41.png",
            action: ActionRegister.GetAction("shapes.stack.top"),
            userSettings: _userSettingsPu);

        private RibbonButton BtnStackBottom => new RibbonClassicButton(
            id: "btnStackBottom",
            localizedLabel: PptRibbonConstantsLabels.BtnStackBottom,
            shortDescription: PptRibbonConstantsScreentip.BtnStackBottom,
            longDescription: PptRibbonConstantsSupertip.BtnStackBottom,
            imageName: "stack_bottom_41x41.png",
            action: ActionRegister.GetAction("shapes.stack.bottom"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// The group's image is given as a lambda returning a fixed file name, and it is the same
        /// file that ObjectBringToFront uses.
        /// </summary>
        private RibbonGroup GroupOrganize => new RibbonGroup
        {
            Id = "groupOrganize",
            GetLabel = PptRibbonConstantsLabels.groupOrganize,
            GetScreentip = PptRibbonConstantsScreentip.groupOrganize,
            GetSupertip = PptRibbonConstantsSupertip.groupOrganize,
            GetImage = () => "object_bring_to_front_32x32.png"
        };

        /// <summary>
        /// IsIdMso marks "ObjectsGroup" as a built-in Office control id. Label, Screentip and
        /// Supertip are filled by calling the text methods right away, so the strings are fixed
        /// when the property is read, and the keytip is "GG".
        /// </summary>
        private RibbonButton ObjectsGroup => new RibbonClassicButton()
        {
            Id = "ObjectsGroup",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsGroup(),
            Screentip = PptRibbonConstantsScreentip.ObjectsGroup(),
            Supertip = PptRibbonConstantsSupertip.ObjectsGroup(),
            GetImage = () => "objects_group_32x32.png",
            Keytip = "GG"
        };

        /// <summary>
        /// Built-in bring-to-front control with keytip "BF", filled the same way as ObjectsGroup.
        /// </summary>
        private RibbonButton ObjectBringToFront => new RibbonClassicButton()
        {
            Id = "ObjectBringToFront",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectBringToFront(),
            Screentip = PptRibbonConstantsScreentip.ObjectBringToFront(),
            Supertip = PptRibbonConstantsSupertip.ObjectBringToFront(),
            GetImage = () => "object_bring_to_front_32x32.png",
            Keytip = "BF"
        };

        /// <summary>
        /// A custom button that passes a keyTip ("STL") through the constructor; its image name
        /// refers to arrows, not to lines.
        /// </summary>
        private RibbonButton BtnStraightenLine => new RibbonClassicButton(
            id: "btnStraightenLine",
            localizedLabel: PptRibbonConstantsLabels.BtnStraightenLine,
            shortDescription: PptRibbonConstantsScreentip.BtnStraightenLine,
            longDescription: PptRibbonConstantsSupertip.BtnStraightenLine,
            keyTip: "STL",
            imageName: "trace_remove_all_arrows_97x96.png",
            action: ActionRegister.GetAction("shapes.line.straighten"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// The property is spelled ObjectsUnGroup but its Id is "ObjectsUngroup"; the Id string is
        /// what the ribbon receives, and its keytip is "GU".
        /// </summary>
        private RibbonButton ObjectsUnGroup => new RibbonClassicButton()
        {
            Id = "ObjectsUngroup",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectsUnGroup(),
            Screentip = PptRibbonConstantsScreentip.ObjectsUnGroup(),
            Supertip = PptRibbonConstantsSupertip.ObjectsUnGroup(),
            GetImage = () => "objects_un_group_32x32.png",
            Keytip = "GU"
        };

        /// <summary>
        /// Built-in send-to-back control with keytip "SB", the counterpart of ObjectBringToFront.
        /// </summary>
        private RibbonButton ObjectSendToBack => new RibbonClassicButton()
        {
            Id = "ObjectSendToBack",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectSendToBack(),
            Screentip = PptRibbonConstantsScreentip.ObjectSendToBack(),
            Supertip = PptRibbonConstantsSupertip.ObjectSendToBack(),
            GetImage = () => "object_send_to_back_32x32.png",
            Keytip = "SB"
        };

        /// <summary>
        /// The action key "organize.open" sits outside the "shapes." keys used by the other custom
        /// buttons in this file; the keytip is "OG".
        /// </summary>
        private RibbonButton BtnOrganize => new RibbonClassicButton(
            id: "btnOrganize",
            localizedLabel: PptRibbonConstantsLabels.BtnOrganize,
            shortDescription: PptRibbonConstantsScreentip.BtnOrganize,
            longDescription: PptRibbonConstantsSupertip.BtnOrganize,
            keyTip: "OG",
            imageName: "organize_thumbnails_40x40.png",
            action:ActionRegister.GetAction("organize.open"),
            userSettings: _userSettingsPu);

        /// <summary>
        /// Typed as ControlBase, not a ribbon-specific type, and carries only the id "SepPPT4".
        /// </summary>
        private ControlBase SepPpt4 => new RibbonSeparator()
        {
            Id = "SepPPT4"
        };

        /// <summary>
        /// Split button for rotation with keytip "RR"; its face and menu are ObjectRotateRight90 or
        /// BtnObjectRotateRight90 and MenuRotate.
        /// </summary>
        private RibbonSplitButton SplitButtonRotate => new RibbonSplitButton()
        {
            Id = "splitButtonRotate",
            Keytip = "RR"
        };

        /// <summary>
        /// A built-in rotate-right split default button that sets a label, called right away, but
        /// no screentip or supertip.
        /// </summary>
        private RibbonButton ObjectRotateRight90 => new RibbonSplitDefaultButton()
        {
            Id = "ObjectRotateRight90",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectRotateRight90()
        };

        /// <summary>
        /// Menu with only an id; unlike the swap and stack menus it sets no screentip or supertip.
        /// </summary>
        private Menu MenuRotate => new Menu()
        {
            Id = "menuRotate",
        };

        /// <summary>
        /// Refers to the same built-in ObjectRotateRight90 as the property above, but appends a
        /// suffix so its Id string is not equal to that one; it sets no label.
        /// </summary>
        private RibbonSplitDefaultButton BtnObjectRotateRight90 => new RibbonSplitDefaultButton()
        {
            Id = "ObjectRotateRight90_ZALTAVAN_DUPLICATE_ID_SUFFIX",//suffix
            IsIdMso = true,
        };

        /// <summary>
        /// Rotate-left and the two flip buttons pass their text as GetLabel, GetScreentip and
        /// GetSupertip method groups rather than as strings computed right away, as the grouping
        /// buttons do.
        /// </summary>
        private RibbonButton ObjectRotateLeft90 => new RibbonClassicButton()
        {
            Id = "ObjectRotateLeft90",
            IsIdMso = true,
            GetLabel = PptRibbonConstantsLabels.ObjectRotateLeft90,
            GetScreentip = PptRibbonConstantsScreentip.ObjectRotateLeft90,
            GetSupertip = PptRibbonConstantsSupertip.ObjectRotateLeft90,
        };

        private RibbonButton ObjectFlipHorizontal => new RibbonClassicButton()
        {
            Id = "ObjectFlipHorizontal",
            IsIdMso = true,
            GetLabel = PptRibbonConstantsLabels.ObjectFlipHorizontal,
            GetScreentip = PptRibbonConstantsScreentip.ObjectFlipHorizontal,
            GetSupertip = PptRibbonConstantsSupertip.ObjectFlipHorizontal,
        };

        private RibbonButton ObjectFlipVertical => new RibbonClassicButton()
        {
            Id = "ObjectFlipVertical",
            IsIdMso = true,
            GetLabel = PptRibbonConstantsLabels.ObjectFlipVertical,
            GetScreentip = PptRibbonConstantsScreentip.ObjectFlipVertical,
            GetSupertip = PptRibbonConstantsSupertip.ObjectFlipVertical,
        };

        /// <summary>
        /// Has an id but no Title, unlike the two swap menu separators.
        /// </summary>
        private MenuSeparator MenuSeparatorRotationOptions => new MenuSeparator()
        { Id = "menuSeparatorRotationOptions" };

        /// <summary>
        /// Built-in control set by id alone, with no label, tips, image or keytip of its own.
        /// </summary>
        private RibbonButton ObjectRotationOptionsDialog => new RibbonClassicButton()
        {
            Id = "ObjectRotationOptionsDialog",
            IsIdMso = true,
        };

        /// <summary>
        /// Split button for merging with keytip "ME"; no default button or menu for it is defined
        /// among these properties.
        /// </summary>
        private RibbonSplitButton SplitButtonMerging => new RibbonSplitButton()
        {
            Id = "splitButtonMerging",
            Keytip = "ME"
        };

    }
}
