/*
 * Implements the dialog service interface by passing each call straight to WPF's MessageBox.Show
 * or to the shared DialogHelper instance. It adds no logic of its own.
 */
using System.Windows;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;

namespace ZaltaVan.Model.Services;

public class DialogService : IPuDialogService
{
    /// <summary>
    /// Returns the button the user chose, and hands defaultResult to MessageBox.Show unchanged.
    /// </summary>
    public MessageBoxResult MessageBox(string messageBoxText, string caption, MessageBoxButton button,
        MessageBoxImage icon, MessageBoxResult defaultResult)
    {
        return System.Windows.MessageBox.Show(messageBoxText, caption, button, icon, defaultResult);
    }

    /// <summary>
    /// The same as the overload above but without a default result, so MessageBox.Show uses its own
    /// default.
    /// </summary>
    public MessageBoxResult MessageBox(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
    {
        return System.Windows.MessageBox.Show(messageBoxText, caption, button, icon);
    }

    /// <summary>
    /// Returns whatever nullable result DialogHelper.Instance reports for the given window.
    /// </summary>
    public bool? ShowAsOfficeDialog(Window window)
    {
        return DialogHelper.Instance.ShowAsOfficeDialog(window);
    }
}
