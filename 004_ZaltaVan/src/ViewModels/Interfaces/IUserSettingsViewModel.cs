/*
 * Declares what a user settings view model exposes: an observable collection of per-type settings
 * view models, which can also be replaced through its setter, and four commands for confirming and
 * for directory actions.
 */
using ZaltaVan.ViewModels.UserSettings;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface IUserSettingsViewModel
    {
        ObservableCollection<PuUserSettingsViewModel> UserSettingsByType { get; set; }

        ICommand OkCommand { get; }

        ICommand BrowseDirectoryCommand { get; }

        ICommand GoToDirectoryCommand { get; }

        ICommand GoToLogDirectoryCommand { get; }
    }
}
