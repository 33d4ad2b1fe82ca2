using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Templates
{
    /// <summary>
    /// Tile for one user-configured template library, with rename and remove. Each add-in stores
    /// the list in its own user settings; changes are reported through the update callback, the
    /// update mode as sender, as the pictures and icons tiles do.
    /// </summary>
    public abstract class PuConfiguredTemplateBaseViewModel : MainViewModel
    {
        private readonly EventHandler<PuConfiguredTemplateBaseViewModel> _onConfiguredTemplatesUpdate;
        private CategorizedTemplates _configuredTemplates;
        private bool _isEditMode;
        private string _newName;
        private ICommand _deleteCommand;
        private ICommand _toggleEditModeCommand;
        private ICommand _saveCommand;

        protected PuConfiguredTemplateBaseViewModel(CategorizedTemplates configuredTemplates,
            EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate)
        {
            _configuredTemplates = configuredTemplates;
            _newName = configuredTemplates.Name;
            _onConfiguredTemplatesUpdate = onConfiguredTemplatesUpdate;
        }

        protected PuConfiguredTemplateBaseViewModel(CategorizedTemplates configuredTemplates,
            EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate, INotificationManager notificationManager)
            : this(configuredTemplates, onConfiguredTemplatesUpdate)
        {
            NotificationManager = notificationManager;
        }

        protected INotificationManager NotificationManager { get; }

        /// <summary>
        /// The configured libraries as stored in the add-in's settings; setting it stores the list.
        /// </summary>
        protected abstract List<CategorizedTemplates> ConfiguredTemplatesLibraries { get; set; }

        public CategorizedTemplates ConfiguredTemplates
        {
            get => _configuredTemplates;
            set => SetProperty(nameof(ConfiguredTemplates), ref _configuredTemplates, value);
        }

        public bool IsEditMode
        {
            get => _isEditMode;
            set => SetProperty(nameof(IsEditMode), ref _isEditMode, value);
        }

        public string NewName
        {
            get => _newName;
            set => SetProperty(nameof(NewName), ref _newName, value);
        }

        public ICommand DeleteCommand => _deleteCommand ?? (_deleteCommand = RelayCommandFactory.CreateRelayCommand(Delete));

        public ICommand ToggleEditModeCommand => _toggleEditModeCommand ?? (_toggleEditModeCommand = RelayCommandFactory.CreateRelayCommand(() => IsEditMode = true));

        public ICommand SaveCommand => _saveCommand ?? (_saveCommand = RelayCommandFactory.CreateRelayCommand(Save));

        private bool IsThis(CategorizedTemplates templates) =>
            string.Equals(templates.FilePath, ConfiguredTemplates.FilePath, StringComparison.CurrentCultureIgnoreCase);

        /// <summary>
        /// Removes every stored entry with this library's path, ignoring case.
        /// </summary>
        private void Delete()
        {
            var libraries = ConfiguredTemplatesLibraries;
            libraries.RemoveAll(IsThis);
            ConfiguredTemplatesLibraries = libraries;
            _onConfiguredTemplatesUpdate?.Invoke(ConfiguredLibraryUpdateMode.Delete, this);
        }

        /// <summary>
        /// Renames the stored entry; with no stored entry of this path nothing is saved and edit
        /// mode stays on.
        /// </summary>
        private void Save()
        {
            if (ConfiguredTemplates.Name == NewName)
            {
                IsEditMode = false;
                return;
            }

            var libraries = ConfiguredTemplatesLibraries;
            var stored = libraries.FirstOrDefault(IsThis);
            if (stored == null) return;
            stored.Name = NewName;
            ConfiguredTemplatesLibraries = libraries;
            ConfiguredTemplates.Name = NewName;
            RaisePropertyChangedMvvmLight(nameof(ConfiguredTemplates));
            IsEditMode = false;
            _onConfiguredTemplatesUpdate?.Invoke(ConfiguredLibraryUpdateMode.Update, this);
        }
    }
}
