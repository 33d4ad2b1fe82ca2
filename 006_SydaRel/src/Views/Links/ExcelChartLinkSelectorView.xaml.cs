/*
 * Window code-behind for choosing an Excel chart as a link source. It sets a translated title and
 * an icon, binds the given view model, and hands that view model the window's Close method.
 */
using SydaRel.ViewModels.Links;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;

namespace SydaRel.Views.Links
{
    /// <summary>
    /// Interaction logic for ExcelChartLinkSelectorView.xaml
    /// </summary>
    internal partial class ExcelChartLinkSelectorView
    {
        public ExcelChartLinkSelectorView(ExcelChartLinkSelectorViewModel viewModel)
        {
            PuTitle = PuTranslations.Properties.Translations.LINK_SOURCE_SELECTION;
            InitializeComponent();
            DataContext = viewModel;
            // Lets the view model dismiss this window itself.
            viewModel.Close = Close;
            Icon = ResourcesManager.GetImageSource("excel_ppt_link_100x100.png");
        }

        protected override string PuTitle { get; }
    }
}
