/*
 * Maps an action id to a help link by passing a fixed article fragment, usually an article slug
 * plus a "#anchor", to HelpLinksHelper.GetCompleteHelpLink. Most ids are matched exactly against
 * PptActionsIds constants, and a few are matched against literal strings. An id covered by no case
 * is checked against the translate prefix, and if that fails the method returns an empty string,
 * so it returns a string and does not throw for unknown or null input. Several ids deliberately
 * share one fragment so that related actions open the same help section.
 */
using ZaltaVan.Model.Actions;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// Stateless and static; every call is a single switch on the id, with no caching.
    /// </summary>
    internal static class PptHelpLinksHelper
    {
        /// <summary>
        /// For example, "shapes.stack.left" matches the STACK_LEFT group and returns the link built
        /// from the Stack-shapes fragment, while an unknown id such as "foo.bar" returns
        /// string.Empty.
        /// </summary>
        public static string GetHelpLink(string actionId)
        {
            // A C# switch on a string does not throw for null; a null id skips every case and
            // reaches default.
            switch (actionId)
            {
                // Fragments are passed as written, anchors included, so an edit to a fragment
                // changes the link exactly as typed.
                case PptActionsIds.SAVE_IN_LIBRARY:
                    return HelpLinksHelper.GetCompleteHelpLink("80001019679-library-powerpoint-templates#My-templates");
                case PptActionsIds.OPEN_AGENDA_PANE:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022372-agenda#Opening-the-Agenda");
                case PptActionsIds.SMART_PAINTER_COPY:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022701#Copying-formatting-from-a-reference-shape");
                case PptActionsIds.SMART_PAINTER_APPLY:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022701#Apply-formatting-to-a-target-shape");
                // Stacked case labels make the whole group share the single return below it.
                case PptActionsIds.INCREASE_HORIZONTAL_SPACING:
                case PptActionsIds.DECREASE_HORIZONTAL_SPACING:
                case PptActionsIds.INCREASE_VERTICAL_SPACING:
                case PptActionsIds.DECREASE_VERTICAL_SPACING:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Adjusting-spacing-between-shapes");
                case PptActionsIds.STACK_LEFT:
                case PptActionsIds.STACK_RIGHT:
                case PptActionsIds.STACK_TOP:
                case PptActionsIds.STACK_BOTTOM:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Stack-shapes");
                case PptActionsIds.OPEN_ORGANIZE_VIEW:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Organize-shapes");
                // LOCK_ASPECT_RATIO is grouped with the same-size ids, so it opens the Size group
                // anchor as well.
                case PptActionsIds.SET_SAME_WIDTH:
                case PptActionsIds.LOCK_ASPECT_RATIO:
                case PptActionsIds.SET_SAME_HEIGHT:
                case PptActionsIds.SET_SAME_SIZE:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Size%C2%A0group");
                // The selected-link update uses a separate anchor two cases below, so moving it
                // into this group would change its link.
                case PptActionsIds.UPDATE_ALL_LINKS:
                case PptActionsIds.OPEN_LINK_MANAGER:
                case PptActionsIds.BREAK_ALL_LINKS:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022519-excel-powerpoint-link#Additional-options-from-the-Link-Manager");
                case PptActionsIds.UPDATE_SELECTED_LINK:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022519-excel-powerpoint-link#Updating-linked-charts,-tables-and-texts%C2%A0");
                case PptActionsIds.INSERT_VALUES_FROM_LINKED_EXCEL_CELL:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022519-excel-powerpoint-link#Creating-an-Excel-PowerPoint-link-for-a-value-within-a-textbox-or-shape");
                case PptActionsIds.INSERT_STICKY_NOTES:
                    return HelpLinksHelper.GetCompleteHelpLink("80001023257-sticky-notes");
                case PptActionsIds.OPEN_REPLACE_COLORS_VIEW:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022800-replace-colors");
                case PptActionsIds.OPEN_STAMPS_VIEW:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022846-stamps");
                // These eight ids share the save-send article with no anchor;
                // SAVE_AND_SEND_SELECTED_SLIDES is not listed and falls to default.
                case PptActionsIds.SEND_SELECTED_SLIDES:
                case PptActionsIds.SAVE_ALL_SLIDES:
                case PptActionsIds.SAVE_AND_SEND:
                case PptActionsIds.REMOVE_PASSWORD:
                case PptActionsIds.SEND_ALL_SLIDES:
                case PptActionsIds.SAVE_SELECTED_SLIDES:
                case PptActionsIds.ADD_PASSWORD:
                case PptActionsIds.RENAME_PRESENTATION:
                    return HelpLinksHelper.GetCompleteHelpLink("80001021634-save-send-slides");
                case PptActionsIds.STRAIGHTEN_LINE:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Straigthen-lines");
                // Merge and unmerge are separate cases that return the identical Combine-shapes
                // fragment.
                case PptActionsIds.MERGE_SHAPES_WITH_TEXT:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Combine-shapes");
                case PptActionsIds.UN_MERGE_SHAPES_WITH_TEXT:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Combine-shapes");
                case PptActionsIds.OPEN_CLEANER_PANE:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022556-cleaner");
                case PptActionsIds.SWAP_TOP_CENTER_ANCHOR:
                case PptActionsIds.SWAP_FORMATTED_TEXT:
                case PptActionsIds.SWAP_TOP_RIGHT_ANCHOR:
                case PptActionsIds.SWAP_TEXT_ONLY:
                case PptActionsIds.SWAP_ANIMATION:
                case PptActionsIds.SWAP_MIDDLE_CENTER_ANCHOR:
                case PptActionsIds.SWAP_TOP_LEFT_ANCHOR:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Swap-positions");
                case PptActionsIds.VERTICAL_SYMMETRY:
                case PptActionsIds.HORIZONTAL_SYMMETRY:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Positioning-shapes-symmetrically");
                case PptActionsIds.CHART_EDITOR:
                    return HelpLinksHelper.GetCompleteHelpLink("80001025383-chart-");
                case PptActionsIds.DIAGRAMS:
                    return HelpLinksHelper.GetCompleteHelpLink("80001021574-diagrams");
                // These labels are literal ids with no matching PptActionsIds constant; both
                // template ids open the templates article without an anchor.
                case "library.templates.open":
                case "library.default.open":
                    return HelpLinksHelper.GetCompleteHelpLink("80001019679-library-powerpoint-templates");
                case "library.icons.open":
                    return HelpLinksHelper.GetCompleteHelpLink("80001019934-library-icons");
                case "library.pictures.open":
                    return HelpLinksHelper.GetCompleteHelpLink("80001020121-library-pictures-logos");
                case "library.charts.open":
                    return HelpLinksHelper.GetCompleteHelpLink("80001031593-library-charts");
                case "library.maps.open":
                    return HelpLinksHelper.GetCompleteHelpLink("80001021388-library-maps");
                case PptActionsIds.INSERT_TOMBSTONES:
                    return HelpLinksHelper.GetCompleteHelpLink("80001021486-library-tombstones");
                case PptActionsIds.OPEN_LANGUAGE_MANAGER:
                    return HelpLinksHelper.GetCompleteHelpLink("80001023260-how-to-change-the-language-in-powerpoint");
                // Sixteen select-same ids share this anchor; the labels are not in declaration
                // order, which has no effect on matching.
                case PptActionsIds.SELECT_SAME_NAME:
                case PptActionsIds.SELECT_SAME_SIZE:
                case PptActionsIds.SELECT_SAME_TEXT:
                case PptActionsIds.SELECT_SAME_WIDTH:
                case PptActionsIds.SELECT_SAME_OUTLINE_COLOR:
                case PptActionsIds.SELECT_SAME_OUTLINE_BEGIN:
                case PptActionsIds.SELECT_SAME_FONT_NAME:
                case PptActionsIds.SELECT_SAME_FONT_SIZE:
                case PptActionsIds.SELECT_SAME_FILL_COLOR:
                case PptActionsIds.SELECT_SAME_TYPE:
                case PptActionsIds.SELECT_SAME_FONT_COLOR:
                case PptActionsIds.SELECT_SAME_HEIGHT:
                case PptActionsIds.SELECT_SAME_OUTLINE_DASH:
                case PptActionsIds.SELECT_SAME_OUTLINE_WEIGHT:
                case PptActionsIds.SELECT_SAME_OUTLINE_END:
                case PptActionsIds.SELECT_SAME_OUTLINE_BEGIN_AND_END:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-shapes-manipulation-tools#Select-similar-shapes");
                case PptActionsIds.VECTORIZE_TEXT:
                    return HelpLinksHelper.GetCompleteHelpLink("80001022513-alignment-toolbar#Vectorize-text%C2%A0");
                // Each AI action in this run has its own anchor within the same AI assistant
                // article.
                case PptActionsIds.REPHRASE:
                    return HelpLinksHelper.GetCompleteHelpLink("80001179052-ai-assistant#Rephrase");
                case PptActionsIds.FIX_SPELLING_AND_GRAMMAR:
                    return HelpLinksHelper.GetCompleteHelpLink("80001179052-ai-assistant#Fix-spelling-and-grammar");
                case PptActionsIds.SHORTEN:
                    return HelpLinksHelper.GetCompleteHelpLink("80001179052-ai-assistant#Shorten");
                case PptActionsIds.EXPAND:
                    return HelpLinksHelper.GetCompleteHelpLink("80001179052-ai-assistant#Expand");
                case PptActionsIds.BULLET_POINTS:
                    return HelpLinksHelper.GetCompleteHelpLink("80001179052-ai-assistant#Bullet-points");
                // All five tone ids return the More-professional-tone anchor, not one anchor per
                // tone.
                case PptActionsIds.MORE_FRIENDLY_TONE:
                case PptActionsIds.MORE_DIPLOMATIC_TONE:
                case PptActionsIds.MORE_NEUTRAL_TONE:
                case PptActionsIds.MORE_PROFESSIONAL_TONE:
                case PptActionsIds.MORE_STORY_DRIVEN_TONE:
                    return HelpLinksHelper.GetCompleteHelpLink("80001179052-ai-assistant#More-professional-tone");
                // Reached for null, for ids that have no case above, and for any id that merely
                // starts with the translate prefix, because exact case labels never match a longer
                // suffixed id.
                default:
                    // The null check is needed because StartsWith on a null reference would throw;
                    // with it, null falls through to the empty result.
                    if(actionId != null && actionId.StartsWith(PptActionsIds.PREFIX_TRANSLATE_INTO))
                        return HelpLinksHelper.GetCompleteHelpLink("80001179052-ai-assistant#Translate");
                    
                    // Empty, not null, is the not-found result, so callers can test it with
                    // string.IsNullOrEmpty without a null dereference.
                    return string.Empty;
            }
        }

        
    }
}
