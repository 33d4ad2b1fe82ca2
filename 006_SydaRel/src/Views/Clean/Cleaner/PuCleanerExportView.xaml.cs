using SydaRel.Model.Clean.Cleaner;
using ZaltaVan.Views.Controls;
using System.Windows;
using System.Windows.Controls;

namespace SydaRel.Views.Clean.Cleaner
{
    /// <summary>
    /// Interaction logic for PuCleanerExportView.xaml
    /// </summary>
    public partial class PuCleanerExportView : UserControl
    {
        /// <summary>
        /// Getter casts the stored value to PuCleaner; it stays null until a binding or setter
        /// supplies one.
        /// </summary>
        internal PuCleaner PuCleaner4DataContext
        {
            get { return (PuCleaner)GetValue(PuCleaner4DataContextProperty); }
            set { SetValue(PuCleaner4DataContextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for PuCleaner4DataContext.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PuCleaner4DataContextProperty =
            DependencyProperty.Register("PuCleaner4DataContext", typeof(PuCleaner), typeof(FrameworkElement), new UIPropertyMetadata(null));

        public PuCleanerExportView()
        {
            InitializeComponent();
        }
    }
}
