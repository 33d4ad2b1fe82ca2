/*
 * Window for configuring a trend line series. It sets its icon and title, then binds the given
 * view model as its data context.
 */
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using System.Windows;
using System.Windows.Controls;

namespace ZaltaVan.Views.Charts;

/// <summary>
/// Interaction logic for ChartTrendLineSeriesConfigurationView.xaml
/// </summary>
public partial class ChartTrendLineSeriesConfigurationView : BaseWindow
{
    public ChartTrendLineSeriesConfigurationView(ChartTrendLineSeriesConfigurationViewModel viewModel)
    {
        InitializeComponent();
        Icon = ResourcesManager.GetImageSource("trend_line_series");
        // Gives the view model this window's Close method so that it can close the window itself.
        viewModel.Close = Close;
        DataContext = viewModel;
    }

    protected override string PuTitle => Translations.CONFIGURE_THE_VARIATION_ARROW;
}
