/*
 * Keyboard shortcuts window for PowerPoint: the constructor builds the XAML, sets a fixed icon,
 * creates and initialises a ShortCutViewModel before binding it as data context, and gives it the
 * window's Close unless it already has one.
 */
using SydaRel.ViewModels;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;

namespace SydaRel.Views
{
    public partial class ShortCutPptView
    {
        protected override string PuTitle => PuTranslations.Properties.Translations.BEST_KEYBOARD_SHORTCUTS_FOR_POWERPOINT;

        private readonly ShortCutViewModel _viewModel;

        public ShortCutPptView()
        {
            InitializeComponent();
            // ReSharper disable once PossibleNullReferenceException
            Icon = ResourcesManager.GetImageSource("help_keyboard_shortcuts_100x89.png");

            _viewModel = new ShortCutViewModel();

            _viewModel.Initialize();

            DataContext = _viewModel;
            // ReSharper disable once RedundantDelegateCreation
            _viewModel.Close = _viewModel.Close ?? new System.Action(Close);
        }
    }
}
