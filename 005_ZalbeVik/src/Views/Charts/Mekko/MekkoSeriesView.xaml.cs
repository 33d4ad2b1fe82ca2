using System.Windows;
using System.Windows.Controls;

namespace ZalbeVik.Views.Charts.Mekko
{
    /// <summary>
    /// Interaction logic for MekkoSeriesView.xaml
    /// </summary>
    public partial class MekkoSeriesView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MekkoSeriesView"/> class.
        /// </summary>
        public MekkoSeriesView()
        {
            // InitializeComponent loads the XAML markup and must run before any named element is
            // used. The markup declares no content yet.
            this.InitializeComponent();
        }
    }
}
