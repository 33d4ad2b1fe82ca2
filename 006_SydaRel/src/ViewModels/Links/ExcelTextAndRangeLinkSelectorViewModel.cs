/*
 * Drives a dialog that asks which Excel name should be the source when updating a link on a slide.
 * The user can browse the candidate names, open a name's source in the workbook, and show the
 * linked shape in the presentation. Names whose source cannot be opened are dropped from the list.
 * The OK command only closes the dialog, leaving the choice in SelectedExcelName, while cancelling
 * sets IsCancelled.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using SydaRel.Model.Links;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Links;

namespace SydaRel.ViewModels.Links;
internal partial class ExcelTextAndRangeLinkSelectorViewModel
  : MainViewModel, IOkCancelCommand
{
    private ExcelName _selectedExcelName;

    /// <summary>
    /// excelNames must hold at least one name, because First throws on an empty sequence.
    /// </summary>
    public ExcelTextAndRangeLinkSelectorViewModel(IExcelPptLinkerAction linkerAction, IEnumerable<ExcelName> excelNames,
    IWorkbookExcel workbook)
    {
        LinkerAction = linkerAction;
        // Copied into a new list so that names removed in SeeSource do not change the caller's
        // sequence.
        ExcelNames = new List<ExcelName>(excelNames);
        _workbook = workbook;
        _selectedExcelName = excelNames.First();

        SeeSourceCommand = new CustomRelayCommand<ExcelName>(SeeSource);
        SeePptSourceCommand = new CustomRelayCommand(SeePptSource);
        OkCommand = new CustomRelayCommand(ValidateChoice);
        // This sets the selection through the property, so bindings to SelectedExcelName are
        // refreshed by this command.
        SelectExcelNameCommand = new CustomRelayCommand<ExcelName>(c =>
        {
            SelectedExcelName = c;
        });
    }

    public ExcelName SelectedExcelName
    {
        get
        {
            return _selectedExcelName;
        }
        set => SetProperty(nameof(SelectedExcelName), ref _selectedExcelName, value);
    }

    public ICommand SeeSourceCommand { get; }
    public ICommand SeePptSourceCommand { get; }
    public ICommand OkCommand { get; }

    public ICommand SelectExcelNameCommand { get; }
    public bool CanExecute => true;

    public bool IsCancelled { get; private set; }

    public ImageSource TargetImage => ResourcesManager.GetImageSource("target_43x42.png");

    public string SelectionDescription => string.Format(
        Translations.IN_SLIDE_X_TO_UPDATE_SELECT_THE_APPROPRIATE_SOURCE_TO_USE_FOR_THE_UPDATE_COLON, LinkerAction.SlideNumber);

    public IExcelPptLinkerAction LinkerAction { get; }

    public IList<ExcelName> ExcelNames { get; }

    private void ValidateChoice()
    {
        Close();
    }

    protected override void DoCancel()
    {
        IsCancelled = true;
    }

    /// <summary>
    /// When the source cannot be opened, the user is notified and the name is removed. The
    /// selection moves to the first remaining name only if the removed name was selected and other
    /// names remain.
    /// </summary>
    private void SeeSource(ExcelName excelName)
    {
        if (!PuWorkbookManager.TryOpenSource(_workbook, excelName.RefersTo))
        {
            NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_NAME_IS_NOT_LINKED_TO_ANY_RANGE_IN_THE_WORKBOOK,
                Translations.NOTIFICATION_TITLE_THIS_NAME_IS_NOT_LINKED_TO_ANY_RANGE_IN_THE_WORKBOOK, PuCommon.Model.Enums.NotificationType.Information));
            ExcelNames.Remove(excelName);
            if (excelName == SelectedExcelName && ExcelNames.Count > 0)
            {
                SelectedExcelName = ExcelNames.First();
            }

            // Raised by hand because a plain list sends no change notice when an item is removed.
            RaisePropertyChanged(nameof(ExcelNames));
        }
    }

    /// <summary>
    /// Exceptions while going to the linked shape are logged, not thrown, so the dialog stays open.
    /// </summary>
    private void SeePptSource()
    {
        try
        {
            ExcelPptLinkManager excelPptLinkManager = new ExcelPptLinkManager(null, null);
            excelPptLinkManager.GoToShape(LinkerAction.ExcelPptLinker, LinkerAction.SlideIndex, LinkerAction.ShapeName);
        }
        catch (System.Exception e)
        {
            PuCommon.Model.Logging.LogHelper.Error(e);
        }
    }
}
