using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library
{
    /// <summary>
    /// Base of the extension libraries (charts, maps, pictures, shapes): the selected horizontal
    /// and vertical categories, the tiles shown for them and the search over them.
    /// </summary>
    public abstract class InsertLibraryViewModel : InsertResourcesViewModel
    {
        private PuCategoryViewModel _horizontalCategory;
        private PuCategoryViewModel _verticalCategory;
        private ObservableCollection<PuImageBaseViewModel> _puImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
        private string _searchText = string.Empty;
        private ICommand _horizontalCategoryCommand;
        private ICommand _verticalCategoryCommand;

        public PuCategoryViewModel HorizontalCategory
        {
            get => _horizontalCategory;
            set => Set(ref _horizontalCategory, value);
        }

        public PuCategoryViewModel VerticalCategory
        {
            get => _verticalCategory;
            set => Set(ref _verticalCategory, value);
        }

        public ObservableCollection<PuImageBaseViewModel> PuImagesInCategory
        {
            get => _puImagesInCategory;
            set => Set(ref _puImagesInCategory, value);
        }

        public Visibility CategoriesVisibility => HorizontalCategories.Count > 0 ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Each change searches the current category again and shows the result.
        /// </summary>
        public override string SearchText
        {
            get => _searchText;
            set
            {
                if (!Set(ref _searchText, value ?? string.Empty))
                {
                    return;
                }
                UpdateImageInCategories(PerformSearch(_searchText, GetImagesInCategory()));
                AfterSearch();
            }
        }

        /// <summary>
        /// A click on a library tab: it becomes the selected library and its categories and tiles
        /// are shown.
        /// </summary>
        public ICommand HorizontalCategoryCommand => _horizontalCategoryCommand ?? (_horizontalCategoryCommand = RelayCommandFactory.CreateRelayCommand<PuCategoryViewModel>(category =>
        {
            HorizontalCategory = category;
            FilterWithHorizontalCategory(category);
        }, category => category != null));

        /// <summary>
        /// A click on a category of the selected library: its tiles are shown.
        /// </summary>
        public ICommand VerticalCategoryCommand => _verticalCategoryCommand ?? (_verticalCategoryCommand = RelayCommandFactory.CreateRelayCommand<PuCategoryViewModel>(category =>
        {
            VerticalCategory = category;
            FilterWithVerticalCategory(category);
        }, category => category != null));

        /// <summary>
        /// Adds the libraries' tabs to categories, without loading their content.
        /// </summary>
        protected abstract void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories);

        protected abstract void ReorderHorizontalCategories();

        protected abstract void ReorderVerticalCategories();

        /// <summary>
        /// The images matching text among images; images themselves when there is nothing to search.
        /// </summary>
        protected abstract List<PuImageBaseViewModel> PerformSearch(string text, List<PuImageBaseViewModel> images);

        protected bool ShouldSearch() => !string.IsNullOrWhiteSpace(SearchText);

        protected List<PuCategoryViewModel> GetHorizontalCategories()
        {
            var categories = new List<PuCategoryViewModel>();
            GetLazyLoadingHorizontalCategories(categories);
            return categories;
        }

        /// <summary>
        /// Checks and selects the first library tab; nothing is selected when there is none.
        /// </summary>
        protected void SelectFirstHorizontalCategory()
        {
            if (HorizontalCategories.Count == 0)
            {
                HorizontalCategory = null;
                return;
            }
            CheckCategory(HorizontalCategories, 0);
            HorizontalCategory = HorizontalCategories[0];
        }

        protected void SelectFirstVerticalCategory()
        {
            if (VerticalCategories.Count == 0)
            {
                VerticalCategory = null;
                return;
            }
            CheckCategory(VerticalCategories, 0);
            VerticalCategory = VerticalCategories[0];
        }

        protected void Reorder()
        {
            ReorderHorizontalCategories();
            ReorderVerticalCategories();
        }

        protected void UpdateImageInCategories(List<PuImageBaseViewModel> images)
        {
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(images);
        }
    }
}
