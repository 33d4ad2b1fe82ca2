/*
 * Extends PowerPoint's built-in right-click menus with custom controls. There is one dictionary
 * for each host menu: slide thumbnails, object groups, shapes, text being edited, freeforms, the
 * slide frame, tables and chart data series. Each dictionary is keyed by control id and holds the
 * built-in menu object followed by the custom submenus, buttons and separators registered for it.
 * InitializeDictionaries fills the eight dictionaries through their Initialize methods and appends
 * each to the inherited Dictionaries list in a fixed order. Most controls are rebuilt on every
 * property read, and their label, visibility and click delegates resolve services from the shared
 * provider only when the host invokes them. The two translate submenus are the exception: their
 * per-language buttons and actions are built once, registered once and cached, and a messenger
 * subscription invalidates the agenda-update button whenever the slide selection changes.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Actions;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Dividers;
using SydaRel.Model.CustomUI.ContextMenus.Controls;
using SydaRel.Model.CustomUI.ContextMenus.Properties;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Languages;
using SydaRel.Model.Links;
using SydaRel.Model.Messages;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Agenda;
using SydaRel.ViewModels.Library.Templates;
using SydaRel.ViewModels.Library.Tombstones;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Settings;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using Action = System.Action;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using PuCommon.Model.Logging;

namespace SydaRel.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Relies on members inherited from ContextMenusConstants: Dictionaries, AddInDictionary,
    /// InitializeProperties, GetUpdateIconStyle and the icon-style initializers. All of them are
    /// called unqualified below, and this class only supplies the PowerPoint-specific content.
    /// </summary>
    class ContextMenusConstantsPpt : ContextMenusConstants
    {
        #region Private Attributes

        /// <summary>
        /// Kept for lazy lookups. Most visibility and click delegates resolve
        /// IContextualShapesManagerService, IMapService or IPptPipetteService from it each time the
        /// host calls them, not when the control is built.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Used only by OnSlideChanged, to invalidate the agenda-update button by its control id.
        /// </summary>
        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// Resolved once in the constructor and shared by every getter. It maps string keys such as
        /// "library.templates.save" to the actions that action-based buttons are built around.
        /// </summary>
        private readonly IPuActionProvider _actionProvider;
        /// <summary>
        /// Passed to the language service to order the translate languages, and handed to every
        /// ContextMenusTranslateButton created below.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        private readonly IPptLanguageService _pptLanguageService;
        /// <summary>
        /// Receives one new action per language each time a translate list is built. The shape keys
        /// use the "shapes.text.translate_into_" prefix and the text-edit keys use
        /// "text.translate_".
        /// </summary>
        private readonly IPuActionRegister _actionRegister;

        /// <summary>
        /// Each dictionary maps a control id to its control. The key passed to AddInDictionary
        /// always equals the Id set on the control, and the first entry is the built-in menu object
        /// with IsIdMso set.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusActiveSlides = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusObjectsGroup = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusShape = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusTextEdit = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusFreeForm = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusFrame = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusTable = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictContextMenusChartSeries = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Null until the matching property is first read, then holds the cached translate
        /// controls. Because of this cache, the per-language actions are registered with
        /// _actionRegister only once per instance.
        /// </summary>
        private List<ISupportId> _smartRewordingTranslateShapeButtonIds;
        private List<ISupportId> _smartRewordingTranslateTextEditButtonIds;

        #endregion

        #region Constructors

        /// <summary>
        /// Both arguments go through the contract helpers before they are stored, so the field
        /// assignments below only run with non-null values. The remaining services are taken from
        /// the provider here rather than per call.
        /// </summary>
        public ContextMenusConstantsPpt(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiUpdater, nameof(customUiUpdater)));

            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;

            // These four lookups happen once, so the getters below reuse the same service
            // instances for the lifetime of this object.
            _actionProvider = serviceProvider.GetService<IPuActionProvider>();
            _userSettingsPpt = serviceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = serviceProvider.GetService<IPptLanguageService>();
            _actionRegister = serviceProvider.GetService<IPuActionRegister>();

            // Subscribes this instance to every SlideMessages broadcast on the messenger.
            // OnSlideChanged does its own filtering, because the registration is not limited to
            // one message value.
            _serviceProvider.GetService<IMessenger>().Register<SlideMessages>(this, OnSlideChanged);
        }

        /// <summary>
        /// Only SlidesSelectionChanged causes work. Every other SlideMessages value returns
        /// immediately, leaving all controls untouched.
        /// </summary>
        private void OnSlideChanged(SlideMessages obj)
        {
            if (obj != SlideMessages.SlidesSelectionChanged) return;
            // The id string must match the Id set in BtnUpdateAgenda exactly; otherwise the
            // invalidation would target no control.
            _customUiUpdater.InvalidateControl("CONTEXT_MENU_BTN_UPDATE_AGENDA");
        }

        #endregion

        #region Overrides of ContextMenusConstants

        /// <summary>
        /// Each dictionary is populated before it is appended, so the list receives filled
        /// dictionaries. The append order here fixes their order in Dictionaries: thumbnails first,
        /// chart series last.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            // Each Initialize call and the Add that follows it form a pair. Dropping an Add leaves
            // that menu's controls built but out of the inherited list.
            InitializeContextMenusActiveSlides();
            Dictionaries.Add(_dictContextMenusActiveSlides);

            InitializeContextMenusObjectsGroup();
            Dictionaries.Add(_dictContextMenusObjectsGroup);

            InitializeContextMenusShape();
            Dictionaries.Add(_dictContextMenusShape);

            InitializeContextMenusTextEdit();
            Dictionaries.Add(_dictContextMenusTextEdit);

            InitializeContextMenusFreeForm();
            Dictionaries.Add(_dictContextMenusFreeForm);

            InitializeContextMenusFrame();
            Dictionaries.Add(_dictContextMenusFrame);

            InitializeContextMenusTable();
            Dictionaries.Add(_dictContextMenusTable);

            InitializeContextMenusChartSeries();
            Dictionaries.Add(_dictContextMenusChartSeries);
        }

        /// <summary>
        /// Slide-thumbnail menu. The built-in object comes first, then the send, save-in-library
        /// and update-agenda buttons, then the set-as-layout submenu and its four layout buttons.
        /// </summary>
        private void InitializeContextMenusActiveSlides()
        {
            AddInDictionary(_dictContextMenusActiveSlides, "ContextMenuThumbnail", ContextMenusActiveSlides);
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SEND_SELECTED_SLIDES", BtnSendSelectedSlides);
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY", BtnSaveInLibrary);
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_UPDATE_AGENDA", BtnUpdateAgenda);
            // The layout builders take the id as an argument because the frame menu reuses them
            // with _FROM_MAIN_SLIDE ids. That way each menu owns distinct control instances and
            // ids.
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_LAYOUT", GetBtnSetAsLayout("CONTEXT_MENU_BTN_SET_AS_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT", GetBtnSetAsAgendaLayout("CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT", GetBtnSetAsDividerLayout("CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT", GetBtnSetAsTemplateLayout("CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT", GetBtnSetAsTombstoneLayout("CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT"));
        }

        /// <summary>
        /// Expression-bodied, so every read constructs a new ContextMenuObject. IsIdMso flags
        /// "ContextMenuThumbnail" as a built-in Office menu id rather than a custom control id.
        /// </summary>
        protected ContextMenuObject ContextMenusActiveSlides => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuThumbnail",
            IsIdMso = true
        });

        /// <summary>
        /// Looks up the action by key and wraps it in a button with a localized label and an image.
        /// No ExecuteAction delegate is set, so the click behaviour comes from the action passed to
        /// the constructor.
        /// </summary>
        protected ContextMenuButton BtnSendSelectedSlides
        {
            get
            {
                // GetAction runs on every read of the property, and the result is not cached.
                var action = _actionProvider.GetAction("presentation.send.selected");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_SEND_SELECTED_SLIDES", new TranslationsLocalizedString(nameof(Translations.SEND_SELECTED_SLIDES_AS_PPTX), true), "send_selected_slides_43x43.png", action));
            }
        }

        /// <summary>
        /// Saves selected slides through the "library.templates.save" action, with the same
        /// construction pattern as BtnSendSelectedSlides.
        /// </summary>
        protected ContextMenuButton BtnSaveInLibrary
        {
            get
            {
                var action = _actionProvider.GetAction("library.templates.save");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_SAVE_IN_LIBRARY", new TranslationsLocalizedString(nameof(Translations.SAVE_IN_LIBRARY), true), "heart_43x40.png", action));
            }
        }

        /// <summary>
        /// Click logic lives in an inline delegate rather than a registered action. It rebuilds the
        /// agenda pages through AgendaHelper using freshly resolved ISlideAnalyzer and
        /// IUserSettingsManagerPpt instances.
        /// </summary>
        protected ContextMenuButton BtnUpdateAgenda => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_UPDATE_AGENDA",
            GetLabel = () => Translations.UPDATE_AGENDA_PAGES,
            GetImage = () => "refresh_39x41.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // The null is typed as EventHandler<PuSlideSectionViewModel> so the argument
                    // binds to a parameter of that delegate type while passing no handler.
                    AgendaHelper.Update((EventHandler<PuSlideSectionViewModel>)null, _serviceProvider.GetService<ISlideAnalyzer>(), _serviceProvider.GetService<IUserSettingsManagerPpt>(), _serviceProvider);
                }
                catch (Exception ex)
                {
                    // Any exception from the agenda rebuild is logged and swallowed, so the click
                    // handler returns normally to the host.
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// Object-group menu. It holds the contextual-shape regroup button, the map-selection
        /// submenu, its legend and color-legend buttons, and the edit-map and refresh-maps buttons,
        /// followed by the inherited icon-style entries.
        /// </summary>
        private void InitializeContextMenusObjectsGroup()
        {
            AddInDictionary(_dictContextMenusObjectsGroup, "ContextMenuObjectsGroup", ContextMenusObjectsGroup);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_GROUP_CONTEXTUAL_SHAPE", BtnGroupContextualShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU", MapsSelectShapesMenu);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND", MapsSelectShapesLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND", MapsSelectShapesColorLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_MAP", EditMap);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_MAPS", RefreshMaps);

            // Runs after every map control is registered, so the icon-style entries come last in
            // this dictionary.
            InitializeIconsStyleContextMenuGroup(_dictContextMenusObjectsGroup);
        }

        protected ContextMenuObject ContextMenusObjectsGroup => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuObjectsGroup",
            IsIdMso = true
        });

        /// <summary>
        /// Visible only when the contextual-shapes service reports at least one contextual shape. A
        /// lookup or query failure is logged and hides the button instead of throwing to the host.
        /// </summary>
        protected ContextMenuButton BtnGroupContextualShape => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_GROUP_CONTEXTUAL_SHAPE",
            GetLabel = () => Translations.RECREATE_SHAPE_DYNAMICITY,
            GetVisible = () =>
            {
                try
                {
                    // The service is resolved on every visibility query, so a replacement
                    // registered in the provider is picked up without rebuilding the control.
                    return _serviceProvider.GetService<IContextualShapesManagerService>().IsAnyContextualShape();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                return false;
            },
            GetImage = () => "diagrams_52x43.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // The action receives the provider itself and resolves what it needs. This
                    // delegate only adds the logging guard.
                    ActionsPpt.TryGroupContextualShape(_serviceProvider);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// Submenu with no click action of its own. Its visibility alone decides whether the map
        /// legend buttons registered after it can be reached from this menu.
        /// </summary>
        protected ContextMenuMenu MapsSelectShapesMenu => InitializeProperties(new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU",
            GetLabel = () => Translations.SELECT_MAP_SHAPES,
            GetVisible = () =>
            {
                try
                {
                    // Reads the selection through the global ConstantsPpt application rather than
                    // the injected IApplicationPptProvider that IsInsertAndLinkButtonVisible uses.
                    Selection selection = ConstantsPpt.Instance.Application.ActiveWindow.Selection;
                    // Each check returns false early, so later checks never read properties of a
                    // null selection or shape range.
                    if (selection == null)
                        return false;
                    if (selection.ShapeRange == null)
                        return false;
                    // Exactly one shape is required. With two shapes selected Count is 2 and the
                    // submenu hides, even if one of them is a map.
                    if (selection.ShapeRange.Count != 1)
                        return false;
                    // The selected shape's name must equal this fixed string exactly; a shape
                    // under any other name hides the submenu.
                    if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP")
                        return false;
                    // The name alone is not enough: an empty AlternativeText also hides the
                    // submenu, so both the name and the alternative text must be set.
                    if (selection.ShapeRange.AlternativeText == "")
                        return false;
                    return true;
                }
                catch (Exception ex)
                {
                    // Exceptions from any of the COM property reads above are logged, and the
                    // submenu is hidden.
                    LogHelper.Error(ex);
                }
                return false;
            },
            GetImage = () => "selection_pane_101x115.png"
        });

        /// <summary>
        /// IMapService is resolved once when the property is read. Both delegates capture that
        /// instance, so visibility checks and clicks on this control use the same service object.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesColorLegend
        {
            get
            {
                var mapService = _serviceProvider.GetService<IMapService>();
                return InitializeProperties(new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                    GetLabel = () => Translations.COLOR_LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            // Visibility follows HasColorLegend; a failure is logged and treated
                            // as not visible.
                            return mapService.HasColorLegend();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                        return false;
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // The selection is made only when the license is valid. Otherwise a
                            // warning is logged, nothing is selected and no exception reaches the
                            // host.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                mapService.SelectColorLegend();
                            }
                            else
                            {
                                LogHelper.Warning($"This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Same structure as the color-legend button, but it queries HasLegend for visibility and
        /// calls SelectLegend on click, under the same license check.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesLegend
        {
            get
            {
                // Captured by both delegates below, like the color-legend button, so one property
                // read yields one service instance for this control.
                var mapService = _serviceProvider.GetService<IMapService>();
                return InitializeProperties(new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                    GetLabel = () => Translations.LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            return mapService.HasLegend();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                        return false;
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                mapService.SelectLegend();
                            }
                            else
                            {
                                LogHelper.Warning($"This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Visible when the contextual-shapes service identifies the selection as a map. The
        /// service is looked up again on every visibility query.
        /// </summary>
        protected ContextMenuButton EditMap => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_EDIT_MAP",
            GetLabel = () => Translations.EDIT_MAP_DESIGN,
            GetVisible = () =>
            {
                try
                {
                    var contextualShapesManagerService = _serviceProvider.GetService<IContextualShapesManagerService>();
                    return contextualShapesManagerService.IsMap();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                return false;
            },
            GetImage = () => "maps_108x110.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // The edit action receives the provider and resolves its own dependencies.
                    // Errors are logged and do not escape the click.
                    ActionsPpt.EditMapDesign(_serviceProvider);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// Uses the same IsMap test as EditMap, so the two map entries show and hide together for
        /// the same selection.
        /// </summary>
        protected ContextMenuButton RefreshMaps => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_REFRESH_MAPS",
            GetLabel = () => Translations.EDIT_MAP_DATA,
            GetVisible = () =>
            {
                try
                {
                    var contextualShapesManagerService = _serviceProvider.GetService<IContextualShapesManagerService>();
                    return contextualShapesManagerService.IsMap();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                return false;
            },
            GetImage = () => "edit_map_data_40x40.png",
            OnAction = "OnButtonClicked",
        });

        /// <summary>
        /// Supplies the group menu's icon-style gallery. HasShapeIcon is bound to the service
        /// instance resolved when this property is read, and the gallery id differs from the shape
        /// and freeform variants.
        /// </summary>
        protected override ContextMenuGallery GroupUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE", _serviceProvider.GetService<IContextualShapesManagerService>().HasShapeIcon);

        /// <summary>
        /// Shape menu, in registration order: pipette copy and paste, insert-and-link, the AI
        /// assistant submenu with four rewording buttons, the change-tone submenu with five tone
        /// buttons, the translate submenu and its cached language controls, a separator, the
        /// data-policy button, then the icon-style entries.
        /// </summary>
        private void InitializeContextMenusShape()
        {
            AddInDictionary(_dictContextMenusShape, "ContextMenuShape", ContextMenuShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_PIPETTE_COPY", ContextMenusBtnPipetteCopy);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_PIPETTE_PASTE", ContextMenusBtnPipettePaste);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_INSERT_AND_LINK", ContextMenusBtnInsertAndLink);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE", AiAssistantMenuShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_REPHRASE_SHAPE", ContextMenusBtnRephraseShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE", ContextMenusBtnFixSpellingAndGrammarShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_SHORTEN_SHAPE", ContextMenusBtnShortenShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_EXPAND_SHAPE", ContextMenusBtnExpandShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE", ChangeToneMenuShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE", ContextMenusBtnMoreProfessionalToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE", ContextMenusBtnMoreFriendlyToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE", ContextMenusBtnMoreDiplomaticToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE", ContextMenusBtnMoreNeutralToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE", ContextMenusBtnMoreStoryDrivenToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_TRANSLATE_SHAPE", TranslateMenuShape);
            // Reading the property builds and caches the translate controls on first use, which
            // also registers one action per language. The cast requires every cached entry to
            // derive from ControlBase; otherwise it throws InvalidCastException.
            foreach (var button in SmartRewordingTranslateShapeButtonIds)
            {
                AddInDictionary(_dictContextMenusShape, button.Id, (ControlBase)button);
            }
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_SHAPE", ContextMenusSeparatorAIAssistantShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE", ContextMenusBtnAIDataSecurityPolicyShape);

            // Adds the shape menu's icon-style entries after all AI controls, through the
            // inherited helper.
            InitializeIconsStyleContextMenuShape(_dictContextMenusShape);
        }

        /// <summary>
        /// New built-in shape-menu object on each read. The id refers to PowerPoint's own menu, as
        /// IsIdMso indicates.
        /// </summary>
        protected ContextMenuObject ContextMenuShape => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuShape",
            IsIdMso = true
        });

        /// <summary>
        /// Visible when there is a shape or text selection and the PowerPoint shape/text command
        /// state allows it. With no such selection the first check returns false, and the command
        /// state is never queried.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnPipetteCopy => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_PIPETTE_COPY",
            GetLabel = () => Translations.PIPETTE_COPY_FORMAT,
            GetVisible = () =>
            {
                try
                {
                    if (!SlideHelper.HasShapeOrTextSelection(false)) return false;
                    return OfficeActionManagerPpt.IsShapeOrTextEnabled();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                return false;
            },
            GetImage = () => "pick_up_style_41x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // Copies the format of the current selection through ActionsPpt. Failures are
                    // logged, and the click returns normally.
                    ActionsPpt.PipetteCopyFormat(_serviceProvider);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// Visibility follows the pipette service's CanPaste flag, read fresh on each query. Copy
        /// and paste therefore use different tests, and paste can appear without a shape selection
        /// check.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnPipettePaste => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_PIPETTE_PASTE",
            GetLabel = () => Translations.PIPETTE_APPLY_FORMAT,
            GetVisible = () =>
            {
                try
                {
                    return _serviceProvider.GetService<IPptPipetteService>().CanPaste;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                return false;
            },
            GetImage = () => "paste_apply_style_40x41.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // Applies the stored format. Errors are logged rather than rethrown to the
                    // host.
                    ActionsPpt.PipetteApplyFormat(_serviceProvider);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// Private, unlike most controls here. Its visibility is the named method below instead of
        /// an inline lambda.
        /// </summary>
        private ContextMenuButton ContextMenusBtnInsertAndLink => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_INSERT_AND_LINK",
            GetLabel = () => Translations.INSERT_AND_LINK,
            GetVisible = IsInsertAndLinkButtonVisible,
            GetImage = () => "excel_ppt_link_40x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    ActionsPpt.InsertAndLink(_serviceProvider);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// Returns true only for exactly one selected shape that ExcelPptLinkShape reports as able
        /// to take a linked shape. Null selection, null range, zero or several shapes, and any
        /// exception all return false.
        /// </summary>
        private bool IsInsertAndLinkButtonVisible()
        {
            try
            {
                // Goes through the injected application provider and its SelectionWrapper rather
                // than the global application used by the map submenu.
                SelectionWrapper selection = _serviceProvider.GetService<IApplicationPptProvider>().Application_Ppt.ActiveWindow2.Selection;
                if (selection == null)
                    return false;
                if (selection.ShapeRange == null)
                    return false;
                if (selection.ShapeRange.Count != 1)
                    return false;
                // Office collections are 1-based, so index 1 is the single shape already confirmed
                // by the count check.
                ExcelPptLinkShape excelPptLinkShape = ExcelPptLinkShape.Create(selection.ShapeRange[1]);
                return excelPptLinkShape.CanInsertLinkedShape();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return false;
        }

        /// <summary>
        /// The AI assistant, change-tone and translate submenus for shapes all use
        /// GetVisibilitySmartRewordingShape, so they appear and disappear together.
        /// </summary>
        protected ContextMenuMenu AiAssistantMenuShape => InitializeProperties(new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE",
            GetLabel = () => Translations.AI_ASSISTANT,
            GetVisible = GetVisibilitySmartRewordingShape,
            GetImage = () => "power_user_logo_40x40.png"
        });

        /// <summary>
        /// Each shape rewording button pairs a "shapes.text.*" action key with a shared label from
        /// ContextMenusConstantsLabelsPpt. The text-edit versions use the same labels and images
        /// but "text.*" keys.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnRephraseShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.rephrase");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_REPHRASE_SHAPE", ContextMenusConstantsLabelsPpt.BtnRephrase, "ai_rephrase_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnFixSpellingAndGrammarShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.fix_spelling_and_grammar");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE", ContextMenusConstantsLabelsPpt.BtnFixSpellingAndGrammar, "ai_fix_spelling_and_grammar_39x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnShortenShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.shorten");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_SHORTEN_SHAPE", ContextMenusConstantsLabelsPpt.BtnShorten, "ai_shorten_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnExpandShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.expand");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_EXPAND_SHAPE", ContextMenusConstantsLabelsPpt.BtnExpand, "ai_expand_40x40.png", action));
            }
        }

        protected ContextMenuMenu ChangeToneMenuShape => InitializeProperties(new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE",
            GetLabel = () => Translations.CHANGE_TONE,
            GetVisible = GetVisibilitySmartRewordingShape,
            GetImage = () => "ai_change_tone_40x40.png"
        });

        protected ContextMenuButton ContextMenusBtnMoreProfessionalToneShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.more_professional_tone");
                // The five tone buttons differ only in action key, id, label and image; each
                // resolves its action on every property read.
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE", ContextMenusConstantsLabelsPpt.BtnMoreProfessionalTone, "ai_more_professional_tone_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreFriendlyToneShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.more_friendly_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE", ContextMenusConstantsLabelsPpt.BtnMoreFriendlyTone, "ai_more_friendly_tone_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreDiplomaticToneShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.more_diplomatic_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE", ContextMenusConstantsLabelsPpt.BtnMoreDiplomaticTone, "ai_more_diplomatic_tone_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreNeutralToneShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.more_neutral_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE", ContextMenusConstantsLabelsPpt.BtnMoreNeutralTone, "ai_more_neutral_tone_41x42.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreStoryDrivenToneShape
        {
            get
            {
                var action = _actionProvider.GetAction("shapes.text.more_story_driven_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE", ContextMenusConstantsLabelsPpt.BtnMoreStoryDrivenTone, "ai_more_story_driven_tone_40x40.png", action));
            }
        }

        /// <summary>
        /// Container for the language buttons. Its visibility uses the same shape rules as the AI
        /// assistant submenu.
        /// </summary>
        protected ContextMenuMenu TranslateMenuShape => InitializeProperties(new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_TRANSLATE_SHAPE",
            GetLabel = () => Translations.TRANSLATE_INTO,
            GetVisible = GetVisibilitySmartRewordingShape,
            GetImage = () => "translation_language_options_32x32.png"
        });

        /// <summary>
        /// Separator id carries the _SHAPE suffix, so it stays distinct from the text-edit
        /// separator in the other dictionary.
        /// </summary>
        protected MenuSeparator ContextMenusSeparatorAIAssistantShape => InitializeProperties(new MenuSeparator
        {
            Id = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_SHAPE"
        });

        /// <summary>
        /// Uses the "text.ai_data_security_policy" key, the same one as the text-edit policy
        /// button, so both menus run the same registered action.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnAIDataSecurityPolicyShape
        {
            get
            {
                var action = _actionProvider.GetAction("text.ai_data_security_policy");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE",
                    ContextMenusConstantsLabelsPpt.BtnAIDataSecurityPolicy, "user_guide_help_20x20.png", action));
            }
        }

        /// <summary>
        /// Same gallery construction as the group variant, with the shape-specific id.
        /// </summary>
        protected override ContextMenuGallery ShapeUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE", _serviceProvider.GetService<IContextualShapesManagerService>().HasShapeIcon);

        /// <summary>
        /// Builds the list on first read and returns the cached list afterwards. Nothing resets the
        /// field, so a language-setting change after that point does not rebuild these buttons on
        /// this instance.
        /// </summary>
        public List<ISupportId> SmartRewordingTranslateShapeButtonIds
        {
            get
            {
                if (_smartRewordingTranslateShapeButtonIds != null)
                    return _smartRewordingTranslateShapeButtonIds;
                CreateSmartRewordingTranslateShapeButtons();
                return _smartRewordingTranslateShapeButtonIds;
            }
        }

        /// <summary>
        /// Builds, in order, one translate button per ordered language, a separator and a My
        /// Languages button. N languages give N + 2 entries, for example 3 languages give 5, and an
        /// empty language list gives only the separator and the settings button.
        /// </summary>
        private void CreateSmartRewordingTranslateShapeButtons()
        {
            _smartRewordingTranslateShapeButtonIds = new List<ISupportId>();

            // The language service orders the languages from the PowerPoint user settings, and the
            // buttons keep that order.
            List<PptLanguage> pptLanguages = _pptLanguageService.GetOrderedLanguages(_userSettingsPpt);
            for (int i = 0; i < pptLanguages.Count; i++)
            {
                PptLanguage pptLanguage = pptLanguages[i];
                // A new action object is created per language and bound to that language's id, so
                // each button runs its own action.
                var action = new SmartRewordingTranslateActionShape(pptLanguage.Id, _serviceProvider, _pptLanguageService);
                // The key is "shapes.text.translate_into_" plus the language id, so a language
                // with id L is registered as "shapes.text.translate_into_L". The text-edit keys
                // start with "text.translate_", so the two sets never share a key.
                _actionRegister.RegisterAction("shapes.text.translate_into_" + pptLanguage.Id, action);
                // The button id is "CONTEXT_MENU_TRANSLATE_SHAPE." plus the language id. These ids
                // are unique only as long as the language ids are, because they become dictionary
                // keys later.
                var contextMenusTranslateButton = InitializeProperties(new ContextMenusTranslateButton("CONTEXT_MENU_TRANSLATE_SHAPE." + pptLanguage.Id, pptLanguage, action, _userSettingsPpt, _pptLanguageService));
                _smartRewordingTranslateShapeButtonIds.Add(contextMenusTranslateButton);
            }
            // The separator and the settings button are appended after the loop, so they always
            // follow the last language button.
            var contextMenuMenuSeparatorTranslateShape = InitializeProperties(new MenuSeparator
            {
                Id = "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_SHAPE"
            });
            _smartRewordingTranslateShapeButtonIds.Add(contextMenuMenuSeparatorTranslateShape);
            {
                // The surrounding block scopes this second action local. Without it, the name
                // would clash with the loop's action under C#'s rule against reusing a local name
                // within an enclosing scope.
                var action = _actionProvider.GetAction("language.spelling.open");
                // Opens the language settings through the "language.spelling.open" action, under
                // an id with the _SHAPE suffix.
                var buttonMainLanguage = InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE", new TranslationsLocalizedString(nameof(Translations.MY_LANGUAGES), true), "settings_40x41.png", action));
                _smartRewordingTranslateShapeButtonIds.Add(buttonMainLanguage);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Menu for text being edited, built like the shape menu. It starts with the
        /// insert-linked-cell button, and no icon-style entries are added at the end.
        /// </summary>
        private void InitializeContextMenusTextEdit()
        {
            AddInDictionary(_dictContextMenusTextEdit, "ContextMenuTextEdit", ContextMenuTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL", ContextMenusBtnInsertValueFromLinkedExcelCell);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT", AiAssistantMenuTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT", ContextMenusBtnRephraseTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT", ContextMenusBtnFixSpellingAndGrammarTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT", ContextMenusBtnShortenTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT", ContextMenusBtnExpandTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT", ChangeToneMenuTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT", ContextMenusBtnMoreProfessionalToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT", ContextMenusBtnMoreFriendlyToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT", ContextMenusBtnMoreDiplomaticToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT", ContextMenusBtnMoreNeutralToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT", ContextMenusBtnMoreStoryDrivenToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT", TranslateMenuTextEdit);
            // Same lazy build and ControlBase cast as the shape loop, but over the text-edit list,
            // whose ids use the _TEXT_EDIT form.
            foreach (var button in SmartRewordingTranslateTextEditButtonIds)
            {
                AddInDictionary(_dictContextMenusTextEdit, button.Id, (ControlBase)button);
            }
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT", ContextMenusSeparatorAIAssistantTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT", ContextMenusBtnAIDataSecurityPolicyTextEdit);

        }

        protected ContextMenuObject ContextMenuTextEdit => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuTextEdit",
            IsIdMso = true
        });

        /// <summary>
        /// Always visible whenever the host shows the text-edit menu. The click goes through
        /// ActionsPpt.AddTextLink with errors logged.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnInsertValueFromLinkedExcelCell => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL",
            GetLabel = () => Translations.INSERT_VALUE_FROM_LINKED_EXCEL_CELL,
            GetVisible = () => true,
            GetImage = () => "excel_ppt_link_text_40x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    ActionsPpt.AddTextLink(_serviceProvider);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// The three text-edit submenus depend only on the company setting, unlike the shape
        /// submenus, which also test the current selection and command state.
        /// </summary>
        protected ContextMenuMenu AiAssistantMenuTextEdit => InitializeProperties(new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT",
            GetLabel = () => Translations.AI_ASSISTANT,
            GetVisible = GetVisibilitySmartRewordingTextEdit,
            GetImage = () => "power_user_logo_40x40.png"
        });

        /// <summary>
        /// Text-edit rewording buttons use "text.*" action keys, separate from the "shapes.text.*"
        /// keys of the shape menu, with identical labels and images.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnRephraseTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.rephrase");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnRephrase, "ai_rephrase_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnFixSpellingAndGrammarTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.fix_spelling_and_grammar");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnFixSpellingAndGrammar, "ai_fix_spelling_and_grammar_39x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnShortenTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.shorten");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnShorten, "ai_shorten_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnExpandTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.expand");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnExpand, "ai_expand_40x40.png", action));
            }
        }

        protected ContextMenuMenu ChangeToneMenuTextEdit => InitializeProperties(new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT",
            GetLabel = () => Translations.CHANGE_TONE,
            GetVisible = GetVisibilitySmartRewordingTextEdit,
            GetImage = () => "ai_change_tone_40x40.png"
        });

        protected ContextMenuButton ContextMenusBtnMoreProfessionalToneTextEdit
        {
            get
            {
                // Each tone button resolves its "text.*" action on every property read, like the
                // shape versions.
                var action = _actionProvider.GetAction("text.more_professional_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnMoreProfessionalTone, "ai_more_professional_tone_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreFriendlyToneTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.more_friendly_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnMoreFriendlyTone, "ai_more_friendly_tone_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreDiplomaticToneTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.more_diplomatic_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnMoreDiplomaticTone, "ai_more_diplomatic_tone_40x40.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreNeutralToneTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.more_neutral_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnMoreNeutralTone, "ai_more_neutral_tone_41x42.png", action));
            }
        }

        protected ContextMenuButton ContextMenusBtnMoreStoryDrivenToneTextEdit
        {
            get
            {
                var action = _actionProvider.GetAction("text.more_story_driven_tone");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT", ContextMenusConstantsLabelsPpt.BtnMoreStoryDrivenTone, "ai_more_story_driven_tone_40x40.png", action));
            }
        }

        protected ContextMenuMenu TranslateMenuTextEdit => InitializeProperties(new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT",
            GetLabel = () => Translations.TRANSLATE_INTO,
            GetVisible = GetVisibilitySmartRewordingTextEdit,
            GetImage = () => "translation_language_options_32x32.png"
        });

        /// <summary>
        /// Separator with the _TEXT_EDIT suffix; it plays the same role in its menu as the shape
        /// separator.
        /// </summary>
        protected MenuSeparator ContextMenusSeparatorAIAssistantTextEdit => InitializeProperties(new MenuSeparator
        {
            Id = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT"
        });

        protected ContextMenuButton ContextMenusBtnAIDataSecurityPolicyTextEdit
        {
            get
            {
                // Same policy action key as the shape menu's button, with an id ending in
                // _TEXT_EDIT.
                var action = _actionProvider.GetAction("text.ai_data_security_policy");
                return InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT",
                    ContextMenusConstantsLabelsPpt.BtnAIDataSecurityPolicy, "user_guide_help_20x20.png", action));
            }
        }

        /// <summary>
        /// Lazily built and cached like the shape list. Its first read, during
        /// InitializeContextMenusTextEdit, is when the text-edit translate actions are registered.
        /// </summary>
        public List<ISupportId> SmartRewordingTranslateTextEditButtonIds
        {
            get
            {
                if (_smartRewordingTranslateTextEditButtonIds != null)
                    return _smartRewordingTranslateTextEditButtonIds;
                CreateSmartRewordingTranslateTextEditButtons();
                return _smartRewordingTranslateTextEditButtonIds;
            }
        }

        /// <summary>
        /// Same layout as the shape list: per-language buttons, then a separator, then My
        /// Languages. Ids use the _TEXT_EDIT form, and each action is a
        /// SmartRewordingTranslateActionTextEdit.
        /// </summary>
        private void CreateSmartRewordingTranslateTextEditButtons()
        {
            _smartRewordingTranslateTextEditButtonIds = new List<ISupportId>();

            // The language list is fetched again here, not shared with the shape list, so each
            // list reflects the settings at the time it is first built.
            List<PptLanguage> pptLanguages = _pptLanguageService.GetOrderedLanguages(_userSettingsPpt);
            for (int i = 0; i < pptLanguages.Count; i++)
            {
                PptLanguage pptLanguage = pptLanguages[i];
                var action = new SmartRewordingTranslateActionTextEdit(pptLanguage.Id, _serviceProvider, _pptLanguageService);
                // Registered under "text.translate_" plus the language id, for example
                // "text.translate_L" for a language with id L.
                _actionRegister.RegisterAction("text.translate_" + pptLanguage.Id, action);
                var contextMenusTranslateButton = InitializeProperties(new ContextMenusTranslateButton("CONTEXT_MENU_TRANSLATE_TEXT_EDIT." + pptLanguage.Id, pptLanguage, action, _userSettingsPpt, _pptLanguageService));
                _smartRewordingTranslateTextEditButtonIds.Add(contextMenusTranslateButton);
            }
            // Appended after every language button, so the settings button below is always the
            // last entry.
            var contextMenuMenuSeparatorTranslateTextEdit = InitializeProperties(new MenuSeparator
            {
                Id = "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_TEXT_EDIT"
            });
            _smartRewordingTranslateTextEditButtonIds.Add(contextMenuMenuSeparatorTranslateTextEdit);
            {
                // Block-scoped for the same reason as in the shape list: it lets the name action
                // be reused.
                var action = _actionProvider.GetAction("language.spelling.open");
                var buttonMainLanguage = InitializeProperties(new ContextMenuButton("CONTEXT_MENU_BTN_MAIN_LANGUAGE_TEXT_EDIT", new TranslationsLocalizedString(nameof(Translations.MY_LANGUAGES), true), "settings_40x41.png", action));
                _smartRewordingTranslateTextEditButtonIds.Add(buttonMainLanguage);
            }
        }

        #endregion


        #region Free From

        /// <summary>
        /// The freeform menu gets only the built-in object and the inherited icon-style entries,
        /// with no buttons of its own.
        /// </summary>
        private void InitializeContextMenusFreeForm()
        {
            AddInDictionary(_dictContextMenusFreeForm, "ContextMenuShapeFreeform", ContextMenuFreeForm);
            InitializeIconsStyleContextMenuFreeForm(_dictContextMenusFreeForm);
        }

        protected ContextMenuObject ContextMenuFreeForm => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuShapeFreeform",
            IsIdMso = true
        });

        /// <summary>
        /// Freeform counterpart of the group and shape galleries, with its own id and the same
        /// HasShapeIcon test.
        /// </summary>
        protected override ContextMenuGallery FreeFormUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE", _serviceProvider.GetService<IContextualShapesManagerService>().HasShapeIcon);

        #endregion Free From

        /// <summary>
        /// Frame menu. It reuses the five layout builders with _FROM_MAIN_SLIDE ids, so the same
        /// commands appear without sharing control ids or instances with the thumbnail menu.
        /// </summary>
        private void InitializeContextMenusFrame()
        {
            AddInDictionary(_dictContextMenusFrame, "ContextMenuFrame", ContextMenusFrame);
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsLayout("CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsAgendaLayout("CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsDividerLayout("CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsTemplateLayout("CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsTombstoneLayout("CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE"));


        }

        protected ContextMenuObject ContextMenusFrame => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuFrame",
            IsIdMso = true
        });

        /// <summary>
        /// Table menu: the built-in object and one always-visible button that runs the same
        /// AddTextLink call as the text-edit button.
        /// </summary>
        private void InitializeContextMenusTable()
        {
            AddInDictionary(_dictContextMenusTable, "ContextMenuTable", ContextMenuTable);
            AddInDictionary(_dictContextMenusTable, "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL", ContextMenusBtnTableInsertValueFromLinkedExcelCell);
        }

        protected ContextMenuObject ContextMenuTable => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuTable",
            IsIdMso = true
        });

        protected ContextMenuButton ContextMenusBtnTableInsertValueFromLinkedExcelCell => InitializeProperties(new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL",
            GetLabel = () => Translations.INSERT_VALUE_FROM_LINKED_EXCEL_CELL,
            GetVisible = () => true,
            GetImage = () => "excel_ppt_link_text_40x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    ActionsPpt.AddTextLink(_serviceProvider);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        });

        /// <summary>
        /// Builds only a labelled, imaged ContextMenuMenu with no click action. The id comes from
        /// the caller, so the thumbnail and frame menus each get their own instance.
        /// </summary>
        private ContextMenuMenu GetBtnSetAsLayout(string id)
        {
            ContextMenuMenu btnSetAsLayout = new ContextMenuMenu();
            btnSetAsLayout.Id = id;
            btnSetAsLayout.GetLabel = () => Translations.SET_AS_LAYOUT_FOR;
            btnSetAsLayout.GetImage = () => "power_user_logo_58x58.png";
            return InitializeProperties(btnSetAsLayout);
        }

        /// <summary>
        /// Agenda variant. The click applies a fixed layout key through CustomLayoutHelper, and any
        /// failure is logged.
        /// </summary>
        private ContextMenuButton GetBtnSetAsAgendaLayout(string id)
        {
            ContextMenuButton btnSetAsLayout = new ContextMenuButton();
            btnSetAsLayout.Id = id;
            btnSetAsLayout.GetLabel = () => Translations.AGENDA_SLIDES;
            btnSetAsLayout.GetImage = () => "set_as_agenda_layout_110x110.png";
            btnSetAsLayout.OnAction = "OnButtonClicked";
            btnSetAsLayout.ExecuteAction = () =>
            {
                try
                {
                    CustomLayoutHelper.SetAsLayout("POWER_USER_LAYOUT_AGENDA");
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            };
            return InitializeProperties(btnSetAsLayout);
        }

        /// <summary>
        /// The click calls the parameterless Divider.SetAsLayout. Errors are logged and not
        /// rethrown.
        /// </summary>
        private ContextMenuButton GetBtnSetAsDividerLayout(string id)
        {
            ContextMenuButton btnSetAsDividerLayout = new ContextMenuButton();
            btnSetAsDividerLayout.Id = id;
            btnSetAsDividerLayout.GetLabel = () => Translations.DIVIDER_SLIDES;
            btnSetAsDividerLayout.GetImage = () => "set_as_divider_layout_110x110.png";
            btnSetAsDividerLayout.OnAction = "OnButtonClicked";
            btnSetAsDividerLayout.ExecuteAction = () =>
            {
                try
                {
                    Divider.SetAsLayout();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            };
            return InitializeProperties(btnSetAsDividerLayout);
        }

        /// <summary>
        /// Calls the static InsertTemplatesViewModel.SetAsLayout, so no view model instance has to
        /// exist for the click to work.
        /// </summary>
        private ContextMenuButton GetBtnSetAsTemplateLayout(string id)
        {
            ContextMenuButton btnSetAsLayout = new ContextMenuButton();
            btnSetAsLayout.Id = id;
            btnSetAsLayout.GetLabel = () => Translations.TEMPLATES;
            btnSetAsLayout.GetImage = () => "library_83x77.png";
            btnSetAsLayout.OnAction = "OnButtonClicked";
            btnSetAsLayout.ExecuteAction = () =>
            {
                try
                {
                    InsertTemplatesViewModel.SetAsLayout();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            };
            return InitializeProperties(btnSetAsLayout);
        }

        /// <summary>
        /// Same pattern as the template button, but routed to the static
        /// InsertTombstonesViewModel.SetAsLayout.
        /// </summary>
        private ContextMenuButton GetBtnSetAsTombstoneLayout(string id)
        {
            ContextMenuButton btnSetAsLayout = new ContextMenuButton();
            btnSetAsLayout.Id = id;
            btnSetAsLayout.GetLabel = () => Translations.TOMBSTONES;
            btnSetAsLayout.GetImage = () => "tombstones_110x110.png";
            btnSetAsLayout.OnAction = "OnButtonClicked";
            btnSetAsLayout.ExecuteAction = () =>
            {
                try
                {
                    InsertTombstonesViewModel.SetAsLayout();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            };
            return InitializeProperties(btnSetAsLayout);
        }

        /// <summary>
        /// Applies three checks in order: the company setting, a current shape or text selection,
        /// then the shape/text command state. A false setting hides the menus without reading the
        /// selection, and any exception is logged and also hides them.
        /// </summary>
        private bool GetVisibilitySmartRewordingShape()
        {
            try
            {
                if (!CompanySettingsHelper.CanDisplaySmartRewording)
                {
                    return false;
                }

                if (!SlideHelper.HasShapeOrTextSelection(false))
                    return false;
                // Reached only when both earlier checks pass, so the command state is queried only
                // with a suitable selection.
                return OfficeActionManagerPpt.IsShapeOrTextEnabled();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return false;
        }

        /// <summary>
        /// Has no try/catch because it only reads the company setting flag and queries nothing
        /// about the selection.
        /// </summary>
        private bool GetVisibilitySmartRewordingTextEdit()
        {
            return CompanySettingsHelper.CanDisplaySmartRewording;
        }

        #region ContextMenuChartDataSeries

        /// <summary>
        /// Chart data-series menu: the built-in object plus the add and refresh trend-arrow
        /// buttons, both made visible by IsBarChart.
        /// </summary>
        private void InitializeContextMenusChartSeries()
        {
            AddInDictionary(_dictContextMenusChartSeries, "ContextMenuChartDataSeries", ContextMenuChartDataSeries);
            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", AddChartSeriesTrendArrow);
            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", RefreshChartSeriesTrendArrow);
        }

        private ContextMenuObject ContextMenuChartDataSeries => InitializeProperties(new ContextMenuObject
        {
            Id = "ContextMenuChartDataSeries",
            IsIdMso = true
        });

        /// <summary>
        /// Built from the action first; then GetVisible is assigned IsBarChart before
        /// InitializeProperties runs, so the chart-type test decides visibility.
        /// </summary>
        private ContextMenuButton AddChartSeriesTrendArrow
        {
            get
            {
                var action = _actionProvider.GetAction("chart.series.trend.add");
                var btn = new ContextMenuButton("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString(nameof(Translations.ADD_TREND_ARROW), true), "trend_arrow_32x32.png", action);
                btn.GetVisible = IsBarChart;
                return InitializeProperties(btn);
            }
        }

        /// <summary>
        /// Shares the image and the IsBarChart test with the add button. Only the action key, id
        /// and label differ.
        /// </summary>
        private ContextMenuButton RefreshChartSeriesTrendArrow
        {
            get
            {
                var action = _actionProvider.GetAction("chart.series.trend.refresh");
                var btn = new ContextMenuButton("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString(nameof(Translations.REFRESH_VARIATION_ARROWS), true), "trend_arrow_32x32.png", action);
                btn.GetVisible = IsBarChart;
                return InitializeProperties(btn);
            }
        }

        /// <summary>
        /// Returns false when no chart is selected. Otherwise it returns true only for the seven
        /// column chart types listed: xlColumnClustered gives true, while xlLine or xlBarClustered
        /// gives false.
        /// </summary>
        private static bool IsBarChart()
        {
            if (!SelectionHelper.TryGetChart(ConstantsPpt.Instance.Application, out Chart chart))
            {
                return false;
            }

            return chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumn
                   || chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumnClustered
                   || chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumnStacked
                   || chart.ChartType == Microsoft.Office.Core.XlChartType.xl3DColumnStacked100
                   || chart.ChartType == Microsoft.Office.Core.XlChartType.xlColumnStacked
                   || chart.ChartType == Microsoft.Office.Core.XlChartType.xlColumnStacked100
                   || chart.ChartType == Microsoft.Office.Core.XlChartType.xlColumnClustered;
        }

        #endregion
    }
}
