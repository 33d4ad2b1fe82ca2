/*
 * Builds the add-in's entries for PowerPoint's built-in right-click menus: slide thumbnails,
 * object groups, single shapes, text editing, freeforms, the slide frame, tables and chart data
 * series. InitializeDictionaries fills one dictionary per built-in menu, keyed by control id, and
 * passes each one to the base class's Dictionaries collection. Each control carries callbacks for
 * label, image, visibility, enablement and click. These query injected services and the live
 * PowerPoint selection only when they are invoked, and most log any exception instead of letting
 * it escape. A messenger subscription asks for the agenda-update button to be refreshed whenever
 * the slide selection changes.
 */
#region

using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.License;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using XlChartType = Microsoft.Office.Core.XlChartType;
using ZaltaVan.Model.Services;
using SydaRel.Model.Actions;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Dividers;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.CustomUI.ContextMenus.Controls;
using SydaRel.Model.CustomUI.ContextMenus.Properties;
using SydaRel.Model.Layouts;
using SydaRel.Model.Library.Maps;
using SydaRel.Model.Links;
using SydaRel.Model.Messages;
using SydaRel.Model.SmartPainter;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;
using PuCommon.Model.Logging;
using PuCommon.Model.Settings;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.COM;
using SydaRel.Model.UserSettings;
using SydaRel.Model;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model.Contracts;
using CheckParameters = PuCommon.Model.Contracts.PuContract;
using ZaltaVan.Model.Interfaces.Services;

#endregion

namespace SydaRel.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Overrides InitializeDictionaries and the three icon-style gallery properties of
    /// ContextMenusControlsBuilder. Most control properties are expression bodies or getters that
    /// construct a new control on every read. Only the three translate-button lists are cached, so
    /// those are the only controls whose instances persist across reads.
    /// </summary>
    internal class PptContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Resolves action objects by string key, such as "ai_assistant.rephrase". Buttons built
        /// with the four-argument ContextMenuButton constructor receive one of these actions in
        /// place of an inline ExecuteAction.
        /// </summary>
        private readonly IPuActionRegister _actionRegister;
        /// <summary>
        /// Holds the slide-thumbnail menu entries, keyed by control id. Like every dictionary
        /// below, it is filled once by its matching Initialize method and then handed to the base
        /// class in InitializeDictionaries.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusActiveSlides = new Dictionary<string, ControlBase>();
        /// <summary>
        /// Chart data-series menu: the built-in menu object plus the add and refresh trend-arrow
        /// buttons.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusChartSeries = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Frame menu: the built-in menu object plus the _FROM_MAIN_SLIDE copies of the layout and
        /// placeholder controls.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusFrame = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Freeform menu: the built-in menu object plus whatever the base-class icon-style
        /// initializer adds.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusFreeForm = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Object-group menu: contextual-shape, map, carousel and multi-shape AI assistant entries.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusObjectsGroup = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Single-shape menu: smart painter, insert-and-link and the shape variant of the AI
        /// assistant entries.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusShape = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Table menu: the built-in menu object plus the linked-Excel-cell insert button.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusTable = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Text-edit menu: the linked-Excel-cell insert button and the text-edit variant of the AI
        /// assistant entries.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusTextEdit = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Used only by OnSlideChanged, to have the agenda-update button's state read again.
        /// </summary>
        private readonly ICustomUiUpdater _customUiUpdater;

        /// <summary>
        /// Both insert-value-from-linked-cell buttons, in the text-edit and table menus, call
        /// AddTextLink on this one instance.
        /// </summary>
        private readonly IExcelPptLinkCreator _excelPptLinkCreator;

        /// <summary>
        /// Orders the languages for the translate submenus. It is also handed to every translate
        /// button.
        /// </summary>
        private readonly IPptLanguageService _pptLanguageService;

        /// <summary>
        /// Consulted by SelectionHasTextContent to reject selections made while the notes pane is
        /// active.
        /// </summary>
        private readonly IPresentationHelper _presentationHelper;

        /// <summary>
        /// Used only by IsBarChart to obtain the chart from the current selection.
        /// </summary>
        private readonly ISelectionHelper _selectionHelper;

        /// <summary>
        /// Kept so that callbacks can resolve services at the moment they run. Many GetVisible and
        /// ExecuteAction lambdas call GetService on every invocation instead of storing the result.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        /// <summary>
        /// Answers selection questions for the callbacks: whether a shape or text is selected,
        /// whether master view is active, and which shapes are selected.
        /// </summary>
        private readonly ISlideHelper _slideHelper;

        /// <summary>
        /// Passed to the language service when ordering languages, and to each translate button.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        /// <summary>
        /// Lazy cache for the multi-shape translate entries. It is null until
        /// SmartRewordingTranslateMultiShapeButtonIds is first read, and after that the same list
        /// and button objects are returned.
        /// </summary>
        private List<ISupportId> _smartRewordingTranslateMultiShapeButtonIds;


        /// <summary>
        /// Lazy cache for the single-shape translate entries, filled on the first read of
        /// SmartRewordingTranslateShapeButtonIds.
        /// </summary>
        private List<ISupportId> _smartRewordingTranslateShapeButtonIds;

        /// <summary>
        /// Lazy cache for the text-edit translate entries, filled on the first read of
        /// SmartRewordingTranslateTextEditButtonIds.
        /// </summary>
        private List<ISupportId> _smartRewordingTranslateTextEditButtonIds;

        /// <summary>
        /// Only the two arguments are null-checked. The services fetched from the provider are
        /// stored as returned. The messenger subscription is made here, before
        /// InitializeDictionaries runs, so OnSlideChanged may fire early; it only invalidates an
        /// id, and it does not touch the dictionaries.
        /// </summary>
        public PptContextMenusControlsBuilder(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // Both arguments are guarded before anything is stored or resolved from the provider.
            CheckParameters.RequiresNotNull(CheckParameters.CheckParam(serviceProvider, "serviceProvider"));
            CheckParameters.RequiresNotNull(CheckParameters.CheckParam(customUiUpdater, "customUiUpdater"));

            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
            _userSettingsPpt = serviceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = serviceProvider.GetService<IPptLanguageService>();
            _actionRegister = serviceProvider.GetService<IPuActionRegister>();
            // Subscribes this instance to SlideMessages, and the handler filters by value. The
            // false argument is MvvmLight's receiveDerivedMessagesToo flag.
            _serviceProvider.GetService<IMessenger>()
                .Register<SlideMessages>(this, OnSlideChanged, false);
            _slideHelper = _serviceProvider.GetService<ISlideHelper>();
            _selectionHelper = _serviceProvider.GetService<ISelectionHelper>();
            _presentationHelper = _serviceProvider.GetService<IPresentationHelper>();
            _excelPptLinkCreator = _serviceProvider.GetService<IExcelPptLinkCreator>();
        }

        /// <summary>
        /// IsIdMso marks Id as the name of a built-in Office menu, here the slide frame menu,
        /// rather than a custom control. A fresh object is built on each read.
        /// </summary>
        protected ContextMenuObject ContextMenusFrame => new ContextMenuObject
        {
            Id = "ContextMenuFrame",
            IsIdMso = true
        };

        /// <summary>
        /// Receives every SlideMessages value, but acts only on SlideSelectionChanged. Any other
        /// message returns at once without touching the UI.
        /// </summary>
        private void OnSlideChanged(SlideMessages obj)
        {
            if (obj != SlideMessages.SlideSelectionChanged)
            {
                return;
            }

            // This id must stay equal to the Id of BtnUpdateAgenda. Invalidating it lets that
            // button's GetEnabled run again against the newly selected slide's master-view and
            // agenda state.
            _customUiUpdater.InvalidateControl("CONTEXT_MENU_BTN_UPDATE_AGENDA");
        }

        /// <summary>
        /// Each dictionary is filled before it is added, in this order: thumbnails, object groups,
        /// shape, text edit, freeform, frame, table, chart series. Filling the object-group, shape
        /// and text-edit dictionaries reads the lazy translate-list properties. The translate
        /// buttons and their language order are therefore fixed when this method runs.
        /// </summary>
        protected override void InitializeDictionaries()
        {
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
        /// The first entry registers the built-in thumbnail menu itself under its idMso; the
        /// remaining entries are the add-in's controls for that menu. The layout factories receive
        /// ids without the _FROM_MAIN_SLIDE suffix that the frame menu uses for the same controls.
        /// </summary>
        private void InitializeContextMenusActiveSlides()
        {
            AddInDictionary(_dictContextMenusActiveSlides, "ContextMenuThumbnail", ContextMenusActiveSlides);
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SAVE_AND_SEND_SELECTED_SLIDES", BtnSaveAndSendSelectedSlides);
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY", BtnSaveInLibrary);
            // Registered under the same id that OnSlideChanged invalidates, so renaming one
            // requires renaming the other.
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_UPDATE_AGENDA", BtnUpdateAgenda);
            // The factory methods take the id as a parameter, so one definition serves both this
            // menu and the frame menu under distinct keys.
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_LAYOUT", GetBtnSetAsLayout("CONTEXT_MENU_BTN_SET_AS_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT", GetBtnSetAsAgendaLayout("CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT", GetBtnSetAsDividerLayout("CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT", GetBtnSetAsPuSlidesLayout("CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT", GetBtnSetAsTombstoneLayout("CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_ADD_PLACEHOLDER", GetBtnAddPlaceholder("CONTEXT_MENU_BTN_ADD_PLACEHOLDER"));
            AddInDictionary(_dictContextMenusActiveSlides, "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME", GetBtnAddPlaceholderForSectionName("CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME"));
        }



        /// <summary>
        /// The AI assistant block here is one of three parallel blocks; the others are for the
        /// shape and text-edit menus. All three use the same action keys, but each control id
        /// carries a suffix for its menu. The translate entries are inserted after the translate
        /// submenu and before the AI separator.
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
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_CREATE_SHAPE_CAROUSEL", CreateShapeCarousel);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_AI_ASSISTANT_MULTI_SHAPE", AiAssistantMenuMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REPHRASE_MULTI_SHAPE", ContextMenusBtnRephraseMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_MULTI_SHAPE", ContextMenusBtnFixSpellingAndGrammarMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SHORTEN_MULTI_SHAPE", ContextMenusBtnShortenMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EXPAND_MULTI_SHAPE", ContextMenusBtnExpandMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_BULLET_POINTS_MULTI_SHAPE", ContextMenusBtnBulletPointsMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_CHANGE_TONE_MULTI_SHAPE", ChangeToneMenuMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_MULTI_SHAPE", ContextMenusBtnMoreProfessionalToneMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_MULTI_SHAPE", ContextMenusBtnMoreFriendlyToneMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_MULTI_SHAPE", ContextMenusBtnMoreDiplomaticToneMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_MULTI_SHAPE", ContextMenusBtnMoreNeutralToneMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_MULTI_SHAPE", ContextMenusBtnMoreStoryDrivenToneMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TRANSLATE_MULTI_SHAPE", TranslateMenuMultiShape);
            // Reading this property builds the cached list on first use. Each entry is then added
            // under its own Id, which already carries the multi-shape prefix.
            foreach (ISupportId itemSupportId in SmartRewordingTranslateMultiShapeButtonIds)
            {
                // The list is typed as ISupportId, so each entry is cast to fit the ControlBase
                // dictionary. An entry that is not a ControlBase throws InvalidCastException here,
                // and nothing here catches it.
                AddInDictionary(_dictContextMenusObjectsGroup, itemSupportId.Id, (ControlBase)itemSupportId);
            }

            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_MULTI_SHAPE", ContextMenusSeparatorAIAssistantMultiShape);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_MULTI_SHAPE", ContextMenusBtnAIDataSecurityPolicyMultiShape);
            InitializeIconsStyleContextMenuGroup(_dictContextMenusObjectsGroup);
        }

        /// <summary>
        /// Holds the single-shape menu: the smart painter copy and paste buttons, insert-and-link,
        /// the shape variant of the AI assistant entries, and finally the base-class icon-style
        /// entries.
        /// </summary>
        private void InitializeContextMenusShape()
        {
            AddInDictionary(_dictContextMenusShape, "ContextMenuShape", ContextMenuShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_SMART_PAINTER_COPY", ContextMenusBtnSmartPainterCopy);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_SMART_PAINTER_PASTE", ContextMenusBtnSmartPainterPaste);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_INSERT_AND_LINK", ContextMenusBtnInsertAndLink);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE", AiAssistantMenuShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_REPHRASE_SHAPE", ContextMenusBtnRephraseShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE", ContextMenusBtnFixSpellingAndGrammarShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_SHORTEN_SHAPE", ContextMenusBtnShortenShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_EXPAND_SHAPE", ContextMenusBtnExpandShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_BULLET_POINTS_SHAPE", ContextMenusBtnBulletPointsShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE", ChangeToneMenuShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE", ContextMenusBtnMoreProfessionalToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE", ContextMenusBtnMoreFriendlyToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE", ContextMenusBtnMoreDiplomaticToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE", ContextMenusBtnMoreNeutralToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE", ContextMenusBtnMoreStoryDrivenToneShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_TRANSLATE_SHAPE", TranslateMenuShape);
            // The shape list uses the CONTEXT_MENU_TRANSLATE_SHAPE. prefix, so its keys do not
            // collide with the multi-shape or text-edit entries.
            foreach (ISupportId itemSupportId in SmartRewordingTranslateShapeButtonIds)
            {
                AddInDictionary(_dictContextMenusShape, itemSupportId.Id, (ControlBase)itemSupportId);
            }

            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_SHAPE", ContextMenusSeparatorAIAssistantShape);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE", ContextMenusBtnAIDataSecurityPolicyShape);
            InitializeIconsStyleContextMenuShape(_dictContextMenusShape);
        }

        /// <summary>
        /// Unlike the shape and group menus, no icon-style entries are added here. The
        /// linked-Excel-cell button comes before the AI assistant block.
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
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_BULLET_POINTS_TEXT_EDIT", ContextMenusBtnBulletPointsTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT", ChangeToneMenuTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT", ContextMenusBtnMoreProfessionalToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT", ContextMenusBtnMoreFriendlyToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT", ContextMenusBtnMoreDiplomaticToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT", ContextMenusBtnMoreNeutralToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT", ContextMenusBtnMoreStoryDrivenToneTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT", TranslateMenuTextEdit);
            foreach (ISupportId itemSupportId in SmartRewordingTranslateTextEditButtonIds)
            {
                AddInDictionary(_dictContextMenusTextEdit, itemSupportId.Id, (ControlBase)itemSupportId);
            }

            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT", ContextMenusSeparatorAIAssistantTextEdit);
            AddInDictionary(_dictContextMenusTextEdit, "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT", ContextMenusBtnAIDataSecurityPolicyTextEdit);
        }

        /// <summary>
        /// Adds no add-in buttons of its own, only the built-in freeform menu and the icon-style
        /// entries that the base-class helper adds.
        /// </summary>
        private void InitializeContextMenusFreeForm()
        {
            AddInDictionary(_dictContextMenusFreeForm, "ContextMenuShapeFreeform", ContextMenuFreeForm);
            InitializeIconsStyleContextMenuFreeForm(_dictContextMenusFreeForm);
        }

        /// <summary>
        /// Mirrors the thumbnail menu's layout and placeholder controls with _FROM_MAIN_SLIDE ids.
        /// The same actions are then reachable from the built-in frame menu. It has no
        /// update-agenda, save or library entries.
        /// </summary>
        private void InitializeContextMenusFrame()
        {
            AddInDictionary(_dictContextMenusFrame, "ContextMenuFrame", ContextMenusFrame);
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsLayout("CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsAgendaLayout("CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsDividerLayout("CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsPuSlidesLayout("CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE", GetBtnSetAsTombstoneLayout("CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FROM_MAIN_SLIDE", GetBtnAddPlaceholder("CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FROM_MAIN_SLIDE"));
            AddInDictionary(_dictContextMenusFrame, "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME_FROM_MAIN_SLIDE", GetBtnAddPlaceholderForSectionName("CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME_FROM_MAIN_SLIDE"));
        }

        /// <summary>
        /// Uses the same AddTextLink click as the text-edit button, under a table-specific id.
        /// </summary>
        private void InitializeContextMenusTable()
        {
            AddInDictionary(_dictContextMenusTable, "ContextMenuTable", ContextMenuTable);
            AddInDictionary(_dictContextMenusTable, "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL", ContextMenusBtnTableInsertValueFromLinkedExcelCell);
        }

        /// <summary>
        /// Both trend-arrow buttons use IsBarChart for visibility, so they always appear or hide
        /// together.
        /// </summary>
        private void InitializeContextMenusChartSeries()
        {
            AddInDictionary(_dictContextMenusChartSeries, "ContextMenuChartDataSeries", ContextMenuChartDataSeries);
            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", AddChartSeriesTrendArrow);
            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", RefreshChartSeriesTrendArrow);
        }

        /// <summary>
        /// Builds a labelled submenu container only. It sets no visibility, enablement or action
        /// callback here.
        /// </summary>
        private ContextMenuMenu GetBtnSetAsLayout(string id)
        {
            return new ContextMenuMenu
            {
                Id = id,
                GetLabel = () => PuTranslations.Properties.Translations.SET_AS_LAYOUT_FOR,
                GetImage = () => "power_user_logo_58x58.png"
            };
        }

        /// <summary>
        /// On click, resolves ICustomLayoutHelper and calls SetAsLayout with the agenda layout key.
        /// Any exception is logged and swallowed, so the click callback never throws back into
        /// Office.
        /// </summary>
        private ContextMenuButton GetBtnSetAsAgendaLayout(string id)
        {
            return new ContextMenuButton
            {
                Id = id,
                GetLabel = () => PuTranslations.Properties.Translations.AGENDA_ALL_SECTIONS_DIVIDERS,
                GetImage = () => "set_as_agenda_layout_110x110.png",
                OnAction = "OnButtonClicked",
                ExecuteAction = () =>
                {
                    try
                    {
                        // The helper is resolved on each click rather than at construction, so
                        // whatever the provider returns at that moment is used.
                        _serviceProvider.GetService<ICustomLayoutHelper>().SetAsLayout("POWER_USER_LAYOUT_AGENDA");
                    }
                    catch (Exception exception)
                    {
                        LogHelper.Error(exception);
                    }
                }
            };
        }

        /// <summary>
        /// Unlike the other set-as-layout buttons, this one passes no layout key. It resolves the
        /// layout helper and hands it to Divider.SetAsLayout, which performs the registration.
        /// </summary>
        private ContextMenuButton GetBtnSetAsDividerLayout(string id)
        {
            return new ContextMenuButton
            {
                Id = id,
                GetLabel = () => PuTranslations.Properties.Translations.AGENDA_CURRENT_SECTION_DIVIDERS,
                GetImage = () => "set_as_divider_layout_110x110.png",
                OnAction = "OnButtonClicked",
                ExecuteAction = () =>
                                {
                                    try
                                    {
                                        var layoutHelper = _serviceProvider.GetService<ICustomLayoutHelper>();
                                        Divider.SetAsLayout(layoutHelper);
                                    }
                                    catch (Exception exception)
                                    {
                                        LogHelper.Error(exception);
                                    }
                                }
            };
        }

        /// <summary>
        /// Same pattern as the agenda button, but with the templates layout key. Failures are
        /// logged and not rethrown.
        /// </summary>
        private ContextMenuButton GetBtnSetAsPuSlidesLayout(string id)
        {
            return new ContextMenuButton
            {
                Id = id,
                GetLabel = () => PuTranslations.Properties.Translations.POWER_USER_SLIDES,
                GetImage = () => "library_83x77.png",
                OnAction = "OnButtonClicked",
                ExecuteAction = () =>
                {
                    try
                    {
                        _serviceProvider.GetService<ICustomLayoutHelper>().SetAsLayout("POWER_USER_LAYOUT_TEMPLATES");
                    }
                    catch (Exception exception)
                    {
                        LogHelper.Error(exception);
                    }
                }
            };
        }

        /// <summary>
        /// Same pattern with the tombstones layout key. The helper is resolved on each click.
        /// </summary>
        private ContextMenuButton GetBtnSetAsTombstoneLayout(string id)
        {
            return new ContextMenuButton
            {
                Id = id,
                GetLabel = () => PuTranslations.Properties.Translations.TOMBSTONES,
                GetImage = () => "tombstones_110x110.png",
                OnAction = "OnButtonClicked",
                ExecuteAction = () =>
                {
                    try
                    {
                        _serviceProvider.GetService<ICustomLayoutHelper>().SetAsLayout("POWER_USER_LAYOUT_TOMBSTONES");
                    }
                    catch (Exception exception)
                    {
                        LogHelper.Error(exception);
                    }
                }
            };
        }

        /// <summary>
        /// Checks three gates in order: the company setting, any shape or text selection (queried
        /// with notify: false), and at least one selected shape that holds text. Short-circuiting
        /// means the COM walk in SelectionHasTextContent runs only when the first two pass. For
        /// example, with two empty rectangles selected the selection check is true but the text
        /// check is false, so the menus stay hidden. Any exception also hides them.
        /// </summary>
        private bool GetVisibilitySmartRewordingMultiShape()
        {
            try
            {
                if (!CompanySettingsHelper.CanDisplaySmartRewording)
                {
                    return false;
                }

                return _slideHelper.HasShapeOrTextSelection(notify: false) && SelectionHasTextContent();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Returns false when shape or text actions are disabled or the notes pane is active.
        /// Otherwise it returns true at the first selected shape that holds text; an empty
        /// ShapeRange yields false.
        /// </summary>
        private bool SelectionHasTextContent()
        {
            if (!PptOfficeActionManager.IsShapeOrTextEnabled())
            {
                return false;
            }

            if (_presentationHelper.IsActivePaneSlideNotes())
            {
                return false;
            }

            // Reads the selection directly from the application's ActiveWindow2 and iterates it as
            // wrapper PptShape items.
            var shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            foreach (PuOfficeComWrapper.Ppt.PptShape item in shapeRange)
            {
                if (ShapeHasText(item))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Recurses into groups, so text at any depth counts. For example, a group containing a
        /// subgroup with one text box returns true through two levels of recursion. An empty group
        /// returns false. For a group, only its children are tested, never HasText on the group
        /// itself.
        /// </summary>
        private static bool ShapeHasText(PuOfficeComWrapper.Ppt.PptShape shape)
        {
            if (shape.IsGroup())
            {
                foreach (PuOfficeComWrapper.Ppt.PptShape childShape in shape.GroupItems)
                {
                    if (ShapeHasText(childShape))
                    {
                        return true;
                    }
                }

                return false;
            }

            return shape.HasText();
        }

        /// <summary>
        /// Uses the same company and selection gates as the multi-shape version. The last gate is
        /// IsShapeOrTextEnabled instead of a text scan, so a selected shape without text does not
        /// hide the menus. Exceptions hide them.
        /// </summary>
        private bool GetVisibilitySmartRewordingShape()
        {
            try
            {
                if (!CompanySettingsHelper.CanDisplaySmartRewording)
                {
                    return false;
                }

                return _slideHelper.HasShapeOrTextSelection(notify: false) && PptOfficeActionManager.IsShapeOrTextEnabled();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Only the company setting is checked. No selection query is made and, unlike the other
        /// two visibility methods, no exception handler wraps it.
        /// </summary>
        private bool GetVisibilitySmartRewordingTextEdit()
        {
            return CompanySettingsHelper.CanDisplaySmartRewording;
        }

        /// <summary>
        /// Submenu container for placeholder entries. Like GetBtnSetAsLayout, it carries only an
        /// id, label and image.
        /// </summary>
        private ContextMenuMenu GetBtnAddPlaceholder(string id)
        {
            return new ContextMenuMenu()
            {
                Id = id,
                GetLabel = () => PuTranslations.Properties.Translations.ADD_PLACEHOLDER_FOR,
                GetImage = () => "power_user_logo_58x58.png"
            };
        }

        /// <summary>
        /// Uses the constructor form, so the click runs the registered action for the agenda
        /// section-name placeholder instead of an inline ExecuteAction. The label comes from
        /// PptContextMenusConstantsLabels.
        /// </summary>
        private ContextMenuButton GetBtnAddPlaceholderForSectionName(string id)
        {
            return new ContextMenuButton(
                id,
                PptContextMenusConstantsLabels.BtnAddPlaceholderForSectionName,
                "set_as_agenda_layout_110x110.png",
                _actionRegister.GetAction("layout.placeholder.agenda_section_name"));
        }
        /// <summary>
        /// Produces one translate button per language, in the order GetOrderedLanguages returns. It
        /// then adds a separator and a MY_LANGUAGES button that runs the "language.spelling.open"
        /// action. With three languages the list holds five entries; with none, only the separator
        /// and the settings button. For a language with Id de under prefix
        /// CONTEXT_MENU_TRANSLATE_SHAPE., the button id is CONTEXT_MENU_TRANSLATE_SHAPE.de and its
        /// action key is ai_assistant.translate_into_de.
        /// </summary>
        private List<ISupportId> CreateSmartRewordingTranslateButtons(string idPrefix, string separatorId, string mainButtonId)
        {
            var ret = new List<ISupportId>();

            // The language order is read once here. The callers cache the returned list, and
            // nothing in this class clears those caches. A later change to the user's order
            // therefore does not rebuild these buttons in this instance.
            foreach (var localizedString in _pptLanguageService.GetOrderedLanguages(_userSettingsPpt))
            {
                var action = _actionRegister.GetAction("ai_assistant.translate_into_" + localizedString.Id);
                // Besides its action, each button receives the language entry, the user settings
                // and the language service.
                var supportedId = new ContextMenusTranslateButton(
                    idPrefix + localizedString.Id, localizedString, action, _userSettingsPpt, _pptLanguageService);
                ret.Add(supportedId);
            }

            // The separator id is passed in per menu variant, which keeps the three lists' keys
            // distinct in their dictionaries.
            var separator = new MenuSeparator { Id = separatorId };
            ret.Add(separator);
            var actionSettings = _actionRegister.GetAction("language.spelling.open");

            // The main button id also comes from the caller, for example
            // CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE, so each menu gets its own settings entry.
            var myLanguagesButton = new ContextMenuButton(
                mainButtonId,
                new TranslationsLocalizedString("MY_LANGUAGES", true),
                "settings_40x41.png",
                actionSettings);
            ret.Add(myLanguagesButton);

            return ret;
        }

        // CONTEXT MENUS ACTIVE SLIDES

        protected ContextMenuObject ContextMenusActiveSlides => new ContextMenuObject
        {
            Id = "ContextMenuThumbnail",
            IsIdMso = true
        };

        /// <summary>
        /// Each read builds a new button and looks up the selected-slides save-and-send action at
        /// read time. The action is not fetched again at click time.
        /// </summary>
        protected ContextMenuButton BtnSaveAndSendSelectedSlides
        {
            get
            {
                var action = _actionRegister.GetAction("presentation.save_and_send.open_selected_slides_preselected");
                return new ContextMenuButton(
                    "CONTEXT_MENU_BTN_SAVE_AND_SEND_SELECTED_SLIDES",
                    new TranslationsLocalizedString("SAVE_AND_SEND_SELECTED_SLIDES", true),
                    "contact_us_40x40.png",
                    action);
            }
        }

        /// <summary>
        /// Same pattern as the save-and-send button, with the "library.templates.save" action.
        /// </summary>
        protected ContextMenuButton BtnSaveInLibrary
        {
            get
            {
                var action = _actionRegister.GetAction("library.templates.save");
                return new ContextMenuButton(
                    "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY",
                    new TranslationsLocalizedString("SAVE_IN_LIBRARY", true),
                    "heart_43x40.png",
                    action);
            }
        }

        /// <summary>
        /// Enabled only outside master view, when the presentation has an agenda and the agenda
        /// state reports that an update is needed. OnSlideChanged invalidates this id, so the state
        /// is re-evaluated after each change of slide selection. Clicking calls Update(null) on the
        /// agenda helper and logs any failure.
        /// </summary>
        protected ContextMenuButton BtnUpdateAgenda => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_UPDATE_AGENDA",
            GetLabel = () => PuTranslations.Properties.Translations.UPDATE_AGENDA_PAGES,
            GetImage = () => "refresh_39x41.png",
            GetEnabled = () =>
            {
                // Master view is checked first, so no agenda service is resolved while the master
                // is being edited.
                if (_slideHelper.IsInMasterView())
                    return false;

                try
                {
                    var agendaHelper = _serviceProvider.GetService<IAgendaHelper>();
                    var agendaState = _serviceProvider.GetService<IAgendaStateService>();
                    // Both conditions must hold. An agenda that is already current gives true &&
                    // false, so the button is disabled; a presentation without an agenda never
                    // reaches IsUpdateNeeded.
                    return agendaHelper.PresentationHasAgenda() && agendaState.IsUpdateNeeded();
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    return false;
                }
            },
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    _serviceProvider.GetService<IAgendaHelper>().Update(null);
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            }
        };

        // CONTEXT MENUS OBJECTS GROUP
        protected ContextMenuObject ContextMenusObjectsGroup => new ContextMenuObject
        {
            Id = "ContextMenuObjectsGroup",
            IsIdMso = true
        };

        /// <summary>
        /// Shown only while the contextual-shapes service reports IsAnyContextualShape. Clicking
        /// runs PptActions.TryGroupContextualShape. Exceptions from either callback are logged, and
        /// the visibility callback then returns false.
        /// </summary>
        protected ContextMenuButton BtnGroupContextualShape => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_GROUP_CONTEXTUAL_SHAPE",
            GetLabel = () => PuTranslations.Properties.Translations.RECREATE_SHAPE_DYNAMICITY,
            GetVisible = () =>
            {
                try
                {
                    return _serviceProvider.GetService<IContextualShapesManagerService>().IsAnyContextualShape();
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    return false;
                }
            },
            GetImage = () => "diagrams_52x43.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    PptActions.TryGroupContextualShape(_serviceProvider);
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            }
        };

        /// <summary>
        /// A submenu with no action of its own. It is visible only when exactly one shape is
        /// selected, its Name equals the data-map name, and its alternative text is not empty; each
        /// failed check returns false early. For example, two map shapes selected gives Count 2, so
        /// the menu is hidden.
        /// </summary>
        protected ContextMenuMenu MapsSelectShapesMenu => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU",
            GetLabel = () => PuTranslations.Properties.Translations.SELECT_MAP_SHAPES,
            GetVisible = () =>
            {
                try
                {
                    // Reads ActiveWindow from the application, unlike SelectionHasTextContent,
                    // which reads ActiveWindow2.
                    var selection = ConstantsPpt.Instance.Application.ActiveWindow.Selection;
                    if (selection == null)
                        return false;

                    if (selection.ShapeRange == null)
                        return false;

                    if (selection.ShapeRange.Count != 1)
                        return false;

                    if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP")
                        return false;

                    if (selection.ShapeRange.AlternativeText == "")
                        return false;

                    return true;
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    return false;
                }
            },
            GetImage = () => "selection_pane_101x115.png"
        };

        /// <summary>
        /// The map helper is resolved once, when this property is read, and both lambdas capture
        /// it. Every later visibility query and click on this button instance therefore uses that
        /// same helper object.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesColorLegend
        {
            get
            {
                IMapHelper mapService = _serviceProvider.GetService<IMapHelper>();

                ContextMenuButton button = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                    GetLabel = () => PuTranslations.Properties.Translations.COLOR_LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            return mapService.HasColorLegend();
                        }
                        catch (Exception exception)
                        {
                            LogHelper.Error(exception);
                            return false;
                        }
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Without a valid license, the click only logs a warning and the color
                            // legend is not selected.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                mapService.SelectColorLegend();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception exception)
                        {
                            LogHelper.Error(exception);
                        }
                    }
                };

                return button;
            }
        }

        /// <summary>
        /// Same structure as the color-legend button, but it tests HasLegend and calls
        /// SelectLegend. The license check and the captured helper work the same way.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesLegend
        {
            get
            {
                IMapHelper mapService = _serviceProvider.GetService<IMapHelper>();

                ContextMenuButton button = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                    GetLabel = () => PuTranslations.Properties.Translations.LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            return mapService.HasLegend();
                        }
                        catch (Exception exception)
                        {
                            LogHelper.Error(exception);
                            return false;
                        }
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // An invalid license leaves the selection untouched and writes a
                            // warning to the log.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                mapService.SelectLegend();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception exception)
                        {
                            LogHelper.Error(exception);
                        }
                    }
                };
                return button;
            }
        }

        /// <summary>
        /// Visible when the contextual-shapes service reports IsMap. Clicking opens the map design
        /// through PptActions.EditMapDesign, and failures are logged.
        /// </summary>
        protected ContextMenuButton EditMap => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_EDIT_MAP",
            GetLabel = () => PuTranslations.Properties.Translations.EDIT_MAP_DESIGN,
            GetVisible = () =>
            {
                try
                {
                    return _serviceProvider.GetService<IContextualShapesManagerService>().IsMap();
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    return false;
                }
            },
            GetImage = () => "maps_108x110.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    PptActions.EditMapDesign(_serviceProvider);
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            }
        };

        /// <summary>
        /// Uses the same IsMap visibility test as EditMap, so both buttons appear together on a map
        /// selection.
        /// </summary>
        protected ContextMenuButton RefreshMaps => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_REFRESH_MAPS",
            GetLabel = () => PuTranslations.Properties.Translations.EDIT_MAP_DATA,
            GetVisible = () =>
            {
                try
                {
                    return _serviceProvider.GetService<IContextualShapesManagerService>().IsMap();
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    return false;
                }
            },
            GetImage = () => "edit_map_data_40x40.png",
            OnAction = "OnButtonClicked",
            // The map's data is edited from the maps pane (its edit-data command), which this opens on the selected map.
            ExecuteAction = () => PptActions.EditMapDesign(_serviceProvider)
        };

        /// <summary>
        /// Combines a registered action for the click with a GetVisible callback assigned in the
        /// object initializer after construction.
        /// </summary>
        protected ContextMenuButton CreateShapeCarousel
        {
            get
            {
                var action = _actionRegister.GetAction("contextual_shapes.create_shape_carousel");
                return new ContextMenuButton(
                    "CONTEXT_MENU_BTN_CREATE_SHAPE_CAROUSEL",
                    PptContextMenusConstantsLabels.BtnCreateShapeCarousel,
                    "shape_carousel_neutral_48x48.png",
                    action)
                {
                    GetVisible = GetVisibilityCreateShapeCarousel
                };
            }
        }

        /// <summary>
        /// Requires two or more selected shapes. One shape gives 1 &gt;= 2, which is false, so the
        /// button is hidden; three shapes show it. An exception while reading the selection hides
        /// it.
        /// </summary>
        private bool GetVisibilityCreateShapeCarousel()
        {
            try
            {
                var shapes = _slideHelper.GetSelectedShapes();
                return shapes.Count >= 2;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Resolves the contextual-shapes service on each read and passes its HasShapeIcon method
        /// group to GetUpdateIconStyle. The predicate is therefore bound to that resolved service
        /// instance.
        /// </summary>
        protected override ContextMenuGallery GroupUpdateIconStyle
        {
            get
            {
                IContextualShapesManagerService shapesManagerService = _serviceProvider.GetService<IContextualShapesManagerService>();
                return GetUpdateIconStyle("CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE", shapesManagerService.HasShapeIcon);
            }
        }

        /// <summary>
        /// The AI assistant, change-tone and translate submenus of this variant share
        /// GetVisibilitySmartRewordingMultiShape, so they appear or hide as a set.
        /// </summary>
        protected ContextMenuMenu AiAssistantMenuMultiShape => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_AI_ASSISTANT_MULTI_SHAPE",
            GetLabel = () => PuTranslations.Properties.Translations.AI_ASSISTANT,
            GetVisible = GetVisibilitySmartRewordingMultiShape,
            GetImage = () => "power_user_logo_40x40.png"
        };

        /// <summary>
        /// The multi-shape buttons have no visibility callback of their own here. They use the same
        /// action keys as the shape and text-edit variants; only their ids differ.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnRephraseMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.rephrase");
                return new ContextMenuButton("CONTEXT_MENU_BTN_REPHRASE_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnRephrase, "ai_rephrase_40x40.png", action);
            }
        }

        /// <summary>
        /// Looks up the spelling-and-grammar action on every read of this property, so each read
        /// yields a new button bound to whatever the register returns.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnFixSpellingAndGrammarMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.fix_spelling_and_grammar");
                return new ContextMenuButton("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnFixSpellingAndGrammar, "ai_fix_spelling_and_grammar_39x40.png", action);
            }
        }

        /// <summary>
        /// Same action-based pattern, with the "ai_assistant.shorten" key and the multi-shape id
        /// suffix.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnShortenMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.shorten");
                return new ContextMenuButton("CONTEXT_MENU_BTN_SHORTEN_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnShorten, "ai_shorten_40x40.png", action);
            }
        }

        /// <summary>
        /// Same pattern, with the "ai_assistant.expand" key.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnExpandMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.expand");
                return new ContextMenuButton("CONTEXT_MENU_BTN_EXPAND_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnExpand, "ai_expand_40x40.png", action);
            }
        }

        /// <summary>
        /// Same pattern, with the "ai_assistant.bullet_points" key.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnBulletPointsMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.bullet_points");
                return new ContextMenuButton("CONTEXT_MENU_BTN_BULLET_POINTS_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnBulletPoints, "ai_bullet_points_40x40.png", action);
            }
        }

        /// <summary>
        /// Container for the five multi-shape tone buttons. It is hidden by the same rule as the AI
        /// assistant menu.
        /// </summary>
        protected ContextMenuMenu ChangeToneMenuMultiShape => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_CHANGE_TONE_MULTI_SHAPE",
            GetLabel = () => PuTranslations.Properties.Translations.CHANGE_TONE,
            GetVisible = GetVisibilitySmartRewordingMultiShape,
            GetImage = () => "ai_change_tone_40x40.png"
        };

        /// <summary>
        /// The first of five tone buttons for multi-shape selections. Each one is bound to its own
        /// "ai_assistant.more_*_tone" action.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreProfessionalToneMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_professional_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreProfessionalTone, "ai_more_professional_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Friendly-tone variant, built the same way.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreFriendlyToneMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_friendly_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreFriendlyTone, "ai_more_friendly_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Diplomatic-tone variant, built the same way.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreDiplomaticToneMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_diplomatic_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreDiplomaticTone, "ai_more_diplomatic_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Neutral-tone variant, built the same way.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreNeutralToneMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_neutral_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreNeutralTone, "ai_more_neutral_tone_41x42.png", action);
            }
        }

        /// <summary>
        /// Story-driven-tone variant, built the same way.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreStoryDrivenToneMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_story_driven_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreStoryDrivenTone, "ai_more_story_driven_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Container under which the cached multi-shape translate entries are registered. It shares
        /// the multi-shape visibility rule.
        /// </summary>
        protected ContextMenuMenu TranslateMenuMultiShape => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_TRANSLATE_MULTI_SHAPE",
            GetLabel = () => PuTranslations.Properties.Translations.TRANSLATE_INTO,
            GetVisible = GetVisibilitySmartRewordingMultiShape,
            GetImage = () => "translation_language_options_32x32.png"
        };

        /// <summary>
        /// Has only an id. It separates the translate entries from the data-security-policy button.
        /// </summary>
        protected MenuSeparator ContextMenusSeparatorAIAssistantMultiShape => new MenuSeparator
        {
            Id = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_MULTI_SHAPE"
        };

        /// <summary>
        /// Uses the "ai_assistant.ai_data_security_policy" action. The shape and text-edit menus
        /// have copies with their own ids.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnAIDataSecurityPolicyMultiShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.ai_data_security_policy");
                return new ContextMenuButton("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_MULTI_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnAIDataSecurityPolicy, "user_guide_help_20x20.png", action);
            }
        }

        /// <summary>
        /// A public lazy accessor. The first read builds and stores the list, and later reads
        /// return the same list object. The trailing dot in the prefix means a language Id is
        /// appended directly after it, for example CONTEXT_MENU_TRANSLATE_MULTI_SHAPE.de.
        /// </summary>
        public List<ISupportId> SmartRewordingTranslateMultiShapeButtonIds =>
            _smartRewordingTranslateMultiShapeButtonIds ?? (_smartRewordingTranslateMultiShapeButtonIds = CreateSmartRewordingTranslateButtons("CONTEXT_MENU_TRANSLATE_MULTI_SHAPE.", "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_MULTI_SHAPE", "CONTEXT_MENU_BTN_MAIN_LANGUAGE_MULTI_SHAPE"));

        // CONTEXT MENUS SHAPE
        protected ContextMenuObject ContextMenuShape => new ContextMenuObject
        {
            Id = "ContextMenuShape",
            IsIdMso = true
        };

        /// <summary>
        /// Shown when a shape or text is selected and shape or text actions are enabled. These are
        /// the same gates as the shape AI menus but without the company setting. Clicking runs
        /// PptActions.SmartPainterCopyFormat.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnSmartPainterCopy => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_SMART_PAINTER_COPY",
            GetLabel = () => PuTranslations.Properties.Translations.SMART_PAINTER_COPY_FORMAT,
            GetVisible = () =>
            {
                try
                {
                    return _slideHelper.HasShapeOrTextSelection(notify: false) && PptOfficeActionManager.IsShapeOrTextEnabled();
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    return false;
                }
            },
            GetImage = () => "pick_up_style_40x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    PptActions.SmartPainterCopyFormat(_serviceProvider);
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            }
        };

        /// <summary>
        /// Visibility reads CanPaste from the smart painter service on every query, independently
        /// of the copy button's selection test. Clicking applies the format through PptActions.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnSmartPainterPaste => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_SMART_PAINTER_PASTE",
            GetLabel = () => PuTranslations.Properties.Translations.SMART_PAINTER_APPLY_FORMAT,
            GetVisible = () =>
            {
                try
                {
                    return _serviceProvider.GetService<IPptSmartPainterService>().CanPaste;
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    return false;
                }
            },
            GetImage = () => "paste_apply_style_40x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    PptActions.SmartPainterApplyFormat(_serviceProvider);
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            }
        };

        /// <summary>
        /// Private, unlike most control properties. It is referenced only from
        /// InitializeContextMenusShape.
        /// </summary>
        private ContextMenuButton ContextMenusBtnInsertAndLink
        {
            get
            {
                return new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_INSERT_AND_LINK",
                    GetLabel = () => PuTranslations.Properties.Translations.INSERT_AND_LINK,
                    GetVisible = IsInsertAndLinkButtonVisible,
                    GetImage = () => "excel_ppt_link_40x40.png",
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            PptActions.InsertAndLink(_serviceProvider);
                        }
                        catch (Exception exception)
                        {
                            LogHelper.Error(exception);
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Fetches the selection through the application provider service; ?. treats a null
        /// selection the same as a missing ShapeRange. Exactly one shape is required. ShapeRange[1]
        /// is that shape because PowerPoint collections are 1-based. The final decision rests with
        /// the link wrapper's CanInsertLinkedShape.
        /// </summary>
        private bool IsInsertAndLinkButtonVisible()
        {
            try
            {
                var selection = _serviceProvider.GetService<PuOfficeComWrapper.Ppt.IPptApplicationProvider>().PptApplication.ActiveWindow2.Selection;
                if (selection?.ShapeRange == null || selection.ShapeRange.Count != 1)
                    return false;

                return ExcelPptLinkShape.Create(selection.ShapeRange[1]).CanInsertLinkedShape();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// The shape variant's submenus all use GetVisibilitySmartRewordingShape, so they do not
        /// require the selection to contain text.
        /// </summary>
        protected ContextMenuMenu AiAssistantMenuShape => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE",
            GetLabel = () => PuTranslations.Properties.Translations.AI_ASSISTANT,
            GetVisible = GetVisibilitySmartRewordingShape,
            GetImage = () => "power_user_logo_40x40.png"
        };

        /// <summary>
        /// The single-shape buttons mirror the multi-shape set, using the same action keys with
        /// _SHAPE ids.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnRephraseShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.rephrase");
                return new ContextMenuButton("CONTEXT_MENU_BTN_REPHRASE_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnRephrase, "ai_rephrase_40x40.png", action);
            }
        }

        /// <summary>
        /// Spelling-and-grammar action for the shape menu. A new button is built on each read.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnFixSpellingAndGrammarShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.fix_spelling_and_grammar");
                return new ContextMenuButton("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnFixSpellingAndGrammar, "ai_fix_spelling_and_grammar_39x40.png", action);
            }
        }

        /// <summary>
        /// Shorten action for the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnShortenShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.shorten");
                return new ContextMenuButton("CONTEXT_MENU_BTN_SHORTEN_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnShorten, "ai_shorten_40x40.png", action);
            }
        }

        /// <summary>
        /// Expand action for the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnExpandShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.expand");
                return new ContextMenuButton("CONTEXT_MENU_BTN_EXPAND_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnExpand, "ai_expand_40x40.png", action);
            }
        }

        /// <summary>
        /// Bullet-points action for the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnBulletPointsShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.bullet_points");
                return new ContextMenuButton("CONTEXT_MENU_BTN_BULLET_POINTS_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnBulletPoints, "ai_bullet_points_40x40.png", action);
            }
        }

        /// <summary>
        /// Tone submenu for the shape menu. It is hidden together with the other shape AI menus.
        /// </summary>
        protected ContextMenuMenu ChangeToneMenuShape => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE",
            GetLabel = () => PuTranslations.Properties.Translations.CHANGE_TONE,
            GetVisible = GetVisibilitySmartRewordingShape,
            GetImage = () => "ai_change_tone_40x40.png"
        };

        /// <summary>
        /// Professional-tone button in the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreProfessionalToneShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_professional_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreProfessionalTone, "ai_more_professional_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Friendly-tone button in the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreFriendlyToneShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_friendly_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreFriendlyTone, "ai_more_friendly_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Diplomatic-tone button in the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreDiplomaticToneShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_diplomatic_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreDiplomaticTone, "ai_more_diplomatic_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Neutral-tone button in the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreNeutralToneShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_neutral_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreNeutralTone, "ai_more_neutral_tone_41x42.png", action);
            }
        }

        /// <summary>
        /// Story-driven-tone button in the shape menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreStoryDrivenToneShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_story_driven_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreStoryDrivenTone, "ai_more_story_driven_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Container for the cached shape translate entries.
        /// </summary>
        protected ContextMenuMenu TranslateMenuShape => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_TRANSLATE_SHAPE",
            GetLabel = () => PuTranslations.Properties.Translations.TRANSLATE_INTO,
            GetVisible = GetVisibilitySmartRewordingShape,
            GetImage = () => "translation_language_options_32x32.png"
        };

        /// <summary>
        /// Separator placed between the shape translate entries and the policy button.
        /// </summary>
        protected MenuSeparator ContextMenusSeparatorAIAssistantShape => new MenuSeparator
        {
            Id = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_SHAPE"
        };

        /// <summary>
        /// Policy button in the shape menu. It runs the same action as its multi-shape and
        /// text-edit counterparts.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnAIDataSecurityPolicyShape
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.ai_data_security_policy");
                return new ContextMenuButton("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnAIDataSecurityPolicy, "user_guide_help_20x20.png", action);
            }
        }

        /// <summary>
        /// Same construction as GroupUpdateIconStyle, with a shape-specific gallery id. The service
        /// is resolved on each read.
        /// </summary>
        protected override ContextMenuGallery ShapeUpdateIconStyle
        {
            get
            {
                IContextualShapesManagerService shapesManagerService = _serviceProvider.GetService<IContextualShapesManagerService>();
                return GetUpdateIconStyle("CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE", shapesManagerService.HasShapeIcon);
            }
        }

        /// <summary>
        /// Lazy accessor for the shape list. It is built on first read and then returned unchanged.
        /// </summary>
        public List<ISupportId> SmartRewordingTranslateShapeButtonIds =>
            _smartRewordingTranslateShapeButtonIds ?? (_smartRewordingTranslateShapeButtonIds = CreateSmartRewordingTranslateButtons("CONTEXT_MENU_TRANSLATE_SHAPE.", "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_SHAPE", "CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE"));

        // CONTEXT MENUS TEXT EDIT
        protected ContextMenuObject ContextMenuTextEdit => new ContextMenuObject
        {
            Id = "ContextMenuTextEdit",
            IsIdMso = true
        };

        /// <summary>
        /// Always visible in the text-edit menu. Clicking calls AddTextLink, and exceptions are
        /// logged rather than rethrown.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnInsertValueFromLinkedExcelCell => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL",
            GetLabel = () => PuTranslations.Properties.Translations.INSERT_VALUE_FROM_LINKED_EXCEL_CELL,
            GetVisible = () => true,
            GetImage = () => "excel_ppt_link_text_40x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    _excelPptLinkCreator.AddTextLink();
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            }
        };

        /// <summary>
        /// The text-edit submenus depend only on the company setting. They are never hidden because
        /// of the current selection.
        /// </summary>
        protected ContextMenuMenu AiAssistantMenuTextEdit => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT",
            GetLabel = () => PuTranslations.Properties.Translations.AI_ASSISTANT,
            GetVisible = GetVisibilitySmartRewordingTextEdit,
            GetImage = () => "power_user_logo_40x40.png"
        };

        /// <summary>
        /// The text-edit buttons reuse the same actions as the other two variants, with _TEXT_EDIT
        /// ids.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnRephraseTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.rephrase");
                return new ContextMenuButton("CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnRephrase, "ai_rephrase_40x40.png", action);
            }
        }

        /// <summary>
        /// Spelling-and-grammar action for the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnFixSpellingAndGrammarTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.fix_spelling_and_grammar");
                return new ContextMenuButton("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnFixSpellingAndGrammar, "ai_fix_spelling_and_grammar_39x40.png", action);
            }
        }

        /// <summary>
        /// Shorten action for the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnShortenTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.shorten");
                return new ContextMenuButton("CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnShorten, "ai_shorten_40x40.png", action);
            }
        }

        /// <summary>
        /// Expand action for the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnExpandTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.expand");
                return new ContextMenuButton("CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnExpand, "ai_expand_40x40.png", action);
            }
        }

        /// <summary>
        /// Bullet-points action for the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnBulletPointsTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.bullet_points");
                return new ContextMenuButton("CONTEXT_MENU_BTN_BULLET_POINTS_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnBulletPoints, "ai_bullet_points_40x40.png", action);
            }
        }

        /// <summary>
        /// Tone submenu for the text-edit menu. It is gated only by the company setting.
        /// </summary>
        protected ContextMenuMenu ChangeToneMenuTextEdit => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT",
            GetLabel = () => PuTranslations.Properties.Translations.CHANGE_TONE,
            GetVisible = GetVisibilitySmartRewordingTextEdit,
            GetImage = () => "ai_change_tone_40x40.png"
        };

        /// <summary>
        /// Professional-tone button in the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreProfessionalToneTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_professional_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreProfessionalTone, "ai_more_professional_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Friendly-tone button in the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreFriendlyToneTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_friendly_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreFriendlyTone, "ai_more_friendly_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Diplomatic-tone button in the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreDiplomaticToneTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_diplomatic_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreDiplomaticTone, "ai_more_diplomatic_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Neutral-tone button in the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreNeutralToneTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_neutral_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreNeutralTone, "ai_more_neutral_tone_41x42.png", action);
            }
        }

        /// <summary>
        /// Story-driven-tone button in the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnMoreStoryDrivenToneTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.more_story_driven_tone");
                return new ContextMenuButton("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnMoreStoryDrivenTone, "ai_more_story_driven_tone_40x40.png", action);
            }
        }

        /// <summary>
        /// Container for the cached text-edit translate entries.
        /// </summary>
        protected ContextMenuMenu TranslateMenuTextEdit => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT",
            GetLabel = () => PuTranslations.Properties.Translations.TRANSLATE_INTO,
            GetVisible = GetVisibilitySmartRewordingTextEdit,
            GetImage = () => "translation_language_options_32x32.png"
        };

        /// <summary>
        /// Separator between the text-edit translate entries and the policy button.
        /// </summary>
        protected MenuSeparator ContextMenusSeparatorAIAssistantTextEdit => new MenuSeparator
        {
            Id = "CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT"
        };

        /// <summary>
        /// Policy button in the text-edit menu.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnAIDataSecurityPolicyTextEdit
        {
            get
            {
                var action = _actionRegister.GetAction("ai_assistant.ai_data_security_policy");
                return new ContextMenuButton("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT", SydaRel.Model.CustomUI.ContextMenus.Properties.PptContextMenusConstantsLabels.BtnAIDataSecurityPolicy, "user_guide_help_20x20.png", action);
            }
        }

        /// <summary>
        /// Lazy accessor for the text-edit list. Its ids use the CONTEXT_MENU_TRANSLATE_TEXT_EDIT.
        /// prefix.
        /// </summary>
        public List<ISupportId> SmartRewordingTranslateTextEditButtonIds =>
            _smartRewordingTranslateTextEditButtonIds ?? (_smartRewordingTranslateTextEditButtonIds = CreateSmartRewordingTranslateButtons("CONTEXT_MENU_TRANSLATE_TEXT_EDIT.", "CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_TEXT_EDIT", "CONTEXT_MENU_BTN_MAIN_LANGUAGE_TEXT_EDIT"));

        // CONTEXT MENUS FREEFORM
        protected ContextMenuObject ContextMenuFreeForm => new ContextMenuObject
        {
            Id = "ContextMenuShapeFreeform",
            IsIdMso = true
        };

        /// <summary>
        /// Same construction as the other icon-style galleries, with the freeform gallery id.
        /// </summary>
        protected override ContextMenuGallery FreeFormUpdateIconStyle
        {
            get
            {
                IContextualShapesManagerService shapesManagerService = _serviceProvider.GetService<IContextualShapesManagerService>();
                return GetUpdateIconStyle("CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE", shapesManagerService.HasShapeIcon);
            }
        }

        /// <summary>
        /// Built-in table menu, identified by idMso. A new object is built on each read.
        /// </summary>
        protected ContextMenuObject ContextMenuTable => new ContextMenuObject
        {
            Id = "ContextMenuTable",
            IsIdMso = true
        };

        /// <summary>
        /// The table counterpart of the text-edit button: always visible, and the same AddTextLink
        /// call on click.
        /// </summary>
        protected ContextMenuButton ContextMenusBtnTableInsertValueFromLinkedExcelCell => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL",
            GetLabel = () => PuTranslations.Properties.Translations.INSERT_VALUE_FROM_LINKED_EXCEL_CELL,
            GetVisible = () => true,
            GetImage = () => "excel_ppt_link_text_40x40.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    _excelPptLinkCreator.AddTextLink();
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            }
        };

        /// <summary>
        /// Built-in chart data-series menu, identified by idMso, written as a full getter.
        /// </summary>
        private ContextMenuObject ContextMenuChartDataSeries
        {
            get
            {
                return new ContextMenuObject
                {
                    Id = "ContextMenuChartDataSeries",
                    IsIdMso = true
                };
            }
        }

        /// <summary>
        /// Runs the "chart.series.trend.add" action. Its GetVisible is set after construction to
        /// IsBarChart.
        /// </summary>
        private ContextMenuButton AddChartSeriesTrendArrow
        {
            get
            {
                var action = _actionRegister.GetAction("chart.series.trend.add");
                return new ContextMenuButton("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW",
                                             new TranslationsLocalizedString("ADD_TREND_ARROW", true),
                                             "trend_arrow_32x32.png",
                                             action)
                {
                    GetVisible = IsBarChart
                };
            }
        }

        /// <summary>
        /// Runs the "chart.series.trend.refresh" action under the same visibility rule as the add
        /// button.
        /// </summary>
        private ContextMenuButton RefreshChartSeriesTrendArrow
        {
            get
            {
                var action = _actionRegister.GetAction("chart.series.trend.refresh");
                return new ContextMenuButton("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW",
                                             new TranslationsLocalizedString("REFRESH_VARIATION_ARROWS", true),
                                             "trend_arrow_32x32.png",
                                             action)
                {
                    GetVisible = IsBarChart
                };
            }
        }

        /// <summary>
        /// Returns false when no chart can be taken from the selection. Otherwise it is true only
        /// for the seven listed column chart types: four 3-D and three 2-D. For example,
        /// xlColumnClustered shows the trend-arrow buttons, while xlLine or xlPie hides them.
        /// Unlike most callbacks here, it has no exception handler.
        /// </summary>
        private bool IsBarChart()
        {
            Chart chart;
            if (!_selectionHelper.TryGetChart(out chart))
            {
                return false;
            }

            return chart.ChartType == XlChartType.xl3DColumn
                   || chart.ChartType == XlChartType.xl3DColumnClustered
                   || chart.ChartType == XlChartType.xl3DColumnStacked
                   || chart.ChartType == XlChartType.xl3DColumnStacked100
                   || chart.ChartType == XlChartType.xlColumnStacked
                   || chart.ChartType == XlChartType.xlColumnStacked100
                   || chart.ChartType == XlChartType.xlColumnClustered;
        }
    }
}
