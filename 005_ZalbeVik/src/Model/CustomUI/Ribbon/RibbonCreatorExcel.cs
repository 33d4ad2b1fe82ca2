/*
 * Builds the Excel ribbon as a tree of control objects. GetArtifact fetches the root, CreateTabs
 * places one tab under it, and CreateGroups fills that tab with one container per group. Each
 * group method fetches controls by id through GetControlBase and nests them, either directly or
 * inside split buttons built by CreateSplitButton. This class only fetches and arranges controls;
 * the ids it uses must already be known to the controls builder passed to the constructor.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZalbeVik.Model.CustomUI.Ribbon.Properties;

namespace ZalbeVik.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Assembles the Excel ribbon tree from the controls RibbonConstantsExcel registers: one tab, its
    /// groups in the order RibbonConstantsExcel registers them (the free-version group after help).
    /// Split buttons take their default button first, then their menu; buttons registered with a
    /// keytip of their own stand in the group, the others in their split button's menu.
    /// </summary>
    internal class RibbonCreatorExcel : RibbonCreator
    {
        /// <summary>
        /// No state of its own: the controls builder is handed straight to the base class.
        /// </summary>
        public RibbonCreatorExcel(CustomUiControlsBuilder ribbonConstants) : base(ribbonConstants)
        {
        }

        /// <summary>
        /// Fetches the root object by its fixed id and hangs the complete tab subtree under it.
        /// </summary>
        public IControlContainer GetArtifact(PuArtifact artifact)
        {
            RibbonObject ribbon = RibbonConstants.GetControlBase<RibbonObject>("lkxsePDiJEqMVqwNRxkArw");
            // CreateTabs builds the whole subtree, groups included, before anything is attached to
            // the root.
            ribbon.AddChildren(CreateTabs());
            return ribbon;
        }

        private IControlContainer CreateTabs()
        {
            RibbonTabs ribbonTabs = new RibbonTabs();
            // Every group goes under this single tab.
            RibbonTab tab = GetControlBase<RibbonTab>("zaltaVanTab");
            tab.AddChildren(CreateGroups());
            // The RibbonTabs collection is created here rather than fetched by id, and it holds
            // only the one tab.
            ribbonTabs.AddChildren(tab);
            return ribbonTabs;
        }

        private List<IControlContainer> CreateGroups()
        {
            // The list's order is the order the groups are added to the tab, so moving an entry
            // here moves its group on the ribbon. The Create calls run left to right while the
            // list is being initialised.
            return new List<IControlContainer>
            {
                CreateGroupHelp(), CreateGroupRenewLicense(), CreateGroupInsert(), CreateGroupCharts(), CreateGroupMove(),
                CreateGroupMerge(), CreateGroupText(), CreateGroupFormat(), CreateGroupCells(), CreateGroupFormulas(),
                CreateGroupClean(), CreateGroupData(), CreateGroupPreferences(), CreateGroupFile()
            };
        }

        /// <summary>
        /// A split button: its default button, then a menu holding the given controls.
        /// </summary>
        private RibbonSplitButton CreateSplitButton(string splitButtonId, string defaultButtonId, string menuId, params string[] menuControlIds)
        {
            // The default button is always added before the menu. For example, the Swap split in
            // the Move group becomes the default swap button, then a menu holding only
            // BTN_SWAP_FORMAT.
            RibbonSplitButton splitButton = GetControlBase<RibbonSplitButton>(splitButtonId);
            splitButton.AddChild(GetControlBase(defaultButtonId));
            RibbonMenu menu = GetControlBase<RibbonMenu>(menuId);
            foreach (string controlId in menuControlIds)
            {
                // Menu entries keep the order of the arguments; with no ids the menu is still
                // added, but empty.
                menu.AddChild(GetControlBase(controlId));
            }
            splitButton.AddChildren(menu);
            return splitButton;
        }

        private IControlContainer CreateGroup(string groupId, List<ControlBase> controls)
        {
            // The group is fetched by its id, and its controls are appended in list order.
            RibbonGroup group = GetControlBase<RibbonGroup>(groupId);
            group.AddChildren(controls);
            return group;
        }

        /// <summary>
        /// This params form covers groups made only of plain controls. Calls that pass a
        /// List&lt;ControlBase&gt; bind to the other overload, which is the form needed once a
        /// split button is among the members.
        /// </summary>
        private IControlContainer CreateGroup(string groupId, params string[] controlIds)
        {
            List<ControlBase> controls = new List<ControlBase>();
            foreach (string controlId in controlIds)
            {
                // The ids are turned into controls in the order given, and the list is then passed
                // to the list overload.
                controls.Add(GetControlBase(controlId));
            }
            return CreateGroup(groupId, controls);
        }

        private IControlContainer CreateGroupHelp()
        {
            // The Help group holds two split buttons, then a standalone Settings button. Some ids
            // come from RibbonConstantsIdsExcel, some from RibbonConstantsIds, and the information
            // entries are given as string literals.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_HELP, new List<ControlBase>
            {
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_COMMAND_CENTER, RibbonConstantsIdsExcel.BTN_DEFAULT_COMMAND_CENTER, RibbonConstantsIdsExcel.MENU_COMMAND_CENTER,
                    RibbonConstantsIdsExcel.BTN_COMMAND_CENTER, RibbonConstantsIdsExcel.BTN_EXCEL_SHORTCUTS, RibbonConstantsIds.BTN_USER_GUIDE, RibbonConstantsIds.BTN_YOUTUBE, RibbonConstantsIds.BTN_BLOGS),
                CreateSplitButton(RibbonConstantsIds.SPLIT_BUTTON_INFORMATION, RibbonConstantsIds.BTN_DEFAULT_INFORMATION, RibbonConstantsIds.MENU_INFORMATION,
                    "btnAboutYourZaltaVanLicense", "btnRecommendZaltaVan", "btnOpenInsertLicenseKey"),
                GetControlBase("btnSettings")
            });
        }

        private IControlContainer CreateGroupInsert()
        {
            // Library menu order: templates and icons, then pictures if allowed, then charts and
            // maps. With pictures allowed the menu has five entries and pictures is third;
            // otherwise it has four.
            List<string> libraries = new List<string> { RibbonConstantsIdsExcel.BTN_INSERT_EXCEL_TEMPLATES, RibbonConstantsIds.BTN_INSERT_ICONS };
            // As in the other add-ins, the pictures library shows only where the company allows it.
            if (PuCommon.Model.Settings.CompanySettingsHelper.CanDisplayLibraryPictures)
            {
                libraries.Add(RibbonConstantsIds.BTN_INSERT_PICTURES);
            }
            libraries.Add(RibbonConstantsIds.BTN_INSERT_CHARTS);
            libraries.Add(RibbonConstantsIds.BTN_INSERT_MAPS);

            // The library split's default button id is given as a literal, while its menu entries
            // are built from the list above.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_INSERT, new List<ControlBase>
            {
                CreateSplitButton(RibbonConstantsIds.SPLIT_BUTTON_LIBRARY, "BtnShowOrHideCatalogue", RibbonConstantsIds.MENU_LIBRARY, libraries.ToArray())
            });
        }

        private IControlContainer CreateGroupCharts()
        {
            // The copy and paste dimension buttons stand alone ahead of the split button, whose
            // menu holds the four chart-creation buttons in this order.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_CHARTS, new List<ControlBase>
            {
                GetControlBase(RibbonConstantsIdsExcel.BTN_COPY_CHART_DIMENSIONS_EXCEL),
                GetControlBase(RibbonConstantsIdsExcel.BTN_PASTE_CHART_DIMENSIONS_EXCEL),
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_CHARTS, RibbonConstantsIdsExcel.BTN_DEFAULT_CHARTS, RibbonConstantsIdsExcel.MENU_CHARTS,
                    RibbonConstantsIdsExcel.BTN_CREATE_MEKKO_CHART, RibbonConstantsIdsExcel.BTN_CREATE_SANKEY_CHART,
                    RibbonConstantsIdsExcel.BTN_CREATE_WATERFALL_CHART, RibbonConstantsIdsExcel.BTN_CREATE_TORNADO_CHART)
            });
        }

        private IControlContainer CreateGroupMove()
        {
            // The Transpose button stands alone between the Swap and Flip split buttons.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_MOVE, new List<ControlBase>
            {
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_SWAP, RibbonConstantsIdsExcel.BTN_DEFAULT_SWAP, RibbonConstantsIdsExcel.MENU_SWAP,
                    RibbonConstantsIdsExcel.BTN_SWAP_FORMAT),
                GetControlBase(RibbonConstantsIdsExcel.BTN_TRANSPOSE),
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_FLIP, RibbonConstantsIdsExcel.BTN_DEFAULT_FLIP, RibbonConstantsIdsExcel.MENU_FLIP,
                    RibbonConstantsIdsExcel.BTN_FLIP_VERTICALLY, RibbonConstantsIdsExcel.BTN_FLIP_HORIZONTALLY)
            });
        }

        private IControlContainer CreateGroupMerge()
        {
            // Three plain buttons, so the params overload is enough here.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_MERGE, RibbonConstantsIdsExcel.BTN_CENTER_ACROSS_SELECTION,
                RibbonConstantsIdsExcel.BTN_MERGED_CELLS_MANAGER, RibbonConstantsIdsExcel.BTN_CONCATENATE);
        }

        private IControlContainer CreateGroupText()
        {
            // Two split buttons: adding or removing characters, and five text-case choices ending
            // with the toggle.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_TEXT, new List<ControlBase>
            {
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_CHARACTERS, RibbonConstantsIdsExcel.BTN_DEFAULT_CHARACTERS, RibbonConstantsIdsExcel.MENU_CHARACTERS,
                    RibbonConstantsIdsExcel.BTN_CHARACTERS_ADD, RibbonConstantsIdsExcel.BTN_CHARACTERS_REMOVE),
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_CASE, RibbonConstantsIdsExcel.BTN_DEFAULT_CASE, RibbonConstantsIdsExcel.MENU_CASE,
                    RibbonConstantsIdsExcel.BTN_CASE_SENTENCE, RibbonConstantsIdsExcel.BTN_CASE_LOWER, RibbonConstantsIdsExcel.BTN_CASE_UPPER,
                    RibbonConstantsIdsExcel.BTN_CASE_PROPER, RibbonConstantsIdsExcel.BTN_TOGGLE_CASE)
            });
        }

        private IControlContainer CreateGroupFormat()
        {
            // The order is: number-format split, currency split, the three border buttons, then
            // the date split.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_FORMAT, new List<ControlBase>
            {
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_FORMAT_NUMBERS, RibbonConstantsIdsExcel.BTN_DEFAULT_FORMAT_NUMBERS, RibbonConstantsIdsExcel.MENU_FORMAT_NUMBERS,
                    RibbonConstantsIdsExcel.BTN_FORMAT_AS_NUMBERS, RibbonConstantsIdsExcel.BTN_FORMAT_AS_THOUSANDS, RibbonConstantsIdsExcel.BTN_FORMAT_AS_MILLIONS,
                    RibbonConstantsIdsExcel.BTN_FORMAT_AS_BILLIONS, RibbonConstantsIdsExcel.BTN_FORMAT_AS_PERCENTAGE_POINTS, RibbonConstantsIdsExcel.BTN_FORMAT_AS_PERCENTAGE_BASE_POINTS),
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_FORMAT_CURRENCY, RibbonConstantsIdsExcel.BTN_DEFAULT_FORMAT_CURRENCY, RibbonConstantsIdsExcel.MENU_FORMAT_CURRENCY,
                    RibbonConstantsIdsExcel.BTN_FORMAT_CURRENCY, RibbonConstantsIdsExcel.BTN_FORMAT_CURRENCY_AS_THOUSANDS,
                    RibbonConstantsIdsExcel.BTN_FORMAT_CURRENCY_AS_MILLIONS, RibbonConstantsIdsExcel.BTN_FORMAT_CURRENCY_AS_BILLIONS),
                GetControlBase(RibbonConstantsIdsExcel.BTN_VERTICAL_BORDERS),
                GetControlBase(RibbonConstantsIdsExcel.BTN_HORIZONTAL_BORDERS),
                GetControlBase(RibbonConstantsIdsExcel.BTN_ALL_BORDERS),
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_FORMAT_DATE, RibbonConstantsIdsExcel.BTN_DEFAULT_FORMAT_DATE, RibbonConstantsIdsExcel.MENU_FORMAT_DATE,
                    RibbonConstantsIdsExcel.BTN_FORMAT_DATE_AS_YYYY_MM_DD, RibbonConstantsIdsExcel.BTN_FORMAT_DATE_AS_DD_MM_YYYY,
                    RibbonConstantsIdsExcel.BTN_FORMAT_DATE_AS_MM_DD_YYYY, RibbonConstantsIdsExcel.BTN_FORMAT_DATE_AS_LONG_DATE)
            });
        }

        private IControlContainer CreateGroupCells()
        {
            // The Select split offers seven criteria. Show-all-cells and linked-picture follow as
            // standalone buttons.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_CELLS, new List<ControlBase>
            {
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_SELECT, RibbonConstantsIdsExcel.BTN_DEFAULT_SELECT, RibbonConstantsIdsExcel.MENU_SELECT,
                    RibbonConstantsIdsExcel.BTN_SELECT_BOLD, RibbonConstantsIdsExcel.BTN_SELECT_ITALIC, RibbonConstantsIdsExcel.BTN_SELECT_UNDERLINE,
                    RibbonConstantsIdsExcel.BTN_SELECT_VISIBLE, RibbonConstantsIdsExcel.BTN_SELECT_TEXT_COLOR, RibbonConstantsIdsExcel.BTN_SELECT_FILL_COLOR,
                    RibbonConstantsIdsExcel.BTN_SELECT_MERGED_CELLS),
                GetControlBase(RibbonConstantsIdsExcel.BTN_SHOW_ALL_CELLS),
                GetControlBase(RibbonConstantsIdsExcel.BTN_CREATE_LINKED_PICTURE)
            });
        }

        private IControlContainer CreateGroupFormulas()
        {
            // Five formula buttons, placed directly in the group in this order.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_FORMULAS, RibbonConstantsIdsExcel.BTN_CHANGE_ABSOLUTE_RELATIVE,
                RibbonConstantsIdsExcel.BTN_CALCULATE_SELECTION, RibbonConstantsIdsExcel.BTN_ADVANCED_FUNCTIONS,
                RibbonConstantsIdsExcel.BTN_EDIT_DIRECTLY_IN_CELLS, RibbonConstantsIdsExcel.BTN_PASTE_EXACT_FORMULA);
        }

        private IControlContainer CreateGroupClean()
        {
            // Two cleaning buttons, with no split button.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_CLEAN, RibbonConstantsIdsExcel.BTN_DELETE_EMPTY_CELLS, RibbonConstantsIdsExcel.BTN_CLEAN_FORMULAS);
        }

        private IControlContainer CreateGroupData()
        {
            // The visible-cells copy and the unpivot buttons, in that order.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_DATA, RibbonConstantsIdsExcel.BTN_COPY_PASTE_VISIBLE_CELLS, RibbonConstantsIdsExcel.BTN_UN_PIVOT_TABLE);
        }

        private IControlContainer CreateGroupPreferences()
        {
            // MENU_FOCUS_CELL sits among plain button ids here, so the whole menu is placed
            // directly in the group rather than inside a split button.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_PREFERENCES, RibbonConstantsIdsExcel.BTN_POINTER_ON_OFF,
                RibbonConstantsIdsExcel.MENU_FOCUS_CELL, RibbonConstantsIdsExcel.BTN_AUTO_FIT_ON_OFF, RibbonConstantsIdsExcel.BTN_CALENDAR_ON_OFF);
        }

        private IControlContainer CreateGroupFile()
        {
            // The separator ids are added as ordinary menu entries, so one comes before the send,
            // save and rename block and another before the two password entries. The explorer
            // button stands alone after the split button.
            return CreateGroup(RibbonConstantsIdsExcel.GROUP_FILE, new List<ControlBase>
            {
                CreateSplitButton(RibbonConstantsIdsExcel.SPLIT_BUTTON_SAVE_AND_SEND, RibbonConstantsIdsExcel.BTN_DEFAULT_SAVE_AND_SEND, RibbonConstantsIdsExcel.MENU_SAVE_AND_SEND,
                    RibbonConstantsIdsExcel.MENU_SEPARATOR_SAVE_AND_SEND_WORKBOOK, RibbonConstantsIdsExcel.BTN_FILE_SEND_AS_ATTACHMENT,
                    RibbonConstantsIdsExcel.BTN_FILE_SAVE_WORKBOOK, RibbonConstantsIdsExcel.BTN_RENAME_WORKBOOK,
                    RibbonConstantsIdsExcel.MENU_SEPARATOR_PASSWORD, RibbonConstantsIdsExcel.BTN_ADD_PASSWORD, RibbonConstantsIdsExcel.BTN_REMOVE_PASSWORD),
                GetControlBase(RibbonConstantsIds.BTN_TAB_EXPLORER)
            });
        }
    }
}
