/*
 * Builds a shortcut reference as titled groups: file management, copy and paste, cancel and
 * repeat, formatting, selection, text, and navigating in Windows. Each builder creates a new
 * ShortcutGroup with a translated title and fills it with shared entries, each made of two
 * translated strings. It then appends whatever its matching virtual Get…Shortcuts hook returns.
 * The hooks return a new empty list here, so a derived view model adds its own entries by
 * overriding a hook, and they always land after the shared ones.
 */
using ZaltaVan.Model.Shortcuts;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using System.Collections.Generic;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.ViewModels.Shortcuts
{
	/// <summary>
	/// The group builders are protected and this class never calls them, so a derived class chooses
	/// which groups appear and in what order.
	/// </summary>
	public abstract class ShortcutViewModel : MainViewModel
    {
        protected abstract OfficeApplication OfficeApplication { get; }

        protected ShortcutViewModel()
        {
        }

        protected ShortcutGroup FileManagementShortcuts()
        {
            // The nested Shortcuts = { … } form calls Add on the collection the group already
            // holds rather than assigning a new one, so Shortcuts must be non-null right after
            // construction; these seven entries are added first.
            var fileManagement = new ShortcutGroup(Translations.FILE_MANAGEMENT)
            {
                Shortcuts =
                {
                    new(Translations.SHORTCUT_CREATE_NEW_DOCUMENT, Translations.SHORTCUT_TEXT_CREATE_NEW_DOCUMENT),
                    new(Translations.SHORTCUT_OPEN_NEW_DOCUMENT, Translations.SHORTCUT_TEXT_OPEN_NEW_DOCUMENT),
                    new(Translations.SHORTCUT_SAVE, Translations.SHORTCUT_TEXT_SAVE),
                    new(Translations.SHORTCUT_SAVE_AS, Translations.SHORTCUT_TEXT_SAVE_AS),
                    new(Translations.SHORTCUT_CLOSE_DOCUMENT, Translations.SHORTCUT_TEXT_CLOSE_DOCUMENT),
                    new(Translations.SHORTCUT_CLOSE_APPLICATION, Translations.SHORTCUT_TEXT_CLOSE_APPLICATION),
                    new(Translations.SHORTCUT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE, Translations.SHORTCUT_TEXT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE)
                }
            };

            // Hook entries go after the seven shared ones. The result goes straight to AddRange
            // with no null check, so an override should return an empty list rather than null.
            fileManagement.Shortcuts.AddRange(GetFileManagementShortcuts());

            return fileManagement;
        }

        /// <summary>
        /// Default hook: a new empty list on each call, so the group keeps only its shared entries.
        /// Overrides extend the end of the file management group.
        /// </summary>
        protected virtual List<Shortcut> GetFileManagementShortcuts()
        {
            return new List<Shortcut>();
        }

        protected ShortcutGroup CopyAndPasteShortcuts()
        {
            var copyAndPaste = new ShortcutGroup(Translations.COPY_AND_PASTE)
            {
                Shortcuts = { new(Translations.SHORTCUT_COPY, Translations.SHORTCUT_TEXT_COPY) }
            };

            // Copy comes from the initializer, and paste, clipboard history and cut are added one
            // by one after it, so four shared entries in that order come before the hook's.
            copyAndPaste.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_PASTE, Translations.SHORTCUT_TEXT_PASTE));
            copyAndPaste.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_OPEN_CLIPBOARD_HISTORY, Translations.SHORTCUT_TEXT_OPEN_CLIPBOARD_HISTORY));
            copyAndPaste.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_CUT, Translations.SHORTCUT_TEXT_CUT));
            copyAndPaste.Shortcuts.AddRange(GetCopyAndPasteShortcuts());

            return copyAndPaste;
        }

        /// <summary>
        /// Returns an empty list unless overridden; any returned entries follow cut.
        /// </summary>
        protected virtual List<Shortcut> GetCopyAndPasteShortcuts()
        {
            return new List<Shortcut>();
        }

        protected ShortcutGroup CancelAndRepeatShortcuts()
        {
            // Three shared entries: cancel, cancel the cancellation, and repeat the last action.
            var cancelAndRepeat = new ShortcutGroup(Translations.CANCEL_AND_REPEAT)
            {
                Shortcuts =
                {
                    new(Translations.SHORTCUT_CANCEL, Translations.SHORTCUT_TEXT_CANCEL),
                    new(Translations.SHORTCUT_CANCEL_CANCELLATION, Translations.SHORTCUT_TEXT_CANCEL_CANCELLATION),
                    new(Translations.SHORTCUT_REPEAT_LAST_ACTION, Translations.SHORTCUT_TEXT_REPEAT_LAST_ACTION)
                }
            };

            cancelAndRepeat.Shortcuts.AddRange(GetCancelAndRepeatShortcuts());

            return cancelAndRepeat;
        }

        /// <summary>
        /// By default adds nothing to the cancel and repeat group.
        /// </summary>
        protected virtual List<Shortcut> GetCancelAndRepeatShortcuts()
        {
            return new List<Shortcut>();
        }

        protected ShortcutGroup FormattingShortcuts()
        {
            // Bold, underline and italic are the three shared formatting entries; anything
            // specific to one application comes from the hook.
            var formatting = new ShortcutGroup(Translations.FORMATTING)
            {
                Shortcuts =
                {
                    new(Translations.SHORTCUT_BOLD, Translations.SHORTCUT_TEXT_BOLD),
                    new(Translations.SHORTCUT_UNDERLINE, Translations.SHORTCUT_TEXT_UNDERLINE),
                    new(Translations.SHORTCUT_ITALIC, Translations.SHORTCUT_TEXT_ITALIC)
                }
            };

            formatting.Shortcuts.AddRange(GetFormattingShortcuts());

            return formatting;
        }

        /// <summary>
        /// An override's entries are appended after italic; the default list is empty.
        /// </summary>
        protected virtual List<Shortcut> GetFormattingShortcuts()
        {
            return new List<Shortcut>();
        }

        protected ShortcutGroup SelectionShortcuts()
        {
            // The initializer adds select all and the two move entries, then the lines below add
            // seven more, so ten shared selection entries come before the hook's.
            var selection = new ShortcutGroup(Translations.SELECTION)
            {
                Shortcuts =
                {
                    new(Translations.SHORTCUT_SELECT_ALL, Translations.SHORTCUT_TEXT_SELECT_ALL),
                    new(Translations.SHORTCUT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT, Translations.SHORTCUT_TEXT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT),
                    new(Translations.SHORTCUT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN, Translations.SHORTCUT_TEXT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN)
                }
            };

            selection.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT));
            selection.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN));
            selection.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT));
            selection.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN, Translations.SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN));
            selection.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST, Translations.SHORTCUT_TEXT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST));
            selection.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS, Translations.SHORTCUT_TEXT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS));
            selection.Shortcuts.Add(new Shortcut(Translations.SHORTCUT_ACTIVATE_SELECTION_MODE, Translations.SHORTCUT_TEXT_ACTIVATE_SELECTION_MODE));
            selection.Shortcuts.AddRange(GetSelectionShortcuts());

            return selection;
        }

        /// <summary>
        /// By default adds nothing after the ten shared selection entries.
        /// </summary>
        protected virtual List<Shortcut> GetSelectionShortcuts()
        {
            return new List<Shortcut>();
        }

        protected ShortcutGroup TextShortcuts()
        {
            // Six shared entries, from find through the contextual menu.
            var text = new ShortcutGroup(Translations.TEXT)
            {
                Shortcuts =
                {
                    new(Translations.SHORTCUT_FIND, Translations.SHORTCUT_TEXT_FIND),
                    new(Translations.SHORTCUT_REPLACE, Translations.SHORTCUT_TEXT_REPLACE),
                    new(Translations.SHORTCUT_DELETE_ONE_CHARACTER_TO_THE_LEFT, Translations.SHORTCUT_TEXT_DELETE_ONE_CHARACTER_TO_THE_LEFT),
                    new(Translations.SHORTCUT_DELETE_ONE_WORD_TO_THE_LEFT, Translations.SHORTCUT_TEXT_DELETE_ONE_WORD_TO_THE_LEFT),
                    new(Translations.SHORTCUT_RUN_A_SPELLING_AND_GRAMMAR_CHECK, Translations.SHORTCUT_TEXT_RUN_A_SPELLING_AND_GRAMMAR_CHECK),
                    new(Translations.SHORTCUT_CONTEXTUAL_MENU_RIGHT_CLICK, Translations.SHORTCUT_TEXT_CONTEXTUAL_MENU_RIGHT_CLICK)
                }
            };

            text.Shortcuts.AddRange(GetTextShortcuts());

            return text;
        }

        /// <summary>
        /// Empty by default; override it to extend the text group.
        /// </summary>
        protected virtual List<Shortcut> GetTextShortcuts()
        {
            return new List<Shortcut>();
        }

        protected ShortcutGroup NavigateInWindowsShortcuts()
        {
            // The largest group, with fourteen shared entries covering desktop, folders, tabs,
            // printing, speech to text, snipping, window placement and emoji.
            var navigateInWindows = new ShortcutGroup(Translations.NAVIGATE_IN_WINDOWS)
            {
                Shortcuts =
                {
                    new(Translations.SHORTCUT_GO_TO_DESKTOP, Translations.SHORTCUT_TEXT_GO_TO_DESKTOP),
                    new(Translations.SHORTCUT_OPEN_COMPUTER, Translations.SHORTCUT_TEXT_OPEN_COMPUTER),
                    new(Translations.SHORTCUT_LOCK_COMPUTER, Translations.SHORTCUT_TEXT_LOCK_COMPUTER),
                    new(Translations.SHORTCUT_MOVE_TO_PREVIOUS_FOLDER, Translations.SHORTCUT_TEXT_MOVE_TO_PREVIOUS_FOLDER),
                    new(Translations.SHORTCUT_MOVE_TO_PARENT_FOLDER, Translations.SHORTCUT_TEXT_MOVE_TO_PARENT_FOLDER),
                    new(Translations.SHORTCUT_OPEN_NEW_TAB, Translations.SHORTCUT_TEXT_OPEN_NEW_TAB),
                    new(Translations.SHORTCUT_CLOSE_CURRENT_TAB, Translations.SHORTCUT_TEXT_CLOSE_CURRENT_TAB),
                    new(Translations.SHORTCUT_RE_OPEN_THE_LAST_CLOSED_TAB, Translations.SHORTCUT_TEXT_RE_OPEN_THE_LAST_CLOSED_TAB),
                    new(Translations.SHORTCUT_CLOSE_CURRENT_PROGRAM, Translations.SHORTCUT_TEXT_CLOSE_CURRENT_PROGRAM),
                    new(Translations.SHORTCUT_PRINT, Translations.SHORTCUT_TEXT_PRINT),
                    new(Translations.SHORTCUT_LAUNCH_SPEECH_TO_TEXT, Translations.SHORTCUT_TEXT_LAUNCH_SPEECH_TO_TEXT),
                    new(Translations.SHORTCUT_LAUNCH_SCREEN_SNIPPING_TOOL, Translations.SHORTCUT_TEXT_LAUNCH_SCREEN_SNIPPING_TOOL),
                    new(Translations.SHORTCUT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN, Translations.SHORTCUT_TEXT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN),
                    new(Translations.SHORTCUT_INSERT_EMOJI_AND_ANIMATED_GIFS, Translations.SHORTCUT_TEXT_INSERT_EMOJI_AND_ANIMATED_GIFS)
                }
            };

            // The same step as in the other builders: hook entries follow the fourteen shared
            // ones.
            navigateInWindows.Shortcuts.AddRange(GetNavigateInWindowsShortcuts());

            return navigateInWindows;
        }

        /// <summary>
        /// By default adds nothing after the fourteen shared entries.
        /// </summary>
        protected virtual List<Shortcut> GetNavigateInWindowsShortcuts()
        {
            return new List<Shortcut>();
        }
    }
}
