using System.Windows;
using System.Windows.Controls;

namespace ZaltaVan.Views.Common;

/// <summary>
/// Interaction logic for ButtonColorPalette.xaml
/// </summary>
public partial class ButtonColorPalette : UserControl
{
    /// <summary>
    /// Its content and behaviour come entirely from the XAML.
    /// </summary>
    public ButtonColorPalette()
    {
        InitializeComponent();
    }
}
