/*
 * Routes Word ribbon callbacks to actions and answers the ribbon's state queries for each control
 * id. Construction stores the custom UI controls, then registers keyboard shortcuts for the
 * add-in's own actions and for built-in Word commands. Click handlers first look the control up
 * and strip the FREE_VERSION_ prefix from free-version-specific ids. They then let the base
 * manager try the id, and only dispatch here when the base declines it. State queries read the
 * shared Office application for protection or slide show, and the license manager for free-version
 * state, so their answers can change from one ribbon refresh to the next.
 */
using System;
using System.ComponentModel;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Notifications;
using CalreNix.Model.Library.Icons;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using CalreNix.Model.Actions.Keyboard;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.TaskPane;

namespace CalreNix.Model.Actions
{
    // ReSharper disable once InconsistentNaming
    internal class OfficeActionManagerWord : OfficeActionManager
    {
        // Fields:

        private readonly ICustomUiControls _customUiControls;

        // Constructors:

        public OfficeActionManagerWord(
            IPuServiceProvider serviceProvider,
            IFileTemplatesManager fileTemplatesManager,
            ICustomUiControls customUiControls,
            ICustomUiUpdater customUiUpdater)
            : base(serviceProvider, fileTemplatesManager, customUiUpdater)
        {
            // This must be assigned before RegisterKeyboardShortcuts runs, because the Office
            // mapping is built from _customUiControls and would otherwise receive null.
            _customUiControls = customUiControls;
            // Only the add-in action mapping uses this register. The Mso mapping registers through
            // its own base class and takes no register.
            var shortcutsRegister = serviceProvider.GetService<IPuActionRegister>();
            RegisterKeyboardShortcuts(shortcutsRegister);
        }

        /// <summary>
        /// Registers two sets of shortcuts. The first is the add-in's actions, through
        /// OfficeActionKeyboardMappingWord. The second is Word's built-in commands, whose keys come
        /// from the language-specific provider chosen by MsoKeysProviderFactory.
        /// </summary>
        private void RegisterKeyboardShortcuts(IPuActionRegister shortcutsRegister)
        {
            // Passes this manager along with the CustomUiUpdater and ServiceProvider from the
            // base, which are set by the time the base constructor has returned.
            var officeActionKeyboardMappingWord = new OfficeActionKeyboardMappingWord(
                this, _customUiControls, CustomUiUpdater, ServiceProvider);
            officeActionKeyboardMappingWord.RegisterKeyboardShortcuts(shortcutsRegister);

            // Constructing the mapping already calls MsoKeysProviderFactory, so the Office
            // language active at this moment decides the default keys.
            var msoActionKeyboardMapping = new WordMsoActionKeyboardMapping(ServiceProvider);
            msoActionKeyboardMapping.RegisterKeyboardShortcuts();
        }

        #region OfficeActionManager Members

        /// <summary>
        /// Handles icon-style gallery items from the group, shape and free-form context menus; the
        /// item is told by its id, its index is not read. Every failure, including an unknown id,
        /// is reported as an error notification instead of escaping to the ribbon.
        /// </summary>
        public override void OnGalleryButtonClicked(string controlId, int selectedIndex)
        {
            try
            {
                // The control is looked up with the id as received, prefix included, because
                // IsFreeVersionSpecific must come from that entry.
                var control = _customUiControls.GetCustomUiControl(controlId);
                // The prefix is stripped only when the control itself is marked
                // free-version-specific. Other ids that start with the prefix keep it and will
                // fall to the default case unless the base handles them.
                if (controlId.StartsWith("FREE_VERSION_") && control.IsFreeVersionSpecific)
                {
                    // The code keeps everything after the 13-character prefix. For example,
                    // "FREE_VERSION_btnInsertLicenseKey" becomes "btnInsertLicenseKey".
                    controlId = controlId.Substring("FREE_VERSION_".Length,
                                                    controlId.Length - "FREE_VERSION_".Length);
                }

                // The base manager gets the first chance at the id. The switch below runs only
                // when the base returns false.
                if (!OnGalleryButtonClickBase(controlId))
                {
                    // The group, shape and free-form menus each have their own id for the same
                    // item number, and all three ids map to the same ShapeIconStyle.
                    switch (controlId)
                    {
                        case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                        case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style1);
                            break;

                        case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                        case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style2);
                            break;

                        case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                        case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style3);
                            break;

                        case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                        case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style4);
                            break;

                        case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                        case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style5);
                            break;

                        case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                        case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style6);
                            break;

                        case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                        case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                            ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Style7);
                            break;

                        default:
                            // Thrown inside the try, so the catch below turns it into a
                            // notification.
                            throw new InvalidEnumArgumentException(
                                string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                    }
                }
            }
            catch (Exception ex)
            {
                // The true argument is passed on every error path in this class; its meaning lies
                // in NotificationManager.
                NotificationManager.AddErrorNotification(ex, true);
            }
        }

        public override void OnButtonClick(string controlId)
        {
            try
            {
                // The same prefix handling as in OnGalleryButtonClicked. The lookup uses the
                // prefixed id, and the strip happens only for free-version-specific controls.
                var control = _customUiControls.GetCustomUiControl(controlId);
                if (controlId.StartsWith("FREE_VERSION_")
                 && control.IsFreeVersionSpecific)
                {
                    controlId = controlId.Substring("FREE_VERSION_".Length,
                                                    controlId.Length - "FREE_VERSION_".Length);
                }

                // Handling order: the base manager first, then the control's own ExecuteAction,
                // and only then the hard-coded ids below.
                if (!OnButtonClickBase(controlId))
                {
                    // A control that carries an ExecuteAction never reaches the switch, even if
                    // its id is listed there.
                    if (control.ExecuteAction != null)
                    {
                        control.ExecuteAction?.Invoke();
                    }
                    else
                    {
                        switch (controlId)
                        {
                            // Both the help button and the find button run the same Find action.
                            case "btnDefaultHelp":
                            case "btnFind":
                                ActionsWord.Find();
                                break;

                            case "btnWordShortcuts":
                                ActionsWord.OpenShortCuts();
                                break;

                            case "btnInsertWordTemplates":
                                // Each library button opens the pane, passing true, with a
                                // different LibraryType.
                                ActionsWord.ToggleLibraryPane(true, LibraryType.Templates, ServiceProvider);
                                break;

                            case "btnInsertIcons":
                                ActionsWord.ToggleLibraryPane(true, LibraryType.Icons, ServiceProvider);
                                break;

                            case "btnInsertPictures":
                                ActionsWord.ToggleLibraryPane(true, LibraryType.Pictures, ServiceProvider);
                                break;

                            case "btnInsertCharts":
                                ActionsWord.ToggleLibraryPane(true, LibraryType.Charts, ServiceProvider);
                                break;

                            case "btnInsertMaps":
                                ActionsWord.ToggleLibraryPane(true, LibraryType.Maps, ServiceProvider);
                                break;

                            case "btnFileSendAsAttachment":
                                ActionsWord.SendAsAttachment();
                                break;

                            default:
                                {
                                    // Unlike the gallery handler, this path reports the unknown id
                                    // directly instead of throwing, so the catch is not involved.
                                    var ex = new InvalidEnumArgumentException(
                                        string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                                    NotificationManager.AddErrorNotification(ex, true);
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the lookup, the base handler, ExecuteAction or any
                // ActionsWord call.
                NotificationManager.AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// No button shows as pressed while the document is protected or in slide show. The Tab
        /// Explorer pane, once loaded and visible, is shown again for the current document.
        /// </summary>
        public override bool IsPressed(string controlId)
        {
            try
            {
                // Checked before any service lookup, so a protected document never touches the
                // task pane service.
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                {
                    return false;
                }

                // Resolved on every call, because ribbon state queries can arrive at any time.
                var taskPaneManagerService = ServiceProvider.GetService<ITaskPaneManagerService>();

                switch (controlId)
                {
                    case "btnDefaultLibrary":
                        return taskPaneManagerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Library);

                    case "btnTabExplorer":
                        // Tab Explorer taskpane needs to be actively loaded
                        if (!taskPaneManagerService.IsTaskPanePresent(TaskPaneEnum.TabExplorer))
                        {
                            return false;
                        }
                        // Only btnTabExplorer with its pane present reaches the visibility check
                        // below; every other path has already returned.
                        break;

                    default:
                        return false;
                }

                // Visibility is asked with the pane's title as well as its enum value.
                var isVisible = taskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum.TabExplorer, TaskPaneTabExplorerViewModel.TaskPaneTitle);

                if (isVisible)
                {
                    // This is a side effect of a state query: each time the ribbon asks while the
                    // pane is visible, the pane is shown again for the active document.
                    ActionsWord.ToggleTabExplorerPane(true, ServiceProvider);
                }

                return isVisible;
            }
            catch (Exception)
            {
                // Any failure reads as not pressed rather than breaking the ribbon refresh.
                return false;
            }
        }

        public override Microsoft.Office.Core.RibbonControlSize GetSize(string controlId)
        {
            // The value is true only when the license is valid and the debug free-version flag is
            // off.
            var freeVersion = ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.ForDebugIsFreeVersion;
            switch (controlId)
            {
                case "btnTabExplorer":
                    // With a valid license and the debug flag off, Tab Explorer is regular size.
                    // With no valid license, or with the flag on, it is large.
                    if (freeVersion)
                    {
                        return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeRegular;
                    }

                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;

                // These three ids are always large, whatever the license state; all others are
                // regular.
                case "splitButtonLibrary":
                case "btnOurOffers":
                case "FREE_VERSION_btnInsertLicenseKey":
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;

                default:
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeRegular;
            }
        }

        /// <summary>
        /// The answer is the same for every control id: all are disabled together while the
        /// document is protected, in slide show, or CanRibbonBeEnabled is false.
        /// </summary>
        public override bool GetEnabled(string controlId)
        {
            var pres = OfficeGlobals.Instance.PuOfficeApplication;
            if (pres.IsProtectedOrInSlideShow
             || !pres.CanRibbonBeEnabled)
            {
                return false;
            }
            return true;
        }

        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            // While protected or in slide show, toggle clicks are ignored without an error.
            var pres = OfficeGlobals.Instance.PuOfficeApplication;
            if (pres.IsProtectedOrInSlideShow)
            {
                return;
            }

            // There is no try/catch here, so an unknown id's exception goes to the caller rather
            // than becoming a notification.
            switch (controlId)
            {
                case "BtnShowOrHideCatalogue":
                    // The catalogue toggle opens or closes the library pane on its Maps tab.
                    ActionsWord.ToggleLibraryPane(isPressed, LibraryType.Maps, ServiceProvider);
                    break;

                case "btnTabExplorer":
                    ActionsWord.ToggleTabExplorerPane(isPressed, ServiceProvider);
                    break;

                default:
                    throw new InvalidEnumArgumentException(
                        string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }

        public override bool GetVisible(string controlId)
        {
            // The visibility rules depend on two inputs: whether the license is valid, and the
            // debug free-version flag.
            var licenseManager = ZaltaVan.Model.Helpers.LicenseManager.Instance;
            var license = licenseManager.IsValidLicense;
            // The value is true only with a valid license and the debug flag on. Example: a valid
            // license with the flag off gives false.
            var free = license && ConstantsForDebug.ForDebugIsFreeVersion;

            // Listed ids are visible in every license state.
            switch (controlId)
            {
                case "groupHelp":
                case "groupFile":
                case "splitButtonInformation":
                case "btnAboutYourZaltaVanLicense":
                case "btnRecommendZaltaVan":
                case "splitButtonCommandCenter":
                case "btnUserGuide":
                case "btnYoutube":
                case "btnWordShortcuts":
                case "btnBlogs":
                case "btnTabExplorer":
                case "btnInsertIcons":
                case "btnSettings":
                case "groupInsert":
                case "splitButtonLibrary":
                case "BtnShowOrHideCatalogue":
                case "btnInsertPictures":
                case "btnInsertMaps":
                case "btnInsertCharts":
                    return true;

                case "BtnOurOffersFreeVersion":
                case "GroupRenewLicenseFreeVersion":
                case "btnOpenInsertLicenseKeyFreeVersion":
                    // Free-version items appear when there is no valid license, or when the debug
                    // flag is on with a valid license. Example: a valid license with the flag off
                    // gives false, so they are hidden.
                    return !license || free;

                default:
                    // Every unlisted id needs a valid license with the flag off. This is the exact
                    // opposite of the free-version items, so each license state shows one set or
                    // the other.
                    return license && !free;
            }
        }
        #endregion
    }
}
