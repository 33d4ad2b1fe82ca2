using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour PuCleanerDocumentPropertiesView.xaml
    /// </summary>
    public partial class PuCleanerDocumentPropertiesView
    {
        /// <summary>
        /// Owner type is this view, so the property name only needs to be unique among
        /// this view's registrations.
        /// </summary>
        public static readonly DependencyProperty PuCleaner7DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner7DataContext),
                typeof(PuCleaner), typeof(PuCleanerDocumentPropertiesView),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Null until the hosting pane binds a cleaner; bindings in the document properties view
        /// see nothing before then.
        /// </summary>
        internal PuCleaner PuCleaner7DataContext
        {
            get => (PuCleaner)GetValue(PuCleaner7DataContextProperty);
            set => SetValue(PuCleaner7DataContextProperty, value);
        }

        public PuCleanerDocumentPropertiesView()
        {
            InitializeComponent();
        }
    }
}
