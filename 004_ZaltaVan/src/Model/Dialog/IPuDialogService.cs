using System.Windows;
using System.Windows.Forms;
namespace ZaltaVan.Model.Dialog
{
	/// <summary>
	/// Dialogs are shown through this service instead of calling the framework directly, so callers
	/// can be given another implementation.
	/// </summary>
	public interface IPuDialogService
	{
		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="messageBoxText">
		/// A <see cref="string"/> that specifies the text to display.
		/// </param>
		/// <param name="caption">
		/// A <see cref="string"/> that specifies the title bar caption to display.
		/// </param>
		/// <param name="button">
		/// A <see cref="MessageBoxButton"/> value that specifies which button or buttons to display.
		/// </param>
		/// <param name="icon">
		/// A <see cref="MessageBoxImage"/> value that specifies the icon to display.
		/// </param>
		/// <param name="defaultResult">
		/// A <see cref="MessageBoxResult"/> value that specifies the default result
		/// of the message box.
		/// </param>
		/// <returns>
		/// A <see cref="MessageBoxResult"/> value that specifies which message box
		/// button is clicked by the user.
		/// </returns>
		MessageBoxResult MessageBox(string messageBoxText, string caption,
			MessageBoxButton button, MessageBoxImage icon,
			MessageBoxResult defaultResult);

		/// <summary>
		/// Displays a message box.
		/// </summary>
		/// <param name="messageBoxText">
		/// A <see cref="string"/> that specifies the text to display.
		/// </param>
		/// <param name="caption">
		/// A <see cref="string"/> that specifies the title bar caption to display.
		/// </param>
		/// <param name="button">
		/// A <see cref="MessageBoxButton"/> value that specifies which button or buttons to display.
		/// </param>
		/// <param name="icon">
		/// A <see cref="MessageBoxImage"/> value that specifies the icon to display.
		/// </param>
		/// <returns>
		/// A <see cref="MessageBoxResult"/> value that specifies which message box
		/// button is clicked by the user.
		/// </returns>
		MessageBoxResult MessageBox(string messageBoxText, string caption,
			MessageBoxButton button, MessageBoxImage icon);

		/// <summary>
		/// Shows the given window as an office dialog.
		/// It sets the owner as the currentActiveWindow to give the child window precedence without
		/// blocking the parent window.
		/// In essence behaves as modal but permitting the parent window to be modified.
		/// </summary>
		bool? ShowAsOfficeDialog(Window window);

		/// <summary>
		/// The chosen path comes back through fileName. Check the DialogResult before using it.
		/// </summary>
		DialogResult OpenFileDialog(string title, string filter, string initialDirectory,
			out string fileName);
	}
}
