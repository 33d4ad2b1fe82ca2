/*
 * Holds the string ids for the Home tab of the PowerPoint custom ribbon. The ids are grouped by
 * #region into one block per ribbon group, and the Format block has smaller sub-blocks inside it.
 * Each block lists its group id first and then the ids of that group's controls, with split
 * buttons, their menus and menu separators following a shared naming pattern. Every member is an
 * internal const string, so the compiler copies each value into the code that references it. A
 * changed value therefore only takes effect in code rebuilt against this class.
 */
namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// Being static, the class cannot be instantiated and only carries constants. The #region
    /// blocks are for reading only and change nothing in the compiled ids, so moving a constant
    /// between regions is harmless while editing its value is not.
    /// </summary>
    internal static class RibbonConstantsIdsPpt
    {
        #region Tab Home

        #region Help

        /// <summary>
        /// Each of the thirteen top-level regions under Tab Home opens with a GROUP_ constant. Its
        /// value is the lower camelCase group name, such as "groupHelp" here or "groupInsert" for
        /// Insert.
        /// </summary>
        internal const string GROUP_HELP = "groupHelp";
        /// <summary>
        /// Split buttons with a custom default use a naming trio: SPLIT_BUTTON_X for the split
        /// button, BTN_DEFAULT_X for its default button and MENU_X for its menu, with the menu
        /// entries listed after them. Command center, tools, languages, text and shapes, change
        /// case, symmetry, stack, merging, swap positions, save and send, and link manager are all
        /// named this way.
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
        /// The names tie these two gallery values to Office versions in reverse of what the values
        /// suggest. "SlideNewGalleryInsert" belongs to the OFFICE2013 constant and
        /// "SlideNewGallery" to the OFFICE2007 one, so code choosing between them must keep that
        /// pairing.
        /// </summary>
        internal const string SLIDE_NEW_GALLERY_OFFICE2013 = "SlideNewGalleryInsert";
        internal const string SLIDE_NEW_GALLERY_OFFICE2007 = "SlideNewGallery";
        internal const string SHAPES_INSERT_GALLERY = "ShapesInsertGallery";
        internal const string TEXT_BOX_INSERT = "TextBoxInsert";
        internal const string SMART_ART_INSERT = "SmartArtInsert";
        internal const string SCREEN_CLIPPING = "ScreenClipping";
        internal const string HYPERLINK_INSERT = "HyperlinkInsert";
        /// <summary>
        /// SEP_PPT1 to SEP_PPT4 are separators outside the "menuSeparator" naming. Each carries its
        /// own number, which keeps the four values distinct; a further one would take "SepPPT5" to
        /// keep the pattern.
        /// </summary>
        internal const string SEP_PPT1 = "SepPPT1";
        internal const string TABLE_INSERT_GALLERY = "TableInsertGallery";
        internal const string SPLIT_BUTTON_TOOLS = "splitButtonTools";
        internal const string BTN_DEFAULT_TOOLS = "btnDefaultTools";
        internal const string MENU_TOOLS = "menuTools";
        internal const string BTN_STICKY_NOTES = "btnStickyNotes";
        internal const string BTN_MINI_SLIDE = "btnMiniSlide";
        internal const string BTN_SUMMARY = "btnSummary";
        internal const string BTN_INSERT_STAMPS = "btnInsertStamps";
        internal const string CHART_INSERT = "ChartInsert";
        internal const string BTN_DIAGRAMS = "btnDiagrams";
        internal const string BTN_INSERT_TEMPLATES = "btnInsertTemplates";

        #endregion

        #region Reuse

        internal const string GROUP_REUSE = "groupReuse";
        /// <summary>
        /// Copy uses a second naming pattern for split buttons whose default is a PascalCase id.
        /// The order is the split button, the plain "Copy" id, the menu, then BTN_COPY, which is
        /// "Copy" with "_POWER_USER_DUPLICATE_ID_SUFFIX" appended. That gives the menu entry a
        /// string different from the default's. Spelling, IndentIncrease, ObjectRotateRight90 and
        /// SelectionPane are paired the same way.
        /// </summary>
        internal const string SPLIT_BUTTON_COPY = "splitButtonCopy";
        internal const string COPY = "Copy";
        internal const string MENU_COPY = "menuCopy";
        internal const string BTN_COPY = "Copy_POWER_USER_DUPLICATE_ID_SUFFIX";
        internal const string CUT = "Cut";
        internal const string PASTE_DUPLICATE = "PasteDuplicate";
        internal const string MENU_SEPARATOR_CUT = "menuSeparatorCut";
        /// <summary>
        /// Paste has a split button, a menu and the plain "Paste" id, but no suffixed twin. The
        /// MENU_SEPARATOR_ ids that divide its entries share the "menuSeparator" value prefix and
        /// are declared next to the entries they divide.
        /// </summary>
        internal const string SPLIT_BUTTON_PASTE = "splitButtonPaste";
        internal const string MENU_PASTE = "menuPaste";
        internal const string PASTE = "Paste";
        internal const string MENU_SEPARATOR_PASTE_OPTIONS = "menuSeparatorPasteOptions";
        internal const string PASTE_DESTINATION_THEME = "PasteDestinationTheme";
        internal const string PASTE_SOURCE_FORMATTING = "PasteSourceFormatting";
        internal const string PASTE_TEXT_ONLY = "PasteTextOnly";
        internal const string MENU_SEPARATOR_PASTE = "menuSeparatorPaste";
        internal const string PASTE_SPECIAL_DIALOG = "PasteSpecialDialog";
        internal const string MENU_SEPARATOR_OFFICE_CLIPBOARD = "menuSeparatorOfficeClipboard";
        internal const string BTN_CLIPBOARD = "btnClipboard";
        internal const string BTN_SAVE_IN_LIBRARY = "btnSaveInLibrary";


        #endregion

        #region View

        internal const string GROUP_VIEW = "groupView";
        /// <summary>
        /// The View group holds only PascalCase ids, with no btn-prefixed entries of its own.
        /// </summary>
        internal const string VIEW_THUMBNAIL_VIEW_POWER_POINT = "ViewThumbnailViewPowerPoint";
        internal const string VIEW_NORMAL_VIEW_POWER_POINT = "ViewNormalViewPowerPoint";
        internal const string VIEW_SLIDE_MASTER_VIEW = "ViewSlideMasterView";
        internal const string VIEW_SLIDE_SORTER_VIEW = "ViewSlideSorterView";

        #endregion

        #region Text

        internal const string GROUP_TEXT = "groupText";
        internal const string SPLIT_BUTTON_SPELLING = "splitButtonSpelling";
        internal const string MENU_SPELLING = "menuSpelling";
        internal const string SPELLING = "Spelling";
        internal const string BTN_SPELLING = "Spelling_POWER_USER_DUPLICATE_ID_SUFFIX";
        internal const string THESAURUS = "Thesaurus";
        internal const string SPLIT_BUTTON_LANGUAGES = "splitButtonLanguages";
        internal const string BTN_DEFAULT_LANGUAGE = "btnDefaultLanguage";
        internal const string MENU_LANGUAGES = "menuLanguages";
        /// <summary>
        /// The name here is singular, while the value is "menuSeparatorLanguages"; any lookup by
        /// value must use the plural string.
        /// </summary>
        internal const string MENU_SEPARATOR_LANGUAGE = "menuSeparatorLanguages";
        internal const string BTN_MAIN_LANGUAGE = "btnMainLanguage";
        /// <summary>
        /// The AI assistant ids run from here to BTN_MAIN_LANGUAGE_TRANSLATE. They are four rewrite
        /// buttons, then a change-tone menu followed by five tone buttons, then a translate menu
        /// with its separator.
        /// </summary>
        internal const string MENU_AI_ASSISTANT = "menuAiAssistant";
        internal const string BTN_REPHRASE = "btnRephrase";
        internal const string BTN_FIX_SPELLING_AND_GRAMMAR = "btnFixSpellingAndGrammar";
        internal const string BTN_SHORTEN = "btnShorten";
        internal const string BTN_EXPAND = "btnExpand";
        internal const string MENU_CHANGE_TONE = "menuChangeTone";
        internal const string BTN_MORE_PROFESSIONAL_TONE = "btnMoreProfessionalTone";
        internal const string BTN_MORE_FRIENDLY_TONE = "btnMoreFriendlyTone";
        internal const string BTN_MORE_DIPLOMATIC_TONE = "btnMoreDiplomaticTone";
        internal const string BTN_MORE_NEUTRAL_TONE = "btnMoreNeutralTone";
        internal const string BTN_MORE_STORY_DRIVEN_TONE = "btnMoreStoryDrivenTone";
        internal const string MENU_TRANSLATE_INTO = "menuTranslateInto";
        /// <summary>
        /// This is the only constant named as a prefix rather than a full id. Apart from it, the
        /// class declares no per-language translate ids, only BTN_MAIN_LANGUAGE_TRANSLATE.
        /// </summary>
        internal const string PREFIX_TRANSLATE_INTO = "btnTranslateInto";
        internal const string MENU_SEPARATOR_TRANSLATE = "menuSeparatorTranslate";
        internal const string BTN_MAIN_LANGUAGE_TRANSLATE = "btnMainLanguageTranslate";
        internal const string POWER_POINT_PARAGRAPH_DIALOG = "PowerPointParagraphDialog";

        #endregion

        #region Format

        /// <summary>
        /// Format is the only region with nested sub-regions: Formatting Marks, Advanced, Pipette
        /// and Settings. None of these sub-regions declares a GROUP_ id of its own.
        /// </summary>
        internal const string GROUP_FORMAT = "groupFormat";
        internal const string BTN_CLEANER = "btnCleaner";
        internal const string MENU_REFORMAT = "menuReformat";
        internal const string SLIDE_LAYOUT_GALLERY = "SlideLayoutGallery";
        internal const string SLIDE_RESET = "SlideReset";
        internal const string BTN_REPLACE_COLOR = "btnReplaceColor";

        #region Formatting Marks

        internal const string NUMBER_INSERT = "NumberInsert";
        internal const string BTN_APPLY_SELECTIVE_FORMATTING = "btnApplySelectiveFormatting";
        internal const string BTN_REMOVE_CONTENT = "btnRemoveContent";

        #endregion


        #region Advanced

        internal const string CLEAR_FORMATTING = "ClearFormatting";
        internal const string TEXT_HIGHLIGHT_COLOR_PICKER_LICENSED = "TextHighlightColorPickerLicensed";
        internal const string BTN_CHART_EDITOR = "btnChartEditor";
        internal const string BTN_AGENDA = "btnAgenda";

        #endregion

        #region Pipette

        /// <summary>
        /// The two pipette ids, copy and apply, sit beside the PascalCase FormatPainter id in their
        /// own sub-region.
        /// </summary>
        internal const string BTN_PIPETTE_COPY = "btnPipetteCopy";
        internal const string BTN_PIPETTE_APPLY = "btnPipetteApply";
        internal const string FORMAT_PAINTER = "FormatPainter";

        #endregion

        #region Settings

        internal const string CHART_SHOW_DATA_CONTEXTUAL_MENU = "ChartShowDataContextualMenu";
        internal const string CHART_EDIT_DATA_SOURCE = "ChartEditDataSource";

        #endregion

        #endregion

        #region Font

        internal const string GROUP_FONT = "groupFont";
        internal const string FONT = "Font";
        /// <summary>
        /// BUTTON_GROUP_ ids name the button groups inside the Font group. TEXT_POSITION and
        /// FONT_WEIGHT each have two of them, and the trailing 2 on the second keeps the two values
        /// apart.
        /// </summary>
        internal const string BUTTON_GROUP_FONT = "buttonGroupFont";
        internal const string BUTTON_GROUP_TEXT_POSITION = "buttonGroupTextPosition";
        internal const string ALIGN_LEFT = "AlignLeft";
        internal const string ALIGN_CENTER = "AlignCenter";
        internal const string ALIGN_RIGHT = "AlignRight";
        internal const string BUTTON_GROUP_FONT_WEIGHT = "buttonGroupFontWeight";
        internal const string BOLD = "Bold";
        internal const string ITALIC = "Italic";
        internal const string UNDERLINE = "Underline";
        internal const string BUTTON_GROUP_TEXT_POSITION2 = "buttonGroupTextPosition2";
        internal const string ALIGN_JUSTIFY = "AlignJustify";
        internal const string BUTTON_GROUP_FONT_VERTICAL_ANCHOR = "buttonGroupFontVerticalAnchor";
        internal const string BUTTON_GROUP_INDENTATION_BULLETS = "buttonGroupIndentationBullets";
        internal const string BULLETS_GALLERY = "BulletsGallery";
        internal const string NUMBERING_GALLERY = "NumberingGallery";
        internal const string FONT_SIZE = "FontSize";
        internal const string BUTTON_GROUP_FONT_WEIGHT2 = "buttonGroupFontWeight2";
        internal const string STRIKETHROUGH = "Strikethrough";
        internal const string TEXT_DIRECTION_GALLERY = "TextDirectionGallery";
        internal const string LINE_SPACING_GALLERY_POWER_POINT = "LineSpacingGalleryPowerPoint";
        internal const string SPLIT_BUTTON_INDENT = "splitButtonIndent";
        internal const string INDENT_INCREASE = "IndentIncrease";
        internal const string MENU_INDENT = "menuIndent";
        /// <summary>
        /// This is the suffixed twin of INDENT_INCREASE, kept distinct from it in the same way
        /// BTN_COPY is from COPY; INDENT_DECREASE has no twin.
        /// </summary>
        internal const string BTN_INDENT_INCREASE = "IndentIncrease_POWER_USER_DUPLICATE_ID_SUFFIX";
        internal const string INDENT_DECREASE = "IndentDecrease";
        internal const string BUTTON_GROUP_FONT_SIZE = "buttonGroupFontSize";
        internal const string FONT_SIZE_INCREASE = "FontSizeIncrease";
        internal const string FONT_SIZE_DECREASE = "FontSizeDecrease";
        internal const string SPLIT_BUTTON_TEXT_AND_SHAPES = "splitButtonTextAndShapes";
        internal const string BTN_DEFAULT_TEXT_AND_SHAPES = "btnDefaultTextAndShapes";
        internal const string MENU_TEXT_AND_SHAPES = "menuTextAndShapes";
        internal const string BTN_REMOVE_INTERNAL_MARGINS = "btnRemoveInternalMargins";
        internal const string BTN_FIT_SHAPE_TO_TEXT = "btnFitShapeToText";
        internal const string BTN_FIT_TEXT_TO_SHAPE = "btnFitTextToShape";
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
        internal const string BTN_SHRINK_TEXT_ON_OVERFLOW = "btnShrinkTextOnOverflow";
        internal const string TEXT_ALIGN_GALLERY = "TextAlignGallery";
        internal const string FONT_DIALOG_POWER_POINT = "FontDialogPowerPoint";
        internal const string BTN_VECTORIZE_TEXT = "btnVectorizeText";

        #endregion

        #region Color

        internal const string GROUP_COLOR = "groupColor";
        internal const string FONT_COLOR_PICKER = "FontColorPicker";
        internal const string SHAPE_FILL_COLOR_PICKER = "ShapeFillColorPicker";
        internal const string SHAPE_OUTLINE_COLOR_PICKER = "ShapeOutlineColorPicker";

        #endregion

        #region Alignment

        internal const string GROUP_ALIGNMENT = "groupAlignment";
        /// <summary>
        /// The six ObjectsAlign…Smart ids come first, then SEP_PPT2. After that come two distribute
        /// ids, each followed by increase and decrease spacing buttons. Those four spacing buttons
        /// line up by name with the SpacingType members.
        /// </summary>
        internal const string OBJECTS_ALIGN_LEFT_SMART = "ObjectsAlignLeftSmart";
        internal const string OBJECTS_ALIGN_TOP_SMART = "ObjectsAlignTopSmart";
        internal const string OBJECTS_ALIGN_MIDDLE_VERTICAL_SMART = "ObjectsAlignMiddleVerticalSmart";
        internal const string OBJECTS_ALIGN_RIGHT_SMART = "ObjectsAlignRightSmart";
        internal const string OBJECTS_ALIGN_BOTTOM_SMART = "ObjectsAlignBottomSmart";
        internal const string OBJECTS_ALIGN_CENTER_HORIZONTAL_SMART = "ObjectsAlignCenterHorizontalSmart";
        internal const string SEP_PPT2 = "SepPPT2";
        internal const string ALIGN_DISTRIBUTE_HORIZONTALLY = "AlignDistributeHorizontally";
        internal const string BTN_INCREASE_HORIZONTAL_SPACING = "btnIncreaseHorizontalSpacing";
        internal const string BTN_DECREASE_HORIZONTAL_SPACING = "btnDecreaseHorizontalSpacing";
        internal const string ALIGN_DISTRIBUTE_VERTICALLY = "AlignDistributeVertically";
        internal const string BTN_INCREASE_VERTICAL_SPACING = "btnIncreaseVerticalSpacing";
        internal const string BTN_DECREASE_VERTICAL_SPACING = "btnDecreaseVerticalSpacing";
        internal const string SEP_PPT3 = "SepPPT3";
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

        #region Organize

        internal const string GROUP_ORGANIZE = "groupOrganize";
        internal const string OBJECTS_GROUP = "ObjectsGroup";
        /// <summary>
        /// The suffixed rotate id is declared here, ahead of its plain twin OBJECT_ROTATE_RIGHT90
        /// under SPLIT_BUTTON_ROTATE further down. The order of declarations in a const class has
        /// no effect.
        /// </summary>
        internal const string BTN_OBJECT_ROTATE_RIGHT90 = "ObjectRotateRight90_POWER_USER_DUPLICATE_ID_SUFFIX";
        internal const string OBJECT_ROTATE_LEFT90 = "ObjectRotateLeft90";
        internal const string OBJECT_FLIP_HORIZONTAL = "ObjectFlipHorizontal";
        internal const string OBJECT_FLIP_VERTICAL = "ObjectFlipVertical";
        internal const string MENU_SEPARATOR_ROTATION_OPTIONS = "menuSeparatorRotationOptions";
        internal const string OBJECT_ROTATION_OPTIONS_DIALOG = "ObjectRotationOptionsDialog";
        internal const string OBJECT_BRING_TO_FRONT = "ObjectBringToFront";
        internal const string BTN_STRAIGHTEN_LINE = "btnStraightenLine";
        /// <summary>
        /// The name splits UN_GROUP, but the value is the single word "ObjectsUngroup".
        /// BTN_UN_MERGE_SHAPES likewise holds "btnUnmergeShapes".
        /// </summary>
        internal const string OBJECTS_UN_GROUP = "ObjectsUngroup";
        internal const string OBJECT_SEND_TO_BACK = "ObjectSendToBack";
        internal const string BTN_ORGANIZE = "btnOrganize";
        internal const string SEP_PPT4 = "SepPPT4";
        internal const string SPLIT_BUTTON_ROTATE = "splitButtonRotate";
        internal const string OBJECT_ROTATE_RIGHT90 = "ObjectRotateRight90";
        internal const string MENU_ROTATE = "menuRotate";
        internal const string SPLIT_BUTTON_MERGING = "splitButtonMerging";
        /// <summary>
        /// This value is "btnMerging", without the "Default" part that every other BTN_DEFAULT_
        /// value carries.
        /// </summary>
        internal const string BTN_DEFAULT_MERGING = "btnMerging";
        internal const string MENU_MERGING = "menuMerging";
        internal const string BTN_MERGE_SHAPES = "btnMergeShapes";
        internal const string BTN_UN_MERGE_SHAPES = "btnUnmergeShapes";
        internal const string COMBINE_SHAPES_GALLERY = "CombineShapesGallery";
        internal const string SPLIT_BUTTON_SELECTION = "splitButtonSelection";
        internal const string SELECTION_PANE = "SelectionPane";
        internal const string MENU_SELECTION = "menuSelection";
        internal const string BTN_SELECTION_PANE = "SelectionPane_POWER_USER_DUPLICATE_ID_SUFFIX";
        /// <summary>
        /// Three separators split the selection menu into shape style, text style and line style
        /// sets of six, four and six entries. Those sixteen BTN_SELECT_SAME_ ids line up by name
        /// with the sixteen SelectToolType members.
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
        /// <summary>
        /// After the swap-positions menu and its separator come four anchor buttons and a swap-text
        /// button, which match SwapShapesPositionsType by name. A separate separator then precedes
        /// the swap-animations button.
        /// </summary>
        internal const string SPLIT_BUTTON_SWAP_POSITIONS = "splitButtonSwapPositions";
        internal const string BTN_DEFAULT_SWAP_POSITIONS = "btnDefaultSwapPositions";
        internal const string MENU_SWAP_POSITIONS = "menuSwapPositions";
        internal const string MENU_SEPARATOR_SWAP_POSITIONS = "menuSeparatorSwapPositions";
        internal const string BTN_SWAP_POSITIONS_TOP_LEFT_ANCHOR = "btnSwapPositionsTopLeftAnchor";
        internal const string BTN_SWAP_POSITIONS_TOP_RIGHT_ANCHOR = "btnSwapPositionsTopRightAnchor";
        internal const string BTN_SWAP_POSITIONS_TOP_CENTER_ANCHOR = "btnSwapPositionsTopCenterAnchor";
        internal const string BTN_SWAP_POSITIONS_MIDDLE_CENTER_ANCHOR = "btnSwapPositionsMiddleCenterAnchor";
        internal const string BTN_SWAP_TEXT = "btnSwapText";
        internal const string MENU_SEPARATOR_SWAP_ANIMATIONS = "menuSeparatorSwapAnimations";
        internal const string BTN_SWAP_ANIMATIONS = "btnSwapAnimations";

        #endregion

        #region Size

        internal const string GROUP_SIZE = "groupSize";
        internal const string SHAPE_HEIGHT = "ShapeHeight";
        internal const string SHAPE_WIDTH = "ShapeWidth";
        /// <summary>
        /// This button group is followed by three set-same buttons for size, height and width, then
        /// the aspect-ratio lock and the size and position dialog id.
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
        internal const string PICTURE_CROP_TOOLS = "PictureCropTools";
        internal const string PICTURE_CROP = "PictureCrop";
        internal const string MENU_PICTURE_CROP_TOOLS = "menuPictureCropTools";
        internal const string SHAPE_EFFECTS_MENU = "ShapeEffectsMenu";

        #endregion

        #region File

        internal const string GROUP_FILE = "groupFile";
        /// <summary>
        /// Save and send uses the split-button trio and then BTN_SAVE_AND_SEND. Separators follow
        /// to divide the send-slides, save-slides and password entries, with the rename entry
        /// placed between the save and password sets.
        /// </summary>
        internal const string SPLIT_BUTTON_SAVE_AND_SEND = "splitButtonSaveAndSend";
        internal const string BTN_DEFAULT_SAVE_AND_SEND = "btnDefaultSaveAndSend";
        internal const string MENU_SAVE_AND_SEND = "menuSaveAndSend";
        internal const string BTN_SAVE_AND_SEND = "btnSaveAndSend";
        internal const string MENU_SEPARATOR_SEND_SLIDES = "menuSeparatorSendSlides";
        internal const string BTN_SEND_ALL_SLIDES = "btnSendAllSlides";
        internal const string BTN_SEND_SELECTED_SLIDES = "btnSendSelectedSlides";
        internal const string MENU_SEPARATOR_SAVE_SLIDES = "menuSeparatorSaveSlides";
        internal const string BTN_SAVE_ALL_SLIDES = "btnSaveAllSlides";
        internal const string BTN_SAVE_SELECTED_SLIDES = "btnSaveSelectedSlides";
        internal const string BTN_RENAME_PRESENTATION = "btnRenamePresentation";
        internal const string MENU_SEPARATOR_PASSWORD = "menuSeparatorPassword";
        internal const string BTN_ADD_PASSWORD = "btnAddPassword";
        internal const string BTN_REMOVE_PASSWORD = "btnRemovePassword";
        /// <summary>
        /// Link manager closes the Home tab. After its trio come the link manager button,
        /// update-all, insert from a linked Excel cell, break-all and a user guide entry.
        /// </summary>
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
