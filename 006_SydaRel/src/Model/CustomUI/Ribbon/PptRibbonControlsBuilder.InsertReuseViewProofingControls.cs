/*
 * Declares the PowerPoint ribbon controls for the Insert, Home, View and Review tabs as read-only
 * properties, each of which builds a new control object every time it is read, so no instance is
 * shared between reads. Buttons built with a dotted action key fetch their command from
 * ActionRegister and also receive _userSettingsPu, while controls with IsIdMso set point at
 * PowerPoint's own built-in commands by their Office id and add only text, an image or a keytip.
 * Text comes from the label, screentip and supertip constant classes, either computed once when
 * the control is built or handed over as a delegate to be called later. The properties read only
 * the builder's settings and language-service fields and static helpers, so they can be read in
 * any order; BtnInsertTombstones is the only one that can yield null.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Settings;
using PuTranslations.Properties;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
        #region Tab: Insert
        #region Object Library
        /// <summary>
        /// Opens the template library; like the shapes, tombstones and save-in-library buttons it
        /// is flagged IsFreeVersionCompatible, whereas the other buttons in this file leave that
        /// flag at its default.
        /// </summary>
        private RibbonButton BtnInsertTemplates
        {
            get
            {
                // Control data
                var action = ActionRegister.GetAction("library.templates.open");
                return new RibbonClassicButton("btnInsertTemplates",
                    PptRibbonConstantsLabels.BtnInsertTemplates,
                    PptRibbonConstantsScreentip.BtnInsertTemplates,
                    PptRibbonConstantsSupertip.BtnInsertTemplates,
                    "TE", "library_83x77.png", action, _userSettingsPu) { IsFreeVersionCompatible = true};
            }
        }

        /// <summary>
        /// Unlike the templates button, this constructor call passes no short code between the
        /// supertip and the image file name.
        /// </summary>
        private RibbonButton BtnInsertShapes =>
            new RibbonClassicButton("btnInsertShapes",
                RibbonConstantsLabels.BtnInsertShapes,
                RibbonConstantsScreentip.BtnInsertShapes,
                RibbonConstantsSupertip.BtnInsertShapes,
                "library_shapes_2_111x111.png",
                ActionRegister.GetAction("library.shapes.open"), _userSettingsPu) { IsFreeVersionCompatible = true};

        private RibbonButton BtnInsertTombstones
        {
            get
            {
                // Returns null instead of a button when company settings hide tombstones, so
                // whatever consumes this property has to cope with a missing control.
                if (!CompanySettingsHelper.CanDisplayLibraryTombstones) return null;
                return new RibbonClassicButton("btnInsertTombstones",
                                   RibbonConstantsLabels.BtnInsertTombstones,
                                   RibbonConstantsScreentip.BtnInsertTombstones,
                                   RibbonConstantsSupertip.BtnInsertTombstones,
                                   "tombstones_110x110.png",
                                   ActionRegister.GetAction("library.tombstones.open"), _userSettingsPu) { IsFreeVersionCompatible = true };
            }
        }
        #endregion
        #region Tables
        /// <summary>
        /// Uses PowerPoint's built-in table gallery id; the label, screentip and supertip methods
        /// are called here, once, so their text is fixed for this instance.
        /// </summary>
        private RibbonControl TableInsertGallery =>
            new RibbonControl
            {
                Id = "TableInsertGallery",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.TableInsertGallery(),
                Screentip = PptRibbonConstantsScreentip.TableInsertGallery(),
                Supertip = PptRibbonConstantsSupertip.TableInsertGallery(),
                GetImage = () => "table_insert_gallery_32x32.png",
                Keytip = "TA"
            };
        #endregion
        #region Tools
        /// <summary>
        /// Only carries the id and keytip of the Tools split button; its default button and menu
        /// entries are the separate properties that follow.
        /// </summary>
        private RibbonSplitButton SplitButtonTools =>
            new RibbonSplitButton { Id = "splitButtonTools", Keytip = "TL" };

        /// <summary>
        /// Default face of the Tools split button; it runs the same sticky-notes action and shows
        /// the same image as BtnStickyNotes, but is built as a split default button rather than a
        /// classic one.
        /// </summary>
        private RibbonButton BtnDefaultTools =>
            new RibbonSplitDefaultButton("btnDefaultTools",
                PptRibbonConstantsLabels.BtnDefaultTools,
                PptRibbonConstantsScreentip.BtnDefaultTools,
                PptRibbonConstantsSupertip.BtnDefaultTools,
                "sticky_note_32x32.png",
                ActionRegister.GetAction("objects.stickynotes.insert"), _userSettingsPu);

        /// <summary>
        /// GetScreentip and GetSupertip receive method groups rather than results, so the text is
        /// produced whenever the ribbon asks for it instead of when this object is built.
        /// </summary>
        private RibbonMenu MenuTools =>
            new RibbonMenu
            {
                Id = "menuTools",
                GetScreentip = PptRibbonConstantsScreentip.menuTools,
                GetSupertip = PptRibbonConstantsSupertip.menuTools
            };

        /// <summary>
        /// Menu entry for sticky notes, using the same action key as BtnDefaultTools.
        /// </summary>
        private RibbonButton BtnStickyNotes =>
            new RibbonClassicButton("btnStickyNotes",
                PptRibbonConstantsLabels.BtnStickyNotes,
                PptRibbonConstantsScreentip.BtnStickyNotes,
                PptRibbonConstantsSupertip.BtnStickyNotes,
                "sticky_note_32x32.png",
                ActionRegister.GetAction("objects.stickynotes.insert"), _userSettingsPu);

        private RibbonButton BtnMiniSlide =>
            new RibbonClassicButton("btnMiniSlide", PptRibbonConstantsLabels.BtnMiniSlide,
                PptRibbonConstantsScreentip.BtnMiniSlide, PptRibbonConstantsSupertip.BtnMiniSlide,
                "slide_pic_32x32.png", ActionRegister.GetAction("objects.mini_slide.insert"), _userSettingsPu);

        private RibbonButton BtnSummary =>
            new RibbonClassicButton("btnSummary", PptRibbonConstantsLabels.BtnSummary,
                PptRibbonConstantsScreentip.BtnSummary, PptRibbonConstantsSupertip.BtnSummary,
                "summarize_slide_32x32.png", ActionRegister.GetAction("agenda.summary.insert"), _userSettingsPu);
        #endregion
        #region Extras
        /// <summary>
        /// Built as an in-group button; the "STA" code occupies the same argument position as "TE"
        /// in the templates button.
        /// </summary>
        private RibbonButton BtnInsertStamps =>
            new RibbonButtonInGroup("btnInsertStamps",
                PptRibbonConstantsLabels.BtnInsertStamps,
                PptRibbonConstantsScreentip.BtnInsertStamps,
                PptRibbonConstantsSupertip.BtnInsertStamps,
                "STA",
                "stamp_40x40.png",
                ActionRegister.GetAction("objects.stamps.open"), _userSettingsPu);
        #endregion
        #region Charts
        /// <summary>
        /// Built-in chart-insert command shown as an in-group button, with its own image file
        /// replacing the built-in picture and the keytip "CI".
        /// </summary>
        private RibbonButton ChartInsert =>
            new RibbonButtonInGroup
            {
                Id = "ChartInsert",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.ChartInsert(),
                Screentip = PptRibbonConstantsScreentip.ChartInsert(),
                Supertip = PptRibbonConstantsSupertip.ChartInsert(),
                GetImage = () => "chart_insert_33x32.png",
                Keytip = "CI"
            };
        #endregion
        #endregion
        #region Tab: Home
        #region Reuse
        /// <summary>
        /// Group label, screentips and image are all supplied as delegates, so the group's text is
        /// fetched on demand.
        /// </summary>
        private RibbonGroup GroupReuse =>
            new RibbonGroup
            {
                Id = "groupReuse",
                GetLabel = PptRibbonConstantsLabels.groupReuse,
                GetScreentip = PptRibbonConstantsScreentip.groupReuse,
                GetSupertip = PptRibbonConstantsSupertip.groupReuse,
                GetImage = () => "heart_43x40.png"
            };
        #endregion
        #region Copy
        private RibbonSplitButton SplitButtonCopy =>
            new RibbonSplitButton { Id = "splitButtonCopy", Keytip = "CC" };

        /// <summary>
        /// Built-in Copy command used as the default face of the Copy split button, with a local
        /// label and screentip but no supertip.
        /// </summary>
        private RibbonSplitDefaultButton Copy =>
            new RibbonSplitDefaultButton
            {
                Id = "Copy",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.Copy(),
                Screentip = PptRibbonConstantsScreentip.Copy()
            };

        private RibbonMenu MenuCopy =>
            new RibbonMenu
            {
                Id = "menuCopy",
                GetScreentip = PptRibbonConstantsScreentip.menuCopy,
                GetSupertip = PptRibbonConstantsSupertip.menuCopy
            };

        /// <summary>
        /// Carries the Copy id plus a suffix, so it does not share the id of the Copy default
        /// button above while still being flagged as a built-in id; only a screentip is set.
        /// </summary>
        private RibbonSplitDefaultButton BtnCopy =>
            new RibbonSplitDefaultButton
            {
                Id = "Copy_POWER_USER_DUPLICATE_ID_SUFFIX",
                Screentip = PptRibbonConstantsScreentip.btnCopy(),
                IsIdMso = true
            };

        /// <summary>
        /// Built-in duplicate command with no text or image of its own, so the ribbon shows
        /// PowerPoint's defaults.
        /// </summary>
        private RibbonControl BtnDuplicate =>
            new RibbonControl { Id = "PasteDuplicate", IsIdMso = true } ;

        private MenuSeparator MenuSeparatorCut =>
            new MenuSeparator { Id = "menuSeparatorCut" };

        private RibbonControl Cut =>
            new RibbonControl { Id = "Cut", IsIdMso = true } ;
        #endregion
        #region Paste

        /// <summary>
        /// Only carries the id and keytip "CV"; the default Paste button and the paste menu are
        /// separate properties.
        /// </summary>
        private RibbonSplitButton SplitButtonPaste =>
            new RibbonSplitButton
            {
                Id = "splitButtonPaste",
                Keytip = "CV"
            };

        private RibbonSplitDefaultButton Paste =>
            new RibbonSplitDefaultButton
            {
                Id = "Paste",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.Paste(),
            };

        private RibbonMenu MenuPaste =>
            new RibbonMenu
            {
                Id = "menuPaste",
                GetScreentip = PptRibbonConstantsScreentip.menuPaste,
                GetSupertip = PptRibbonConstantsSupertip.menuPaste
            };

        /// <summary>
        /// Unlike the other separators, this one has a translated title, so it heads the
        /// paste-option entries in the menu.
        /// </summary>
        private MenuSeparator MenuSeparatorPasteOptions =>
            new MenuSeparator { Id = "menuSeparatorPasteOptions", Title = Translations.PASTE_OPTIONS_COLON };

        private RibbonControl PasteDestinationTheme =>
            new RibbonControl { Id = "PasteDestinationTheme", IsIdMso = true } ;

        private RibbonControl PasteSourceFormatting =>
            new RibbonControl { Id = "PasteSourceFormatting", IsIdMso = true } ;

        private RibbonControl PasteTextOnly =>
            new RibbonControl { Id = "PasteTextOnly", IsIdMso = true } ;

        private MenuSeparator MenuSeparatorPaste =>
            new MenuSeparator { Id = "menuSeparatorPaste" };

        /// <summary>
        /// Built-in paste-special command with IsImageMso set to false and no text, image or action
        /// supplied here.
        /// </summary>
        private RibbonButton PasteSpecialDialog =>
            new RibbonClassicButton
            {
                Id = "PasteSpecialDialog",
                IsIdMso = true,
                IsImageMso = false
            };

        private MenuSeparator MenuSeparatorOfficeClipboard =>
            new MenuSeparator { Id = "menuSeparatorOfficeClipboard" };

        /// <summary>
        /// Opens the clipboard pane through the "clipboard.pane.open" action key.
        /// </summary>
        private RibbonButton BtnClipboard =>
            new RibbonClassicButton("btnClipboard",
            PptRibbonConstantsLabels.BtnClipboard,
            PptRibbonConstantsScreentip.BtnClipboard,
            PptRibbonConstantsSupertip.BtnClipboard,
            "OC",
            "office_clipboard_40x40.png",
            ActionRegister.GetAction("clipboard.pane.open"), _userSettingsPu);

        /// <summary>
        /// Saves to the template library through "library.templates.save" and reuses the heart
        /// image of GroupReuse.
        /// </summary>
        private RibbonButton BtnSaveInLibrary =>
            new RibbonButtonInGroup("btnSaveInLibrary",
            PptRibbonConstantsLabels.BtnSaveInLibrary,
            PptRibbonConstantsScreentip.BtnSaveInLibrary,
            PptRibbonConstantsSupertip.BtnSaveInLibrary,
            "SL",
            "heart_43x40.png",
            ActionRegister.GetAction("library.templates.save"), _userSettingsPu) { IsFreeVersionCompatible = true };

        #endregion Paste
        #endregion Tab: Home
        #region Tab: View
        #region Master Views
        /// <summary>
        /// View group whose label, tips and image are delegates, like the other groups in this
        /// file.
        /// </summary>
        private RibbonGroup GroupView =>
            new RibbonGroup
            {
                Id = "groupView",
                GetLabel = PptRibbonConstantsLabels.groupView,
                GetScreentip = PptRibbonConstantsScreentip.groupView,
                GetSupertip = PptRibbonConstantsSupertip.groupView,
                GetImage = () => "view_thumbnail_view_power_point_32x32.png"
            };

        /// <summary>
        /// Built-in thumbnail view toggle; its label and tips are computed once at construction,
        /// with keytip "VN".
        /// </summary>
        private RibbonToggleButton ViewThumbnailViewPowerPoint =>
            new RibbonToggleButton
            {
                Id = "ViewThumbnailViewPowerPoint",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.ViewThumbnailViewPowerPoint(),
                Screentip = PptRibbonConstantsScreentip.ViewThumbnailViewPowerPoint(),
                Supertip = PptRibbonConstantsSupertip.ViewThumbnailViewPowerPoint(),
                Keytip = "VN"
            };

        private RibbonToggleButton ViewNormalViewPowerPoint =>
            new RibbonToggleButton
            {
                Id = "ViewNormalViewPowerPoint",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.ViewNormalViewPowerPoint(),
                Screentip = PptRibbonConstantsScreentip.ViewNormalViewPowerPoint(),
                Supertip = PptRibbonConstantsSupertip.ViewNormalViewPowerPoint(),
                Keytip = "VN"
            };

        /// <summary>
        /// Built-in slide master view toggle with keytip "VM".
        /// </summary>
        private RibbonToggleButton ViewSlideMasterView =>
            new RibbonToggleButton
            {
                Id = "ViewSlideMasterView",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.ViewSlideMasterView(),
                Screentip = PptRibbonConstantsScreentip.ViewSlideMasterView(),
                Supertip = PptRibbonConstantsSupertip.ViewSlideMasterView(),
                Keytip = "VM"
            };

        /// <summary>
        /// Built-in slide sorter view toggle with keytip "VS".
        /// </summary>
        private RibbonToggleButton ViewSlideSorterView =>
            new RibbonToggleButton
            {
                Id = "ViewSlideSorterView",
                IsIdMso = true,
                Label = PptRibbonConstantsLabels.ViewSlideSorterView(),
                Screentip = PptRibbonConstantsScreentip.ViewSlideSorterView(),
                Supertip = PptRibbonConstantsSupertip.ViewSlideSorterView(),
                Keytip = "VS"
            };
        #endregion
        #endregion
        #region Tab: Review
        #region Proofing
        /// <summary>
        /// Proofing group for the Review tab, with its text as delegates and a spelling image.
        /// </summary>
        private RibbonGroup GroupText =>
            new RibbonGroup
            {
                Id = "groupText",
                GetLabel = PptRibbonConstantsLabels.groupText,
                GetScreentip = PptRibbonConstantsScreentip.groupText,
                GetSupertip = PptRibbonConstantsSupertip.groupText,
                GetImage = () => "spelling_64x64.png"
            };

        /// <summary>
        /// Only carries the id and keytip "SPE" of the spelling split button.
        /// </summary>
        private RibbonSplitButton SplitButtonSpelling =>
            new RibbonSplitButton
            {
                Id = "splitButtonSpelling",
                Keytip = "SPE"
            };
        #region Spelling
        /// <summary>
        /// Built-in Spelling command used as the default face of the split button, with a local
        /// label and screentip.
        /// </summary>
        private RibbonButton Spelling
        {
            get
            {
                return new RibbonSplitDefaultButton
                {
                    Id = "Spelling",
                    Label = PptRibbonConstantsLabels.Spelling(),
                    Screentip = PptRibbonConstantsScreentip.Spelling(),
                    IsIdMso = true
                };
            }
        }

        /// <summary>
        /// Spelling menu with only an id, so it has no screentip or supertip of its own.
        /// </summary>
        private RibbonMenu MenuSpelling =>
             new RibbonMenu { Id = "menuSpelling" };

        /// <summary>
        /// Same Spelling id plus a suffix, so it is distinct from the default Spelling button while
        /// still flagged as a built-in id, with no text set here.
        /// </summary>
        private RibbonButton BtnSpelling =>
            new RibbonSplitDefaultButton
            {
                Id = "Spelling_POWER_USER_DUPLICATE_ID_SUFFIX",
                IsIdMso = true
            };
        #endregion
        /// <summary>
        /// Built-in thesaurus command with no text, image or action supplied here.
        /// </summary>
        private RibbonButton Thesaurus =>
            new RibbonClassicButton
            {
                Id = "Thesaurus",
                IsIdMso = true
            };


        #region Languages
        /// <summary>
        /// Only carries the id and keytip "LA" of the languages split button.
        /// </summary>
        private RibbonSplitButton SplitButtonLanguages =>
            new RibbonSplitButton
            {
                Id = "splitButtonLanguages",
                Keytip = "LA"
            };

        /// <summary>
        /// Default button of the languages split button, which applies the first of the user's
        /// chosen languages.
        /// </summary>
        private RibbonButton BtnDefaultLanguage
        {
            get
            {
                // Looked up once per read of the property, before the button is built.
                var action = ActionRegister.GetAction("language.spelling.apply_default");
                // The label is empty and the screentip and supertip are RuntimeDefinedString
                // lambdas, so GetChosenLanguages is called again each time the text is needed and
                // a change in chosen languages shows without rebuilding the button; each lambda
                // reads element 0, so the list is expected to hold at least one language when the
                // text is requested.
                return new RibbonSplitDefaultButton("btnDefaultLanguage",
                    NotLocalizedString.Empty(),
                    new RuntimeDefinedString(() => _pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0].Description),
                    new RuntimeDefinedString(() => string.Format(Translations.CONVERT_ALL_TEXT_TO_X, _pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0].Description)),
                    string.Empty,
                    action, _userSettingsPu)
                {
                    // Builds an embedded-resource path from the first chosen language's flag file;
                    // for example a SmallImageFileName of "fr.png" gives
                    // "PuCommon.Resources.Images.Flags.fr.png".
                    GetImage = () => $"PuCommon.Resources.Images.Flags.{_pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0].SmallImageFileName}"
                };
            }
        }

        /// <summary>
        /// Languages menu whose screentip and supertip are delegates fetched on demand.
        /// </summary>
        private RibbonMenu MenuLanguages =>
            new RibbonMenu
            {
                Id = "menuLanguages",
                GetScreentip = PptRibbonConstantsScreentip.menuLanguages,
                GetSupertip = PptRibbonConstantsSupertip.menuLanguages
            };
        #endregion
        #endregion
        #endregion
    }
}
