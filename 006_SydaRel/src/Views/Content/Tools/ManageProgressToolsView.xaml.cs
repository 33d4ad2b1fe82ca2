/*
 * Code-behind for a user control whose constructor only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace SydaRel.Views.Content.Tools
{
    /// <summary>
    /// Interaction logic for ManageProgressToolsView.xaml
    /// </summary>
    public partial class ManageProgressToolsView : UserControl
    {
        public ManageProgressToolsView()
        {
            InitializeComponent();
        }
    }
}
