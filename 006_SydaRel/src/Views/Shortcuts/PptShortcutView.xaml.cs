/*
 * Shows the PowerPoint keyboard shortcuts window, backed by a view model that is initialized
 * before it becomes the DataContext.
 */
using System.Windows;
using SydaRel.ViewModels.Shortcuts;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

namespace SydaRel.Views.Shortcuts
{
    public partial class PptShortcutView : BaseWindow
    {
        public PptShortcutView()
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("help_keyboard_shortcuts_100x89.png");
            PptShortcutViewModel viewModel = new PptShortcutViewModel();
            // Initialize runs before DataContext is set, so bindings attach to an already
            // initialized view model.
            viewModel.Initialize();
            DataContext = viewModel;
            if (viewModel.Close == null)
            {
                viewModel.Close = Close;
            }
        }

        protected override string PuTitle => Translations.BEST_KEYBOARD_SHORTCUTS_FOR_POWERPOINT;
    }
}
