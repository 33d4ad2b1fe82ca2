/*
 * Supplies screentip text for the same Word ribbon controls whose labels come from
 * RibbonConstantsLabelsWord. Every group and menu screentip here is a delegate returning
 * string.Empty, and each button screentip is looked up through a _PROPER_CASE translation key.
 */
using PuCommon.Model;
using PuCommon.Model.Localization;
using System;

namespace CalreNix.Model.CustomUI.Ribbon.Properties
{
    internal class RibbonConstantsScreentipWord
    {
        #region help

        internal static System.Func<string> groupHelp = () => string.Empty;
        /// <summary>
        /// The default split button and BtnCommandCenter share the COMMAND_CENTER_PROPER_CASE key,
        /// so their screentips resolve to the same text.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE", true);
        internal static System.Func<string> menuCommandCenter = () => string.Empty;
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE", true);
        internal static readonly ILocalizedString BtnWordShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS_PROPER_CASE", true);



        #endregion
        #region Insert
        internal static System.Func<string> groupInsert = () => string.Empty;
        internal static readonly ILocalizedString BtnInsertWordTemplates = new TranslationsLocalizedString("TEMPLATES_PROPER_CASE", true);
        #endregion
        #region File

        internal static System.Func<string> groupFile = () => string.Empty;
        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString("SEND_AS_ATTACHMENT_PROPER_CASE", true);

        #endregion

    }


}
