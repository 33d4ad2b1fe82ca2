/*
 * Supplies label text for the Word ribbon's help, insert and file groups. Group labels are
 * delegates that read a Translations property each time they are invoked. Button labels are
 * ILocalizedString values built from a translation key. RibbonConstantsWord passes both into the
 * controls it constructs.
 */
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using PuCommon.Model;
using PuCommon.Model.Localization;
using PuCommon.Model.Settings;
using System;
using Translations = PuTranslations.Properties.Translations;

namespace CalreNix.Model.CustomUI.Ribbon.Properties
{
    internal class RibbonConstantsLabelsWord
    {
        #region help
      internal static System.Func<string> groupHelp = () => Translations.HELP;
        /// <summary>
        /// Unlike the other button labels this one has no translation key; it comes from
        /// NotLocalizedString.Empty().
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER", true);
        internal static readonly ILocalizedString BtnWordShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS", true);
        #endregion
        #region Insert
        internal static System.Func<string> groupInsert = () => Translations.INSERT;
        internal static readonly ILocalizedString BtnInsertWordTemplates = new TranslationsLocalizedString("TEMPLATES", true);
        #endregion
        #region file
        internal static System.Func<string> groupFile = () => Translations.FILE;
        /// <summary>
        /// Wrapped in NotLocalizedString, so this label is a literal single space and not a
        /// translation lookup.
        /// </summary>
        internal static readonly ILocalizedString BtnFileSendAsAttachment = new NotLocalizedString(" ");
        #endregion




    }
}
