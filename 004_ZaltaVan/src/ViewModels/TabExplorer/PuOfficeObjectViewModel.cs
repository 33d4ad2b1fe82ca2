using ZaltaVan.Model.TabExplorer;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.TabExplorer
{
    /// <summary>
    /// One open file or window listed in the tab explorer: its name, whether it is the active one, and
    /// the application it belongs to.
    /// </summary>
    public abstract class PuOfficeObjectViewModel : MainViewModel
    {
        private string _name;
        private bool _isActive;

        public string Name
        {
            get => _name;
            set
            {
                if (SetProperty(nameof(Name), ref _name, value))
                    RaisePropertyChanged(nameof(DisplayName));
            }
        }

        /// <summary>
        /// The text shown for the entry; the name unless a kind shows it otherwise.
        /// </summary>
        public virtual string DisplayName => Name;

        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(nameof(IsActive), ref _isActive, value);
        }

        public abstract PuOfficeType OfficeType { get; }
    }
}
