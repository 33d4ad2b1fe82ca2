/*
 * Holds the command id strings that WordMsoActionKeyboardMapping registers as built-in Word
 * commands. Each constant here is passed to RegisterAction, and from there becomes the msoId of a
 * WordMsoAction. The string value, not the constant name, is what gets registered, so editing a
 * value changes which command carries the shortcut. Other ids in that list are written as literals
 * and are not declared here.
 */
namespace CalreNix.Model.Actions
{
    // ReSharper disable once InconsistentNaming
    class WordMsoCommandsIds
    {
        /// <summary>
        /// The values are case-sensitive strings and match the constant names in PascalCase.
        /// </summary>
        public const string PASTE_SET_DEFAULT = "PasteSetDefault";
        /// <summary>
        /// Word has its own increase and decrease font-size ids, and this pair is the one that gets
        /// registered.
        /// </summary>
        public const string FONT_SIZE_INCREASE_WORD = "FontSizeIncreaseWord";
        public const string FONT_SIZE_DECREASE_WORD = "FontSizeDecreaseWord";
        /// <summary>
        /// Asian layout ids are grouped with the character-formatting commands they sit next to in
        /// the registration list.
        /// </summary>
        public const string ASIAN_LAYOUT_PHONETIC_GUIDE = "AsianLayoutPhoneticGuide";
        public const string CHARACTER_BORDER = "CharacterBorder";
        /// <summary>
        /// The MoreColors, MoreLines and MoreOptions ids register the dialogs that open from the
        /// formatting menus, not the menus themselves.
        /// </summary>
        public const string UNDERLINE_MORE_UNDERLINES_DIALOG = "UnderlineMoreUnderlinesDialog";
        public const string UNDERLINE_COLOR_MORE_COLORS_DIALOG = "UnderlineColorMoreColorsDialog";
        public const string SUBSCRIPT = "Subscript";
        public const string SUPERSCRIPT = "Superscript";
        public const string TEXT_OUTLINE_COLOR_MORE_COLORS_DIALOG = "TextOutlineColorMoreColorsDialog";
        public const string TEXT_OUTLINE_MORE_LINES_DIALOG = "TextOutlineMoreLinesDialog";
        public const string TEXT_EFFECTS_MORE_SHADOWS_DIALOG = "TextEffectsMoreShadowsDialog";
        public const string TEXT_EFFECTS_REFLECTIONS_MORE_OPTIONS = "TextEffectsReflectionsMoreOptions";
        public const string TEXT_GLOW_COLOR_MORE_COLORS_DIALOG = "TextGlowColorMoreColorsDialog";
        public const string TEXT_EFFECTS_GLOWS_MORE_OPTIONS = "TextEffectsGlowsMoreOptions";
        public const string HIGHLIGHTING_STOP = "HighlightingStop";
        public const string FONT_COLOR_MORE_COLORS_DIALOG = "FontColorMoreColorsDialog";
        public const string TEXT_FILL_MORE_GRADIENTS_DIALOG = "TextFillMoreGradientsDialog";
        public const string CHARACTER_SHADING = "CharacterShading";
        public const string ASIAN_LAYOUT_CHARACTERS_ENCLOSE = "AsianLayoutCharactersEnclose";
        public const string FONT_DIALOG = "FontDialog";
        /// <summary>
        /// Bullet, numbering and list ids appear in the same order as they are registered.
        /// </summary>
        public const string BULLET_DEFINE_NEW = "BulletDefineNew";
        public const string DEFINE_NEW_NUMBER_FORMAT = "DefineNewNumberFormat";
        public const string LIST_SET_NUMBERING_VALUE = "ListSetNumberingValue";
        public const string LIST_DEFINE_NEW = "ListDefineNew";
        public const string LIST_DEFINE_NEW_STYLE = "ListDefineNewStyle";
        public const string INDENT_DECREASE_WORD = "IndentDecreaseWord";
        public const string INDENT_INCREASE_WORD = "IndentIncreaseWord";
        /// <summary>
        /// The remaining Asian layout ids, registered together in one block.
        /// </summary>
        public const string ASIAN_LAYOUT_HORIZONTAL_IN_VERTICAL = "AsianLayoutHorizontalInVertical";
        public const string ASIAN_LAYOUT_COMBINE_CHARACTERS = "AsianLayoutCombineCharacters";
        public const string ASIAN_LAYOUT_TWO_LINES_IN_ONE = "AsianLayoutTwoLinesInOne";
        public const string ASIAN_LAYOUT_FIT_TEXT = "AsianLayoutFitText";
        public const string ASIAN_LAYOUT_CHARACTER_SCALING = "AsianLayoutCharacterScaling";
        public const string SORT_DIALOG_CLASSIC = "SortDialogClassic";
        public const string PARAGRAPH_MARKS = "ParagraphMarks";
        public const string EAST_ASIAN_EDITING_MARKS = "EastAsianEditingMarks";
        /// <summary>
        /// Justify variants are kept as separate ids, so each one can carry its own shortcut.
        /// </summary>
        public const string ALIGN_JUSTIFY_WITH_MIXED_LANGUAGES = "AlignJustifyWithMixedLanguages";
        public const string ALIGN_JUSTIFY_LOW = "AlignJustifyLow";
        public const string ALIGN_JUSTIFY_MEDIUM = "AlignJustifyMedium";
        public const string ALIGN_JUSTIFY_HIGH = "AlignJustifyHigh";
        public const string PARAGRAPH_DISTRIBUTED = "ParagraphDistributed";
        public const string ALIGN_JUSTIFY_THAI = "AlignJustifyThai";
        public const string SHADING_COLORS_MORE_COLORS_DIALOG = "ShadingColorsMoreColorsDialog";
        public const string HORIZONTAL_LINE_INSERT = "HorizontalLineInsert";
        public const string TABLE_DRAW_TABLE = "TableDrawTable";
        public const string TABLE_SHOW_GRIDLINES = "TableShowGridlines";
        /// <summary>
        /// The Word-specific borders-and-shading dialog id.
        /// </summary>
        public const string BORDERS_SHADING_DIALOG_WORD = "BordersShadingDialogWord";
        public const string PARAGRAPH_DIALOG = "ParagraphDialog";
        public const string QUICK_STYLES_SAVE_SELECTION_AS_NEW = "QuickStylesSaveSelectionAsNew";
        /// <summary>
        /// Two separate style pane ids, each registered on its own.
        /// </summary>
        public const string APPLY_STYLES_PANE = "ApplyStylesPane";
        public const string STYLES_PANE = "StylesPane";
        /// <summary>
        /// Navigation-pane find and the find dialog are two separate ids, so each can carry its own
        /// shortcut.
        /// </summary>
        public const string NAVIGATION_PANE_FIND = "NavigationPaneFind";
        public const string FIND_DIALOG = "FindDialog";
        public const string SELECT_ALL = "SelectAll";
        public const string SELECT_TEXT_WITH_SIMILAR_FORMATTING = "SelectTextWithSimilarFormatting";
    }
}
