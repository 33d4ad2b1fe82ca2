/*
 * Builds the tree of right-click menus for the presentation add-in. GetArtifact creates a root
 * container and appends one context-menu object per target: slide thumbnail, object group, shape,
 * text edit, freeform, frame, table and chart series. Each menu comes from its own private
 * builder. Every node is obtained from GetControlBase by an id string, mostly taken from
 * ContextMenusConstantsIdsPpt. Nested submenus are filled bottom-up before being attached to their
 * parent. The shape and text-edit builders query the injected language service with the injected
 * user settings to emit one translate entry per language, so those submenus reflect the language
 * list at the moment GetArtifact runs.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.UserSettings;
using System.Collections.Generic;
using SydaRel.Model.Languages;
using static SydaRel.Model.CustomUI.ContextMenus.Properties.ContextMenusConstantsIdsPpt;



namespace SydaRel.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Presentation-specific context-menu creator; the constants object goes straight to the base
    /// constructor, and this class only adds the presentation menus on top.
    /// </summary>
    class ContextMenusCreatorPpt : ContextMenusCreator, IArtifact
    {
        /// <summary>
        /// Read only by the two translate loops, where it is passed to GetOrderedLanguages to pick
        /// and order the languages.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        private readonly IPptLanguageService _pptLanguageService;

        /// <summary>
        /// Stores both services without checks; the language service is first called inside
        /// GetArtifact, so a null there would fail while building the shape menu, not here.
        /// </summary>
        public ContextMenusCreatorPpt(CustomUiConstants contextMenuConstants, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
            : base(contextMenuConstants)
        {
            _userSettingsPpt = userSettingsPpt;
            _pptLanguageService = pptLanguageService;
        }

        /// <summary>
        /// Declared with new, so it hides rather than overrides the base GetArtifact: a call made
        /// through a ContextMenusCreator-typed reference reaches the base version, not this one.
        /// </summary>
        public new IControlContainer GetArtifact(PuArtifact artifact)
        {
            // Root container; the eight menus below are appended in the order of these calls.
            ContextMenusObject contextMenus = GetControlBase<ContextMenusObject>("contextMenus");

            //context menu Thumbnail
            contextMenus.AddChildren(CreateContextMenusActiveSlides());

            //context menu objectGroup
            contextMenus.AddChildren(CreateContextMenusObjectsGroup());

            //context menu shape
            contextMenus.AddChildren(CreateContextMenusShape());

            //context menu text edit
            contextMenus.AddChildren(CreateContextMenusTextEdit());

            //context menu df freeform
            contextMenus.AddChildren(CreateContextMenusFreeForm());

            //context menu frame
            contextMenus.AddChildren(CreateContextMenusFrame());

            //context menu table
            contextMenus.AddChildren(CreateContextMenusTable());
            
            //context menu chart series
            contextMenus.AddChildren(CreateContextMenusChartSeries());
            
            return contextMenus;
        }

        /// <summary>
        /// Right click on a slide thumbnail
        /// </summary>
        /// <returns></returns>
        private IControlContainer CreateContextMenusActiveSlides()
        {
            // Thumbnail menu: three plain buttons, then a set-as-layout submenu holding four
            // layout buttons (agenda, divider, template, tombstone).
            ContextMenuObject contextMenuThumbnail = GetControlBase<ContextMenuObject>(CONTEXT_MENUS_ACTIVE_SLIDES);

            ///send selected slide
            contextMenuThumbnail.AddChild(GetControlBase(BTN_SEND_SELECTED_SLIDES));

            ///saveInLibrary
            contextMenuThumbnail.AddChild(GetControlBase(BTN_SAVE_IN_LIBRARY));

            ///update agenda
            contextMenuThumbnail.AddChild(GetControlBase(BTN_UPDATE_AGENDA));

            ///setAsLayout
            var btnSetAsLayout = new List<ControlBase>();
            // The submenu is filled first and then wrapped in a one-item list for AddChildren, the
            // pattern used for every nested menu in this class.
            var btnSetAsLayoutSub = GetControlBase<ContextMenuMenu>(BTN_SET_AS_LAYOUT);

            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_AGENDA_LAYOUT));
            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_DIVIDER_LAYOUT));
            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_TEMPLATE_LAYOUT));
            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_TOMBSTONE_LAYOUT));

            btnSetAsLayout.Add(btnSetAsLayoutSub);

            contextMenuThumbnail.AddChildren(btnSetAsLayout);
            
            return contextMenuThumbnail;
        }


        /// <summary>
        /// Right click on shape/map/objectGroup
        /// </summary>
        /// <returns></returns>
        private IControlContainer CreateContextMenusObjectsGroup()
        {
            // Object-group menu: group button, a map shape-selection submenu with two entries, the
            // edit-map button, then whatever the icon-style helper adds.
            ContextMenuObject objectGroup = GetControlBase<ContextMenuObject>("ContextMenuObjectsGroup");

            objectGroup.AddChild(GetControlBase(BTN_GROUP_CONTEXTUAL_SHAPE));

            var subContextMenuObjectGroup = new List<ControlBase>();
            var menuMapEditorSelectShape = GetControlBase<ContextMenuMenu>(BTN_MAP_SELECT_SHAPES_MENU);

            menuMapEditorSelectShape.AddChild(GetControlBase(BTN_MAP_SELECT_SHAPES_LEGEND));
            menuMapEditorSelectShape.AddChild(GetControlBase(BTN_MAP_SELECT_SHAPES_COLOR_LEGEND));

            subContextMenuObjectGroup.Add(menuMapEditorSelectShape);

            objectGroup.AddChildren(subContextMenuObjectGroup);

            objectGroup.AddChild(GetControlBase(BTN_EDIT_MAP));

            // Runs after the other children are attached, so anything it adds comes after the
            // edit-map button.
            CreateContextMenuGroupIconsStyle(objectGroup);

            return objectGroup;
        }

        /// <summary>
        /// Right Click on a Shape
        /// </summary>
        /// <returns></returns>
        private IControlContainer CreateContextMenusShape()
        {
            // Shape menu: pipette copy and paste, insert-and-link, then the AI assistant submenu,
            // then the gallery icon step.
            ContextMenuObject contextMenuShape = GetControlBase<ContextMenuObject>("ContextMenuShape");

            contextMenuShape.AddChild(GetControlBase(BTN_PIPETTE_COPY));
            contextMenuShape.AddChild(GetControlBase(BTN_PIPETTE_PASTE));
            contextMenuShape.AddChild(GetControlBase(BTN_INSERT_AND_LINK));

            var menuAiShape = new List<ControlBase>();
            // AI submenu receives, in this sequence, four text actions, a change-tone submenu with
            // five tones, a translate submenu, a separator and the data-security entry.
            var btnAiAssistantShape = GetControlBase<ContextMenuMenu>(BTN_AI_ASSISTANT_SHAPE);

            btnAiAssistantShape.AddChild(GetControlBase(BTN_REPHRASE_SHAPE));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_SHORTEN_SHAPE));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_EXPAND_SHAPE));

            var btnChangeToneShape = new List<ControlBase>();
            var btnChangeToneShapeSub = GetControlBase<ContextMenuMenu>(BTN_CHANGE_TONE_SHAPE);
            
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_PROFESSIONAL_TONE_SHAPE));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_FRIENDLY_TONE_SHAPE));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_DIPLOMATIC_TONE_SHAPE));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_NEUTRAL_TONE_SHAPE));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_STORY_DRIVEN_TONE_SHAPE));

            btnChangeToneShape.Add(btnChangeToneShapeSub);
            
            btnAiAssistantShape.AddChildren(btnChangeToneShape);

            var btnTranslateShape = new List<ControlBase>();
            // This literal has the same text as BTN_TRANSLATE_SHAPE, and the separator and
            // main-language literals below match MENU_SEPARATOR_TRANSLATE_SHAPE and
            // BTN_MAIN_LANGUAGE_SHAPE; editing those constants does not change these ids.
            var btnTranslateShapeSub = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TRANSLATE_SHAPE");

            // One button per language in the order GetOrderedLanguages returns; the id is the
            // prefix plus language.Id, so an Id of "de" gives "CONTEXT_MENU_TRANSLATE_SHAPE.de".
            // An empty sequence leaves only the separator and main-language entry, and a repeated
            // Id would repeat the button id.
            foreach (var language in _pptLanguageService.GetOrderedLanguages(_userSettingsPpt))
            {
                btnTranslateShapeSub.AddChild(GetControlBase("CONTEXT_MENU_TRANSLATE_SHAPE." + language.Id));
            }

            btnTranslateShapeSub.AddChild(GetControlBase("CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_SHAPE"));
            btnTranslateShapeSub.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE"));

            btnTranslateShape.Add(btnTranslateShapeSub);
            
            btnAiAssistantShape.AddChildren(btnTranslateShape);
            
            btnAiAssistantShape.AddChild(GetControlBase(MENU_SEPARATOR_AI_ASSISTANT_SHAPE));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_AI_DATA_SECURITY_POLICY_SHAPE));
            
            menuAiShape.Add(btnAiAssistantShape);

            contextMenuShape.AddChildren(menuAiShape);
            
            // Called after the AI submenu is attached, so anything it adds follows it.
            CreateGalleryIconStyle(contextMenuShape);
            
            return contextMenuShape;
        }

        /// <summary>
        /// When selected object is a text
        /// </summary>
        /// <returns></returns>
        private IControlContainer CreateContextMenusTextEdit()
        {
            // Text-edit menu: a linked-Excel-cell button followed by the same AI assistant
            // structure as the shape menu, built from the _TEXT_EDIT ids, with no gallery icon
            // step.
            ContextMenuObject contextMenuTextEdit = GetControlBase<ContextMenuObject>("ContextMenuTextEdit");

            contextMenuTextEdit.AddChild(GetControlBase(BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL));

            var menuAiShape = new List<ControlBase>();
            var btnAiAssistantShape = GetControlBase<ContextMenuMenu>(BTN_AI_ASSISTANT_TEXT_EDIT);

            btnAiAssistantShape.AddChild(GetControlBase(BTN_REPHRASE_TEXT_EDIT));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_SHORTEN_TEXT_EDIT));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_EXPAND_TEXT_EDIT));

            var btnChangeToneShape = new List<ControlBase>();
            var btnChangeToneShapeSub = GetControlBase<ContextMenuMenu>(BTN_CHANGE_TONE_TEXT_EDIT);

            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_FRIENDLY_TONE_TEXT_EDIT));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_NEUTRAL_TONE_TEXT_EDIT));
            btnChangeToneShapeSub.AddChild(GetControlBase(BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT));

            btnChangeToneShape.Add(btnChangeToneShapeSub);

            btnAiAssistantShape.AddChildren(btnChangeToneShape);

            var btnTranslateShape = new List<ControlBase>();
            var btnTranslateShapeSub = GetControlBase<ContextMenuMenu>(BTN_TRANSLATE_TEXT_EDIT);

            foreach (var language in _pptLanguageService.GetOrderedLanguages(_userSettingsPpt))
            {
                // Same per-language scheme with a TEXT_EDIT prefix, e.g. Id "de" gives
                // "CONTEXT_MENU_TRANSLATE_TEXT_EDIT.de"; the different prefix keeps these ids
                // apart from the shape ones in the same tree.
                btnTranslateShapeSub.AddChild(GetControlBase("CONTEXT_MENU_TRANSLATE_TEXT_EDIT." + language.Id));
            }

            btnTranslateShapeSub.AddChild(GetControlBase(MENU_SEPARATOR_TRANSLATE_TEXT_EDIT));
            btnTranslateShapeSub.AddChild(GetControlBase(BTN_MAIN_LANGUAGE_TEXT_EDIT));

            btnTranslateShape.Add(btnTranslateShapeSub);

            btnAiAssistantShape.AddChildren(btnTranslateShape);

            btnAiAssistantShape.AddChild(GetControlBase(MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT));
            btnAiAssistantShape.AddChild(GetControlBase(BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT));

            menuAiShape.Add(btnAiAssistantShape);

            contextMenuTextEdit.AddChildren(menuAiShape);
            
            return contextMenuTextEdit;
        }
        
        /// <summary>
        /// Right click on a freeform shape
        /// </summary>
        /// <returns></returns>
        private IControlContainer CreateContextMenusFreeForm()
        {
            // Freeform menu adds no items of its own; its content comes only from the icon-style
            // helper.
            var contextMenuFreeform = GetControlBase<ContextMenuObject>("ContextMenuShapeFreeform");

            CreateContextMenuFreeFormIconsStyle(contextMenuFreeform);

            return contextMenuFreeform;
        }

        /// <summary>
        /// Right click on a frame
        /// </summary>
        /// <returns></returns>
        private IControlContainer CreateContextMenusFrame()
        {
            var contextMenuFrame = GetControlBase<ContextMenuObject>(CONTEXT_MENU_FRAME);

            //setAsLayout
            var btnSetAsLayout = new List<ControlBase>();
            // Same four layout choices as the thumbnail menu, but with _FROM_MAIN_SLIDE ids so the
            // frame entries have distinct ids.
            var btnSetAsLayoutSub = GetControlBase<ContextMenuMenu>(BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE);

            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE));
            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE));
            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_TEMPLATE_LAYOUT_FROM_MAIN_SLIDE));
            btnSetAsLayoutSub.AddChild(GetControlBase(BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE));

            btnSetAsLayout.Add(btnSetAsLayoutSub);
            
            contextMenuFrame.AddChildren(btnSetAsLayout);

            return contextMenuFrame;
        }

        /// <summary>
        /// Right click on table
        /// </summary>
        /// <returns></returns>
        private IControlContainer CreateContextMenusTable()
        {
            var contextMenuTable = GetControlBase<ContextMenuObject>(CONTEXT_MENU_TABLE);

            // Table menu holds a single entry, the table variant of the linked-Excel-cell button.
            contextMenuTable.AddChild(GetControlBase(BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL));

            return contextMenuTable;
        }
        
        private IControlContainer CreateContextMenusChartSeries()
        {
            // Chart-series menu uses literal ids rather than constants: a trend-arrow button
            // followed by a refresh-trend-arrow button.
            var contextMenuService = GetControlBase<ContextMenuObject>("ContextMenuChartDataSeries");

            contextMenuService.AddChild(GetControlBase("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW"));
            contextMenuService.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW"));

            return contextMenuService;
        }
    }
}
