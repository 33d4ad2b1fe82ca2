using SydaRel.Model.Clean.Cleaner;
using ZaltaVan.Views.Controls;
using System.Windows;
using System.Windows.Controls;

namespace SydaRel.Views.Clean.Cleaner
{
    /// <summary>
    /// Interaction logic for PuCleanerDocumentPropertiesView.xaml
    /// </summary>
    public partial class PuCleanerDocumentPropertiesView : UserControl
    {
        /// <summary>
        /// Getter casts the stored value to PuCleaner; null is the default until something is
        /// bound.
        /// </summary>
        internal PuCleaner PuCleaner7DataContext
        {
            get { return (PuCleaner)GetValue(PuCleaner7DataContextProperty); }
            set { SetValue(PuCleaner7DataContextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for PuCleaner7DataContext.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PuCleaner7DataContextProperty =
            DependencyProperty.Register("PuCleaner7DataContext", typeof(PuCleaner), typeof(FrameworkElement), new UIPropertyMetadata(null));

        public PuCleanerDocumentPropertiesView()
        {
            InitializeComponent();
        }
    }
}
