/*
 * Code-behind for the tombstones layout selection view, whose constructor only loads the XAML
 * content through InitializeComponent.
 */
using ZaltaVan.Model.Services;
using SydaRel.ViewModels.Library;
using SydaRel.ViewModels.Library.Tombstones;

namespace SydaRel.Views.Library.Tombstones
{
    /// <summary>
    /// Interaction logic for TombstonesLayoutSelectionView.xaml
    /// </summary>
    public partial class TombstonesLayoutSelectionView
    {
        public TombstonesLayoutSelectionView()
        {
            InitializeComponent();
        }
    }
}
