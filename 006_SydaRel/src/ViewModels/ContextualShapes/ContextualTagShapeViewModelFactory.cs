/*
 * Builds the contextual-shape view models, each a new instance wired to the services it needs from
 * the set injected once into the factory. CreateAllContextualTagShapeViewModels is an iterator, so
 * each enumeration creates a fresh set of 16 view models in a fixed order, one at a time as the
 * caller advances. The PowerPoint application is read from its provider once, in the constructor.
 * The contextual shapes manager service is held as a Lazy and is resolved only when a view model
 * that needs it is created. CreateOrganize takes a shape range and is not part of the full set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using GalaSoft.MvvmLight.Messaging;

using Microsoft.Office.Interop.PowerPoint;

using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;

using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using SydaRel.Model.Organize;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.ContextualShapes.Agenda;
using SydaRel.ViewModels.ContextualShapes.Links;
using SydaRel.ViewModels.ContextualShapes.Organize;

using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;

using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;

using Application = Microsoft.Office.Interop.PowerPoint.Application;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    [SuppressMessage("ReSharper", "ReturnTypeCanBeEnumerable.Global")]
    internal class ContextualTagShapeViewModelFactory : IContextualTagShapeViewModelFactory
    {
        // Services
        private readonly IPuActionRegister _actionRegister;
        private readonly IAgendaDesignerUpdaterProvider _agendaDesignerUpdaterProvider;
        private readonly IAgendaHelper _agendaHelper;
        private readonly IOfficeColorProvider _colorProvider;
        /// <summary>
        /// Holds the application obtained from the provider when the factory was built, not a fresh
        /// lookup per view model.
        /// </summary>
        private readonly IPptApplication _pptApplication;
        private readonly ISlideHelper _slideHelper;
        /// <summary>
        /// Written with its full MvvmLight name, which ties the field to the MvvmLight messenger
        /// type.
        /// </summary>
        private readonly GalaSoft.MvvmLight.Messaging.IMessenger _messenger;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly IOfficeUndoService _officeUndoService;
        private readonly IOrganizeManager _organizeManager;
        private readonly IShapeCarouselItemTagsService _shapeCarouselItemTagsService;
        /// <summary>
        /// Kept as a Lazy so that building the factory does not also build the manager service.
        /// </summary>
        private readonly Lazy<IContextualShapesManagerService> _contextualShapesManagerService;
        private readonly IExcelPptLinkCreator _excelPptLinkCreator;
        private readonly IExcelPptLinkHelper _excelPptLinkHelper;
        private readonly IExcelPptLinkerFilter _linkerFilter;
        private readonly IExcelPptLinksActionService _excelPptLinksActionService;
        private readonly IShapeHelper _shapeHelper;
        private readonly ITaskPaneManagerService _taskPaneManagerService;
        private readonly IUserSettingsManagerPpt _userSettingsManagerPpt;
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;

        [SuppressMessage("ReSharper", "ParameterTypeCanBeEnumerable.Local")]
        public ContextualTagShapeViewModelFactory(
            IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper,
            IMessenger messenger,
            IOfficeUndoService officeUndoService,
            IAgendaHelper agendaHelper,
            IAgendaDesignerUpdaterProvider agendaDesignerUpdaterProvider,
            INotificationManager notificationManager,
            IOfficeColorManager officeColorManager,
            ITaskPaneManagerService taskPaneManagerService,
            ISlideHelper slideHelper,
            IPptApplicationProvider pptApplicationProvider,
            Lazy<IContextualShapesManagerService> contextualShapesManagerService,
            IExcelPptLinkCreator excelPptLinkCreator,
            IUserSettingsManagerPpt userSettingsManagerPpt,
            IOrganizeManager organizeManager,
            IPuActionRegister actionRegister,
            IUserSettingsManagerPu userSettingsManagerPu,
            IExcelPptLinkHelper excelPptLinkHelper,
            IExcelPptLinkerFilter linkerFilter,
            IExcelPptLinksActionService excelPptLinksActionService,
            IShapeCarouselItemTagsService shapeCarouselItemTagsService
        )
        {
            _colorProvider = colorProvider;
            _shapeHelper = shapeHelper;
            _messenger = messenger;
            _officeUndoService = officeUndoService;
            _agendaHelper = agendaHelper;
            _agendaDesignerUpdaterProvider = agendaDesignerUpdaterProvider;
            _notificationManager = notificationManager;
            _officeColorManager = officeColorManager;
            _taskPaneManagerService = taskPaneManagerService;
            _slideHelper = slideHelper;
            // Only the provider's application is kept; the provider itself is not stored.
            _pptApplication = pptApplicationProvider.PptApplication;
            // Stored without reading Value, so resolution is deferred until a Create method that
            // needs the service.
            _contextualShapesManagerService = contextualShapesManagerService;
            _excelPptLinkCreator = excelPptLinkCreator;
            _userSettingsManagerPpt = userSettingsManagerPpt;
            _organizeManager = organizeManager;
            _actionRegister = actionRegister;
            _userSettingsManagerPu = userSettingsManagerPu;
            _excelPptLinkHelper = excelPptLinkHelper;
            _linkerFilter = linkerFilter;
            _excelPptLinksActionService = excelPptLinksActionService;
            _shapeCarouselItemTagsService = shapeCarouselItemTagsService;
        }

        /// <summary>
        /// Nothing is created until the sequence is enumerated. A caller that enumerates twice gets
        /// two separate sets of instances.
        /// </summary>
        public IEnumerable<PptBaseWindowContextualTagShapeViewModel> CreateAllContextualTagShapeViewModels()
        {
            // The agenda designer in this set is bound to the first divider title tag;
            // CreateAgendaDesigner accepts other tags when called directly.
            yield return
                    CreateAgendaDesigner("POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_TITLE_TAG_NAME");

            yield return CreateArrows();
            yield return CreateBattery();
            yield return CreateCircular();
            yield return CreateGauge();
            yield return CreateHarvey();
            yield return CreateLinkExcelPpt();
            yield return CreateManageExcelPptLink();
            yield return CreatePyramid();
            yield return CreateRating();
            yield return CreateRelationship();
            yield return CreateShapeCarousel();
            yield return CreateSphere();
            yield return CreateThermometer();
            yield return CreateTrafficLights();
            yield return CreateValueChain();
        }

        /// <summary>
        /// The only creator that takes a tag value, which goes last to the constructor. It also
        /// receives the messenger, notification, color manager and task pane services.
        /// </summary>
        public AgendaDesignerContextualTagShapeViewModel CreateAgendaDesigner(string tagValue)
        {
            return new AgendaDesignerContextualTagShapeViewModel(
                _colorProvider,
                _shapeHelper,
                _messenger,
                _officeUndoService,
                _agendaHelper,
                _agendaDesignerUpdaterProvider,
                _notificationManager,
                _officeColorManager,
                _taskPaneManagerService,
                tagValue
            );
        }

        /// <summary>
        /// Reads the Lazy's Value. The first call to this method, or to any other creator that
        /// needs the manager service, resolves that service.
        /// </summary>
        public ArrowsContextualTagShapeViewModel CreateArrows()
        {
            return new ArrowsContextualTagShapeViewModel(
                _colorProvider,
                _shapeHelper,
                _officeUndoService,
                _officeColorManager,
                _slideHelper,
                _pptApplication,
                _contextualShapesManagerService.Value
            );
        }

        /// <summary>
        /// Like circular, gauge, Harvey, rating, sphere, thermometer and traffic lights, this
        /// diagram gets only the color provider and the shape helper.
        /// </summary>
        public BatteryContextualTagShapeViewModel CreateBattery()
        {
            return new BatteryContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        public CircularContextualTagShapeViewModel CreateCircular()
        {
            return new CircularContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        public GaugeContextualTagShapeViewModel CreateGauge()
        {
            return new GaugeContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        public HarveyContextualTagShapeViewModel CreateHarvey()
        {
            return new HarveyContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        /// <summary>
        /// Gets the Excel-to-PowerPoint link creator, the only extra service this view model takes.
        /// </summary>
        public LinkExcelPptViewModel CreateLinkExcelPpt()
        {
            return new LinkExcelPptViewModel(_colorProvider, _shapeHelper, _excelPptLinkCreator);
        }

        /// <summary>
        /// Gets the widest set of link-related services: the action register, user settings,
        /// notifications, link helper, filter, link action service and task pane manager.
        /// </summary>
        public ManageExcelPptLinkViewModel CreateManageExcelPptLink()
        {
            return new ManageExcelPptLinkViewModel(_colorProvider, _shapeHelper, _actionRegister, _pptApplication,
                _userSettingsManagerPu, _notificationManager, _excelPptLinkHelper, _linkerFilter,
                _excelPptLinksActionService, _taskPaneManagerService);
        }

        /// <summary>
        /// Receives the same services as CreateArrows, in the same order, so it also resolves the
        /// Lazy manager service.
        /// </summary>
        public PyramidContextualTagShapeViewModel CreatePyramid()
        {
            return new PyramidContextualTagShapeViewModel(_colorProvider, _shapeHelper, _officeUndoService,
                _officeColorManager, _slideHelper, _pptApplication, _contextualShapesManagerService.Value);
        }

        public RatingContextualTagShapeViewModel CreateRating()
        {
            return new RatingContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        /// <summary>
        /// Like CreateArrows but without the contextual shapes manager, so creating it never
        /// resolves the Lazy.
        /// </summary>
        public RelationshipContextualTagShapeViewModel CreateRelationship()
        {
            return new RelationshipContextualTagShapeViewModel(_colorProvider, _shapeHelper, _slideHelper,
                _pptApplication, _officeUndoService, _officeColorManager);
        }

        public SphereContextualTagShapeViewModel CreateSphere()
        {
            return new SphereContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        public ThermometerContextualTagShapeViewModel CreateThermometer()
        {
            return new ThermometerContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        public TrafficLightsContextualTagShapeViewModel CreateTrafficLights()
        {
            return new TrafficLightsContextualTagShapeViewModel(_colorProvider, _shapeHelper);
        }

        /// <summary>
        /// Like CreatePyramid without the slide helper; it still resolves the Lazy manager service.
        /// </summary>
        public ValueChainContextualTagShapeViewModel CreateValueChain()
        {
            return new ValueChainContextualTagShapeViewModel(_colorProvider, _shapeHelper, _officeUndoService,
                _officeColorManager, _pptApplication, _contextualShapesManagerService.Value);
        }

        /// <summary>
        /// Needs the manager service and the carousel item tags service, but no slide helper or
        /// application.
        /// </summary>
        public ShapeCarouselContextualTagShapeViewModel CreateShapeCarousel()
        {
            return new ShapeCarouselContextualTagShapeViewModel(_colorProvider, _shapeHelper, _officeUndoService,
                _contextualShapesManagerService.Value, _shapeCarouselItemTagsService);
        }

        /// <summary>
        /// Not part of CreateAllContextualTagShapeViewModels. Each call builds a view model for one
        /// shape range, using the PowerPoint user settings and the organize manager instead of the
        /// shape helper.
        /// </summary>
        public OrganizeContextualMultipleShapeViewModel CreateOrganize(ShapeRange shapeRange)
        {
            return new OrganizeContextualMultipleShapeViewModel(_colorProvider, _userSettingsManagerPpt,
                _organizeManager, shapeRange);
        }
    }
}
