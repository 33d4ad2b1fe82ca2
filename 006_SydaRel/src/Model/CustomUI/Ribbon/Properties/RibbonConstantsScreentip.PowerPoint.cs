/*
 * Supplies localized text for PowerPoint ribbon controls as static fields of one class, one field
 * per control identifier, grouped in nested regions by ribbon group and menu. Fields take two
 * forms. Func<string> delegates either return an empty string or read a property of the
 * Translations resource class each time they are invoked. ILocalizedString objects are built once
 * from a resource key string when the type initializes. A caller must know which form a field has,
 * so it can either invoke it or use it as ILocalizedString.
 */
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using System;
using PuCommon.Model.Localization;

namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Has no instance members; every field is static and initialized in declaration order the
    /// first time the class is touched, so the class works as a table read by field name.
    /// </summary>
    internal class RibbonConstantsScreentipPpt
    {
        #region Default

        /// <summary>
        /// Func fields here are not readonly, so other code may assign a different lambda; as
        /// declared, this one returns an empty string on every call.
        /// </summary>
        internal static Func<string> groupHelp = () => string.Empty;

        #region Command Center

        /// <summary>
        /// This default entry passes the same key as BtnCommandCenter below, so both resolve the
        /// same text, but they are separate TranslationsLocalizedString instances and changing the
        /// key in one leaves the other unchanged.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE");
        /// <summary>
        /// Of every menu* delegate in this class, only menuReformat and menuSwapPositions return a
        /// Translations value; all the others, this one included, return an empty string.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => string.Empty;

        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE");
        /// <summary>
        /// The key is a plain string that nothing checks at compile time, unlike the Translations
        /// properties read by the delegates, where a misspelled name fails to build.
        /// </summary>
        internal static readonly ILocalizedString BtnPptShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS_PROPER_CASE");

        #endregion Command Center

        #endregion Default

        #region Insert

        /// <summary>
        /// Every group* delegate in this class, from groupHelp to groupFile, returns an empty
        /// string.
        /// </summary>
        internal static Func<string> groupInsert = () => string.Empty;

        #region Slides

        /// <summary>
        /// Both slide gallery entries return an empty string on every call.
        /// </summary>
        internal static Func<string> SlideNewGalleryInsert = () => string.Empty;
        internal static Func<string> SlideNewGallery = () => string.Empty;
        
        #endregion Slides

        #region Inserts

        /// <summary>
        /// The property is read inside the lambda, so its value is fetched on each invocation
        /// rather than once at type initialization, and a change between calls is picked up.
        /// </summary>
        internal static Func<string> ShapesInsertGallery = () => Translations.SHAPES_PROPER_CASE;
        internal static Func<string> TextBoxInsert = () => string.Empty;
        internal static Func<string> SmartArtInsert = () => string.Empty;
        internal static Func<string> ScreenClipping = () => string.Empty;
        internal static Func<string> TableInsertGallery = () => string.Empty;

        #endregion Inserts

        #region Tools

        /// <summary>
        /// Uses the same STICKY_NOTES_PROPER_CASE key as BtnStickyNotes, so the default entry of
        /// the Tools menu shows the Sticky Notes text.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultTools = new TranslationsLocalizedString("STICKY_NOTES_PROPER_CASE");
        internal static Func<string> menuTools = () => string.Empty;

        internal static readonly ILocalizedString BtnStickyNotes = new TranslationsLocalizedString("STICKY_NOTES_PROPER_CASE");

        internal static readonly ILocalizedString BtnMiniSlide = new TranslationsLocalizedString("MINI_SLIDE_PROPER_CASE");
        internal static readonly ILocalizedString BtnSummary = new TranslationsLocalizedString("SLIDES_SUMMARY_PROPER_CASE");
        internal static readonly ILocalizedString BtnInsertStamps = new TranslationsLocalizedString("STAMPS_AND_PROGRESS_TOOLS_PROPER_CASE");
        /// <summary>
        /// A Func among ILocalizedString fields in the same region; callers must invoke it rather
        /// than treat it like its neighbours.
        /// </summary>
        internal static Func<string> ChartInsert = () => string.Empty;
        internal static readonly ILocalizedString BtnDiagrams = new TranslationsLocalizedString("DIAGRAMS_PROPER_CASE");
        internal static readonly ILocalizedString BtnInsertTemplates = new TranslationsLocalizedString("TEMPLATES_PROPER_CASE");

        #endregion Tools

        #endregion Insert

        #region Reuse

        internal static Func<string> groupReuse = () => string.Empty;

        #region Copy and Paste

        internal static Func<string> menuCopy = () => string.Empty;

        /// <summary>
        /// Copy and btnCopy read the same COPY_CTRL_C_PROPER_CASE property, so the two names always
        /// yield identical text.
        /// </summary>
        internal static Func<string> Copy = () => Translations.COPY_CTRL_C_PROPER_CASE;
        internal static Func<string> btnCopy = () => Translations.COPY_CTRL_C_PROPER_CASE;
        internal static Func<string> menuPaste = () => string.Empty;

        /// <summary>
        /// Both reuse entries are ILocalizedString objects built from their keys at type
        /// initialization.
        /// </summary>
        internal static readonly ILocalizedString BtnSaveInLibrary = new TranslationsLocalizedString("SAVE_IN_LIBRARY_PROPER_CASE");
        internal static readonly ILocalizedString BtnClipboard = new TranslationsLocalizedString("OFFICE_CLIPBOARD_PROPER_CASE");

        #endregion Copy and Paste

        #endregion Reuse

        #region View

        internal static Func<string> groupView = () => string.Empty;

        #region Views

        /// <summary>
        /// This delegate and ViewNormalViewPowerPoint both read NORMAL_VIEW_PROPER_CASE and
        /// therefore return identical text.
        /// </summary>
        internal static Func<string> ViewThumbnailViewPowerPoint = () => Translations.NORMAL_VIEW_PROPER_CASE;
        internal static Func<string> ViewNormalViewPowerPoint = () => Translations.NORMAL_VIEW_PROPER_CASE;
        internal static Func<string> ViewSlideMasterView = () => string.Empty;
        internal static Func<string> ViewSlideSorterView = () => string.Empty;

        #endregion Views

        #endregion View

        #region Text

        internal static Func<string> groupText = () => string.Empty;

        #region Proofing

        internal static Func<string> menuLanguages = () => string.Empty;
        /// <summary>
        /// TranslateMenu and Spelling return resource text while the languages menu and paragraph
        /// dialog entries return an empty string.
        /// </summary>
        internal static Func<string> TranslateMenu = () => Translations.TRANSLATE_PROPER_CASE;
        internal static Func<string> Spelling = () => Translations.SPELLING_F7_PROPER_CASE;
        internal static Func<string> PowerPointParagraphDialog = () => string.Empty;

        /// <summary>
        /// AI_ASSISTANT, like the rephrase and tone keys below, has no _PROPER_CASE suffix, unlike
        /// most names in this class.
        /// </summary>
        internal static Func<string> AiAssistantMenu = () => Translations.AI_ASSISTANT;
        /// <summary>
        /// This field and the other AI entries through BtnMoreStoryDrivenTone are not declared
        /// readonly, so their references can be replaced after initialization.
        /// </summary>
        internal static ILocalizedString BtnRephrase = new TranslationsLocalizedString("REPHRASE");
        internal static ILocalizedString BtnFixSpellingAndGrammar = new TranslationsLocalizedString("FIX_SPELLING_AND_GRAMMAR");
        internal static ILocalizedString BtnShorten = new TranslationsLocalizedString("SHORTEN");
        internal static ILocalizedString BtnExpand = new TranslationsLocalizedString("EXPAND");
        internal static ILocalizedString BtnMoreProfessionalTone = new TranslationsLocalizedString("MORE_PROFESSIONAL");
        internal static ILocalizedString BtnMoreFriendlyTone = new TranslationsLocalizedString("MORE_FRIENDLY");
        internal static ILocalizedString BtnMoreDiplomaticTone = new TranslationsLocalizedString("MORE_DIPLOMATIC");
        internal static ILocalizedString BtnMoreNeutralTone = new TranslationsLocalizedString("MORE_NEUTRAL");
        internal static ILocalizedString BtnMoreStoryDrivenTone = new TranslationsLocalizedString("MORE_STORY_DRIVEN");

        #endregion Proofing

        #region Reformat

        internal static Func<string> groupFormat = () => string.Empty;
        /// <summary>
        /// The cleaner entry sits under groupFormat, which itself returns an empty string.
        /// </summary>
        internal static readonly ILocalizedString BtnCleaner = new TranslationsLocalizedString("CLEANER_PROPER_CASE");
        internal static Func<string> menuReformat = () => Translations.FORMAT_PROPER_CASE;
        internal static Func<string> SlideLayoutGallery = () => string.Empty;
        internal static Func<string> SlideReset = () => string.Empty;
        internal static readonly ILocalizedString BtnReplaceColor = new TranslationsLocalizedString("REPLACE_COLOR_PROPER_CASE");
        /// <summary>
        /// NumberInsert reads the combined footers, date and slide numbers property rather than a
        /// slide-number-only one.
        /// </summary>
        internal static Func<string> NumberInsert = () => Translations.FOOTERS_DATE_SLIDE_NUMBERS_PROPER_CASE;
        internal static readonly ILocalizedString BtnApplySelectiveFormatting = new TranslationsLocalizedString("APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE_PROPER_CASE");
        internal static readonly ILocalizedString BtnRemoveContent = new TranslationsLocalizedString("CLEAR_CONTENT_FROM_SELECTED_SHAPES_PROPER_CASE");
        internal static readonly ILocalizedString BtnChartEditor = new TranslationsLocalizedString("CHART_PROPER_CASE");
        internal static readonly ILocalizedString BtnAgenda = new TranslationsLocalizedString("AGENDA_PROPER_CASE");
        /// <summary>
        /// The pipette copy and apply entries use separate keys, one per step of the
        /// copy-then-apply pair.
        /// </summary>
        internal static readonly ILocalizedString BtnPipetteCopy = new TranslationsLocalizedString("PIPETTE_COPY_FORMAT_PROPER_CASE");
        internal static readonly ILocalizedString BtnPipetteApply = new TranslationsLocalizedString("PIPETTE_APPLY_FORMAT_PROPER_CASE");
        /// <summary>
        /// FormatPainter reads its property on each call, like the other non-empty delegates.
        /// </summary>
        internal static Func<string> FormatPainter = () => Translations.FORMAT_PAINTER_PROPER_CASE;
        internal static Func<string> ChartShowDataContextualMenu = () => string.Empty;
        internal static Func<string> ChartEditDataSource = () => string.Empty;

        #endregion Reformat

        #region Font

        internal static Func<string> groupFont = () => string.Empty;
        #region Font
        /// <summary>
        /// The nested Font region holds only this entry, which returns an empty string.
        /// </summary>
        internal static Func<string> Font = () => string.Empty;

        #endregion Font
        #region Paragraph
        internal static Func<string> AlignLeft = () => string.Empty;
        internal static Func<string> AlignCenter = () => string.Empty;
        internal static Func<string> AlignRight = () => string.Empty;
        internal static Func<string> AlignJustify = () => string.Empty;
        /// <summary>
        /// In the paragraph region, BulletsGallery and TextDirectionGallery are the only entries
        /// that return resource text; the other nine return an empty string.
        /// </summary>
        internal static Func<string> BulletsGallery = () => Translations.BULLETS_PROPER_CASE;
        internal static Func<string> FontSize = () => string.Empty;
        internal static Func<string> TextDirectionGallery = () => Translations.TEXT_DIRECTION_PROPER_CASE;
        internal static Func<string> menuIndent = () => string.Empty;
        internal static Func<string> IndentDecrease = () => string.Empty;
        internal static Func<string> FontSizeIncrease = () => string.Empty;
        internal static Func<string> FontSizeDecrease = () => string.Empty;
        #endregion Paragraph
        #region Text Highlight
        /// <summary>
        /// The only entry of its region; reads the text highlight colour property on each call.
        /// </summary>
        internal static Func<string> TextHighlightColorPickerLicensed = () => Translations.TEXT_HIGHLIGHT_COLOR_PROPER_CASE;
        #endregion Text Highlight
        #region Change Case
        internal static Func<string> menuChangeCase = () => string.Empty;
        /// <summary>
        /// The default change-case entry is a Func here, not an ILocalizedString as the Btn
        /// defaults elsewhere, and reads the same SENTENCE_CASE_PROPER_CASE property as
        /// btnChangeCaseSentenceCase.
        /// </summary>
        internal static Func<string> btnDefaultChangeCase = () => Translations.SENTENCE_CASE_PROPER_CASE;
        internal static Func<string> btnChangeCaseSentenceCase = () => Translations.SENTENCE_CASE_PROPER_CASE;
        internal static Func<string> btnChangeCaseLowerCase = () => Translations.LOWERCASE_PROPER_CASE;
        internal static Func<string> btnChangeCaseUpperCase = () => Translations.UPPERCASE_PROPER_CASE;
        internal static Func<string> btnChangeCaseCapitalizeEachWord = () => Translations.CAPITALIZE_EACH_WORD_PROPER_CASE;
        internal static Func<string> btnChangeCaseToggleCase = () => Translations.TOGGLE_CASE_PROPER_CASE;
        /// <summary>
        /// SUPERSCRIPT and SUBSCRIPT, unlike the other change-case properties, have no _PROPER_CASE
        /// suffix.
        /// </summary>
        internal static Func<string> btnChangeCaseSuperscript = () => Translations.SUPERSCRIPT;
        internal static Func<string> btnChangeCaseSubscript = () => Translations.SUBSCRIPT;
        #endregion Change Case
        /// <summary>
        /// The default entry returns TEXT_AND_SHAPES_PROPER_CASE while the menu delegate below
        /// returns an empty string.
        /// </summary>
        internal static Func<string> btnDefaultTextAndShapes = () => Translations.TEXT_AND_SHAPES_PROPER_CASE;
        internal static Func<string> menuTextAndShapes = () => string.Empty;
        /// <summary>
        /// These four keys each name an on/off toggle, so one text covers both states of its
        /// control.
        /// </summary>
        internal static readonly ILocalizedString BtnRemoveInternalMargins = new TranslationsLocalizedString("INTERNAL_MARGINS_ON_OFF_PROPER_CASE");
        internal static readonly ILocalizedString BtnFitShapeToText = new TranslationsLocalizedString("TURN_AUTOFIT_SHAPE_TO_TEXT_ON_OFF_PROPER_CASE");
        internal static readonly ILocalizedString BtnFitTextToShape = new TranslationsLocalizedString("TURN_WRAP_TEXT_ON_OFF_PROPER_CASE");
        internal static readonly ILocalizedString BtnShrinkTextOnOverflow = new TranslationsLocalizedString("TURN_SHRINK_TEXT_ON_OVERFLOW_ON_OFF_PROPER_CASE");

        /// <summary>
        /// TextAlignGallery reads the vertical anchor property; the font dialog entry below returns
        /// an empty string.
        /// </summary>
        internal static Func<string> TextAlignGallery = () => Translations.VERTICAL_ANCHOR_PROPER_CASE;
        internal static Func<string> FontDialogPowerPoint = () => string.Empty;

        /// <summary>
        /// Built from a VECTORIZE_TEXT key without the _PROPER_CASE suffix.
        /// </summary>
        internal static readonly ILocalizedString BtnVectorizeTextButton = new TranslationsLocalizedString("VECTORIZE_TEXT");
        #endregion Font

        #endregion Text

        #region Color

        internal static Func<string> groupColor = () => string.Empty;

        #region Color

        /// <summary>
        /// Each picker in the three Color regions reads its own Translations property: font colour,
        /// shape fill and shape outline.
        /// </summary>
        internal static Func<string> FontColorPicker = () => Translations.FONT_COLOR_PROPER_CASE;

        #endregion Color

        #region Fill

        internal static Func<string> ShapeFillColorPicker = () => Translations.SHAPE_FILL_PROPER_CASE;

        #endregion Fill

        #region Outline

        internal static Func<string> ShapeOutlineColorPicker = () => Translations.SHAPE_OUTLINE_PROPER_CASE;

        #endregion Outline

        #endregion Color

        #region Align

        internal static Func<string> groupAlignment = () => string.Empty;

        #region Align
        /// <summary>
        /// All six alignment delegates return an empty string on every call.
        /// </summary>
        internal static Func<string> ObjectsAlignLeftSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignTopSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignMiddleVerticalSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignRightSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignBottomSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignCenterHorizontalSmart = () => string.Empty;
        #endregion Align

        #region Distribute

        internal static Func<string> AlignDistributeHorizontally = () => string.Empty;
        /// <summary>
        /// The spacing entries are ILocalizedString fields not marked readonly, placed between the
        /// two distribute delegates that return an empty string.
        /// </summary>
        internal static ILocalizedString BtnIncreaseHorizontalSpacing = new TranslationsLocalizedString("INCREASE_HORIZONTAL_SPACING_PROPER_CASE");
        internal static ILocalizedString BtnDecreaseHorizontalSpacing = new TranslationsLocalizedString("DECREASE_HORIZONTAL_SPACING_PROPER_CASE");
        internal static Func<string> AlignDistributeVertically = () => string.Empty;
        internal static ILocalizedString BtnIncreaseVerticalSpacing = new TranslationsLocalizedString("INCREASE_VERTICAL_SPACING_PROPER_CASE");
        internal static ILocalizedString BtnDecreaseVerticalSpacing = new TranslationsLocalizedString("DECREASE_VERTICAL_SPACING_PROPER_CASE");

        #endregion Distribute

        #region Symmetry

        /// <summary>
        /// Uses the VERTICAL_SYMMETRY key also used by BtnVerticalSymmetry, so the default entry
        /// and the vertical item resolve the same text.
        /// </summary>
        internal static ILocalizedString BtnDefaultSymmetry = new TranslationsLocalizedString("VERTICAL_SYMMETRY_PROPER_CASE");
        internal static Func<string> menuSymmetry = () => string.Empty;
        internal static ILocalizedString BtnVerticalSymmetry = new TranslationsLocalizedString("VERTICAL_SYMMETRY_PROPER_CASE");
        internal static ILocalizedString BtnHorizontalSymmetry = new TranslationsLocalizedString("HORIZONTAL_SYMMETRY_PROPER_CASE");

        #endregion Symmetry

        #region Stack

        /// <summary>
        /// The default stack entry uses its own STACK key, not one of the four directional keys
        /// below, unlike the default entries that copy a menu item's key.
        /// </summary>
        internal static ILocalizedString BtnDefaultStack = new TranslationsLocalizedString("STACK_PROPER_CASE");
        internal static Func<string> menuStack = () => string.Empty;
        internal static ILocalizedString BtnStackLeft = new TranslationsLocalizedString("STACK_LEFT_PROPER_CASE");
        internal static ILocalizedString BtnStackRight = new TranslationsLocalizedString("STACK_RIGHT_PROPER_CASE");
        internal static ILocalizedString BtnStackTop = new TranslationsLocalizedString("STACK_TOP_PROPER_CASE");
        internal static ILocalizedString BtnStackBottom = new TranslationsLocalizedString("STACK_BOTTOM_PROPER_CASE");

        #endregion Stack

        #endregion Align

        #region Organize

        internal static Func<string> groupOrganize = () => string.Empty;

        #region Group and Order

        /// <summary>
        /// ObjectsGroup returns the GROUP text while ObjectsUnGroup and the rotate, flip and
        /// ordering entries return an empty string.
        /// </summary>
        internal static Func<string> ObjectsGroup = () => Translations.GROUP_PROPER_CASE;
        internal static Func<string> ObjectRotateLeft90 = () => string.Empty;
        internal static Func<string> ObjectFlipHorizontal = () => string.Empty;
        internal static Func<string> ObjectFlipVertical = () => string.Empty;
        internal static Func<string> ObjectBringToFront = () => string.Empty;
        internal static Func<string> ObjectsUnGroup = () => string.Empty;
        internal static Func<string> ObjectSendToBack = () => string.Empty;
        /// <summary>
        /// The organize entry is an ILocalizedString among delegates of the same region.
        /// </summary>
        internal static readonly ILocalizedString BtnOrganize = new TranslationsLocalizedString("ORGANIZE_PROPER_CASE");

        #endregion Group and Order

        #region Merging

        /// <summary>
        /// Must stay above BtnDefaultMerging: static initializers run in textual order, and moving
        /// this line below it would leave BtnDefaultMerging null.
        /// </summary>
        internal static readonly ILocalizedString BtnMergeShapes = new TranslationsLocalizedString("MERGE_SHAPES_PROPER_CASE");
        /// <summary>
        /// Holds the same instance as BtnMergeShapes, not a new object built from the same key.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultMerging = BtnMergeShapes;

        internal static Func<string> menuMerging = () => string.Empty;
        /// <summary>
        /// Built from the SPLIT_SHAPE key.
        /// </summary>
        internal static readonly ILocalizedString BtnUnMergeShapes = new TranslationsLocalizedString("SPLIT_SHAPE_PROPER_CASE");
        internal static Func<string> CombineShapesGallery = () => string.Empty;
        /// <summary>
        /// SelectionPane reads SELECT_SIMILAR_SHAPES_PROPER_CASE, so it returns the select-similar
        /// text.
        /// </summary>
        internal static Func<string> SelectionPane = () => Translations.SELECT_SIMILAR_SHAPES_PROPER_CASE;

        #endregion Merging

        #region Select Similar

        internal static Func<string> menuSelection = () => string.Empty;

        #region Size

        /// <summary>
        /// Each select-same key names one shape property that the selection compares.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectSameFillColor = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_FILL_COLOR_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameType = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_SHAPE_TYPE_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameName = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_SHAPE_NAME_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameHeight = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_HEIGHT_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameWidth = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_WIDTH_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameSize = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_SIZE_PROPER_CASE");

        internal static readonly ILocalizedString BtnSelectSameFontColor = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_FONT_COLOR_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameFontName = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_FONT_NAME_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameFontSize = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_FONT_SIZE_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameText = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_TEXT_PROPER_CASE");

        internal static readonly ILocalizedString BtnSelectSameOutlineColor = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_COLOR_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameOutlineWeight = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_WEIGHT_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameOutlineDash = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_DASH_STYLE_PROPER_CASE");
        /// <summary>
        /// Begin, end and begin-and-end arrow styles have three distinct keys.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectSameOutlineBegin = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_STYLE_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameOutlineEnd = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_END_STYLE_PROPER_CASE");
        internal static readonly ILocalizedString BtnSelectSameOutlineBeginAndEnd = new TranslationsLocalizedString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_AND_ARROW_END_STYLE_PROPER_CASE");

        #endregion Size

        #endregion Select Similar

        #region Swap Positions

        /// <summary>
        /// Uses the same key as BtnSwapPositionsTopLeftAnchor, and menuSwapPositions reads the
        /// matching Translations property, so three fields give the same text through two
        /// mechanisms.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwapPositions = new TranslationsLocalizedString("SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE");
        internal static Func<string> menuSwapPositions = () => Translations.SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE;
        internal static readonly ILocalizedString BtnSwapPositionsTopLeftAnchor = new TranslationsLocalizedString("SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE");
        internal static readonly ILocalizedString BtnSwapPositionsTopRightAnchor = new TranslationsLocalizedString("SWAP_POSITIONS_TOP_RIGHT_ANCHOR_PROPER_CASE");
        internal static readonly ILocalizedString BtnSwapPositionsTopCenterAnchor = new TranslationsLocalizedString("SWAP_POSITIONS_TOP_CENTER_ANCHOR_PROPER_CASE");
        internal static readonly ILocalizedString BtnSwapPositionsMiddleCenterAnchor = new TranslationsLocalizedString("SWAP_POSITIONS_MIDDLE_CENTER_ANCHOR_PROPER_CASE");
        /// <summary>
        /// The swap text and swap animations entries follow the four anchor variants in the same
        /// region.
        /// </summary>
        internal static readonly ILocalizedString BtnSwapText = new TranslationsLocalizedString("SWAP_TEXT_PROPER_CASE");
        internal static readonly ILocalizedString BtnSwapAnimations = new TranslationsLocalizedString("SWAP_ANIMATIONS_PROPER_CASE");

        #endregion Swap Positions

        #region Other

        /// <summary>
        /// The only entry of the Other region.
        /// </summary>
        internal static readonly ILocalizedString BtnStraightenLine = new TranslationsLocalizedString("STRAIGHTEN_LINES_PROPER_CASE");

        #endregion Other

        #endregion Organize

        #region Size

        internal static Func<string> groupSize = () => string.Empty;

        #region Size

        /// <summary>
        /// The height and width entries return an empty string on every call.
        /// </summary>
        internal static Func<string> ShapeHeight = () => string.Empty;
        internal static Func<string> ShapeWidth = () => string.Empty;

        #region Same Size

        /// <summary>
        /// The same-size and aspect-ratio entries are ILocalizedString fields not declared
        /// readonly.
        /// </summary>
        internal static ILocalizedString BtnSetSameSize = new TranslationsLocalizedString("SET_SAME_SIZE_PROPER_CASE");
        internal static ILocalizedString BtnSetSameHeight = new TranslationsLocalizedString("SET_SAME_HEIGHT_PROPER_CASE");
        internal static ILocalizedString BtnSetSameWidth = new TranslationsLocalizedString("SET_SAME_WIDTH_PROPER_CASE");
        internal static ILocalizedString BtnLockAspectRatio = new TranslationsLocalizedString("LOCK_ASPECT_RATIO_PROPER_CASE");

        #endregion Same Size

        #endregion Size

        #region Dialog

        /// <summary>
        /// The size and position dialog entry returns an empty string.
        /// </summary>
        internal static Func<string> ObjectSizeAndPositionDialog = () => string.Empty;

        #endregion Dialog

        #endregion Size

        #region Pictures

        internal static Func<string> groupPictures = () => string.Empty;

        #region Color

        /// <summary>
        /// PictureColorMenu reads the RECOLOR property on each call.
        /// </summary>
        internal static Func<string> PictureColorMenu = () => Translations.RECOLOR_PROPER_CASE;


        #endregion Color

        #region Trim & Crop

        /// <summary>
        /// PictureCrop reads the crop-selected-picture text, while the crop tools menu returns an
        /// empty string.
        /// </summary>
        internal static Func<string> PictureCrop = () => Translations.CROP_SELECTED_PICTURE_PROPER_CASE;
        internal static Func<string> menuPictureCropTools = () => string.Empty;

        #endregion Trim & Crop

        #region Effects

        /// <summary>
        /// The only entry of the Effects region; reads the shape effects property.
        /// </summary>
        internal static Func<string> ShapeEffectsMenu = () => Translations.SHAPE_EFFECTS_PROPER_CASE;

        #endregion Effects

        #endregion Pictures

        #region File

        internal static Func<string> groupFile = () => string.Empty;

        #region Saves

        /// <summary>
        /// The default save-and-send entry reads SAVE_AND_SEND_PROPER_CASE, while BtnSaveAndSend
        /// uses the different ALL_SAVE_SEND_OPTIONS key, so these two give different text.
        /// </summary>
        internal static Func<string> btnDefaultSaveAndSend = () => Translations.SAVE_AND_SEND_PROPER_CASE;
        internal static readonly ILocalizedString BtnSaveAndSend = new TranslationsLocalizedString("ALL_SAVE_SEND_OPTIONS_PROPER_CASE");
        internal static Func<string> menuSaveAndSend = () => string.Empty;
        /// <summary>
        /// The all-slides entries use the plain SEND and SAVE keys; only the selected-slides
        /// entries carry a SELECTED_SLIDES key.
        /// </summary>
        internal static readonly ILocalizedString BtnSendAllSlides = new TranslationsLocalizedString("SEND_PROPER_CASE");
        internal static readonly ILocalizedString BtnSendSelectedSlides = new TranslationsLocalizedString("SEND_SELECTED_SLIDES_PROPER_CASE");
        internal static readonly ILocalizedString BtnSaveAllSlides = new TranslationsLocalizedString("SAVE_PROPER_CASE");
        internal static readonly ILocalizedString BtnSaveSelectedSlides = new TranslationsLocalizedString("SAVE_SELECTED_SLIDES_PROPER_CASE");

        #endregion Saves

        #region Separator

        /// <summary>
        /// The only entry of the Separator region.
        /// </summary>
        internal static readonly ILocalizedString BtnRenamePresentation = new TranslationsLocalizedString("RENAME_PRESENTATION_PROPER_CASE");

        #endregion

        #region Security: Password

        /// <summary>
        /// Adding and removing a password use separate keys.
        /// </summary>
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString("ADD_PASSWORD_PROPER_CASE");
        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString("REMOVE_PASSWORD_PROPER_CASE");

        #endregion Security: Password

        #region Link manager

        /// <summary>
        /// Shares the OPEN_LINK_MANAGER key with BtnLinkManager, so the default entry and the menu
        /// item resolve the same text.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultLinkManager = new TranslationsLocalizedString("OPEN_LINK_MANAGER_PROPER_CASE");
        internal static Func<string> menuLinkManager = () => string.Empty;
        internal static readonly ILocalizedString BtnLinkManager = new TranslationsLocalizedString("OPEN_LINK_MANAGER_PROPER_CASE");
        internal static readonly ILocalizedString BtnUpdateAllLinks = new TranslationsLocalizedString("UPDATE_ALL_LINKS_PROPER_CASE");
        /// <summary>
        /// The Excel-cell entry and the update and break entries share the link manager region.
        /// </summary>
        internal static readonly ILocalizedString BtnInsertValuesFromLinkedExcelCell = new TranslationsLocalizedString("INSERT_VALUE_FROM_LINKED_EXCEL_CELL_PROPER_CASE");

        internal static readonly ILocalizedString BtnBreakAllLinks = new TranslationsLocalizedString("BREAK_ALL_LINKS_PROPER_CASE");
        /// <summary>
        /// The user guide entry uses a READ_USER_GUIDE_ARTICLE key.
        /// </summary>
        internal static readonly ILocalizedString BtnLinkManagerUserGuide = new TranslationsLocalizedString("READ_USER_GUIDE_ARTICLE_PROPER_CASE");

        #endregion Link manager

        #endregion File
    }
}
