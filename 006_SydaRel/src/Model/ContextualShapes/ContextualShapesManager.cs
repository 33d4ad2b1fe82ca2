/*
 * Picks and opens a floating contextual window for a selected PowerPoint shape or multi-shape
 * selection, and answers the selection queries the ribbon side asks about. A tag value selects one
 * view and a view model from the injected view model factory. Most diagram kinds accept only group
 * shapes, and four of them fetch their window from the shared registry keyed by shape Id, so the
 * same shape gets the same window back. Every candidate window then goes through one show helper,
 * which skips null or already visible windows. Failures while building or showing are logged, and
 * any window already built is closed.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using SydaRel.Model.Exceptions;
using SydaRel.Model.Library.Charts.Contextual;
using SydaRel.Model.Organize;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.ContextualShapes;
using SydaRel.ViewModels.ContextualShapes.Charts;
using SydaRel.Views.ContextualShapes;
using SydaRel.Views.ContextualShapes.Agenda;
using SydaRel.Views.ContextualShapes.Charts;
using SydaRel.Views.ContextualShapes.Links;
using SydaRel.Views.ContextualShapes.Organize;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using System;
using System.Linq;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.ContextualShapes
{
    /// <summary>
    /// Built by PptContextualShapesManagerFactory, which resolves every constructor argument from
    /// one service provider. It is used through ContextualShapesManagerServicePpt, which forwards
    /// each call to it.
    /// </summary>
    class ContextualShapesManager : IContextualShapesManager
    {
        /// <summary>
        /// Reused windows keyed by PowerPoint shape Id. Only the value chain, arrows, shape
        /// carousel and pyramid cases store windows here. UnregisterActiveInstance and
        /// TryUpdateActiveInstance keep its keys in step with the shapes.
        /// </summary>
        private readonly IContextualShapesRegistry _contextualShapesRegistry;
        /// <summary>
        /// Handed to every window this class builds, tag-shape and Organize alike.
        /// </summary>
        private readonly  IMessenger _messenger;
        /// <summary>
        /// Used only to report an AgendaException as an error notification; no other failure
        /// reaches it.
        /// </summary>
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Passed to every tag-shape view except the Gantt view; the Organize window does not
        /// receive it either.
        /// </summary>
        private readonly IOfficeColorManager _officeColorManager;
        /// <summary>
        /// Used only for the Gantt view model. The other views get _officeColorManager instead.
        /// </summary>
        private readonly IOfficeColorProvider _officeColorProvider;
        /// <summary>
        /// Passed to the same views as _officeColorManager; the Gantt and Organize windows are
        /// built without it.
        /// </summary>
        private readonly IOfficeUndoService _officeUndoService;
        /// <summary>
        /// Consulted only by CanShowOrganizeContextualShape.
        /// </summary>
        private readonly IOrganizeManager _organizeManager;
        /// <summary>
        /// Handed to every window this class builds.
        /// </summary>
        private readonly IScreenService _screenService;
        /// <summary>
        /// Used only by HasShapeIcon.
        /// </summary>
        private readonly IShapeIconManager _shapeIconManager;
        /// <summary>
        /// Shared by IsAnyContextualShape, IsMap and TryTagContextualShape.
        /// </summary>
        private readonly ISlideHelper _slideHelper;
        /// <summary>
        /// Read only for the OrganizeCanShowToolbar setting, which gates the Organize window.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsManagerPpt;
        /// <summary>
        /// Has one Create method per window kind. Only the agenda case passes the tag value, and
        /// the Gantt case bypasses it.
        /// </summary>
        private readonly IContextualTagShapeViewModelFactory _viewModelFactory;
        /// <summary>
        /// The same provider the factory resolved the other dependencies from; here it is only
        /// handed on to PptGanttChart.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;


        /// <summary>
        /// Only stores dependencies; no window or registry entry exists until a TryShow method
        /// runs. Parameters come in a different order from the fields, so match them by name when
        /// adding one.
        /// </summary>
        public ContextualShapesManager(
            IContextualShapesRegistry contextualShapesRegistry,
            IMessenger messenger,
            IScreenService screenService,
            IOfficeUndoService officeUndoService,
            IOfficeColorManager officeColorManager,
            IOfficeColorProvider officeColorProvider,
            IContextualTagShapeViewModelFactory viewModelFactory,
            INotificationManager notificationManager,
            ISlideHelper slideHelper,
            IShapeIconManager shapeIconManager,
            IUserSettingsManagerPpt userSettingsManagerPpt,
            IOrganizeManager organizeManager,
            IPuServiceProvider serviceProvider
        )
        {
            _contextualShapesRegistry = contextualShapesRegistry;
            _messenger = messenger;
            _screenService = screenService;
            _officeUndoService = officeUndoService;
            _officeColorManager = officeColorManager;
            _officeColorProvider = officeColorProvider;
            _viewModelFactory = viewModelFactory;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
            _shapeIconManager = shapeIconManager;
            _userSettingsManagerPpt = userSettingsManagerPpt;
            _organizeManager = organizeManager;
            _serviceProvider = serviceProvider;

        }

        /// <summary>
        /// Maps the tag value read from a shape to its contextual window and shows it. Tags with no
        /// case, and the sticky-notes tag, return without opening anything. Diagram tags return
        /// early unless the shape is a group. For example, "POWER_USER_CONTEXTUAL_SHAPES_GAUGE" on
        /// an ungrouped shape opens nothing, while the same tag on a group builds a new
        /// GaugeContextualTagShapeView. Exceptions from building or showing are caught and logged
        /// below.
        /// </summary>
        public void TryShowContextualTagShape(string tagValue, Shape shape)
        {
            // Declared outside the try so the catch block can close a window that was built but
            // then failed to show.
            PptBaseWindowContextual pptBaseWindowContextual = null;
            try
            {
                //Check if shape is a group
                switch (tagValue)
                {
                    case "POWER_USER_CONTEXTUAL_SHAPES_HARVEY":
                        // Each diagram case accepts only group shapes. Anything else returns
                        // before a window exists, so neither the show helper nor the catch block
                        // runs.
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        // A fresh window is built on every call for this kind and the others down
                        // to the battery case, as it is for the Excel link, Gantt and agenda
                        // windows further down. None of these are recorded in the registry.
                        pptBaseWindowContextual = new HarveyContextualTagShapeView(shape, 
                                                                                   _messenger, 
                                                                                   _screenService, 
                                                                                   _officeUndoService,
                                                                                   _officeColorManager, _viewModelFactory.CreateHarvey());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_STICKY_NOTES":
                        // The sticky-notes tag is recognised but returns at once and skips the
                        // show step.
                        return;
                    case "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_CIRCULAR":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = new CircularContextualTagShapeView(shape, 
                                                                                     _messenger, 
                                                                                     _screenService,
                                                                                     _officeUndoService, 
                                                                                     _officeColorManager, _viewModelFactory.CreateCircular());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_RELATION_SHIP":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = new RelationshipContextualTagShapeView(shape, 
                                                                                         _messenger, 
                                                                                         _screenService,
                                                                                         _officeUndoService, 
                                                                                         _officeColorManager, _viewModelFactory.CreateRelationship());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_TRAFIC_LIGHTS":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = new TrafficLightsContextualTagShapeView(shape, 
                                                                                          _messenger, 
                                                                                          _screenService,
                                                                                          _officeUndoService,
                                                                                          _officeColorManager, _viewModelFactory.CreateTrafficLights());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_GAUGE":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = new GaugeContextualTagShapeView(shape, 
                                                                                  _messenger, 
                                                                                  _screenService,
                                                                                  _officeUndoService, 
                                                                                  _officeColorManager, _viewModelFactory.CreateGauge());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_RANKING":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        // The ranking tag opens the rating view, with a view model from
                        // CreateRating.
                        pptBaseWindowContextual = new RatingContextualTagShapeView( shape, 
                                                                                    _messenger, 
                                                                                    _screenService,
                                                                                    _officeUndoService, 
                                                                                    _officeColorManager, _viewModelFactory.CreateRating());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_THERMOMETER":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = new ThermometerContextualTagShapeView(shape, 
                                                                                        _messenger, 
                                                                                        _screenService,
                                                                                        _officeUndoService, 
                                                                                        _officeColorManager, _viewModelFactory.CreateThermometer());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_SPHERE":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = new SphereContextualTagShapeView(shape, 
                                                                                   _messenger, 
                                                                                   _screenService,
                                                                                   _officeUndoService, 
                                                                                   _officeColorManager, _viewModelFactory.CreateSphere());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_BATTERY":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = new BatteryContextualTagShapeView(shape, 
                                                                                    _messenger, 
                                                                                    _screenService,
                                                                                    _officeUndoService, 
                                                                                    _officeColorManager, _viewModelFactory.CreateBattery());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_VALUE_CHAIN":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        // From here to the pyramid case, windows come from the registry keyed by
                        // shape.Id. The lambda, including the view model Create call, runs only
                        // when no window is stored for that id. Otherwise the stored window is
                        // returned, and the show helper leaves it alone if it is still visible.
                        // Example: choosing value chain group 42 twice builds one window; the
                        // second call finds id 42 and gets the same window back.
                        pptBaseWindowContextual = _contextualShapesRegistry.GetOrAdd(
                                                                                     shape.Id,
                                                                                     () => new ValueChainContextualTagShapeView(
                                                                                                                                shape,
                                                                                                                                _messenger, 
                                                                                                                                _screenService, 
                                                                                                                                _officeUndoService, 
                                                                                                                                _officeColorManager, 
                                                                                                                                _viewModelFactory.CreateValueChain()));
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_ARROWS":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = _contextualShapesRegistry.GetOrAdd(
                            shape.Id,
                            () => new ArrowsContextualTagShapeView(
                                shape,
                                _messenger,
                                _screenService,
                                _officeUndoService,
                                _officeColorManager,
                                _viewModelFactory.CreateArrows()));
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = _contextualShapesRegistry.GetOrAdd(
                            shape.Id,
                            () => new ShapeCarouselContextualTagShapeView(
                                shape,
                                _messenger,
                                _screenService,
                                _officeUndoService,
                                _officeColorManager,
                                _viewModelFactory.CreateShapeCarousel()));
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_PYRAMID":
                        if (!shape.IsGroup())
                        {
                            return;
                        }
                        pptBaseWindowContextual = _contextualShapesRegistry.GetOrAdd(
                            shape.Id,
                            () => new PyramidContextualTagShapeView(
                                shape,
                                _messenger,
                                _screenService,
                                _officeUndoService,
                                _officeColorManager,
                                _viewModelFactory.CreatePyramid()));
                        break;
                    // The Excel link tags skip the group check, so any shape carrying them,
                    // grouped or not, opens a link window.
                    case "POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME":
                        pptBaseWindowContextual = new LinkExcelPptView(shape, 
                                                                       _messenger, 
                                                                       _screenService,
                                                                       _officeUndoService, 
                                                                       _officeColorManager, _viewModelFactory.CreateLinkExcelPpt());
                        break;
                    case "POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME":
                        // Like the link view above, this is built anew each call with its own view
                        // model from CreateManageExcelPptLink.
                        pptBaseWindowContextual = new ManageExcelPptLinkView(shape, 
                                                                             _messenger, 
                                                                             _screenService,
                                                                             _officeUndoService, 
                                                                             _officeColorManager, _viewModelFactory.CreateManageExcelPptLink());
                        break;
                    case "POWER_USER_CONTEXTUAL_SHAPES_ADVANCED_GANTT_CHART_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_SIMPLE_GANTT_CHART_TAG_NAME":

                        // Simple and advanced Gantt tags share this path. Their view model is
                        // assembled here rather than taken from the view model factory:
                        // PptGanttChart wraps the shape with the service provider and becomes the
                        // actions object the view model works on.
                        var actions = new Charts.PptGanttChart(shape, _serviceProvider);

                        var viewModel = new GanttContextualViewModel(_officeColorProvider, actions);

                        // The Gantt view takes its view model directly and receives no undo
                        // service or color manager.
                        pptBaseWindowContextual = new GanttContextualView(shape, 
                                                                          _messenger, 
                                                                          _screenService, viewModel);
                        break;
                    // Every agenda divider, table of contents and breadcrumb tag falls through to
                    // one view. The exact tag value is handed to both the view and
                    // CreateAgendaDesigner, and that value is what separates these cases.
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_NUMBER_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_NUMBER_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_NUMBER_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_LINE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_BACK_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_BACK_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_LINE_TAG_NAME":
                    // TABLE OF CONTENT
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_LINE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_COVER_PAGE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_ARC_TAG_NAME":
                    // BREAD CRUMB
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_BREADCRUMB_ACTIVE_TAG_NAME":
                    case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_BREADCRUMB_INACTIVE_TAG_NAME":
                        try
                        {
                            // CreateAgendaDesigner runs before the view constructor, because
                            // arguments are evaluated first. An AgendaException from either is
                            // turned into an error notification here instead of reaching the outer
                            // catch, so it is not logged as a failure to show.
                            pptBaseWindowContextual =
                                new AgendaDesignerContextualTagShapeView(
                                shape, tagValue,
                                _messenger, _screenService,
                                _officeUndoService, _officeColorManager, _viewModelFactory.CreateAgendaDesigner(tagValue));
                        }
                        catch (AgendaException aex)
                        {
                            // Can not continue due to user error
                            _notificationManager.AddErrorNotification(aex, true);
                            // Leaving the window null makes ShowContextualShapeIfNeeded return at
                            // once, so nothing is shown after the notification.
                            pptBaseWindowContextual = null;
                        }
                        break;
                    default:
                        // Unknown tags fall through here and show nothing. This includes a null
                        // tagValue, which matches no case constant.
                        return;
                }

                // Reached only after a case built or fetched a window, or the agenda case left it
                // null; the helper decides whether it really needs showing.
                ShowContextualShapeIfNeeded(pptBaseWindowContextual);
            }
            catch (Exception ex)
            {
                // Any failure ends here, including a COM exception from reading shape.Id. It is
                // logged with the ErrorContextualShapeCanNotBeShown resource, and a window that
                // was already assigned is closed; the null-conditional skips Close when none was
                // built.
                LogHelper.Error(ex, ErrorResources.ErrorContextualShapeCanNotBeShown, true);
                pptBaseWindowContextual?.Close();
            }
        }

        /// <summary>
        /// Offers the Organize window for a multi-shape selection. When
        /// CanShowOrganizeContextualShape refuses, the variable stays null and nothing is shown.
        /// The Organize view model is created from the same selected range the window receives.
        /// </summary>
        public void TryShowContextualMultipleShape(ShapeRange selectedShapeRange)
        {
            PptBaseWindowContextualMultipleShape pptBaseWindowContextual = null;
            try
            {
                if (CanShowOrganizeContextualShape(selectedShapeRange))
                {
                    pptBaseWindowContextual = new OrganizeContextualMultipleShapeView(selectedShapeRange, _messenger, _screenService, _viewModelFactory.CreateOrganize(selectedShapeRange));
                }

                // Multiple-shape windows go through the same show helper as tag-shape windows, so
                // null and already visible windows are skipped here too.
                ShowContextualShapeIfNeeded(pptBaseWindowContextual);
            }
            catch (Exception ex)
            {
                // Same handling as the tag-shape path: log the failure, then close a window that
                // was created before the error.
                LogHelper.Error(ex, ErrorResources.ErrorContextualShapeCanNotBeShown, true);
                pptBaseWindowContextual?.Close();
            }
        }

        /// <summary>
        /// Drops the registry entry for a shape id, so the next TryShowContextualTagShape for that
        /// shape builds a fresh window. An id with no entry is ignored.
        /// </summary>
        public void UnregisterActiveInstance(int id)
        {
            // UnregisterView reports whether an entry existed; that result is not passed on.
            _contextualShapesRegistry.UnregisterView(id);
        }

        /// <summary>
        /// Moves a registered window from oldId to newId so it stays reachable under the shape's
        /// new Id. If oldId has no window, nothing changes; an existing window under newId is
        /// replaced.
        /// </summary>
        public void TryUpdateActiveInstance(int oldId, int newId)
        {
            _contextualShapesRegistry.TryUpdateViewKey(oldId, newId);
        }

        public bool IsAnyContextualShape()
        {
            // Delegates to the static check on PptBaseWindowContextualTagShapeViewModel, handing
            // it this manager's slide helper and view model factory.
            return PptBaseWindowContextualTagShapeViewModel.IsAnyContextualShape(_slideHelper, _viewModelFactory);
        }

        /// <summary>
        /// True only when the slide helper yields a single group shape named exactly
        /// "POWER_USER_DATA_MAP". The string comparison is ordinal and case sensitive, so a group
        /// named "power_user_data_map" gives false.
        /// </summary>
        public bool IsMap()
        {
            if (!_slideHelper.HasOneGroupShape(out var shape))
            {
                return false;
            }

            return shape.Name == "POWER_USER_DATA_MAP";
        }

        public bool HasShapeIcon()
        {
            // True when at least one icon is found for the selected shapes; an empty list gives
            // false.
            return _shapeIconManager.GetSelectedShapeIcons().Count > 0;
        }

        public void TryTagContextualShape()
        {
            // Same delegation pattern as IsAnyContextualShape, through the static tagging method
            // on the view model base class.
            PptBaseWindowContextualTagShapeViewModel.TryTagContextualShape(_slideHelper, _viewModelFactory);
        }

        /// <summary>
        /// Returns false when the Organize toolbar setting is off, when fewer than two shapes are
        /// selected, when the first shape is a placeholder, or when the shapes have mixed types.
        /// Example: three rectangles plus one picture fail the type check, because the picture's
        /// type differs from the first shape's.
        /// </summary>
        private bool CanShowOrganizeContextualShape(ShapeRange selectedShapeRange)
        {
            if (!_userSettingsManagerPpt.OrganizeCanShowToolbar)
            {
                return false;
            }

            // Minimum 2
            if (selectedShapeRange.Count < 2)
            {
                return false;
            }

            // PowerPoint ShapeRange indexes from 1, so [1] is the first selected shape, and its
            // type becomes the reference for the rest. The count check above guarantees this index
            // exists.
            MsoShapeType msoShapeType = selectedShapeRange[1].Type;

            // Placeholders are not supported
            if (msoShapeType == MsoShapeType.msoPlaceholder)
            {
                return false;
            }

            // Ensure that all shapes have the same type
            if (selectedShapeRange.Cast<Shape>().Any(shape => shape.Type != msoShapeType))
            {
                // Cast<Shape> walks the whole range, the first shape included, and Any stops at
                // the first shape whose type differs.
                return false;
            }

            if (_organizeManager.GetMaxShapeOnSameRow(selectedShapeRange) >= 2) // Minimum 2
            {
                return true;
            }

            _organizeManager.GetMaxShapeOnSameColumn(selectedShapeRange);
            return true;

        }

        /// <summary>
        /// Shared show step for every window this class creates. It does nothing for null, which a
        /// failed agenda case or a refused Organize check leaves. It also does nothing for a window
        /// already on screen, which is how a window reused from the registry avoids being shown
        /// twice.
        /// </summary>
        private static void ShowContextualShapeIfNeeded(PptBaseWindowContextual pptBaseWindowContextual)
        {
            if (pptBaseWindowContextual == null || pptBaseWindowContextual.IsVisible)
            {
                return;
            }

            // Style is added before DialogHelper shows the window, and PostInitialize runs only
            // after Show returns; keep this order when changing the helper.
            pptBaseWindowContextual.AddStyle();
            DialogHelper.Instance.Show(pptBaseWindowContextual);
            pptBaseWindowContextual.PostInitialize();
        }
    }
}
