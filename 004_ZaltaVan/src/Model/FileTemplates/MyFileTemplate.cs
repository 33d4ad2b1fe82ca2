/*
 * Derives PuFileTemplate for the user's own themes and fixes the category the base receives.
 * PuFileTemplatesManager groups templates by that category's invariant text. It also asks the
 * template for its feature usage key when a document is created.
 */
using PuCommon.Model.Localization;
using PuTranslations.Properties;

namespace ZaltaVan.Model.FileTemplates
{
    /// <summary>
    /// A template of the user's own ("My themes"): shown in that category, counted under the
    /// my-theme feature usage, and the user may delete it.
    /// </summary>
    public class MyFileTemplate : PuFileTemplate
    {
        /// <summary>
        /// The category is always the localized My themes entry, so every template built here falls
        /// into one group.
        /// </summary>
        public MyFileTemplate(string id, string name, string fileTemplatePath, bool isDefault,
            string thumbnailPath, string description, bool canBeDefaultFileTemplate) :
            base(id, name, fileTemplatePath, isDefault,
                new TranslationsLocalizedString(nameof(Translations.FILE_TEMPLATE_CATEGORY_MY_THEMES), true),
                thumbnailPath, description, "", canBeDefaultFileTemplate, true)
        {
        }

        protected MyFileTemplate(string id, ILocalizedString name, string fileTemplatePath, bool isDefault,
            ILocalizedString category, string thumbnailPath, bool canBeDefaultFileTemplate, bool canDeleteFileTemplate) :
            base(id, name, fileTemplatePath, isDefault, category, null, thumbnailPath, "",
                canBeDefaultFileTemplate, canDeleteFileTemplate)
        {
        }

        /// <summary>
        /// UpdateFeatureUsageForNewDocument counts this key only when it is not empty.
        /// </summary>
        public override string SelectFeatureUsageKeyForInsertion(FileTemplateFeatureUsageSelectionChoice featureUsageSelectionChoice)
        {
            return featureUsageSelectionChoice.NewFileTemplateMyThemeFeatureUsage;
        }
    }
}
