/*
 * Builds the PowerPoint ribbon controls for arranging shapes: alignment and distribution buttons,
 * buttons that step horizontal and vertical spacing, and split buttons with menus for symmetry,
 * swapping and stacking, plus their separators and the group they share. Each expression-bodied
 * property or getter builds a new control on every read and passes it through the inherited
 * InitializeProperties before returning it. Buttons with behaviour look up an action from
 * ActionProvider by a dotted key each time they are read. None of these properties reads another,
 * so nesting and order are set wherever they are consumed.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using PuCommon.Model.Actions;
using PuTranslations.Properties;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        /// <summary>
        /// Built with an object initializer and flagged IsIdMso, unlike the action-backed buttons
        /// below, and it gets no action from ActionProvider. Its label, screentip and supertip
        /// methods are called here, so the strings are fixed at construction rather than fetched
        /// later.
        /// </summary>
        private RibbonButton ObjectsAlignCenterHorizontalSmart => InitializeProperties<RibbonClassicButton>(new RibbonClassicButton
        {
            Id = "ObjectsAlignCenterHorizontalSmart",
            IsIdMso = true,
            Label = RibbonConstantsLabelsPpt.ObjectsAlignCenterHorizontalSmart(),
            Screentip = RibbonConstantsScreentipPpt.ObjectsAlignCenterHorizontalSmart(),
            Supertip = RibbonConstantsSupertipPpt.ObjectsAlignCenterHorizontalSmart(),
            GetImage = () => "objects_align_center_horizontal_32x32.png",
            Keytip = "AAC"
        });

        /// <summary>
        /// The Id uses upper-case "PPT" while the property name does not, so anything that looks
        /// the separator up by Id must use "SepPPT2".
        /// </summary>
        private ControlBase SepPpt2 => InitializeProperties(new RibbonSeparator { Id = "SepPPT2" });

        /// <summary>
        /// Follows the same IsIdMso pattern as ObjectsAlignCenterHorizontalSmart. Its keytip "DH"
        /// pairs with "DV" on AlignDistributeVertically.
        /// </summary>
        private RibbonButton AlignDistributeHorizontally => InitializeProperties<RibbonClassicButton>(new RibbonClassicButton
        {
            Id = "AlignDistributeHorizontally",
            IsIdMso = true,
            Label = RibbonConstantsLabelsPpt.AlignDistributeHorizontally(),
            Screentip = RibbonConstantsScreentipPpt.AlignDistributeHorizontally(),
            Supertip = RibbonConstantsSupertipPpt.AlignDistributeHorizontally(),
            GetImage = () => "align_distribute_horizontally_32x32.png",
            Keytip = "DH"
        });

        /// <summary>
        /// Action-backed button built through the positional constructor rather than an
        /// initializer.
        /// </summary>
        private RibbonButton BtnIncreaseHorizontalSpacing
        {
            get
            {
                // The lookup runs on every read of the property, so each returned button holds
                // whatever ActionProvider gives for this key at that moment.
                var moveUpAction = ActionProvider.GetAction("shapes.spacing.horizontal.increase");
                // Arguments run as id, label, screentip, supertip, keytip, image and action. The
                // text sources are passed as method groups, not calls, so the control gets
                // delegates and reads the strings only when it invokes them.
                return InitializeProperties(new RibbonClassicButton("btnIncreaseHorizontalSpacing", RibbonConstantsLabelsPpt.BtnIncreaseHorizontalSpacing, RibbonConstantsScreentipPpt.BtnIncreaseHorizontalSpacing, RibbonConstantsSupertipPpt.BtnIncreaseHorizontalSpacing, "ISH", "horizontal_spacing_increase_32x32.png", moveUpAction));
            }
        }

        private RibbonButton BtnDecreaseHorizontalSpacing
        {
            get
            {
                // The decrease key mirrors the increase key; only the last segment differs, and
                // the keytip switches from "ISH" to "DSH".
                var moveUpAction = ActionProvider.GetAction("shapes.spacing.horizontal.decrease");
                return InitializeProperties(new RibbonClassicButton("btnDecreaseHorizontalSpacing", RibbonConstantsLabelsPpt.BtnDecreaseHorizontalSpacing, RibbonConstantsScreentipPpt.BtnDecreaseHorizontalSpacing, RibbonConstantsSupertipPpt.BtnDecreaseHorizontalSpacing, "DSH", "horizontal_spacing_decrease_32x32.png", moveUpAction));
            }
        }

        /// <summary>
        /// Vertical counterpart of AlignDistributeHorizontally, with keytip "DV".
        /// </summary>
        private RibbonButton AlignDistributeVertically => InitializeProperties<RibbonClassicButton>(new RibbonClassicButton
        {
            Id = "AlignDistributeVertically",
            IsIdMso = true,
            Label = RibbonConstantsLabelsPpt.AlignDistributeVertically(),
            Screentip = RibbonConstantsScreentipPpt.AlignDistributeVertically(),
            Supertip = RibbonConstantsSupertipPpt.AlignDistributeVertically(),
            GetImage = () => "align_distribute_vertically_32x32.png",
            Keytip = "DV"
        });

        /// <summary>
        /// Same shape as the horizontal spacing buttons, with ".vertical." in the action key and
        /// keytips ISV and DSV.
        /// </summary>
        private RibbonButton BtnIncreaseVerticalSpacing
        {
            get
            {
                var moveUpAction = ActionProvider.GetAction("shapes.spacing.vertical.increase");
                return InitializeProperties(new RibbonClassicButton("btnIncreaseVerticalSpacing", RibbonConstantsLabelsPpt.BtnIncreaseVerticalSpacing, RibbonConstantsScreentipPpt.BtnIncreaseVerticalSpacing, RibbonConstantsSupertipPpt.BtnIncreaseVerticalSpacing, "ISV", "vertical_spacing_increase_32x32.png", moveUpAction));
            }
        }

        private RibbonButton BtnDecreaseVerticalSpacing
        {
            get
            {
                var moveUpAction = ActionProvider.GetAction("shapes.spacing.vertical.decrease");
                return InitializeProperties(new RibbonClassicButton("btnDecreaseVerticalSpacing", RibbonConstantsLabelsPpt.BtnDecreaseVerticalSpacing, RibbonConstantsScreentipPpt.BtnDecreaseVerticalSpacing, RibbonConstantsSupertipPpt.BtnDecreaseVerticalSpacing, "DSV", "vertical_spacing_decrease_32x32.png", moveUpAction));
            }
        }

        /// <summary>
        /// Second separator.
        /// </summary>
        private ControlBase SepPpt3 => InitializeProperties(new RibbonSeparator { Id = "SepPPT3" });

        /// <summary>
        /// The keytip sits on the split button itself; the default button and menu items below pass
        /// none.
        /// </summary>
        private RibbonSplitButton SplitButtonSymmetry => InitializeProperties(new RibbonSplitButton { Id = "splitButtonSymmetry", Keytip = "SYV" });

        private RibbonButton BtnDefaultSymmetry
        {
            get
            {
                // Uses the same key and image as BtnVerticalSymmetry, so the split button's face
                // acts like the menu's vertical item. Change both together to keep them matched.
                var defaultAction = ActionProvider.GetAction("shapes.symmetry.vertical");
                // RibbonSplitDefaultButton takes no keytip argument, unlike the spacing buttons'
                // constructor.
                return InitializeProperties(new RibbonSplitDefaultButton("btnDefaultSymmetry",
                    RibbonConstantsLabelsPpt.BtnDefaultSymmetry, RibbonConstantsScreentipPpt.BtnDefaultSymmetry, RibbonConstantsSupertipPpt.BtnDefaultSymmetry,
                    "vertical_symmetry_40x42.png", defaultAction));
            }
        }

        /// <summary>
        /// Only screentip and supertip delegates are set, with no label or image. Both are method
        /// groups, so they are read when the control calls them.
        /// </summary>
        private RibbonMenu MenuSymmetry => InitializeProperties(new RibbonMenu
        {
            Id = "menuSymmetry",
            GetScreentip = RibbonConstantsScreentipPpt.menuSymmetry,
            GetSupertip = RibbonConstantsSupertipPpt.menuSymmetry
        });

        private RibbonButton BtnVerticalSymmetry
        {
            get
            {
                // Calls the six-argument overload with no keytip, so menu items rely on the split
                // button's "SYV".
                var verticalSymmetryAction = ActionProvider.GetAction("shapes.symmetry.vertical");
                return InitializeProperties(new RibbonClassicButton("btnVerticalSymmetry", RibbonConstantsLabelsPpt.BtnVerticalSymmetry, RibbonConstantsScreentipPpt.BtnVerticalSymmetry, RibbonConstantsSupertipPpt.BtnVerticalSymmetry, "vertical_symmetry_40x42.png", verticalSymmetryAction));
            }
        }

        private RibbonButton BtnHorizontalSymmetry
        {
            get
            {
                // Horizontal key paired with an image whose size suffix (42x40) is the transpose
                // of the vertical one.
                var horizontalSymmetryAction = ActionProvider.GetAction("shapes.symmetry.horizontal");
                return InitializeProperties(new RibbonClassicButton("btnHorizontalSymmetry", RibbonConstantsLabelsPpt.BtnHorizontalSymmetry, RibbonConstantsScreentipPpt.BtnHorizontalSymmetry, RibbonConstantsSupertipPpt.BtnHorizontalSymmetry, "horizontal_symmetry_42x40.png", horizontalSymmetryAction));
            }
        }

        /// <summary>
        /// Protected, like BtnDefaultSwapPositions and MenuSwapPositions, so subclasses can read
        /// these three; the item buttons stay private.
        /// </summary>
        protected RibbonSplitButton SplitButtonSwapPositions => InitializeProperties(new RibbonSplitButton { Id = "splitButtonSwapPositions", Keytip = "SW" });

        protected RibbonButton BtnDefaultSwapPositions
        {
            get
            {
                // Shares key "shapes.swap.top_left" and its image with
                // BtnSwapPositionsTopLeftAnchor, so the split face performs that item's action.
                var defaultAction = ActionProvider.GetAction("shapes.swap.top_left");
                return InitializeProperties(new RibbonSplitDefaultButton("btnDefaultSwapPositions",
                    RibbonConstantsLabelsPpt.BtnDefaultSwapPositions, RibbonConstantsScreentipPpt.BtnDefaultSwapPositions, RibbonConstantsSupertipPpt.BtnDefaultSwapPositions,
                    "swap_top_left_anchor_41x40.png", defaultAction));
            }
        }

        protected RibbonMenu MenuSwapPositions => InitializeProperties(new RibbonMenu
        {
            Id = "menuSwapPositions",
            GetScreentip = RibbonConstantsScreentipPpt.menuSwapPositions,
            GetSupertip = RibbonConstantsSupertipPpt.menuSwapPositions
        });

        /// <summary>
        /// The title is read from the Translations resource when the separator is built, not
        /// through a delegate like the menu tips.
        /// </summary>
        private MenuSeparator MenuSeparatorSwapPositions => InitializeProperties(new MenuSeparator { Id = "menuSeparatorSwapPositions", Title = Translations.SWAP_POSITIONS });

        private RibbonButton BtnSwapPositionsTopLeftAnchor
        {
            get
            {
                // Each anchor button differs only in the last segment of its "shapes.swap." key:
                // top_left, top_right, top_center or middle_center.
                var swapAction = ActionProvider.GetAction("shapes.swap.top_left");
                return InitializeProperties(new RibbonClassicButton("btnSwapPositionsTopLeftAnchor", RibbonConstantsLabelsPpt.BtnSwapPositionsTopLeftAnchor, RibbonConstantsScreentipPpt.BtnSwapPositionsTopLeftAnchor, RibbonConstantsSupertipPpt.BtnSwapPositionsTopLeftAnchor, "swap_top_left_anchor_41x40.png", swapAction));
            }
        }

        private RibbonButton BtnSwapPositionsTopRightAnchor
        {
            get
            {
                var swapAction = ActionProvider.GetAction("shapes.swap.top_right");
                return InitializeProperties(new RibbonClassicButton("btnSwapPositionsTopRightAnchor", RibbonConstantsLabelsPpt.BtnSwapPositionsTopRightAnchor, RibbonConstantsScreentipPpt.BtnSwapPositionsTopRightAnchor, RibbonConstantsSupertipPpt.BtnSwapPositionsTopRightAnchor, "swap_top_right_anchor_40x40.png", swapAction));
            }
        }

        private RibbonButton BtnSwapPositionsTopCenterAnchor
        {
            get
            {
                var swapAction = ActionProvider.GetAction("shapes.swap.top_center");
                return InitializeProperties(new RibbonClassicButton("btnSwapPositionsTopCenterAnchor", RibbonConstantsLabelsPpt.BtnSwapPositionsTopCenterAnchor, RibbonConstantsScreentipPpt.BtnSwapPositionsTopCenterAnchor, RibbonConstantsSupertipPpt.BtnSwapPositionsTopCenterAnchor, "swap_top_center_anchor_40x41.png", swapAction));
            }
        }

        private RibbonButton BtnSwapPositionsMiddleCenterAnchor
        {
            get
            {
                var swapAction = ActionProvider.GetAction("shapes.swap.middle_center");
                return InitializeProperties(new RibbonClassicButton("btnSwapPositionsMiddleCenterAnchor", RibbonConstantsLabelsPpt.BtnSwapPositionsMiddleCenterAnchor, RibbonConstantsScreentipPpt.BtnSwapPositionsMiddleCenterAnchor, RibbonConstantsSupertipPpt.BtnSwapPositionsMiddleCenterAnchor, "swap_middle_center_anchor_41x40.png", swapAction));
            }
        }

        private RibbonButton BtnSwapText
        {
            get
            {
                // Uses key "shapes.swap.text" rather than an anchor segment.
                var swapAction = ActionProvider.GetAction("shapes.swap.text");
                return InitializeProperties(new RibbonClassicButton("btnSwapText", RibbonConstantsLabelsPpt.BtnSwapText, RibbonConstantsScreentipPpt.BtnSwapText, RibbonConstantsSupertipPpt.BtnSwapText, "swap_text_40x40.png", swapAction));
            }
        }

        /// <summary>
        /// The Id ends in "Animations" while the property name does not, so Id lookups must use the
        /// plural form.
        /// </summary>
        private MenuSeparator MenuSeparatorSwapAnimation => InitializeProperties(new MenuSeparator { Id = "menuSeparatorSwapAnimations", Title = Translations.ANIMATIONS });

        private RibbonButton BtnSwapAnimations
        {
            get
            {
                // Key "shapes.swap.animation" is singular while the Id and image name are plural;
                // lookups must use the key exactly as written here.
                var swapAction = ActionProvider.GetAction("shapes.swap.animation");
                return InitializeProperties(new RibbonClassicButton("btnSwapAnimations", RibbonConstantsLabelsPpt.BtnSwapAnimations, RibbonConstantsScreentipPpt.BtnSwapAnimations, RibbonConstantsSupertipPpt.BtnSwapAnimations, "swap_animations_40x40.png", swapAction));
            }
        }

        /// <summary>
        /// Keytip "SK" covers the split button and its menu items.
        /// </summary>
        private RibbonSplitButton SplitButtonStack => InitializeProperties(new RibbonSplitButton { Id = "splitButtonStack", Keytip = "SK" });

        private RibbonButton BtnDefaultStack
        {
            get
            {
                // Shares key "shapes.stack.left" and image "stack_left_41x41.png" with
                // BtnStackLeft, so the split face repeats that item. Keep the two in step when
                // editing.
                var defaultAction = ActionProvider.GetAction("shapes.stack.left");
                return InitializeProperties(new RibbonSplitDefaultButton("btnDefaultStack",
                    RibbonConstantsLabelsPpt.BtnDefaultStack, RibbonConstantsScreentipPpt.BtnDefaultStack, RibbonConstantsSupertipPpt.BtnDefaultStack,
                    "stack_left_41x41.png", defaultAction));
            }
        }

        /// <summary>
        /// Like MenuSymmetry and MenuSwapPositions, it carries only deferred tip delegates.
        /// </summary>
        private RibbonMenu MenuStack => InitializeProperties(new RibbonMenu
        {
            Id = "menuStack",
            GetScreentip = RibbonConstantsScreentipPpt.menuStack,
            GetSupertip = RibbonConstantsSupertipPpt.menuStack
        });

        private RibbonButton BtnStackLeft
        {
            get
            {
                // The four stack buttons differ only in the direction segment of the key (left,
                // right, top, bottom) and in their images.
                var stackLeftAction = ActionProvider.GetAction("shapes.stack.left");
                return InitializeProperties(new RibbonClassicButton("btnStackLeft", RibbonConstantsLabelsPpt.BtnStackLeft, RibbonConstantsScreentipPpt.BtnStackLeft, RibbonConstantsSupertipPpt.BtnStackLeft, "stack_left_41x41.png", stackLeftAction));
            }
        }

        private RibbonButton BtnStackRight
        {
            get
            {
                var stackRightAction = ActionProvider.GetAction("shapes.stack.right");
                return InitializeProperties(new RibbonClassicButton("btnStackRight", RibbonConstantsLabelsPpt.BtnStackRight, RibbonConstantsScreentipPpt.BtnStackRight, RibbonConstantsSupertipPpt.BtnStackRight, "stack_right_40x41.png", stackRightAction));
            }
        }

        private RibbonButton BtnStackTop
        {
            get
            {
                var stackTopAction = ActionProvider.GetAction("shapes.stack.top");
                return InitializeProperties(new RibbonClassicButton("btnStackTop", RibbonConstantsLabelsPpt.BtnStackTop, RibbonConstantsScreentipPpt.BtnStackTop, RibbonConstantsSupertipPpt.BtnStackTop, "stack_top_40x41.png", stackTopAction));
            }
        }

        private RibbonButton BtnStackBottom
        {
            get
            {
                var stackBottomAction = ActionProvider.GetAction("shapes.stack.bottom");
                return InitializeProperties(new RibbonClassicButton("btnStackBottom", RibbonConstantsLabelsPpt.BtnStackBottom, RibbonConstantsScreentipPpt.BtnStackBottom, RibbonConstantsSupertipPpt.BtnStackBottom, "stack_bottom_41x41.png", stackBottomAction));
            }
        }

        /// <summary>
        /// Unlike the buttons, the group gets its label through GetLabel, a delegate read later.
        /// Its image comes from a lambda, so the file name is returned each time the image is
        /// requested.
        /// </summary>
        private RibbonGroup GroupOrganize => InitializeProperties(new RibbonGroup { Id = "groupOrganize", GetLabel = RibbonConstantsLabelsPpt.groupOrganize, GetScreentip = RibbonConstantsScreentipPpt.groupOrganize, GetSupertip = RibbonConstantsSupertipPpt.groupOrganize, GetImage = () => "object_bring_to_front_32x32.png" });
    }
}
