using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.Model.Images
{
    /// <summary>
    /// One item of a library (icon, picture, map, chart, template): the file it shows, its texts
    /// and categories, and the library it comes from.
    /// </summary>
    public class PuLibraryItemResource : PuFilePath
    {
        public PuLibraryItemResource(string extensionNamespace, string contentFolder, string contentFolderAddIn, string filePath,
            string previewFilePath, string description, PuCategoryViewModel defaultVerticalCategory,
            List<PuCategoryViewModel> verticalCategories, List<PuCategoryViewModel> horizontalCategories, List<PuCategoryViewModel> tagCategories,
            string source, IPuLibraryExtension libraryExtension, string contentExtension)
            : base(filePath)
        {
            ExtensionNamespace = extensionNamespace;
            ContentFolder = contentFolder;
            ContentFolderAddIn = contentFolderAddIn;
            PreviewFilePath = previewFilePath;
            Description = description;
            VerticalCategories = verticalCategories ?? new List<PuCategoryViewModel>();
            HorizontalCategories = horizontalCategories ?? new List<PuCategoryViewModel>();
            TagCategories = tagCategories ?? new List<PuCategoryViewModel>();
            DefaultVerticalCategory = defaultVerticalCategory ?? VerticalCategories.Skip(1).FirstOrDefault() ?? VerticalCategories.FirstOrDefault();
            Source = source;
            LibraryExtension = libraryExtension;
            ContentExtension = contentExtension;
        }

        /// <summary>
        /// An item with no default category nor source (the user's own icons and templates).
        /// </summary>
        public PuLibraryItemResource(string extensionNamespace, string contentFolder, string contentFolderAddIn, string filePath,
            string previewFilePath, string description, List<PuCategoryViewModel> verticalCategories,
            List<PuCategoryViewModel> horizontalCategories, List<PuCategoryViewModel> tagCategories,
            IPuLibraryExtension libraryExtension, string contentExtension)
            : this(extensionNamespace, contentFolder, contentFolderAddIn, filePath, previewFilePath, description, null,
                verticalCategories, horizontalCategories, tagCategories, null, libraryExtension, contentExtension)
        {
        }

        /// <summary>
        /// An item listed from a library extension's resources.
        /// </summary>
        public PuLibraryItemResource(PuResource puResource, IPuLibraryExtension libraryExtension, string source, string contentExtension)
            : this(libraryExtension.Namespace, libraryExtension.ContentFolder, libraryExtension.ContentFolderAddIn, puResource.FilePath,
                string.Empty, puResource.Description, null, puResource.VerticalCategories, puResource.HorizontalCategories, puResource.TagCategories,
                source, libraryExtension, contentExtension)
        {
        }

        public string ExtensionNamespace { get; }
        public string ContentFolder { get; }
        public string ContentFolderAddIn { get; }
        public string PreviewFilePath { get; private set; }
        public string Description { get; }
        public PuCategoryViewModel DefaultVerticalCategory { get; }
        public List<PuCategoryViewModel> VerticalCategories { get; }
        public List<PuCategoryViewModel> HorizontalCategories { get; }
        public List<PuCategoryViewModel> TagCategories { get; }
        public string Source { get; }
        public IPuLibraryExtension LibraryExtension { get; }
        public string ContentExtension { get; }

        /// <summary>
        /// What the tile shows: the item's file.
        /// </summary>
        public object ImagePath => FilePath;

        public void SetPreviewFilePath(string previewFilePath)
        {
            PreviewFilePath = previewFilePath;
        }

        public bool HasHorizontalCategory(PuCategoryViewModel category) => HasHorizontalCategory(category.Name);

        public bool HasHorizontalCategory(string categoryName) => HorizontalCategories.Any(c => c.Name == categoryName);

        public bool HasVerticalCategory(PuCategoryViewModel category) => HasVerticalCategoryName(category.Name);

        public bool HasVerticalCategoryName(string categoryName) => VerticalCategories.Any(c => c.Name == categoryName);

        public bool HasVerticalCategory(string categoryName) => HasVerticalCategoryName(categoryName);

        public void AddVerticalCategory(PuCategoryViewModel category)
        {
            VerticalCategories.Add(category);
        }

        public void RemoveVerticalCategory(PuCategoryViewModel category) => RemoveVerticalCategory(category.Name);

        public void RemoveVerticalCategory(string categoryName)
        {
            VerticalCategories.RemoveAll(c => c.Name == categoryName);
        }

        public bool HasCategories(PuCategoryViewModel horizontalCategory, PuCategoryViewModel verticalCategory)
            => HasHorizontalCategory(horizontalCategory) && HasVerticalCategory(verticalCategory);

        /// <summary>
        /// True when the text stands, ignoring case, in the description or in one of the tags.
        /// </summary>
        public bool HasTag(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }

            return (Description ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || TagCategories.Any(c => (c.Name ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// The features of a library chart; none stored with the item, so the chart's own name and type give them
        /// when it is inserted (ChartFeaturesProvider).
        /// </summary>
        public IEnumerable<PuCommon.Model.Enums.PuExtensionChartFeature> ExtensionChartFeatures { get; } = Array.Empty<PuCommon.Model.Enums.PuExtensionChartFeature>();

        /// <summary>
        /// Whether an inserted icon takes the default insertion colour: as the library allows.
        /// </summary>
        public bool CanRecolor(bool canRecolorIcons) => canRecolorIcons;

        /// <summary>
        /// A shape of a shapes extension: its presentation, found under the extension's content folder, and the
        /// features naming its diagram kind.
        /// </summary>
        public PuLibraryItemResource(string extensionNamespace, string contentFolderAddIn, string filePath, string previewFilePath,
            string description, PuCategoryViewModel defaultVerticalCategory, List<PuCategoryViewModel> verticalCategories,
            List<PuCategoryViewModel> horizontalCategories, List<PuCategoryViewModel> tagCategories, IEnumerable<string> extensionShapeFeatures)
            : this(extensionNamespace, contentFolderAddIn, contentFolderAddIn, filePath, previewFilePath, description, defaultVerticalCategory,
                verticalCategories, horizontalCategories, tagCategories, null, null, null)
        {
            ExtensionShapeFeatures = extensionShapeFeatures ?? Array.Empty<string>();
        }

        public IEnumerable<string> ExtensionShapeFeatures { get; } = Array.Empty<string>();
    }
}
