/*
 * Registers the Word add-in's ribbon controls under string keys, so that RibbonCreatorWord can
 * later fetch them by key and arrange them into groups. Each control comes from an
 * expression-bodied property that builds a fresh control object and wires in label, screentip and
 * supertip sources from the RibbonConstants*Word classes. The property also adds an action from
 * ActionProvider, then passes the control through InitializeProperties. The help, insert and file
 * controls fill three separate dictionaries, each appended to the inherited Dictionaries
 * collection once it is filled.
 */
using CalreNix.Model.Actions;
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.CustomUI.Ribbon.Properties;
using PuCommon.Model.Actions;

namespace CalreNix.Model.CustomUI.Ribbon
{
    internal class RibbonConstantsWord : RibbonControlsBuilder
    {
        #region fields

        /// <summary>
        /// Each dictionary maps a lookup key to one built control; the keys used here are the exact
        /// strings RibbonCreatorWord passes to GetControlBase, so renaming one side breaks the
        /// lookup.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictHelp = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictInsert = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictFile = new Dictionary<string, ControlBase>();

        #endregion

        public RibbonConstantsWord(IPuServiceProvider puServiceProvider) : base (puServiceProvider)
        { }

        /// <summary>
        /// Each group's dictionary is filled by its Initialize method before being appended to
        /// Dictionaries. InitializeGeneral runs first and InitializeFreeVersion last; both are
        /// inherited from RibbonControlsBuilder.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            InitializeGeneral();
            InitializeHelp();
            Dictionaries.Add(_dictHelp);
            InitializeInsert();
            Dictionaries.Add(_dictInsert);
            InitializeFile();
            Dictionaries.Add(_dictFile);
            InitializeFreeVersion();
        }

        /// <summary>
        /// Because each registration reads a property, every AddInDictionary call here constructs a
        /// new control instance at that moment.
        /// </summary>
        private void InitializeHelp()
        {
            // Group
            AddInDictionary(_dictHelp, "groupHelp", GroupHelp);

            // Split Button
            AddInDictionary(_dictHelp, "splitButtonCommandCenter", SplitButtonCommandCenter);

            // Button
            AddInDictionary(_dictHelp, "btnDefaultCommandCenter", BtnDefaultCommandCenter);

            // Menu
            AddInDictionary(_dictHelp, "menuCommandCenter", MenuCommandCenter);

            // Button
            AddInDictionary(_dictHelp, "btnCommandCenter", BtnCommandCenter);
            // BtnUserGuide, BtnYoutube and BtnBlogs are not declared in this class, so they are
            // inherited from RibbonControlsBuilder.
            AddInDictionary(_dictHelp, "btnUserGuide", BtnUserGuide);
            AddInDictionary(_dictHelp, "btnYoutube", BtnYoutube);
            AddInDictionary(_dictHelp, "btnWordShortcuts", BtnWordShortcuts);
            AddInDictionary(_dictHelp, "btnBlogs", BtnBlogs);

            // Split Button
            AddInDictionary(_dictHelp, "splitButtonInformation", SplitButtonInformation);

            // Button
            AddInDictionary(_dictHelp, "btnDefaultInformation", BtnDefaultInformation);

            // Menu
            AddInDictionary(_dictHelp, "menuInformation", MenuInformation);

            // Button
            AddInDictionary(_dictHelp, "btnAboutYourZaltaVanLicense", BtnAboutYourZaltaVanLicense);
            AddInDictionary(_dictHelp, "btnRecommendZaltaVan", BtnRecommendZaltaVan);

            // The key btnOpenInsertLicenseKey differs from the property name BtnInsertLicenseKey;
            // RibbonCreatorWord looks the control up by the key.
            AddInDictionary(_dictHelp, "btnOpenInsertLicenseKey", BtnInsertLicenseKey);

            AddInDictionary(_dictHelp, "btnSettings", BtnSettings);

        }

        /// <summary>
        /// The library split button's default button, BtnDefaultLibrary, is registered under
        /// BtnShowOrHideCatalogue with a capital B, which is the exact key CreateGroupInsert
        /// requests.
        /// </summary>
        private void InitializeInsert()
        {
            // Group
            AddInDictionary(_dictInsert, "groupInsert", GroupInsert);

            // Split Button
            AddInDictionary(_dictInsert, "splitButtonLibrary", SplitButtonLibrary);

            // Button
            AddInDictionary(_dictInsert, "BtnShowOrHideCatalogue", BtnDefaultLibrary);

            // Menu
            AddInDictionary(_dictInsert, "menuLibrary", MenuLibrary);

            // Button
            AddInDictionary(_dictInsert, "btnInsertWordTemplates", BtnInsertWordTemplates);
            // These four library buttons are inherited; btnInsertPictures is registered every
            // time, though RibbonCreatorWord adds it to the menu only when
            // CompanySettingsHelper.CanDisplayLibraryPictures is true.
            AddInDictionary(_dictInsert, "btnInsertIcons", BtnInsertIcons);
            AddInDictionary(_dictInsert, "btnInsertPictures", BtnInsertPictures);
            AddInDictionary(_dictInsert, "btnInsertCharts", BtnInsertCharts);
            AddInDictionary(_dictInsert, "btnInsertMaps", BtnInsertMaps);
        }

        /// <summary>
        /// FileSendAsAttachment is keyed as btnFileSendAsAttachment, and BtnTabExplorer is
        /// inherited from RibbonControlsBuilder.
        /// </summary>
        private void InitializeFile()
        {
            // Group
            AddInDictionary(_dictFile, "groupFile", GroupFile);

            // Button
            AddInDictionary(_dictFile, "btnFileSendAsAttachment", FileSendAsAttachment);
            AddInDictionary(_dictFile, "btnTabExplorer", BtnTabExplorer);
        }

        #region private methods

        #region help
        /// <summary>
        /// The Get* members take delegates, so the group's label, screentip and supertip are
        /// resolved when invoked, not when the group is built; the image delegate returns the
        /// GROUP_HELP_IMAGE id.
        /// </summary>
        private RibbonGroup GroupHelp => InitializeProperties(new RibbonGroup
        {
            Id = RibbonId.GROUP_HELP,
            GetLabel = RibbonConstantsLabelsWord.groupHelp,
            GetScreentip = RibbonConstantsScreentipWord.groupHelp,
            GetSupertip = RibbonConstantsSupertipWord.groupHelp,
            GetImage = () => RibbonId.GROUP_HELP_IMAGE
        });

        /// <summary>
        /// Only the id and the HI keytip are set here; RibbonCreatorWord attaches its default
        /// button and menu as children.
        /// </summary>
        protected RibbonSplitButton SplitButtonCommandCenter => InitializeProperties(new RibbonSplitButtonInGroup
        {
            Id = RibbonId.SPLIT_BUTTON_COMMAND_CENTER,
            Keytip = "HI"
        });

        /// <summary>
        /// Shares the help.find action and find_blue_32x32.png image with BtnCommandCenter, so the
        /// split button's face and the menu entry run the same action.
        /// </summary>
        protected RibbonButton BtnDefaultCommandCenter => InitializeProperties(new RibbonSplitDefaultButton("btnDefaultCommandCenter", RibbonConstantsLabelsWord.BtnDefaultCommandCenter, RibbonConstantsScreentipWord.BtnDefaultCommandCenter, RibbonConstantsSupertipWord.BtnDefaultCommandCenter, string.Empty, "find_blue_32x32.png", ActionProvider.GetAction("help.find")));

        /// <summary>
        /// The menu receives no label delegate, only screentip and supertip ones.
        /// </summary>
        protected RibbonMenu MenuCommandCenter => InitializeProperties(new RibbonMenu { Id = RibbonId.MENU_COMMAND_CENTER, GetScreentip = RibbonConstantsScreentipWord.menuCommandCenter, GetSupertip = RibbonConstantsSupertipWord.menuCommandCenter });

        private RibbonButton BtnCommandCenter => InitializeProperties(new RibbonClassicButton("btnCommandCenter", RibbonConstantsLabelsWord.BtnCommandCenter, RibbonConstantsScreentipWord.BtnCommandCenter, RibbonConstantsSupertipWord.BtnCommandCenter, string.Empty, "find_blue_32x32.png", ActionProvider.GetAction("help.find")));

        /// <summary>
        /// Uses a constructor overload with no string argument before the image id. The object
        /// initializer sets IsFreeVersionCompatible after the constructor runs but before
        /// InitializeProperties receives the button.
        /// </summary>
        private RibbonButton BtnWordShortcuts => InitializeProperties(new RibbonClassicButton(RibbonId.BTN_WORD_SHORTCUTS, RibbonConstantsLabelsWord.BtnWordShortcuts, RibbonConstantsScreentipWord.BtnWordShortcuts, RibbonConstantsSupertipWord.BtnWordShortcuts, RibbonId.BTN_KEYBOARD_SHORTCUTS_IMAGE, ActionProvider.GetAction(ActionIds.PU_HELP_SHORTCUTS)) { IsFreeVersionCompatible = true });


        #endregion

        #region Insert

        /// <summary>
        /// Among the groups built in this class, only this one sets AutoScale to false.
        /// </summary>
        private RibbonGroup GroupInsert => InitializeProperties(new RibbonGroup
        {
            Id = RibbonId.GROUP_INSERT,
            GetLabel = RibbonConstantsLabelsWord.groupInsert,
            GetScreentip = RibbonConstantsScreentipWord.groupInsert,
            GetSupertip = RibbonConstantsSupertipWord.groupInsert,
            AutoScale = false,
            GetImage = () => RibbonId.GROUP_INSERT_IMAGE
        });


        /// <summary>
        /// Flagged IsFreeVersionCompatible like BtnWordShortcuts and FileSendAsAttachment; the
        /// other controls built in this class leave that property unset.
        /// </summary>
        private RibbonButton BtnInsertWordTemplates => InitializeProperties(new RibbonClassicButton(RibbonId.BTN_INSERT_WORD_TEMPLATES, RibbonConstantsLabelsWord.BtnInsertWordTemplates, RibbonConstantsScreentipWord.BtnInsertWordTemplates, RibbonConstantsSupertipWord.BtnInsertWordTemplates, RibbonId.BTN_INSERT_WORD_TEMPLATES_IMAGE, ActionProvider.GetAction(ActionIds.PU_LIBRARY_TEMPLATES_OPEN_CENTER)) { IsFreeVersionCompatible = true });

        #endregion

        #region File

        private RibbonGroup GroupFile => InitializeProperties(new RibbonGroup
        {
            Id = RibbonId.GROUP_FILE,
            GetLabel = RibbonConstantsLabelsWord.groupFile,
            GetScreentip = RibbonConstantsScreentipWord.groupFile,
            GetSupertip = RibbonConstantsSupertipWord.groupFile,
            GetImage = () => RibbonId.GROUP_FILE_IMAGE
        });

        /// <summary>
        /// Passes SA in the argument position where the command center buttons pass string.Empty,
        /// and binds the PU_FILE_SEND action.
        /// </summary>
        protected RibbonButton FileSendAsAttachment => InitializeProperties(new RibbonClassicButton(RibbonId.BTN_FILE_SEND_AS_ATTACHMENT, RibbonConstantsLabelsWord.BtnFileSendAsAttachment, RibbonConstantsScreentipWord.BtnFileSendAsAttachment, RibbonConstantsSupertipWord.BtnFileSendAsAttachment, "SA", RibbonId.BTN_FILE_SEND_AS_ATTACHMENT_IMAGE, ActionProvider.GetAction(ActionIds.PU_FILE_SEND)) { IsFreeVersionCompatible = true });
        #endregion

        #endregion
    }
}
