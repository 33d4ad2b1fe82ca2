/*
 * Collects the string ids of PowerPoint custom context-menu controls, grouped by feature. Every
 * value except the two menu ids ContextMenuThumbnail and ContextMenuFrame is the constant's own
 * name with CONTEXT_MENU_ in front, so a value can be read straight off its name. The AI text
 * refinement actions appear in three parallel sets, for multi-shape selection, single shape and
 * text edit, differing only by suffix. As const fields, the values are compiled into every
 * assembly that references them, so changing one requires rebuilding those callers.
 */
namespace SydaRel.Model.CustomUI.ContextMenus.Properties
{
    /// <summary>
    /// Has no instance members; it is only a container for the id constants.
    /// </summary>
    internal class PptContextMenusConstantsIds
    {
        /// <summary>
        /// This is the table variant of BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL in the text edit
        /// group. The two values differ only by the TABLE_ segment and must stay distinct.
        /// </summary>
        internal const string BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL =
            "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL";

        /// <summary>
        /// Unlike the button ids, this value has no CONTEXT_MENU_ prefix.
        /// </summary>
        internal const string CONTEXT_MENUS_ACTIVE_SLIDES = "ContextMenuThumbnail";

#region ACTIVE_SLIDES
       
        /// <summary>
        /// The five set-as-layout ids and the two add-placeholder ids in this group each have a
        /// _FROM_MAIN_SLIDE twin in the frame group with the same base name.
        /// </summary>
        internal const string BTN_SAVE_AND_SEND_SELECTED_SLIDES = "CONTEXT_MENU_BTN_SAVE_AND_SEND_SELECTED_SLIDES";
        internal const string BTN_SAVE_IN_LIBRARY = "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY";
        internal const string BTN_UPDATE_AGENDA = "CONTEXT_MENU_BTN_UPDATE_AGENDA";
        internal const string BTN_SET_AS_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_LAYOUT";
        internal const string BTN_SET_AS_AGENDA_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT";
        internal const string BTN_SET_AS_DIVIDER_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT";
        internal const string BTN_SET_AS_PU_SLIDES_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT";
        internal const string BTN_SET_AS_TOMBSTONE_LAYOUT = "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT";
        internal const string BTN_ADD_PLACEHOLDER  = "CONTEXT_MENU_BTN_ADD_PLACEHOLDER";
        /// <summary>
        /// Shares its label with BtnAddPlaceholderForSectionName, keyed SECTION_NAME, by name.
        /// </summary>
        internal const string BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME = "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME";
#endregion

#region SHAPE DELETER
        /// <summary>
        /// Despite the region name, the only id here refers to grouping contextual shapes.
        /// </summary>
        internal const string BTN_GROUP_CONTEXTUAL_SHAPE = "CONTEXT_MENU_BTN_GROUP_CONTEXTUAL_SHAPE";
#endregion

#region MAPS
        /// <summary>
        /// The three select-shapes ids differ only by their MENU, LEGEND and COLOR_LEGEND endings.
        /// </summary>
        internal const string BTN_MAP_SELECT_SHAPES_MENU = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU";
        internal const string BTN_MAP_SELECT_SHAPES_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND";
        internal const string BTN_MAP_SELECT_SHAPES_COLOR_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND";
        internal const string BTN_EDIT_MAP = "CONTEXT_MENU_BTN_EDIT_MAP";
        internal const string BTN_REFRESH_MAPS = "CONTEXT_MENU_BTN_REFRESH_MAPS";
#endregion

#region SHAPE CAROUSEL
        /// <summary>
        /// Pairs by name with the BtnCreateShapeCarousel label, keyed CREATE_SHAPE_CAROUSEL.
        /// </summary>
        internal const string BTN_CREATE_SHAPE_CAROUSEL = "CONTEXT_MENU_BTN_CREATE_SHAPE_CAROUSEL";
#endregion

#region MULTI SEL AI TEXT REFINEMENT
        /// <summary>
        /// This multi-shape set has 17 ids, matching the _SHAPE and _TEXT_EDIT sets one for one. An
        /// action added to one set has no counterpart in the others unless it is added there too.
        /// </summary>
        internal const string BTN_AI_ASSISTANT_MULTI_SHAPE = "CONTEXT_MENU_BTN_AI_ASSISTANT_MULTI_SHAPE";

        internal const string BTN_REPHRASE_MULTI_SHAPE = "CONTEXT_MENU_BTN_REPHRASE_MULTI_SHAPE";
        internal const string BTN_FIX_SPELLING_AND_GRAMMAR_MULTI_SHAPE = "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_MULTI_SHAPE";
        internal const string BTN_SHORTEN_MULTI_SHAPE = "CONTEXT_MENU_BTN_SHORTEN_MULTI_SHAPE";
        internal const string BTN_EXPAND_MULTI_SHAPE = "CONTEXT_MENU_BTN_EXPAND_MULTI_SHAPE";
        internal const string BTN_BULLET_POINTS_MULTI_SHAPE = "CONTEXT_MENU_BTN_BULLET_POINTS_MULTI_SHAPE";
        /// <summary>
        /// The five tone ids after this one pair with the BtnMore...Tone labels.
        /// </summary>
        internal const string BTN_CHANGE_TONE_MULTI_SHAPE = "CONTEXT_MENU_BTN_CHANGE_TONE_MULTI_SHAPE";
        internal const string BTN_MORE_PROFESSIONAL_TONE_MULTI_SHAPE = "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_MULTI_SHAPE";
        internal const string BTN_MORE_FRIENDLY_TONE_MULTI_SHAPE = "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_MULTI_SHAPE";
        internal const string BTN_MORE_DIPLOMATIC_TONE_MULTI_SHAPE = "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_MULTI_SHAPE";
        internal const string BTN_MORE_NEUTRAL_TONE_MULTI_SHAPE = "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_MULTI_SHAPE";
        internal const string BTN_MORE_STORY_DRIVEN_TONE_MULTI_SHAPE = "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_MULTI_SHAPE";
        internal const string BTN_TRANSLATE_MULTI_SHAPE = "CONTEXT_MENU_BTN_TRANSLATE_MULTI_SHAPE";
        /// <summary>
        /// Separator values keep the full prefix, so MENU appears twice, as in
        /// CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_MULTI_SHAPE.
        /// </summary>
        internal const string MENU_SEPARATOR_TRANSLATE_MULTI_SHAPE = "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_MULTI_SHAPE";
        internal const string BTN_MAIN_LANGUAGE_MULTI_SHAPE = "CONTEXT_MENU_BTN_MAIN_LANGUAGE_MULTI_SHAPE";
        internal const string MENU_SEPARATOR_AI_ASSISTANT_MULTI_SHAPE = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_MULTI_SHAPE";
        /// <summary>
        /// The last id of the multi-shape set.
        /// </summary>
        internal const string BTN_AI_DATA_SECURITY_POLICY_MULTI_SHAPE = "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_MULTI_SHAPE";
#endregion

#region CONTEXT MENU FRAME
        /// <summary>
        /// Like ContextMenuThumbnail, this menu id has no CONTEXT_MENU_ prefix.
        /// </summary>
        internal const string CONTEXT_MENU_FRAME = "ContextMenuFrame";
        
        /// <summary>
        /// The _FROM_MAIN_SLIDE twins of the active-slides ids must keep different values so both
        /// sets can exist side by side.
        /// </summary>
        internal const string BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_PU_SLIDES_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE";
        internal const string BTN_ADD_PLACEHOLDER_FROM_MAIN_SLIDE  = "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FROM_MAIN_SLIDE";
        internal const string BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME_FROM_MAIN_SLIDE = "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME_FROM_MAIN_SLIDE";
        /// <summary>
        /// Copy and paste ids for the smart painter differ only by their last word.
        /// </summary>
        internal const string BTN_SMART_PAINTER_COPY = "CONTEXT_MENU_BTN_SMART_PAINTER_COPY";
        internal const string BTN_SMART_PAINTER_PASTE = "CONTEXT_MENU_BTN_SMART_PAINTER_PASTE";
        internal const string BTN_INSERT_AND_LINK = "CONTEXT_MENU_BTN_INSERT_AND_LINK";
#endregion
        
#region CONTEXT MENU AI TEXT REFINEMENT
        /// <summary>
        /// The single-shape set has the same 17 members and order as the multi-shape set, with the
        /// _SHAPE suffix.
        /// </summary>
        internal const string BTN_AI_ASSISTANT_SHAPE = "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE";
        
        internal const string BTN_REPHRASE_SHAPE = "CONTEXT_MENU_BTN_REPHRASE_SHAPE";
        internal const string BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE = "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE";
        internal const string BTN_SHORTEN_SHAPE = "CONTEXT_MENU_BTN_SHORTEN_SHAPE";
        internal const string BTN_EXPAND_SHAPE = "CONTEXT_MENU_BTN_EXPAND_SHAPE";
        internal const string BTN_BULLET_POINTS_SHAPE = "CONTEXT_MENU_BTN_BULLET_POINTS_SHAPE";
        internal const string BTN_CHANGE_TONE_SHAPE = "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE";
        internal const string BTN_MORE_PROFESSIONAL_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE";
        internal const string BTN_MORE_FRIENDLY_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE";
        internal const string BTN_MORE_DIPLOMATIC_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE";
        internal const string BTN_MORE_NEUTRAL_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE";
        internal const string BTN_MORE_STORY_DRIVEN_TONE_SHAPE = "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE";
        /// <summary>
        /// The translate id and its separator come before the main-language id in every set.
        /// </summary>
        internal const string BTN_TRANSLATE_SHAPE = "CONTEXT_MENU_BTN_TRANSLATE_SHAPE";
        internal const string MENU_SEPARATOR_TRANSLATE_SHAPE = "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_SHAPE";
        internal const string BTN_MAIN_LANGUAGE_SHAPE = "CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE";
        internal const string MENU_SEPARATOR_AI_ASSISTANT_SHAPE = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_SHAPE";
        internal const string BTN_AI_DATA_SECURITY_POLICY_SHAPE = "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE";
#endregion

#region TEXT EDIT
        /// <summary>
        /// The non-table counterpart of BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL.
        /// </summary>
        internal const string BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL =
            "CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL";

        /// <summary>
        /// The text-edit set has the same 17 members as the other two AI sets, with the _TEXT_EDIT
        /// suffix.
        /// </summary>
        internal const string BTN_AI_ASSISTANT_TEXT_EDIT = "CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT";

        internal const string BTN_REPHRASE_TEXT_EDIT = "CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT";
        internal const string BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT = "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT";
        internal const string BTN_SHORTEN_TEXT_EDIT = "CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT";
        internal const string BTN_EXPAND_TEXT_EDIT = "CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT";
        internal const string BTN_BULLET_POINTS_TEXT_EDIT = "CONTEXT_MENU_BTN_BULLET_POINTS_TEXT_EDIT";
        internal const string BTN_CHANGE_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT";
        internal const string BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT";
        internal const string BTN_MORE_FRIENDLY_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT";
        internal const string BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT";
        internal const string BTN_MORE_NEUTRAL_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT";
        internal const string BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT = "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT";
        internal const string BTN_TRANSLATE_TEXT_EDIT = "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT";
        internal const string MENU_SEPARATOR_TRANSLATE_TEXT_EDIT = "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_TEXT_EDIT";
        internal const string BTN_MAIN_LANGUAGE_TEXT_EDIT = "CONTEXT_MENU_BTN_MAIN_LANGUAGE_TEXT_EDIT";
        internal const string MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT";
        /// <summary>
        /// The last id of the text edit set.
        /// </summary>
        internal const string BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT = "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT";
#endregion

    }
}
