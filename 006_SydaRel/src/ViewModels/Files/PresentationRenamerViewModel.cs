/*
 * Renames the active presentation's file from a dialog. Initialize splits the current name into
 * the editable PresentationName and a kept extension. EditCommand joins them back and closes at
 * once if nothing changed. Otherwise it asks PuPresentationManager.TryRenamePptFile and, on
 * success, counts the usage and closes. Initialize has to run first so the extension is set.
 */
using ZaltaVan.Model.TabExplorer;
using SydaRel.Model.Helpers;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using System.IO;
using System.Windows.Input;

namespace SydaRel.ViewModels.Files;

internal class PresentationRenamerViewModel : MainViewModel
{
    private readonly INotificationManager _notificationManager;

    public PresentationRenamerViewModel(INotificationManager notificationManager)
    {
        _notificationManager = notificationManager;
    }

    ICommand _editCommand;

    public ICommand EditCommand =>
    _editCommand ??= RelayCommandFactory.CreateRelayCommand(() =>
        {
            // A blank or whitespace name is ignored and the dialog stays open.
            if (string.IsNullOrWhiteSpace(PresentationName)) return;
            var pu = new PuPresentation
            {
                Name = ConstantsPpt.Instance.ActivePresentation.Name
            };

            // This is plain string equality, so it is case-sensitive: changing only the letter
            // case still goes on to a rename attempt.
            if (FullPresentationName == pu.Name)
            {
                Close?.Invoke();
                return;
            }

            if (!ZaltaVan.Model.PuPresentationManager.TryRenamePptFile(ConstantsPpt.Instance.Application, pu, FullPresentationName, _notificationManager))
            {
                // On failure the dialog stays open, so the name can be edited again.
                return;
            }

            ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.SAVE_AND_SEND.RENAME_PRESENTATION", 1);
            Close?.Invoke();
        });

    string _extension = string.Empty;
    internal void Initialize()
    {
        PresentationName = Path.GetFileNameWithoutExtension(ConstantsPpt.Instance.ActivePresentation.Name);
        _extension = Path.GetExtension(ConstantsPpt.Instance.ActivePresentation.Name);
        if (string.IsNullOrEmpty(_extension))
        {
            // With no extension, .pptx is appended; e.g. a name Deck gives Deck.pptx, which
            // differs from Deck, so even an unchanged name is sent to the rename.
            _extension = ".pptx";
        }
    }

    string _presentationName;
    public string PresentationName
    {
        get => _presentationName;
        set => SetProperty(ref _presentationName, value);
    }

    string FullPresentationName => PresentationName + _extension;

    void TryUpdateFilePath()
    {
        if (string.IsNullOrWhiteSpace(PresentationName)) return;
        var pu = new PuPresentation
        {
            Name = ConstantsPpt.Instance.ActivePresentation.Name
        };

        if (FullPresentationName == pu.Name)
        {
            Close?.Invoke();
            return;
        }

        if (!ZaltaVan.Model.PuPresentationManager.TryRenamePptFile(ConstantsPpt.Instance.Application, pu, FullPresentationName, _notificationManager))
        {
            return;
        }

        ZaltaVan.Model.FeatureUsages.FeatureUsageHelper.Update("PPT.SAVE_AND_SEND.RENAME_PRESENTATION", 1);
        Close?.Invoke();
    }
}
