/*
 * Registers keyboard shortcuts for built-in Word commands. The keys provider is chosen by Office
 * language when the mapping is constructed, and CreateMsoAction makes every registered command a
 * WordMsoAction, so each one reads command bars from Word. RegisterKeyboardShortcuts registers the
 * Word command list and then calls the base registration.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Actions.Keyboard;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions
{
    internal class WordMsoActionKeyboardMapping : MsoActionKeyboardMapping
    {
        private readonly IPuServiceProvider _puServiceProvider;

        /// <summary>
        /// MsoKeysProviderFactory runs during construction, before the body, so the language active
        /// right then is fixed for this mapping.
        /// </summary>
        public WordMsoActionKeyboardMapping(IPuServiceProvider puServiceProvider)
            : base(puServiceProvider, MsoKeysProviderFactory.CreateMsoKeysProvider(puServiceProvider))
        {
            // Stored so that each WordMsoAction created later can reach the Word application.
            _puServiceProvider = puServiceProvider;
        }

        #region Overrides of MsoActionKeyboardMapping

        /// <summary>
        /// Called by the base for each command it builds an action for. It passes the keys, the
        /// default keys and the editable flag straight through.
        /// </summary>
        protected override IPuAction CreateMsoAction(string msoId, PuKeys keys, PuKeys defaultKeys, bool isKeyEditable)
        {
            return new WordMsoAction(msoId, keys, defaultKeys, _puServiceProvider, isKeyEditable);
        }

        public override void RegisterKeyboardShortcuts()
        {
            // Every command below is registered with true as the second argument. Some ids are
            // written as literals and others through WordMsoCommandsIds; only the string value
            // matters.
            RegisterAction(WordMsoCommandsIds.PASTE_SET_DEFAULT, true);
            RegisterAction("FormatPainter", true);
            RegisterAction("ShowClipboard", true);
            RegisterAction(WordMsoCommandsIds.FONT_SIZE_INCREASE_WORD, true);
            RegisterAction(WordMsoCommandsIds.FONT_SIZE_DECREASE_WORD, true);
            RegisterAction("ClearFormatting", true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_PHONETIC_GUIDE, true);
            RegisterAction(WordMsoCommandsIds.CHARACTER_BORDER, true);
            RegisterAction(WordMsoCommandsIds.UNDERLINE_MORE_UNDERLINES_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.UNDERLINE_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction("Strikethrough", true);
            RegisterAction(WordMsoCommandsIds.SUBSCRIPT, true);
            RegisterAction(WordMsoCommandsIds.SUPERSCRIPT, true);
            RegisterAction(WordMsoCommandsIds.TEXT_OUTLINE_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_OUTLINE_MORE_LINES_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_EFFECTS_MORE_SHADOWS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_EFFECTS_REFLECTIONS_MORE_OPTIONS, true);
            RegisterAction(WordMsoCommandsIds.TEXT_GLOW_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_EFFECTS_GLOWS_MORE_OPTIONS, true);
            RegisterAction(WordMsoCommandsIds.HIGHLIGHTING_STOP, true);
            RegisterAction(WordMsoCommandsIds.FONT_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_FILL_MORE_GRADIENTS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.CHARACTER_SHADING, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_CHARACTERS_ENCLOSE, true);
            // From here the list covers font dialog, bullets, numbering and list definitions, then
            // indentation and text direction.
            RegisterAction(WordMsoCommandsIds.FONT_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.BULLET_DEFINE_NEW, true);
            RegisterAction(WordMsoCommandsIds.DEFINE_NEW_NUMBER_FORMAT, true);
            RegisterAction(WordMsoCommandsIds.LIST_SET_NUMBERING_VALUE, true);
            RegisterAction(WordMsoCommandsIds.LIST_DEFINE_NEW, true);
            RegisterAction(WordMsoCommandsIds.LIST_DEFINE_NEW_STYLE, true);
            RegisterAction(WordMsoCommandsIds.INDENT_DECREASE_WORD, true);
            RegisterAction(WordMsoCommandsIds.INDENT_INCREASE_WORD, true);
            RegisterAction("TextDirectionLeftToRight", true);
            RegisterAction("TextDirectionRightToLeft", true);
            // Asian layout commands, which are registered whatever the Office language.
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_HORIZONTAL_IN_VERTICAL, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_COMBINE_CHARACTERS, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_TWO_LINES_IN_ONE, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_FIT_TEXT, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_CHARACTER_SCALING, true);
            RegisterAction(WordMsoCommandsIds.SORT_DIALOG_CLASSIC, true);
            RegisterAction(WordMsoCommandsIds.PARAGRAPH_MARKS, true);
            RegisterAction(WordMsoCommandsIds.EAST_ASIAN_EDITING_MARKS, true);
            // Alignment, including the three justify levels and the Thai and mixed-language
            // justify variants.
            RegisterAction("AlignLeft", true);
            RegisterAction("AlignCenter", true);
            RegisterAction("AlignRight", true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_WITH_MIXED_LANGUAGES, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_LOW, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_MEDIUM, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_HIGH, true);
            RegisterAction(WordMsoCommandsIds.PARAGRAPH_DISTRIBUTED, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_THAI, true);
            RegisterAction(WordMsoCommandsIds.SHADING_COLORS_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.HORIZONTAL_LINE_INSERT, true);
            RegisterAction(WordMsoCommandsIds.TABLE_DRAW_TABLE, true);
            RegisterAction(WordMsoCommandsIds.TABLE_SHOW_GRIDLINES, true);
            RegisterAction(WordMsoCommandsIds.BORDERS_SHADING_DIALOG_WORD, true);
            RegisterAction(WordMsoCommandsIds.PARAGRAPH_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.QUICK_STYLES_SAVE_SELECTION_AS_NEW, true);
            RegisterAction(WordMsoCommandsIds.APPLY_STYLES_PANE, true);
            RegisterAction(WordMsoCommandsIds.STYLES_PANE, true);
            // Find, go-to, replace, selection and link commands end the Word-specific list.
            RegisterAction(WordMsoCommandsIds.NAVIGATION_PANE_FIND, true);
            RegisterAction(WordMsoCommandsIds.FIND_DIALOG, true);
            RegisterAction("GoTo", true);
            RegisterAction("ReplaceDialog", true);
            RegisterAction(WordMsoCommandsIds.SELECT_ALL, true);
            RegisterAction("ObjectsSelect", true);
            RegisterAction(WordMsoCommandsIds.SELECT_TEXT_WITH_SIMILAR_FORMATTING, true);
            RegisterAction("SelectionPane", true);
            RegisterAction("InsertLinkGallery", true);
            // The base registration runs after the Word-specific commands have been registered.
            base.RegisterKeyboardShortcuts();
        }
        #endregion
    }
}
