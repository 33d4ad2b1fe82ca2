/*
 * A company template always reports the company-theme feature-usage key, whatever the choice
 * object offers for other template kinds.
 */
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.FileTemplates
{
    /// <summary>
    /// A template the company provides: counted under the company-theme feature usage; the user
    /// cannot delete it.
    /// </summary>
    public class CompanyFileTemplate : PuFileTemplate
    {
        /// <summary>
        /// This public form takes a plain text name. Derived types use the protected form below,
        /// which takes a localized name and a category instead.
        /// </summary>
        public CompanyFileTemplate(string id, string name, string fileTemplatePath, bool isDefault,
            string thumbnailPath, string description, bool canBeDefaultFileTemplate) :
            base(id, name, fileTemplatePath, isDefault, null, thumbnailPath, description, "",
                canBeDefaultFileTemplate, false)
        {
        }

        protected CompanyFileTemplate(string id, ILocalizedString name, string fileTemplatePath, bool isDefault,
            ILocalizedString category, string thumbnailPath, bool canBeDefaultFileTemplate) :
            base(id, name, fileTemplatePath, isDefault, category, null, thumbnailPath, "",
                canBeDefaultFileTemplate, false)
        {
        }

        public override string SelectFeatureUsageKeyForInsertion(FileTemplateFeatureUsageSelectionChoice featureUsageSelectionChoice)
        {
            return featureUsageSelectionChoice.NewFileTemplateMyCompanyThemeFeatureUsage;
        }
    }
}
