/*
 * One template entry: an id, a localized name, description and category, file, thumbnail and
 * category image paths, and flags for default status and allowed actions.
 */
using PuCommon.Model.Localization;
using ZaltaVan.Model.FileTemplates;

namespace ZaltaVan.Model.FileTemplates
{
    public interface IFileTemplate
    {
        string Id { get; }
        ILocalizedString Name { get; }
        ILocalizedString Description { get; }
        string FileTemplatePath { get; }
        string ThumbnailPath { get; }
        bool IsDefault { get; set; }
        ILocalizedString Category { get; }
        string CategoryImagePath { get; }
        bool CanBeDefaultFileTemplate { get; }
        bool CanDeleteFileTemplate { get; }
        /// <summary>
        /// The template receives the manager to act on, so each implementation decides what its own
        /// action does.
        /// </summary>
        void ExecuteAction(IFileTemplatesManager fileTemplatesManager);
        string SelectFeatureUsageKeyForInsertion(FileTemplateFeatureUsageSelectionChoice featureUsageSelectionChoice);
    }
}
