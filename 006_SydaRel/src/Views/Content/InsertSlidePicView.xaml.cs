/*
 * Hosts the mini-slide insert window. Its view model is built from the PowerPoint application,
 * color manager and slide helper, then initialized, bound as DataContext and given the window's
 * Close when it has none.
 */
using ZaltaVan.Model.Actions;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Content;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System.Windows;

namespace SydaRel.Views.Content
{
    /// <summary>
    /// Interaction logic for InsertSlidePicView.xaml
    /// </summary>
    public partial class InsertSlidePicView : BaseWindow
    {
        internal InsertSlidePicView(IPptApplication pptApplication, IOfficeColorManager colorManager, ISlideHelper slideHelper)
        {
            InitializeComponent();
            
            Icon = ResourcesManager.GetImageSource("slide_pic_100x100.png");

            // The view model is not kept in a field, so DataContext is its only holder here.
            // Initialize runs before it is bound.
            InsertSlidePicViewModel _viewModel = new InsertSlidePicViewModel(pptApplication, colorManager, slideHelper);
            _viewModel.Initialize();
            this.DataContext = _viewModel;

            if (_viewModel.Close is null)
            {
                _viewModel.Close = Close;
            }
        }

        protected override string PuTitle => Translations.INSERT_MINI_SLIDE;

        protected override string HelpLink => HelpLinksHelper.GetCompleteHelpLink("80001024461-mini-slide");

    }
}
