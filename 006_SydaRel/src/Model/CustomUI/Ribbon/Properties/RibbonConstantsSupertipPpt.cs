/*
 * Holds the supertip texts for the presentation ribbon's groups, menus and buttons as static
 * fields that other code reads by name. Two forms are used. Func<string> delegates either return
 * string.Empty or read a Translations property each time they are invoked. ILocalizedString
 * objects are built once, during type initialization, from a key name and the flag true. No field
 * is derived from another except BtnDefaultMerging, which reuses BtnMergeShapes, so declaration
 * order matters there. Fields without readonly, which includes every delegate, can be reassigned
 * while the program runs, and every later reader then gets the replacement.
 */
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using System;
using PuCommon.Model.Localization;

namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Declares only static members, so the class serves as a lookup table addressed by field name
    /// rather than as an object with state. With no access modifier it is internal to its assembly,
    /// which is why the internal fields are reachable only from that assembly.
    /// </summary>
    class RibbonConstantsSupertipPpt
    {
        /// <summary>
        /// Returns string.Empty on every call rather than null, so a caller can concatenate or
        /// measure the result without a null check; the lambda still has to be invoked to get that
        /// value.
        /// </summary>
        internal static Func<string> groupHelp = () => string.Empty;
        /// <summary>
        /// Built once, when the type is first initialized. The key is passed as plain text, so the
        /// compiler does not check it. menuCommandCenter on the next line reads the same name as a
        /// Translations property, which the compiler does check.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString("LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY", true);
        /// <summary>
        /// Reads the Translations property on each invocation, so the text is whatever Translations
        /// returns at call time. BtnDefaultCommandCenter just above names the same key but holds an
        /// object created once at type initialization.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY;
        /// <summary>
        /// Uses a different key from BtnDefaultCommandCenter, so editing the text of one leaves the
        /// other unchanged.
        /// </summary>
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVORITE_ACTIONS", true);
        /// <summary>
        /// The key is matched as an exact string: a spelling change here without the same change in
        /// the resources would leave this field pointing at a name that does not exist.
        /// </summary>
        internal static readonly ILocalizedString BtnPptShortcuts = new TranslationsLocalizedString("IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_POWERPOINT_AND_OTHER_APPLICATIONS", true);


        /// <summary>
        /// Every delegate from here through TableInsertGallery returns string.Empty. To give one of
        /// them a text, its lambda body is replaced with a Translations read, as menuTools does
        /// below.
        /// </summary>
        internal static Func<string> groupInsert = () => string.Empty;
        internal static Func<string> SlideNewGalleryInsert = () => string.Empty;
        internal static Func<string> SlideNewGallery = () => string.Empty;
        internal static Func<string> ShapesInsertGallery = () => string.Empty;
        internal static Func<string> TextBoxInsert = () => string.Empty;
        internal static Func<string> SmartArtInsert = () => string.Empty;
        internal static Func<string> ScreenClipping = () => string.Empty;
        internal static Func<string> TableInsertGallery = () => string.Empty;

        
        /// <summary>
        /// BtnDefaultTools and BtnStickyNotes are separate instances built from the same key, and
        /// menuTools reads that same name through Translations, so all three show one text.
        /// Changing the key of any one of them leaves the other two as they are.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultTools = new TranslationsLocalizedString("STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE", true);
        internal static Func<string> menuTools = () => Translations.STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE;
        internal static readonly ILocalizedString BtnStickyNotes = new TranslationsLocalizedString("STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE", true);
        /// <summary>
        /// Each tool button from here to BtnInsertTemplates has its own key, except where a later
        /// comment says otherwise, and each is readonly, so its reference is fixed once type
        /// initialization ends.
        /// </summary>
        internal static readonly ILocalizedString BtnMiniSlide = new TranslationsLocalizedString("INSERT_A_MINIATURE_OF_AN_EXISTING_SLIDE_FROM_THIS_PRESENTATION", true);
        internal static readonly ILocalizedString BtnSummary = new TranslationsLocalizedString("INSERT_A_SUMMARY_OF_ALL_THE_SELECTED_SLIDES_BASED_ON_TITLES", true);
        internal static readonly ILocalizedString BtnInsertStamps = new TranslationsLocalizedString("STAMPS_ALLOW_YOU_TO_MARK_ALL_SLIDES_AS_DRAFT_CONFIDENTIAL_OR_USING_THE_SHAPE_OF_YOUR_CHOICE_PROGRESS_TOOLS_LET_YOU_SHOW_ON_EACH_SLIDE_A_VISUAL_REPRESENTATION_OF_HOW_FAR_YOU_ARE_IN_THE_PRESENTATION", true);
        /// <summary>
        /// Returns string.Empty even though it sits among fields that carry texts. Its position
        /// between the Btn fields does not tie it to them.
        /// </summary>
        internal static Func<string> ChartInsert = () => string.Empty;
        internal static readonly ILocalizedString BtnDiagrams = new TranslationsLocalizedString("CREATE_A_DIAGRAM_TO_ILLUSTRATE_YOUR_IDEAS", true);
        /// <summary>
        /// The key contains DON_T where the displayed text has an apostrophe; the key is spelled
        /// exactly as written, and that spelling is what gets looked up.
        /// </summary>
        internal static readonly ILocalizedString BtnInsertTemplates = new TranslationsLocalizedString("DON_T_START_FROM_SCRATCH_PICK_UP_A_TEMPLATE_FROM_THIS_LARGE_LIBRARY_OR_CREATE_YOUR_OWN_LIBRARIES_OF_TEMPLATES", true);


        /// <summary>
        /// The reuse group and its copy and paste menus return string.Empty on every call.
        /// </summary>
        internal static Func<string> groupReuse = () => string.Empty;
        internal static Func<string> menuCopy = () => string.Empty;
        internal static Func<string> menuPaste = () => string.Empty;
        /// <summary>
        /// Declared without readonly, unlike the Btn fields before it, so any code in the assembly
        /// can assign a new instance, and every reader after that assignment sees the new one.
        /// </summary>
        internal static ILocalizedString BtnSaveInLibrary = new TranslationsLocalizedString("SAVE_SELECTED_SLIDES_IN_MY_TEMPLATES_YOU_CAN_THEN_ACCESS_THEM_IN_THE_LIBRARY_ANYTIME_AND_FROM_ANY_PRESENTATION", true);
        /// <summary>
        /// Also not readonly. Like BtnSaveInLibrary, it keeps its instance only as long as no other
        /// code replaces it.
        /// </summary>
        internal static ILocalizedString BtnClipboard = new TranslationsLocalizedString("OPEN_OFFICE_CLIPBOARD_WITH_UP_TO_24_COPIES", true);

        internal static Func<string> groupView = () => string.Empty;
        internal static Func<string> ViewThumbnailViewPowerPoint = () => string.Empty;
        internal static Func<string> ViewNormalViewPowerPoint = () => string.Empty;
        internal static Func<string> ViewSlideMasterView = () => string.Empty;
        internal static Func<string> ViewSlideSorterView = () => string.Empty;

        /// <summary>
        /// In the text group, groupText and PowerPointParagraphDialog return string.Empty.
        /// menuLanguages and AiAssistantMenu read Translations at call time.
        /// </summary>
        internal static Func<string> groupText = () => string.Empty;
        /// <summary>
        /// Evaluated on each call, so the text follows what Translations returns at the moment the
        /// ribbon asks for it, not at type initialization.
        /// </summary>
        internal static Func<string> menuLanguages = () => Translations.CONVERT_ALL_TEXT_TO_THE_LANGUAGE_OF_YOUR_CHOICE;
        internal static Func<string> PowerPointParagraphDialog = () => string.Empty;
        /// <summary>
        /// Works the same way as menuLanguages. The AI action buttons that follow are fixed
        /// ILocalizedString instances, not delegates.
        /// </summary>
        internal static Func<string> AiAssistantMenu = () => Translations.LEVERAGE_AI_TO_CORRECT_IMPROVE_OR_TRANSLATE_YOUR_TEXT;
        /// <summary>
        /// None of the AI text fields from here to BtnMoreStoryDrivenTone is readonly, so each can
        /// be swapped at runtime. Each one has its own key, so no two of them share a text.
        /// </summary>
        internal static ILocalizedString BtnRephrase = new TranslationsLocalizedString("REPHRASE_THE_SELECTED_TEXT", true);
        internal static ILocalizedString BtnFixSpellingAndGrammar = new TranslationsLocalizedString("FIX_SPELLING_AND_GRAMMAR_OF_THE_SELECTED_TEXT", true);
        internal static ILocalizedString BtnShorten = new TranslationsLocalizedString("SHORTEN_THE_SELECTED_TEXT", true);
        internal static ILocalizedString BtnExpand = new TranslationsLocalizedString("EXPAND_THE_SELECTED_TEXT", true);
        /// <summary>
        /// The five tone fields differ only in the tone word inside their keys. A new tone would be
        /// added as another field with its own key in the same pattern.
        /// </summary>
        internal static ILocalizedString BtnMoreProfessionalTone = new TranslationsLocalizedString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_PROFESSIONAL_TONE", true);
        internal static ILocalizedString BtnMoreFriendlyTone = new TranslationsLocalizedString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_FRIENDLY_TONE", true);
        internal static ILocalizedString BtnMoreDiplomaticTone = new TranslationsLocalizedString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_DIPLOMATIC_TONE", true);
        internal static ILocalizedString BtnMoreNeutralTone = new TranslationsLocalizedString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_NEUTRAL_TONE", true);
        internal static ILocalizedString BtnMoreStoryDrivenTone = new TranslationsLocalizedString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_STORY_DRIVEN_TONE", true);

        /// <summary>
        /// groupFormat, SlideLayoutGallery and SlideReset return string.Empty. menuReformat and
        /// NumberInsert read Translations.
        /// </summary>
        internal static Func<string> groupFormat = () => string.Empty;
        /// <summary>
        /// Created at type initialization from its key; readonly keeps the reference fixed after
        /// that.
        /// </summary>
        internal static readonly ILocalizedString BtnCleaner = new TranslationsLocalizedString("CLEAN_THE_PRESENTATION_FROM_DOUBLE_BLANKS_EMPTY_PLACEHOLDERS_FOOTERS_3D_EFFECTS_ANIMATIONS_TRANSITIONS_ETC", true);
        /// <summary>
        /// Resolved through Translations on each call, unlike BtnCleaner above, which was resolved
        /// into an object once.
        /// </summary>
        internal static Func<string> menuReformat = () => Translations.REFORMAT_YOUR_PRESENTATION;
        internal static Func<string> SlideLayoutGallery = () => string.Empty;
        internal static Func<string> SlideReset = () => string.Empty;
        internal static readonly ILocalizedString BtnReplaceColor = new TranslationsLocalizedString("REPLACE_A_COLOR_BY_ANOTHER_EVERYWHERE_IN_THE_PRESENTATION", true);
        /// <summary>
        /// Returns a Translations text rather than string.Empty, unlike SlideLayoutGallery and
        /// SlideReset just above it.
        /// </summary>
        internal static Func<string> NumberInsert = () => Translations.ADD_A_FOOTER_THE_DATE_OR_SLIDE_NUMBERS_AT_THE_BOTTOM_OF_YOUR_SLIDES;
        /// <summary>
        /// Its key is one of the longest in the class. Because the full sentence is part of the
        /// name, any wording change in the resources means a new key, and this string has to change
        /// with it.
        /// </summary>
        internal static readonly ILocalizedString BtnApplySelectiveFormatting = new TranslationsLocalizedString("APPLY_BOLD_ITALIC_OR_UNDERLINE_FORMATTING_EVERYTIME_THE_SELECTED_STRING_OF_CHARACTERS_APPEARS_IN_THE_PRESENTATION_USE_IT_TO_HIGHLIGHT_KEY_WORDS", true);
        internal static readonly ILocalizedString BtnRemoveContent = new TranslationsLocalizedString("REMOVE_ALL_TEXTS_FROM_ALL_SELECTED_SHAPES_THE_SHAPES_FORMAT_IS_NOT_AFFECTED", true);
        internal static readonly ILocalizedString BtnChartEditor = new TranslationsLocalizedString("EDIT_A_LARGE_NUMBER_OF_CHARTS_SIMULTANEOUSLY", true);
        internal static readonly ILocalizedString BtnAgenda = new TranslationsLocalizedString("CREATE_UPDATE_AND_DESIGN_AGENDA_PAGES_AUTOMATICALLY_FOR_YOUR_PRESENTATION", true);
        /// <summary>
        /// BtnPipetteCopy and BtnPipetteApply are two separate fields with two different keys.
        /// </summary>
        internal static readonly ILocalizedString BtnPipetteCopy = new TranslationsLocalizedString("COPY_THE_FORMAT_SETTINGS_OF_A_SHAPE_THE_PIPETTE_WILL_REMEMBER_IT_AND_YOU_CAN_LATER_APPLY_THEM_IN_ANY_COMBINATION_YOU_WANT", true);
        internal static readonly ILocalizedString BtnPipetteApply = new TranslationsLocalizedString("APPLY_TO_SELECTED_SHAPES_THE_CHARACTERISTICS_YOU_PREVIOUSLY_SAVED_WITH_THE_PIPETTE_YOU_CAN_USE_IT_TO_POSITION_SHAPES_AT_THE_SAME_PLACE_MAKE_THEM_SAME_SIZE_APPLY_A_SINGLE_FORMAT_TO_ALL_TITLES_OR_MAKE_THE_STYLE_OF_BULLETS_CONSISTENT_IN_YOUR_ENTIRE_PRESENTATION", true);

        /// <summary>
        /// Every delegate from FormatPainter through btnChangeCaseSubscript returns string.Empty.
        /// </summary>
        internal static Func<string> FormatPainter = () => string.Empty;
        internal static Func<string> ChartShowDataContextualMenu = () => string.Empty;
        internal static Func<string> ChartEditDataSource = () => string.Empty;
        internal static Func<string> groupFont = () => string.Empty;
        internal static Func<string> Font = () => string.Empty;
        internal static Func<string> AlignLeft = () => string.Empty;
        internal static Func<string> AlignCenter = () => string.Empty;
        internal static Func<string> AlignRight = () => string.Empty;
        internal static Func<string> AlignJustify = () => string.Empty;
        internal static Func<string> FontSize = () => string.Empty;
        internal static Func<string> TextDirectionGallery = () => string.Empty;
        internal static Func<string> menuIndent = () => string.Empty;
        internal static Func<string> IndentDecrease = () => string.Empty;
        internal static Func<string> FontSizeIncrease = () => string.Empty;
        internal static Func<string> FontSizeDecrease = () => string.Empty;
        internal static Func<string> menuChangeCase = () => string.Empty;
        internal static Func<string> btnDefaultChangeCase = () => string.Empty;
        internal static Func<string> btnChangeCaseSentenceCase = () => string.Empty;
        internal static Func<string> btnChangeCaseLowerCase = () => string.Empty;
        internal static Func<string> btnChangeCaseUpperCase = () => string.Empty;
        internal static Func<string> btnChangeCaseCapitalizeEachWord = () => string.Empty;
        internal static Func<string> btnChangeCaseToggleCase = () => string.Empty;
        internal static Func<string> btnChangeCaseSuperscript = () => string.Empty;
        internal static Func<string> btnChangeCaseSubscript = () => string.Empty;
        /// <summary>
        /// btnDefaultTextAndShapes and menuTextAndShapes read the same Translations property, so at
        /// any given moment both return the same text.
        /// </summary>
        internal static Func<string> btnDefaultTextAndShapes = () => Translations.CHANGE_HOW_TEXTS_AND_SHAPES_BEHAVE_TOGETHER;
        internal static Func<string> menuTextAndShapes = () => Translations.CHANGE_HOW_TEXTS_AND_SHAPES_BEHAVE_TOGETHER;
        /// <summary>
        /// The four text-and-shape buttons from here to BtnShrinkTextOnOverflow each have their own
        /// key and are readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnRemoveInternalMargins = new TranslationsLocalizedString("CLICK_ONCE_TO_REMOVE_INTERNAL_MARGINS_FROM_THE_SELECTED_SHAPES_CLICK_AGAIN_TO_GO_BACK_TO_DEFAULT_MARGINS", true);
        internal static readonly ILocalizedString BtnFitShapeToText = new TranslationsLocalizedString("TURN_AUTOFIT_ON_TO_MAKE_THE_SHAPE_TAKE_THE_SIZE_OF_THE_TEXT_IT_CONTAINS_TURN_IT_OFF_TO_GIVE_THE_SHAPE_A_SPECIFIC_SIZE_THAT_IS_INDEPENDENT_FROM_THE_TEXT", true);
        internal static readonly ILocalizedString BtnFitTextToShape = new TranslationsLocalizedString("TURN_WRAP_ON_TO_FORCE_TEXT_TO_FIT_IN_THE_SHAPE_TURN_IT_OFF_TO_ALLOW_IT_TO_GET_OVER_THE_EDGE_OF_THE_SHAPE_IF_IT_DOES_NOT_FIT_IT", true);
        internal static readonly ILocalizedString BtnShrinkTextOnOverflow = new TranslationsLocalizedString("REDUCE_TEXT_SIZE_WHEN_NECESSARY_TO_MAKE_THE_TEXT_FIT_INSIDE_THE_SHAPE", true);
        /// <summary>
        /// TextAlignGallery and FontDialogPowerPoint return string.Empty, so only the Btn field
        /// between them and the two text-and-shape delegates above carry text in this stretch.
        /// </summary>
        internal static Func<string> TextAlignGallery = () => string.Empty;
        internal static Func<string> FontDialogPowerPoint = () => string.Empty;
        internal static readonly ILocalizedString BtnVectorizeTextButton = new TranslationsLocalizedString("CONVERT_THE_SELECTED_TEXT_BOX_TO_A_VECTOR_IMAGE", true);

        /// <summary>
        /// The color group has no texts: groupColor and all three pickers return string.Empty.
        /// </summary>
        internal static Func<string> groupColor = () => string.Empty;
        internal static Func<string> FontColorPicker = () => string.Empty;
        internal static Func<string> ShapeFillColorPicker = () => string.Empty;
        internal static Func<string> ShapeOutlineColorPicker = () => string.Empty;

        /// <summary>
        /// The alignment delegates from here to AlignDistributeHorizontally return string.Empty.
        /// The spacing buttons that follow are ILocalizedString fields without readonly.
        /// </summary>
        internal static Func<string> groupAlignment = () => string.Empty;
        internal static Func<string> ObjectsAlignLeftSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignTopSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignMiddleVerticalSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignRightSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignBottomSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignCenterHorizontalSmart = () => string.Empty;
        internal static Func<string> AlignDistributeHorizontally = () => string.Empty;
        /// <summary>
        /// The increase and decrease keys are mirror images: each names which way the left and
        /// right shapes move. Swapping the two keys would swap the texts shown.
        /// </summary>
        internal static ILocalizedString BtnIncreaseHorizontalSpacing = new TranslationsLocalizedString("INCREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_TO_THE_LEFT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_RIGHT", true);
        internal static ILocalizedString BtnDecreaseHorizontalSpacing = new TranslationsLocalizedString("DECREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_TO_THE_RIGHT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_LEFT", true);
        /// <summary>
        /// Returns string.Empty like AlignDistributeHorizontally. The vertical spacing pair below
        /// follows the same mirrored pattern as the horizontal pair.
        /// </summary>
        internal static Func<string> AlignDistributeVertically = () => string.Empty;
        internal static ILocalizedString BtnIncreaseVerticalSpacing = new TranslationsLocalizedString("INCREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_UP_SHAPES_ON_THE_BOTTOM_WILL_MOVE_DOWN", true);
        internal static ILocalizedString BtnDecreaseVerticalSpacing = new TranslationsLocalizedString("DECREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_DOWN_SHAPES_ON_THE_BOTTOM_WILL_MOVE_UP", true);
        /// <summary>
        /// BtnDefaultSymmetry, menuSymmetry and BtnVerticalSymmetry all use the vertical-middle
        /// key, so the default text matches the vertical option. BtnHorizontalSymmetry is the only
        /// symmetry field with the horizontal key.
        /// </summary>
        internal static ILocalizedString BtnDefaultSymmetry = new TranslationsLocalizedString("MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_VERTICAL_MIDDLE_OF_THE_SLIDE", true);
        internal static Func<string> menuSymmetry = () => Translations.MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_VERTICAL_MIDDLE_OF_THE_SLIDE;
        internal static ILocalizedString BtnVerticalSymmetry = new TranslationsLocalizedString("MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_VERTICAL_MIDDLE_OF_THE_SLIDE", true);
        internal static ILocalizedString BtnHorizontalSymmetry = new TranslationsLocalizedString("MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_HORIZONTAL_MIDDLE_OF_THE_SLIDE", true);
        /// <summary>
        /// The default stack button, menuStack and all four direction buttons share one key, so no
        /// direction-specific text is shown. Each ILocalizedString is still a separate instance, so
        /// giving one direction its own key changes only that field.
        /// </summary>
        internal static ILocalizedString BtnDefaultStack = new TranslationsLocalizedString("STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER", true);
        internal static Func<string> menuStack = () => Translations.STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER;
        internal static ILocalizedString BtnStackLeft = new TranslationsLocalizedString("STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER", true);
        internal static ILocalizedString BtnStackRight = new TranslationsLocalizedString("STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER", true);
        internal static ILocalizedString BtnStackTop = new TranslationsLocalizedString("STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER", true);
        internal static ILocalizedString BtnStackBottom = new TranslationsLocalizedString("STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER", true);
        

        /// <summary>
        /// Every delegate from groupOrganize through ObjectSendToBack returns string.Empty.
        /// </summary>
        internal static Func<string> groupOrganize = () => string.Empty;
        internal static Func<string> ObjectsGroup = () => string.Empty;
        internal static Func<string> ObjectRotateLeft90 = () => string.Empty;
        internal static Func<string> ObjectFlipHorizontal = () => string.Empty;
        internal static Func<string> ObjectFlipVertical = () => string.Empty;
        internal static Func<string> ObjectBringToFront = () => string.Empty;
        internal static Func<string> ObjectsUnGroup = () => string.Empty;
        internal static Func<string> ObjectSendToBack = () => string.Empty;
        /// <summary>
        /// Readonly like the merge fields that follow, so these references cannot be replaced after
        /// type initialization.
        /// </summary>
        internal static readonly ILocalizedString BtnOrganize = new TranslationsLocalizedString("ORGANIZE_YOUR_SLIDE_BY_ARRANGING_SELECTED_SHAPES_IN_ROWS_AND_COLUMNS_OR_CREATING_A_MATRIX_OF_SHAPES_WITH_THE_SPECIFIED_NUMBER_OF_ROWS_AND_COLUMNS", true);
        internal static readonly ILocalizedString BtnMergeShapes = new TranslationsLocalizedString("COMBINE_SEVERAL_SHAPES_INTO_A_SINGLE_SHAPE_THE_TEXT_OF_EACH_INITIAL_SHAPE_WILL_COME_AS_A_DISTINCT_LINE_IN_THE_AFTER_MERGER_SHAPE", true);
        /// <summary>
        /// Static field initializers run in textual order, so this copy works only because
        /// BtnMergeShapes is declared on the line above. If it were declared before BtnMergeShapes,
        /// it would be initialized to null. As written, both fields refer to the same instance.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultMerging = BtnMergeShapes;
        /// <summary>
        /// Returns string.Empty even though the default merging button has text.
        /// </summary>
        internal static Func<string> menuMerging = () => string.Empty;
        internal static readonly ILocalizedString BtnUnMergeShapes = new TranslationsLocalizedString("SPLIT_SELECTED_SHAPE_CREATING_1_SHAPE_PER_TEXT_LINE", true);
        internal static Func<string> CombineShapesGallery = () => string.Empty;
        /// <summary>
        /// SelectionPane and menuSelection read the same Translations property, so both return one
        /// text.
        /// </summary>
        internal static Func<string> SelectionPane = () => Translations.SELECT_ALL_SHAPES_THAT_MATCH_SPECIFIC_CRITERIA;
        internal static Func<string> menuSelection = () => Translations.SELECT_ALL_SHAPES_THAT_MATCH_SPECIFIC_CRITERIA;
        /// <summary>
        /// Each select-same key from here to BtnSelectSameOutlineBeginAndEnd states that grouped
        /// shapes are excluded and names the one attribute being matched. Every field in the block
        /// has its own key.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectSameFillColor = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FILL_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameType = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TYPE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameName = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_NAME_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameHeight = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_HEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameWidth = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_WIDTH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameSize = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameFontColor = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameFontName = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameFontSize = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameText = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TEXT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameOutlineColor = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameOutlineWeight = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_WEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameOutlineDash = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_DASH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameOutlineBegin = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        internal static readonly ILocalizedString BtnSelectSameOutlineEnd = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        /// <summary>
        /// Differs from the two keys above it by naming both ends. Each of the three outline-end
        /// keys is separate.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectSameOutlineBeginAndEnd = new TranslationsLocalizedString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_AND_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", true);
        /// <summary>
        /// BtnDefaultSwapPositions, menuSwapPositions and BtnSwapPositionsTopLeftAnchor use the
        /// top-left-anchor key, so the default text matches that option. The three other anchors
        /// have their own keys.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwapPositions = new TranslationsLocalizedString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR", true);
        internal static Func<string> menuSwapPositions = () => Translations.SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR;
        internal static readonly ILocalizedString BtnSwapPositionsTopLeftAnchor = new TranslationsLocalizedString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR", true);
        internal static readonly ILocalizedString BtnSwapPositionsTopRightAnchor = new TranslationsLocalizedString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_RIGHT_ANCHOR", true);
        internal static readonly ILocalizedString BtnSwapPositionsTopCenterAnchor = new TranslationsLocalizedString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_CENTER_ANCHOR", true);
        internal static readonly ILocalizedString BtnSwapPositionsMiddleCenterAnchor = new TranslationsLocalizedString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_MIDDLE_CENTER_ANCHOR", true);
        /// <summary>
        /// Text and animation swaps have their own keys, separate from the four position-anchor
        /// keys above.
        /// </summary>
        internal static readonly ILocalizedString BtnSwapText = new TranslationsLocalizedString("SWAP_THE_TEXT_OF_TWO_SHAPES", true);
        internal static readonly ILocalizedString BtnSwapAnimations = new TranslationsLocalizedString("SWAP_THE_ANIMATIONS_OF_TWO_SHAPES", true);
        /// <summary>
        /// The last field of the organize stretch. groupSize below starts the next set of fields.
        /// </summary>
        internal static readonly ILocalizedString BtnStraightenLine = new TranslationsLocalizedString("ADJUST_LINES_OR_ARROWS_SO_THAT_THEY_ARE_VERTICAL_OR_HORIZONTAL", true);

        /// <summary>
        /// groupSize, ShapeHeight and ShapeWidth return string.Empty, as does
        /// ObjectSizeAndPositionDialog further down.
        /// </summary>
        internal static Func<string> groupSize = () => string.Empty;
        internal static Func<string> ShapeHeight = () => string.Empty;
        internal static Func<string> ShapeWidth = () => string.Empty;
        /// <summary>
        /// BtnSetSameSize, BtnSetSameHeight, BtnSetSameWidth and BtnLockAspectRatio are not
        /// readonly. The three set-same keys state that the first selected shape is the reference,
        /// although the width key orders those words differently from the other two.
        /// </summary>
        internal static ILocalizedString BtnSetSameSize = new TranslationsLocalizedString("MAKES_ALL_SELECTED_SHAPES_HAVE_THE_SAME_SIZE_THE_FIRST_SHAPE_SELECTED_IS_USED_AS_THE_REFERENCE_TO_DETERMINE_WHICH_SIZE_TO_APPLY", true);
        internal static ILocalizedString BtnSetSameHeight = new TranslationsLocalizedString("MAKES_ALL_SELECTED_SHAPES_HAVE_THE_SAME_HEIGHT_THE_FIRST_SHAPE_SELECTED_IS_USED_AS_THE_REFERENCE_TO_DETERMINE_WHICH_HEIGHT_TO_APPLY", true);
        internal static ILocalizedString BtnSetSameWidth = new TranslationsLocalizedString("MAKES_ALL_SELECTED_SHAPES_HAVE_THE_SAME_WIDTH_THE_FIRST_SELECTED_SHAPE_IS_USED_AS_THE_REFERENCE_TO_DETERMINE_WHICH_WIDTH_TO_APPLY", true);
        internal static ILocalizedString BtnLockAspectRatio = new TranslationsLocalizedString("LOCK_OR_UNLOCK_ASPECT_RATIO_OF_THE_SELECTED_SHAPES_SO_THAT_PROPORTIONS_ARE_MAINTAINED_OR_NOT_AS_YOU_RESIZE_THEM", true);
        internal static Func<string> ObjectSizeAndPositionDialog = () => string.Empty;

        /// <summary>
        /// Every delegate in the pictures group returns string.Empty.
        /// </summary>
        internal static Func<string> groupPictures = () => string.Empty;
        internal static Func<string> PictureColorMenu = () => string.Empty;
        internal static Func<string> PictureCrop = () => string.Empty;
        internal static Func<string> menuPictureCropTools = () => string.Empty;
        internal static Func<string> ShapeEffectsMenu = () => string.Empty;

        internal static Func<string> groupFile = () => string.Empty;
        /// <summary>
        /// btnDefaultSaveAndSend and menuSaveAndSend read one Translations property.
        /// BtnSaveAndSend, which follows, has a different key.
        /// </summary>
        internal static Func<string> btnDefaultSaveAndSend = () => Translations.SAVE_PART_OR_ALL_OF_YOUR_PRESENTATION_OR_SEND_IT_BY_EMAIL;
        internal static Func<string> menuSaveAndSend = () => Translations.SAVE_PART_OR_ALL_OF_YOUR_PRESENTATION_OR_SEND_IT_BY_EMAIL;
        internal static readonly ILocalizedString BtnSaveAndSend = new TranslationsLocalizedString("SAVE_OR_SEND_THE_SLIDES_CURRENTLY_SELECTED_OR_THE_ENTIRE_PRESENTATION_IN_PPTX_PDF_PPSX_OR_PNG_FORMAT", true);
        /// <summary>
        /// The send and save buttons from here to BtnSaveSelectedSlides pair an all-slides key with
        /// a selected-slides key, and each of the four has its own text.
        /// </summary>
        internal static readonly ILocalizedString BtnSendAllSlides = new TranslationsLocalizedString("SEND_THIS_PRESENTATION_ATTACHED_TO_A_NEW_OUTLOOK_EMAIL", true);
        internal static readonly ILocalizedString BtnSendSelectedSlides = new TranslationsLocalizedString("SEND_THE_CURRENTLY_SELECTED_SLIDES_FROM_THIS_PRESENTATION_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL", true);
        internal static readonly ILocalizedString BtnSaveAllSlides = new TranslationsLocalizedString("SAVE_ALL_SLIDES_FROM_THIS_PRESENTATION", true);
        internal static readonly ILocalizedString BtnSaveSelectedSlides = new TranslationsLocalizedString("SAVE_THE_CURRENTLY_SELECTED_SLIDES_FROM_THIS_PRESENTATION", true);
        internal static readonly ILocalizedString BtnRenamePresentation = new TranslationsLocalizedString("RENAME_THE_CURRENT_PRESENTATION_NO_NEED_TO_CLOSE_IT_FIRST", true);
        /// <summary>
        /// BtnAddPassword and BtnRemovePassword have separate keys and are readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString("ADD_A_PASSWORD_TO_PROTECT_YOUR_PRESENTATION", true);
        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString("REMOVE_PASSWORD_PROTECTION_FROM_THE_PRESENTATION", true);
        /// <summary>
        /// BtnDefaultLinkManager and menuLinkManager use the same name but resolve it at different
        /// times: the first is built once at type initialization, the second reads Translations
        /// each time it is called.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultLinkManager = new TranslationsLocalizedString("MANAGE_ALL_POWER_USER_LINKS_IN_THIS_PRESENTATION_TO_CREATE_A_LINK_JUST_PASTE_YOUR_OBJECT_FROM_EXCEL_TO_POWERPOINT_AND_HIT_THE_LINK_BUTTON_POWER_USER_LINKS_SURVIVE_IF_THE_FILE_IS_RENAMED_OR_MOVED", true);
        internal static Func<string> menuLinkManager = () => Translations.MANAGE_ALL_POWER_USER_LINKS_IN_THIS_PRESENTATION_TO_CREATE_A_LINK_JUST_PASTE_YOUR_OBJECT_FROM_EXCEL_TO_POWERPOINT_AND_HIT_THE_LINK_BUTTON_POWER_USER_LINKS_SURVIVE_IF_THE_FILE_IS_RENAMED_OR_MOVED;
        /// <summary>
        /// Has a shorter key of its own, so the open-link-manager entry does not repeat the long
        /// default text.
        /// </summary>
        internal static readonly ILocalizedString BtnLinkManager = new TranslationsLocalizedString("OPEN_THE_LINK_MANAGER_TO_SEE_AND_MANAGE_ALL_LINKS_IN_THE_PRESENTATION", true);
        internal static readonly ILocalizedString BtnUpdateAllLinks = new TranslationsLocalizedString("UPDATE_ALL_LINKS_IN_THE_CURRENT_PRESENTATION", true);
        internal static readonly ILocalizedString BtnInsertValuesFromLinkedExcelCell = new TranslationsLocalizedString("INSERT_IN_THE_MIDDLE_OF_YOUR_TEXT_A_VALUE_THAT_IS_LINKED_TO_AN_EXCEL_CELL", true);
        internal static readonly ILocalizedString BtnBreakAllLinks = new TranslationsLocalizedString("BREAK_ALL_LINKS_IN_THE_CURRENT_PRESENTATION", true);
        /// <summary>
        /// The last field. A new field added after it affects the others only if its initializer
        /// reads another field, and in that case the field it reads must be declared earlier, as
        /// with BtnDefaultMerging.
        /// </summary>
        internal static readonly ILocalizedString BtnLinkManagerUserGuide = new TranslationsLocalizedString("READ_ALL_ABOUT_LINKS_FROM_THE_DEDICATED_USER_GUIDE_ARTICLE", true);

    }
}
