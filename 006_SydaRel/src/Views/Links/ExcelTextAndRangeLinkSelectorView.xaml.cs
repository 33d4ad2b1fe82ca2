/*
 * Window for choosing a link source: it sets its title and icon, binds the given view model, and
 * hands it the window's Close so the view model's OK command can shut the window.
 */
using System.Windows;
using SydaRel.ViewModels.Links;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;

namespace SydaRel.Views.Links;

internal partial class ExcelTextAndRangeLinkSelectorView : BaseWindow
{
    public ExcelTextAndRangeLinkSelectorView(ExcelTextAndRangeLinkSelectorViewModel viewModel)
    {
        PuTitle = PuTranslations.Properties.Translations.LINK_SOURCE_SELECTION;
        InitializeComponent();
        DataContext = viewModel;
        viewModel.Close = Close;
        Icon = ResourcesManager.GetImageSource("excel_ppt_link_100x100.png");
    }

    protected override string PuTitle { get; }
}
