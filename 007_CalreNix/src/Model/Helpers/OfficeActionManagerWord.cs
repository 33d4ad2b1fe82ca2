/*
 * Handles ribbon and context menu callbacks for Word by matching control id strings. Click
 * handlers first strip the FREE_VERSION_ prefix from ids whose control is flagged free-version
 * specific and give the base class a chance to handle the id. They then dispatch through a switch
 * to ActionsWord or the shape icon style manager; unknown ids raise InvalidEnumArgumentException,
 * which the click handlers turn into error notifications. The state callbacks answer pressed,
 * enabled, visible and size queries from the protection or slide show state, the task pane service
 * and a licence flag.
 */
using System;
using System.ComponentModel;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.TaskPane;
using CalreNix.Model.Library.Icons;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;

namespace CalreNix.Model.Helpers
{
    class OfficeActionManagerWord : OfficeActionManager
    {
        /// <summary>
        /// Supplied by ApplicationWord; passed on to ActionsWord and queried here for the task pane
        /// manager.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        public OfficeActionManagerWord(IPuServiceProvider serviceProvider, IFileTemplatesManager fileTemplatesManager)
            : base(fileTemplatesManager)
        {
            _serviceProvider = serviceProvider;
        }

        


        public override void OnGalleryButtonClicked(string controlId)
        {
            try {
                var control = CustomUiConstants.GetCustomUiControl(controlId);
                // The control is looked up with the prefixed id. The prefix is 13 characters, so
                // FREE_VERSION_CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2 becomes
                // CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2 and is matched below. A prefixed id whose
                // control is not flagged keeps its prefix.
                if (controlId.StartsWith("FREE_VERSION_") && control.IsFreeVersionSpecific)
                    controlId = controlId.Substring("FREE_VERSION_".Length, (controlId.Length - "FREE_VERSION_".Length));

                // True means the shared base handler took the id, so the Word-specific switch is
                // skipped.
                if (OnGalleryButtonClickBase(controlId))
                    return;

                // The group, shape and free form menus share one mapping from item number to
                // style: 1 Simple, 2 Rounded, 3 Thick, 4 WaterDrops, 5 OutlineThick, 6
                // OutlineThin, 7 OutlineDash.
                switch (controlId){
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Simple);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Rounded);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Thick);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.WaterDrops);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.OutlineThick);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.OutlineThin);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.OutlineDash);
                        break;

                    default:
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            } catch (Exception ex) {
                // Every failure, including the unknown-button exception above, ends as an error
                // notification instead of escaping the callback.
                NotificationManager.AddErrorNotification(ex);
            }
        }

        public override void OnButtonClick(string controlId)
        {
            try {
                var control = CustomUiConstants.GetCustomUiControl(controlId);
                if (controlId.StartsWith("FREE_VERSION_") && control.IsFreeVersionSpecific)
                    controlId = controlId.Substring("FREE_VERSION_".Length, (controlId.Length - "FREE_VERSION_".Length));

                if (OnButtonClickBase(controlId))
                    return;

                // A control that carries its own action runs it and skips the id switch entirely.
                if (control.ExecuteAction != null) {
                    control.ExecuteAction?.Invoke();
                    return;
                }

                switch (controlId) {

                    // Both ids open the same find dialog.
                    case "btnDefaultHelp":
                    case "btnFind":
                        ActionsWord.Find();
                        break;

                    case "btnWordShortcuts":
                        ActionsWord.OpenShortCuts();
                        break;

                    // Library buttons pass true as the pressed state, together with the library
                    // type to open.
                    case "btnInsertWordTemplates":
                        ActionsWord.ToggleLibraryPane(true, LibraryType.WordTemplates, _serviceProvider);
                        break;

                    case "btnInsertIcons":
                        ActionsWord.ToggleLibraryPane(true, LibraryType.Icons, _serviceProvider);
                        break;

                    case "btnInsertPictures":
                        ActionsWord.ToggleLibraryPane(true, LibraryType.Pictures, _serviceProvider);
                        break;

                    case "btnInsertCharts":
                        ActionsWord.ToggleLibraryPane(true, LibraryType.Charts, _serviceProvider);
                        break;

                    case "btnInsertMaps":
                        ActionsWord.ToggleLibraryPane(true, LibraryType.Maps, _serviceProvider);
                        break;

                    case "btnFileSendAsAttachment":
                        ActionsWord.SendAsAttachment();
                        break;

                    default:
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            } catch (Exception ex) {
                NotificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Reports false when the document is protected or in a slide show, for unlisted ids, and
        /// on any exception. btnDefaultLibrary reflects whether the library pane is visible in the
        /// active document.
        /// </summary>
        public override bool IsPressed(string controlId)
        {
            try {
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                    return false;

                //Get the taskpane service
                var taskPaneManagerService = _serviceProvider.GetService<ITaskPaneManagerService>();

                switch (controlId) {
                    case "btnDefaultLibrary":
                        return taskPaneManagerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Library);                      

                    // The break leaves the switch, so btnTabExplorer is the only id that reaches
                    // the visibility check below, and only after the pane is known to be present.
                    case "btnTabExplorer":
                        if (!taskPaneManagerService.IsTaskPanePresent(TaskPaneEnum.TabExplorer))
                            //Tab Explorer taskpane needs to be actively loaded
                            return false;
                        break;

                    default:
                        return false;
                }

                // The visibility query passes the Tab Explorer view model's title along with the
                // pane type.
                var isVisible = taskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum.TabExplorer, TaskPaneTabExplorerViewModel.TaskPaneTitle);

                //Reload taskpane visibility...
                if (isVisible)
                {
                    ActionsWord.ToggleTabExplorerPane(true, _serviceProvider);
                }

                return isVisible;
            } catch (Exception) {
                return false;
            }
        }

        public override bool GetEnabled(string controlId)
        {
            // The enabled state depends only on protection, slide show and the ribbon rule in
            // ApplicationWord; past that check every id is enabled.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow || !OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                return false;

            var freeVersion = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.ForDebugIsFreeVersion;
            switch (controlId) {
                default:
                    return true;
            }
        }

        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            // Clicks are ignored while the document is protected or in a slide show. Unknown ids
            // throw here without a catch, so the exception reaches the caller.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                return;

            switch (controlId) {

                case "btnDefaultLibrary":
                    ActionsWord.ToggleLibraryPane(isPressed, LibraryType.Maps, _serviceProvider);
                    break;

                case "btnTabExplorer":
                    ActionsWord.ToggleTabExplorerPane(isPressed, _serviceProvider);
                    break;

                default:
                    throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }

        public override bool GetVisible(string controlId)
        {
            // freeVersion is true when the licence is valid and the debug free-version flag is
            // off.
            var freeVersion = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.ForDebugIsFreeVersion;

            switch (controlId) {
                case "groupHelp":
                case "splitButtonInformation":
                case "btnAboutYourZaltaVanLicense":
                case "btnRecommendZaltaVan":
                case "splitButtonHelp":
                case "btnUserGuide":
                case "btnYoutube":
                case "btnWordShortcuts":
                case "btnBlogs":
                case "groupFile":
                case "btnTabExplorer":
                case "BtnSettings":
                case "groupInsert":
                case "splitButtonLibrary":
                case "btnDefaultLibrary":
                case "btnInsertIcons":
                case "btnInsertPictures":
                case "btnInsertMaps":
                case "btnInsertCharts":
                    // The listed ids are visible regardless of licence.
                    return true;

                case "FREE_VERSION_groupRenewLicense":
                case "btnOurOffers":
                case "FREE_VERSION_btnInsertLicenseKey":
                    // These three are visible only when freeVersion is false, and every unlisted
                    // id is visible only when it is true. With a valid licence and the debug flag
                    // off, btnOurOffers is hidden and an unlisted id is shown.
                    return !freeVersion;

                default:
                    return freeVersion;
            }
        }

        public override Microsoft.Office.Core.RibbonControlSize GetSize(string controlId)
        {
            // btnTabExplorer is regular size when freeVersion is true and large otherwise. The
            // library split button and the two licence offer buttons are always large, and
            // everything else is regular.
            var freeVersion = LicenseManager.Instance.IsValidLicense && !ConstantsForDebug.ForDebugIsFreeVersion;
            switch (controlId)
            {
                case "btnTabExplorer":
                    if (freeVersion)
                        return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeRegular;

                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;

                case "splitButtonLibrary":                
                case "btnOurOffers":
                case "FREE_VERSION_btnInsertLicenseKey":
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;

                default:
                    return Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeRegular;
            }
        }
    }
}
