/*
 * Wraps one cleaning type as a checkable tool entry. The label is the type's text, and the check
 * state starts from the type's default flag and then changes through SetProperty, so bindings are
 * notified.
 */
namespace SydaRel.ViewModels.Clean
{
    using Model.Enums;
    using ZaltaVan.ViewModels.Common;
    using ZaltaVan.Views.Helpers;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;

    class CleanToolViewModel : MainViewModel
    {
        private bool _isChecked;
        public CleaningPresentationType CleaningPresentationType { get; }
        public string Label => CleaningPresentationType.GetText();

        public bool IsChecked
        {
            get => _isChecked;

            set => SetProperty(() => IsChecked, ref _isChecked, value);
        }

        public CleanToolViewModel(CleaningPresentationType cleaningPresentationType)
        {
            CleaningPresentationType = cleaningPresentationType;
            // Set on the field, so no change notice is raised during construction.
            _isChecked = CleaningPresentationType.IsByDefault();
        }

    }
}
