/*
 * Supplies the caption text for the PowerPoint ribbon controls, grouped by region into help,
 * document, insert, reuse, view, text, format, font, color, alignment, organize, size, pictures,
 * styles and file. Labels take two forms: Func<string> delegates that read a Translations or
 * PowerPointRibbonLabels (aliased deLocalized) resource property each time they are invoked, and
 * ILocalizedString objects that hold a translation key, a fixed text or an empty text. Some
 * delegates return string.Empty so their control shows no text. The diagrams and save-in-library
 * entries wrap an empty text and a translated text in a PremiumLicenseLocalizedString tied to
 * LicenseManager.Instance, and that type decides which text is shown.
 */
using ZaltaVan.Model.License;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Localization;
using PuTranslations.Properties;
using System;

using deLocalized = SydaRel.Model.CustomUI.Ribbon.Properties.PowerPointRibbonLabels;

namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Every member is static, so each label is reached through the type name without an instance.
    /// The static field initializers run once, no later than the first access to a field.
    /// </summary>
    class PptRibbonConstantsLabels
    {
        #region Help
        /// <summary>
        /// Help group caption. The lambda reads Translations.HELP on every call, so the caption
        /// reflects what that property returns when the ribbon asks, not what it returned when this
        /// type was initialized.
        /// </summary>
        internal static Func<string> groupHelp = () => { return Translations.HELP; };
        #endregion

        #region Tab Document

        //document
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnDefaultCommandCenter = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        /// <summary>
        /// Command center button, looked up under the key COMMAND_CENTER. The key is a plain string
        /// literal rather than a property such as Translations.HELP, so the compiler cannot confirm
        /// that the key exists.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnCommandCenter = new PuCommon.Model.Localization.TranslationsLocalizedString("COMMAND_CENTER");
        /// <summary>
        /// Keyboard shortcuts button, keyed KEYBOARD_SHORTCUTS. The field is readonly, so this one
        /// object serves every request for the life of the process.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnPptShortcuts = new PuCommon.Model.Localization.TranslationsLocalizedString("KEYBOARD_SHORTCUTS");


        #endregion

        #region Insert

        /// <summary>
        /// Insert group caption, read from Translations.INSERT on each call.
        /// </summary>
        internal static Func<string> groupInsert = () => { return Translations.INSERT; };

        /// <summary>
        /// SlideNewGalleryInsert and SlideNewGallery both return deLocalized.btnSlideNew, so the
        /// two controls show the same text, and changing that resource changes both.
        /// </summary>
        internal static Func<string> SlideNewGalleryInsert = () => { return deLocalized.btnSlideNew; };
        internal static Func<string> SlideNewGallery = () => { return deLocalized.btnSlideNew; };

        /// <summary>
        /// Shape insertion gallery reads btnShapesInsertOrInsertPictures, a resource whose name
        /// covers pictures as well as shapes.
        /// </summary>
        internal static Func<string> ShapesInsertGallery = () => { return deLocalized.btnShapesInsertOrInsertPictures; };

        /// <summary>
        /// Text box, SmartArt, screen clipping and hyperlink entries each read the matching btn
        /// resource from deLocalized at call time.
        /// </summary>
        internal static Func<string> TextBoxInsert = () => { return deLocalized.btnTextBoxInsert; };

        internal static Func<string> SmartArtInsert = () => { return deLocalized.btnSmartArtInsert; };

        internal static Func<string> ScreenClipping = () => { return deLocalized.btnScreenClipping; };


        internal static Func<string> HyperlinkInsert = () => { return deLocalized.btnHyperlinkInsert; };

        /// <summary>
        /// Reads galleryTableInsert, one of the few deLocalized resources here named with a gallery
        /// prefix instead of btn.
        /// </summary>
        internal static Func<string> TableInsertGallery = () => { return deLocalized.galleryTableInsert; };


        /// <summary>
        /// Empty-text default for the tools set, built by NotLocalizedString.Empty() instead of
        /// from a key, so no translation lookup takes place.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnDefaultTools = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();
        /// <summary>
        /// Sticky notes, mini slide and summary buttons are keyed ADD_STICKY_NOTES, ADD_MINI_SLIDE
        /// and ADD_SUMMARY.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnStickyNotes = new PuCommon.Model.Localization.TranslationsLocalizedString("ADD_STICKY_NOTES");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnMiniSlide = new PuCommon.Model.Localization.TranslationsLocalizedString("ADD_MINI_SLIDE");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSummary = new PuCommon.Model.Localization.TranslationsLocalizedString("ADD_SUMMARY");
        /// <summary>
        /// Insert stamps button carries empty text, like the tools default above.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnInsertStamps = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        /// <summary>
        /// Chart insert reads btnChartInsert each time it is invoked.
        /// </summary>
        internal static Func<string> ChartInsert = () => { return deLocalized.btnChartInsert; };

        /**
         * currently requires premium - so make that explicit to the user
         * */
        internal static PuCommon.Model.Localization.ILocalizedString BtnDiagrams = new PremiumLicenseLocalizedString(LicenseManager.Instance, ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty(), new PuCommon.Model.Localization.TranslationsLocalizedString("DIAGRAMS"));
        /// <summary>
        /// Templates button takes its text from the key SLIDES. The key, not the field name,
        /// decides what is shown.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnInsertTemplates = new PuCommon.Model.Localization.TranslationsLocalizedString("SLIDES");


        #endregion


        #region Reuse




        /// <summary>
        /// Reuse group caption, from Translations.REUSE.
        /// </summary>
        internal static Func<string> groupReuse = () => { return Translations.REUSE; };

        /// <summary>
        /// Copy and Paste read btnCopy and btnPaste from the PowerPoint label resources at call
        /// time.
        /// </summary>
        internal static Func<string> Copy = () => { return deLocalized.btnCopy; };
        internal static Func<string> Paste = () => { return deLocalized.btnPaste; };

        /**
         * currently requires premium - so make that explicit to the user
         * */
        internal static PuCommon.Model.Localization.ILocalizedString BtnSaveInLibrary =  new PremiumLicenseLocalizedString(LicenseManager.Instance, ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty(), new PuCommon.Model.Localization.TranslationsLocalizedString("SAVE_IN_LIBRARY"));

        /// <summary>
        /// Office clipboard button, keyed OFFICE_CLIPBOARD.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnClipboard = new PuCommon.Model.Localization.TranslationsLocalizedString("OFFICE_CLIPBOARD");


        #endregion

        #region view
        /// <summary>
        /// View group caption, from Translations.VIEW.
        /// </summary>
        internal static Func<string> groupView = () => { return Translations.VIEW; };

        /// <summary>
        /// The four view delegates read from deLocalized. ViewSlideMasterView uses btnSlideMaster,
        /// whose name lacks the View suffix that the field carries.
        /// </summary>
        internal static Func<string> ViewThumbnailViewPowerPoint = () => { return deLocalized.btnThumbnailViewPowerPoint; };
        internal static Func<string> ViewNormalViewPowerPoint = () => { return deLocalized.btnNormalViewPowerPoint; };
        internal static Func<string> ViewSlideMasterView = () => { return deLocalized.btnSlideMaster; };
        internal static Func<string> ViewSlideSorterView = () => { return deLocalized.btnSlideSorterView; };
        #endregion

        #region text
        /// <summary>
        /// Text group caption, from Translations.TEXT.
        /// </summary>
        internal static Func<string> groupText = () => { return Translations.TEXT; };

        /// <summary>
        /// Spelling reads btnPowerPointSpelling and TranslateMenu reads btnTranslateMenu.
        /// </summary>
        internal static Func<string> Spelling = () => { return deLocalized.btnPowerPointSpelling; };
        internal static Func<string> TranslateMenu = () => { return deLocalized.btnTranslateMenu; };
        /// <summary>
        /// Unlike the translate menu above, this delegate returns string.Empty without reading any
        /// resource, so its control text is empty in every language.
        /// </summary>
        internal static Func<string> TranslateSelected = () =>
        {
            //use this as workaround for schema validation error (in rare cases it fetches a translation, but it's an empty string, and then the schema validation in Word fails )
            return string.Empty;
        };


        /// <summary>
        /// Returns string.Empty with no resource read, so the paragraph dialog control has no text.
        /// </summary>
        internal static Func<string> PowerPointParagraphDialog = () => { return string.Empty; };

        /// <summary>
        /// Rephrase, fix spelling and grammar, shorten, expand and bullet points buttons. Each is a
        /// TranslationsLocalizedString built once from its key.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnRephrase = new PuCommon.Model.Localization.TranslationsLocalizedString("REPHRASE");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnFixSpellingAndGrammar = new PuCommon.Model.Localization.TranslationsLocalizedString("FIX_SPELLING_AND_GRAMMAR");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnShorten = new PuCommon.Model.Localization.TranslationsLocalizedString("SHORTEN");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnExpand = new PuCommon.Model.Localization.TranslationsLocalizedString("EXPAND");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnBulletPoints = new PuCommon.Model.Localization.TranslationsLocalizedString("BULLET_POINTS");

        /// <summary>
        /// Change tone menu caption, read from Translations.CHANGE_TONE. The tone buttons after it
        /// carry their own keys.
        /// </summary>
        internal static Func<string> ChangeToneMenu = () => { return Translations.CHANGE_TONE; };

        /// <summary>
        /// Tone buttons keyed MORE_PROFESSIONAL, MORE_FRIENDLY, MORE_DIPLOMATIC, MORE_NEUTRAL and
        /// MORE_STORY_DRIVEN.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnMoreProfessionalTone = new PuCommon.Model.Localization.TranslationsLocalizedString("MORE_PROFESSIONAL");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnMoreFriendlyTone = new PuCommon.Model.Localization.TranslationsLocalizedString("MORE_FRIENDLY");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnMoreDiplomaticTone = new PuCommon.Model.Localization.TranslationsLocalizedString("MORE_DIPLOMATIC");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnMoreNeutralTone = new PuCommon.Model.Localization.TranslationsLocalizedString("MORE_NEUTRAL");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnMoreStoryDrivenTone = new PuCommon.Model.Localization.TranslationsLocalizedString("MORE_STORY_DRIVEN");


        /// <summary>
        /// Translate-into menu caption, read from Translations.TRANSLATE_INTO on each call.
        /// </summary>
        internal static Func<string> TranslateIntoMenu = () => { return Translations.TRANSLATE_INTO; };
        #endregion

        #region format
        /// <summary>
        /// Format group caption. menuReformat below returns the same Translations.FORMAT, so the
        /// group and the menu show identical text.
        /// </summary>
        internal static Func<string> groupFormat = () => { return Translations.FORMAT; };




        /// <summary>
        /// Cleaner button, keyed CLEANER.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnCleaner = new PuCommon.Model.Localization.TranslationsLocalizedString("CLEANER");

        internal static Func<string> menuReformat = () => { return Translations.FORMAT; };

        /// <summary>
        /// Slide layout gallery takes its text from Translations.LAYOUT, not from the deLocalized
        /// resources that most other gallery entries use.
        /// </summary>
        internal static Func<string> SlideLayoutGallery = () => { return Translations.LAYOUT; };

        /// <summary>
        /// Returns string.Empty, so the slide reset control has no text.
        /// </summary>
        internal static Func<string> SlideReset = () => { return string.Empty; };



        /// <summary>
        /// Replace color button, keyed REPLACE_COLOR.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnReplaceColor = new PuCommon.Model.Localization.TranslationsLocalizedString("REPLACE_COLOR");


        /// <summary>
        /// Slide number insert shows the combined footers, date and slide numbers text from
        /// Translations.FOOTERS_DATE_SLIDE_NUMBERS.
        /// </summary>
        internal static Func<string> NumberInsert = () => { return Translations.FOOTERS_DATE_SLIDE_NUMBERS; };




        /// <summary>
        /// Selective formatting button, keyed APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnApplySelectiveFormatting = new PuCommon.Model.Localization.TranslationsLocalizedString("APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE");

        /// <summary>
        /// The remove content entry and the chart editor entry below it both carry empty text
        /// through NotLocalizedString.Empty().
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnRemoveContent = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();


        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnChartEditor = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        /// <summary>
        /// Agenda button, keyed AGENDA.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnAgenda = new PuCommon.Model.Localization.TranslationsLocalizedString("AGENDA");


        /// <summary>
        /// Both smart painter entries, copy and apply, carry empty text. FormatPainter after them
        /// reads btnFormatPainter instead.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSmartPainterCopy = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSmartPainterApply = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();
        internal static Func<string> FormatPainter = () => { return deLocalized.btnFormatPainter; };



        /// <summary>
        /// Chart show-data and edit-data-source labels read their PowerPoint-specific resources at
        /// call time.
        /// </summary>
        internal static Func<string> ChartShowDataContextualMenu = () => { return deLocalized.btnPowerPointChartShowDataContextualMenu; };
        internal static Func<string> ChartEditDataSource = () => { return deLocalized.btnPowerPointChartEditDataSource; };


        #endregion

        #region font
        /// <summary>
        /// Font group caption, from Translations.FONT. The delegates that follow read
        /// btnPowerPoint-prefixed resources from deLocalized.
        /// </summary>
        internal static Func<string> groupFont = () => { return Translations.FONT; };
        internal static Func<string> Font = () => { return deLocalized.btnPowerPointFont; };
        internal static Func<string> AlignCenter = () => { return deLocalized.btnPowerPointAlignCenter; };
        internal static Func<string> AlignRight = () => { return deLocalized.btnPowerPointAlignRight; };
        internal static Func<string> AlignJustify = () => { return deLocalized.btnPowerPointAlignJustify; };
        /// <summary>
        /// Bullets gallery and font size read btnPowerPointBulletsGallery and btnPowerPointFontSize
        /// on each call.
        /// </summary>
        internal static Func<string> BulletsGallery = () => { return deLocalized.btnPowerPointBulletsGallery; };
        internal static Func<string> FontSize = () => { return deLocalized.btnPowerPointFontSize; };


        /// <summary>
        /// Text direction and indent increase read their resources. IndentDecrease returns
        /// string.Empty, so of the two indent controls only the increase control shows text.
        /// </summary>
        internal static Func<string> TextDirectionGallery = () => { return deLocalized.btnPowerPointTextDirectionGallery; };
        internal static Func<string> IndentIncrease = () => { return deLocalized.btnPowerPointIndentIncrease; };
        internal static Func<string> IndentDecrease = () => { return string.Empty; };

        /// <summary>
        /// Font size increase and decrease read btnFontSizeIncrease and btnFontSizeDecrease, which
        /// lack the PowerPoint prefix of the entries above.
        /// </summary>
        internal static Func<string> FontSizeIncrease = () => { return deLocalized.btnFontSizeIncrease; };
        internal static Func<string> FontSizeDecrease = () => { return deLocalized.btnFontSizeDecrease; };

        /// <summary>
        /// Highlight picker reads btnPowerPointHighlight. The Licensed suffix appears only in the
        /// field name; no license object is used here.
        /// </summary>
        internal static Func<string> TextHighlightColorPickerLicensed = () => { return deLocalized.btnPowerPointHighlight; };


        //ChangeCase

        internal static Func<string> btnDefaultChangeCase = () =>
        {
            //use this as workaround for schema validation error (in rare cases it fetches a translation, but it's an empty string, and then the schema validation in Word fails )
            return string.Empty;
        };


        /// <summary>
        /// Change case menu items read their text from Translations on each call: sentence case,
        /// lower, upper, capitalize each word, toggle, superscript and subscript.
        /// </summary>
        internal static Func<string> btnChangeCaseSentenceCase = () => { return Translations.SENTENCE_CASE; };
        internal static Func<string> btnChangeCaseLowerCase = () => { return Translations.LOWERCASE_LOWER; };
        internal static Func<string> btnChangeCaseUpperCase = () => { return Translations.UPPERCASE_UPPER; };
        internal static Func<string> btnChangeCaseCapitalizeEachWord = () => { return Translations.CAPITALIZE_EACH_WORD_PROPER_CASE; };
        internal static Func<string> btnChangeCaseToggleCase = () => { return Translations.TOGGLE_CASE; };
        internal static Func<string> btnChangeCaseSuperscript = () => { return Translations.SUPERSCRIPT; };
        internal static Func<string> btnChangeCaseSubscript = () => { return Translations.SUBSCRIPT; };


        /// <summary>
        /// Empty-text default for the text and shapes set. The margin and fit toggles after it
        /// carry translated keys.
        /// </summary>
        internal static Func<string> btnDefaultTextAndShapes = () =>
          {
              //use this as workaround for schema validation error (in rare cases it fetches a translation, but it's an empty string, and then the schema validation in Word fails )
              return string.Empty;
          };

        /// <summary>
        /// The toggle keys end in ON_OFF. The key text, not the field name, decides the label, so
        /// BtnFitTextToShape shows what WRAP_TEXT_IN_SHAPE_ON_OFF resolves to.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnRemoveInternalMargins = new PuCommon.Model.Localization.TranslationsLocalizedString("INTERNAL_MARGINS_ON_OFF");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnFitShapeToText = new PuCommon.Model.Localization.TranslationsLocalizedString("FIT_SHAPE_TO_TEXT_ON_OFF");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnFitTextToShape = new PuCommon.Model.Localization.TranslationsLocalizedString("WRAP_TEXT_IN_SHAPE_ON_OFF");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnShrinkTextOnOverflow = new PuCommon.Model.Localization.TranslationsLocalizedString("SHRINK_TEXT_ON_OVERFLOW_ON_OFF");


        /// <summary>
        /// Text align gallery reads btnTextAlignGallery at call time.
        /// </summary>
        internal static Func<string> TextAlignGallery = () => { return deLocalized.btnTextAlignGallery; };




        /// <summary>
        /// Returns string.Empty, so the font dialog control has no text.
        /// </summary>
        internal static Func<string> FontDialogPowerPoint = () => { return string.Empty; };



        /// <summary>
        /// Vectorize text button carries empty text.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnVectorizeTextButton = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();



        #endregion

        #region color
        /// <summary>
        /// Color group caption, from Translations.COLOR. The three pickers after it read the font,
        /// fill and outline picker resources.
        /// </summary>
        internal static Func<string> groupColor = () => { return Translations.COLOR; };

        internal static Func<string> FontColorPicker = () => { return deLocalized.btnFontColorPicker; };
        internal static Func<string> ShapeFillColorPicker = () => { return deLocalized.btnShapeFillColorPicker; };
        internal static Func<string> ShapeOutlineColorPicker = () => { return deLocalized.btnShapeOutlineColorPicker; };



        #endregion



        #region alignment

        /// <summary>
        /// Alignment group caption, from Translations.ALIGN.
        /// </summary>
        internal static Func<string> groupAlignment = () => { return Translations.ALIGN; };

        /// <summary>
        /// Six smart align delegates, one per edge or center line, each reading its matching
        /// btnObjectsAlign...Smart resource.
        /// </summary>
        internal static Func<string> ObjectsAlignLeftSmart = () => { return deLocalized.btnObjectsAlignLeftSmart; };
        internal static Func<string> ObjectsAlignTopSmart = () => { return deLocalized.btnObjectsAlignTopSmart; };
        internal static Func<string> ObjectsAlignMiddleVerticalSmart = () => { return deLocalized.btnObjectsAlignMiddleVerticalSmart; };
        internal static Func<string> ObjectsAlignRightSmart = () => { return deLocalized.btnObjectsAlignRightSmart; };
        internal static Func<string> ObjectsAlignBottomSmart = () => { return deLocalized.btnObjectsAlignBottomSmart; };
        internal static Func<string> ObjectsAlignCenterHorizontalSmart = () => { return deLocalized.btnObjectsAlignCenterHorizontalSmart; };



        /// <summary>
        /// Distribute horizontally reads its resource on each call, unlike the spacing entries
        /// right after it.
        /// </summary>
        internal static Func<string> AlignDistributeHorizontally = () => { return deLocalized.btnAlignDistributeHorizontally; };



        /// <summary>
        /// Built with new NotLocalizedString(deLocalized.btnIncreaseHorizontalSpacing), so the
        /// resource is read once, when the static fields are initialized, and the object receives
        /// that string. A later change in what the resource returns does not reach this label,
        /// although the Func entries pick such a change up.
        /// </summary>
        internal static PuCommon.Model.Localization.ILocalizedString BtnIncreaseHorizontalSpacing = new ZaltaVan.Model.FileTemplates.NotLocalizedString(deLocalized.btnIncreaseHorizontalSpacing);
        /// <summary>
        /// The decrease horizontal spacing text is read once in the same way. The field is not
        /// readonly, so another assignment can replace this object.
        /// </summary>
        internal static PuCommon.Model.Localization.ILocalizedString BtnDecreaseHorizontalSpacing = new ZaltaVan.Model.FileTemplates.NotLocalizedString(deLocalized.btnDecreaseHorizontalSpacing);



        /// <summary>
        /// Distribute vertically, read from deLocalized on each call.
        /// </summary>
        internal static Func<string> AlignDistributeVertically = () => { return deLocalized.btnAlignDistributeVertically; };



        /// <summary>
        /// Like the horizontal spacing texts, the vertical spacing texts are read from deLocalized
        /// once at type initialization and passed to NotLocalizedString.
        /// </summary>
        internal static PuCommon.Model.Localization.ILocalizedString BtnIncreaseVerticalSpacing = new ZaltaVan.Model.FileTemplates.NotLocalizedString(deLocalized.btnIncreaseVerticalSpacing);

        internal static PuCommon.Model.Localization.ILocalizedString BtnDecreaseVerticalSpacing = new ZaltaVan.Model.FileTemplates.NotLocalizedString(deLocalized.btnDecreaseVerticalSpacing);

        /// <summary>
        /// Empty default for the symmetry set. The vertical and horizontal entries after it use the
        /// keys VERTICAL_SYMMETRY and HORIZONTAL_SYMMETRY.
        /// </summary>
        internal static PuCommon.Model.Localization.ILocalizedString BtnDefaultSymmetry = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        internal static PuCommon.Model.Localization.ILocalizedString BtnVerticalSymmetry = new PuCommon.Model.Localization.TranslationsLocalizedString("VERTICAL_SYMMETRY");

        internal static PuCommon.Model.Localization.ILocalizedString BtnHorizontalSymmetry = new PuCommon.Model.Localization.TranslationsLocalizedString("HORIZONTAL_SYMMETRY");



        /// <summary>
        /// Empty default for the stack set. The four stack buttons after it use STACK_LEFT,
        /// STACK_RIGHT, STACK_TOP and STACK_BOTTOM.
        /// </summary>
        internal static PuCommon.Model.Localization.ILocalizedString BtnDefaultStack = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        internal static PuCommon.Model.Localization.ILocalizedString BtnStackLeft = new PuCommon.Model.Localization.TranslationsLocalizedString("STACK_LEFT");

        internal static PuCommon.Model.Localization.ILocalizedString BtnStackRight = new PuCommon.Model.Localization.TranslationsLocalizedString("STACK_RIGHT");

        internal static PuCommon.Model.Localization.ILocalizedString BtnStackTop = new PuCommon.Model.Localization.TranslationsLocalizedString("STACK_TOP");

        internal static PuCommon.Model.Localization.ILocalizedString BtnStackBottom = new PuCommon.Model.Localization.TranslationsLocalizedString("STACK_BOTTOM");




        #endregion

        #region organize
        /// <summary>
        /// Organize group caption, from Translations.ORGANIZE.
        /// </summary>
        internal static Func<string> groupOrganize = () => { return Translations.ORGANIZE; };


        /// <summary>
        /// The group, rotate, flip, bring-to-front, ungroup and send-to-back delegates read their
        /// deLocalized resources at call time. ObjectsUnGroup reads btnObjectsUngroup, spelled with
        /// a lowercase g.
        /// </summary>
        internal static Func<string> ObjectsGroup = () => { return deLocalized.btnObjectsGroup; };

        internal static Func<string> ObjectRotateRight90 = () => { return deLocalized.btnObjectRotateRight90; };

        internal static Func<string> ObjectRotateLeft90 = () => { return deLocalized.btnObjectRotateLeft90; };

        internal static Func<string> ObjectFlipHorizontal = () => { return deLocalized.btnObjectFlipHorizontal; };
        internal static Func<string> ObjectFlipVertical = () => { return deLocalized.btnObjectFlipVertical; };
        internal static Func<string> ObjectBringToFront = () => { return deLocalized.btnObjectBringToFront; };
        internal static Func<string> ObjectsUnGroup = () => { return deLocalized.btnObjectsUngroup; };
        internal static Func<string> ObjectSendToBack = () => { return deLocalized.btnObjectSendToBack; };

        /// <summary>
        /// The organize button and the merging default below it both carry empty text.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnOrganize = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();


        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnDefaultMerging = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        /// <summary>
        /// Merge and unmerge buttons, keyed MERGE_SEVERAL_SHAPES_WITH_TEXT and
        /// SPLIT_SHAPE_BASED_ON_TEXT.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnMergeShapes = new PuCommon.Model.Localization.TranslationsLocalizedString("MERGE_SEVERAL_SHAPES_WITH_TEXT");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnUnMergeShapes = new PuCommon.Model.Localization.TranslationsLocalizedString("SPLIT_SHAPE_BASED_ON_TEXT");


        /// <summary>
        /// Returns string.Empty with no lookup, so the combine shapes gallery has no text in any
        /// language.
        /// </summary>
        internal static Func<string> CombineShapesGallery = () =>
        {
            //use this as workaround for schema validation error (in rare cases it fetches a translation, but it's an empty string, and then the schema validation in Word fails )
            return string.Empty;
        };


        /// <summary>
        /// Selection pane reads btnEditSelectionPane.
        /// </summary>
        internal static Func<string> SelectionPane = () => { return deLocalized.btnEditSelectionPane; };

        /// <summary>
        /// Select-same entries use short keys that name only the property being compared:
        /// FILL_COLOR, SHAPE_TYPE, SHAPE_NAME, HEIGHT, WIDTH and SIZE.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameFillColor = new PuCommon.Model.Localization.TranslationsLocalizedString("FILL_COLOR");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameType = new PuCommon.Model.Localization.TranslationsLocalizedString("SHAPE_TYPE");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameName = new PuCommon.Model.Localization.TranslationsLocalizedString("SHAPE_NAME");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameHeight = new PuCommon.Model.Localization.TranslationsLocalizedString("HEIGHT");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameWidth = new PuCommon.Model.Localization.TranslationsLocalizedString("WIDTH");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameSize = new PuCommon.Model.Localization.TranslationsLocalizedString("SIZE");

        /// <summary>
        /// Font criteria are keyed FONT_COLOR, FONT_NAME and FONT_SIZE, and TEXT is used for
        /// matching content.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameFontColor = new PuCommon.Model.Localization.TranslationsLocalizedString("FONT_COLOR");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameFontName = new PuCommon.Model.Localization.TranslationsLocalizedString("FONT_NAME");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameFontSize = new PuCommon.Model.Localization.TranslationsLocalizedString("FONT_SIZE");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameText = new PuCommon.Model.Localization.TranslationsLocalizedString("TEXT");

        /// <summary>
        /// Outline criteria use LINE_ keys for color, weight and dash.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameOutlineColor = new PuCommon.Model.Localization.TranslationsLocalizedString("LINE_COLOR");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameOutlineWeight = new PuCommon.Model.Localization.TranslationsLocalizedString("LINE_WEIGHT");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameOutlineDash = new PuCommon.Model.Localization.TranslationsLocalizedString("LINE_DASH");


        /// <summary>
        /// Arrow criteria are keyed LINE_ARROW_BEGIN, LINE_ARROW_END and LINE_ARROW_BEGIN_AND_END.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameOutlineBegin = new PuCommon.Model.Localization.TranslationsLocalizedString("LINE_ARROW_BEGIN");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameOutlineEnd = new PuCommon.Model.Localization.TranslationsLocalizedString("LINE_ARROW_END");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSelectSameOutlineBeginAndEnd = new PuCommon.Model.Localization.TranslationsLocalizedString("LINE_ARROW_BEGIN_AND_END");



        /// <summary>
        /// Empty default for the swap positions set.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnDefaultSwapPositions = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();


        /// <summary>
        /// Swap anchors are keyed TOP_LEFT_ANCHOR, TOP_RIGHT_ANCHOR, TOP_CENTER_ANCHOR and
        /// MIDDLE_CENTER_ANCHOR.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSwapPositionsTopLeftAnchor = new PuCommon.Model.Localization.TranslationsLocalizedString("TOP_LEFT_ANCHOR");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSwapPositionsTopRightAnchor = new PuCommon.Model.Localization.TranslationsLocalizedString("TOP_RIGHT_ANCHOR");


        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSwapPositionsTopCenterAnchor = new PuCommon.Model.Localization.TranslationsLocalizedString("TOP_CENTER_ANCHOR");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSwapPositionsMiddleCenterAnchor = new PuCommon.Model.Localization.TranslationsLocalizedString("MIDDLE_CENTER_ANCHOR");

        /// <summary>
        /// Text swap buttons are keyed FORMATTED_TEXT_SWAP and TEXT_ONLY_SWAP, and the animation
        /// swap is keyed SWAP_ANIMATIONS.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSwapFormattedText = new PuCommon.Model.Localization.TranslationsLocalizedString("FORMATTED_TEXT_SWAP");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSwapTextOnly = new PuCommon.Model.Localization.TranslationsLocalizedString("TEXT_ONLY_SWAP");

        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSwapAnimations = new PuCommon.Model.Localization.TranslationsLocalizedString("SWAP_ANIMATIONS");

        /// <summary>
        /// Straighten line button carries empty text.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnStraightenLine = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();



        #endregion

        #region size

        /// <summary>
        /// Size group caption, from Translations.SIZE. Height and width read btnShapeHeight and
        /// btnShapeWidth.
        /// </summary>
        internal static Func<string> groupSize = () => { return Translations.SIZE; };

        internal static Func<string> ShapeHeight = () => { return deLocalized.btnShapeHeight; };
        internal static Func<string> ShapeWidth = () => { return deLocalized.btnShapeWidth; };




        /// <summary>
        /// Set same size, set same height, set same width and lock aspect ratio all carry empty
        /// text. These fields are not readonly.
        /// </summary>
        internal static PuCommon.Model.Localization.ILocalizedString BtnSetSameSize = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        internal static PuCommon.Model.Localization.ILocalizedString BtnSetSameHeight = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        internal static PuCommon.Model.Localization.ILocalizedString BtnSetSameWidth = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();

        internal static PuCommon.Model.Localization.ILocalizedString BtnLockAspectRatio = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();


        /// <summary>
        /// Returns string.Empty, so the size and position dialog control has no text.
        /// </summary>
        internal static Func<string> ObjectSizeAndPositionDialog = () => { return string.Empty; };

        #endregion

        #region pictures

        /// <summary>
        /// Pictures group caption, from Translations.PICTURES. The color menu and crop entries read
        /// their deLocalized resources.
        /// </summary>
        internal static Func<string> groupPictures = () => { return Translations.PICTURES; };

        internal static Func<string> PictureColorMenu = () => { return deLocalized.btnPictureColorMenu; };
        internal static Func<string> PictureCrop = () => { return deLocalized.btnPictureCrop; };


        #endregion


        #region  Apply Styles

        /// <summary>
        /// Shape effects menu is the only entry in the apply styles region and reads
        /// btnShapeEffectsMenu.
        /// </summary>
        internal static Func<string> ShapeEffectsMenu = () => { return deLocalized.btnShapeEffectsMenu; };

        #endregion

        #region file
        /// <summary>
        /// File group caption, from Translations.FILE.
        /// </summary>
        internal static Func<string> groupFile = () => { return Translations.FILE; };

        /// <summary>
        /// Empty default for save and send. BtnSaveAndSend after it is keyed ALL_SAVE_SEND_OPTIONS.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString btnDefaultSaveAndSend = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnSaveAndSend = new PuCommon.Model.Localization.TranslationsLocalizedString("ALL_SAVE_SEND_OPTIONS");


        /// <summary>
        /// Rename, add password and remove password buttons, keyed RENAME_PRESENTATION,
        /// ADD_PASSWORD and REMOVE_PASSWORD.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnRenamePresentation = new PuCommon.Model.Localization.TranslationsLocalizedString("RENAME_PRESENTATION");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnAddPassword = new PuCommon.Model.Localization.TranslationsLocalizedString("ADD_PASSWORD");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnRemovePassword = new PuCommon.Model.Localization.TranslationsLocalizedString("REMOVE_PASSWORD");



        /// <summary>
        /// Empty default for the link manager set. The entries after it are keyed for opening the
        /// manager, updating and breaking all links, inserting a value from a linked Excel cell,
        /// and reading a user guide article.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnDefaultLinkManager = ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty();
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnLinkManager = new PuCommon.Model.Localization.TranslationsLocalizedString("OPEN_LINK_MANAGER");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnUpdateAllLinks = new PuCommon.Model.Localization.TranslationsLocalizedString("UPDATE_ALL_LINKS");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnInsertValuesFromLinkedExcelCell = new PuCommon.Model.Localization.TranslationsLocalizedString("INSERT_VALUE_FROM_LINKED_EXCEL_CELL");
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnBreakAllLinks = new PuCommon.Model.Localization.TranslationsLocalizedString("BREAK_ALL_LINKS");
        /// <summary>
        /// User guide entry, keyed READ_USER_GUIDE_ARTICLE, the last label in the class.
        /// </summary>
        internal static readonly PuCommon.Model.Localization.ILocalizedString BtnLinkManagerUserGuide = new PuCommon.Model.Localization.TranslationsLocalizedString("READ_USER_GUIDE_ARTICLE");





        #endregion
    }
}
