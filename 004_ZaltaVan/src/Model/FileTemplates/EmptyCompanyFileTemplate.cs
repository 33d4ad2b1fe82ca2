/*
 * A placeholder entry for the company category, using localized Empty name and category texts. The
 * same placeholder image name fills two constructor slots, and all of its flags are false.
 */
using PuCommon.Model.Localization;
using PuTranslations.Properties;

namespace ZaltaVan.Model.FileTemplates
{
    internal class EmptyCompanyFileTemplate : CompanyFileTemplate
    {
        private const string MY_COMPANY_FILE_TEMPLATES_PLACEHOLDER_FILE = "empty_company_file_template_356x200.png";

        public EmptyCompanyFileTemplate(string id) :
            base(id, new TranslationsLocalizedString(nameof(Translations.FILE_TEMPLATE_NAME_EMPTY), true),
                MY_COMPANY_FILE_TEMPLATES_PLACEHOLDER_FILE,
                false, new TranslationsLocalizedString(nameof(Translations.FILE_TEMPLATE_CATEGORY_EMPTY), true),
                MY_COMPANY_FILE_TEMPLATES_PLACEHOLDER_FILE, false)
        {
        }
    }
}
