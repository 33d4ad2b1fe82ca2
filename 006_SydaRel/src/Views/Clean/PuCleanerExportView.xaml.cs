using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Logique d'interaction pour PuCleanerExportView.xaml
    /// </summary>
    public partial class PuCleanerExportView
    {
        /// <summary>
        /// Registered on this view with a null default; the owner type keeps it apart
        /// from the other cleaner views' registrations.
        /// </summary>
        public static readonly DependencyProperty PuCleaner4DataContextProperty =
            DependencyProperty.Register(nameof(PuCleaner4DataContext),
                typeof(PuCleaner), typeof(PuCleanerExportView),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Stays null until the host supplies the cleaner whose export findings this view shows.
        /// </summary>
        internal PuCleaner PuCleaner4DataContext
        {
            get => (PuCleaner)GetValue(PuCleaner4DataContextProperty);
            set => SetValue(PuCleaner4DataContextProperty, value);
        }

        public PuCleanerExportView()
        {
            InitializeComponent();
        }
    }
}
