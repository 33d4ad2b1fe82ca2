/*
 * Shows WPF message boxes, with or without a default result, and shows a window as an Office
 * dialog, returning a nullable result.
 */
using System.Windows;

namespace ZaltaVan.Model.Interfaces.Services {
	public interface IPuDialogService {
        MessageBoxResult MessageBox(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult);
        MessageBoxResult MessageBox(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon);

        bool? ShowAsOfficeDialog(Window window);
    }
}
