/*
 * Base for every template entry, holding its id, name, path, category, images and capability
 * flags. One constructor wraps plain name and description strings as not-localized text; the other
 * takes localized strings directly. Both reject a null or empty id, name or path and turn a null
 * category or image path into an empty value. Only IsDefault can change after construction. By
 * default, running the entry creates a new document from it, and subclasses choose which
 * feature-usage key applies.
 */
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.FileTemplates
{
    public abstract class PuFileTemplate : IFileTemplate
    {
        /// <summary>
        /// By default an entry can become the default and cannot be deleted.
        /// </summary>
        protected PuFileTemplate(string id, string name, string fileTemplatePath, bool isDefault,
            ILocalizedString category,
            string thumbnailPath = "", string description = "", string categoryImagePath = "",
            bool canBeDefaultFileTemplate = true, bool canDeleteFileTemplate = false)
        {
            // These contract checks run before any property is assigned.
            PuContract.RequiresNotNull(PuContract.CheckParam(id, nameof(id)));
            PuContract.RequiresNotEmpty(PuContract.CheckParam(id, nameof(id)));
            PuContract.RequiresNotNull(PuContract.CheckParam(name, nameof(name)));
            PuContract.RequiresNotEmpty(PuContract.CheckParam(name, nameof(name)));
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatePath, nameof(fileTemplatePath)));
            PuContract.RequiresNotEmpty(PuContract.CheckParam(fileTemplatePath, nameof(fileTemplatePath)));

            Id = id;

            // The description is wrapped as given, with no null fallback in this constructor.
            Name = new NotLocalizedString(name);
            Description = new NotLocalizedString(description);

            FileTemplatePath = fileTemplatePath;
            IsDefault = isDefault;

            // Null optional values become empty values, so readers never see null here.
            Category = category ?? NotLocalizedString.Empty();
            ThumbnailPath = thumbnailPath ?? string.Empty;
            CategoryImagePath = categoryImagePath ?? string.Empty;

            CanBeDefaultFileTemplate = canBeDefaultFileTemplate;
            CanDeleteFileTemplate = canDeleteFileTemplate;
        }

        /// <summary>
        /// Takes already-localized texts; a null description becomes an empty not-localized string.
        /// </summary>
        protected PuFileTemplate(string id, ILocalizedString name, string fileTemplatePath, bool isDefault,
            ILocalizedString category, ILocalizedString description,
            string thumbnailPath = "", string categoryImagePath = "",
            bool canBeDefaultFileTemplate = true, bool canDeleteFileTemplate = false)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(id, nameof(id)));
            PuContract.RequiresNotEmpty(PuContract.CheckParam(id, nameof(id)));
            PuContract.RequiresNotNull(PuContract.CheckParam(name, nameof(name)));
            PuContract.RequiresNotEmpty(PuContract.CheckParam(name, nameof(name)));
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatePath, nameof(fileTemplatePath)));
            PuContract.RequiresNotEmpty(PuContract.CheckParam(fileTemplatePath, nameof(fileTemplatePath)));

            Id = id;

            Name = name;
            Description = description ?? NotLocalizedString.Empty();

            FileTemplatePath = fileTemplatePath;
            IsDefault = isDefault;

            Category = category ?? NotLocalizedString.Empty();
            ThumbnailPath = thumbnailPath ?? string.Empty;
            CategoryImagePath = categoryImagePath ?? string.Empty;

            CanBeDefaultFileTemplate = canBeDefaultFileTemplate;
            CanDeleteFileTemplate = canDeleteFileTemplate;
        }

        public string Id { get; }

        public ILocalizedString Name { get; }

        public ILocalizedString Description { get; }

        public string FileTemplatePath { get; }

        public string ThumbnailPath { get; }

        /// <summary>
        /// The only settable property, so the default marker can change without recreating the
        /// entry.
        /// </summary>
        public bool IsDefault { get; set; }

        public ILocalizedString Category { get; }

        public string CategoryImagePath { get; }

        public bool CanBeDefaultFileTemplate { get; }

        public bool CanDeleteFileTemplate { get; }

        /// <summary>
        /// AddMyFileTemplate overrides this to show a selection dialog instead of creating a
        /// document.
        /// </summary>
        public virtual void ExecuteAction(IFileTemplatesManager fileTemplatesManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, nameof(fileTemplatesManager)));

            fileTemplatesManager.CreateNewDocument(this);
        }

        /// <summary>
        /// Each subclass returns one of the choice's two keys.
        /// </summary>
        public abstract string SelectFeatureUsageKeyForInsertion(
            FileTemplateFeatureUsageSelectionChoice featureUsageSelectionChoice);
    }
}
