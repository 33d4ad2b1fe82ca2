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
        /// The action is looked up in ActionRegister by its string key each time the button is
        /// built. The key must match a registered action name character for character.
        /// </summary>
        private RibbonButton BtnVerticalSymmetry => new RibbonClassicButton(undoStatus: false,
            id: "btnVerticalSymmetry",
            getLabel: PptRibbonConstantsLabels.BtnVerticalSymmetry,
            getScreentip: PptRibbonConstantsScreentip.BtnVerticalSymmetry,
            getSupertip: PptRibbonConstantsSupertip.BtnVerticalSymmetry,
            getImage: "vertical_symmetry_40x42.png",
            action: ActionRegister.GetAction("shapes.symmetry.vertical"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnHorizontalSymmetry => new RibbonClassicButton(undoStatus: false,
            id: "btnHorizontalSymmetry",
            getLabel: PptRibbonConstantsLabels.BtnHorizontalSymmetry,
            getScreentip: PptRibbonConstantsScreentip.BtnHorizontalSymmetry,
            getSupertip: PptRibbonConstantsSupertip.BtnHorizontalSymmetry,
            getImage: "horizontal_symmetry_42x40.png",
            action: ActionRegister.GetAction("shapes.symmetry.horizontal"),
            userSettingsPu: _userSettingsPu);

        /// <summary>
        /// Every property here is expression-bodied (=&gt;), so each read builds a new control. Two
        /// reads give two separate objects, and nothing set on one carries over to the other.
        /// </summary>
        protected RibbonSplitButton SplitButtonSwapPositions => new RibbonSplitButton()
        {
            Id = "splitButtonSwapPositions",
            Keytip = "SW"
        };

        /// <summary>
        /// This is the face of the swap split button. It runs the same "shapes.swap.top_left"
        /// action as BtnSwapPositionsTopLeftAnchor, so a click on the face does the same thing as
        /// the first menu entry. If one action key changes, change the other to match.
        /// </summary>
        protected RibbonButton BtnDefaultSwapPositions => new RibbonSplitDefaultButton(undoStatus: false,
            id: "btnDefaultSwapPositions",
            getLabel: PptRibbonConstantsLabels.BtnDefaultSwapPositions,
            getScreentip: PptRibbonConstantsScreentip.BtnDefaultSwapPositions,
            getSupertip: PptRibbonConstantsSupertip.BtnDefaultSwapPositions,
            getImage: "swap_top_left_anchor_41x40.png",
            action: ActionRegister.GetAction("shapes.swap.top_left"),
            userSettingsPu: _userSettingsPu);

        /// <summary>
        /// This menu holds the drop-down entries of the swap split button. The default button above
        /// is the face of that split button.
        /// </summary>
        protected Menu MenuSwapPositions => new Menu()
            {
                Id = "menuSwapPositions",
                GetScreentip = PptRibbonConstantsScreentip.menuSwapPositions,
                GetSupertip = PptRibbonConstantsSupertip.menuSwapPositions
            };

        private MenuSeparator MenuSeparatorSwapPositions => new MenuSeparator()
        { Id = "menuSeparatorSwapPositions", Title = Translations.SWAP_POSITIONS };

        private RibbonButton BtnSwapPositionsTopLeftAnchor => new RibbonClassicButton(undoStatus: false,
            id: "btnSwapPositionsTopLeftAnchor",
            getLabel: PptRibbonConstantsLabels.BtnSwapPositionsTopLeftAnchor,
            getScreentip: PptRibbonConstantsScreentip.BtnSwapPositionsTopLeftAnchor,
            getSupertip: PptRibbonConstantsSupertip.BtnSwapPositionsTopLeftAnchor,
            getImage: "swap_top_left_anchor_41x40.png",
            action: ActionRegister.GetAction("shapes.swap.top_left"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnSwapPositionsTopRightAnchor => new RibbonClassicButton(undoStatus: false,
            id: "btnSwapPositionsTopRightAnchor",
            getLabel: PptRibbonConstantsLabels.BtnSwapPositionsTopRightAnchor,
            getScreentip: PptRibbonConstantsScreentip.BtnSwapPositionsTopRightAnchor,
            getSupertip: PptRibbonConstantsSupertip.BtnSwapPositionsTopRightAnchor,
            getImage: "swap_top_right_anchor_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.top_right"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnSwapPositionsTopCenterAnchor => new RibbonClassicButton(undoStatus: false,
            id: "btnSwapPositionsTopCenterAnchor",
            getLabel: PptRibbonConstantsLabels.BtnSwapPositionsTopCenterAnchor,
            getScreentip: PptRibbonConstantsScreentip.BtnSwapPositionsTopCenterAnchor,
            getSupertip: PptRibbonConstantsSupertip.BtnSwapPositionsTopCenterAnchor,
            getImage: "swap_top_center_anchor_40x41.png",
            action: ActionRegister.GetAction("shapes.swap.top_center"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnSwapPositionsMiddleCenterAnchor => new RibbonClassicButton(undoStatus: false,
            id: "btnSwapPositionsMiddleCenterAnchor",
            getLabel: PptRibbonConstantsLabels.BtnSwapPositionsMiddleCenterAnchor,
            getScreentip: PptRibbonConstantsScreentip.BtnSwapPositionsMiddleCenterAnchor,
            getSupertip: PptRibbonConstantsSupertip.BtnSwapPositionsMiddleCenterAnchor,
            getImage: "swap_middle_center_anchor_41x40.png",
            action: ActionRegister.GetAction("shapes.swap.middle_center"),
            userSettingsPu: _userSettingsPu);

        /// <summary>
        /// This button and BtnSwapTextOnly share the BtnSwapText supertip but run different
        /// actions: "shapes.swap.text" here and "shapes.swap.text_only" there. Only the label and
        /// screentip tell them apart.
        /// </summary>
        private RibbonButton BtnSwapFormattedText => new RibbonClassicButton(undoStatus: false,
            id: "btnSwapFormattedText",
            getLabel: PptRibbonConstantsLabels.BtnSwapFormattedText,
            getScreentip: PptRibbonConstantsScreentip.BtnSwapFormattedText,
            getSupertip: PptRibbonConstantsSupertip.BtnSwapText,
            getImage: "swap_text_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.text"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnSwapTextOnly => new RibbonClassicButton(undoStatus: false,
            id: "btnSwapTextOnly",
            getLabel: PptRibbonConstantsLabels.BtnSwapTextOnly,
            getScreentip: PptRibbonConstantsScreentip.BtnSwapTextOnly,
            getSupertip: PptRibbonConstantsSupertip.BtnSwapText,
            getImage: "swap_text_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.text_only"),
            userSettingsPu: _userSettingsPu);

        /// <summary>
        /// The id string is "menuSeparatorSwapAnimations", plural, even though the property name is
        /// singular. The id string is the one that counts, so use it when looking up this control.
        /// </summary>
        private MenuSeparator MenuSeparatorSwapAnimation => new MenuSeparator()
        { Id = "menuSeparatorSwapAnimations", Title = Translations.ANIMATIONS };

        private RibbonButton BtnSwapAnimations => new RibbonClassicButton(undoStatus: false,
            id: "btnSwapAnimations",
            getLabel: PptRibbonConstantsLabels.BtnSwapAnimations,
            getScreentip: PptRibbonConstantsScreentip.BtnSwapAnimations,
            getSupertip: PptRibbonConstantsSupertip.BtnSwapAnimations,
            getImage: "swap_animations_40x40.png",
            action: ActionRegister.GetAction("shapes.swap.animation"),
            userSettingsPu: _userSettingsPu);

        private RibbonSplitButton SplitButtonStack => new RibbonSplitButton()
        {
            Id = "splitButtonStack",
            Keytip = "SK"
        };

        /// <summary>
        /// This is the face of the stack split button. It uses the same "shapes.stack.left" action
        /// and image as BtnStackLeft, so both entries must stay in step.
        /// </summary>
        private RibbonButton BtnDefaultStack => new RibbonSplitDefaultButton(undoStatus: false,
            id: "btnDefaultStack",
            getLabel: PptRibbonConstantsLabels.BtnDefaultStack,
            getScreentip: PptRibbonConstantsScreentip.BtnDefaultStack,
            getSupertip: PptRibbonConstantsSupertip.BtnDefaultStack,
            getImage: "stack_left_41x41.png",
            action: ActionRegister.GetAction("shapes.stack.left"),
            userSettingsPu: _userSettingsPu);

        private Menu MenuStack => new Menu()
        {
            Id = "menuStack",
            GetScreentip = PptRibbonConstantsScreentip.menuStack,
            GetSupertip = PptRibbonConstantsSupertip.menuStack,
        };


        private RibbonButton BtnStackLeft => new RibbonClassicButton(undoStatus: false,
            id: "btnStackLeft",
            getLabel: PptRibbonConstantsLabels.BtnStackLeft,
            getScreentip: PptRibbonConstantsScreentip.BtnStackLeft,
            getSupertip: PptRibbonConstantsSupertip.BtnStackLeft,
            getImage: "stack_left_41x41.png",
            action: ActionRegister.GetAction("shapes.stack.left"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnStackRight => new RibbonClassicButton(undoStatus: false,
            id: "btnStackRight",
            getLabel: PptRibbonConstantsLabels.BtnStackRight,
            getScreentip: PptRibbonConstantsScreentip.BtnStackRight,
            getSupertip: PptRibbonConstantsSupertip.BtnStackRight,
            getImage: "stack_right_40x41.png",
            action: ActionRegister.GetAction("shapes.stack.right"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnStackTop => new RibbonClassicButton(undoStatus: false,
            id: "btnStackTop",
            getLabel: PptRibbonConstantsLabels.BtnStackTop,
            getScreentip: PptRibbonConstantsScreentip.BtnStackTop,
            getSupertip: PptRibbonConstantsSupertip.BtnStackTop,
            getImage: "stack_top_40x41.png",
            action: ActionRegister.GetAction("shapes.stack.top"),
            userSettingsPu: _userSettingsPu);

        private RibbonButton BtnStackBottom => new RibbonClassicButton(undoStatus: false,
            id: "btnStackBottom",
            getLabel: PptRibbonConstantsLabels.BtnStackBottom,
            getScreentip: PptRibbonConstantsScreentip.BtnStackBottom,
            getSupertip: PptRibbonConstantsSupertip.BtnStackBottom,
            getImage: "stack_bottom_41x41.png",
            action: ActionRegister.GetAction("shapes.stack.bottom"),
            userSettingsPu: _userSettingsPu);

        /// <summary>
        /// The group image is the same file as the one used by ObjectBringToFront, so swapping
        /// either image file changes both places.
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
        /// With IsIdMso set to true, the id names a built-in Office control. The id must match the
        /// Office control name exactly, including case, or the host will not find the command.
        /// Label, Screentip and Supertip are computed once when the property is read. The controls
        /// that use GetLabel or GetScreentip hold a delegate instead, so those texts are evaluated
        /// again when needed.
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
        /// The keytip has three characters, while most keytips in this class have two. Keytips that
        /// can be reached from the same place must not clash.
        /// </summary>
        private RibbonButton BtnStraightenLine => new RibbonClassicButton(undoStatus: false,
            id: "btnStraightenLine",
            getLabel: PptRibbonConstantsLabels.BtnStraightenLine,
            getScreentip: PptRibbonConstantsScreentip.BtnStraightenLine,
            getSupertip: PptRibbonConstantsSupertip.BtnStraightenLine,
            keytip: "STL",
            getImage: "trace_remove_all_arrows_97x96.png",
            action: ActionRegister.GetAction("shapes.line.straighten"),
            userSettingsPu: _userSettingsPu);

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

        private RibbonButton BtnOrganize => new RibbonClassicButton(undoStatus: false,
            id: "btnOrganize",
            getLabel: PptRibbonConstantsLabels.BtnOrganize,
            getScreentip: PptRibbonConstantsScreentip.BtnOrganize,
            getSupertip: PptRibbonConstantsSupertip.BtnOrganize,
            keytip: "OG",
            getImage: "organize_thumbnails_40x40.png",
            action:ActionRegister.GetAction("organize.open"),
            userSettingsPu: _userSettingsPu);

        /// <summary>
        /// The id uses the casing "SepPPT4", which differs from the property name SepPpt4. Refer to
        /// this separator by its id string exactly as written.
        /// </summary>
        private ControlBase SepPpt4 => new RibbonSeparator()
        {
            Id = "SepPPT4"
        };

        private RibbonSplitButton SplitButtonRotate => new RibbonSplitButton()
        {
            Id = "splitButtonRotate",
            Keytip = "RR"
        };

        /// <summary>
        /// This is the face of the rotate split button. Its label is read once from
        /// PptRibbonConstantsLabels when the property is accessed, because Label is assigned a
        /// value here and not a callback.
        /// </summary>
        private RibbonButton ObjectRotateRight90 => new RibbonSplitDefaultButton()
        {
            Id = "ObjectRotateRight90",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ObjectRotateRight90()
        };

        private Menu MenuRotate => new Menu()
        {
            Id = "menuRotate",
        };

        /// <summary>
        /// This is the same built-in Office command as ObjectRotateRight90 above, shown a second
        /// time inside the rotate menu. Control ids must be unique within one ribbon definition, so
        /// this copy adds the suffix to its id. Keep the suffix exactly as written.
        /// </summary>
        private RibbonSplitDefaultButton BtnObjectRotateRight90 => new RibbonSplitDefaultButton()
        {
            Id = "ObjectRotateRight90_ZALTAVAN_DUPLICATE_ID_SUFFIX",//suffix
            IsIdMso = true,
        };

        /// <summary>
        /// Unlike ObjectRotateRight90, these built-in controls receive their label, screentip and
        /// supertip as delegates, so the texts are fetched when needed rather than when the
        /// property is read.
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
        /// This separator has no Title, so unlike the titled separators in the swap menu it draws
        /// only a line before the rotation options dialog.
        /// </summary>
        private MenuSeparator MenuSeparatorRotationOptions => new MenuSeparator()
        { Id = "menuSeparatorRotationOptions" };

        /// <summary>
        /// Only the id is set, so this built-in control keeps the label and image that Office
        /// provides for it.
        /// </summary>
        private RibbonButton ObjectRotationOptionsDialog => new RibbonClassicButton()
        {
            Id = "ObjectRotationOptionsDialog",
            IsIdMso = true,
        };

        /// <summary>
        /// Only the id and the keytip "ME" are set here. The button and menu that fill this split
        /// button are not defined in this class.
        /// </summary>
        private RibbonSplitButton SplitButtonMerging => new RibbonSplitButton()
        {
            Id = "splitButtonMerging",
            Keytip = "ME"
        };

    }
}
