/*
 * Holds the localized labels for PowerPoint context-menu buttons in the shape carousel and AI text
 * refinement groups. Each label is a static TranslationsLocalizedString, created once when the
 * class is first used and looked up by a translation key. The second constructor argument is true
 * for every entry. Field names and keys do not always match, so the key string, not the field
 * name, decides which translation appears.
 */
using PuCommon.Model.Localization;

namespace SydaRel.Model.CustomUI.ContextMenus.Properties
{
    internal class PptContextMenusConstantsLabels
    {

#region SHAPE CAROUSEL
        /// <summary>
        /// The key is SECTION_NAME rather than a name built from the field, so this button shows
        /// whatever the translations hold for that shorter key.
        /// </summary>
        internal static readonly ILocalizedString BtnAddPlaceholderForSectionName =
             new TranslationsLocalizedString("SECTION_NAME", true);

        internal static readonly ILocalizedString BtnCreateShapeCarousel =
             new TranslationsLocalizedString("CREATE_SHAPE_CAROUSEL", true);
#endregion

#region MULTI SEL AI TEXT REFINEMENT
        /// <summary>
        /// These labels are shared by the multi-shape, single-shape and text-edit AI action ids,
        /// which have no separate label per context.
        /// </summary>
        internal static readonly ILocalizedString BtnRephrase =
             new TranslationsLocalizedString("REPHRASE", true);
        internal static readonly ILocalizedString BtnFixSpellingAndGrammar =
             new TranslationsLocalizedString("FIX_SPELLING_AND_GRAMMAR", true);
        internal static readonly ILocalizedString BtnShorten =
             new TranslationsLocalizedString("SHORTEN", true);
        internal static readonly ILocalizedString BtnExpand =
             new TranslationsLocalizedString("EXPAND", true);
        internal static readonly ILocalizedString BtnBulletPoints =
             new TranslationsLocalizedString("BULLET_POINTS", true);
        /// <summary>
        /// The tone keys drop the TONE part of the field name, e.g. BtnMoreProfessionalTone reads
        /// MORE_PROFESSIONAL.
        /// </summary>
        internal static readonly ILocalizedString BtnMoreProfessionalTone =
             new TranslationsLocalizedString("MORE_PROFESSIONAL", true);
        internal static readonly ILocalizedString BtnMoreFriendlyTone =
             new TranslationsLocalizedString("MORE_FRIENDLY", true);
        internal static readonly ILocalizedString BtnMoreDiplomaticTone =
             new TranslationsLocalizedString("MORE_DIPLOMATIC", true);
        internal static readonly ILocalizedString BtnMoreNeutralTone =
             new TranslationsLocalizedString("MORE_NEUTRAL", true);
        internal static readonly ILocalizedString BtnMoreStoryDrivenTone =
             new TranslationsLocalizedString("MORE_STORY_DRIVEN", true);


        /// <summary>
        /// This label belongs to the AI refinement group and pairs with the
        /// BTN_AI_DATA_SECURITY_POLICY ids of each context.
        /// </summary>
        internal static readonly ILocalizedString BtnAIDataSecurityPolicy =
             new TranslationsLocalizedString("AI_DATA_SECURITY_POLICY", true);


#endregion

    }
}
