/*
 * Collects string constants whose values are Office built-in command names, each spelled in
 * PascalCase to match its constant, so code can name commands such as Bold or Paste without
 * repeating raw literals.
 */
namespace ZaltaVan.Model.Actions {
    public static class MsoCommandsIds
    {
        public const string BOLD = "Bold";

        public const string ITALIC = "Italic";

        public const string UNDERLINE = "Underline";

        public const string COPY = "Copy";

        public const string CUT = "Cut";

        public const string PASTE = "Paste";

        /// <summary>
        /// Dialog and pane commands have names separate from their plain counterparts, such as
        /// PasteSpecialDialog beside Paste.
        /// </summary>
        public const string PASTE_SPECIAL_DIALOG = "PasteSpecialDialog";

        public const string FONT_DIALOG_POWERPOINT = "FontDialogPowerPoint";

        public const string FONT_SIZE_DECREASE = "FontSizeDecrease";

        public const string FONT_SIZE_INCREASE = "FontSizeIncrease";

        public const string INDENT_DECREASE = "IndentDecrease";

        public const string INDENT_INCREASE = "IndentIncrease";

        public const string OBJECTS_GROUP = "ObjectsGroup";

        public const string OBJECTS_UNGROUP = "ObjectsUngroup";

        public const string SPELLING = "Spelling";

        public const string THESAURUS = "Thesaurus";

        public const string FORMAT_PAINTER = "FormatPainter";

        public const string STRIKETHROUGH = "Strikethrough";

        public const string SHOW_CLIPBOARD = "ShowClipboard";

        public const string CLEAR_FORMATTING = "ClearFormatting";

        /// <summary>
        /// Text direction and alignment each get one constant per direction rather than one shared
        /// name.
        /// </summary>
        public const string TEXT_DIRECTION_LEFT_TO_RIGHT = "TextDirectionLeftToRight";

        public const string TEXT_DIRECTION_RIGHT_TO_LEFT = "TextDirectionRightToLeft";

        public const string ALIGN_LEFT = "AlignLeft";

        public const string ALIGN_CENTER = "AlignCenter";

        public const string ALIGN_RIGHT = "AlignRight";

        public const string GO_TO = "GoTo";

        public const string REPLACE_DIALOG = "ReplaceDialog";

        public const string OBJECTS_SELECT = "ObjectsSelect";

        public const string SELECTION_PANE = "SelectionPane";

        public const string COMMENTS_PANE = "CommentsPane";

        /// <summary>
        /// As with every const here, the literal is copied into callers at compile time, so
        /// changing a value needs those callers rebuilt.
        /// </summary>
        public const string INSERT_LINK_GALLERY = "InsertLinkGallery";
    }
}
