/*
 * Code-behind for the fix view: it builds its XAML and exposes a PuCleaner-typed dependency
 * property, null by default, for the markup to bind to.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour PuCleanerFixView.xaml
    /// </summary>
    public partial class PuCleanerFixView
    {
        /// <summary>
        /// Registered with FrameworkElement as the owner type, so the name PuCleaner3DataContext
        /// must be unique among FrameworkElement's registrations.
        /// </summary>
        public static readonly DependencyProperty PuCleaner3DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner3DataContext),
                typeof(PuCleaner), typeof(FrameworkElement),
                new UIPropertyMetadata(null));

        internal PuCleaner PuCleaner3DataContext
        {
            get => (PuCleaner)GetValue(PuCleaner3DataContextProperty);
            set => SetValue(PuCleaner3DataContextProperty, value);
        }

        public PuCleanerFixView()
        {
            InitializeComponent();
        }
    }
}
