/*
 * Holds the supertip texts for ribbon controls as static members of one class, each named after
 * the control it serves. Two shapes are used: Func<string> delegates that either return
 * string.Empty or read a Translations property on each call, and ILocalizedString objects built by
 * handing TranslationsLocalizedString a resource key made with nameof. No logic runs beyond static
 * field initialization, and consumers read the fields directly. Several controls share one key,
 * and BtnDefaultMerging reuses the BtnMergeShapes object, so the order of declarations matters.
 */
using System;
using PuCommon.Model.Localization;
using PuTranslations.Properties;

namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Every member is static and has no instance state. Static field initializers run once, in
    /// textual order, before the first use of the type, so a field that reads another field must
    /// come after it.
    /// </summary>
    internal class PptRibbonConstantsSupertip
    {
        // Groups
        #region groups

        internal static Func<string> groupHelp = () => string.Empty;

        #region button helper
        /// <summary>
        /// nameof turns the Translations property into its identifier string at compile time.
        /// Renaming that property therefore renames the key here as well, and removing it breaks
        /// the build instead of failing at run time.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString(nameof(Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY));
        /// <summary>
        /// Uses the same key as BtnDefaultCommandCenter but in delegate form. The Translations
        /// property is read on each call, so the text is whatever that property returns at that
        /// moment. The ILocalizedString above only keeps the key name.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY;

        /// <summary>
        /// Uses a different key from the two fields above, so the command center button and the
        /// default or menu entries show different texts.
        /// </summary>
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString(nameof(Translations.FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVORITE_ACTIONS));

        /// <summary>
        /// Like the other ILocalizedString fields, this one is readonly. The field cannot be
        /// pointed at another object after initialization.
        /// </summary>
        internal static readonly ILocalizedString BtnPptShortcuts = new TranslationsLocalizedString(nameof(Translations.IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_POWERPOINT_AND_OTHER_APPLICATIONS));
        #endregion
        #endregion

        #region groups

        /// <summary>
        /// This group and the slide and gallery delegates below all return string.Empty. None of
        /// them reads Translations.
        /// </summary>
        internal static Func<string> groupInsert = () => string.Empty;
       
        /// <summary>
        /// Paired with SlideNewGallery on the next line. Both are empty-string delegates, so
        /// neither gives a text.
        /// </summary>
        internal static Func<string> SlideNewGalleryInsert = () => string.Empty;
        
        internal static Func<string> SlideNewGallery = () => string.Empty;
        
        #region shapes gallery
        /// <summary>
        /// Each of the four delegates in this block returns string.Empty on every call.
        /// </summary>
        internal static Func<string> ShapesInsertGallery = () => string.Empty;

        internal static Func<string> TextBoxInsert = () => string.Empty;

        internal static Func<string> SmartArtInsert = () => string.Empty;

        internal static Func<string> ScreenClipping = () => string.Empty;
        #endregion

        /// <summary>
        /// Another empty-string delegate, declared between the shapes block and the tools block.
        /// </summary>
        internal static Func<string> TableInsertGallery = () => string.Empty;

        #region button helper
        /// <summary>
        /// BtnDefaultTools, menuTools and BtnStickyNotes all use the sticky-notes key. The default
        /// button, the menu and the sticky-notes button therefore show identical text. Changing the
        /// key on one field leaves the other two unchanged.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultTools = new TranslationsLocalizedString(nameof(Translations.STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE));
        /// <summary>
        /// This is the delegate form of the key used by BtnDefaultTools. It reads the property on
        /// each call and does not share the ILocalizedString object.
        /// </summary>
        internal static Func<string> menuTools = () => Translations.STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE;

        internal static readonly ILocalizedString BtnStickyNotes= new TranslationsLocalizedString(nameof(Translations.STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE));

        /// <summary>
        /// Each of the three buttons here has its own key, so their texts are independent of one
        /// another.
        /// </summary>
        internal static readonly ILocalizedString BtnMiniSlide = new TranslationsLocalizedString(nameof(Translations.INSERT_A_MINIATURE_OF_AN_EXISTING_SLIDE_FROM_THIS_PRESENTATION));

        internal static readonly ILocalizedString BtnSummary = new TranslationsLocalizedString(nameof(Translations.INSERT_A_SUMMARY_OF_ALL_THE_SELECTED_SLIDES_BASED_ON_TITLES));

        internal static readonly ILocalizedString BtnInsertStamps= new TranslationsLocalizedString(nameof(Translations.STAMPS_ALLOW_YOU_TO_MARK_ALL_SLIDES_AS_DRAFT_CONFIDENTIAL_OR_USING_THE_SHAPE_OF_YOUR_CHOICE_PROGRESS_TOOLS_LET_YOU_SHOW_ON_EACH_SLIDE_A_VISUAL_REPRESENTATION_OF_HOW_FAR_YOU_ARE_IN_THE_PRESENTATION));
        #endregion

        /// <summary>
        /// Like the other empty delegates in this group, it returns string.Empty.
        /// </summary>
        internal static Func<string> ChartInsert = () => string.Empty;

        /// <summary>
        /// BtnDiagrams and BtnInsertTemplates each use a distinct key. Both are readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnDiagrams = new TranslationsLocalizedString(nameof(Translations.CREATE_A_DIAGRAM_TO_ILLUSTRATE_YOUR_IDEAS));
        internal static readonly ILocalizedString BtnInsertTemplates = new TranslationsLocalizedString(nameof(Translations.DON_T_START_FROM_SCRATCH_PICK_UP_A_TEMPLATE_FROM_THIS_LARGE_LIBRARY_OR_CREATE_YOUR_OWN_LIBRARIES_OF_TEMPLATES));

        /// <summary>
        /// groupReuse, menuCopy and menuPaste all return string.Empty. Only the two buttons below
        /// carry translated text.
        /// </summary>
        internal static Func<string> groupReuse = () => string.Empty;
        internal static Func<string> menuCopy = () => string.Empty;
        internal static Func<string> menuPaste = () => string.Empty;
        /// <summary>
        /// Unlike most ILocalizedString fields, BtnSaveInLibrary and BtnClipboard are not readonly.
        /// Any code in the assembly can assign them a different object after initialization.
        /// </summary>
        internal static ILocalizedString BtnSaveInLibrary = new TranslationsLocalizedString(nameof(Translations.SAVE_SELECTED_SLIDES_IN_MY_TEMPLATES_YOU_CAN_THEN_ACCESS_THEM_IN_THE_LIBRARY_ANYTIME_AND_FROM_ANY_PRESENTATION));
        internal static ILocalizedString BtnClipboard = new TranslationsLocalizedString(nameof(Translations.OPEN_OFFICE_CLIPBOARD_WITH_UP_TO_24_COPIES));


        /// <summary>
        /// The view group and all four view delegates return string.Empty.
        /// </summary>
        internal static Func<string> groupView = () => string.Empty;
        internal static Func<string> ViewThumbnailViewPowerPoint = () => string.Empty;
        internal static Func<string> ViewNormalViewPowerPoint = () => string.Empty;
        internal static Func<string> ViewSlideMasterView = () => string.Empty;
        internal static Func<string> ViewSlideSorterView = () => string.Empty;

        internal static Func<string> groupText = () => string.Empty;
        /// <summary>
        /// In the text group, only menuLanguages reads a Translations property. groupText and
        /// PowerPointParagraphDialog return string.Empty.
        /// </summary>
        internal static Func<string> menuLanguages = () => Translations.CONVERT_ALL_TEXT_TO_THE_LANGUAGE_OF_YOUR_CHOICE;
        internal static Func<string> PowerPointParagraphDialog = () => string.Empty;

        #region ai assistant
        /// <summary>
        /// The menu entry is a delegate that reads its text on each call. The AI buttons below are
        /// ILocalizedString objects with their own keys.
        /// </summary>
        internal static Func<string> AiAssistantMenu = () => Translations.LEVERAGE_AI_TO_CORRECT_IMPROVE_OR_TRANSLATE_YOUR_TEXT;

        /// <summary>
        /// None of the AI buttons in this block is readonly, so each can be reassigned from
        /// elsewhere in the assembly.
        /// </summary>
        internal static ILocalizedString BtnRephrase = new TranslationsLocalizedString(nameof(Translations.REPHRASE_THE_SELECTED_TEXT));

        internal static ILocalizedString BtnFixSpellingAndGrammar = new TranslationsLocalizedString(nameof(Translations.FIX_SPELLING_AND_GRAMMAR_OF_THE_SELECTED_TEXT));

        internal static ILocalizedString BtnShorten = new TranslationsLocalizedString(nameof(Translations.SHORTEN_THE_SELECTED_TEXT));

        internal static ILocalizedString BtnExpand = new TranslationsLocalizedString(nameof(Translations.EXPAND_THE_SELECTED_TEXT));

        internal static ILocalizedString BtnBulletPoints = new TranslationsLocalizedString(nameof(Translations.REPHRASE_THE_SELECTED_TEXT_IN_BULLET_POINTS));

        /// <summary>
        /// The five tone buttons differ only in their key. Each key names a different tone, so
        /// adding a tone means adding a field with a new Translations key.
        /// </summary>
        internal static ILocalizedString BtnMoreProfessionalTone = new TranslationsLocalizedString(nameof(Translations.REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_PROFESSIONAL_TONE));

        internal static ILocalizedString BtnMoreFriendlyTone = new TranslationsLocalizedString(nameof(Translations.REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_FRIENDLY_TONE));

        internal static ILocalizedString BtnMoreDiplomaticTone = new TranslationsLocalizedString(nameof(Translations.REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_DIPLOMATIC_TONE));

        internal static ILocalizedString BtnMoreNeutralTone = new TranslationsLocalizedString(nameof(Translations.REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_NEUTRAL_TONE));

        internal static ILocalizedString BtnMoreStoryDrivenTone = new TranslationsLocalizedString(nameof(Translations.REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_STORY_DRIVEN_TONE));
        #endregion ai assistant

        #region button helper
        #region format

        /// <summary>
        /// groupFormat returns string.Empty, while the cleaner button and the reformat menu carry
        /// translated text.
        /// </summary>
        internal static Func<string> groupFormat = () => string.Empty;

        internal static readonly ILocalizedString BtnCleaner = new TranslationsLocalizedString(nameof(Translations.CLEAN_THE_PRESENTATION_FROM_MULTIPLE_SPACES_EMPTY_PLACEHOLDERS_FOOTERS_3D_EFFECTS_ANIMATIONS_TRANSITIONS_ETC));
        /// <summary>
        /// menuReformat uses a key of its own rather than the BtnCleaner key, so the menu and the
        /// button show different texts.
        /// </summary>
        internal static Func<string> menuReformat = () => Translations.REFORMAT_YOUR_PRESENTATION;


        /// <summary>
        /// SlideLayoutGallery and SlideReset both return string.Empty.
        /// </summary>
        internal static Func<string> SlideLayoutGallery = () => string.Empty;

        internal static Func<string> SlideReset = () => string.Empty;

        /// <summary>
        /// BtnReplaceColor is readonly and uses its own key.
        /// </summary>
        internal static readonly ILocalizedString BtnReplaceColor = new TranslationsLocalizedString(nameof(Translations.REPLACE_A_COLOR_BY_ANOTHER_EVERYWHERE_IN_THE_PRESENTATION));


        /// <summary>
        /// Unlike most delegates around it, NumberInsert reads a Translations property instead of
        /// returning string.Empty.
        /// </summary>
        internal static Func<string> NumberInsert = () => Translations.ADD_A_FOOTER_THE_DATE_OR_SLIDE_NUMBERS_AT_THE_BOTTOM_OF_YOUR_SLIDES;


        /// <summary>
        /// Each format button in this block has its own key, and each field is readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnApplySelectiveFormatting = new TranslationsLocalizedString(nameof(Translations.APPLY_BOLD_ITALIC_OR_UNDERLINE_FORMATTING_EVERYTIME_THE_SELECTED_STRING_OF_CHARACTERS_APPEARS_IN_THE_PRESENTATION_USE_IT_TO_HIGHLIGHT_KEY_WORDS));


        internal static readonly ILocalizedString BtnRemoveContent = new TranslationsLocalizedString(nameof(Translations.REMOVE_ALL_TEXTS_FROM_ALL_SELECTED_SHAPES_THE_SHAPES_FORMAT_IS_NOT_AFFECTED));


        internal static readonly ILocalizedString BtnChartEditor = new TranslationsLocalizedString(nameof(Translations.EDIT_A_LARGE_NUMBER_OF_CHARTS_SIMULTANEOUSLY));


        /// <summary>
        /// BtnAgenda is declared like the other format buttons, as a readonly field with a single
        /// key.
        /// </summary>
        internal static readonly ILocalizedString BtnAgenda = new TranslationsLocalizedString(nameof(Translations.CREATE_UPDATE_AND_DESIGN_AGENDA_PAGES_AUTOMATICALLY_FOR_YOUR_PRESENTATION));


        /// <summary>
        /// BtnSmartPainterCopy and BtnSmartPainterApply use separate keys. Their texts describe a
        /// copy step followed by an apply step.
        /// </summary>
        internal static readonly ILocalizedString BtnSmartPainterCopy = new TranslationsLocalizedString(nameof(Translations.COPY_THE_FORMAT_SETTINGS_OF_A_SHAPE_THE_SMART_PAINTER_WILL_REMEMBER_IT_AND_YOU_CAN_LATER_APPLY_THEM_IN_ANY_COMBINATION_YOU_WANT));
        internal static readonly ILocalizedString BtnSmartPainterApply = new TranslationsLocalizedString(nameof(Translations.APPLY_TO_SELECTED_SHAPES_THE_CHARACTERISTICS_YOU_PREVIOUSLY_SAVED_WITH_THE_SMART_PAINTER_YOU_CAN_USE_IT_TO_POSITION_SHAPES_AT_THE_SAME_PLACE_MAKE_THEM_SAME_SIZE_APPLY_A_SINGLE_FORMAT_TO_ALL_TITLES_OR_MAKE_THE_STYLE_OF_BULLETS_CONSISTENT_IN_YOUR_ENTIRE_PRESENTATION));
        /// <summary>
        /// FormatPainter sits beside the smart painter buttons but returns string.Empty.
        /// </summary>
        internal static Func<string> FormatPainter = () => string.Empty;

        internal static Func<string> ChartShowDataContextualMenu = () => string.Empty;
        #endregion format
        #region font
        /// <summary>
        /// #region lines do not affect compilation. Moving a field into another region only changes
        /// its textual position, and textual position decides static initialization order.
        /// </summary>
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

        /// <summary>
        /// All nine change-case delegates return string.Empty on every call. This includes
        /// btnDefaultChangeCase, whose name begins with a lowercase letter.
        /// </summary>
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
        /// btnDefaultTextAndShapes and menuTextAndShapes read the same property. The default button
        /// and the menu therefore show the same text whenever both are called.
        /// </summary>
        internal static Func<string> btnDefaultTextAndShapes = () => Translations.CHANGE_HOW_TEXTS_AND_SHAPES_BEHAVE_TOGETHER;
        internal static Func<string> menuTextAndShapes = () => Translations.CHANGE_HOW_TEXTS_AND_SHAPES_BEHAVE_TOGETHER;
        /// <summary>
        /// The four text-and-shape buttons each have their own key and are readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnRemoveInternalMargins = new TranslationsLocalizedString(nameof(Translations.CLICK_ONCE_TO_REMOVE_INTERNAL_MARGINS_FROM_THE_SELECTED_SHAPES_CLICK_AGAIN_TO_GO_BACK_TO_DEFAULT_MARGINS));
        internal static readonly ILocalizedString BtnFitShapeToText = new TranslationsLocalizedString(nameof(Translations.TURN_AUTOFIT_ON_TO_MAKE_THE_SHAPE_TAKE_THE_SIZE_OF_THE_TEXT_IT_CONTAINS_TURN_IT_OFF_TO_GIVE_THE_SHAPE_A_SPECIFIC_SIZE_THAT_IS_INDEPENDENT_FROM_THE_TEXT));
        internal static readonly ILocalizedString BtnFitTextToShape = new TranslationsLocalizedString(nameof(Translations.TURN_WRAP_ON_TO_FORCE_TEXT_TO_FIT_IN_THE_SHAPE_TURN_IT_OFF_TO_ALLOW_IT_TO_GET_OVER_THE_EDGE_OF_THE_SHAPE_IF_IT_DOES_NOT_FIT_IT));
        internal static readonly ILocalizedString BtnShrinkTextOnOverflow = new TranslationsLocalizedString(nameof(Translations.REDUCE_TEXT_SIZE_WHEN_NECESSARY_TO_MAKE_THE_TEXT_FIT_INSIDE_THE_SHAPE));
        internal static Func<string> TextAlignGallery = () => string.Empty;
        internal static Func<string> FontDialogPowerPoint = () => string.Empty;

        /// <summary>
        /// BtnVectorizeTextButton is followed by the color group, whose delegates all return
        /// string.Empty.
        /// </summary>
        internal static readonly ILocalizedString BtnVectorizeTextButton = new TranslationsLocalizedString(nameof(Translations.CONVERT_THE_SELECTED_TEXT_BOX_TO_A_VECTOR_IMAGE));
        internal static Func<string> groupColor = () => string.Empty;
        internal static Func<string> FontColorPicker = () => string.Empty;
        internal static Func<string> ShapeFillColorPicker = () => string.Empty;
        internal static Func<string> ShapeOutlineColorPicker = () => string.Empty;
        internal static Func<string> groupAlignment = () => string.Empty;

        /// <summary>
        /// The six smart alignment delegates and the two distribute delegates return string.Empty.
        /// </summary>
        internal static Func<string> ObjectsAlignLeftSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignTopSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignMiddleVerticalSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignRightSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignBottomSmart = () => string.Empty;
        internal static Func<string> ObjectsAlignCenterHorizontalSmart = () => string.Empty;
        internal static Func<string> AlignDistributeHorizontally = () => string.Empty;
        /// <summary>
        /// The four spacing buttons each have their own key. None of them is readonly.
        /// </summary>
        internal static ILocalizedString BtnIncreaseHorizontalSpacing = new TranslationsLocalizedString(nameof(Translations.INCREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_TO_THE_LEFT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_RIGHT));
        internal static ILocalizedString BtnDecreaseHorizontalSpacing = new TranslationsLocalizedString(nameof(Translations.DECREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_TO_THE_RIGHT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_LEFT));
        internal static Func<string> AlignDistributeVertically = () => string.Empty;
        internal static ILocalizedString BtnIncreaseVerticalSpacing = new TranslationsLocalizedString(nameof(Translations.INCREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_UP_SHAPES_ON_THE_BOTTOM_WILL_MOVE_DOWN));
        internal static ILocalizedString BtnDecreaseVerticalSpacing = new TranslationsLocalizedString(nameof(Translations.DECREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_DOWN_SHAPES_ON_THE_BOTTOM_WILL_MOVE_UP));
        /// <summary>
        /// BtnDefaultSymmetry and BtnVerticalSymmetry use the same key, and menuSymmetry reads that
        /// same property. Only BtnHorizontalSymmetry has a different key.
        /// </summary>
        internal static ILocalizedString BtnDefaultSymmetry = new TranslationsLocalizedString(nameof(Translations.MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_VERTICAL_MIDDLE_OF_THE_SLIDE));
        internal static Func<string> menuSymmetry = () => Translations.MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_VERTICAL_MIDDLE_OF_THE_SLIDE;
        internal static ILocalizedString BtnVerticalSymmetry = new TranslationsLocalizedString(nameof(Translations.MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_VERTICAL_MIDDLE_OF_THE_SLIDE));
        internal static ILocalizedString BtnHorizontalSymmetry = new TranslationsLocalizedString(nameof(Translations.MAKE_SELECTED_SHAPES_SYMMETRIC_BASED_ON_THE_HORIZONTAL_MIDDLE_OF_THE_SLIDE));
        /// <summary>
        /// BtnDefaultStack, menuStack and the four direction buttons all use one key. The direction
        /// is only in the field name, so the four buttons show identical text.
        /// </summary>
        internal static ILocalizedString BtnDefaultStack = new TranslationsLocalizedString(nameof(Translations.STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER));
        internal static Func<string> menuStack = () => Translations.STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER;
        internal static ILocalizedString BtnStackLeft = new TranslationsLocalizedString(nameof(Translations.STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER));
        internal static ILocalizedString BtnStackRight = new TranslationsLocalizedString(nameof(Translations.STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER));
        internal static ILocalizedString BtnStackTop = new TranslationsLocalizedString(nameof(Translations.STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER));
        internal static ILocalizedString BtnStackBottom = new TranslationsLocalizedString(nameof(Translations.STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER));
        /// <summary>
        /// The organize group and its seven object delegates return string.Empty.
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
        /// BtnOrganize has its own key and is readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnOrganize = new TranslationsLocalizedString(nameof(Translations.ORGANIZE_YOUR_SLIDE_BY_ARRANGING_SELECTED_SHAPES_IN_ROWS_AND_COLUMNS_OR_CREATING_A_MATRIX_OF_SHAPES_WITH_THE_SPECIFIED_NUMBER_OF_ROWS_AND_COLUMNS));

        /// <summary>
        /// BtnMergeShapes must stay declared above BtnDefaultMerging, because that field copies
        /// this reference during static initialization.
        /// </summary>
        internal static readonly ILocalizedString BtnMergeShapes = new TranslationsLocalizedString(nameof(Translations.COMBINE_SEVERAL_SHAPES_INTO_A_SINGLE_SHAPE_THE_TEXT_OF_EACH_INITIAL_SHAPE_WILL_COME_AS_A_DISTINCT_LINE_IN_THE_AFTER_MERGER_SHAPE));

        /// <summary>
        /// Both names refer to the same object, not to two objects with the same key. If this line
        /// were moved above BtnMergeShapes, it would read the field before it is set and hold null.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultMerging = BtnMergeShapes;

        /// <summary>
        /// menuMerging returns string.Empty, even though the default merging button has text.
        /// </summary>
        internal static Func<string> menuMerging = () => string.Empty;

        /// <summary>
        /// BtnUnMergeShapes has a key of its own, separate from the merge key.
        /// </summary>
        internal static readonly ILocalizedString BtnUnMergeShapes = new TranslationsLocalizedString(nameof(Translations.SPLIT_SELECTED_SHAPE_CREATING_1_SHAPE_PER_TEXT_LINE));
        internal static Func<string> CombineShapesGallery = () => string.Empty;

        /// <summary>
        /// SelectionPane and menuSelection read the same property. CombineShapesGallery above
        /// returns string.Empty.
        /// </summary>
        internal static Func<string> SelectionPane = () => Translations.SELECT_ALL_SHAPES_THAT_MATCH_SPECIFIC_CRITERIA;
        internal static Func<string> menuSelection = () => Translations.SELECT_ALL_SHAPES_THAT_MATCH_SPECIFIC_CRITERIA;


        /// <summary>
        /// Each select-same button has its own key, and all of them are readonly. Their texts state
        /// that the shapes must not be in a group.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectSameFillColor = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FILL_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameType = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TYPE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameName = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_NAME_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameHeight = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_HEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameWidth = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_WIDTH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameSize = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameFontColor = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameFontName = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameFontSize = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameText = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TEXT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameOutlineColor = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameOutlineWeight = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_WEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameOutlineDash = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_DASH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameOutlineBegin = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        internal static readonly ILocalizedString BtnSelectSameOutlineEnd = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));

        /// <summary>
        /// This button's key combines the begin and end variants above it into one text.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectSameOutlineBeginAndEnd = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_AND_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP));


        /// <summary>
        /// BtnDefaultSwapPositions and BtnSwapPositionsTopLeftAnchor use the same key, and
        /// menuSwapPositions reads that same property. The other anchor buttons each use a
        /// different key.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwapPositions = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR));
        internal static Func<string> menuSwapPositions = () => Translations.SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR;

        internal static readonly ILocalizedString BtnSwapPositionsTopLeftAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR));

        internal static readonly ILocalizedString BtnSwapPositionsTopRightAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_RIGHT_ANCHOR));

        internal static readonly ILocalizedString BtnSwapPositionsTopCenterAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_CENTER_ANCHOR));

        internal static readonly ILocalizedString BtnSwapPositionsMiddleCenterAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_MIDDLE_CENTER_ANCHOR));

        /// <summary>
        /// BtnSwapText and BtnSwapAnimations use separate keys from the position swaps.
        /// </summary>
        internal static readonly ILocalizedString BtnSwapText = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_TEXT_OF_SELECTED_SHAPES));

        internal static readonly ILocalizedString BtnSwapAnimations = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_ANIMATIONS_OF_TWO_SHAPES));

        /// <summary>
        /// BtnStraightenLine is readonly and uses a single key.
        /// </summary>
        internal static readonly ILocalizedString BtnStraightenLine = new TranslationsLocalizedString(nameof(Translations.ADJUST_LINES_OR_ARROWS_SO_THAT_THEY_ARE_VERTICAL_OR_HORIZONTAL));

        /// <summary>
        /// groupSize, ShapeHeight and ShapeWidth return string.Empty.
        /// </summary>
        internal static Func<string> groupSize = () => string.Empty;

        internal static Func<string> ShapeHeight = () => string.Empty;

        internal static Func<string> ShapeWidth = () => string.Empty;
        /// <summary>
        /// The three set-same buttons and BtnLockAspectRatio each have their own key. None of them
        /// is readonly.
        /// </summary>
        internal static ILocalizedString BtnSetSameSize = new TranslationsLocalizedString(nameof(Translations.MAKES_ALL_SELECTED_SHAPES_HAVE_THE_SAME_SIZE_THE_FIRST_SHAPE_SELECTED_IS_USED_AS_THE_REFERENCE_TO_DETERMINE_WHICH_SIZE_TO_APPLY));
        internal static ILocalizedString BtnSetSameHeight = new TranslationsLocalizedString(nameof(Translations.MAKES_ALL_SELECTED_SHAPES_HAVE_THE_SAME_HEIGHT_THE_FIRST_SHAPE_SELECTED_IS_USED_AS_THE_REFERENCE_TO_DETERMINE_WHICH_HEIGHT_TO_APPLY));
        internal static ILocalizedString BtnSetSameWidth = new TranslationsLocalizedString(nameof(Translations.MAKES_ALL_SELECTED_SHAPES_HAVE_THE_SAME_WIDTH_THE_FIRST_SELECTED_SHAPE_IS_USED_AS_THE_REFERENCE_TO_DETERMINE_WHICH_WIDTH_TO_APPLY));
        internal static ILocalizedString BtnLockAspectRatio = new TranslationsLocalizedString(nameof(Translations.LOCK_OR_UNLOCK_ASPECT_RATIO_OF_THE_SELECTED_SHAPES_SO_THAT_PROPORTIONS_ARE_MAINTAINED_OR_NOT_AS_YOU_RESIZE_THEM));
        /// <summary>
        /// ObjectSizeAndPositionDialog returns string.Empty. So do the picture group and its
        /// delegates that follow.
        /// </summary>
        internal static Func<string> ObjectSizeAndPositionDialog = () => string.Empty;
        internal static Func<string> groupPictures = () => string.Empty;
        internal static Func<string> PictureColorMenu = () => string.Empty;
        internal static Func<string> PictureCrop = () => string.Empty;
        internal static Func<string> menuPictureCropTools = () => string.Empty;
        internal static Func<string> ShapeEffectsMenu = () => string.Empty;
        #endregion font
        #region file
        /// <summary>
        /// groupFile returns string.Empty.
        /// </summary>
        internal static Func<string> groupFile = () => string.Empty;
        /// <summary>
        /// btnDefaultSaveAndSend, starting with a lowercase letter, and BtnSaveAndSend use the same
        /// key but are two separate objects. menuSaveAndSend reads a different property.
        /// </summary>
        internal static readonly ILocalizedString btnDefaultSaveAndSend = new TranslationsLocalizedString(nameof(Translations.SAVE_OR_SEND_THE_SLIDES_CURRENTLY_SELECTED_OR_THE_ENTIRE_PRESENTATION_IN_PPTX_PDF_PPSX_OR_PNG_FORMAT));
        internal static Func<string> menuSaveAndSend = () => Translations.SAVE_PART_OR_ALL_OF_YOUR_PRESENTATION_OR_SEND_IT_BY_EMAIL;
        internal static readonly ILocalizedString BtnSaveAndSend = new TranslationsLocalizedString(nameof(Translations.SAVE_OR_SEND_THE_SLIDES_CURRENTLY_SELECTED_OR_THE_ENTIRE_PRESENTATION_IN_PPTX_PDF_PPSX_OR_PNG_FORMAT));

        /// <summary>
        /// The rename and password buttons each use their own key and are readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnRenamePresentation = new TranslationsLocalizedString(nameof(Translations.RENAME_THE_CURRENT_PRESENTATION_NO_NEED_TO_CLOSE_IT_FIRST));

        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString(nameof(Translations.ADD_A_PASSWORD_TO_PROTECT_YOUR_PRESENTATION));

        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString(nameof(Translations.REMOVE_PASSWORD_PROTECTION_FROM_THE_PRESENTATION));

        /// <summary>
        /// BtnDefaultLinkManager and menuLinkManager use the same key. BtnLinkManager uses a
        /// different key, so the link manager button does not show the default entry's text.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultLinkManager = new TranslationsLocalizedString(nameof(Translations.MANAGE_ALL_POWER_USER_LINKS_IN_THIS_PRESENTATION_TO_CREATE_A_LINK_JUST_PASTE_YOUR_OBJECT_FROM_EXCEL_TO_POWERPOINT_AND_HIT_THE_LINK_BUTTON_POWER_USER_LINKS_SURVIVE_IF_THE_FILE_IS_RENAMED_OR_MOVED));
        internal static Func<string> menuLinkManager = () => Translations.MANAGE_ALL_POWER_USER_LINKS_IN_THIS_PRESENTATION_TO_CREATE_A_LINK_JUST_PASTE_YOUR_OBJECT_FROM_EXCEL_TO_POWERPOINT_AND_HIT_THE_LINK_BUTTON_POWER_USER_LINKS_SURVIVE_IF_THE_FILE_IS_RENAMED_OR_MOVED;
        internal static readonly ILocalizedString BtnLinkManager = new TranslationsLocalizedString(nameof(Translations.OPEN_THE_LINK_MANAGER_TO_SEE_AND_MANAGE_ALL_LINKS_IN_THE_PRESENTATION));

        /// <summary>
        /// The update, insert-value and break-links buttons each have their own key.
        /// </summary>
        internal static readonly ILocalizedString BtnUpdateAllLinks = new TranslationsLocalizedString(nameof(Translations.UPDATE_ALL_LINKS_IN_THE_CURRENT_PRESENTATION));

        internal static readonly ILocalizedString BtnInsertValuesFromLinkedExcelCell = new TranslationsLocalizedString(nameof(Translations.INSERT_IN_THE_MIDDLE_OF_YOUR_TEXT_A_VALUE_THAT_IS_LINKED_TO_AN_EXCEL_CELL));

        internal static readonly ILocalizedString BtnBreakAllLinks = new TranslationsLocalizedString(nameof(Translations.BREAK_ALL_LINKS_IN_THE_CURRENT_PRESENTATION));

        /// <summary>
        /// BtnLinkManagerUserGuide is the last field in the class. Like the others, it is readonly.
        /// </summary>
        internal static readonly ILocalizedString BtnLinkManagerUserGuide = new TranslationsLocalizedString(nameof(Translations.READ_ALL_ABOUT_LINKS_FROM_THE_DEDICATED_USER_GUIDE_ARTICLE));


        #endregion
        #endregion file
        #endregion
    }
}
