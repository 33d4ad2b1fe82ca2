using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using ZaltaVan.Model;

namespace ZaltaVan.Model.Resources
{
    /// <summary>
    /// Lists a library's resources: one item per image entry of its resource file, with the texts
    /// stored beside it under the same name ("_Description", "_VerticalCategories",
    /// "_HorizontalCategories", "_Tags").
    /// </summary>
    public static class BellaLioManager
    {
        private const string DescriptionSuffix = "_Description";
        private const string VerticalCategoriesSuffix = "_VerticalCategories";
        private const string HorizontalCategoriesSuffix = "_HorizontalCategories";
        private const string TagsSuffix = "_Tags";

        /// <summary>
        /// The entries are read from the neutral resources; their texts follow the current UI
        /// culture. The file path of an item is its preview inside the library's assembly.
        /// </summary>
        public static List<PuResource> GetBellaLio(string @namespace, string id, ResourceManager resourceManager, string previewsFolder, string contentFolder, string contentFolderAddIn, string previewExt)
        {
            List<PuResource> bellaLio = new List<PuResource>();
            ResourceSet resourceSet = resourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true);

            foreach (DictionaryEntry entry in resourceSet)
            {
                // Texts belong to an image entry; only the image entries are items.
                if (entry.Value is string)
                {
                    continue;
                }

                string name = (string)entry.Key;
                string filePath = $"pack://application:,,,/{@namespace};component/{previewsFolder}{name}{previewExt}";
                bellaLio.Add(new PuResource(filePath,
                    resourceManager.GetString(name + DescriptionSuffix),
                    resourceManager.GetString(name + VerticalCategoriesSuffix),
                    resourceManager.GetString(name + HorizontalCategoriesSuffix),
                    resourceManager.GetString(name + TagsSuffix))
                {
                    Id = name
                });
            }

            return bellaLio;
        }

        /// <summary>
        /// Suffix of the files written per language, e.g. "en-us".
        /// </summary>
        public static string GetLanguageSuffix()
        {
            return CultureInfo.CurrentUICulture.Name.ToLowerInvariant();
        }
    }
}
