/*
 * Constant string ids for the add-in's PowerPoint actions, each a lowercase dotted path grouped by
 * feature area. PptHelpLinksHelper and PptKeysProvider switch on these values to pick a help
 * fragment and a default shortcut, so a value is an id only as far as those switches match it
 * exactly. Because the constants are case labels there, each one must stay a compile-time const.
 * Two constants with the same value cannot both appear in one switch without a duplicate-label
 * compile error. Changing a value moves that action onto the default branch of any switch that
 * lists it.
 */
using ZaltaVan.Model.Actions;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// Holds only constants and has no behaviour; values are compared as exact, case-sensitive
    /// strings, except PREFIX_TRANSLATE_INTO, which is matched as a prefix.
    /// </summary>
    internal class PptActionsIds
    {
	    public const string SAVE_IN_LIBRARY = "library.templates.save";
	    public const string OPEN_AGENDA_PANE = "agenda.open";
        /// <summary>
        /// Has no case in either the help or the shortcut switch, so it gets an empty help link and
        /// whatever the base provider returns for keys.
        /// </summary>
        public const string INSERT_SUMMARY = "agenda.summary.insert";
        public const string OPEN_CLEANER_PANE = "cleaner.open";
        /// <summary>
        /// The copy and apply ids share one help article under different anchors, and default to
        /// Ctrl+Shift+U and Ctrl+Shift+Z respectively.
        /// </summary>
        public const string SMART_PAINTER_COPY = "formatting.pipette.copy";
        public const string SMART_PAINTER_APPLY = "formatting.pipette.apply";
        public const string OPEN_REPLACE_COLORS_VIEW = "formatting.replacecolors.open";
        public const string APPLY_SELECTIVE_FORMATTING = "formatting.selective.open";

        /// <summary>
        /// These four spacing ids share one help anchor and default to Ctrl+Shift+1 through
        /// Ctrl+Shift+4 on the top-row digit keys, in the order listed here.
        /// </summary>
        public const string INCREASE_HORIZONTAL_SPACING = "shapes.spacing.horizontal.increase";
        public const string DECREASE_HORIZONTAL_SPACING = "shapes.spacing.horizontal.decrease";
        public const string INCREASE_VERTICAL_SPACING = "shapes.spacing.vertical.increase";
        public const string DECREASE_VERTICAL_SPACING = "shapes.spacing.vertical.decrease";
        public const string VERTICAL_SYMMETRY = "shapes.symmetry.vertical";
        public const string HORIZONTAL_SYMMETRY = "shapes.symmetry.horizontal";
        /// <summary>
        /// All seven swap ids share the Swap-positions help anchor, but only the top-left variant
        /// has a default shortcut (Ctrl+Shift+P).
        /// </summary>
        public const string SWAP_TOP_LEFT_ANCHOR = "shapes.swap.top_left";
        public const string SWAP_TOP_RIGHT_ANCHOR = "shapes.swap.top_right";
        public const string SWAP_TOP_CENTER_ANCHOR = "shapes.swap.top_center";
        public const string SWAP_MIDDLE_CENTER_ANCHOR = "shapes.swap.middle_center";
        public const string SWAP_FORMATTED_TEXT = "shapes.swap.text";
        public const string SWAP_TEXT_ONLY = "shapes.swap.text_only";
        public const string SWAP_ANIMATION = "shapes.swap.animation";
        public const string STACK_BOTTOM = "shapes.stack.bottom";
        public const string STACK_TOP = "shapes.stack.top";
        public const string STACK_RIGHT = "shapes.stack.right";
        public const string STACK_LEFT = "shapes.stack.left";
        public const string OPEN_ORGANIZE_VIEW = "organize.open";
        public const string SET_SAME_SIZE = "shapes.size.same_size";
        public const string SET_SAME_HEIGHT = "shapes.size.same_height";
        public const string SET_SAME_WIDTH = "shapes.size.same_width";
        public const string LOCK_ASPECT_RATIO = "shapes.size.lock_ratio";
        public const string STRAIGHTEN_LINE = "shapes.line.straighten";
        public const string UN_MERGE_SHAPES_WITH_TEXT = "shapes.unmerge_with_text";
        public const string MERGE_SHAPES_WITH_TEXT = "shapes.merge_with_text";

        /// <summary>
        /// All sixteen select-same ids in this block and the two below map to one
        /// Select-similar-shapes help anchor and have no default shortcut of their own.
        /// </summary>
        public const string SELECT_SAME_FILL_COLOR = "shapes.select.same_fill_color";
        public const string SELECT_SAME_TYPE = "shapes.select.same_auto_shape";
        public const string SELECT_SAME_NAME = "shapes.select.same_name";
        public const string SELECT_SAME_HEIGHT = "shapes.select.same_height";
        public const string SELECT_SAME_WIDTH = "shapes.select.same_width";
        public const string SELECT_SAME_SIZE = "shapes.select.same_size";

        public const string SELECT_SAME_FONT_COLOR = "shapes.select.same_font_color";
        public const string SELECT_SAME_FONT_NAME = "shapes.select.same_font_name";
        public const string SELECT_SAME_FONT_SIZE = "shapes.select.same_font_size";
        public const string SELECT_SAME_TEXT = "shapes.select.same_text";

        public const string SELECT_SAME_OUTLINE_COLOR = "shapes.select.same_outline_color";
        public const string SELECT_SAME_OUTLINE_WEIGHT = "shapes.select.same_outline_weight";
        public const string SELECT_SAME_OUTLINE_DASH = "shapes.select.same_outline_dash";
        public const string SELECT_SAME_OUTLINE_BEGIN = "shapes.select.same_outline_begin";
        public const string SELECT_SAME_OUTLINE_END = "shapes.select.same_outline_end";
        public const string SELECT_SAME_OUTLINE_BEGIN_AND_END = "shapes.select.same_outline_begin_and_end";

        /// <summary>
        /// None of these five ids has a case in either switch, so each falls to the default
        /// branches.
        /// </summary>
        public const string REMOVE_SELECTED_SHAPE_CONTENT = "shapes.content.selected.remove";
        public const string REMOVE_INTERNAL_MARGINS = "shapes.margins.remove";
        public const string SHRINK_TEXT_ON_OVERFLOW = "shapes.text.shrink_on_overflow";
        public const string FIT_SHAPE_TO_TEXT = "shapes.size.fit_to_text";
        public const string FIT_TEXT_TO_SHAPE = "shapes.text.fit_to_shape";

	    /// <summary>
	    /// UPDATE_ALL_LINKS, OPEN_LINK_MANAGER and BREAK_ALL_LINKS share one help anchor, while
	    /// UPDATE_SELECTED_LINK and the Excel-cell insert each get their own; only UPDATE_ALL_LINKS
	    /// has a default key (Ctrl+Shift+X).
	    /// </summary>
	    public const string OPEN_LINK_MANAGER = "links.open";
	    public const string UPDATE_ALL_LINKS = "links.update.all";
	    public const string UPDATE_SELECTED_LINK = "links.update.selected";
	    public const string BREAK_ALL_LINKS = "links.break.all";
	    public const string INSERT_VALUES_FROM_LINKED_EXCEL_CELL = "links.insert_from_excel_cell";
	    /// <summary>
	    /// Only OPEN_LANGUAGE_MANAGER of these three has a help link; none has a default shortcut.
	    /// </summary>
	    public const string CHANGE_SPELLING_LANGUAGE = "language.spelling.change";
        public const string OPEN_LANGUAGE_MANAGER = "language.spelling.open";
        public const string APPLY_DEFAULT_LANGUAGE = "language.spelling.apply_default";

        /// <summary>
        /// These send and save ids, the password ids and RENAME_PRESENTATION all map to the
        /// save-send help article, except SAVE_AND_SEND_SELECTED_SLIDES, which has no case and gets
        /// an empty link.
        /// </summary>
        public const string SEND_ALL_SLIDES = "presentation.send.all";
	    public const string SEND_SELECTED_SLIDES = "presentation.send.selected";
	    public const string SAVE_AND_SEND = "presentation.save_and_send.open";
        public const string SAVE_AND_SEND_SELECTED_SLIDES = "presentation.save_and_send.open_selected_slides_preselected";

	    public const string SAVE_SELECTED_SLIDES = "presentation.save.selected";
	    public const string SAVE_ALL_SLIDES = "presentation.save.all";

        public const string RENAME_PRESENTATION = "presentation.rename";

	    public const string ADD_PASSWORD = "presentation.password.add";
	    public const string REMOVE_PASSWORD = "presentatino.password.remove";
        
	    public const string CHART_EDITOR = "objects.charts.editor.open";
	    public const string DIAGRAMS = "objects.diagrams.open";
	    public const string INSERT_MINI_SLIDE = "objects.mini_slide.insert";
        public const string INSERT_STICKY_NOTES = "objects.stickynotes.insert";

        public const string OPEN_STAMPS_VIEW = "objects.stamps.open";

	    /// <summary>
	    /// INSERT_TOMBSTONES has its own help case; the other library help cases match literal ids
	    /// that are not declared in this class.
	    /// </summary>
	    public const string INSERT_TOMBSTONES = "library.tombstones.open";
        public const string INSERT_SHAPES = "library.shapes.open";

        public const string TOGGLE_CLIPBOARD_PANE = "clipboard.pane.open";

        public const string OPEN_LINK_MANAGER_OPEN_GUIDE = "help.linkmanager";
        public const string OPEN_PPT_SHORTCUTS = "help.shortcuts";

        public const string VECTORIZE_TEXT = "text.vectorize";

        #region AIPrompts

        /// <summary>
        /// Five of these ids each have their own help anchor, and the five tone ids all share the
        /// More-professional-tone anchor.
        /// </summary>
        public const string REPHRASE = "ai_assistant.rephrase";
	    public const string FIX_SPELLING_AND_GRAMMAR = "ai_assistant.fix_spelling_and_grammar";
	    public const string SHORTEN = "ai_assistant.shorten";
	    public const string EXPAND = "ai_assistant.expand";
	    public const string MORE_PROFESSIONAL_TONE = "ai_assistant.more_professional_tone";
        public const string MORE_FRIENDLY_TONE = "ai_assistant.more_friendly_tone";
	    public const string MORE_DIPLOMATIC_TONE = "ai_assistant.more_diplomatic_tone";
        public const string MORE_NEUTRAL_TONE = "ai_assistant.more_neutral_tone";
	    public const string MORE_STORY_DRIVEN_TONE = "ai_assistant.more_story_driven_tone";
	    public const string BULLET_POINTS = "ai_assistant.bullet_points";
	    /// <summary>
	    /// Used as a prefix: the help lookup sends any id that starts with this value, including
	    /// the value itself, to the Translate anchor.
	    /// </summary>
	    public const string PREFIX_TRANSLATE_INTO = "ai_assistant.translate_into";
	    /// <summary>
	    /// Has no case in the help switch and does not start with the translate prefix, so its help
	    /// link is empty.
	    /// </summary>
	    public const string AI_DATA_SECURITY_POLICY = "ai_assistant.ai_data_security_policy";

        #endregion

        /// <summary>
        /// Neither of these last two ids appears in the help or shortcut switch.
        /// </summary>
        public const string ADD_PLACEHOLDER_FOR_AGENDA_SECTION_NAME = "layout.placeholder.agenda_section_name";
        public const string CREATE_SHAPE_CAROUSEL = "contextual_shapes.create_shape_carousel";
    }
}
