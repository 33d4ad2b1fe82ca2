/*
 * Collects the string ids of the PowerPoint ribbon's groups, split buttons, menus, buttons,
 * galleries and separators as compile-time constants, so callers name a control through one symbol
 * instead of retyping its literal. Regions sort them by area: Help, Insert, Reuse, View, Text,
 * Format, Font, Align and Shapes, and File, several with nested regions. Two kinds of value sit
 * side by side: camelCase ids built from prefixes such as group, buttonGroup, splitButton, menu,
 * menuSeparator and btn, and PascalCase ids such as Copy, Bold or FormatPainter, which have the
 * form of built-in Office control ids. The class holds no state and no methods, so there is no
 * call order to respect.
 */
namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
	/// <summary>
	/// Declared static without an access modifier, so it is internal and cannot be instantiated.
	/// Because the members are const, each value is copied into the using code at compile time.
	/// Changing a string here changes every lookup that uses the symbol, but none that repeats the
	/// literal by hand.
	/// </summary>
	static class PptRibbonConstantsIds
	{
		#region Help

		/// <summary>
		/// Ids beginning with group name ribbon groups. Most regions list their group id before
		/// their controls, though member order here has no effect on the compiled values.
		/// </summary>
		internal const string GROUP_HELP = "groupHelp";
		/// <summary>
		/// First use of the split-button naming set: splitButtonX for the split button, btnDefaultX
		/// for its default button, menuX for its menu, then the menu items. The same set recurs for
		/// Tools, Languages, TextAndShapes, ChangeCase, Symmetry, Stack, SwapPositions, SaveAndSend
		/// and LinkManager.
		/// </summary>
		internal const string SPLIT_BUTTON_COMMAND_CENTER = "splitButtonCommandCenter";
		internal const string BTN_DEFAULT_COMMAND_CENTER = "btnDefaultCommandCenter";
		internal const string MENU_COMMAND_CENTER = "menuCommandCenter";
		internal const string BTN_COMMAND_CENTER = "btnCommandCenter";
		internal const string BTN_PPT_SHORTCUTS = "btnPptShortcuts";

		#endregion

		#region Insert

		internal const string GROUP_INSERT = "groupInsert";
		/// <summary>
		/// The new-slide gallery has two ids, told apart only by the OFFICE2013 and OFFICE2007 name
		/// suffixes. This class holds no version check, so choosing between them falls to the code
		/// that reads them.
		/// </summary>
		internal const string SLIDE_NEW_GALLERY_OFFICE2013 = "SlideNewGalleryInsert";
		internal const string SLIDE_NEW_GALLERY_OFFICE2007 = "SlideNewGallery";
		internal const string SHAPES_INSERT_GALLERY = "ShapesInsertGallery";
		internal const string TEXT_BOX_INSERT = "TextBoxInsert";
		internal const string SMART_ART_INSERT = "SmartArtInsert";
		internal const string SCREEN_CLIPPING = "ScreenClipping";
		internal const string HYPERLINK_INSERT = "HyperlinkInsert";
		/// <summary>
		/// Separators SepPPT1 to SepPPT4 are spread over the Insert, Alignment and Organize
		/// regions. The trailing number is what gives each one its own string.
		/// </summary>
		internal const string SEP_PPT1 = "SepPPT1";
		internal const string TABLE_INSERT_GALLERY = "TableInsertGallery";

		#region Tools

		internal const string SPLIT_BUTTON_TOOLS = "splitButtonTools";
		internal const string BTN_DEFAULT_TOOLS = "btnDefaultTools";
		internal const string MENU_TOOLS = "menuTools";
		internal const string BTN_STICKY_NOTES = "btnStickyNotes";
		internal const string BTN_MINI_SLIDE = "btnMiniSlide";
		internal const string BTN_SUMMARY = "btnSummary";
		internal const string BTN_INSERT_STAMPS = "btnInsertStamps";
		/// <summary>
		/// A PascalCase id listed among the btn ids of the Tools block, so this menu mixes
		/// built-in-style ids with custom ones.
		/// </summary>
		internal const string CHART_INSERT = "ChartInsert";
		internal const string BTN_INSERT_TEMPLATES = "btnInsertTemplates";

		#endregion

		#endregion

		#region Reuse

		internal const string GROUP_REUSE = "groupReuse";

		#region Copy

		internal const string SPLIT_BUTTON_COPY = "splitButtonCopy";
		internal const string COPY = "Copy";
		internal const string MENU_COPY = "menuCopy";
		/// <summary>
		/// Uses the same base as COPY with _POWER_USER_DUPLICATE_ID_SUFFIX appended, which yields a
		/// separate id string for a second control built on Copy. This base-plus-suffix pairing
		/// recurs for Spelling, IndentIncrease, SelectionPane and ObjectRotateRight90. Each pair
		/// belongs to a split-button block that has no btnDefault id; the plain built-in-style
		/// constant is listed there instead.
		/// </summary>
		internal const string BTN_COPY = "Copy_POWER_USER_DUPLICATE_ID_SUFFIX";

		#endregion

		#region Cut

		/// <summary>
		/// The Cut region also holds PasteDuplicate. Cut itself has no split button or menu
		/// constants.
		/// </summary>
		internal const string CUT = "Cut";
		internal const string PASTE_DUPLICATE = "PasteDuplicate";

		#endregion

		/// <summary>
		/// Menu separator ids use the menuSeparator prefix followed by a section name. This one and
		/// menuSeparatorPaste sit between the Reuse region's sub-blocks rather than inside them.
		/// </summary>
		internal const string MENU_SEPARATOR_CUT = "menuSeparatorCut";

		#region Paste

		internal const string SPLIT_BUTTON_PASTE = "splitButtonPaste";
		internal const string MENU_PASTE = "menuPaste";
		/// <summary>
		/// Unlike Copy, Paste has no suffixed twin in this class. The paste variants that follow
		/// use their own built-in-style names.
		/// </summary>
		internal const string PASTE = "Paste";
		internal const string MENU_SEPARATOR_PASTE_OPTIONS = "menuSeparatorPasteOptions";
		internal const string PASTE_DESTINATION_THEME = "PasteDestinationTheme";
		internal const string PASTE_SOURCE_FORMATTING = "PasteSourceFormatting";
		internal const string PASTE_TEXT_ONLY = "PasteTextOnly";

		#endregion

		internal const string MENU_SEPARATOR_PASTE = "menuSeparatorPaste";
		internal const string PASTE_SPECIAL_DIALOG = "PasteSpecialDialog";

		#region Clipboard

		internal const string MENU_SEPARATOR_OFFICE_CLIPBOARD = "menuSeparatorOfficeClipboard";
		internal const string BTN_CLIPBOARD = "btnClipboard";
		internal const string BTN_SAVE_IN_LIBRARY = "btnSaveInLibrary";

		#endregion

		#endregion

		#region View

		internal const string GROUP_VIEW = "groupView";
		/// <summary>
		/// All the View switches are built-in-style ids, with no split button or menu constants
		/// around them.
		/// </summary>
		internal const string VIEW_THUMBNAIL_VIEW_POWER_POINT = "ViewThumbnailViewPowerPoint";
		internal const string VIEW_NORMAL_VIEW_POWER_POINT = "ViewNormalViewPowerPoint";
		internal const string VIEW_SLIDE_MASTER_VIEW = "ViewSlideMasterView";
		internal const string VIEW_SLIDE_SORTER_VIEW = "ViewSlideSorterView";

		#endregion

		#region Text

		internal const string GROUP_TEXT = "groupText";

		#region Spelling

		internal const string SPLIT_BUTTON_SPELLING = "splitButtonSpelling";
		internal const string MENU_SPELLING = "menuSpelling";
		internal const string SPELLING = "Spelling";
		/// <summary>
		/// Suffixed twin of SPELLING, built the same way as BTN_COPY.
		/// </summary>
		internal const string BTN_SPELLING = "Spelling_POWER_USER_DUPLICATE_ID_SUFFIX";
		internal const string THESAURUS = "Thesaurus";

		#endregion

		#region Language

		internal const string SPLIT_BUTTON_LANGUAGES = "splitButtonLanguages";
		internal const string BTN_DEFAULT_LANGUAGE = "btnDefaultLanguage";
		internal const string MENU_LANGUAGES = "menuLanguages";
		/// <summary>
		/// The constant name is singular but the value is menuSeparatorLanguages, so any code
		/// matching the string must use the plural form.
		/// </summary>
		internal const string MENU_SEPARATOR_LANGUAGE = "menuSeparatorLanguages";
		internal const string BTN_MAIN_LANGUAGE = "btnMainLanguage";

		#region AI Assistant

		/// <summary>
		/// The AI assistant menu, with its Change tone and Translation submenus, is nested in the
		/// Language region inside Text. None of these menus has a split button constant.
		/// </summary>
		internal const string MENU_AI_ASSISTANT = "menuAiAssistant";
		internal const string BTN_REPHRASE = "btnRephrase";
		internal const string BTN_FIX_SPELLING_AND_GRAMMAR = "btnFixSpellingAndGrammar";
		internal const string BTN_SHORTEN = "btnShorten";
		internal const string BTN_EXPAND = "btnExpand";
		internal const string BTN_BULLET_POINTS = "btnBulletPoints";

		#region Change tone

		internal const string MENU_CHANGE_TONE = "menuChangeTone";
		/// <summary>
		/// Five tone buttons share the btnMore...Tone pattern, each a separate id listed after
		/// menuChangeTone.
		/// </summary>
		internal const string BTN_MORE_PROFESSIONAL_TONE = "btnMoreProfessionalTone";
		internal const string BTN_MORE_FRIENDLY_TONE = "btnMoreFriendlyTone";
		internal const string BTN_MORE_DIPLOMATIC_TONE = "btnMoreDiplomaticTone";
		internal const string BTN_MORE_NEUTRAL_TONE = "btnMoreNeutralTone";
		internal const string BTN_MORE_STORY_DRIVEN_TONE = "btnMoreStoryDrivenTone";

		#endregion

		#region Translation

		internal const string MENU_TRANSLATE_INTO = "menuTranslateInto";
		/// <summary>
		/// Named as a prefix, not a full id: the value is only the common start btnTranslateInto,
		/// and nothing in this class appends to it.
		/// </summary>
		internal const string PREFIX_TRANSLATE_INTO = "btnTranslateInto";
		internal const string MENU_SEPARATOR_TRANSLATE = "menuSeparatorTranslate";
		/// <summary>
		/// Differs from btnMainLanguage only by the Translate ending, which keeps the two strings
		/// distinct.
		/// </summary>
		internal const string BTN_MAIN_LANGUAGE_TRANSLATE = "btnMainLanguageTranslate";

		#endregion

		#endregion

		#endregion

		#region Paragraph

		/// <summary>
		/// The Paragraph region holds a single dialog id and closes the Text region.
		/// </summary>
		internal const string POWER_POINT_PARAGRAPH_DIALOG = "PowerPointParagraphDialog";

		#endregion

		#endregion

		#region Format

		internal const string GROUP_FORMAT = "groupFormat";
		internal const string BTN_CLEANER = "btnCleaner";
		/// <summary>
		/// A menu id with no splitButton or btnDefault companion, unlike the split-button sets
		/// elsewhere.
		/// </summary>
		internal const string MENU_REFORMAT = "menuReformat";
		internal const string SLIDE_LAYOUT_GALLERY = "SlideLayoutGallery";
		internal const string SLIDE_RESET = "SlideReset";

		#region Replace color

		internal const string BTN_REPLACE_COLOR = "btnReplaceColor";

		#endregion

		#region Number insert

		internal const string NUMBER_INSERT = "NumberInsert";

		#endregion

		#region Selective formatting

		/// <summary>
		/// Besides btnApplySelectiveFormatting, this region nests the Remover region and also holds
		/// ClearFormatting, the highlight colour picker and btnChartEditor.
		/// </summary>
		internal const string BTN_APPLY_SELECTIVE_FORMATTING = "btnApplySelectiveFormatting";

		#region Remover

		internal const string BTN_REMOVE_CONTENT = "btnRemoveContent";

		#endregion

		internal const string CLEAR_FORMATTING = "ClearFormatting";
		internal const string TEXT_HIGHLIGHT_COLOR_PICKER_LICENSED = "TextHighlightColorPickerLicensed";
		internal const string BTN_CHART_EDITOR = "btnChartEditor";

		#endregion

		#region Agenda

		internal const string BTN_AGENDA = "btnAgenda";

		#endregion

		#region Smart painter

		/// <summary>
		/// A pair of ids, one to copy and one to apply, as the names put it. Both are kept apart
		/// from the built-in-style FormatPainter id below.
		/// </summary>
		internal const string BTN_SMART_PAINTER_COPY = "btnSmartPainterCopy";
		internal const string BTN_SMART_PAINTER_APPLY = "btnSmartPainterApply";

		#endregion

		#region Format painter

		internal const string FORMAT_PAINTER = "FormatPainter";

		#endregion

		#region Chart

		internal const string CHART_SHOW_DATA_CONTEXTUAL_MENU = "ChartShowDataContextualMenu";
		internal const string CHART_EDIT_DATA_SOURCE = "ChartEditDataSource";

		#endregion

		#endregion

		#region Font

		#region groupFont

		/// <summary>
		/// The Font area's group id sits in its own nested groupFont region together with the Font
		/// id. It differs from that id only by the group prefix.
		/// </summary>
		internal const string GROUP_FONT = "groupFont";
		internal const string FONT = "Font";

		#endregion

		/// <summary>
		/// buttonGroup ids name button groups, and the Font area uses several. The 2 endings on
		/// buttonGroupTextPosition2 and buttonGroupFontWeight2 give a second group of the same kind
		/// its own string.
		/// </summary>
		internal const string BUTTON_GROUP_FONT = "buttonGroupFont";
		internal const string BUTTON_GROUP_TEXT_POSITION = "buttonGroupTextPosition";

		#region Align left

		/// <summary>
		/// Text alignment ids such as AlignLeft, AlignCenter, AlignRight and AlignJustify are
		/// separate strings from the ObjectsAlign...Smart ids in the Alignment region. The two sets
		/// share no value.
		/// </summary>
		internal const string ALIGN_LEFT = "AlignLeft";

		#endregion

		#region Align center

		internal const string ALIGN_CENTER = "AlignCenter";

		#endregion

		#region Align right

		internal const string ALIGN_RIGHT = "AlignRight";

		#endregion

		internal const string BUTTON_GROUP_FONT_WEIGHT = "buttonGroupFontWeight";

		#region Bold

		internal const string BOLD = "Bold";

		#endregion

		#region Italic

		internal const string ITALIC = "Italic";

		#endregion

		#region Underline

		internal const string UNDERLINE = "Underline";

		#endregion

		internal const string BUTTON_GROUP_TEXT_POSITION2 = "buttonGroupTextPosition2";

		#region Align justify

		internal const string ALIGN_JUSTIFY = "AlignJustify";

		#endregion

		internal const string BUTTON_GROUP_FONT_VERTICAL_ANCHOR = "buttonGroupFontVerticalAnchor";
		internal const string BUTTON_GROUP_INDENTATION_BULLETS = "buttonGroupIndentationBullets";

		#region Bullets

		internal const string BULLETS_GALLERY = "BulletsGallery";

		#endregion

		#region Numbering

		internal const string NUMBERING_GALLERY = "NumberingGallery";

		#endregion

		#region FontSize

		internal const string FONT_SIZE = "FontSize";

		#endregion

		internal const string BUTTON_GROUP_FONT_WEIGHT2 = "buttonGroupFontWeight2";

		#region Strikethrough

		internal const string STRIKETHROUGH = "Strikethrough";

		#endregion

		#region Text direction

		internal const string TEXT_DIRECTION_GALLERY = "TextDirectionGallery";

		#endregion

		internal const string LINE_SPACING_GALLERY_POWER_POINT = "LineSpacingGalleryPowerPoint";
		internal const string SPLIT_BUTTON_INDENT = "splitButtonIndent";

		#region Indent

		internal const string INDENT_INCREASE = "IndentIncrease";
		internal const string MENU_INDENT = "menuIndent";
		/// <summary>
		/// Suffixed twin of INDENT_INCREASE. INDENT_DECREASE, in the next region, has no twin.
		/// </summary>
		internal const string BTN_INDENT_INCREASE = "IndentIncrease_POWER_USER_DUPLICATE_ID_SUFFIX";

		#endregion

		#region Indent

		internal const string INDENT_DECREASE = "IndentDecrease";

		#endregion

		internal const string BUTTON_GROUP_FONT_SIZE = "buttonGroupFontSize";

		#region Font size.

		/// <summary>
		/// The increase and decrease ids sit in separate one-member regions after
		/// buttonGroupFontSize.
		/// </summary>
		internal const string FONT_SIZE_INCREASE = "FontSizeIncrease";

		#endregion

		#region Font size .

		internal const string FONT_SIZE_DECREASE = "FontSizeDecrease";

		#endregion

		#endregion

		#region Align and Shapes

		#region Text

		internal const string SPLIT_BUTTON_TEXT_AND_SHAPES = "splitButtonTextAndShapes";
		internal const string BTN_DEFAULT_TEXT_AND_SHAPES = "btnDefaultTextAndShapes";
		internal const string MENU_TEXT_AND_SHAPES = "menuTextAndShapes";
		internal const string BTN_REMOVE_INTERNAL_MARGINS = "btnRemoveInternalMargins";
		internal const string BTN_FIT_SHAPE_TO_TEXT = "btnFitShapeToText";
		internal const string BTN_FIT_TEXT_TO_SHAPE = "btnFitTextToShape";

		#region Change case

		/// <summary>
		/// Change case follows the split-button set, with seven btnChangeCase items listed after
		/// the menu, including superscript and subscript.
		/// </summary>
		internal const string SPLIT_BUTTON_CHANGE_CASE = "splitButtonChangeCase";
		internal const string BTN_DEFAULT_CHANGE_CASE = "btnDefaultChangeCase";
		internal const string MENU_CHANGE_CASE = "menuChangeCase";
		internal const string BTN_CHANGE_CASE_SENTENCE_CASE = "btnChangeCaseSentenceCase";
		internal const string BTN_CHANGE_CASE_LOWER_CASE = "btnChangeCaseLowerCase";
		internal const string BTN_CHANGE_CASE_UPPER_CASE = "btnChangeCaseUpperCase";
		internal const string BTN_CHANGE_CASE_CAPITALIZE_EACH_WORD = "btnChangeCaseCapitalizeEachWord";
		internal const string BTN_CHANGE_CASE_TOGGLE_CASE = "btnChangeCaseToggleCase";
		internal const string BTN_CHANGE_CASE_SUPERSCRIPT = "btnChangeCaseSuperscript";
		internal const string BTN_CHANGE_CASE_SUBSCRIPT = "btnChangeCaseSubscript";

		#endregion

		internal const string BTN_SHRINK_TEXT_ON_OVERFLOW = "btnShrinkTextOnOverflow";

		#region TextAlign

		/// <summary>
		/// The TextAlign region also holds the PowerPoint font dialog id and btnVectorizeText.
		/// </summary>
		internal const string TEXT_ALIGN_GALLERY = "TextAlignGallery";
		internal const string FONT_DIALOG_POWER_POINT = "FontDialogPowerPoint";
		internal const string BTN_VECTORIZE_TEXT = "btnVectorizeText";

		#endregion

		#endregion

		#region Color

		internal const string GROUP_COLOR = "groupColor";
		/// <summary>
		/// Three built-in-style colour pickers, for font, shape fill and shape outline.
		/// </summary>
		internal const string FONT_COLOR_PICKER = "FontColorPicker";
		internal const string SHAPE_FILL_COLOR_PICKER = "ShapeFillColorPicker";
		internal const string SHAPE_OUTLINE_COLOR_PICKER = "ShapeOutlineColorPicker";

		#endregion

		#region Alignment

		internal const string GROUP_ALIGNMENT = "groupAlignment";

		#region Left

		/// <summary>
		/// Each object alignment id has its own one-member region. All six start with ObjectsAlign
		/// and end in Smart.
		/// </summary>
		internal const string OBJECTS_ALIGN_LEFT_SMART = "ObjectsAlignLeftSmart";

		#endregion

		#region Top

		internal const string OBJECTS_ALIGN_TOP_SMART = "ObjectsAlignTopSmart";

		#endregion

		#region MiddleVertical

		internal const string OBJECTS_ALIGN_MIDDLE_VERTICAL_SMART = "ObjectsAlignMiddleVerticalSmart";

		#endregion

		#region Right

		internal const string OBJECTS_ALIGN_RIGHT_SMART = "ObjectsAlignRightSmart";

		#endregion

		#region Bottom

		internal const string OBJECTS_ALIGN_BOTTOM_SMART = "ObjectsAlignBottomSmart";

		#endregion

		#region CenterHorizontal

		internal const string OBJECTS_ALIGN_CENTER_HORIZONTAL_SMART = "ObjectsAlignCenterHorizontalSmart";

		#endregion

		internal const string SEP_PPT2 = "SepPPT2";

		#region Distribute horizontally

		/// <summary>
		/// Each distribute id is listed with a pair of custom buttons that, as their names state,
		/// increase and decrease spacing on the same axis.
		/// </summary>
		internal const string ALIGN_DISTRIBUTE_HORIZONTALLY = "AlignDistributeHorizontally";
		internal const string BTN_INCREASE_HORIZONTAL_SPACING = "btnIncreaseHorizontalSpacing";
		internal const string BTN_DECREASE_HORIZONTAL_SPACING = "btnDecreaseHorizontalSpacing";

		#endregion

		#region Distribute vertically.

		internal const string ALIGN_DISTRIBUTE_VERTICALLY = "AlignDistributeVertically";
		internal const string BTN_INCREASE_VERTICAL_SPACING = "btnIncreaseVerticalSpacing";
		internal const string BTN_DECREASE_VERTICAL_SPACING = "btnDecreaseVerticalSpacing";

		#endregion

		internal const string SEP_PPT3 = "SepPPT3";
		/// <summary>
		/// Symmetry and stack both use the split-button set. Stack lists four direction buttons:
		/// left, right, top and bottom.
		/// </summary>
		internal const string SPLIT_BUTTON_SYMMETRY = "splitButtonSymmetry";
		internal const string BTN_DEFAULT_SYMMETRY = "btnDefaultSymmetry";
		internal const string MENU_SYMMETRY = "menuSymmetry";
		internal const string BTN_VERTICAL_SYMMETRY = "btnVerticalSymmetry";
		internal const string BTN_HORIZONTAL_SYMMETRY = "btnHorizontalSymmetry";
		internal const string SPLIT_BUTTON_STACK = "splitButtonStack";
		internal const string BTN_DEFAULT_STACK = "btnDefaultStack";
		internal const string MENU_STACK = "menuStack";
		internal const string BTN_STACK_LEFT = "btnStackLeft";
		internal const string BTN_STACK_RIGHT = "btnStackRight";
		internal const string BTN_STACK_TOP = "btnStackTop";
		internal const string BTN_STACK_BOTTOM = "btnStackBottom";

		#endregion

		#region Arrange

		#region Organize

		internal const string GROUP_ORGANIZE = "groupOrganize";

		#region Group

		internal const string OBJECTS_GROUP = "ObjectsGroup";
		/// <summary>
		/// Suffixed twin of OBJECT_ROTATE_RIGHT90, declared here in the Group region while the
		/// plain id comes later under Rotate. Const declaration order does not matter, so the two
		/// can sit apart.
		/// </summary>
		internal const string BTN_OBJECT_ROTATE_RIGHT90 = "ObjectRotateRight90_POWER_USER_DUPLICATE_ID_SUFFIX";

		#endregion

		#region Rotate left 90

		internal const string OBJECT_ROTATE_LEFT90 = "ObjectRotateLeft90";

		#endregion

		#region Flip horizontal

		internal const string OBJECT_FLIP_HORIZONTAL = "ObjectFlipHorizontal";

		#endregion

		#region Flip vertical

		internal const string OBJECT_FLIP_VERTICAL = "ObjectFlipVertical";

		#endregion

		internal const string MENU_SEPARATOR_ROTATION_OPTIONS = "menuSeparatorRotationOptions";
		internal const string OBJECT_ROTATION_OPTIONS_DIALOG = "ObjectRotationOptionsDialog";

		#region Bring to front

		internal const string OBJECT_BRING_TO_FRONT = "ObjectBringToFront";

		#endregion

		internal const string BTN_STRAIGHTEN_LINE = "btnStraightenLine";

		#region Ungroup

		/// <summary>
		/// The value spells Ungroup as one word, ObjectsUngroup, although the constant name splits
		/// it, so match on the value.
		/// </summary>
		internal const string OBJECTS_UN_GROUP = "ObjectsUngroup";

		#endregion

		#region Send to back

		internal const string OBJECT_SEND_TO_BACK = "ObjectSendToBack";

		#endregion

		internal const string BTN_ORGANIZE = "btnOrganize";
		internal const string SEP_PPT4 = "SepPPT4";

		#endregion

		#region Rotate

		/// <summary>
		/// Rotate uses the Copy-style split button, with the plain ObjectRotateRight90 id listed
		/// where other sets have a btnDefault id.
		/// </summary>
		internal const string SPLIT_BUTTON_ROTATE = "splitButtonRotate";
		internal const string OBJECT_ROTATE_RIGHT90 = "ObjectRotateRight90";
		internal const string MENU_ROTATE = "menuRotate";

		#endregion

		#region Merge

		internal const string SPLIT_BUTTON_MERGING = "splitButtonMerging";
		/// <summary>
		/// The value is btnMerging, without the Default part that the values of the other
		/// BTN_DEFAULT constants carry.
		/// </summary>
		internal const string BTN_DEFAULT_MERGING = "btnMerging";
		internal const string MENU_MERGING = "menuMerging";
		internal const string BTN_MERGE_SHAPES = "btnMergeShapes";
		/// <summary>
		/// As with ObjectsUngroup, the value writes Unmerge as one word.
		/// </summary>
		internal const string BTN_UN_MERGE_SHAPES = "btnUnmergeShapes";
		internal const string COMBINE_SHAPES_GALLERY = "CombineShapesGallery";

		#endregion

		#region Selection pane

		internal const string SPLIT_BUTTON_SELECTION = "splitButtonSelection";
		internal const string SELECTION_PANE = "SelectionPane";
		internal const string MENU_SELECTION = "menuSelection";
		internal const string BTN_SELECTION_PANE = "SelectionPane_POWER_USER_DUPLICATE_ID_SUFFIX";
		/// <summary>
		/// Select-same buttons come in three separator-led blocks. Shape style has six buttons:
		/// fill colour, type, name, height, width and size. Text style has four: font colour, font
		/// name, font size and text. Line style has six outline buttons.
		/// </summary>
		internal const string MENU_SEPARATOR_SELECT_SAME_SHAPE_STYLE = "menuSeparatorSelectSameShapeStyle";
		internal const string BTN_SELECT_SAME_FILL_COLOR = "btnSelectSameFillColor";
		internal const string BTN_SELECT_SAME_TYPE = "btnSelectSameType";
		internal const string BTN_SELECT_SAME_NAME = "btnSelectSameName";
		internal const string BTN_SELECT_SAME_HEIGHT = "btnSelectSameHeight";
		internal const string BTN_SELECT_SAME_WIDTH = "btnSelectSameWidth";
		internal const string BTN_SELECT_SAME_SIZE = "btnSelectSameSize";
		internal const string MENU_SEPARATOR_SELECT_SAME_TEXT_STYLE = "menuSeparatorSelectSameTextStyle";
		internal const string BTN_SELECT_SAME_FONT_COLOR = "btnSelectSameFontColor";
		internal const string BTN_SELECT_SAME_FONT_NAME = "btnSelectSameFontName";
		internal const string BTN_SELECT_SAME_FONT_SIZE = "btnSelectSameFontSize";
		internal const string BTN_SELECT_SAME_TEXT = "btnSelectSameText";
		internal const string MENU_SEPARATOR_SELECT_SAME_LINE_STYLE = "menuSeparatorSelectSameLineStyle";
		internal const string BTN_SELECT_SAME_OUTLINE_COLOR = "btnSelectSameOutlineColor";
		internal const string BTN_SELECT_SAME_OUTLINE_WEIGHT = "btnSelectSameOutlineWeight";
		internal const string BTN_SELECT_SAME_OUTLINE_DASH = "btnSelectSameOutlineDash";
		internal const string BTN_SELECT_SAME_OUTLINE_BEGIN = "btnSelectSameOutlineBegin";
		internal const string BTN_SELECT_SAME_OUTLINE_END = "btnSelectSameOutlineEnd";
		internal const string BTN_SELECT_SAME_OUTLINE_BEGIN_AND_END = "btnSelectSameOutlineBeginAndEnd";

		#endregion

		#region Swap positions

		internal const string SPLIT_BUTTON_SWAP_POSITIONS = "splitButtonSwapPositions";
		internal const string BTN_DEFAULT_SWAP_POSITIONS = "btnDefaultSwapPositions";
		internal const string MENU_SWAP_POSITIONS = "menuSwapPositions";
		/// <summary>
		/// Swap positions lists a separator, four anchor buttons and two text swaps, then another
		/// separator and the animations swap.
		/// </summary>
		internal const string MENU_SEPARATOR_SWAP_POSITIONS = "menuSeparatorSwapPositions";
		internal const string BTN_SWAP_POSITIONS_TOP_LEFT_ANCHOR = "btnSwapPositionsTopLeftAnchor";
		internal const string BTN_SWAP_POSITIONS_TOP_RIGHT_ANCHOR = "btnSwapPositionsTopRightAnchor";
		internal const string BTN_SWAP_POSITIONS_TOP_CENTER_ANCHOR = "btnSwapPositionsTopCenterAnchor";
		internal const string BTN_SWAP_POSITIONS_MIDDLE_CENTER_ANCHOR = "btnSwapPositionsMiddleCenterAnchor";
		internal const string BTN_SWAP_FORMATTED_TEXT = "btnSwapFormattedText";
		internal const string BTN_SWAP_TEXT_ONLY = "btnSwapTextOnly";
		internal const string MENU_SEPARATOR_SWAP_ANIMATIONS = "menuSeparatorSwapAnimations";
		internal const string BTN_SWAP_ANIMATIONS = "btnSwapAnimations";

		#endregion

		#endregion

		#region Size

		internal const string GROUP_SIZE = "groupSize";
		internal const string SHAPE_HEIGHT = "ShapeHeight";
		internal const string SHAPE_WIDTH = "ShapeWidth";
		/// <summary>
		/// A button group of three set-same ids for size, height and width, listed after the
		/// built-in-style height and width ids.
		/// </summary>
		internal const string BUTTON_GROUP_SET_SAME_SIZE = "buttonGroupSetSameSize";
		internal const string BTN_SET_SAME_SIZE = "btnSetSameSize";
		internal const string BTN_SET_SAME_HEIGHT = "btnSetSameHeight";
		internal const string BTN_SET_SAME_WIDTH = "btnSetSameWidth";
		internal const string BTN_LOCK_ASPECT_RATIO = "btnLockAspectRatio";
		internal const string OBJECT_SIZE_AND_POSITION_DIALOG = "ObjectSizeAndPositionDialog";

		#endregion

		#region Pictures

		internal const string GROUP_PICTURES = "groupPictures";
		internal const string PICTURE_COLOR_MENU = "PictureColorMenu";
		/// <summary>
		/// Crop has three ids: PictureCropTools, PictureCrop and the menuPictureCropTools menu.
		/// </summary>
		internal const string PICTURE_CROP_TOOLS = "PictureCropTools";
		internal const string PICTURE_CROP = "PictureCrop";
		internal const string MENU_PICTURE_CROP_TOOLS = "menuPictureCropTools";
		internal const string SHAPE_EFFECTS_MENU = "ShapeEffectsMenu";

		#endregion

		#endregion

		#region File

		internal const string GROUP_FILE = "groupFile";

		#region Save and Send

		internal const string SPLIT_BUTTON_SAVE_AND_SEND = "splitButtonSaveAndSend";
		internal const string BTN_DEFAULT_SAVE_AND_SEND = "btnDefaultSaveAndSend";
		internal const string MENU_SAVE_AND_SEND = "menuSaveAndSend";
		/// <summary>
		/// btnSaveAndSend is distinct from btnDefaultSaveAndSend, so those two strings never
		/// collide.
		/// </summary>
		internal const string BTN_SAVE_AND_SEND = "btnSaveAndSend";
		internal const string BTN_RENAME_PRESENTATION = "btnRenamePresentation";
		internal const string BTN_ADD_PASSWORD = "btnAddPassword";
		internal const string BTN_REMOVE_PASSWORD = "btnRemovePassword";

		#endregion

		#region Link Manager

		internal const string SPLIT_BUTTON_LINK_MANAGER = "splitButtonLinkManager";
		internal const string BTN_DEFAULT_LINK_MANAGER = "btnDefaultLinkManager";
		internal const string MENU_LINK_MANAGER = "menuLinkManager";
		internal const string BTN_LINK_MANAGER = "btnLinkManager";
		internal const string BTN_UPDATE_ALL_LINKS = "btnUpdateAllLinks";
		internal const string BTN_INSERT_VALUES_FROM_LINKED_EXCEL_CELL = "btnInsertValuesFromLinkedExcelCell";
		internal const string BTN_BREAK_ALL_LINKS = "btnBreakAllLinks";
		internal const string BTN_LINK_MANAGER_USER_GUIDE = "btnLinkManagerUserGuide";

		#endregion

		#endregion
	}
}
