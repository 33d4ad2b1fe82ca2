#pragma warning disable CS1591

namespace ZalbeVik.Views.Charts
{
    /// <summary>
    /// Interaction logic for MekkoChartsView.xaml
    /// </summary>
    public partial class MekkoChartsView
    {
        public MekkoChartsView()
        {
            // Builds the controls declared in the XAML; named elements exist only afterwards.
            InitializeComponent();
        }
    }
}
