/*
 * View model for a dialog in which the user picks which Excel name should update a linked shape.
 * The names are copied into an editable list, and the first starts selected. Opening a name's
 * source checks it, and a name that refers to no range is removed from the list with a warning.
 * Cancelling has two outcomes in CancelStatus: a plain cancel marks only this link, while
 * CancelAll marks every remaining link and closes. OK only closes, leaving the choice in
 * SelectedExcelName.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using SydaRel.Model.Links;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Model.Enums;

namespace SydaRel.ViewModels.Links
{
    internal partial class ExcelRangeNameLinkSelectorViewModel : MainViewModel, IOkCancelCommand
    {
        private readonly INotificationManager _notificationManager;
        private readonly IExcelPptLinkManagerFactory _excelPptLinkManagerFactory;
        private ExcelName _selectedExcelName;
        private readonly IWorkbookExcel _workbook;

        public ExcelRangeNameLinkSelectorViewModel(IExcelPptLinkerAction linkerAction, IEnumerable<ExcelName> excelNames, IWorkbookExcel workbook, INotificationManager notificationManager, IExcelPptLinkManagerFactory excelPptLinkManagerFactory)
        {
            TargetImage = ResourcesManager.GetImageSource(@"target_43x42.png");
            LinkerAction = linkerAction;
            // The sequence is copied so that names can be removed without touching the caller's
            // collection.
            ExcelNames = new List<ExcelName>(excelNames);
            _workbook = workbook;
            _notificationManager = notificationManager;
            _excelPptLinkManagerFactory = excelPptLinkManagerFactory;

            // Indexing an empty list throws ArgumentOutOfRangeException, so at least one name is
            // required.
            _selectedExcelName = ExcelNames[0];

            SeeSourceCommand = RelayCommandFactory.CreateRelayCommand<ExcelName>(SeeSource);
            SeePptSourceCommand = RelayCommandFactory.CreateRelayCommand(SeePptSource);
            OkCommand = RelayCommandFactory.CreateRelayCommand(ValidateChoice);
            // This sets the selection through the SelectedExcelName setter, so bindings are notified.
            SelectExcelNameCommand = RelayCommandFactory.CreateRelayCommand<ExcelName>(c => SelectedExcelName = c);
            CancelAllCommand = RelayCommandFactory.CreateRelayCommand(CancelAll);
        }

        public ExcelName SelectedExcelName
        {
            get => _selectedExcelName;
            set => SetProperty(ref _selectedExcelName, value);
        }

        public ICommand SeeSourceCommand { get; }

        public ICommand SeePptSourceCommand { get; }

        public ICommand CancelAllCommand { get; }

        public ICommand SelectExcelNameCommand { get; }

        public CancelMode CancelStatus { get; private set; }

        public ImageSource TargetImage { get; }

        public string SelectionDescription => string.Format(Translations.IN_SLIDE_X_TO_UPDATE_SELECT_THE_APPROPRIATE_SOURCE_TO_USE_FOR_THE_UPDATE_COLON, LinkerAction.SlideNumber);

        public IExcelPptLinkerAction LinkerAction { get; }

        public IList<ExcelName> ExcelNames { get; }

        public ICommand OkCommand { get; }

        public bool CanExecute => true;

        private void ValidateChoice() => Close();

        /// <summary>
        /// A normal cancel records CancelOnce; CancelAll is set only by CancelAllCommand.
        /// </summary>
        protected override void DoCancel() => CancelStatus = CancelMode.CancelOnce;

        private void SeeSource(ExcelName excelName)
        {
            // The name parameter is dereferenced without a null check, so the command needs a
            // non-null name.
            if (!PuWorkbookManager.TryOpenSource(_workbook, excelName.RefersTo))
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_NAME_IS_NOT_LINKED_TO_ANY_RANGE_IN_THE_WORKBOOK, Translations.NOTIFICATION_TITLE_THIS_NAME_IS_NOT_LINKED_TO_ANY_RANGE_IN_THE_WORKBOOK, NotificationType.Warning));
                // Remove returns false if the name is already gone; the result is ignored.
                _ = ExcelNames.Remove(excelName);
                // If the removed name was selected, the first remaining name becomes selected; if
                // none remain, the selection still points at the removed name.
                if (excelName == SelectedExcelName && ExcelNames.Count > 0)
                {
                    SelectedExcelName = ExcelNames.First();
                }

                // The list does not raise change notifications, so the property is re-raised to
                // make bound views read it again.
                RaisePropertyChanged("ExcelNames");
            }
        }

        private void SeePptSource()
        {
            try
            {
                // A manager built over an empty link set is used only to navigate to the shape;
                // any failure is logged and swallowed.
                var excelPptLinkManager = _excelPptLinkManagerFactory.Create(Enumerable.Empty<ExcelPptLinkerModel>());
                excelPptLinkManager.GoToShape(
                    LinkerAction.ExcelPptLinker,
                    LinkerAction.SlideIndex,
                    LinkerAction.ShapeName);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void CancelAll()
        {
            // Sets CancelAll before closing; unlike the normal cancel, this path does not go
            // through DoCancel.
            CancelStatus = CancelMode.CancelAll;
            Close();
        }
    }
}
