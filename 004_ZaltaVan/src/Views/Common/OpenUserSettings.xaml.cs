/*
 * Control that shows a settings image with a button. Clicking it asks the shared Office
 * application object to open the user settings.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using System.Windows;
using System.Windows.Controls;
using ZaltaVan.Model.Office;

namespace ZaltaVan.Views.Common;

/// <summary>
/// Interaction logic for OpenUserSettings.xaml
/// </summary>
public partial class OpenUserSettings : UserControl
{
    public OpenUserSettings()
    {
        InitializeComponent();
        SettingsImage.Source = ResourcesManager.GetImageSource("settings");
        
    }

    private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
    {
        // Depends on the OfficeGlobals singleton and its application object existing when the
        // button is clicked.
        OfficeGlobals.Instance.PuOfficeApplication.OpenUserSettings();
    }

}
