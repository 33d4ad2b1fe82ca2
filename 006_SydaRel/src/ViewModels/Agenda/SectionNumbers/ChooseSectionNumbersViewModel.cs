/*
 * Lets the user pick a numbering style for each agenda level. Levels are read from a presentation
 * tag, with user settings as the fallback, and are padded up to one more than the maximum agenda
 * level. Every add, remove or style change saves the whole list through
 * AgendaLevelHelper.SaveLevels and raises change notifications for the bound properties. Choosing
 * a style opens a modal dialog backed by SelectAgendaLevelTypeViewModel. PuAgendaLevelViewModel
 * maps a level's style to its preview image.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using SydaRel.Model.Agenda;
using SydaRel.Model.Helpers;
using SydaRel.Model.UserSettings;
using SydaRel.Views.Agenda;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using SelectAgendaLevelTypeView = SydaRel.Views.Agenda.SelectAgendaLevelTypeView;

namespace SydaRel.ViewModels.Agenda.SectionNumbers;

internal class ChooseSectionNumbersViewModel : MainViewModel
{
    /// <summary>
    /// Zero-based: Initialize ensures at least _maxAgendaLevel + 1 levels exist.
    /// </summary>
    private readonly int _maxAgendaLevel;
    private readonly IUserSettingsManagerPpt _userSettingsPpt;
    private ObservableCollection<PuAgendaLevelViewModel>? _levels;
    private ICommand? _addLevelSettingCommand;
    private ICommand? _removeLevelSettingCommand;
    private ICommand? _selectAgendaLevelTypeCommand;

    public ChooseSectionNumbersViewModel(IUserSettingsManagerPpt userSettingsPpt, int maxAgendaLevel)
    {
        _userSettingsPpt = userSettingsPpt;
        _maxAgendaLevel = maxAgendaLevel;
    }

    internal void Initialize()
    {
        List<AgendaLevel> agendaLevels = new List<AgendaLevel>();
        
        // The tag holds style names joined by ";;;", and each entry's position becomes its level
        // index.
        if (ConstantsPpt.Instance.Application.ActivePresentation.Tags.TryGetValue("SYDAREL_AGENDA_PRESENTATION_LEVELS_SETTINGS_TAG", out string presentationAgendaLevels, ""))
        {
            // Empty entries are dropped, so "Numbers;;;;;;RomanMin" gives two levels, numbered 0
            // and 1.
            string[] presentationAgendaLevelsSplitted = presentationAgendaLevels.Split(new[] { ";;;" }, StringSplitOptions.RemoveEmptyEntries);
            agendaLevels = new List<AgendaLevel>();
            for (int i = 0; i < presentationAgendaLevelsSplitted.Length; i++)
            {
                // The parse result is ignored, so an unknown name becomes the enum's default value
                // and still gets a level at index i.
                Enum.TryParse(presentationAgendaLevelsSplitted[i], out AgendaLevelType agendaLevelType);
                AgendaLevel agendaLevel = new AgendaLevel(i, agendaLevelType);
                agendaLevels.Add(agendaLevel);
            }
        }

        // Reached when the tag is missing or yields no entries.
        if (agendaLevels.Count == 0)
        {
            agendaLevels = _userSettingsPpt.AgendaLevels;
        }

        Levels = new ObservableCollection<PuAgendaLevelViewModel>(agendaLevels.Select(al => new PuAgendaLevelViewModel(al)));
        // Padding saves settings after each added level, e.g. max level 2 with one stored level
        // adds two levels and saves twice. Initialize can therefore write to the presentation and
        // user settings.
        while (Levels.Count < _maxAgendaLevel + 1)
        {
            AddLevelSetting();
        }
    }

    private void UpdateSettings()
    {
        // Saves to both the user settings and the active presentation, so the next Initialize
        // reads back the same list.
        AgendaLevelHelper.SaveLevels(
            Levels.Select(l => l.AgendaLevel).ToList(),
            _userSettingsPpt,
            ConstantsPpt.Instance.Application.ActivePresentation);

        RaisePropertyChangedMvvmLight("CanRemoveLevelSetting");
        RaisePropertyChangedMvvmLight("LevelsCountPlusOne");
        RaisePropertyChangedMvvmLight("Levels");
    }

    private void AddLevelSetting()
    {
        // The current count is passed as the new level's position, so levels stay numbered 0..n-1
        // in list order.
        AgendaLevel newLevel = AgendaLevelHelper.CreateNewLevel(Levels.Select(l => l.AgendaLevel).ToList(), Levels.Count);
        Levels.Add(new PuAgendaLevelViewModel(newLevel));
        UpdateSettings();
    }

    private void RemoveLevelSetting()
    {
        // The command has no can-execute check, so this guard is what keeps at least one level.
        if (!CanRemoveLevelSetting) return;
        Levels.RemoveAt(Levels.Count - 1);
        UpdateSettings();
    }

    private void SelectAgendaLevelType(AgendaLevel agendaLevel)
    {
        // Matches by Level number, not by reference, against the current Levels collection.
        PuAgendaLevelViewModel? agendaLevelViewModel = Levels.FirstOrDefault(l => l.AgendaLevel.Level == agendaLevel.Level);
        if (agendaLevelViewModel == null)
        {
            LogHelper.Warning($"Could not find agenda level {agendaLevel.Level} while selecting a new agenda level type.");
            return;
        }

        SelectAgendaLevelTypeView view = new SelectAgendaLevelTypeView();
        DialogHelper.Instance.ShowAsOfficeDialog(view);
        // Cancelling the dialog leaves the level and the saved settings unchanged.
        if (!view.HasChosen) return;
        
        // The model is changed in place. PuAgendaLevelViewModel raises no change notification for
        // Image, so Initialize rebuilds Levels from the saved settings to refresh the previews.
        agendaLevelViewModel.AgendaLevel.Type = view.AgendaLevelType;
        UpdateSettings();
        Initialize();
    }
    
    public bool CanRemoveLevelSetting => Levels.Count > 1;
    
    public int LevelsCountPlusOne => Levels.Count + 1;

    public ObservableCollection<PuAgendaLevelViewModel> Levels
    {
        // Null until Initialize runs, so the counts, the guards and the commands must not be used
        // before it.
        get => _levels!;
        set
        {
            SetProperty(ref _levels, value);
            RaisePropertyChangedMvvmLight("CanRemoveLevelSetting");
        }
    }

    /// <summary>
    /// Each command is created on first access and reused afterwards.
    /// </summary>
    public ICommand AddLevelSettingCommand => _addLevelSettingCommand ??= RelayCommandFactory.CreateRelayCommand(AddLevelSetting);

    public ICommand RemoveLevelSettingCommand => _removeLevelSettingCommand ??= RelayCommandFactory.CreateRelayCommand(RemoveLevelSetting);

    public ICommand SelectAgendaLevelTypeCommand => _selectAgendaLevelTypeCommand ??= RelayCommandFactory.CreateRelayCommand<AgendaLevel>(SelectAgendaLevelType);
}

/// <summary>
/// Wraps one AgendaLevel for display; DisplayLevel is one-based, so Level 0 shows as 1.
/// </summary>
public class PuAgendaLevelViewModel
{
    public PuAgendaLevelViewModel(AgendaLevel agendaLevel)
    {
        AgendaLevel = agendaLevel;
    }

    public AgendaLevel AgendaLevel { get; set; }
    
    public int DisplayLevel => AgendaLevel.Level + 1;

    public ImageSource Image => GetImageSource(AgendaLevel.Type);
    
    /// <summary>
    /// A style with no case here throws ArgumentOutOfRangeException when Image is read.
    /// </summary>
    private ImageSource GetImageSource(AgendaLevelType type)
    {
        switch (type)
        {
            case AgendaLevelType.None:
                return ResourcesManager.GetImageSource("agenda_section_number_none_82x82.png");

            case AgendaLevelType.Numbers:
                return ResourcesManager.GetImageSource("agenda_section_number_1_82x82.png");

            case AgendaLevelType.NumbersDot:
                return ResourcesManager.GetImageSource("agenda_section_number_1_dot_82x82.png");

            case AgendaLevelType.NumbersParenthesis:
                return ResourcesManager.GetImageSource("agenda_section_number_1_parenthesis_82x82.png");

            case AgendaLevelType.NumbersTwoDigits:
                return ResourcesManager.GetImageSource("agenda_section_number_01_82x82.png");

            case AgendaLevelType.NumbersDotTwoDigits:
                return ResourcesManager.GetImageSource("agenda_section_number_01_dot_82x82.png");

            case AgendaLevelType.NumbersParenthesisTwoDigits:
                return ResourcesManager.GetImageSource("agenda_section_number_01_parenthesis_82x82.png");

            case AgendaLevelType.RomanMaj:
                return ResourcesManager.GetImageSource("agenda_section_number_roman_maj_dot_82x82.png");

            case AgendaLevelType.LettersMajDot:
                return ResourcesManager.GetImageSource("agenda_section_number_a_maj_dot_82x82.png");

            case AgendaLevelType.LettersMinParenthesis:
                return ResourcesManager.GetImageSource("agenda_section_number_a_min_parenthesis_82x82.png");

            case AgendaLevelType.LettersMinDot:
                return ResourcesManager.GetImageSource("agenda_section_number_a_min_dot_82x82.png");

            case AgendaLevelType.RomanMin:
                return ResourcesManager.GetImageSource("agenda_section_number_roman_min_dot_82x82.png");

            default:
                throw new ArgumentOutOfRangeException();
        }
    }
}

/// <summary>
/// Backs the style-picker dialog. The command records the chosen style, sets HasChosen and closes,
/// so HasChosen stays false when the dialog is closed any other way.
/// </summary>
public class SelectAgendaLevelTypeViewModel : MainViewModel
{
    #region Images
    public ImageSource NoneImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_none_82x82.png");
    public ImageSource NumbersImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_1_82x82.png");
    public ImageSource NumbersDotImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_1_dot_82x82.png");
    public ImageSource NumbersParenthesisImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_1_parenthesis_82x82.png");
    public ImageSource NumbersTwoDigitsImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_01_82x82.png");
    public ImageSource NumbersDotTwoDigitsImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_01_dot_82x82.png");
    public ImageSource NumbersParenthesisTwoDigitsImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_01_parenthesis_82x82.png");
    public ImageSource RomanMajImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_roman_maj_dot_82x82.png");
    public ImageSource LettersMajDotImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_a_maj_dot_82x82.png");
    public ImageSource LettersMinParenthesisImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_a_min_parenthesis_82x82.png");
    public ImageSource LettersMinDotImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_a_min_dot_82x82.png");
    public ImageSource RomanMinImage { get; } = ResourcesManager.GetImageSource("agenda_section_number_roman_min_dot_82x82.png");
    #endregion
    
    private ICommand? _selectAgendaLevelTypeCommand;
    public bool HasChosen { get; set; }
    public AgendaLevelType AgendaLevelType { get; set; }

    public ICommand SelectAgendaLevelTypeCommand => _selectAgendaLevelTypeCommand ??= RelayCommandFactory.CreateRelayCommand<AgendaLevelType>(SelectAgendaLevelType);

    private void SelectAgendaLevelType(AgendaLevelType agendaLevelType)
    {
        HasChosen = true;
        AgendaLevelType = agendaLevelType;
        Close();
    }
}
