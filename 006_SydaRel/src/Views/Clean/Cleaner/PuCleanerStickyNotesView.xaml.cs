/*
 * Code-behind for the sticky-notes user control; besides loading its XAML, it adds a PuCleaner
 * dependency property that gives bindings a cleaner to read.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean.Cleaner;
using PuCommon;

namespace SydaRel.Views.Clean.Cleaner
{
    public partial class PuCleanerStickyNotesView : UserControl
    {
        public PuCleanerStickyNotesView()
        {
            InitializeComponent();
        }

        // For binding
        internal PuCleaner PuCleaner5DataContext
        {
            // The value is read through the dependency property system and cast, yielding null
            // before any assignment.
            get => (PuCleaner)GetValue(PuCleaner5DataContextProperty);
            set => SetValue(PuCleaner5DataContextProperty, value);
        }
        /// <summary>
        /// The default is null and no property-changed handler is given, so writes simply update
        /// bound targets.
        /// </summary>
        public static readonly DependencyProperty PuCleaner5DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner5DataContext), typeof(PuCleaner), typeof(FrameworkElement), new UIPropertyMetadata(null));
    }
}
