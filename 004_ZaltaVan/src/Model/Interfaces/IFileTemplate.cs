/*
 * Describes a file template for display and use: localized name, description and category, file
 * and thumbnail paths, and flags for default status and deletion.
 */
using ZaltaVan.Model.COM;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.Interfaces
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
        /// The template performs its action through the manager it is given.
        /// </summary>
        void ExecuteAction(IFileTemplatesManager fileTemplatesManager);
        /// <summary>
        /// Returns the feature usage key matching the selection choice passed in.
        /// </summary>
        string SelectFeatureUsageKeyForInsertion(FileTemplateFeatureUsageSelectionChoice featureUsageSelectionChoice);
    }
}
