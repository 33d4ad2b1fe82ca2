/*
 * Lets the user pick and order PowerPoint languages. The constructor wraps every language from
 * IPptLanguageService in a PptLanguageViewModel wired to two callbacks, then checks the languages
 * already chosen. Checking or unchecking a wrapper adds it to or removes it from CheckedLanguages,
 * whose order is the saved order, and selection changes refresh the move and remove flags. Up and
 * Down swap neighbours, and OkCommand writes the checked list back through the service and
 * refreshes ribbon visibility and images.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuCommon.Model.Logging;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Languages;

public class LanguageManagerViewModel : MainViewModel, IOkCancelCommand, IOkCommand, ICancelCommand
{
    private readonly ICustomUiUpdater _customUiUpdater;
    private readonly IPptLanguageService _pptLanguageService;
    private readonly IUserSettingsManagerPpt _userSettingsPpt;
    private ObservableCollection<PptLanguageViewModel> _allLanguages;
    /// <summary>
    /// Initialized at declaration, so it already exists when the constructor's IsChecked
    /// assignments call back into it.
    /// </summary>
    private ObservableCollection<PptLanguageViewModel> _chosenLanguages = new();

    internal LanguageManagerViewModel(
        ICustomUiUpdater customUiUpdater,
        IUserSettingsManagerPpt userSettingsPpt,
        IPptLanguageService pptLanguageService)
    {
        _customUiUpdater = customUiUpdater;
        _userSettingsPpt = userSettingsPpt;
        _pptLanguageService = pptLanguageService;
        
        AllLanguages = new ObservableCollection<PptLanguageViewModel>(_pptLanguageService.GetOrderedLanguages(_userSettingsPpt).Select(l => new PptLanguageViewModel(LocalOnIsCheckedChange, LocalOnIsSelectedChange) { PptLanguage = l}).ToList());
        
        var chosenLanguages = pptLanguageService.GetChosenLanguages(userSettingsPpt);
        // Each check appends through LocalOnIsCheckedChange, so CheckedLanguages starts in the
        // order of the saved chosen list.
        foreach (var language in chosenLanguages)
        {
            foreach (var ppl in AllLanguages.Where(l => l.PptLanguage.Id == language.Id))
            {
                ppl.IsChecked = true;
            }
        }
    }

    public ObservableCollection<PptLanguageViewModel> AllLanguages
    {
        get => _allLanguages;
        set => SetProperty(ref _allLanguages, value);
    }

    public ObservableCollection<PptLanguageViewModel> CheckedLanguages
    {
        get => _chosenLanguages;
        set => SetProperty(ref _chosenLanguages, value);
    }

    /// <summary>
    /// Only checked languages are searched; a selected but unchecked wrapper gives null.
    /// </summary>
    public PptLanguageViewModel SelectedLanguage => CheckedLanguages.FirstOrDefault(l => l.IsSelected);
    /// <summary>
    /// With three checked items, a selection at index 1 allows a move down and one at index 2 does
    /// not; with no selection IndexOf returns -1, so both move flags are false.
    /// </summary>
    public bool CanGoDown => CheckedLanguages.IndexOf(SelectedLanguage) != -1 && CheckedLanguages.IndexOf(SelectedLanguage) < CheckedLanguages.Count - 1;
    public bool CanGoUp => CheckedLanguages.IndexOf(SelectedLanguage) > 0;
    public bool CanRemove => SelectedLanguage != null;

    #region Single selection

    protected void LocalOnIsCheckedChange(object sender, EventArgs e)
    {
        if (!(sender is PptLanguageViewModel language)) return;

        // Adds to the end, so a newly checked language goes last; unchecking removes its first
        // occurrence.
        if (language.IsChecked)
        {
            CheckedLanguages.Add(language);
        }
        else
        {
            CheckedLanguages.Remove(language);
        }
    }


    /// <summary>
    /// The derived properties have no setters, so these notifications are what refresh the bindings
    /// after any IsSelected assignment.
    /// </summary>
    protected void LocalOnIsSelectedChange(object sender, EventArgs e)
    {
        RaisePropertyChangedMvvmLight("SelectedLanguage");
        RaisePropertyChangedMvvmLight("CanGoDown");
        RaisePropertyChangedMvvmLight("CanGoUp");
        RaisePropertyChangedMvvmLight("CanRemove");
    }
    
    #endregion

    #region Commands



    public bool CanExecute => true;

    ICommand _okCommand;

    public ICommand OkCommand
    {
        get =>
            _okCommand ??= RelayCommandFactory.CreateRelayCommand(() =>
            {
                LogHelper.Information ("Trying to update my languages list");
                // The current order of CheckedLanguages becomes the stored order.
                var pptLanguages = CheckedLanguages.Select(l => l.PptLanguage).ToList();
                _pptLanguageService.UpdateOrderedLanguages(pptLanguages, _userSettingsPpt);

                // Invalidated so the ribbon controls query their visibility and images again.
                _customUiUpdater.InvalidateControlsWithSupport<ISupportGetVisible>();
                _customUiUpdater.InvalidateControlsWithSupport<ISupportGetImage>();
                Close?.Invoke();
            });
    }

    ICommand _upCommand;
    public ICommand UpCommand
    {
        get
        {
            return _upCommand ?? (_upCommand = RelayCommandFactory.CreateRelayCommand<PptLanguageViewModel>(pptLanguageViewModel =>
                {
                    var index = CheckedLanguages.IndexOf(pptLanguageViewModel);
                    // A missing item, or one that is already first, is left in place.
                    if (index == -1 || index <= 0) return;
                    // Swaps the item with the previous one, e.g. moving C in [A, B, C] gives [A,
                    // C, B]; setting IsSelected again fires the selection callback even when the
                    // value is unchanged, which refreshes the move flags for the new position.
                    var tmpViewModel = CheckedLanguages[index - 1];
                    CheckedLanguages[index - 1] = pptLanguageViewModel;
                    CheckedLanguages[index] = tmpViewModel;
                    CheckedLanguages[index - 1].IsSelected = true;
                }));
        }
    }

    ICommand _downCommand;

    public ICommand DownCommand
    {
        get
        {
            return _downCommand ?? (_downCommand = RelayCommandFactory.CreateRelayCommand<PptLanguageViewModel>(pptLanguageViewModel =>
                {
                    var index = CheckedLanguages.IndexOf(pptLanguageViewModel);
                    // A missing item, or one that is already last, is left in place.
                    if (index == -1 || index >= CheckedLanguages.Count - 1) return;
                    var tmpViewModel = CheckedLanguages[index + 1];
                    CheckedLanguages[index + 1] = pptLanguageViewModel;
                    CheckedLanguages[index] = tmpViewModel;
                    CheckedLanguages[index + 1].IsSelected = true;
                }));
        }
    }

    ICommand _removeCommand;

    public ICommand RemoveCommand
    {
        get
        {
            return _removeCommand ?? (_removeCommand = RelayCommandFactory.CreateRelayCommand<PptLanguageViewModel>(pptLanguageViewModel =>
                {
                    // A null parameter is ignored; unchecking removes the item from
                    // CheckedLanguages through the callback, and deselecting then refreshes the
                    // flags.
                    if (pptLanguageViewModel == null) return;
                    pptLanguageViewModel.IsChecked = false;
                    pptLanguageViewModel.IsSelected = false;
                }));
        }
    }

    #endregion
}

/// <summary>
/// Wraps one PptLanguage with checked and selected flags; each flag setter reports to its owner's
/// callback with itself as sender.
/// </summary>
public class PptLanguageViewModel : MainViewModel
{
    private readonly EventHandler _onIsCheckedChange;
    private readonly EventHandler _onIsSelectedChange;
    private bool _isSelected;
    private bool _isChecked;

    public PptLanguageViewModel(
        EventHandler onIsCheckedChange,
        EventHandler onIsSelectedChange)
    {
        _onIsCheckedChange = onIsCheckedChange;
        _onIsSelectedChange = onIsSelectedChange;
    }

    public PptLanguage PptLanguage { get; set; }
    public bool IsSelected
    {
        get { return _isSelected; }
        set
        {
            SetProperty(ref _isSelected, value);
            // Called after SetProperty whether or not the value changed.
            _onIsSelectedChange?.Invoke(this, null);
        }
    }

    public bool IsChecked
    {
        get => _isChecked;
        set
        {
            SetProperty(ref _isChecked, value);
            // Also called on every assignment, so setting true on an already checked wrapper
            // appends it to the owner's list again.
            _onIsCheckedChange?.Invoke(this, null);
        }
    }
}
