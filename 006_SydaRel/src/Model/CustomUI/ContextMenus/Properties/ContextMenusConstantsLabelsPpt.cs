/*
 * Declares localized labels for the AI text actions in PowerPoint context menus, each looked up in
 * the translations by its key. Because the fields are static readonly, each label object is
 * created once, when the class is first used, and shared by every menu that reads it.
 */
using ZaltaVan.Model.Interfaces;
using PuCommon.Model;
using PuTranslations.Properties;
using PuCommon.Model.Localization;

namespace SydaRel.Model.CustomUI.ContextMenus.Properties
{
    internal class ContextMenusConstantsLabelsPpt
    {
        #region AI

        /// <summary>
        /// Each key must match an entry in the translations. All ten labels pass true as the second
        /// argument, so a new label in this group should do the same to behave like its neighbours.
        /// </summary>
        internal static readonly ILocalizedString BtnRephrase = new TranslationsLocalizedString("REPHRASE", true);
        internal static readonly ILocalizedString BtnFixSpellingAndGrammar = new TranslationsLocalizedString("FIX_SPELLING_AND_GRAMMAR", true);
        internal static readonly ILocalizedString BtnShorten = new TranslationsLocalizedString("SHORTEN", true);
        internal static readonly ILocalizedString BtnExpand = new TranslationsLocalizedString("EXPAND", true);
        internal static readonly ILocalizedString BtnMoreProfessionalTone = new TranslationsLocalizedString("MORE_PROFESSIONAL", true);
        internal static readonly ILocalizedString BtnMoreFriendlyTone = new TranslationsLocalizedString("MORE_FRIENDLY", true);
        internal static readonly ILocalizedString BtnMoreDiplomaticTone = new TranslationsLocalizedString("MORE_DIPLOMATIC", true);
        internal static readonly ILocalizedString BtnMoreNeutralTone = new TranslationsLocalizedString("MORE_NEUTRAL", true);
        internal static readonly ILocalizedString BtnMoreStoryDrivenTone = new TranslationsLocalizedString("MORE_STORY_DRIVEN", true);
        internal static readonly ILocalizedString BtnAIDataSecurityPolicy = new TranslationsLocalizedString("AI_DATA_SECURITY_POLICY", true);

        #endregion AI
    }
}
