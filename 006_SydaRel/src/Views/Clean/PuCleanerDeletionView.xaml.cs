using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour PuCleanerDeletionView.xaml
    /// </summary>
    public partial class PuCleanerDeletionView
    {
        /// <summary>
        /// Registered on this view with a null default; owning it here prevents a
        /// registration clash with sibling views.
        /// </summary>
        public static readonly DependencyProperty PuCleaner2DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner2DataContext),
                typeof(PuCleaner), typeof(PuCleanerDeletionView),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Cleaner for deletion findings; bindings stay empty while it is null.
        /// </summary>
        internal PuCleaner PuCleaner2DataContext
        {
            get => (PuCleaner)GetValue(PuCleaner2DataContextProperty);
            set => SetValue(PuCleaner2DataContextProperty, value);
        }

        public PuCleanerDeletionView()
        {
            InitializeComponent();
        }
    }
}
