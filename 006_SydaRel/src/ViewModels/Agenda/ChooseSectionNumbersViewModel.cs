/*
 * Edits the agenda's numbering levels, one style per depth, and saves them both to the user
 * settings and to a tag on the active presentation. Initialize reads the tag first and falls back
 * to the user settings when the tag is missing or yields no entries. Each command changes Levels
 * in place and then calls UpdateSettings, which writes both stores and announces the derived
 * properties. Retyping a level opens a separate dialog and afterwards reloads the list through
 * Initialize.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using SydaRel.Model.Agenda;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using SydaRel.Views.Agenda;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using ZaltaVan.Views.Helpers;
using LogHelper = PuCommon.Model.Logging.LogHelper;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Agenda
{
    public class ChooseSectionNumbersViewModel : MainViewModel
    {
        private ObservableCollection<PuAgendaLevelViewModel> _levels;
        public System.Windows.Media.ImageSource AddSectionImage => ResourcesManager.GetImageSource("Add.png");
        public System.Windows.Media.ImageSource DeleteImage => ResourcesManager.GetImageSource("Delete.png");
        /// <summary>
        /// At least one level must remain, so removal is allowed only while there are more than
        /// one.
        /// </summary>
        public bool CanRemoveLevelSetting => Levels.Count > 1;
        /// <summary>
        /// Equals the DisplayLevel that a newly added level would get, since AddLevelSetting
        /// numbers that level Levels.Count.
        /// </summary>
        public int LevelsCountPlusOne => Levels.Count + 1;

        public ObservableCollection<PuAgendaLevelViewModel> Levels
        {
            get { return _levels; }
            set
            {
                SetProperty(() => Levels, ref _levels, value);
                RaisePropertyChangedMvvmLight("CanRemoveLevelSetting");
            }
        }

        internal void Initialize()
        {
            List<PuAgendaLevel> agendaLevels = new List<PuAgendaLevel>();
            if (ConstantsPpt.Instance.Application.ActivePresentation.HasTag("SYDAREL_AGENDA_PRESENTATION_LEVELS_SETTINGS_TAG"))
            {
                string tag = ConstantsPpt.Instance.Application.ActivePresentation.Tags["SYDAREL_AGENDA_PRESENTATION_LEVELS_SETTINGS_TAG"];
                // Entries are separated by ";;;" and empty pieces are dropped, so "1;;;;;;3" gives
                // two entries, "1" and "3".
                List<string> tagSetting = tag.Split(new[] { ";;;" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                agendaLevels = new List<PuAgendaLevel>();
                for (int index = 0; index < tagSetting.Count; index++)
                {
                    string typeString = tagSetting[index];
                    AgendaLevelType type;
                    // UpdateSettings writes the enum's integer values, which TryParse accepts. The
                    // result is not checked, so an unparsable entry becomes the enum's zero value.
                    // An entry's position in the tag becomes its Level.
                    Enum.TryParse(typeString, out type);
                    PuAgendaLevel puAgendaLevel = new PuAgendaLevel(index, type);
                    agendaLevels.Add(puAgendaLevel);
                }
            }
            if (agendaLevels.Count == 0)
            {
                agendaLevels = ConstantsPpt.Instance.UserSettingsManager.AgendaLevels;
            }

            Levels = new ObservableCollection<PuAgendaLevelViewModel>(agendaLevels.Select(al => new PuAgendaLevelViewModel(al)));
        }

        private void UpdateSettings()
        {
            List<PuAgendaLevel> newAgendaLevels = Levels.Select(l => l.PuAgendaLevel).ToList();

            ConstantsPpt.Instance.UserSettingsManager.AgendaLevels = newAgendaLevels;
            ConstantsPpt.Instance.UserSettingsManager.Serialize();

            //Save in presentation
            string tag = newAgendaLevels.Select(p => ((int)p.Type).ToString()).Aggregate((a, b) => a + ";;;" + b);
            // Each type's integer value is joined with ";;;", so types 0 and 2 give "0;;;2".
            // Aggregate has no seed and would throw on an empty list, but every caller gets here
            // with at least one level.
            PresentationManager.Instance.SaveTagToPresentation("SYDAREL_AGENDA_PRESENTATION_LEVELS_SETTINGS_TAG", tag);

            // Levels is changed in place rather than through its setter, so the derived properties
            // and the list itself must be announced here.
            RaisePropertyChangedMvvmLight("CanRemoveLevelSetting");
            RaisePropertyChangedMvvmLight("LevelsCountPlusOne");
            RaisePropertyChangedMvvmLight("Levels");
        }

        #region Commands
        private CustomRelayCommand _addLevelSettingCommand;
        private CustomRelayCommand _removeLevelSettingCommand;
        private CustomRelayCommand<PuAgendaLevel> _selectAgendaLevelTypeCommand;
        public ICommand AddLevelSettingCommand
        {
            get { return _addLevelSettingCommand ?? (_addLevelSettingCommand = new CustomRelayCommand(AddLevelSetting)); }
        }
        public ICommand RemoveLevelSettingCommand
        {
            get { return _removeLevelSettingCommand ?? (_removeLevelSettingCommand = new CustomRelayCommand(RemoveLevelSetting)); }
        }
        public ICommand SelectAgendaLevelTypeCommand
        {
            get { return _selectAgendaLevelTypeCommand ?? (_selectAgendaLevelTypeCommand = new CustomRelayCommand<PuAgendaLevel>(SelectAgendaLevelType)); }
        }

        private void AddLevelSetting()
        {
            // The new level's number is the current count, which continues the 0..n-1 numbering
            // that Initialize produces and that removing only from the end keeps.
            Levels.Add(new PuAgendaLevelViewModel(new PuAgendaLevel(Levels.Count, AgendaLevelType.None)));
            UpdateSettings();
        }

        private void RemoveLevelSetting()
        {
            if (!CanRemoveLevelSetting)
            {
                return;
            }
            //Last element
            Levels.RemoveAt(Levels.Count - 1);
            UpdateSettings();
        }

        private void SelectAgendaLevelType(PuAgendaLevel puAgendaLevel)
        {
            //Update viewModel
            PuAgendaLevelViewModel viewModel = Levels.FirstOrDefault(l => l.PuAgendaLevel.Level == puAgendaLevel.Level);
            // The row is found by Level number; if none matches, a warning is logged and nothing
            // changes.
            if (viewModel == null)
            {
                LogHelper.Warning($"Could not find agenda level {puAgendaLevel.Level} " +
                                  "while selecting a new agenda level type.");
                return;
            }
            SelectAgendaLevelTypeView selectAgendaLevelTypeView = new SelectAgendaLevelTypeView();
            // HasChosen is read right after this call; if the dialog was dismissed without a
            // choice, the level keeps its type and nothing is saved.
            DialogHelper.ShowAsOfficeDialog(selectAgendaLevelTypeView);
            if (!selectAgendaLevelTypeView.HasChosen)
            {
                return;
            }
            viewModel.PuAgendaLevel.Type = selectAgendaLevelTypeView.AgendaLevelType;
            UpdateSettings();
            // PuAgendaLevelViewModel raises no change events, so rebuilding Levels from the tag
            // just saved is what brings the new type's image to the bindings.
            Initialize();
        }
        #endregion
    }
}
