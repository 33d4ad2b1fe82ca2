/*
 * Opens the link-source selection window over its view model. It binds the view model as data
 * context, gives it the window's Close so confirming closes the window, and sets the icon and
 * title.
 */
using System.Windows;
using SydaRel.ViewModels.Links;

namespace SydaRel.Views.Links
{
    internal partial class ExcelLinkSelectorView
    {
        public ExcelLinkSelectorView(ExcelLinkSelectorViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            viewModel.Close = Close;
            Icon = ZaltaVan.Model.Resources.ResourcesManager.GetImageSource("excel_ppt_link_100x100.png");
        }

        protected override string PuTitle { get; } = PuTranslations.Properties.Translations.LINK_SOURCE_SELECTION;
    }
}
