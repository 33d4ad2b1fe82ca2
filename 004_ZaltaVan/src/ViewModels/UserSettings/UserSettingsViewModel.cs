/*
 * Builds the settings screen from up to two settings managers: the PU one first, under the fixed
 * section name PU, then the general one, with sections named by setting type. The general manager
 * is skipped when it is the very same instance as the PU one, so no setting appears or is saved
 * twice. Ok saves each distinct manager and closes the screen. The directory commands let the user
 * pick or open a folder setting, and another command opens the log folder.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace ZaltaVan.ViewModels.UserSettings
{
    /// <summary>
    /// The settings screen: the visible settings grouped by type; OK writes them through the
    /// settings managers and closes.
    /// </summary>
    public class UserSettingsViewModel : MainViewModel, IUserSettingsViewModel
    {
        private readonly IMessenger _messenger;
        private readonly IUserSettingsManager _userSettingsManager;
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;
        private ObservableCollection<PuUserSettingsViewModel> _userSettingsByType;

        public UserSettingsViewModel(IMessenger messenger, IUserSettingsManager userSettingsManager, IUserSettingsManagerPu userSettingsManagerPu)
        {
            _messenger = messenger;
            _userSettingsManager = userSettingsManager;
            _userSettingsManagerPu = userSettingsManagerPu;
            _userSettingsByType = new ObservableCollection<PuUserSettingsViewModel>();

            if (userSettingsManagerPu != null)
            {
                // Every type group of the PU manager gets the name PU, so it can produce several
                // sections with the same heading.
                AddSection("PU", userSettingsManagerPu);
            }
            // Compared by reference, since one object may implement both interfaces.
            if (userSettingsManager != null && !ReferenceEquals(userSettingsManager, userSettingsManagerPu))
            {
                AddSection(null, userSettingsManager);
            }

            OkCommand = RelayCommandFactory.CreateRelayCommand(Ok);
            BrowseDirectoryCommand = new RelayCommand<PuUserSetting<PuDirectorySetting>>(BrowseDirectory);
            GoToDirectoryCommand = new RelayCommand<PuUserSetting<PuDirectorySetting>>(GoToDirectory);
            GoToLogDirectoryCommand = RelayCommandFactory.CreateRelayCommand(() => OpenFolder(ApplicationPaths.LogsFolderPath));
        }

        public ObservableCollection<PuUserSettingsViewModel> UserSettingsByType
        {
            get => _userSettingsByType;
            set => SetProperty(ref _userSettingsByType, value);
        }

        public ICommand OkCommand { get; }

        public ICommand BrowseDirectoryCommand { get; }

        public ICommand GoToDirectoryCommand { get; }

        public ICommand GoToLogDirectoryCommand { get; }

        /// <summary>
        /// One section per setting type the manager holds; hidden settings are left out.
        /// </summary>
        private void AddSection(string name, IUserSettingsManager manager)
        {
            // Hidden settings are removed before grouping, so a type whose settings are all hidden
            // yields no section.
            var settings = manager.GetSettings<PuGeneric>().Where(s => !s.IsHidden).ToList();
            foreach (var group in settings.GroupBy(s => s.Type))
            {
                _userSettingsByType.Add(new PuUserSettingsViewModel
                {
                    Name = name ?? group.Key.ToString(),
                    UserSettings = group.ToList(),
                    IsOpen = true
                });
            }
        }

        private void Ok()
        {
            LogHelper.Information("User settings saved");
            // The PU manager is saved first, and the general one only when it is a separate
            // instance, matching the sections built in the constructor.
            _userSettingsManagerPu?.Serialize();
            if (_userSettingsManager != null && !ReferenceEquals(_userSettingsManager, _userSettingsManagerPu))
            {
                _userSettingsManager.Serialize();
            }
            Close?.Invoke();
        }

        private static void BrowseDirectory(PuUserSetting<PuDirectorySetting> setting)
        {
            if (setting == null)
            {
                return;
            }

            // The dialog starts at the current folder, or with no preset path when the setting has
            // none.
            using (var dialog = new FolderBrowserDialog { SelectedPath = setting.Value?.Value ?? string.Empty })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only OK replaces the setting, with a new PuDirectorySetting; cancelling
                    // leaves the value untouched.
                    setting.Value = new PuDirectorySetting(dialog.SelectedPath);
                }
            }
        }

        private static void GoToDirectory(PuUserSetting<PuDirectorySetting> setting)
        {
            // A null setting or value passes null on, which OpenFolder ignores.
            OpenFolder(setting?.Value?.Value);
        }

        private static void OpenFolder(string path)
        {
            // Paths that are empty or do not exist are ignored, so no process is started for a
            // missing folder.
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                Process.Start(path);
            }
        }
    }
}
