using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour PuCleanerFullyOffSlideContentView.xaml
    /// </summary>
    public partial class PuCleanerFullyOffSlideContentView
    {
        /// <summary>
        /// Registered against this view; the owner type avoids clashing with the other cleaner
        /// view properties.
        /// </summary>
        public static readonly DependencyProperty PuCleaner6DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner6DataContext),
                typeof(PuCleaner), typeof(PuCleanerFullyOffSlideContentView),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Holds the cleaner for off-slide content findings; null until the host binds it.
        /// </summary>
        internal PuCleaner PuCleaner6DataContext
        {
            get => (PuCleaner)GetValue(PuCleaner6DataContextProperty);
            set => SetValue(PuCleaner6DataContextProperty, value);
        }

        public PuCleanerFullyOffSlideContentView()
        {
            InitializeComponent();
        }
    }
}
