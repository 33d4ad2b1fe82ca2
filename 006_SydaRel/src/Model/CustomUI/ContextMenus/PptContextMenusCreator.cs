/*
 * Builds the PowerPoint context-menu customization tree. GetArtifact creates one root container
 * and appends eight context menus, each made by a private method that names a built-in menu and
 * fills it with controls fetched by id through the inherited GetControlBase. Submenus are
 * ContextMenuMenu controls whose children are added before the submenu is attached to its parent,
 * so each tree is assembled bottom-up. The shape, object-group and text-edit menus each carry a
 * copy of the same AI assistant tree that differs only in id suffix. Their translate submenus are
 * filled at build time from the language list the injected language service orders using the
 * PowerPoint user settings. Nothing is stored between calls, so each GetArtifact call runs every
 * builder and reads the language list again.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.UserSettings;
using System.Collections.Generic;
using SydaRel.Model.Languages;

namespace SydaRel.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Implements IArtifact through GetArtifact. The control factory comes from the base
    /// ContextMenusCreator, and this class adds only the two services the translate submenus need.
    /// </summary>
    internal class PptContextMenusCreator : ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.ContextMenusCreator, IArtifact
    {
        /// <summary>
        /// Supplies the ordered language list. It is queried once in each of the three builders
        /// that contain a translate submenu.
        /// </summary>
        private readonly IPptLanguageService _pptLanguageService;
        /// <summary>
        /// Passed unchanged to GetOrderedLanguages; this class reads no setting from it directly.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        /// <summary>
        /// The builder goes to the base constructor, which the inherited GetControlBase relies on.
        /// The two services are only stored here, so a null language service fails only when
        /// GetArtifact runs, not at construction.
        /// </summary>
        public PptContextMenusCreator(CustomUiControlsBuilder contextMenuConstants, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService) : base(contextMenuConstants)
        {
            _userSettingsPpt = userSettingsPpt;
            _pptLanguageService = pptLanguageService;
        }

        /// <summary>
        /// Creates the root container and appends the eight menus in a fixed sequence. Each call
        /// runs every builder again, including three separate language queries, so later changes to
        /// the user settings appear only in a tree built afterwards.
        /// </summary>
        public IControlContainer GetArtifact()
        {
            // The root's id comes from A.G.V, while every other id in this class is a literal or
            // is built from one.
            ContextMenusObject contextMenus = GetControlBase<ContextMenusObject>(A.G.V(80697));

            contextMenus.AddChildren(CreateContextMenusActiveSlides());
            contextMenus.AddChildren(CreateContextMenusObjectsGroup());
            contextMenus.AddChildren(CreateContextMenusShape());
            contextMenus.AddChildren(CreateContextMenusTextEdit());
            contextMenus.AddChildren(CreateContextMenusFreeForm());
            contextMenus.AddChildren(CreateContextMenusFrame());
            contextMenus.AddChildren(CreateContextMenusTable());
            contextMenus.AddChildren(CreateContextMenusChartSeries());

            return contextMenus;
        }

        /// <summary>
        /// Builds the slide-thumbnail menu: three plain buttons, a "set as layout" submenu with
        /// four layout choices, and an "add placeholder" submenu with one entry.
        /// CreateContextMenusFrame repeats this structure with _FROM_MAIN_SLIDE ids, so a layout
        /// type added here has a matching slot there.
        /// </summary>
        private IControlContainer CreateContextMenusActiveSlides()
        {
            // The name is PowerPoint's built-in thumbnail context menu, so these items extend that
            // menu rather than define a new one.
            ContextMenuObject contextMenus = GetControlBase<ContextMenuObject>("ContextMenuThumbnail");

            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_SAVE_AND_SEND_SELECTED_SLIDES"));
            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_SAVE_IN_LIBRARY"));
            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_UPDATE_AGENDA"));

            // The submenu's children are added before it is wrapped in a one-item list and
            // attached, so the submenu is complete when the parent receives it.
            var menuSetAsLayout = new List<ControlBase>();
            var ctxMenuBtnSetAsLayoutSlideTypes = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_SET_AS_LAYOUT");
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT"));
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT"));
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT"));
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT"));
            menuSetAsLayout.Add(ctxMenuBtnSetAsLayoutSlideTypes);
            contextMenus.AddChildren(menuSetAsLayout);

            // The same pattern with a single child. The lone entry still gets its own
            // ContextMenuMenu, so it appears one level down rather than directly in the context
            // menu.
            var menuAddPlaceholder = new List<ControlBase>();
            var ctxMenuBtnAddPlaceholder = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_ADD_PLACEHOLDER");
            ctxMenuBtnAddPlaceholder.AddChild(GetControlBase("CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME"));
            menuAddPlaceholder.Add(ctxMenuBtnAddPlaceholder);
            contextMenus.AddChildren(menuAddPlaceholder);

            return contextMenus;
        }

        /// <summary>
        /// Builds the multi-shape selection menu: a group button, a map select-shapes submenu, two
        /// map buttons, the AI assistant tree with _MULTI_SHAPE ids, and finally whatever
        /// CreateContextMenuGroupIconsStyle contributes.
        /// </summary>
        private IControlContainer CreateContextMenusObjectsGroup()
        {
            var contextMenus = GetControlBase<ContextMenuObject>("ContextMenuObjectsGroup");
            
            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_GROUP_CONTEXTUAL_SHAPE"));

            // The map select-shapes submenu sits between the group button and the two map buttons.
            // Its two legend entries are added before it is wrapped and attached.
            var menuSelectShapesMenu = new List<ControlBase>();
            var ctxMenuBtnSelectShapesMenu = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU");
            ctxMenuBtnSelectShapesMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND"));
            ctxMenuBtnSelectShapesMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND"));
            menuSelectShapesMenu.Add(ctxMenuBtnSelectShapesMenu);
            contextMenus.AddChildren(menuSelectShapesMenu);

            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_EDIT_MAP"));
            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_CREATE_SHAPE_CAROUSEL"));

            // menuOption holds only the AI assistant submenu. It is attached near the end, after
            // the tone submenu, the translate submenu and the trailing items are already inside
            // it.
            var menuOption = new List<ControlBase>();
            var ctxMenuBtnAiAssistantObjectsGroup = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_AI_ASSISTANT_MULTI_SHAPE");
            ctxMenuBtnAiAssistantObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_REPHRASE_MULTI_SHAPE"));
            ctxMenuBtnAiAssistantObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_MULTI_SHAPE"));
            ctxMenuBtnAiAssistantObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_SHORTEN_MULTI_SHAPE"));
            ctxMenuBtnAiAssistantObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_EXPAND_MULTI_SHAPE"));
            ctxMenuBtnAiAssistantObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_BULLET_POINTS_MULTI_SHAPE"));

            // The tone submenu becomes a child of the AI assistant submenu, two levels below the
            // context menu, and follows the five direct text actions.
            var menuBtnAiChangeToneObjectsGroup = new List<ControlBase>();
            var ctxMenuBtnAiChangeToneObjectsGroup = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_CHANGE_TONE_MULTI_SHAPE");
            ctxMenuBtnAiChangeToneObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_MULTI_SHAPE"));
            ctxMenuBtnAiChangeToneObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_MULTI_SHAPE"));
            ctxMenuBtnAiChangeToneObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_MULTI_SHAPE"));
            ctxMenuBtnAiChangeToneObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_MULTI_SHAPE"));
            ctxMenuBtnAiChangeToneObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_MULTI_SHAPE"));
            menuBtnAiChangeToneObjectsGroup.Add(ctxMenuBtnAiChangeToneObjectsGroup);
            ctxMenuBtnAiAssistantObjectsGroup.AddChildren(menuBtnAiChangeToneObjectsGroup);

            // The translate submenu holds one entry per language, then a separator and the
            // main-language entry.
            var ctxMenuBtnTranslateObjectsGroup = new List<ControlBase>();
            var ctxMenuBtnTranslateObjectsGroupSub = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TRANSLATE_MULTI_SHAPE");
            // GetOrderedLanguages is called here and again in the shape and text-edit builders, so
            // the three translate lists come from three separate queries of the same settings
            // object.
            foreach (var language in _pptLanguageService.GetOrderedLanguages(_userSettingsPpt))
            {
                // The id is the fixed prefix, a dot and the language Id. For example, a language
                // whose Id is de gives CONTEXT_MENU_TRANSLATE_MULTI_SHAPE.de. Two languages with
                // the same Id would produce the same control id twice.
                ctxMenuBtnTranslateObjectsGroupSub.AddChild(GetControlBase($"CONTEXT_MENU_TRANSLATE_MULTI_SHAPE.{language.Id}"));
            }
            // Added after the loop, so with an empty language list the submenu holds only the
            // separator and the main-language entry.
            ctxMenuBtnTranslateObjectsGroupSub.AddChild(GetControlBase("CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_MULTI_SHAPE"));
            ctxMenuBtnTranslateObjectsGroupSub.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAIN_LANGUAGE_MULTI_SHAPE"));
            ctxMenuBtnTranslateObjectsGroup.Add(ctxMenuBtnTranslateObjectsGroupSub);
            ctxMenuBtnAiAssistantObjectsGroup.AddChildren(ctxMenuBtnTranslateObjectsGroup);

            // The separator and the data-security policy entry come after the tone and translate
            // submenus, so they close the AI assistant submenu.
            ctxMenuBtnAiAssistantObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_MULTI_SHAPE"));
            ctxMenuBtnAiAssistantObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_MULTI_SHAPE"));

            menuOption.Add(ctxMenuBtnAiAssistantObjectsGroup);
            contextMenus.AddChildren(menuOption);

            // Called with the finished container after the AI assistant submenu is attached. It
            // receives the container itself, and its return value is not used.
            CreateContextMenuGroupIconsStyle(contextMenus);

            return contextMenus;
        }

        /// <summary>
        /// Builds the shape menu: three plain buttons, then the AI assistant tree with _SHAPE ids,
        /// then CreateGalleryIconStyle. Its AI tree mirrors the objects-group tree item for item,
        /// so an action added to one AI menu must be repeated with the other suffixes to appear in
        /// the other menus.
        /// </summary>
        private IControlContainer CreateContextMenusShape()
        {
            var contextMenus = GetControlBase<ContextMenuObject>("ContextMenuShape");

            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_SMART_PAINTER_COPY"));
            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_SMART_PAINTER_PASTE"));
            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_INSERT_AND_LINK"));

            var menu = new List<ControlBase>();
            var ctxMenuBtnAiAssistantShape = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE");
            ctxMenuBtnAiAssistantShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_REPHRASE_SHAPE"));
            ctxMenuBtnAiAssistantShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE"));
            ctxMenuBtnAiAssistantShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_SHORTEN_SHAPE"));
            ctxMenuBtnAiAssistantShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_EXPAND_SHAPE"));
            ctxMenuBtnAiAssistantShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_BULLET_POINTS_SHAPE"));

            var menuBtnAiChangeToneShape = new List<ControlBase>();
            var ctxMenuBtnAiChangeToneShape = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE");
            ctxMenuBtnAiChangeToneShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE"));
            ctxMenuBtnAiChangeToneShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE"));
            ctxMenuBtnAiChangeToneShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE"));
            ctxMenuBtnAiChangeToneShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE"));
            ctxMenuBtnAiChangeToneShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE"));
            menuBtnAiChangeToneShape.Add(ctxMenuBtnAiChangeToneShape);
            ctxMenuBtnAiAssistantShape.AddChildren(menuBtnAiChangeToneShape);
           
            // The same language loop as in the group menu, with the _SHAPE prefix. For example, Id
            // fr gives CONTEXT_MENU_TRANSLATE_SHAPE.fr.
            var ctxMenuBtnTranslateShape = new List<ControlBase>();
            var ctxMenuBtnTranslateShapeSub = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TRANSLATE_SHAPE");
            foreach (var language in _pptLanguageService.GetOrderedLanguages(_userSettingsPpt))
            {
                ctxMenuBtnTranslateShapeSub.AddChild(GetControlBase($"CONTEXT_MENU_TRANSLATE_SHAPE.{language.Id}"));
            }
            ctxMenuBtnTranslateShapeSub.AddChild(GetControlBase("CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_SHAPE"));
            ctxMenuBtnTranslateShapeSub.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE"));
            ctxMenuBtnTranslateShape.Add(ctxMenuBtnTranslateShapeSub);
            ctxMenuBtnAiAssistantShape.AddChildren(ctxMenuBtnTranslateShape);

            ctxMenuBtnAiAssistantShape.AddChild(GetControlBase("CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_SHAPE"));
            ctxMenuBtnAiAssistantShape.AddChild(GetControlBase("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE"));

            menu.Add(ctxMenuBtnAiAssistantShape);
            contextMenus.AddChildren(menu);

            // Runs after the AI assistant submenu is attached, in the same position as the group
            // icons call in the objects-group builder but through a different inherited helper.
            CreateGalleryIconStyle(contextMenus);

            return contextMenus;

        }

        /// <summary>
        /// Builds the text-edit menu: one linked-cell button, then the AI assistant tree with
        /// _TEXT_EDIT ids. Unlike the shape and group menus, it has no trailing icon-style call.
        /// </summary>
        private IControlContainer CreateContextMenusTextEdit()
        {
            var contextMenus = GetControlBase<ContextMenuObject>("ContextMenuTextEdit");

            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL"));

            var menu = new List<ControlBase>();
            var ctxMenuBtnAiAssistantTextEdit = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT");
            ctxMenuBtnAiAssistantTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT"));
            ctxMenuBtnAiAssistantTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT"));
            ctxMenuBtnAiAssistantTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT"));
            ctxMenuBtnAiAssistantTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT"));
            ctxMenuBtnAiAssistantTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_BULLET_POINTS_TEXT_EDIT"));

            var menuBtnAiChangeToneTextEdit = new List<ControlBase>();
            var ctxMenuBtnAiChangeToneTextEdit = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT");
            ctxMenuBtnAiChangeToneTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT"));
            ctxMenuBtnAiChangeToneTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT"));
            ctxMenuBtnAiChangeToneTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT"));
            ctxMenuBtnAiChangeToneTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT"));
            ctxMenuBtnAiChangeToneTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT"));
            menuBtnAiChangeToneTextEdit.Add(ctxMenuBtnAiChangeToneTextEdit);
            ctxMenuBtnAiAssistantTextEdit.AddChildren(menuBtnAiChangeToneTextEdit);
            
            // The third language query. With n languages this submenu gets n + 2 children; for
            // example, 5 languages give 7 entries including the separator and main-language item.
            var ctxMenuBtnTranslateTextEdit = new List<ControlBase>();
            var ctxMenuBtnTranslateTextEditSub = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT");
            foreach (var language in _pptLanguageService.GetOrderedLanguages(_userSettingsPpt))
            {
                ctxMenuBtnTranslateTextEditSub.AddChild(GetControlBase($"CONTEXT_MENU_TRANSLATE_TEXT_EDIT.{language.Id}"));
            }
            ctxMenuBtnTranslateTextEditSub.AddChild(GetControlBase("CONTEXT_MENU_MENU_SEPARATOR_TRANSLATE_TEXT_EDIT"));
            ctxMenuBtnTranslateTextEditSub.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAIN_LANGUAGE_TEXT_EDIT"));
            ctxMenuBtnTranslateTextEdit.Add(ctxMenuBtnTranslateTextEditSub);
            ctxMenuBtnAiAssistantTextEdit.AddChildren(ctxMenuBtnTranslateTextEdit);

            ctxMenuBtnAiAssistantTextEdit.AddChild(GetControlBase("CONTEXT_MENU_MENU_SEPARATOR_AI_ASSISTANT_TEXT_EDIT"));
            ctxMenuBtnAiAssistantTextEdit.AddChild(GetControlBase("CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT"));

            menu.Add(ctxMenuBtnAiAssistantTextEdit);
            contextMenus.AddChildren(menu);

            return contextMenus;
        }

        /// <summary>
        /// No items are added here; any content of the freeform menu comes from
        /// CreateContextMenuFreeFormIconsStyle, which receives the container.
        /// </summary>
        private IControlContainer CreateContextMenusFreeForm()
        {
            var contextMenus = GetControlBase<ContextMenuObject>("ContextMenuShapeFreeform");

            CreateContextMenuFreeFormIconsStyle(contextMenus);

            return contextMenus;
        }

        /// <summary>
        /// Builds the same layout and placeholder submenus as the thumbnail menu. Its ids carry the
        /// _FROM_MAIN_SLIDE suffix, so the two menus never share an id.
        /// </summary>
        private IControlContainer CreateContextMenusFrame()
        {
            var contextMenus = GetControlBase<ContextMenuObject>("ContextMenuFrame");

            var menuSetAsLayout = new List<ControlBase>();
            var ctxMenuBtnSetAsLayoutSlideTypes = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE");
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE"));
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE"));
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT_FROM_MAIN_SLIDE"));
            ctxMenuBtnSetAsLayoutSlideTypes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE"));
            menuSetAsLayout.Add(ctxMenuBtnSetAsLayoutSlideTypes);
            contextMenus.AddChildren(menuSetAsLayout);

            var menuAddPlaceholder = new List<ControlBase>();
            var ctxMenuBtnAddPlaceholder = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FROM_MAIN_SLIDE");
            ctxMenuBtnAddPlaceholder.AddChild(GetControlBase("CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME_FROM_MAIN_SLIDE"));
            menuAddPlaceholder.Add(ctxMenuBtnAddPlaceholder);
            contextMenus.AddChildren(menuAddPlaceholder);

            return contextMenus;
        }

        /// <summary>
        /// The table menu has a single linked-cell button, whose id differs from the text-edit one
        /// by the TABLE_ part.
        /// </summary>
        private IControlContainer CreateContextMenusTable()
        {
            var contextMenus = GetControlBase<ContextMenuObject>("ContextMenuTable");

            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL"));

            return contextMenus;
        }

        /// <summary>
        /// The chart data-series menu has two trend-arrow buttons, the add button first and then
        /// the refresh button.
        /// </summary>
        private IControlContainer CreateContextMenusChartSeries()
        {
            var contextMenus = GetControlBase<ContextMenuObject>("ContextMenuChartDataSeries");

            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW"));
            contextMenus.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW"));
           
            return contextMenus;
        }
    }
}
