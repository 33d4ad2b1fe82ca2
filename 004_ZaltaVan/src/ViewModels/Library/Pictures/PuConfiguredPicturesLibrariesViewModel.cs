/*
 * View model for one user-configured picture library that points at a folder, letting the user
 * open, rename or remove it. The library list lives in the user settings manager and is read and
 * written through ConfiguredPicturesLibraries. Delete and Save edit the list it returns, assign it
 * back, then report the change through the callback given at construction. Entries are matched by
 * folder path, compared case-insensitively, so the folder path acts as the key. Renaming takes two
 * steps: ToggleEditModeCommand turns edit mode on, and SaveCommand applies NewName and turns it
 * off.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using GalaSoft.MvvmLight.Helpers;
using ZaltaVan.ViewModels.Images;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.ViewModels.Library.Pictures;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class PuConfiguredPicturesLibrariesViewModel : PuImageBaseViewModel
    {
        #region Constructors & Destructor

        public PuConfiguredPicturesLibrariesViewModel(ConfiguredPictures configuredPictures,
            EventHandler<PuConfiguredPicturesLibrariesViewModel> onConfiguredPicturesUpdate, IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager)
        {
            ConfiguredPictures = configuredPictures;
            // NewName starts as the current name, so Save with no edits sees equal names and just
            // leaves edit mode.
            NewName = configuredPictures.Name;
            _onConfiguredPicturesUpdate = onConfiguredPicturesUpdate;
            _userSettingsPu = userSettingsPu;
            _notificationManager = notificationManager;
        }

        #endregion // Constructors & Destructor

        #region Fields

        private readonly EventHandler<PuConfiguredPicturesLibrariesViewModel> _onConfiguredPicturesUpdate;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private readonly INotificationManager _notificationManager;

        private ConfiguredPictures _configuredPictures;
        private bool _isEditMode;
        private string _newName;
        private ICommand _openFolderCommand;
        private ICommand _deleteCommand;
        private ICommand _toggleEditModeCommand;
        private ICommand _saveCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Each get returns the settings manager's list and each set hands a list back to it.
        /// Delete and Save both reassign after editing so the manager receives the changed list.
        /// </summary>
        protected List<ConfiguredPictures> ConfiguredPicturesLibraries
        {
            get { return _userSettingsPu.ConfiguredPicturesLibraries; }
            set { _userSettingsPu.ConfiguredPicturesLibraries = value; }
        }

        public ConfiguredPictures ConfiguredPictures
        {
            get { return _configuredPictures; }
            set { SetProperty(ref _configuredPictures, value); }
        }

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { SetProperty(ref _isEditMode, value); }
        }

        public string NewName
        {
            get { return _newName; }
            set { SetProperty(ref _newName, value); }
        }

        public string Foreground
        {
            get
            {
                // The color is red when the folder no longer exists, letting the view flag that
                // library.
                if (!Directory.Exists(ConfiguredPictures.FolderPath)) return "Red";
                return "Black";
            }
        }

        #endregion // Properties

        #region Base overrides

        public override bool IsEnabled
        {
            get { return true; }
        }

        #endregion

        #region Commands

        public ICommand OpenFolderCommand
        {
            get
            {
                // Created once on first access and reused. A missing folder raises an error
                // notification instead of reaching Process.Start, which hands the existing folder
                // path to the shell to open.
                return _openFolderCommand ?? (_openFolderCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    LogHelper.Information("OpenFolderCommand called...");
                    if (!Directory.Exists(ConfiguredPictures.FolderPath))
                    {
                        _notificationManager.AddNotification(
                            new Notification(
                                string.Format(Translations.NOTIFICATION_TEXT_THE_FOLDER_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED,
                                    ConfiguredPictures.Name),
                                Translations.NOTIFICATION_TITLE_THE_FOLDER_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED,
                                NotificationType.Error, (int)NotificationDestination.Notifications), true);
                        return;
                    }
                    Process.Start(ConfiguredPictures.FolderPath);
                }));
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = RelayCommandFactory.CreateRelayCommand(Delete));
            }
        }

        public ICommand ToggleEditModeCommand
        {
            get
            {
                return _toggleEditModeCommand ?? (_toggleEditModeCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    IsEditMode = true;
                }));
            }
        }

        public ICommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = RelayCommandFactory.CreateRelayCommand(Save)); }
        }

        #endregion // Commands

        #region Methods

        private void Delete()
        {
            LogHelper.Information("Delete called  at PuConfiguredPicturesLibrariesViewModel...");
            List<ConfiguredPictures> settingsSpecialFolders = ConfiguredPicturesLibraries;
            // Removes every entry with this folder path, ignoring case, so duplicates with the
            // same path all go. A library with no match leaves the list unchanged, but the
            // callback still fires.
            settingsSpecialFolders.RemoveAll(s => string.Equals(s.FolderPath, ConfiguredPictures.FolderPath, StringComparison.CurrentCultureIgnoreCase));
            ConfiguredPicturesLibraries = settingsSpecialFolders;
            // The callback is invoked with the update mode in the sender slot and this view model
            // as the event argument.
            _onConfiguredPicturesUpdate?.Invoke(ConfiguredLibraryUpdateMode.Delete, this);
        }

        private void Save()
        {
            // This is an exact, case-sensitive compare, so changing only letter case counts as a
            // rename.
            if (ConfiguredPictures.Name == NewName)
            {
                IsEditMode = false;
                return;
            }
            List<ConfiguredPictures> settingsConfiguredPictures = ConfiguredPicturesLibraries;
            ConfiguredPictures configuredPictures =
                settingsConfiguredPictures.FirstOrDefault(
                    s => string.Equals(s.FolderPath, ConfiguredPictures.FolderPath, StringComparison.CurrentCultureIgnoreCase));
            // If no settings entry matches the folder path, nothing is saved and edit mode stays
            // on.
            if (configuredPictures != null)
            {
                configuredPictures.Name = NewName;
                ConfiguredPicturesLibraries = settingsConfiguredPictures;
                // The view model's own copy is renamed too, and a change is raised for the whole
                // ConfiguredPictures property so bindings re-read the name.
                ConfiguredPictures.Name = NewName;
                RaisePropertyChangedMvvmLight("ConfiguredPictures");
                IsEditMode = false;
                _onConfiguredPicturesUpdate?.Invoke(ConfiguredLibraryUpdateMode.Update, this);
            }
        }

        #endregion
    }
}
