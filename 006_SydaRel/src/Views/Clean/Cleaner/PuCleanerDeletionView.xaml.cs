using SydaRel.Model.Clean.Cleaner;
using ZaltaVan.Views.Controls;
using System.Windows;
using System.Windows.Controls;

namespace SydaRel.Views.Clean.Cleaner
{
    /// <summary>
    /// Interaction logic for PuCleanerDeletionView.xaml
    /// </summary>
    public partial class PuCleanerDeletionView : UserControl
    {
        /// <summary>
        /// The typed wrapper casts whatever is stored, so the value must be a PuCleaner or null,
        /// the registered default.
        /// </summary>
        internal PuCleaner PuCleaner2DataContext
        {
            get { return (PuCleaner)GetValue(PuCleaner2DataContextProperty); }
            set { SetValue(PuCleaner2DataContextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for PuCleaner2DataContext.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PuCleaner2DataContextProperty =
            DependencyProperty.Register("PuCleaner2DataContext", typeof(PuCleaner), typeof(FrameworkElement), new UIPropertyMetadata(null));

        public PuCleanerDeletionView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Typed proxy that lets XAML reach a PuCleaner from places outside the normal DataContext
    /// inheritance.
    /// </summary>
    class PuCleanerBindingProxy : BindingProxy<PuCleaner>
    {
    }
}
