/*
 * Drives the contextual window for an agenda shape. It can apply the agenda designer's format
 * through an updater, or open the agenda task pane. The constructor reads the shape type from the
 * tag value and notes whether the agenda pane is visible. Initialize then binds a shape, loads the
 * stored designer or builds a default one, and gets an updater matched to that designer, shape
 * type and shape. ApplyFormatToAll needs Initialize to have finished and the designer to be at
 * version 3. It runs the update inside an undo transaction and then sends a design-changed
 * message.
 */
using ZaltaVan.ViewModels.Common;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Messages;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes.Agenda
{
    /// <summary>
    /// The _shape and _canClose fields come from the base class. Each guarded method clears
    /// _canClose and restores it in a finally block, so it is true again even when a step throws.
    /// </summary>
    internal class AgendaDesignerContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        private readonly IAgendaDesignerUpdaterProvider _agendaDesignerUpdaterProvider;
        private readonly IAgendaHelper _agendaHelper;
        private readonly IOfficeColorManager _colorManager;
        private readonly ITaskPaneManagerService _taskPaneManagerService;
        private readonly IMessenger _messenger;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Both of these fields are filled only by Initialize, and ApplyFormatToAll reads them
        /// without a null check, so the _initialized guard is what protects them.
        /// </summary>
        private AgendaDesigner _agendaDesigner;
        private IAgendaDesignerUpdater _agendaDesignerUpdater;
        private bool _initialized;
        private string _applyToButtonText;
        private ICommand _openAgendaPaneCommand;
        private ICommand _applyFormatToAllCommand;
        public ImageSource ApplyFormatToAllImage { get; } = ResourcesManager.GetImageSource("agenda_apply_format_to_all_108x108.png");
        public ImageSource NumberFormatImage { get; } = ResourcesManager.GetImageSource("agenda_number_format_37x36.png");
        public ImageSource OpenAgendaPaneImage { get; } = ResourcesManager.GetImageSource("agenda_110x110.png");

        public AgendaDesignerContextualTagShapeViewModel(IOfficeColorProvider colorProvider, IShapeHelper shapeHelper, IMessenger messenger, IOfficeUndoService undoService,
            IAgendaHelper agendaHelper, IAgendaDesignerUpdaterProvider agendaDesignerUpdaterProvider, INotificationManager notificationManager,
            IOfficeColorManager colorManager, ITaskPaneManagerService taskPaneManagerService, string tagValue)
            : base(colorProvider, shapeHelper)
        {
            _messenger = messenger;
            _undoService = undoService;
            _agendaHelper = agendaHelper;
            _agendaDesignerUpdaterProvider = agendaDesignerUpdaterProvider;
            _notificationManager = notificationManager;
            _colorManager = colorManager;
            _taskPaneManagerService = taskPaneManagerService;

            // The tag string is turned into a shape type here. ContextualShapeTag maps it back, so
            // reassigning AgendaShapeType also changes the tag this object reports.
            AgendaShapeType = tagValue.GetAgendaShapeType();
            // This value is read once at construction, and nothing else in this class writes it.
            IsTaskPaneVisible = _taskPaneManagerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Agenda);
        }

        protected override string ContextualShapeTag => AgendaShapeType.GetTagValue();

        private void ApplyFormatToAll()
        {
            if (!_initialized)
            {
                throw new InvalidOperationException("Initialize must be called before.");
            }

            // Any designer version other than 3 only raises a warning notification and returns,
            // before an undo transaction is opened or the slides are touched.
            if (_agendaDesigner.Version != 3)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE,
                    Translations.NOTIFICATION_TITLE_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE, NotificationType.Warning, 7), true);

                return;
            }

            // SaveState and UpdateDesign run inside the transaction from the undo service.
            // UpdateDesign gets the bound shape, the active presentation and the designer.
            using (_undoService.GetUndoEntriesTransaction(Translations.APPLY_TO_ALL, true))
            {
                _undoService.SaveState();
                _agendaDesignerUpdater.UpdateDesign(_shape, ConstantsPpt.Instance.Application.ActivePresentation, _agendaDesigner);
            }
            // The message is sent after the using block has disposed the transaction, and it is
            // not sent on the version-warning path.
            _messenger.Send(AgendaMessages.DesignChanged);
        }

        /// <summary>
        /// Recolouring is routed to Update, which here only writes a log line behind the _canClose
        /// guard.
        /// </summary>
        protected override void UpdateColors()
        {
            Update();
        }

        /// <summary>
        /// This must run before ApplyFormatToAll. _initialized is set after the try/finally, so if
        /// any step throws it stays false and ApplyFormatToAll keeps rejecting calls.
        /// </summary>
        public override void Initialize(PptShape shape)
        {
            try
            {
                _canClose = false;
                _shape = shape;
                // When the helper has no stored designer and returns null, a new one is built from
                // the colour manager.
                _agendaDesigner = _agendaHelper.GetAgendaDesigner() ?? AgendaDesigner.CreateAgendaDesigner(_colorManager);
                _agendaDesignerUpdater = _agendaDesignerUpdaterProvider.GetAgendaDesignerUpdater(_agendaDesigner, AgendaShapeType, _shape);
                // The button caption is the localized description of the updater's
                // ApplyFormatMode, so it can differ for each updater.
                ApplyToButtonText = _agendaDesignerUpdater.ApplyFormatMode.GetLocalizedDescription();
            }
            finally
            {
                _canClose = true;
            }
            _initialized = true;
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
            //Nothing to DO
        }

        protected override void Update()
        {
            // The method returns at once while another guarded step holds _canClose false, which
            // stops it from running inside Initialize.
            if (!_canClose)
            {
                return;
            }
            try
            {
                _canClose = false;
                LogHelper.Information("Trying to update contextual Agenda designer");
            }
            finally
            {
                _canClose = true;
            }
        }

        protected override bool IsContextualShape(Shape shape)
        {
            return false;
        }

        public bool MustClose(Selection selection)
        {
            // The predicate matches only the shape bound by Initialize, by Id, so _shape must be
            // set before this is called.
            return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
        }

        public AgendaShapeType AgendaShapeType { get; set; }
        public bool IsTaskPaneVisible { get; set; }

        public string ApplyToButtonText
        {
            get => _applyToButtonText;
            set => SetProperty(ref _applyToButtonText, value);
        }

        /// <summary>
        /// The command is created on first access and reused afterwards; it asks the task pane
        /// service to toggle the agenda pane with true.
        /// </summary>
        public ICommand OpenAgendaPaneCommand =>
            _openAgendaPaneCommand ?? (_openAgendaPaneCommand = RelayCommandFactory.CreateRelayCommand(() =>
            {
                _taskPaneManagerService.ToggleTaskPaneVisibility(TaskPaneEnum.Agenda, true);
            }));

        /// <summary>
        /// The command is created lazily once; running it throws InvalidOperationException if
        /// Initialize has not completed.
        /// </summary>
        public ICommand ApplyFormatToAllCommand =>
            _applyFormatToAllCommand ?? (_applyFormatToAllCommand = RelayCommandFactory.CreateRelayCommand(ApplyFormatToAll));
    }
}
