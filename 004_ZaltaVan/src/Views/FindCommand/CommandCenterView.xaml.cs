/*
 * Window for searching commands. Typing in the search bar re-runs the view model's search when the
 * text changes. Window-level key handling sends Up and Down to the result list, with wrap-around.
 * Return picks a command, closes the window, and runs that command only after closing, when the
 * window height is also saved. Each row's text box records a new shortcut through that command's
 * keys editor, and the IsEditing flag stops window navigation while a box has focus.
 */
using ZaltaVan.ViewModels.FindCommand;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using System;
using ZaltaVan.Views.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZaltaVan.Views.FindCommand;

/// <summary>
/// Interaction logic for CommandCenterView.xaml
/// </summary>
public partial class CommandCenterView : BaseWindow
{
    private readonly CommandCenterViewModel _viewModel;
    private readonly IApplicationUserSettingsManager _userSettings;
    /// <summary>
    /// Holds the command chosen with Return until OnClosed runs it.
    /// </summary>
    private CommandActionViewModel _waitingActionViewModel;
    /// <summary>
    /// Search text from before the current key press, which SearchBar_OnKeyUp compares against.
    /// </summary>
    private string _previewSearch;

    public CommandCenterView(CommandCenterViewModel viewModel, IApplicationUserSettingsManager userSettings)
    {
        InitializeComponent();
        Icon = ResourcesManager.GetImageSource("app_icon");
        _viewModel = viewModel;
        _userSettings = userSettings;
        DataContext = _viewModel;
        // Keeps any Close handler the view model already has.
        if (_viewModel.Close == null)
        {
            _viewModel.Close = Close;
        }

        Closed += OnClosed;
        ResizeMode = ResizeMode.CanResize;
        // A stored height of zero or less leaves the height set in XAML.
        if (userSettings.CommandCenterWindowHeight > 0)
        {
            Height = userSettings.CommandCenterWindowHeight;
        }
    }

    protected override string PuTitle => Translations.COMMAND_CENTER_PROPER_CASE;

    protected override string HelpLink => HelpLinksHelper.GetHelpLink("Command_Center");

    private void OnClosed(object sender, EventArgs e)
    {
        // Copies and clears the pending command before running it, so the field is empty by the
        // time it runs.
        var waitingActionViewModel = _waitingActionViewModel;
        _waitingActionViewModel = null;
        waitingActionViewModel?.DoAction();
        // The cast truncates the height, so 412.7 is saved as 412.
        _userSettings.CommandCenterWindowHeight = (int)Height;
    }

    private void SearchBar_OnKeyUp(object sender, KeyEventArgs e)
    {
       // Searches when the text changed during the key press, such as "ab" becoming "abc". It also
       // searches whenever the earlier text was empty, so the first character typed always
       // triggers a search.
       if(_viewModel.SearchText != _previewSearch || String.IsNullOrEmpty(_previewSearch))
       {
           _viewModel.Find();
       }
    }

    private void SearchBar_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        _previewSearch = _viewModel.SearchText;
        if ((e.Key == Key.Down) || (e.Key == Key.Up) || (e.Key == Key.Return))
        {
            e.Handled = false;
        }
    }

    private void SearchBar_OnSearchStarted(object sender, HandyControl.Data.FunctionEventArgs<string> e)
    {
        _viewModel.Find();
    }

    private void CommandCenterView_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // While a shortcut box has focus, keys pass through so the box can record them.
        if (_viewModel.IsEditing)
        {
            return;
        }
        // Any other key returns focus to the search bar, and the key is left unhandled so it can
        // type there.
        if (e.Key is not (Key.Down or Key.Up or Key.Return))
        {
            SearchBar.Focus();
            return;
        }
        CommandsListView.Focus();
        switch (e.Key)
        {
            case Key.Return:
                if (CommandsListView.SelectedItem is CommandActionViewModel selectedItem)
                {
                    _waitingActionViewModel = selectedItem;
                    Close();
                }
                break;
            case Key.Down:
                // Down wraps around. With five items, index 4 goes back to 0.
                if (CommandsListView.SelectedIndex >= CommandsListView.Items.Count - 1)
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
                // Up wraps around. Index 0, or -1 when nothing is selected, goes to the last item,
                // which is 4 for five items.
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

        // Marks navigation keys as handled so the list does not also process them.
        e.Handled = true;
    }

    private void EditorTextBox_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        var viewModel = (sender as FrameworkElement).DataContext as CommandActionViewModel;

        var editor = viewModel.KeysEditor;
        // Handled first so that no typed character reaches the text box.
        e.Handled = true;
        var modifiers = Keyboard.Modifiers;
        // Because we're using the system key (like Ctrl+Alt etc), we need to use the special key which contains the actual key pressed and not Key.System
        var key = e.Key == Key.System ? e.SystemKey : e.Key;

        // Delete, clear
        if (modifiers == ModifierKeys.None
            && (key == Key.Delete || key == Key.Back))
        {
            editor.SetKeys(ModifierKeys.None, Key.None);
            return;
        }

        // Cancel
        if (key == Key.Escape)
        {
            editor.Cancel();
            editor.ToggleEditMode(false);
        }

        // A key with no Ctrl, Alt, Shift or Windows modifier is ignored, so a shortcut always
        // includes a modifier.
        if (modifiers == ModifierKeys.None)
        {
            return;
        }

        // Don't allow modifier keys
        if (key == Key.LeftCtrl
            || key == Key.RightCtrl
            || key == Key.LeftAlt
            || key == Key.RightAlt
            || key == Key.LeftShift
            || key == Key.RightShift
            || key == Key.LWin
            || key == Key.RWin
            || key == Key.Clear
            || key == Key.OemClear
            || key == Key.Apps)
        {
            // Pressing Ctrl alone arrives as LeftCtrl with modifiers set. Returning here waits for
            // the real key, so Ctrl then S records Ctrl+S.
            return;
        }


        editor.SetKeys(modifiers, key);
    }

    private void EditorTextBox_OnGotFocus(object sender, RoutedEventArgs e)
    {
        var viewModel = (sender as FrameworkElement).DataContext as CommandActionViewModel;
        // While this flag is true, CommandCenterView_OnPreviewKeyDown returns at once and does
        // nothing.
        viewModel.IsEditing = true;
    }

    private void EditorTextBox_OnLostFocus(object sender, RoutedEventArgs e)
    {
       var viewModel = (sender as FrameworkElement).DataContext as CommandActionViewModel;
       viewModel.IsEditing = false;
    }
}
