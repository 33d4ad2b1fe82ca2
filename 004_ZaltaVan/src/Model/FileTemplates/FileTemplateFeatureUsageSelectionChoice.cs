/*
 * Carries two feature-usage keys. Each PuFileTemplate subclass picks one of them in
 * SelectFeatureUsageKeyForInsertion.
 */
namespace ZaltaVan.Model.FileTemplates
{
    public class FileTemplateFeatureUsageSelectionChoice
    {
        public FileTemplateFeatureUsageSelectionChoice(string newFileTemplateMyThemeFeatureUsage, string newFileTemplateMyCompanyThemeFeatureUsage)
        {
            NewFileTemplateMyThemeFeatureUsage = newFileTemplateMyThemeFeatureUsage;
            NewFileTemplateMyCompanyThemeFeatureUsage = newFileTemplateMyCompanyThemeFeatureUsage;
        }

        public string NewFileTemplateMyThemeFeatureUsage { get; }
        public string NewFileTemplateMyCompanyThemeFeatureUsage { get; }
    }
}
