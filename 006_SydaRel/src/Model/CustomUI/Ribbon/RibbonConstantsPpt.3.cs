/*
 * Builds the PowerPoint ribbon's size, picture, file, help and insert controls for one part of the
 * partial RibbonConstantsPpt class. The three Initialize methods put controls, under string keys,
 * into the _dictSize, _dictPicture and _dictFile dictionaries, evaluating each control property as
 * it is passed. Every property getter builds a new control object on each access and returns it
 * through InitializeProperties; the one exception is the null that BtnInsertTombstones can return.
 * Buttons get their behaviour from ActionProvider.GetAction by string key. Split buttons are
 * defined as a split, default button and menu triple.
 */
using ZaltaVan.Model.CustomUI.Actions;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using PuCommon.Model.Providers.Actions;
using PuCommon.Model.Settings;

namespace SydaRel.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Applies to PowerPoint Ribbon tabs, groups, buttons only.
    /// Adding other element types can be done in this file, but would need to be added to the corresponding OnApply*Action method(s) as well.
    /// Adding a new ribbon can be done either in the base class, or can be all done in this class if not using any inherited ribbon resources.
    /// </summary>
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        #region Size
        /// <summary>
        /// Adds the objects to the _dictSize dictionary for detecting actions.
        /// </summary>
        private void InitializeSize(
            )
        {
            // Each argument such as GroupSize is a property read, so its getter runs here and
            // builds the object at registration time. The key string is written apart from the
            // object, so renaming a control means changing both places.
            CustomUiConstants.AddInDictionary(_dictSize, "groupSize", GroupSize);
            CustomUiConstants.AddInDictionary(_dictSize, "ShapeHeight", ShapeHeight);
            CustomUiConstants.AddInDictionary(_dictSize, "ShapeWidth", ShapeWidth);
            CustomUiConstants.AddInDictionary(_dictSize, "buttonGroupSetSameSize", ButtonGroupSetSameSize);
            CustomUiConstants.AddInDictionary(_dictSize, "btnSetSameSize", BtnSetSameSize);
            CustomUiConstants.AddInDictionary(_dictSize, "btnSetSameHeight", BtnSetSameHeight);
            CustomUiConstants.AddInDictionary(_dictSize, "btnSetSameWidth", BtnSetSameWidth);
            // The keys in this method mix lower-case entries such as "btnLockAspectRatio" with
            // entries such as "ShapeHeight" and "ObjectSizeAndPositionDialog". Each is passed
            // exactly as written here.
            CustomUiConstants.AddInDictionary(_dictSize, "btnLockAspectRatio", BtnLockAspectRatio);
            CustomUiConstants.AddInDictionary(_dictSize, "ObjectSizeAndPositionDialog", ObjectSizeAndPositionDialog);
        }

        #endregion

        #region Picture
        /// <summary>
        /// Adds the objects to the _dictPicture dictionary for detecting actions.
        /// </summary>
        private void InitializePicture(
            )
        {
            // Registers the picture group and its colour, crop, crop-tools menu and shape-effects
            // entries under their own keys, in the same pattern as InitializeSize.
            CustomUiConstants.AddInDictionary(_dictPicture, "groupPictures", GroupPictures);
            CustomUiConstants.AddInDictionary(_dictPicture, "PictureColorMenu", PictureColorMenu);
            CustomUiConstants.AddInDictionary(_dictPicture, "PictureCropTools", PictureCropTools);
            CustomUiConstants.AddInDictionary(_dictPicture, "PictureCrop", PictureCrop);
            CustomUiConstants.AddInDictionary(_dictPicture, "menuPictureCropTools", MenuPictureCropTools);
            CustomUiConstants.AddInDictionary(_dictPicture, "ShapeEffectsMenu", ShapeEffectsMenu);
        }

        #endregion

        #region File

        /// <summary>
        /// Adds the objects to the _dictFile dictionary for detecting actions.
        /// </summary>
        private void InitializeFile(
            )
        {
            CustomUiConstants.AddInDictionary(_dictFile, "groupFile", GroupFile);
            // The Save and Send split entries follow the triple pattern: the split itself, its
            // default button and its menu. These are followed by the menu's buttons and
            // separators.
            CustomUiConstants.AddInDictionary(_dictFile, "splitButtonSaveAndSend", SplitButtonSaveAndSend);
            CustomUiConstants.AddInDictionary(_dictFile, "btnDefaultSaveAndSend", BtnDefaultSaveAndSend);
            CustomUiConstants.AddInDictionary(_dictFile, "menuSaveAndSend", MenuSaveAndSend);
            CustomUiConstants.AddInDictionary(_dictFile, "btnSaveAndSend", BtnSaveAndSend);
            CustomUiConstants.AddInDictionary(_dictFile, "menuSeparatorSendSlides", MenuSeparatorSendSlides);
            CustomUiConstants.AddInDictionary(_dictFile, "btnSendAllSlides", BtnSendAllSlides);
            CustomUiConstants.AddInDictionary(_dictFile, "btnSendSelectedSlides", BtnSendSelectedSlides);
            CustomUiConstants.AddInDictionary(_dictFile, "menuSeparatorSaveSlides", MenuSeparatorSaveSlides);
            CustomUiConstants.AddInDictionary(_dictFile, "btnSaveAllSlides", BtnSaveAllSlides);
            CustomUiConstants.AddInDictionary(_dictFile, "btnSaveSelectedSlides", BtnSaveSelectedSlides);
            CustomUiConstants.AddInDictionary(_dictFile, "btnRenamePresentation", BtnRenamePresentation);
            CustomUiConstants.AddInDictionary(_dictFile, "menuSeparatorPassword", MenuSeparatorPassword);
            CustomUiConstants.AddInDictionary(_dictFile, "btnAddPassword", BtnAddPassword);
            CustomUiConstants.AddInDictionary(_dictFile, "btnRemovePassword", BtnRemovePassword);
            // The base. prefix makes this line read the inherited BtnTabExplorer getter, even if
            // this class hides that member under the same name.
            CustomUiConstants.AddInDictionary(_dictFile, "btnTabExplorer", base.BtnTabExplorer);

            #region Link Manager
            // The Link Manager block repeats the split triple pattern and then registers the
            // menu's buttons under the same _dictFile dictionary.
            CustomUiConstants.AddInDictionary(_dictFile, "splitButtonLinkManager", SplitButtonLinkManager);
            CustomUiConstants.AddInDictionary(_dictFile, "btnDefaultLinkManager", BtnDefaultLinkManager);
            CustomUiConstants.AddInDictionary(_dictFile, "menuLinkManager", MenuLinkManager);
            CustomUiConstants.AddInDictionary(_dictFile, "btnLinkManager", BtnLinkManager);
            CustomUiConstants.AddInDictionary(_dictFile, "btnUpdateAllLinks", BtnUpdateAllLinks);
            CustomUiConstants.AddInDictionary(_dictFile, "btnInsertValuesFromLinkedExcelCell", BtnInsertValuesFromLinkedExcelCell);
            CustomUiConstants.AddInDictionary(_dictFile, "btnBreakAllLinks", BtnBreakAllLinks);
            CustomUiConstants.AddInDictionary(_dictFile, "btnLinkManagerUserGuide", BtnLinkManagerUserGuide);
            #endregion
        }

        #endregion
        #region Help
        private RibbonGroup GroupHelp
        {
            get
            {
                // GetLabel, GetScreentip and GetSupertip receive the label members without calling
                // them, so the text is produced when those callbacks are invoked. The controls
                // further down that set Label, Screentip and Supertip with () get their text
                // computed once, when the getter runs.
                var item = new RibbonGroup
                {
                    Id = "groupHelp", GetLabel = RibbonConstantsLabelsPpt.groupHelp, GetScreentip = RibbonConstantsScreentipPpt.groupHelp, GetSupertip = RibbonConstantsSupertipPpt.groupHelp,
                    GetImage = delegate
                    {
                        // The image delegate ignores its inputs and always returns this one file
                        // name.
                        return "information_41x41.png";
                    }
                };
                // InitializeProperties is given the finished item and its return value is passed
                // straight back. Any later setting it applies happens after the object initializer
                // above.
                return InitializeProperties(item);
            }
        }

        /// <summary>
        /// Only should be used in combination with <see cref="BtnDefaultCommandCenter"/> and <see cref="MenuCommandCenter"/> (Split)
        /// </summary>
        protected RibbonSplitButton SplitButtonCommandCenter
        {
            get
            {
                // This split is built as RibbonSplitButtonInGroup and returned through the
                // RibbonSplitButton type. SplitButtonTools further down uses the plain
                // RibbonSplitButton instead.
                return InitializeProperties(
                    new RibbonSplitButtonInGroup
                    {
                        Id = "splitButtonCommandCenter", Keytip = "HI"
                    });
            }
        }

        /// <summary>
        /// Only should be used in combination with <see cref="SplitButtonCommandCenter"/> and <see cref="MenuCommandCenter"/> (Split)
        /// </summary>
        protected RibbonButton BtnDefaultCommandCenter
        {
            get
            {
                // The same "help.find" action and the same image are used by BtnCommandCenter. The
                // split's default face and its menu entry therefore run the same action.
                var action = this.ActionProvider.GetAction("help.find");
                return InitializeProperties(
                    new RibbonSplitDefaultButton(
                        "btnDefaultCommandCenter",
                        RibbonConstantsLabelsPpt.BtnDefaultCommandCenter,
                        RibbonConstantsScreentipPpt.BtnDefaultCommandCenter,
                        RibbonConstantsSupertipPpt.BtnDefaultCommandCenter,
                        "find_blue_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Only should be used in combination with <see cref="SplitButtonCommandCenter"/> and <see cref="BtnDefaultCommandCenter"/> (Split)
        /// </summary>
        protected RibbonMenu MenuCommandCenter
        {
            get
            {
                // The menu gets only an Id and tip callbacks; no label or image is set here.
                return InitializeProperties(
                    new RibbonMenu
                    {
                        Id = "menuCommandCenter", GetScreentip = RibbonConstantsScreentipPpt.menuCommandCenter, GetSupertip = RibbonConstantsSupertipPpt.menuCommandCenter
                    });
            }
        }

        private RibbonButton BtnCommandCenter
        {
            get
            {
                // GetAction runs on every read of this property, so each access fetches the action
                // anew along with the new button.
                var action = this.ActionProvider.GetAction("help.find");
                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnCommandCenter",
                        RibbonConstantsLabelsPpt.BtnCommandCenter,
                        RibbonConstantsScreentipPpt.BtnCommandCenter,
                        RibbonConstantsSupertipPpt.BtnCommandCenter,
                        "find_blue_32x32.png",
                        action));
            }
        }

        private RibbonButton BtnPptShortcuts
        {
            get
            {
                // Unlike the command-center buttons, this one sets IsFreeVersionCompatible in the
                // object initializer. The initializer runs after the constructor, so it overrides
                // whatever default the constructor leaves.
                var action = this.ActionProvider.GetAction("help.shortcuts");
                var btn = new RibbonClassicButton(
                    "btnPptShortcuts",
                    RibbonConstantsLabelsPpt.BtnPptShortcuts,
                    RibbonConstantsScreentipPpt.BtnPptShortcuts,
                    RibbonConstantsSupertipPpt.BtnPptShortcuts,
                    "help_keyboard_shortcuts_45x40.png",
                    action)
                {
                    IsFreeVersionCompatible = true
                };
                return InitializeProperties(btn);
            }
        }

        #endregion
        #region Insert

        private RibbonGroup GroupInsert
        {
            get
            {
                // AutoScale is set to false here, which GroupHelp leaves unset. The group image
                // uses the same file as ShapesInsertGallery.
                var item = new RibbonGroup
                {
                    Id = "groupInsert", GetLabel = RibbonConstantsLabelsPpt.groupInsert, GetScreentip = RibbonConstantsScreentipPpt.groupInsert, GetSupertip = RibbonConstantsSupertipPpt.groupInsert,
                    AutoScale = false,
                    GetImage = delegate
                    {
                        return "shapes_insert_gallery_32x32.png";
                    }
                };
                return InitializeProperties(item);
            }
        }

        private RibbonControl SlideNewGalleryInsert
        {
            get
            {
                // IsIdMso is true, so the Id names a built-in Office control rather than a custom
                // one. This is why the Id keeps the Office spelling instead of the lower-camel
                // style of the custom ids.
                return InitializeProperties(
                    new RibbonControl
                    {
                        Id = "SlideNewGalleryInsert", IsIdMso = true, Label = RibbonConstantsLabelsPpt.SlideNewGalleryInsert(), Screentip = RibbonConstantsScreentipPpt.SlideNewGalleryInsert(), Supertip = RibbonConstantsSupertipPpt.SlideNewGalleryInsert(),
                        GetImage = delegate
                        {
                            return "slide_new_gallery_insert_32x32.png";
                        }
                    });
            }
        }

        private RibbonControl SlideNewGallery
        {
            get
            {
                // This gallery is set up like SlideNewGalleryInsert, but without a GetImage
                // delegate.
                return InitializeProperties(
                    new RibbonControl
                    {
                        Id = "SlideNewGallery", IsIdMso = true, Label = RibbonConstantsLabelsPpt.SlideNewGallery(), Screentip = RibbonConstantsScreentipPpt.SlideNewGallery(), Supertip = RibbonConstantsSupertipPpt.SlideNewGallery()
                    });
            }
        }

        private RibbonControl ShapesInsertGallery
        {
            get
            {
                return InitializeProperties(
                    new RibbonControl
                    {
                        Id = "ShapesInsertGallery", IsIdMso = true, Label = RibbonConstantsLabelsPpt.ShapesInsertGallery(), Screentip = RibbonConstantsScreentipPpt.ShapesInsertGallery(), Supertip = RibbonConstantsSupertipPpt.ShapesInsertGallery(),
                        GetImage = delegate
                        {
                            return "shapes_insert_gallery_32x32.png";
                        }
                    });
            }
        }

        private RibbonToggleButton TextBoxInsert
        {
            get
            {
                // This is a toggle rather than a plain button. The keytips set in this file are
                // all distinct: HI, TB, SA, SC, HL, TA and TL.
                return InitializeProperties(
                    new RibbonToggleButtonInGroup
                    {
                        Id = "TextBoxInsert", IsIdMso = true, Label = RibbonConstantsLabelsPpt.TextBoxInsert(), Screentip = RibbonConstantsScreentipPpt.TextBoxInsert(), Supertip = RibbonConstantsSupertipPpt.TextBoxInsert(),
                        GetImage = delegate
                        {
                            return "text_box_insert_32x32.png";
                        }
                        , Keytip = "TB"
                    });
            }
        }

        private RibbonButtonInGroup SmartArtInsert
        {
            get
            {
                return InitializeProperties(
                    new RibbonButtonInGroup
                    {
                        Id = "SmartArtInsert", IsIdMso = true, Label = RibbonConstantsLabelsPpt.SmartArtInsert(), Screentip = RibbonConstantsScreentipPpt.SmartArtInsert(), Supertip = RibbonConstantsSupertipPpt.SmartArtInsert(),
                        GetImage = delegate
                        {
                            return "smart_art_insert_32x32.png";
                        }
                        , Keytip = "SA"
                    });
            }
        }

        private RibbonButtonInGroup ScreenClipping
        {
            get
            {
                return InitializeProperties(
                    new RibbonButtonInGroup
                    {
                        Id = "ScreenClipping", IsIdMso = true, Label = RibbonConstantsLabelsPpt.ScreenClipping(), Screentip = RibbonConstantsScreentipPpt.ScreenClipping(), Supertip = RibbonConstantsSupertipPpt.ScreenClipping(),
                        GetImage = delegate
                        {
                            return "screen_clipping_32x32.png";
                        }
                        , Keytip = "SC"
                    });
            }
        }

        private RibbonButtonMso HyperlinkInsert
        {
            get
            {
                // Visible copies IsValidLicense once, when this getter runs. A licence change is
                // therefore only reflected in a HyperlinkInsert object built after it. This
                // control sets a Label but no Screentip or Supertip.
                return InitializeProperties(
                    new RibbonButtonMso
                    {
                        Id = "HyperlinkInsert", IsIdMso = true, Visible = LicenseManager.Instance.IsValidLicense, Label = RibbonConstantsLabelsPpt.HyperlinkInsert(),
                        GetImage = delegate
                        {
                            return "hyperlink_insert_32x32.png";
                        }
                        , Keytip = "HL"
                    });
            }
        }

        private RibbonSeparator SepPpt1
        {
            // The separator carries only an Id, and that Id is spelled "SepPPT1" with capitals,
            // not as the property name.
            get { return InitializeProperties(new RibbonSeparator {Id = "SepPPT1"}); }
        }

        private RibbonButton BtnInsertTemplates
        {
            get
            {
                var action = this.ActionProvider.GetAction("library.templates.open");
                // This call passes an extra "TE" string before the image name, using a
                // seven-argument constructor. The other classic buttons here use six arguments.
                var btn = new RibbonClassicButton(
                    "btnInsertTemplates",
                    RibbonConstantsLabelsPpt.BtnInsertTemplates,
                    RibbonConstantsScreentipPpt.BtnInsertTemplates,
                    RibbonConstantsSupertipPpt.BtnInsertTemplates,
                    "TE",
                    "library_83x77.png",
                    action)
                {
                    IsFreeVersionCompatible = true
                };
                return InitializeProperties(btn);
            }
        }

        private RibbonButton BtnInsertTombstones
        {
            get
            {
                // When the company setting turns library tombstones off, the getter returns null
                // before any action lookup or object is created. Code that reads
                // BtnInsertTombstones has to accept a null control.
                if (!CompanySettingsHelper.CanDisplayLibraryTombstones)
                {
                    return null;
                }

                var action = this.ActionProvider.GetAction("library.tombstones.open");
                // The text for this button comes from the shared RibbonConstantsLabels, Screentip
                // and Supertip classes rather than their Ppt counterparts.
                var btn = new RibbonClassicButton(
                    "btnInsertTombstones",
                    RibbonConstantsLabels.BtnInsertTombstones,
                    RibbonConstantsScreentip.BtnInsertTombstones,
                    RibbonConstantsSupertip.BtnInsertTombstones,
                    "tombstones_110x110.png",
                    action)
                {
                    IsFreeVersionCompatible = true
                };
                return InitializeProperties(btn);
            }
        }

        private RibbonControl TableInsertGallery
        {
            get
            {
                return InitializeProperties(
                    new RibbonControl
                    {
                        Id = "TableInsertGallery", IsIdMso = true, Label = RibbonConstantsLabelsPpt.TableInsertGallery(), Screentip = RibbonConstantsScreentipPpt.TableInsertGallery(), Supertip = RibbonConstantsSupertipPpt.TableInsertGallery(),
                        GetImage = delegate
                        {
                            return "table_insert_gallery_32x32.png";
                        }
                        , Keytip = "TA"
                    });
            }
        }

        /// <summary>
        /// Only should be used in combination with <see cref="BtnDefaultTools"/> and <see cref="MenuTools"/> (Split)
        /// </summary>
        private RibbonSplitButton SplitButtonTools
        {
            get
            {
                // The Tools split is the plain RibbonSplitButton, with keytip "TL".
                return InitializeProperties(
                    new RibbonSplitButton
                    {
                        Id = "splitButtonTools", Keytip = "TL"
                    });
            }
        }

        /// <summary>
        /// Only should be used in combination with <see cref="SplitButtonTools"/> and <see cref="MenuTools"/> (Split)
        /// </summary>
        private RibbonButton BtnDefaultTools
        {
            get
            {
                // The default Tools face runs "objects.stickynotes.insert" with the sticky-note
                // image, the same pair BtnStickyNotes uses. Clicking the split face and choosing
                // the sticky-note entry therefore do the same thing.
                var action = this.ActionProvider.GetAction("objects.stickynotes.insert");
                return InitializeProperties(
                    new RibbonSplitDefaultButton(
                        "btnDefaultTools",
                        RibbonConstantsLabelsPpt.BtnDefaultTools,
                        RibbonConstantsScreentipPpt.BtnDefaultTools,
                        RibbonConstantsSupertipPpt.BtnDefaultTools,
                        "sticky_note_32x32.png",
                        action));
            }
        }

        /// <summary>
        /// Only should be used in combination with <see cref="SplitButtonTools"/> and <see cref="BtnDefaultTools"/> (Split)
        /// </summary>
        private RibbonMenu MenuTools
        {
            get
            {
                // Like MenuCommandCenter, this menu sets only its Id and tip callbacks.
                return InitializeProperties(
                    new RibbonMenu
                    {
                        Id = "menuTools", GetScreentip = RibbonConstantsScreentipPpt.menuTools, GetSupertip = RibbonConstantsSupertipPpt.menuTools
                    });
            }
        }

        private RibbonButton BtnStickyNotes
        {
            get
            {
                // This repeats the default Tools button's action lookup. Changing the action key
                // in one place and not the other would make the split face and the menu entry
                // diverge.
                var action = this.ActionProvider.GetAction("objects.stickynotes.insert");
                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnStickyNotes",
                        RibbonConstantsLabelsPpt.BtnStickyNotes,
                        RibbonConstantsScreentipPpt.BtnStickyNotes,
                        RibbonConstantsSupertipPpt.BtnStickyNotes,
                        "sticky_note_32x32.png",
                        action));
            }
        }

        private RibbonButton BtnMiniSlide
        {
            get
            {
                // The mini-slide button is a plain classic button with no IsFreeVersionCompatible
                // setting, built through the same GetAction and InitializeProperties path as the
                // others.
                var action = this.ActionProvider.GetAction("objects.mini_slide.insert");
                return InitializeProperties(
                    new RibbonClassicButton(
                        "btnMiniSlide",
                        RibbonConstantsLabelsPpt.BtnMiniSlide,
                        RibbonConstantsScreentipPpt.BtnMiniSlide,
                        RibbonConstantsSupertipPpt.BtnMiniSlide,
                        "slide_pic_32x32.png",
                        action));
            }
        }
        #endregion
    }
}
