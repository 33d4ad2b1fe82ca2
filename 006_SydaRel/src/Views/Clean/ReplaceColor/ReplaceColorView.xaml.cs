/*
 * Hosts the replace-color tool window. The constructor builds a ReplaceColorViewModel from the
 * service provider and binds it as DataContext. It gives the view model a way to close the window
 * and runs the view model's Cleanup once the window has closed.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRel.ViewModels.Clean.ReplaceColor;
using PuCommon.Model.Settings;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Services;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Views.Common;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.Clean.ReplaceColor
{
    /// <summary>
    /// Interaction logic for ReplaceColorView.xaml
    /// </summary>
    public partial class ReplaceColorView : BaseWindow
    {
        private readonly ReplaceColorViewModel _viewModel;

        public ReplaceColorView(IPuServiceProvider serviceProvider)
            : base(new BaseWindowOptions(isToolWindow: true, userCanResize: false))
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource("smart_art_change_colors_gallery_100x100.png");

            _viewModel = new ReplaceColorViewModel(serviceProvider);
            this.DataContext = _viewModel;

            // The view model's Close delegate is set only when it is empty, so a delegate that is
            // already assigned is kept.
            if (_viewModel.Close is null)
            {
                _viewModel.Close = Close;
            }

            // Closed fires however the window is closed, so Cleanup runs whether the view model or
            // the user closed it.
            Closed += (_, _) => _viewModel.Cleanup();
        }

        protected override string PuTitle => Translations.REPLACE_COLOR;

        protected override string HelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022800-replace-colors");

        public bool HasColors => _viewModel.UsedColorsCount > 0;
    }
}
