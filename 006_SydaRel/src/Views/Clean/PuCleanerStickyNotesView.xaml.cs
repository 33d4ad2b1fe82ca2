using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour PuCleanerStickyNotesView.xaml
    /// </summary>
    public partial class PuCleanerStickyNotesView
    {
        /// <summary>
        /// Registered on this view, so its name only needs to be unique among this view's
        /// registrations.
        /// </summary>
        public static readonly DependencyProperty PuCleaner5DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner5DataContext),
                typeof(PuCleaner), typeof(PuCleanerStickyNotesView),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Cleaner feeding the sticky notes view; null until the hosting pane sets it.
        /// </summary>
        internal PuCleaner PuCleaner5DataContext
        {
            get => (PuCleaner)GetValue(PuCleaner5DataContextProperty);
            set => SetValue(PuCleaner5DataContextProperty, value);
        }

        public PuCleanerStickyNotesView()
        {
            InitializeComponent();
        }
    }
}
