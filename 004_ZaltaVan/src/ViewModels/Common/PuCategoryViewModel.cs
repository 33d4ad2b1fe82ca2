/*
 * Wraps a PuCategory model so a view can bind to a category. Name and IsChecked read and write the
 * wrapped model, while the favorite flag lives only in this view model. Changing IsFavorite raises
 * PropertyChanged and then calls the handler given to Initialize, so Initialize must run before
 * the first change for the owner to hear of it.
 */
using System;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.DesignTime;
using ZaltaVan.ViewModels.Interfaces;

namespace ZaltaVan.ViewModels.Common
{
    public class PuCategoryViewModel : MainViewModel, IPuCategory
    {

        public PuCategoryViewModel(string categoryName)
        {
            // Only the name is set here. If the model leaves Id null, Id reports this name
            // instead.
            _puCategory = new PuCategory() {Name = categoryName};
        }

        public PuCategoryViewModel(string categoryId, string categoryName, bool isFavorite)
        {
            _puCategory = new PuCategory(categoryId, categoryName);
            // Written to the field, so building the object raises no PropertyChanged and fires no
            // favorite callback.
            _isFavorite = isFavorite;
        }

        public PuCategoryViewModel(string categoryId, string categoryName, bool isFavorite, string imagePath) : this(categoryId, categoryName, isFavorite)
        {
            ImagePath = imagePath;
        }

        public PuCategoryViewModel()
        {
            _puCategory = new PuCategory();
        }
        private readonly PuCategory _puCategory;
        private bool _isFavorite;
        private EventHandler<PuCategoryViewModel> _isFavoriteChecked;

        /// <summary>
        /// The handler is told of each change of IsFavorite, with this category.
        /// </summary>
        public void Initialize(EventHandler<PuCategoryViewModel> isFavoriteChecked)
        {
            _isFavoriteChecked = isFavoriteChecked;
        }

        public bool IsFavorite
        {
            get { return _isFavorite; }
            set
            {
                // Setting the same value returns early, so the handler hears only real changes.
                if (_isFavorite == value) return;
                _isFavorite = value;
                RaisePropertyChanged();
                // Runs after the field and PropertyChanged, so the handler sees the new value.
                // This is passed both as sender and as argument.
                _isFavoriteChecked?.Invoke(this, this);
            }
        }

        /// <summary>
        /// A single shared instance named "All". IsEditableCategory is false for it, and for any
        /// other category whose Name is "All".
        /// </summary>
        public static readonly PuCategoryViewModel AllCategory = new PuCategoryViewModel() {Name = "All"};

        /// <summary>
        /// A category made from a name alone is known by that name.
        /// </summary>
        public string Id => _puCategory.Id ?? Name;

        public string Name
        {
            get { return _puCategory.Name; }
            set { _puCategory.Name = value; }
        }

        /// <summary>
        /// Icon shown on the category's tab.
        /// </summary>
        public string ImagePath { get; set; }

        public bool IsChecked
        {
            get { return _puCategory.IsChecked; }
            set { _puCategory.IsChecked = value; }
        }

        public bool IsEditableCategory
        {
            // Compared by Name, so renaming any category to "All" also makes it uneditable.
            get { return Name != "All"; }
        }
    }
}
