#pragma warning disable CS1591

namespace ZalbeVik.Views.Charts
{
    /// <summary>
    /// Interaction logic for SankeyChartsView.xaml
    /// </summary>
    public partial class SankeyChartsView
    {
        public SankeyChartsView()
        {
            // Builds the controls declared in the XAML; named elements exist only afterwards.
            InitializeComponent();
        }
    }
}
