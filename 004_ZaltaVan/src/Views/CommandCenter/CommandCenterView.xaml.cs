/*
 * Code-behind for a searchable command list. The search bar triggers searches in the view model,
 * and arrow keys move a wrapping selection. Return queues the selected command and closes the
 * window; the command runs in OnClosed, after the dialog is gone, and the window height is saved
 * for the next opening. While a command's shortcut editor has focus, navigation is skipped and the
 * editor records modifier-plus-key combinations.
 */
#region

using System;
using System.Windows;
using System.Windows.Input;
using HandyControl.Data;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.CommandCenter;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Controls;
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

#endregion

namespace ZaltaVan.Views.CommandCenter
{
	/// <summary>
	///     Interaction logic for CommandCenterView.xaml
	/// </summary>
	public partial class CommandCenterView
	{
		private readonly IApplicationUserSettingsManager _userSettings;
		private readonly CommandCenterViewModel _viewModel;
		private string _previewSearch;
		/// <summary>
		/// The command picked with Return is held here until the window has closed, then run.
		/// </summary>
		private CommandActionViewModel _waitingActionViewModel;

		public CommandCenterView(CommandCenterViewModel viewModel, IApplicationUserSettingsManager userSettings)
		{
			InitializeComponent();

			Icon = ResourcesManager.GetImageSource("App_16x16");
			_viewModel = viewModel;
			_userSettings = userSettings;
			DataContext = _viewModel;

			if (_viewModel.Close == null)
			{
				_viewModel.Close = Close;
			}
			Closed += OnClosed;
			ResizeMode = ResizeMode.CanResize;

			// A saved height is applied only when positive, so zero keeps the height from the
			// XAML.
			if (userSettings.CommandCenterWindowHeight > 0)
			{
				Height = userSettings.CommandCenterWindowHeight;
			}

		}

		protected override string PuTitle => Translations.COMMAND_CENTER_PROPER_CASE;

	    protected override string HelpLink => HelpLinksHelper.GetHelpLink("CommandCenterHelpLink");

	    private void OnClosed(object sender, EventArgs e)
		{
			// The field is cleared before the action runs, so the action cannot run a second time.
			var action = _waitingActionViewModel;
			_waitingActionViewModel = null;
			action?.DoAction();
			_userSettings.CommandCenterWindowHeight = Height.Round();
		}

		private void SearchBar_OnKeyUp(object sender, KeyEventArgs e)
		{
			// The preview handler stores the text before the key applies. A search runs only if
			// the key changed the text, or if the text was empty before. For example, an arrow key
			// that leaves "copy" unchanged triggers no new search.
			if (_viewModel.SearchText != _previewSearch || string.IsNullOrEmpty(_previewSearch))
			{
				_viewModel.Find();
			}
		}

		private void SearchBar_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			_previewSearch = _viewModel.SearchText;
			// These keys stay unhandled so the window-level handler can use them for navigation.
			if ((e.Key == Key.Down) || (e.Key == Key.Up) || (e.Key == Key.Return))
			{
				e.Handled = false;
			}
		}

		private void SearchBar_OnSearchStarted(object sender, FunctionEventArgs<string> e)
		{
			_viewModel.Find();
		}

		private void CommandCenterView_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			// While a shortcut is being edited, keys belong to the editor, not to list navigation.
			if (_viewModel.IsEditing) return;
			if (e.Key == Key.Down || e.Key == Key.Up || e.Key == Key.Return)
			{
				CommandsListView.Focus();
			}
			else
			{
				// Any other key sends focus back to the search bar and stays unhandled, so it
				// types there.
				SearchBar.Focus();
				return;
			}
			switch (e.Key)
			{
				case Key.Return:
				    if (!(CommandsListView.SelectedItem is CommandActionViewModel item)) break;

				    _waitingActionViewModel = item;
				    Close();
				    break;

				case Key.Down:
					// Selection wraps at the ends. With 5 items, Down at index 4 goes to 0, and Up
					// at index 0 goes to 4.
					if (CommandsListView.SelectedIndex >= (CommandsListView.Items.Count - 1))
					{
						CommandsListView.SelectedIndex = 0;
					}
					else
					{
						CommandsListView.SelectedIndex++;
					}
					CommandsListView.ScrollIntoView(CommandsListView.SelectedItem);
					break;

				case Key.Up:
					if (CommandsListView.SelectedIndex <= 0)
					{
						CommandsListView.SelectedIndex = CommandsListView.Items.Count - 1;
					}
					else
					{
						CommandsListView.SelectedIndex--;
					}
					CommandsListView.ScrollIntoView(CommandsListView.SelectedItem);
					break;
			}

			// Marks navigation keys as handled so the focused list does not move the selection a
			// second time.
			e.Handled = true;
		}

		private void EditorTextBox_OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			var viewModel = ((CommandActionViewModel)((FrameworkElement)sender).DataContext).KeysEditor;
			// Every key is swallowed, so the text box never types it; it only records shortcuts.
			e.Handled = true;
			var modKeys = System.Windows.Input.Keyboard.Modifiers;

			var key = e.Key;
			// While Alt is held, WPF reports Key.System and puts the real key in SystemKey.
			if (key == Key.System)
			{
				key = e.SystemKey;
			}

			// Delete or Backspace with no modifier clears the shortcut.
			if ((modKeys == ModifierKeys.None) && (key == Key.Delete || key == Key.Back))
			{
				viewModel.SetKeys(ModifierKeys.None, Key.None);
				return;
			}

			if (key == Key.Escape)
			{
				viewModel.Cancel();
				viewModel.ToggleEditMode(false);
			}

			//select only shortcuts with modifiers
			if (modKeys == ModifierKeys.None)
			{
				return;
			}

			// A lone modifier or one of these keys is not a complete shortcut, so the editor waits
			// for the next key. For example, pressing Ctrl then S records Ctrl+S.
			if (key == Key.LeftCtrl ||
			    key == Key.RightCtrl ||
			    key == Key.LeftAlt ||
			    key == Key.RightAlt ||
			    key == Key.LeftShift ||
			    key == Key.RightShift ||
			    key == Key.LWin ||
			    key == Key.RWin ||
			    key == Key.Clear ||
			    key == Key.OemClear ||
			    key == Key.Apps)
			{
				return;
			}

			viewModel.SetKeys(modKeys, key);
		}

		/// <summary>
		/// Flags the command item as editing while its shortcut box has focus; the flag is cleared
		/// when focus leaves.
		/// </summary>
		private void EditorTextBox_OnGotFocus(object sender, RoutedEventArgs e)
		{
			((CommandActionViewModel)((FrameworkElement)sender).DataContext).IsEditing = true;
		}

		private void EditorTextBox_OnLostFocus(object sender, RoutedEventArgs e)
		{
			((CommandActionViewModel)((FrameworkElement)sender).DataContext).IsEditing = false;
		}
	}
}
