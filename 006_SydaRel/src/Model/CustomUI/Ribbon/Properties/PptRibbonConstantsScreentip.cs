/*
 * Maps ribbon control and group identifiers to screentip texts, one static field per control, in
 * two forms. Func<string> fields are lambdas that either return string.Empty or read a property of
 * the Translations resource class, and they read it each time they are invoked. ILocalizedString
 * fields are TranslationsLocalizedString objects built once, during static initialization, from a
 * resource key name and a true flag. Fields are grouped by ribbon group, each group led by a
 * group-prefixed delegate. Consumers look up a field by its name and either invoke the delegate or
 * use the localized-string object, depending on the field's type.
 */
using PuCommon.Model.Localization;
using System;
using PuTranslations.Properties;

namespace SydaRel.Model.CustomUI.Ribbon.Properties;
/// <summary>
/// Static field holder with no instance members. Field names match ribbon control identifiers, so
/// renaming a field can break any lookup by name. Initializers run in textual order the first time
/// the class is touched.
/// </summary>
internal class PptRibbonConstantsScreentip
{
   /// <summary>
   /// Group-level delegate; every group-prefixed field in this class returns string.Empty.
   /// </summary>
   internal static Func<string> groupHelp = () => string.Empty;

   /// <summary>
   /// nameof passes the resource property name, not its text, so the key is checked at compile time
   /// and a renamed resource breaks the build instead of failing at lookup.
   /// </summary>
   internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString(nameof(Translations.COMMAND_CENTER_PROPER_CASE), true);
   /// <summary>
   /// Menu delegates such as this one return string.Empty, while the paired default button carries
   /// the real text.
   /// </summary>
   internal static Func<string> menuCommandCenter = () => string.Empty;

   /// <summary>
   /// Uses the same key as BtnDefaultCommandCenter but is a separate instance, so the two fields
   /// can be reassigned or compared independently.
   /// </summary>
   internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString(nameof(Translations.COMMAND_CENTER_PROPER_CASE), true);

   /// <summary>
   /// Single constructor call per field: key name plus the true flag that every
   /// TranslationsLocalizedString in this class receives.
   /// </summary>
   internal static readonly ILocalizedString BtnPptShortcuts = new TranslationsLocalizedString(nameof(Translations.KEYBOARD_SHORTCUTS_PROPER_CASE), true);

   /// <summary>
   /// Start of the Insert group fields; the group delegate itself returns string.Empty.
   /// </summary>
   internal static Func<string> groupInsert = () => string.Empty;

   /// <summary>
   /// Both slide gallery delegates return string.Empty; neither reads a resource.
   /// </summary>
   internal static Func<string> SlideNewGalleryInsert = () => string.Empty;
   internal static Func<string> SlideNewGallery = () => string.Empty;

   /// <summary>
   /// The only Insert-group delegate that reads a resource; Translations.SHAPES_PROPER_CASE is read
   /// on every call, not cached in the field.
   /// </summary>
   internal static Func<string> ShapesInsertGallery = () => Translations.SHAPES_PROPER_CASE;
   internal static Func<string> TextBoxInsert = () => string.Empty;
   internal static Func<string> SmartArtInsert = () => string.Empty;
   internal static Func<string> ScreenClipping = () => string.Empty;
   internal static Func<string> TableInsertGallery = () => string.Empty;

   /// <summary>
   /// Default button of the Tools menu; it uses the same key as BtnStickyNotes, so it shows that
   /// item's text.
   /// </summary>
   internal static readonly ILocalizedString BtnDefaultTools = new TranslationsLocalizedString(nameof(Translations.STICKY_NOTES_PROPER_CASE), true);
   internal static Func<string> menuTools = () => string.Empty;

   /// <summary>
   /// Three Tools menu items, each built from its own resource key.
   /// </summary>
   internal static readonly ILocalizedString BtnStickyNotes = new TranslationsLocalizedString(nameof(Translations.STICKY_NOTES_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnMiniSlide = new TranslationsLocalizedString(nameof(Translations.MINI_SLIDE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSummary = new TranslationsLocalizedString(nameof(Translations.SLIDES_SUMMARY_PROPER_CASE), true);

   /// <summary>
   /// Object-based and delegate-based fields are mixed within one group; callers must know each
   /// field's type, since ChartInsert below is a delegate.
   /// </summary>
   internal static readonly ILocalizedString BtnInsertStamps = new TranslationsLocalizedString(nameof(Translations.STAMPS_AND_PROGRESS_TOOLS_PROPER_CASE), true);
   /// <summary>
   /// Returns string.Empty on every call.
   /// </summary>
   internal static Func<string> ChartInsert = () => string.Empty;
   internal static readonly ILocalizedString BtnDiagrams = new TranslationsLocalizedString(nameof(Translations.DIAGRAMS_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnInsertTemplates = new TranslationsLocalizedString(nameof(Translations.SLIDES_PROPER_CASE), true);

   /// <summary>
   /// Reuse group: group and menu delegates return string.Empty while the copy entries carry text.
   /// </summary>
   internal static Func<string> groupReuse = () => string.Empty;
   internal static Func<string> menuCopy = () => string.Empty;
   /// <summary>
   /// Copy and btnCopy read the same resource property, so both always return identical text.
   /// </summary>
   internal static Func<string> Copy = () => Translations.COPY_CTRL_C_PROPER_CASE;
   internal static Func<string> btnCopy = () => Translations.COPY_CTRL_C_PROPER_CASE;
   internal static Func<string> menuPaste = () => string.Empty;

   /// <summary>
   /// Reuse-group buttons built once from their own resource keys.
   /// </summary>
   internal static readonly ILocalizedString BtnSaveInLibrary = new TranslationsLocalizedString(nameof(Translations.SAVE_IN_LIBRARY_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnClipboard = new TranslationsLocalizedString(nameof(Translations.OFFICE_CLIPBOARD_PROPER_CASE), true);

   /// <summary>
   /// View group; only the two view delegates that follow read a resource.
   /// </summary>
   internal static Func<string> groupView = () => string.Empty;

   /// <summary>
   /// Both thumbnail and normal view delegates read NORMAL_VIEW_PROPER_CASE, so they always return
   /// the same text.
   /// </summary>
   internal static Func<string> ViewThumbnailViewPowerPoint = () => Translations.NORMAL_VIEW_PROPER_CASE;
   internal static Func<string> ViewNormalViewPowerPoint = () => Translations.NORMAL_VIEW_PROPER_CASE;
   internal static Func<string> ViewSlideMasterView = () => string.Empty;
   internal static Func<string> ViewSlideSorterView = () => string.Empty;

   /// <summary>
   /// Text group delegate, returning string.Empty like every other group delegate.
   /// </summary>
   internal static Func<string> groupText = () => string.Empty;

   internal static Func<string> menuLanguages = () => string.Empty;
   /// <summary>
   /// Translate and spelling delegates read their resource at call time; the paragraph dialog
   /// delegate returns string.Empty.
   /// </summary>
   internal static Func<string> TranslateMenu = () => Translations.TRANSLATE_PROPER_CASE;
   internal static Func<string> Spelling = () => Translations.SPELLING_F7_PROPER_CASE;
   internal static Func<string> PowerPointParagraphDialog = () => string.Empty;

   /// <summary>
   /// The AI assistant menu delegate carries text itself, unlike most menu delegates here that
   /// return string.Empty.
   /// </summary>
   internal static Func<string> AiAssistantMenu = () => Translations.AI_ASSISTANT;
   /// <summary>
   /// This AI command field and the nine after it omit readonly, so code elsewhere in the assembly
   /// can replace the instance; readonly fields in this class cannot be reassigned after
   /// initialization.
   /// </summary>
   internal static ILocalizedString BtnRephrase = new TranslationsLocalizedString(nameof(Translations.REPHRASE), true);
   internal static ILocalizedString BtnFixSpellingAndGrammar = new TranslationsLocalizedString(nameof(Translations.FIX_SPELLING_AND_GRAMMAR), true);
   internal static ILocalizedString BtnShorten = new TranslationsLocalizedString(nameof(Translations.SHORTEN), true);
   internal static ILocalizedString BtnExpand = new TranslationsLocalizedString(nameof(Translations.EXPAND), true);
   internal static ILocalizedString BtnBulletPoints = new TranslationsLocalizedString(nameof(Translations.BULLET_POINTS), true);
   internal static ILocalizedString BtnMoreProfessionalTone = new TranslationsLocalizedString(nameof(Translations.MORE_PROFESSIONAL), true);
   internal static ILocalizedString BtnMoreFriendlyTone = new TranslationsLocalizedString(nameof(Translations.MORE_FRIENDLY), true);
   internal static ILocalizedString BtnMoreDiplomaticTone = new TranslationsLocalizedString(nameof(Translations.MORE_DIPLOMATIC), true);
   internal static ILocalizedString BtnMoreNeutralTone = new TranslationsLocalizedString(nameof(Translations.MORE_NEUTRAL), true);
   internal static ILocalizedString BtnMoreStoryDrivenTone = new TranslationsLocalizedString(nameof(Translations.MORE_STORY_DRIVEN), true);

   /// <summary>
   /// Format group; BtnCleaner is built once, while menuReformat reads FORMAT_PROPER_CASE on each
   /// call.
   /// </summary>
   internal static Func<string> groupFormat = () => string.Empty;
   internal static readonly ILocalizedString BtnCleaner = new TranslationsLocalizedString(nameof(Translations.CLEANER_PROPER_CASE), true);
   /// <summary>
   /// A menu delegate that returns text rather than string.Empty.
   /// </summary>
   internal static Func<string> menuReformat = () => Translations.FORMAT_PROPER_CASE;
   // buttons menus
   internal static Func<string> SlideLayoutGallery = () => string.Empty;
   /// <summary>
   /// Returns string.Empty on every call, as does the slide layout gallery delegate.
   /// </summary>
   internal static Func<string> SlideReset = () => string.Empty;

   /// <summary>
   /// Format buttons; NumberInsert between them is a delegate, so the field types alternate within
   /// this block.
   /// </summary>
   internal static readonly ILocalizedString BtnReplaceColor = new TranslationsLocalizedString(nameof(Translations.REPLACE_COLOR_PROPER_CASE), true);
   /// <summary>
   /// Reads the footers, date and slide numbers resource each time it is invoked.
   /// </summary>
   internal static Func<string> NumberInsert = () => Translations.FOOTERS_DATE_SLIDE_NUMBERS_PROPER_CASE;
   internal static readonly ILocalizedString BtnApplySelectiveFormatting = new TranslationsLocalizedString(nameof(Translations.APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnRemoveContent = new TranslationsLocalizedString(nameof(Translations.CLEAR_CONTENT_FROM_SELECTED_SHAPES_PROPER_CASE), true);

   /// <summary>
   /// Each field in this block uses a distinct key; the two smart painter fields are separate copy
   /// and apply entries.
   /// </summary>
   internal static readonly ILocalizedString BtnChartEditor = new TranslationsLocalizedString(nameof(Translations.CHART_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnAgenda = new TranslationsLocalizedString(nameof(Translations.AGENDA_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSmartPainterCopy = new TranslationsLocalizedString(nameof(Translations.SMART_PAINTER_COPY_FORMAT_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSmartPainterApply = new TranslationsLocalizedString(nameof(Translations.SMART_PAINTER_APPLY_FORMAT_PROPER_CASE), true);
   /// <summary>
   /// Read at call time; the two chart data delegates that follow return string.Empty.
   /// </summary>
   internal static Func<string> FormatPainter = () => Translations.FORMAT_PAINTER_PROPER_CASE;
   internal static Func<string> ChartShowDataContextualMenu = () => string.Empty;
   internal static Func<string> ChartEditDataSource = () => string.Empty;

   /// <summary>
   /// Font group; only the bullets, text direction and highlight color delegates read a resource.
   /// </summary>
   internal static Func<string> groupFont = () => string.Empty;
   internal static Func<string> Font = () => string.Empty;
   internal static Func<string> AlignLeft = () => string.Empty;
   internal static Func<string> AlignCenter = () => string.Empty;
   internal static Func<string> AlignRight = () => string.Empty;
   internal static Func<string> AlignJustify = () => string.Empty;
   /// <summary>
   /// Reads BULLETS_PROPER_CASE on every call.
   /// </summary>
   internal static Func<string> BulletsGallery = () => Translations.BULLETS_PROPER_CASE;
   internal static Func<string> FontSize = () => string.Empty;
   internal static Func<string> TextDirectionGallery = () => Translations.TEXT_DIRECTION_PROPER_CASE;
   internal static Func<string> menuIndent = () => string.Empty;
   internal static Func<string> IndentDecrease = () => string.Empty;
   internal static Func<string> FontSizeIncrease = () => string.Empty;
   internal static Func<string> FontSizeDecrease = () => string.Empty;
   /// <summary>
   /// The last delegate of the font block with text; the surrounding size and indent delegates
   /// return string.Empty.
   /// </summary>
   internal static Func<string> TextHighlightColorPickerLicensed = () => Translations.TEXT_HIGHLIGHT_COLOR_PROPER_CASE;

   /// <summary>
   /// Change-case menu delegate returns string.Empty; its default button and items each read a
   /// resource.
   /// </summary>
   internal static Func<string> menuChangeCase = () => string.Empty;
   /// <summary>
   /// Default button reads the same property as btnChangeCaseSentenceCase, so both return identical
   /// text.
   /// </summary>
   internal static Func<string> btnDefaultChangeCase = () => Translations.SENTENCE_CASE_PROPER_CASE;
   internal static Func<string> btnChangeCaseSentenceCase = () => Translations.SENTENCE_CASE_PROPER_CASE;
   internal static Func<string> btnChangeCaseLowerCase = () => Translations.LOWERCASE_PROPER_CASE;
   internal static Func<string> btnChangeCaseUpperCase = () => Translations.UPPERCASE_PROPER_CASE;
   internal static Func<string> btnChangeCaseCapitalizeEachWord = () => Translations.CAPITALIZE_EACH_WORD_PROPER_CASE;
   internal static Func<string> btnChangeCaseToggleCase = () => Translations.TOGGLE_CASE_PROPER_CASE;
   internal static Func<string> btnChangeCaseSuperscript = () => Translations.SUPERSCRIPT;
   internal static Func<string> btnChangeCaseSubscript = () => Translations.SUBSCRIPT;

   /// <summary>
   /// Text-and-shapes default button reads its resource at call time, while its menu delegate
   /// returns string.Empty.
   /// </summary>
   internal static Func<string> btnDefaultTextAndShapes = () => Translations.TEXT_AND_SHAPES_PROPER_CASE;
   internal static Func<string> menuTextAndShapes = () => string.Empty;
   /// <summary>
   /// Toggle buttons for text box settings, each built once from its own key.
   /// </summary>
   internal static readonly ILocalizedString BtnRemoveInternalMargins = new TranslationsLocalizedString(nameof(Translations.INTERNAL_MARGINS_ON_OFF_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnFitShapeToText = new TranslationsLocalizedString(nameof(Translations.TURN_AUTOFIT_SHAPE_TO_TEXT_ON_OFF_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnFitTextToShape = new TranslationsLocalizedString(nameof(Translations.TURN_WRAP_TEXT_ON_OFF_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnShrinkTextOnOverflow = new TranslationsLocalizedString(nameof(Translations.TURN_SHRINK_TEXT_ON_OVERFLOW_ON_OFF_PROPER_CASE), true);

   /// <summary>
   /// Reads VERTICAL_ANCHOR_PROPER_CASE each call; the font dialog delegate after it returns
   /// string.Empty.
   /// </summary>
   internal static Func<string> TextAlignGallery = () => Translations.VERTICAL_ANCHOR_PROPER_CASE;
   internal static Func<string> FontDialogPowerPoint = () => string.Empty;
   /// <summary>
   /// Built once from the VECTORIZE_TEXT key.
   /// </summary>
   internal static readonly ILocalizedString BtnVectorizeTextButton = new TranslationsLocalizedString(nameof(Translations.VECTORIZE_TEXT), true);

   /// <summary>
   /// Color group; all three color picker delegates read a resource on each call.
   /// </summary>
   internal static Func<string> groupColor = () => string.Empty;
   internal static Func<string> FontColorPicker = () => Translations.FONT_COLOR_PROPER_CASE;
   internal static Func<string> ShapeFillColorPicker = () => Translations.SHAPE_FILL_PROPER_CASE;
   internal static Func<string> ShapeOutlineColorPicker = () => Translations.SHAPE_OUTLINE_PROPER_CASE;

   /// <summary>
   /// Alignment group: the six smart-align delegates and both distribute delegates return
   /// string.Empty.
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
   /// Spacing buttons omit readonly, like the symmetry and stack fields below, so other code in the
   /// assembly can reassign them.
   /// </summary>
   internal static ILocalizedString BtnIncreaseHorizontalSpacing = new TranslationsLocalizedString(nameof(Translations.INCREASE_HORIZONTAL_SPACING_PROPER_CASE), true);
   internal static ILocalizedString BtnDecreaseHorizontalSpacing = new TranslationsLocalizedString(nameof(Translations.DECREASE_HORIZONTAL_SPACING_PROPER_CASE), true);
   internal static Func<string> AlignDistributeVertically = () => string.Empty;
   internal static ILocalizedString BtnIncreaseVerticalSpacing = new TranslationsLocalizedString(nameof(Translations.INCREASE_VERTICAL_SPACING_PROPER_CASE), true);
   internal static ILocalizedString BtnDecreaseVerticalSpacing = new TranslationsLocalizedString(nameof(Translations.DECREASE_VERTICAL_SPACING_PROPER_CASE), true);
   /// <summary>
   /// Default symmetry button uses the same key as BtnVerticalSymmetry but is a separate instance.
   /// </summary>
   internal static ILocalizedString BtnDefaultSymmetry = new TranslationsLocalizedString(nameof(Translations.VERTICAL_SYMMETRY_PROPER_CASE), true);
   internal static Func<string> menuSymmetry = () => string.Empty;
   internal static ILocalizedString BtnVerticalSymmetry = new TranslationsLocalizedString(nameof(Translations.VERTICAL_SYMMETRY_PROPER_CASE), true);
   internal static ILocalizedString BtnHorizontalSymmetry = new TranslationsLocalizedString(nameof(Translations.HORIZONTAL_SYMMETRY_PROPER_CASE), true);
   /// <summary>
   /// Default stack button has its own key, distinct from the four stack direction items below.
   /// </summary>
   internal static ILocalizedString BtnDefaultStack = new TranslationsLocalizedString(nameof(Translations.STACK_PROPER_CASE), true);
   internal static Func<string> menuStack = () => string.Empty;

   /// <summary>
   /// Four stack direction items, each with its own key.
   /// </summary>
   internal static ILocalizedString BtnStackLeft = new TranslationsLocalizedString(nameof(Translations.STACK_LEFT_PROPER_CASE), true);
   internal static ILocalizedString BtnStackRight = new TranslationsLocalizedString(nameof(Translations.STACK_RIGHT_PROPER_CASE), true);
   internal static ILocalizedString BtnStackTop = new TranslationsLocalizedString(nameof(Translations.STACK_TOP_PROPER_CASE), true);
   internal static ILocalizedString BtnStackBottom = new TranslationsLocalizedString(nameof(Translations.STACK_BOTTOM_PROPER_CASE), true);

   /// <summary>
   /// Organize group; only ObjectsGroup reads a resource, the other object delegates return
   /// string.Empty.
   /// </summary>
   internal static Func<string> groupOrganize = () => string.Empty;
   /// <summary>
   /// Reads GROUP_PROPER_CASE at call time.
   /// </summary>
   internal static Func<string> ObjectsGroup = () => Translations.GROUP_PROPER_CASE;
   internal static Func<string> ObjectRotateLeft90 = () => string.Empty;
   internal static Func<string> ObjectFlipHorizontal = () => string.Empty;
   internal static Func<string> ObjectFlipVertical = () => string.Empty;
   internal static Func<string> ObjectBringToFront = () => string.Empty;
   internal static Func<string> ObjectsUnGroup = () => string.Empty;
   internal static Func<string> ObjectSendToBack = () => string.Empty;

   /// <summary>
   /// BtnMergeShapes must be declared above BtnDefaultMerging; static initializers run in textual
   /// order, and moving it below would leave BtnDefaultMerging null.
   /// </summary>
   internal static readonly ILocalizedString BtnOrganize = new TranslationsLocalizedString(nameof(Translations.ORGANIZE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnMergeShapes = new TranslationsLocalizedString(nameof(Translations.MERGE_SHAPES_PROPER_CASE), true);
   /// <summary>
   /// Holds the same instance as BtnMergeShapes rather than building a new one, so both names refer
   /// to one object.
   /// </summary>
   internal static readonly ILocalizedString BtnDefaultMerging = BtnMergeShapes;
   internal static Func<string> menuMerging = () => string.Empty;
   /// <summary>
   /// Uses the SPLIT_SHAPE key; the combine gallery delegate after it returns string.Empty.
   /// </summary>
   internal static readonly ILocalizedString BtnUnMergeShapes = new TranslationsLocalizedString(nameof(Translations.SPLIT_SHAPE_PROPER_CASE), true);
   internal static Func<string> CombineShapesGallery = () => string.Empty;
   /// <summary>
   /// Reads SELECT_SIMILAR_SHAPES_PROPER_CASE on each call, the same heading the selection menu
   /// items below expand on.
   /// </summary>
   internal static Func<string> SelectionPane = () => Translations.SELECT_SIMILAR_SHAPES_PROPER_CASE;

   internal static Func<string> menuSelection = () => string.Empty;
   /// <summary>
   /// Selection menu items: sixteen fields, each with a distinct key, one per matched shape
   /// property.
   /// </summary>
   internal static readonly ILocalizedString BtnSelectSameFillColor = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_FILL_COLOR_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameType = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_SHAPE_TYPE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameName = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_SHAPE_NAME_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameHeight = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_HEIGHT_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameWidth = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_WIDTH_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameSize = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_SIZE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameFontColor = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_FONT_COLOR_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameFontName = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_FONT_NAME_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameFontSize = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_FONT_SIZE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameText = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_TEXT_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameOutlineColor = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_OUTLINE_COLOR_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameOutlineWeight = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_OUTLINE_WEIGHT_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameOutlineDash = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_OUTLINE_DASH_STYLE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameOutlineBegin = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_STYLE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameOutlineEnd = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_END_STYLE_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSelectSameOutlineBeginAndEnd = new TranslationsLocalizedString(nameof(Translations.SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_AND_ARROW_END_STYLE_PROPER_CASE), true);
   /// <summary>
   /// Default swap button and the top-left anchor item use the same key as separate instances;
   /// menuSwapPositions also reads that same resource, as a delegate.
   /// </summary>
   internal static readonly ILocalizedString BtnDefaultSwapPositions = new TranslationsLocalizedString(nameof(Translations.SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE), true);
   /// <summary>
   /// A menu delegate that returns text, matching its default button.
   /// </summary>
   internal static Func<string> menuSwapPositions = () => Translations.SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE;
   internal static readonly ILocalizedString BtnSwapPositionsTopLeftAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSwapPositionsTopRightAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_POSITIONS_TOP_RIGHT_ANCHOR_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSwapPositionsTopCenterAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_POSITIONS_TOP_CENTER_ANCHOR_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSwapPositionsMiddleCenterAnchor = new TranslationsLocalizedString(nameof(Translations.SWAP_POSITIONS_MIDDLE_CENTER_ANCHOR_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSwapFormattedText = new TranslationsLocalizedString(nameof(Translations.SWAP_FORMATTED_TEXT_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSwapTextOnly = new TranslationsLocalizedString(nameof(Translations.SWAP_TEXT_ONLY_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSwapAnimations = new TranslationsLocalizedString(nameof(Translations.SWAP_ANIMATIONS_PROPER_CASE), true);
   /// <summary>
   /// Built once from the STRAIGHTEN_LINES key.
   /// </summary>
   internal static readonly ILocalizedString BtnStraightenLine = new TranslationsLocalizedString(nameof(Translations.STRAIGHTEN_LINES_PROPER_CASE), true);

   /// <summary>
   /// Size group; the height, width and dialog delegates return string.Empty.
   /// </summary>
   internal static Func<string> groupSize = () => string.Empty;
   internal static Func<string> ShapeHeight = () => string.Empty;
   internal static Func<string> ShapeWidth = () => string.Empty;
   /// <summary>
   /// Same-size and aspect ratio fields omit readonly and can be reassigned.
   /// </summary>
   internal static ILocalizedString BtnSetSameSize = new TranslationsLocalizedString(nameof(Translations.SET_SAME_SIZE_PROPER_CASE), true);
   internal static ILocalizedString BtnSetSameHeight = new TranslationsLocalizedString(nameof(Translations.SET_SAME_HEIGHT_PROPER_CASE), true);
   internal static ILocalizedString BtnSetSameWidth = new TranslationsLocalizedString(nameof(Translations.SET_SAME_WIDTH_PROPER_CASE), true);
   internal static ILocalizedString BtnLockAspectRatio = new TranslationsLocalizedString(nameof(Translations.LOCK_ASPECT_RATIO_PROPER_CASE), true);
   internal static Func<string> ObjectSizeAndPositionDialog = () => string.Empty;

   /// <summary>
   /// Pictures group; the recolor and crop delegates read a resource, the crop tools menu delegate
   /// returns string.Empty.
   /// </summary>
   internal static Func<string> groupPictures = () => string.Empty;
   /// <summary>
   /// Reads RECOLOR_PROPER_CASE on each call.
   /// </summary>
   internal static Func<string> PictureColorMenu = () => Translations.RECOLOR_PROPER_CASE;
   internal static Func<string> PictureCrop = () => Translations.CROP_SELECTED_PICTURE_PROPER_CASE;
   internal static Func<string> menuPictureCropTools = () => string.Empty;

   /// <summary>
   /// Reads SHAPE_EFFECTS_PROPER_CASE on each call.
   /// </summary>
   internal static Func<string> ShapeEffectsMenu = () => Translations.SHAPE_EFFECTS_PROPER_CASE;

   /// <summary>
   /// File group: save-and-send, password and link management entries.
   /// </summary>
   internal static Func<string> groupFile = () => string.Empty;
   /// <summary>
   /// Default save-and-send button uses SAVE_AND_SEND while BtnSaveAndSend uses
   /// ALL_SAVE_SEND_OPTIONS, so the two show different text.
   /// </summary>
   internal static readonly ILocalizedString btnDefaultSaveAndSend = new TranslationsLocalizedString(nameof(Translations.SAVE_AND_SEND_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnSaveAndSend = new TranslationsLocalizedString(nameof(Translations.ALL_SAVE_SEND_OPTIONS_PROPER_CASE), true);
   internal static Func<string> menuSaveAndSend = () => string.Empty;
   internal static readonly ILocalizedString BtnRenamePresentation = new TranslationsLocalizedString(nameof(Translations.RENAME_PRESENTATION_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString(nameof(Translations.ADD_PASSWORD_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString(nameof(Translations.REMOVE_PASSWORD_PROPER_CASE), true);
   /// <summary>
   /// Default link manager button and BtnLinkManager share one key but are built as separate
   /// instances.
   /// </summary>
   internal static readonly ILocalizedString BtnDefaultLinkManager = new TranslationsLocalizedString(nameof(Translations.OPEN_LINK_MANAGER_PROPER_CASE), true);
   internal static Func<string> menuLinkManager = () => string.Empty;
   internal static readonly ILocalizedString BtnLinkManager = new TranslationsLocalizedString(nameof(Translations.OPEN_LINK_MANAGER_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnUpdateAllLinks = new TranslationsLocalizedString(nameof(Translations.UPDATE_ALL_LINKS_PROPER_CASE), true);
   /// <summary>
   /// Link actions, each built once from its own key.
   /// </summary>
   internal static readonly ILocalizedString BtnInsertValuesFromLinkedExcelCell = new TranslationsLocalizedString(nameof(Translations.INSERT_VALUE_FROM_LINKED_EXCEL_CELL_PROPER_CASE), true);
   internal static readonly ILocalizedString BtnBreakAllLinks = new TranslationsLocalizedString(nameof(Translations.BREAK_ALL_LINKS_PROPER_CASE), true);
   /// <summary>
   /// Last field of the class; like every readonly field here it is fixed once static
   /// initialization completes.
   /// </summary>
   internal static readonly ILocalizedString BtnLinkManagerUserGuide = new TranslationsLocalizedString(nameof(Translations.READ_USER_GUIDE_ARTICLE_PROPER_CASE), true);
}
