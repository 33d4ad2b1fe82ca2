using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Mekko
{
    /// <summary>
    /// Interaction logic for MekkoChartsView.xaml
    /// </summary>
    public partial class MekkoChartsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MekkoChartsView"/> class.
        /// </summary>
        public MekkoChartsView()
        {
            // InitializeComponent loads the XAML markup and must run before any named element is
            // used. The markup declares no content yet.
            this.InitializeComponent();
        }
    }
}
