/*
 * Builds, on demand, the control objects that a ribbon definition is assembled from. Some controls
 * set IsIdMso and only supply text, an image and a keytip. Others are custom buttons wired to
 * actions looked up by string key from ActionProvider. The rest are the split buttons, menus and
 * separators that the code's comments group under Rotation, Merging and Selection. Every getter
 * creates a new object and returns it through InitializeProperties, so nothing is cached and each
 * access repeats any action lookup. Text comes from the RibbonConstantsLabelsPpt,
 * RibbonConstantsScreentipPpt and RibbonConstantsSupertipPpt providers, either called at once or
 * handed over as method groups.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using PuTranslations.Properties;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        /// <summary>
        /// IsIdMso is set and no action is attached, unlike the custom buttons further down that
        /// receive one from ActionProvider.GetAction.
        /// </summary>
        private RibbonButton ObjectsGroup
        {
            get
            {
                // Label, Screentip and Supertip are filled by calling the providers here, so the
                // strings are fixed when this getter runs. ObjectRotateLeft90 instead hands over
                // delegates through GetLabel and its siblings.
                var retObj = new RibbonClassicButton
                {
                    Id = "ObjectsGroup",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ObjectsGroup(),
                    Screentip = RibbonConstantsScreentipPpt.ObjectsGroup(),
                    Supertip = RibbonConstantsSupertipPpt.ObjectsGroup(),
                    GetImage = () => "objects_group_32x32.png",

                    // keytip
                    Keytip = "GG"
                };

                // The getter returns the result of InitializeProperties, not retObj directly, so
                // callers get whatever that call hands back after it has seen the fully populated
                // object.
                return InitializeProperties(retObj);
            }
        }

        private RibbonButton ObjectBringToFront
        {
            get
            {
                // Same shape as ObjectsGroup: IsIdMso set, text fetched immediately, image file
                // name supplied through a lambda, keytip in the initializer.
                var retObj = new RibbonClassicButton
                {
                    Id = "ObjectBringToFront",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ObjectBringToFront(),
                    Screentip = RibbonConstantsScreentipPpt.ObjectBringToFront(),
                    Supertip = RibbonConstantsSupertipPpt.ObjectBringToFront(),
                    GetImage = () => "object_bring_to_front_32x32.png",

                    // keytip
                    Keytip = "BF"
                };

                return InitializeProperties(retObj);
            }
        }

        private RibbonButton BtnStraightenLine
        {
            // A custom command: IsIdMso is not set and the behavior comes from the action
            // registered under "shapes.line.straighten".
            get
            {
                // The lookup runs on every access of this property, and whatever GetAction returns
                // is passed on to the button unchanged.
                var action = ActionProvider.GetAction("shapes.line.straighten");

                // The constructor form receives the three text providers as method groups (no
                // parentheses), so their strings are produced when invoked later. A short string,
                // the image file name and the looked-up action follow them.
                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnStraightenLine",
                        RibbonConstantsLabelsPpt.BtnStraightenLine,
                        RibbonConstantsScreentipPpt.BtnStraightenLine,
                        RibbonConstantsSupertipPpt.BtnStraightenLine,
                        "STL",
                        "trace_remove_all_arrows_97x96.png",
                        action));
            }
        }

        //GroupShapes
        private RibbonButton ObjectsUnGroup
        {
            // Mirror of ObjectsGroup: IsIdMso set, its own text, image and keytip, and no action.
            get
            {
                var retObj = new RibbonClassicButton
                {
                    Id = "ObjectsUngroup",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ObjectsUnGroup(),
                    Screentip = RibbonConstantsScreentipPpt.ObjectsUnGroup(),
                    Supertip = RibbonConstantsSupertipPpt.ObjectsUnGroup(),
                    GetImage = () => "objects_un_group_32x32.png",

                    // keytip
                    Keytip = "GU"
                };

                return InitializeProperties(retObj);
            }
        }

        private RibbonButton ObjectSendToBack
        {
            get
            {
                // Counterpart of ObjectBringToFront, built the same way with its own Id, text,
                // image and keytip.
                var retObj = new RibbonClassicButton
                {
                    Id = "ObjectSendToBack",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ObjectSendToBack(),
                    Screentip = RibbonConstantsScreentipPpt.ObjectSendToBack(),
                    Supertip = RibbonConstantsSupertipPpt.ObjectSendToBack(),
                    GetImage = () => "object_send_to_back_32x32.png",

                    // keytip
                    Keytip = "SB"
                };

                return InitializeProperties(retObj);
            }
        }

        private RibbonButton BtnOrganize
        {
            get
            {
                // Key "organize.open" is resolved the same way as the other custom buttons, once
                // per access of this getter.
                var action=ActionProvider.GetAction("organize.open");
                
                // Uses the same RibbonClassicButton constructor layout as BtnStraightenLine: Id,
                // three text providers, short string, image, action.
                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnOrganize",
                        RibbonConstantsLabelsPpt.BtnOrganize,
                        RibbonConstantsScreentipPpt.BtnOrganize,
                        RibbonConstantsSupertipPpt.BtnOrganize,
                        "OG",
                        "organize_thumbnails_40x40.png",
                        action));
            }
        }

        private ControlBase SepPpt4
        {
            get
            {
                // A separator whose only setting is its Id "SepPPT4". The property is typed as
                // ControlBase rather than a separator type.
                return InitializeProperties(new RibbonSeparator { Id = "SepPPT4" });
            }
        }

        //Rotation
        private RibbonSplitButton SplitButtonRotate
        {
            // The Rotation split button carries only an Id and a keytip; no text or image is set
            // on it here.
            get { return InitializeProperties(new RibbonSplitButton { Id = "splitButtonRotate", Keytip = "RR" }); }
        }

        private RibbonButton ObjectRotateRight90
        {
            get
            {
                // A RibbonSplitDefaultButton exposed through the RibbonButton property type. Only
                // its Label is set; screentip, supertip and image are left to whatever else
                // supplies them.
                var retObj = new RibbonSplitDefaultButton
                {
                    Id = "ObjectRotateRight90",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ObjectRotateRight90()
                };

                return InitializeProperties(retObj);
            }
        }

        private RibbonMenu MenuRotate
        {
            // Carries only an Id, unlike MenuMerging and MenuSelection, which also set screentip
            // and supertip delegates.
            get { return InitializeProperties(new RibbonMenu { Id = "menuRotate" }); }
        }

        private RibbonSplitDefaultButton BtnObjectRotateRight90
        {
            get
            {
                // The Id is ObjectRotateRight90's Id with a suffix appended, so the two controls
                // carry distinct Ids although both set IsIdMso. No text is set here.
                var retObj = new RibbonSplitDefaultButton
                {
                    Id = "ObjectRotateRight90_POWER_USER_DUPLICATE_ID_SUFFIX",
                    IsIdMso = true
                };

                return InitializeProperties(retObj);
            }
        }

        private RibbonButton ObjectRotateLeft90
        {
            get
            {
                // Text is passed as method groups to GetLabel, GetScreentip and GetSupertip, so
                // each string is produced when its delegate is invoked rather than when this
                // getter runs. No image is set.
                var retObj = new RibbonClassicButton
                {
                    Id = "ObjectRotateLeft90",
                    IsIdMso = true,
                    GetLabel = RibbonConstantsLabelsPpt.ObjectRotateLeft90,
                    GetScreentip = RibbonConstantsScreentipPpt.ObjectRotateLeft90,
                    GetSupertip = RibbonConstantsSupertipPpt.ObjectRotateLeft90
                };

                return InitializeProperties(retObj);
            }
        }

        private RibbonButton ObjectFlipHorizontal
        {
            get
            {
                // Same delegate-based text as ObjectRotateLeft90, with no image or keytip.
                var retObj = new RibbonClassicButton
                {
                    Id = "ObjectFlipHorizontal",
                    IsIdMso = true,
                    GetLabel = RibbonConstantsLabelsPpt.ObjectFlipHorizontal,
                    GetScreentip = RibbonConstantsScreentipPpt.ObjectFlipHorizontal,
                    GetSupertip = RibbonConstantsSupertipPpt.ObjectFlipHorizontal
                };

                return InitializeProperties(retObj);
            }
        }

        private RibbonButton ObjectFlipVertical
        {
            get
            {
                // Same pattern as ObjectFlipHorizontal, with its own Id and providers.
                var retObj = new RibbonClassicButton
                {
                    Id = "ObjectFlipVertical",
                    IsIdMso = true,
                    GetLabel = RibbonConstantsLabelsPpt.ObjectFlipVertical,
                    GetScreentip = RibbonConstantsScreentipPpt.ObjectFlipVertical,
                    GetSupertip = RibbonConstantsSupertipPpt.ObjectFlipVertical
                };

                return InitializeProperties(retObj);
            }
        }

        private MenuSeparator MenuSeparatorRotationOptions
        {
            // A separator with an Id but no Title, unlike the two titled separators in the
            // Selection section.
            get { return InitializeProperties(new MenuSeparator { Id = "menuSeparatorRotationOptions" }); }
        }

        private RibbonButton ObjectRotationOptionsDialog
        {
            get
            {
                // Only Id and IsIdMso are set; this code gives it no text, image, keytip or
                // action.
                return InitializeProperties(
                    new RibbonClassicButton
                        {
                            Id = "ObjectRotationOptionsDialog",
                            IsIdMso = true,
                        });
            }
        }

        //Merging
        private RibbonSplitButton SplitButtonMerging
        {
            // The Merging split button, like the Rotation one, sets only an Id and a keytip.
            get { return InitializeProperties(new RibbonSplitButton { Id = "splitButtonMerging", Keytip = "ME" }); }
        }

        private RibbonButton BtnDefaultMerging
        {
            get
            {
                // Uses the same key as BtnMergeShapes, so this default face and the merge menu
                // item run the same action and show the same image. Only their Ids and text
                // providers differ.
                var action = ActionProvider.GetAction("shapes.merge_with_text");

                // The RibbonSplitDefaultButton constructor takes no short string between the
                // supertip provider and the image: Id, three text providers, image, action.
                return InitializeProperties(
                    new RibbonSplitDefaultButton(
                        "btnMerging",
                        RibbonConstantsLabelsPpt.BtnDefaultMerging,
                        RibbonConstantsScreentipPpt.BtnDefaultMerging,
                        RibbonConstantsSupertipPpt.BtnDefaultMerging,
                        "trace_precedents_32x32.png", action));
            }
        }

        private RibbonMenu MenuMerging
        {
            get
            {
                // The menu sets screentip and supertip delegates but no label or image.
                return InitializeProperties(
                    new RibbonMenu
                    {
                        Id = "menuMerging",
                        GetScreentip = RibbonConstantsScreentipPpt.menuMerging,
                        GetSupertip = RibbonConstantsSupertipPpt.menuMerging
                    });
            }
        }

        private RibbonButton BtnMergeShapes
        {
            get
            {
                // Each access performs a separate GetAction call with the same key that
                // BtnDefaultMerging uses.
                var action = ActionProvider.GetAction("shapes.merge_with_text");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnMergeShapes",
                        RibbonConstantsLabelsPpt.BtnMergeShapes,
                        RibbonConstantsScreentipPpt.BtnMergeShapes,
                        RibbonConstantsSupertipPpt.BtnMergeShapes,
                        "trace_precedents_32x32.png", action));
            }
        }

        private RibbonButton BtnUnMergeShapes
        {
            get
            {
                // "shapes.unmerge_with_text" is the counterpart key to the merge buttons. The
                // image differs from theirs, and the button is built the same way.
                var action = ActionProvider.GetAction("shapes.unmerge_with_text");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnUnmergeShapes",
                        RibbonConstantsLabelsPpt.BtnUnMergeShapes,
                        RibbonConstantsScreentipPpt.BtnUnMergeShapes,
                        RibbonConstantsSupertipPpt.BtnUnMergeShapes,
                        "trace_dependents_32x32.png", action));
            }
        }

        private RibbonControl CombineShapesGallery
        {
            get
            {
                // A plain RibbonControl rather than a button. It is given an IsIdMso Id,
                // immediately computed text and an image, but no action or keytip.
                return InitializeProperties(
                    new RibbonControl
                    {
                        Id = "CombineShapesGallery",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.CombineShapesGallery(),
                        Screentip = RibbonConstantsScreentipPpt.CombineShapesGallery(),
                        Supertip = RibbonConstantsSupertipPpt.CombineShapesGallery(),
                        GetImage = () => "combine_shapes_gallery_32x32.png"
                    });
            }
        }

        //Selection Pane
        private RibbonSplitButton SplitButtonSelection
        {
            // The Selection split button, again with only an Id and a keytip.
            get { return InitializeProperties(new RibbonSplitButton { Id = "splitButtonSelection", Keytip = "SR" }); }
        }

        private RibbonToggleButton SelectionPane
        {
            get
            {
                // A toggle button rather than a classic one. It sets IsIdMso, with text called
                // immediately and an image set through a lambda.
                return InitializeProperties(new RibbonToggleButton
                {
                    Id = "SelectionPane",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.SelectionPane(),
                    Screentip = RibbonConstantsScreentipPpt.SelectionPane(),
                    Supertip = RibbonConstantsSupertipPpt.SelectionPane(),
                    GetImage = () => "selection_pane_101x115.png"
                });
            }
        }

        private RibbonMenu MenuSelection
        {
            get
            {
                // Built like MenuMerging: screentip and supertip delegates only.
                return InitializeProperties(
                    new RibbonMenu
                    {
                        Id = "menuSelection",
                        GetScreentip = RibbonConstantsScreentipPpt.menuSelection,
                        GetSupertip = RibbonConstantsSupertipPpt.menuSelection
                    });
            }
        }

        private RibbonToggleButton BtnSelectionPane
        {
            get
            {
                // The Id is SelectionPane's Id with a suffix appended, keeping the two distinct.
                // It reuses the same image file and sets no text.
                return InitializeProperties(new RibbonToggleButton
                {
                    Id = "SelectionPane_POWER_USER_DUPLICATE_ID_SUFFIX",
                    IsIdMso = true,
                    GetImage= () => "selection_pane_101x115.png"
                });
            }
        }

        private MenuSeparator MenuSeparatorSelectSameShapeStyle
        {
            // A titled separator whose Title is read from Translations.SIMILAR_SHAPE_STYLE. The
            // fill color, type, name, height, width and size buttons follow it in this file.
            get { return InitializeProperties(new MenuSeparator { Id = "menuSeparatorSelectSameShapeStyle", Title = Translations.SIMILAR_SHAPE_STYLE }); }
        }

        private RibbonButton BtnSelectSameFillColor
        {
            get
            {
                // Each select-same button looks up its own key under the "shapes.select." prefix;
                // this one uses "same_fill_color".
                var action = ActionProvider.GetAction("shapes.select.same_fill_color");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnSelectSameFillColor",
                        RibbonConstantsLabelsPpt.BtnSelectSameFillColor,
                        RibbonConstantsScreentipPpt.BtnSelectSameFillColor,
                        RibbonConstantsSupertipPpt.BtnSelectSameFillColor,
                        "color_picker_comment_fill_32x32.png", action));
            }
        }

        private RibbonButton BtnSelectSameType
        {
            get
            {
                // Key "same_auto_shape" backs this button. It is built with the same constructor
                // form as the other select-same buttons.
                var action = ActionProvider.GetAction("shapes.select.same_auto_shape");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnSelectSameType",
                        RibbonConstantsLabelsPpt.BtnSelectSameType,
                        RibbonConstantsScreentipPpt.BtnSelectSameType,
                        RibbonConstantsSupertipPpt.BtnSelectSameType,
                        "shape_freeform_32x32.png", action));
            }
        }

        private RibbonButton BtnSelectSameName
        {
            get
            {
                // Reuses the image file of SelectionPane and BtnSelectionPane, with its own key
                // "shapes.select.same_name".
                var action = ActionProvider.GetAction("shapes.select.same_name");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnSelectSameName",
                        RibbonConstantsLabelsPpt.BtnSelectSameName,
                        RibbonConstantsScreentipPpt.BtnSelectSameName,
                        RibbonConstantsSupertipPpt.BtnSelectSameName,
                        "selection_pane_101x115.png", action));
            }
        }

        private RibbonButton BtnSelectSameHeight
        {
            get
            {
                // Height, width and size each have their own key, so the three buttons resolve
                // separate actions.
                var action = ActionProvider.GetAction("shapes.select.same_height");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnSelectSameHeight",
                        RibbonConstantsLabelsPpt.BtnSelectSameHeight,
                        RibbonConstantsScreentipPpt.BtnSelectSameHeight,
                        RibbonConstantsSupertipPpt.BtnSelectSameHeight,
                        "shape_height_40x40.png", action));
            }
        }

        private RibbonButton BtnSelectSameWidth
        {
            get
            {
                // Same construction as BtnSelectSameHeight, with the width key and image.
                var action = ActionProvider.GetAction("shapes.select.same_width");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnSelectSameWidth",
                        RibbonConstantsLabelsPpt.BtnSelectSameWidth,
                        RibbonConstantsScreentipPpt.BtnSelectSameWidth,
                        RibbonConstantsSupertipPpt.BtnSelectSameWidth,
                        "shape_width_40x40.png", action));
            }
        }

        private RibbonButton BtnSelectSameSize
        {
            get
            {
                // The last of the shape-style selection buttons, resolved by key
                // "shapes.select.same_size" on each access.
                var action = ActionProvider.GetAction("shapes.select.same_size");

                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnSelectSameSize",
                        RibbonConstantsLabelsPpt.BtnSelectSameSize,
                        RibbonConstantsScreentipPpt.BtnSelectSameSize,
                        RibbonConstantsSupertipPpt.BtnSelectSameSize,
                        "select_same_size_41x40.png", action));
            }
        }

        private MenuSeparator MenuSeparatorSelectSameTextStyle
        {
            // A second titled separator whose Title is read from Translations.SIMILAR_TEXT_STYLE.
            // It is the last control this file defines.
            get { return InitializeProperties(new MenuSeparator { Id = "menuSeparatorSelectSameTextStyle", Title = Translations.SIMILAR_TEXT_STYLE }); }
        }
    }
}
