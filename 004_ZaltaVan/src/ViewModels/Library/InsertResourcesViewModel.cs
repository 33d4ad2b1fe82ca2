using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library
{
    /// <summary>
    /// Base of the library views: the horizontal (library) and vertical (category) tabs, and the
    /// category helpers the libraries share.
    /// </summary>
    public abstract class InsertResourcesViewModel : MainViewModel
    {
        public ObservableCollection<PuCategoryViewModel> HorizontalCategories { get; set; } = new ObservableCollection<PuCategoryViewModel>();

        public ObservableCollection<PuCategoryViewModel> VerticalCategories { get; set; } = new ObservableCollection<PuCategoryViewModel>();

        protected virtual FilterableLibrarySettings FilterableLibrarySettings => null;

        public abstract List<PuImageBaseViewModel> GetImagesInCategory();

        public abstract List<PuImageBaseViewModel> GetAllImagesInCategory();

        protected abstract void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory);

        protected abstract void FilterWithVerticalCategory(PuCategoryViewModel category);

        /// <summary>
        /// The vertical categories of the images, each name once, in the order first met.
        /// </summary>
        public static List<PuCategoryViewModel> GetVerticalCategories(IEnumerable<PuImageBaseViewModel> images)
        {
            return images.SelectMany(i => i.PuLibraryItemResource.VerticalCategories).GroupBy(c => c.Name).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// The horizontal categories of the images, each name once, in the order first met.
        /// </summary>
        public static List<PuCategoryViewModel> GetHorizontalCategories(IEnumerable<PuImageBaseViewModel> images)
        {
            return images.SelectMany(i => i.PuLibraryItemResource.HorizontalCategories).GroupBy(c => c.Name).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// Moves the category with the given id to the index; the favourite, already placed first,
        /// stays. True when a category was moved.
        /// </summary>
        public static bool Reorder(List<PuCategoryViewModel> categories, int index, string id, PuCategoryViewModel favoriteCategory)
        {
            var category = categories.FirstOrDefault(c => c.Id == id);
            if (category == null || category.Id == favoriteCategory?.Id)
            {
                return false;
            }

            categories.Remove(category);
            categories.Insert(index, category);
            return true;
        }

        public static void CheckCategory(ObservableCollection<PuCategoryViewModel> categories, int index)
        {
            categories[index].IsChecked = true;
        }

        /// <summary>
        /// The search of a library that has one: its text, whether a search ran, and what runs once
        /// a search's result is shown.
        /// </summary>
        public virtual string SearchText { get; set; } = string.Empty;

        public bool HasSearched { get; protected set; }

        protected virtual void AfterSearch()
        {
        }
    }
}
