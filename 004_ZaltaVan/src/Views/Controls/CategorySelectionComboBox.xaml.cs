using System.Windows.Controls;

namespace ZaltaVan.Views.Controls;

/// <summary>
/// Interaction logic for CategorySelectionComboBox.xaml
/// </summary>
public partial class CategorySelectionComboBox : UserControl
{
    public CategorySelectionComboBox()
    {
        InitializeComponent();
    }
}
