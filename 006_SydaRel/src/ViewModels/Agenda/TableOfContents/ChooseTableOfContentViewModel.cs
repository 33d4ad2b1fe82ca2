/*
 * Shows the table-of-contents layouts to choose from, built from the enum with None and the legacy
 * value left out. Each entry is marked if it is the user's favorite or the type the presentation
 * already uses. Picking a layout records it, sets HasChosen and closes the dialog. Marking a
 * favorite writes it to user settings and rebuilds the list so the marks update.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;

namespace SydaRel.ViewModels.Agenda.TableOfContents;

internal class ChooseTableOfContentViewModel : MainViewModel
{
    private readonly IUserSettingsManagerPpt _userSettingsManagerPpt;
    private ICommand? _selectTableOfContentTypeCommand;
    private ICommand? _selectFavoritesTableOfContentTypeCommand;
    #region Images
    public ImageSource FavoritesImage { get; } = ResourcesManager.GetImageSource("favorites_full_42x40.png");
    public ImageSource FavoritesDisabledImage { get; } = ResourcesManager.GetImageSource("favorites_empty_45x42.png");
    
    public ImageSource PowerPointImage { get; } = ResourcesManager.GetImageSource("power_point_32x32.png");
    #endregion

    /// <summary>
    /// Holds this default until a selection is made, so callers should check HasChosen first.
    /// </summary>
    public TableOfContentType TableOfContentType { get; set; } = TableOfContentType.TableOfContent1;

    private ObservableCollection<PuTableOfContentViewModel> _tableOfContents = new ObservableCollection<PuTableOfContentViewModel>();

    public ChooseTableOfContentViewModel(IUserSettingsManagerPpt userSettingsManagerPpt)
    {
        _userSettingsManagerPpt = userSettingsManagerPpt;
    }

    internal void Initialize()
    {
        TableOfContentType tableOfContentType = _userSettingsManagerPpt.TableOfContentType;
        TableOfContentType presentationTableOfContentType = TableOfContentCreatorBase.GetPresentationType();

        Initialize(tableOfContentType, presentationTableOfContentType);
    }

    /// <summary>
    /// Replaces the whole collection rather than editing it, so bindings see one property change.
    /// </summary>
    protected void Initialize(TableOfContentType tableOfContentType, TableOfContentType presentationType)
    {
        TableOfContents = new ObservableCollection<PuTableOfContentViewModel>();

        // Passed to every entry, so each one knows whether any presentation type exists at all.
        bool hasPresentationType = (presentationType != TableOfContentType.None);
        // Enum.GetValues returns the values in numeric order, which sets the display order.
        foreach (TableOfContentType type in (TableOfContentType[])Enum.GetValues(typeof(TableOfContentType)))
        {
            if (type == TableOfContentType.None) continue;
            if (type == TableOfContentType.TableOfContent2Legacy) continue; // This should not be displayed for any case

            // At most one entry is flagged as the favorite, and at most one as the presentation
            // type.
            bool isFavorite = (type == tableOfContentType);
            bool isPresentation = (type == presentationType);
            TableOfContents.Add(new PuTableOfContentViewModel(type, type.GetImagePath(), isFavorite, isPresentation, hasPresentationType));
        }
    }

    private void SelectTableOfContentType(TableOfContentType tableOfContentType)
    {
        HasChosen = true;
        TableOfContentType = tableOfContentType;
        Close();
    }

    private void SelectFavorites(PuTableOfContentViewModel tableOfContent)
    {
        _userSettingsManagerPpt.TableOfContentType = tableOfContent.Type;
        // The flags are fixed when each entry is built, so the list is rebuilt to show the new
        // favorite.
        Initialize();
    }

    public bool HasChosen { get; set; }

    public ObservableCollection<PuTableOfContentViewModel> TableOfContents
    {
        get => _tableOfContents;
        set => SetProperty(ref _tableOfContents, value);
    }

    public ICommand SelectTableOfContentTypeCommand => _selectTableOfContentTypeCommand ??= RelayCommandFactory.CreateRelayCommand<TableOfContentType>(SelectTableOfContentType);
    
    public ICommand SelectFavoritesCommand => _selectFavoritesTableOfContentTypeCommand ??= RelayCommandFactory.CreateRelayCommand<PuTableOfContentViewModel>(SelectFavorites);
}

/// <summary>
/// Adds the table-of-contents type that the select commands pass on.
/// </summary>
public class PuTableOfContentViewModel : PuAgendaModifierViewModel
{
    public PuTableOfContentViewModel(TableOfContentType type, string imagePath, bool isFavorite, bool isPresentationType, bool hasPresentationType) : base(imagePath, isFavorite, isPresentationType, hasPresentationType, false)
    {
        Type = type;
    }
    public TableOfContentType Type { get; }
}
