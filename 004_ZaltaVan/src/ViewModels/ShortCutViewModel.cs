/*
 * Builds the groups of keyboard shortcuts that a view model shows, one group per topic, from
 * translated label and description strings. Each public-facing builder creates a ShortcutGroup
 * titled with a translated heading, fills it with a fixed base list, then appends whatever its
 * matching virtual hook returns. Subclasses add their own entries by overriding those hooks; the
 * defaults add nothing. The builders share no state and can be called in any order; each call
 * returns a fresh group.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Shortcuts;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System.Collections.Generic;

namespace ZaltaVan.ViewModels
{
    /// <summary>
    /// Abstract, so only a subclass can be created; it must supply OfficeApplication and may
    /// override any of the Get...Shortcuts hooks to extend a group.
    /// </summary>
    public abstract class ShortCutViewModel : MainViewModel
    {
        /// <summary>
        /// Each concrete subclass must say which office application it describes; this class only
        /// declares the property.
        /// </summary>
        protected abstract OfficeApplication OfficeApplication { get; }

        /// <summary>
        /// Only runs the parameterless MainViewModel constructor; groups are built on demand by the
        /// methods below, not here.
        /// </summary>
        protected ShortCutViewModel() : base()
        {
        }

        #region File management
        /// <summary>
        /// Returns seven base file-management entries followed by any the subclass adds, so a hook
        /// returning two entries gives a group of nine.
        /// </summary>
        protected ShortcutGroup FileManagementShortcuts()
        {
            // The `Shortcuts = { ... }` form calls Add on the collection the ShortcutGroup
            // constructor already made rather than assigning a new one, so that collection must
            // exist after construction.
            ShortcutGroup fmShortcuts = new ShortcutGroup(Translations.FILE_MANAGEMENT)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_CREATE_NEW_DOCUMENT, Translations.SHORTCUT_TEXT_CREATE_NEW_DOCUMENT),
                    new Shortcut(Translations.SHORTCUT_OPEN_NEW_DOCUMENT, Translations.SHORTCUT_TEXT_OPEN_NEW_DOCUMENT),
                    new Shortcut(Translations.SHORTCUT_SAVE, Translations.SHORTCUT_TEXT_SAVE),
                    new Shortcut(Translations.SHORTCUT_SAVE_AS, Translations.SHORTCUT_TEXT_SAVE_AS),
                    new Shortcut(Translations.SHORTCUT_CLOSE_DOCUMENT, Translations.SHORTCUT_TEXT_CLOSE_DOCUMENT),
                    new Shortcut(Translations.SHORTCUT_CLOSE_APPLICATION, Translations.SHORTCUT_TEXT_CLOSE_APPLICATION),
                    new Shortcut(Translations.SHORTCUT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE, Translations.SHORTCUT_TEXT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE)
                }
            };
            // Subclass entries are appended after the base ones, so they always appear at the end
            // of the group in the order the hook returns them.
            fmShortcuts.Shortcuts.AddRange(GetFileManagementShortcuts());
            return fmShortcuts;
        }

        /// <summary>
        /// Hook for subclasses; the result goes straight to AddRange, so an override with nothing
        /// to add should return an empty list as this default does.
        /// </summary>
        protected virtual List<Shortcut> GetFileManagementShortcuts()
        {
            return new List<Shortcut>();
        }

        #endregion File management

        #region Copy and Paste
        /// <summary>
        /// Four base entries (copy, paste, clipboard history, cut), then any subclass additions.
        /// </summary>
        protected ShortcutGroup CopyAndPasteShortcuts()
        {
            ShortcutGroup cubpShortcuts = new ShortcutGroup(Translations.COPY_AND_PASTE)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_COPY, Translations.SHORTCUT_TEXT_COPY),
                    new Shortcut(Translations.SHORTCUT_PASTE, Translations.SHORTCUT_TEXT_PASTE),
                    new Shortcut(Translations.SHORTCUT_OPEN_CLIPBOARD_HISTORY, Translations.SHORTCUT_TEXT_OPEN_CLIPBOARD_HISTORY),
                    new Shortcut(Translations.SHORTCUT_CUT, Translations.SHORTCUT_TEXT_CUT)
                }
            };
            // A new list is returned on each hook call, so repeated calls to this builder never
            // share or duplicate entries between groups.
            cubpShortcuts.Shortcuts.AddRange(GetCopyAndPasteShortcuts());
            return cubpShortcuts;
        }

        /// <summary>
        /// Default adds no copy-and-paste entries.
        /// </summary>
        protected virtual List<Shortcut> GetCopyAndPasteShortcuts()
        {
            return new List<Shortcut>();
        }
        #endregion Copy and Paste

        #region Cancel and Repeat an action
        /// <summary>
        /// Builds three base entries in a fixed order: cancel from the initializer, then the two
        /// added below.
        /// </summary>
        protected ShortcutGroup CancelAndRepeatShortcuts()
        {
            ShortcutGroup carShortcuts = new ShortcutGroup(Translations.CANCEL_AND_REPEAT)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_CANCEL, Translations.SHORTCUT_TEXT_CANCEL)
                }
            };
            // These Add calls run after the initializer, so cancel stays first, then cancel
            // cancellation, then repeat last action.
            carShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_CANCEL_CANCELLATION, Translations.SHORTCUT_TEXT_CANCEL_CANCELLATION));
            carShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_REPEAT_LAST_ACTION, Translations.SHORTCUT_TEXT_REPEAT_LAST_ACTION));

            // Subclass entries follow the three base ones.
            carShortcuts.Shortcuts.AddRange(GetCancelAndRepeatShortcuts());
            return carShortcuts;
        }

        /// <summary>
        /// Default adds no cancel or repeat entries.
        /// </summary>
        protected virtual List<Shortcut> GetCancelAndRepeatShortcuts()
        {
            return new List<Shortcut>();
        }
        #endregion Cancel and Repeat an action

        #region Formatting
        /// <summary>
        /// Three base formatting entries (bold, underline, italic); a hook returning two entries
        /// yields five, with the added ones fourth and fifth.
        /// </summary>
        protected ShortcutGroup FormattingShortcuts()
        {
            ShortcutGroup fShortcuts = new ShortcutGroup(Translations.FORMATTING)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_BOLD, Translations.SHORTCUT_TEXT_BOLD),
                    new Shortcut(Translations.SHORTCUT_UNDERLINE, Translations.SHORTCUT_TEXT_UNDERLINE),
                    new Shortcut(Translations.SHORTCUT_ITALIC, Translations.SHORTCUT_TEXT_ITALIC)
                }
            };
            // Appending keeps the base entries first whatever the subclass returns.
            fShortcuts.Shortcuts.AddRange(GetFormattingShortcuts());
            return fShortcuts;
        }

        /// <summary>
        /// Default adds no formatting entries.
        /// </summary>
        protected virtual List<Shortcut> GetFormattingShortcuts()
        {
            return new List<Shortcut>();
        }
        #endregion Formatting

        #region Selection
        /// <summary>
        /// Ten base entries: select all from the initializer, then nine added one by one, before
        /// any subclass entries.
        /// </summary>
        protected ShortcutGroup SelectionShortcuts()
        {
            ShortcutGroup sShortcuts = new ShortcutGroup(Translations.SELECTION)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_SELECT_ALL, Translations.SHORTCUT_TEXT_SELECT_ALL),
                }
            };
            // Each Add appends, so the display order is exactly the order of these lines;
            // reordering them reorders the group.
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT, Translations.SHORTCUT_TEXT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN, Translations.SHORTCUT_TEXT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST, Translations.SHORTCUT_TEXT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS, Translations.SHORTCUT_TEXT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS));
            sShortcuts.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_ACTIVATE_SELECTION_MODE, Translations.SHORTCUT_TEXT_ACTIVATE_SELECTION_MODE));

            // Subclass selection entries come after all ten base entries.
            sShortcuts.Shortcuts.AddRange(GetSelectionShortcuts());
            return sShortcuts;
        }

        /// <summary>
        /// Default adds no selection entries.
        /// </summary>
        protected virtual List<Shortcut> GetSelectionShortcuts()
        {
            return new List<Shortcut>();
        }
        #endregion Selection

        #region Text
        /// <summary>
        /// Six base text entries, from find through the context menu, followed by subclass
        /// additions.
        /// </summary>
        protected ShortcutGroup TextShortcuts()
        {
            ShortcutGroup tShortcuts = new ShortcutGroup(Translations.TEXT)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_FIND, Translations.SHORTCUT_TEXT_FIND),
                    new Shortcut(Translations.SHORTCUT_REPLACE, Translations.SHORTCUT_TEXT_REPLACE),
                    new Shortcut(Translations.SHORTCUT_DELETE_ONE_CHARACTER_TO_THE_LEFT, Translations.SHORTCUT_TEXT_DELETE_ONE_CHARACTER_TO_THE_LEFT),
                    new Shortcut(Translations.SHORTCUT_DELETE_ONE_WORD_TO_THE_LEFT, Translations.SHORTCUT_TEXT_DELETE_ONE_WORD_TO_THE_LEFT),
                    new Shortcut(Translations.SHORTCUT_RUN_A_SPELLING_AND_GRAMMAR_CHECK, Translations.SHORTCUT_TEXT_RUN_A_SPELLING_AND_GRAMMAR_CHECK),
                    new Shortcut(Translations.SHORTCUT_CONTEXTUAL_MENU_RIGHT_CLICK, Translations.SHORTCUT_TEXT_CONTEXTUAL_MENU_RIGHT_CLICK)
                }
            };
            // The hook result is appended after the six base entries.
            tShortcuts.Shortcuts.AddRange(GetTextShortcuts());
            return tShortcuts;
        }

        /// <summary>
        /// Default adds no text entries.
        /// </summary>
        protected virtual List<Shortcut> GetTextShortcuts()
        {
            return new List<Shortcut>();
        }
        #endregion Text

        #region Navigate in Windows
        /// <summary>
        /// Fourteen base entries for working in Windows itself rather than inside a document, then
        /// any subclass additions.
        /// </summary>
        protected ShortcutGroup NavigateInWindowsShortcuts()
        {
            ShortcutGroup tShortcuts = new ShortcutGroup(Translations.NAVIGATE_IN_WINDOWS)
            {
                Shortcuts =
                {
                    new Shortcut(Translations.SHORTCUT_GO_TO_DESKTOP, Translations.SHORTCUT_TEXT_GO_TO_DESKTOP),
                    new Shortcut(Translations.SHORTCUT_OPEN_COMPUTER, Translations.SHORTCUT_TEXT_OPEN_COMPUTER),
                    new Shortcut(Translations.SHORTCUT_LOCK_COMPUTER, Translations.SHORTCUT_TEXT_LOCK_COMPUTER),
                    new Shortcut(Translations.SHORTCUT_MOVE_TO_PREVIOUS_FOLDER, Translations.SHORTCUT_TEXT_MOVE_TO_PREVIOUS_FOLDER),
                    new Shortcut(Translations.SHORTCUT_MOVE_TO_PARENT_FOLDER, Translations.SHORTCUT_TEXT_MOVE_TO_PARENT_FOLDER),
                    new Shortcut(Translations.SHORTCUT_OPEN_NEW_TAB, Translations.SHORTCUT_TEXT_OPEN_NEW_TAB),
                    new Shortcut(Translations.SHORTCUT_CLOSE_CURRENT_TAB, Translations.SHORTCUT_TEXT_CLOSE_CURRENT_TAB),
                    new Shortcut(Translations.SHORTCUT_RE_OPEN_THE_LAST_CLOSED_TAB, Translations.SHORTCUT_TEXT_RE_OPEN_THE_LAST_CLOSED_TAB),
                    new Shortcut(Translations.SHORTCUT_CLOSE_CURRENT_PROGRAM, Translations.SHORTCUT_TEXT_CLOSE_CURRENT_PROGRAM),
                    new Shortcut(Translations.SHORTCUT_PRINT, Translations.SHORTCUT_TEXT_PRINT),
                    new Shortcut(Translations.SHORTCUT_LAUNCH_SPEECH_TO_TEXT, Translations.SHORTCUT_TEXT_LAUNCH_SPEECH_TO_TEXT),
                    new Shortcut(Translations.SHORTCUT_LAUNCH_SCREEN_SNIPPING_TOOL, Translations.SHORTCUT_TEXT_LAUNCH_SCREEN_SNIPPING_TOOL),
                    new Shortcut(Translations.SHORTCUT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN, Translations.SHORTCUT_TEXT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN),
                    new Shortcut(Translations.SHORTCUT_INSERT_EMOJI_AND_ANIMATED_GIFS, Translations.SHORTCUT_TEXT_INSERT_EMOJI_AND_ANIMATED_GIFS)
                }
            };
            // Subclass entries are placed after the fourteen base ones.
            tShortcuts.Shortcuts.AddRange(GetNavigateInWindowsShortcuts());
            return tShortcuts;
        }

        /// <summary>
        /// Default adds no Windows navigation entries; overrides should return a list, possibly
        /// empty, for AddRange.
        /// </summary>
        protected virtual List<Shortcut> GetNavigateInWindowsShortcuts()
        {
            return new List<Shortcut>();
        }
        #endregion Navigate in Windows
    }
}
