/*
 * Hosts the organize window: a view model is built from four services and set as DataContext. If
 * the view model has no Close delegate yet, it gets one that closes this window. When the window
 * closes, the view model is cleaned up. A preview size converter for this view sets its margin to
 * zero.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SydaRel.ViewModels.Organize;
using SydaRel.Model.Organize;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using Application = System.Windows.Application;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.UserSettings;
using SydaRel.Views.Converters;
using PuTranslations.Properties;

namespace SydaRel.Views.Organize
{
    /// <summary>
    /// Логика взаимодействия для OrganizeView.xaml
    /// </summary>
    public partial class OrganizeView : BaseWindow
    {
        /// <summary>
        /// Kept as a field because OnClosed must reach the same instance to call Cleanup on it.
        /// </summary>
        private readonly OrganizeViewModel _viewModel;

        internal OrganizeView(IUserSettingsManagerPpt userSettingsPpt, IPptApplication pptApplication, ISlideHelper slideHelper, IOrganizeManager organizeManager)
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("organize_thumbnails_100x100.png");
            _viewModel = new OrganizeViewModel(userSettingsPpt, pptApplication, slideHelper, organizeManager);
            DataContext = _viewModel;
            // A Close delegate the view model already holds is kept; only a missing one is
            // replaced with the window's own Close.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = Close;
            }

            Closed += OnClosed;
        }

        protected override string PuTitle => Translations.ORGANIZE;

        protected override string HelpLink => ZaltaVan.Model.Actions.HelpLinksHelper.GetCompleteHelpLink("80001022513-alignment-toolbar#Organize-shapes");

        private void OnClosed(object sender, EventArgs e)
        {
            // The handler detaches itself before cleanup, so it no longer hangs off the closed
            // window.
            Closed -= OnClosed;
            _viewModel.Cleanup();
        }
    }

    /// <summary>
    /// Everything except the margin comes unchanged from SlidePreviewSizeConverter.
    /// </summary>
    internal class OrganizeSlidePreviewSizeConverter : SlidePreviewSizeConverter
    {
        protected override int Margin => 0;
    }
}
