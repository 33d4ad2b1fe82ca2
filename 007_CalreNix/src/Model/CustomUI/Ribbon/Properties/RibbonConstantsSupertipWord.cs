/*
 * Supplies the supertip texts for ribbon groups, buttons and a menu, as shared static fields.
 * Buttons get ILocalizedString objects built from translation keys. Groups and the menu get
 * Func<string> delegates, which produce their text only when invoked.
 */
using System;
using PuCommon.Model.Localization;
using PuCommon.Model;
using PuTranslations.Properties;

namespace CalreNix.Model.CustomUI.Ribbon.Properties {
    internal class RibbonConstantsSupertipWord {

        /// <summary>
        /// Each group delegate returns an empty string, so the group shows no supertip text. The
        /// field is not readonly, so it can be replaced at runtime.
        /// </summary>
        internal static Func<string> groupHelp = () => string.Empty;
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString("LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY", true);
        /// <summary>
        /// Uses the same key as BtnDefaultCommandCenter, but reads the Translations property each
        /// time the delegate runs instead of holding an ILocalizedString.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY;
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVORITE_ACTIONS", true);

        internal static readonly ILocalizedString BtnWordShortcuts = new TranslationsLocalizedString("IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_WORD_AND_OTHER_APPLICATIONS", true);

        internal static Func<string> groupInsert = () => string.Empty;
        internal static readonly ILocalizedString BtnInsertWordTemplates = new TranslationsLocalizedString("DON_T_START_FROM_SCRATCH_PICK_UP_A_TEMPLATE_FROM_THIS_LIBRARY", true);

        internal static Func<string> groupFile = () => string.Empty;
        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString("SEND_THIS_DOCUMENT_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL", true);

    }
}
