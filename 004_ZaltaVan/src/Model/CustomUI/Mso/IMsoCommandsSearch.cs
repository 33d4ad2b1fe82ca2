/*
 * Finds a command's keyboard shortcut by label, checks which label owns a shortcut, and renders
 * idMso images at a given size.
 */
using System.Windows.Media;

namespace ZaltaVan.Model.CustomUI.Mso
{
	public interface IMsoCommandsSearch
	{
		string GetCommandKeyboardShortcut(string controlLabel);

		bool ShortcutExists(string shortcut, out string controlLabel);

		ImageSource GetMsoImageSource(string idMso, int width, int height);
	}
}
