using System.Windows;
using System.Windows.Controls;

namespace ZaltaVan.Views.Common;

/// <summary>
/// Interaction logic for ButtonColorPalette2.xaml
/// </summary>
public partial class ButtonColorPalette2 : UserControl
{
    /// <summary>
    /// Its content and behaviour come entirely from the XAML.
    /// </summary>
    public ButtonColorPalette2()
    {
        InitializeComponent();
    }
}
