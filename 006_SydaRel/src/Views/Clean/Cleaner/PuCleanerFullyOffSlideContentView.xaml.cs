/*
 * Code-behind for a WPF user control that loads its XAML and adds one bindable property holding a
 * PuCleaner, so the control's markup can bind to that cleaner.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean.Cleaner;

namespace SydaRel.Views.Clean.Cleaner
{
    public partial class PuCleanerFullyOffSlideContentView : UserControl
    {
        public PuCleanerFullyOffSlideContentView()
        {
            InitializeComponent();
        }

        // For binding
        internal PuCleaner PuCleaner6DataContext
        {
            // The cast gives back the stored value, which is null until a binding or caller sets
            // it.
            get => (PuCleaner)GetValue(PuCleaner6DataContextProperty);
            set => SetValue(PuCleaner6DataContextProperty, value);
        }
        /// <summary>
        /// The default is null and no change callback is given, so setting the value only stores it
        /// for bindings to read.
        /// </summary>
        public static readonly DependencyProperty PuCleaner6DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner6DataContext), typeof(PuCleaner), typeof(FrameworkElement), new UIPropertyMetadata(null));
    }
}
