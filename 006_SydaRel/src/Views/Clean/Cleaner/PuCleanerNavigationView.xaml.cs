/*
 * Code-behind for the navigation user control: it loads its XAML and adds a PuCleaner-typed
 * dependency property that the markup can bind to.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean.Cleaner;
using PuCommon;

namespace SydaRel.Views.Clean.Cleaner
{
    public partial class PuCleanerNavigationView : UserControl
    {
        public PuCleanerNavigationView()
        {
            InitializeComponent();
        }

        // For binding
        internal PuCleaner PuCleaner1DataContext
        {
            // The getter casts the stored object back to PuCleaner and returns null while nothing
            // has been assigned.
            get => (PuCleaner)GetValue(PuCleaner1DataContextProperty);
            set => SetValue(PuCleaner1DataContextProperty, value);
        }
        /// <summary>
        /// The metadata gives a null default and no callback, so changes only reach whatever is
        /// bound to it.
        /// </summary>
        public static readonly DependencyProperty PuCleaner1DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner1DataContext), typeof(PuCleaner), typeof(FrameworkElement), new UIPropertyMetadata(null));
    }
}
