/*
 * Describes the add-in's ribbon controls and finds them by id. Each protected property builds a
 * new control description every time it is read, usually passing it through InitializeProperties.
 * GetControlBase builds the Dictionaries list lazily on its first call, then hands off to the
 * subclass's InitializeDictionaries, which can call InitializeGeneral and InitializeFreeVersion to
 * fill and append their dictionaries. Lookups search the dictionaries in the order they were
 * appended and return the first non-null match. Delegates such as GetImage, GetSize and the
 * pressed-state callbacks run each time they are invoked, so they reflect the license, version and
 * task-pane state at that moment.
 */
using ZaltaVan.Model.Actions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Settings;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.TaskPane;
using System;
using PuOfficeComWrapper.Office;
using System.Collections.Generic;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Properties;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon
{
    public abstract class RibbonConstants : CustomUiConstants
    {
        /// <summary>
        /// Kept so that delegates can resolve IVersionManager and ITaskPaneManagerService when they
        /// are invoked, rather than when the control is built.
        /// </summary>
        protected IPuServiceProvider ServiceProvider;
        #region properties and fields

        /// <summary>
        /// Filled by InitializeGeneral and then appended to Dictionaries, so its entries are
        /// searched in the position where that call happened.
        /// </summary>
        protected Dictionary<string, ControlBase> DictGeneral = new Dictionary<string, ControlBase>();
        /// <summary>
        /// Filled by InitializeFreeVersion; its keys are the same A.G.V values used as the Ids of
        /// the free-version group and buttons.
        /// </summary>
        protected Dictionary<string, ControlBase> DictFreeVersion = new Dictionary<string, ControlBase>();
        #endregion

        #region constructor
        protected RibbonConstants(IPuServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            // Resolved once here; every button getter below asks it for an action each time the
            // getter runs.
            ActionProvider = serviceProvider.GetService<IPuActionProvider>();
        }
        #endregion

        #region Rjibbon constants
        #region default values
        protected const string RIBBON_DEFAULT_ON_LOAD = "OnLoad";
        protected const string RIBBON_DEFAULT_LOAD_IMAGE = "LoadImage";

        public const string RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON = "OnToggleButtonClicked";
        public const string RIBBON_DEFAULT_GET_LABEL = "GetLabel";
        public const string RIBBON_DEFAULT_GET_SCREEN_TIP = "GetScreentip";
        public const string RIBBON_DEFAULT_GET_SUPER_TIP = "GetSupertip";
        public const string RIBBON_DEFAULT_IS_PRESSED = "IsPressed";
        public const string RIBBON_DEFAULT_IS_ENABLED = "GetEnabled";
        public const string RIBBON_DEFAULT_GET_SIZE = "GetSize";
        public const string RIBBON_DEFAULT_GET_IMAGE = "GetImage";
        public const string RIBBON_DEFAULT_GET_DESCRIPTION = "GetDescription";
        public const string RIBBON_DEFAULT_GET_CONTENT = "GetContent";

        /// <summary>
        /// Element names of the three roots; the serializer registers each root's controls in its artifact.
        /// </summary>
        public const string XML_TAG_RIBBON = RibbonConstantsIds.RIBBON;
        public const string XML_TAG_CONTEXT_MENU = ContextMenus.ContextMenusConstantsIds.CONTEXT_MENUS;
        public const string XML_TAG_BACKSTAGE = Backstage.Properties.BackstageConstantsIds.BACKSTAGE;


        /// <summary>
        /// Runs at most once per null-to-list transition of Dictionaries, from GetControlBase, and
        /// always after an empty list has been assigned; an implementation must append its
        /// dictionaries to that list, or every lookup will return null.
        /// </summary>
        protected abstract void InitializeDictionaries();

        protected IPuActionProvider ActionProvider { get; }

        /// <summary>
        /// Null means the lookup tables are not built yet; the next GetControlBase call rebuilds
        /// them, because it only checks for null.
        /// </summary>
        public override List<Dictionary<string, ControlBase>> Dictionaries { get; set; }

        /// <summary>
        /// Builds the tables on first use and then searches them. For example, the first call with
        /// any id creates the empty list, runs InitializeDictionaries, and then searches whatever
        /// that step appended.
        /// </summary>
        public override ControlBase GetControlBase(string controlId)
        {
            if (Dictionaries == null)
            {
                Dictionaries = new List<Dictionary<string, ControlBase>>();

                InitializeDictionaries();
            }

            return GetControlBaseInDictionaries(controlId);
        }

        /// <summary>
        /// Searches the dictionaries in list order and returns the first non-null hit. If an id
        /// appears in both DictGeneral and DictFreeVersion, the one appended first wins. An entry
        /// stored as null is skipped like a missing key, a null controlId makes TryGetValue throw
        /// ArgumentNullException, and null is returned when no dictionary holds the id.
        /// </summary>
        private ControlBase GetControlBaseInDictionaries(string controlId)
        {
            foreach (var currentDictionary in Dictionaries)
            {
                currentDictionary.TryGetValue(controlId, out var controlBase);
                if (controlBase != null)
                {
                    return controlBase;
                }
            }

            return null;
        }

        /// <summary>
        /// Must run after Dictionaries has been created (as it is inside InitializeDictionaries);
        /// otherwise the final Add throws a NullReferenceException. Each value is evaluated once
        /// here, so the dictionary keeps the instance built at this moment, not a fresh one per
        /// lookup.
        /// </summary>
        protected void InitializeGeneral()
        {
            AddInDictionary(DictGeneral, A.G.V(92698), Ribbon);

            // The key is the same A.G.V value as the tab's Id, so looking up the tab by its own Id
            // finds it.
            AddInDictionary(DictGeneral, A.G.V(8183), TabZaltaVan);

            AddInDictionary(DictGeneral, A.G.V(96527), DialogBoxLauncher1);
            AddInDictionary(DictGeneral, A.G.V(96564), DialogBoxLauncher2);
            AddInDictionary(DictGeneral, A.G.V(96601), DialogBoxLauncher3);
            AddInDictionary(DictGeneral, A.G.V(92760), CustomUi);

            Dictionaries.Add(DictGeneral);
        }

        /// <summary>
        /// Has the same ordering requirement as InitializeGeneral; calling both appends two
        /// dictionaries, and their call order decides which one is searched first.
        /// </summary>
        protected void InitializeFreeVersion()
        {
            AddInDictionary(DictFreeVersion, A.G.V(96638), GroupRenewLicenseFreeVersion);
            AddInDictionary(DictFreeVersion, A.G.V(96699), BtnOurOffersFreeVersion);
            AddInDictionary(DictFreeVersion, A.G.V(96724), BtnInsertLicenseKeyFreeVersion);

            Dictionaries.Add(DictFreeVersion);
        }

        protected CustomUi CustomUi
        {
            get
            {
                var xmlns = A.G.V(96789);
                // The namespace depends on the numeric value of the Office version. A value of 1
                // keeps the first namespace; a value of 2 or higher switches to the second.
                if ((int)OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= 2)
                {
                    xmlns = A.G.V(96894);
                }

                return InitializeProperties(new CustomUi
                {
                    Xmlns = xmlns,
                    XmlnsCustom = A.G.V(96999),
                    OnLoad = A.G.V(94058),
                    LoadImage = A.G.V(97028)
                });
            }
        }

        /// <summary>
        /// StartFromScratch is false, so the built-in ribbon is kept and these controls are added
        /// to it.
        /// </summary>
        protected Controls.RibbonObject Ribbon => InitializeProperties(new Controls.RibbonObject { StartFromScratch = false });

        protected RibbonTab TabZaltaVan => InitializeProperties(
                new RibbonTab
                {
                    Id = A.G.V(8183),
                    GetLabel = RibbonConstantsLabels.TabZaltaVan,
                    Keytip = A.G.V(95557)
                }
);

        /// <summary>
        /// Each of the three launchers is a separate, default-constructed instance, told apart only
        /// by the dictionary key it is registered under.
        /// </summary>
        protected RibbonDialogBoxLauncher DialogBoxLauncher1 => InitializeProperties(new RibbonDialogBoxLauncher());

        protected RibbonDialogBoxLauncher DialogBoxLauncher2 => InitializeProperties(new RibbonDialogBoxLauncher());

        protected RibbonDialogBoxLauncher DialogBoxLauncher3 => InitializeProperties(new RibbonDialogBoxLauncher());

        protected RibbonButton BtnSettings
        {
            get
            {
                // The action is looked up again on each read of the property, together with the
                // new button.
                var action = ActionProvider.GetAction(A.G.V(97047));

                var settingsButton = InitializeProperties(new RibbonButtonInGroup(A.G.V(97074),
                    RibbonConstantsLabels.BtnSettings,
                    RibbonConstantsScreentip.BtnSettings,
                    RibbonConstantsSupertip.BtnSettings, A.G.V(97097), A.G.V(6306), action)
                {IsFreeVersionCompatible = true});

                return settingsButton;
            }
        }

        protected RibbonSplitButton SplitButtonInformation
            => InitializeProperties(new RibbonSplitButtonInGroup { Id = A.G.V(97104), Keytip = A.G.V(97149) });

        /// <summary>
        /// The image depends on IVersionManager.HasSerializedVersions at the moment the ribbon
        /// asks for it, so it can change while the add-in runs.
        /// </summary>
        protected RibbonButton BtnDefaultInformation
            => InitializeProperties(
                new RibbonSplitDefaultButton
                {
                    Id = A.G.V(36969),
                    OnAction = A.G.V(37625),
                    GetLabel = RibbonConstantsLabels.BtnDefaultInformation,
                    GetScreentip = RibbonConstantsScreentip.BtnDefaultInformation,
                    GetSupertip = RibbonConstantsSupertip.BtnDefaultInformation,
                    GetImage = (() => ServiceProvider.GetService<IVersionManager>().HasSerializedVersions ? A.G.V(6857) : A.G.V(98274))
                }
            );

        protected RibbonMenu MenuInformation => InitializeProperties(
            new RibbonMenu
            {
                Id = A.G.V(97154),
                GetScreentip = RibbonConstantsScreentip.MenuInformation,
                GetSupertip = RibbonConstantsSupertip.MenuInformation
            }
        );

        /// <summary>
        /// The constructor's image argument is empty, and the GetImage set in the object
        /// initializer runs after the constructor. So the image always comes from this delegate,
        /// which uses the same HasSerializedVersions rule as BtnDefaultInformation.
        /// </summary>
        protected RibbonButton BtnAboutYourZaltaVanLicense
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97185));

                return InitializeProperties(
                    new RibbonClassicButton(A.G.V(97212),
                        RibbonConstantsLabels.BtnAboutYourZaltaVanLicense,
                        RibbonConstantsScreentip.BtnAboutYourZaltaVanLicense,
                        RibbonConstantsSupertip.BtnAboutYourZaltaVanLicense, String.Empty, action)
                    {
                        IsFreeVersionCompatible = true,
                        GetImage = (() => ServiceProvider.GetService<IVersionManager>().HasSerializedVersions ? A.G.V(6857) : A.G.V(98274))
                    }
                );
            }
        }

        protected RibbonButton BtnRecommendZaltaVan
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97269));

                return InitializeProperties(
                    new RibbonClassicButton(A.G.V(97302),
                        RibbonConstantsLabels.BtnRecommendZaltaVan,
                        RibbonConstantsScreentip.BtnRecommendZaltaVan,
                        RibbonConstantsSupertip.BtnRecommendZaltaVan, A.G.V(97345), action)
                    {IsFreeVersionCompatible = true}
                );
            }
        }

        protected RibbonButton BtnInsertLicenseKey
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97384));

                return InitializeProperties(new RibbonClassicButton(A.G.V(97417),
                    RibbonConstantsLabels.BtnInsertLicenseKey,
                    RibbonConstantsScreentip.BtnInsertLicenseKey,
                    RibbonConstantsSupertip.BtnInsertLicenseKey, A.G.V(97456), action) {IsFreeVersionCompatible = true});
            }
        }

        protected RibbonButton BtnUserGuide
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97507));

                return InitializeProperties(new RibbonClassicButton(A.G.V(97526),
                    RibbonConstantsLabels.BtnUserGuide,
                    RibbonConstantsScreentip.BtnUserGuide,
                    RibbonConstantsSupertip.BtnUserGuide, A.G.V(97551), action) {IsFreeVersionCompatible = true});
            }
        }

        protected RibbonButton BtnYoutube
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97592));

                return InitializeProperties(new RibbonClassicButton(A.G.V(97621),
                    RibbonConstantsLabels.BtnYoutube,
                    RibbonConstantsScreentip.BtnYoutube,
                    RibbonConstantsSupertip.BtnYoutube, A.G.V(97642), action) {IsFreeVersionCompatible = true});
            }
        }

        protected RibbonButton BtnBlogs
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97693));

                return InitializeProperties(new RibbonClassicButton(A.G.V(97718),
                    RibbonConstantsLabels.BtnBlogs,
                    RibbonConstantsScreentip.BtnBlogs,
                    RibbonConstantsSupertip.BtnBlogs, A.G.V(97735), action) {IsFreeVersionCompatible = true});
            }
        }

        /// <summary>
        /// The pressed state and size are delegates, so they are re-evaluated whenever the ribbon
        /// queries them rather than fixed when the button is built.
        /// </summary>
        protected RibbonToggleButton BtnTabExplorer
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97768));

                var result = new RibbonToggleButtonInGroup(A.G.V(97801),
                    RibbonConstantsLabels.BtnTabExplorer,
                    RibbonConstantsScreentip.BtnTabExplorer,
                    RibbonConstantsSupertip.BtnTabExplorer, A.G.V(97830), A.G.V(97835), IsTabExplorerPressed,
                    action);

                // Assigned after construction, so it replaces any size the constructor set; the
                // button is regular size with a valid license and large otherwise.
                result.GetSize = GetSmallSizeIfValidLicense;
                result.IsFreeVersionCompatible = true;

                return InitializeProperties(result);
            }
        }

        /// <summary>
        /// Returns false without touching visibility when the pane is not present. When the pane is
        /// visible, it also calls ToggleTaskPaneVisibility with true before returning true. So
        /// every pressed-state query on a visible pane has that side effect, and it happens in
        /// addition to answering the query.
        /// </summary>
        private bool IsTabExplorerPressed()
        {
            var taskPaneManager = ServiceProvider.GetService<ITaskPaneManagerService>();
            if (!taskPaneManager.IsTaskPanePresent(TaskPaneEnum.TabExplorer)) { return false; }

            var isPressed = taskPaneManager.IsTaskPaneVisible(TaskPaneEnum.TabExplorer,
                TaskPaneTabExplorerViewModel.TaskPaneTitle);
            if (isPressed)
            {
                taskPaneManager.ToggleTaskPaneVisibility(TaskPaneEnum.TabExplorer, true);
            }

            return isPressed;
        }

        /// <summary>
        /// Uses the same action key, image and tips as BtnInsertLicenseKey, but has its own Id and
        /// label. It is always large and is marked free-version specific instead of free-version
        /// compatible.
        /// </summary>
        protected RibbonButton BtnInsertLicenseKeyFreeVersion {
            get {
                var action = ActionProvider.GetAction(A.G.V(97384));

                var buttonInGroup = new RibbonButtonInGroup(A.G.V(96724),
                    RibbonConstantsLabels.BtnInsertLicenseKeyFreeVersion,
                    RibbonConstantsScreentip.BtnInsertLicenseKey,
                    RibbonConstantsSupertip.BtnInsertLicenseKey, A.G.V(97456), action)
                {
                    GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge
                };

                buttonInGroup.IsFreeVersionSpecific = true;

                return InitializeProperties(buttonInGroup);
            }
        }

        /// <summary>
        /// The split button is always large, whatever the license state.
        /// </summary>
        protected RibbonSplitButton SplitButtonLibrary => InitializeProperties(new RibbonSplitButtonInGroup
        {
            Id = A.G.V(97892),
            GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge,
            Keytip = A.G.V(97929)
        });

        /// <summary>
        /// The pressed state is read on each query and is true only when the Library pane is
        /// visible and belongs to the active document. The constructor gets an empty string in the
        /// same argument position where other buttons pass their image.
        /// </summary>
        protected RibbonToggleButton BtnDefaultLibrary
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97934));

                return InitializeProperties(
                    new RibbonToggleButton(A.G.V(36934),
                        RibbonConstantsLabels.BtnDefaultLibrary,
                        RibbonConstantsScreentip.BtnDefaultLibrary,
                        RibbonConstantsSupertip.BtnDefaultLibrary, string.Empty, A.G.V(11331),
                        () => ServiceProvider.GetService<ITaskPaneManagerService>()
                            .IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Library), action)
                );
            }
        }

        protected RibbonMenu MenuLibrary => InitializeProperties(
            new RibbonMenu
            {
                Id = A.G.V(97975),
                GetScreentip = RibbonConstantsScreentip.MenuLibrary,
                GetSupertip = RibbonConstantsSupertip.MenuLibrary
            }
        );

        protected RibbonButton BtnInsertIcons
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(97998));

                return InitializeProperties(new RibbonClassicButton(A.G.V(98035),
                    RibbonConstantsLabels.BtnInsertIcons,
                    RibbonConstantsScreentip.BtnInsertIcons,
                    RibbonConstantsSupertip.BtnInsertIcons, A.G.V(11366), action) {IsFreeVersionCompatible = true});
            }
        }

        /// <summary>
        /// Returns null instead of a button when company settings turn library pictures off, and in
        /// that case no action is looked up. Callers of this property must handle null; if the null
        /// is stored in a lookup dictionary, GetControlBaseInDictionaries treats it as absent.
        /// </summary>
        protected RibbonButton BtnInsertPictures
        {
            get
            {
                if (!CompanySettingsHelper.CanDisplayLibraryPictures)
                {
                    return null;
                }

                var action = ActionProvider.GetAction(A.G.V(98064));

                return InitializeProperties(new RibbonClassicButton(A.G.V(98107),
                    RibbonConstantsLabels.BtnInsertPictures,
                    RibbonConstantsScreentip.BtnInsertPictures,
                    RibbonConstantsSupertip.BtnInsertPictures, A.G.V(11401), action) {IsFreeVersionCompatible = true});
            }
        }

        protected RibbonButton BtnInsertCharts
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(98142));

                return InitializeProperties(new RibbonClassicButton(A.G.V(98181),
                    RibbonConstantsLabels.BtnInsertCharts,
                    RibbonConstantsScreentip.BtnInsertCharts,
                    RibbonConstantsSupertip.BtnInsertCharts, A.G.V(11442), action) {IsFreeVersionCompatible = true});
            }
        }

        protected RibbonButton BtnInsertMaps
        {
            get
            {
                var action = ActionProvider.GetAction(A.G.V(98212));

                return InitializeProperties(new RibbonClassicButton(A.G.V(98247),
                    RibbonConstantsLabels.BtnInsertMaps,
                    RibbonConstantsScreentip.BtnInsertMaps,
                    RibbonConstantsSupertip.BtnInsertMaps, A.G.V(11499), action) {IsFreeVersionCompatible = true});
            }
        }

        /// <summary>
        /// Each of the label, screentip, supertip and image callbacks returns an empty string
        /// rather than null. The group's Id equals its DictFreeVersion key.
        /// </summary>
        protected RibbonGroup GroupRenewLicenseFreeVersion
        {
            get
            {
                var group = new RibbonGroup { Id = A.G.V(96638) };
                group.GetLabel = () => string.Empty;
                group.GetScreentip = () => string.Empty;
                group.GetSupertip = () => string.Empty;
                group.GetImage = () => string.Empty;
                group.IsFreeVersionSpecific = true;
                return InitializeProperties(group);
            }
        }

        protected RibbonButton BtnOurOffersFreeVersion {
            get {
                // Shares its OnAction value with BtnDefaultInformation, so both controls route
                // clicks to the same callback name.
                var button = new RibbonButtonInGroup { Id = A.G.V(96699), OnAction = A.G.V(37625), GetLabel = RibbonConstantsLabels.BtnOurOffersFreeVersion, GetScreentip = RibbonConstantsScreentip.BtnOurOffersFreeVersion, GetSupertip = RibbonConstantsSupertip.BtnOurOffersFreeVersion };
                button.GetSize = (() => PuRibbonControlSize.RibbonControlSizeLarge);
                // Unlike the information buttons, the image is fixed and does not depend on the
                // version manager.
                button.GetImage = (() => A.G.V(98317));
                button.IsFreeVersionSpecific = true;
                return InitializeProperties(button);
            }
        }

        /// <summary>
        /// Reads both flags at each call. Regular size needs a valid license and
        /// ForDebugIsFreeVersion off. For example, a valid license with the debug flag on still
        /// gives Large, and an invalid license gives Large either way.
        /// </summary>
        protected static PuRibbonControlSize GetSmallSizeIfValidLicense()
        {
            return LicenseManager.Instance.IsValidLicense && (!ConstantsForDebug.ForDebugIsFreeVersion)
                ? PuRibbonControlSize.RibbonControlSizeRegular
                : PuRibbonControlSize.RibbonControlSizeLarge;
        }
    }
        #endregion
    #endregion
}
