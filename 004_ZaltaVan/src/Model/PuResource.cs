/*
 * Describes one library resource by file path and description, turning each '*'-separated category
 * string into a list of PuCategoryViewModel items; Id, Width and Height are left for callers to
 * set.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.Model
{
    public class PuResource
    {
        public string Id { get; set; }
        public string FilePath { get; set; }
        public string Description { get; set; }
        public List<PuCategoryViewModel> HorizontalCategories { get; set; }
        public List<PuCategoryViewModel> VerticalCategories { get; set; }
        public List<PuCategoryViewModel> TagCategories { get; set; }

        public int Width { get; set; }
        public int Height { get; set; }

        public PuResource(string filePath, string description, string verticalCategories, string horizontalCategories, string tags)
        {
            FilePath = filePath;
            Description = description;

            HorizontalCategories = GetCategories(horizontalCategories);
            VerticalCategories = GetCategories(verticalCategories);
            TagCategories = GetCategories(tags);
        }

        /// <summary>
        /// Every list starts with an "All" item. Empty pieces are dropped and duplicates kept:
        /// "Maps**Charts*Maps" gives All, Maps, Charts, Maps, while null gives only All.
        /// </summary>
        private List<PuCategoryViewModel> GetCategories(string categoriesString)
        {
            var categories = new List<PuCategoryViewModel>
            {
                new PuCategoryViewModel("All")
            };

            if (categoriesString != null)
            {
                var categoryList = new List<string>(categoriesString.Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries));

                foreach (var category in categoryList)
                {
                    var pucategory = new PuCategoryViewModel(category);
                    categories.Add(pucategory);
                }
            }

            return categories;
        }
    }
}
