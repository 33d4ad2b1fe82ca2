/*
 * Gives the Office ribbon a shared click handler. OnButtonClickBase logs the control id and
 * matches it against fixed ids for account, help and licence actions. It also matches id prefixes
 * for file-template tabs, expanders and deletions, then reports whether it acted. Template changes
 * and deletions go to a BackstageFileTemplatesManager, which the constructor builds over the same
 * file templates manager that SelectZaltaVanTab reads. Derived classes supply the other ribbon
 * callbacks, and gallery clicks are left to them because OnGalleryButtonClickBase always returns
 * false.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using PuCommon.Model;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Helpers {
	public abstract class OfficeActionManager : ActionManager {
		private readonly BackstageFileTemplatesManager _backstageFileTemplatesManager;
		private readonly IFileTemplatesManager _fileTemplatesManager;

		protected OfficeActionManager(IFileTemplatesManager fileTemplatesManager) {
			_fileTemplatesManager = fileTemplatesManager;
			_backstageFileTemplatesManager = new BackstageFileTemplatesManager(fileTemplatesManager);
		}

		protected override bool OnGalleryButtonClickBase(string controlId) {
			return false;
		}

		protected override bool OnButtonClickBase(string controlId) {
			LogHelper.Information(controlId);
			// Constant ids are listed before the prefix patterns, and cases are tried in order, so
			// an id that starts with two prefixes goes to the first case that matches.
			switch (controlId) {
				case OfficeGlobals.USER_GO_TO_PLANS_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.GoToPlans();
					break;
				case OfficeGlobals.USER_GET_USER_GUIDE_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.OpenUserGuide();
					break;
				case OfficeGlobals.FOLLOW_US_YOUTUBE_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.OpenYoutubeChannel();
					break;
				case OfficeGlobals.OPEN_BLOGS_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.OpenBlogs();
					break;
				case OfficeGlobals.OPEN_USER_SETTINGS_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.OpenUserSettings();
					break;
				case OfficeGlobals.USER_YOUR_LICENSE_BUTTON_ID:
				case OfficeGlobals.ABOUT_YOUR_LICENSE_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.OpenAboutYourLicenseView();
					break;
				case OfficeGlobals.RECOMMEND_PUBLIC_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.SendRecommendationEmail();
					break;
				case OfficeGlobals.ACTIVATE_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.ActivateLicense();
					break;
				case OfficeGlobals.GALLERY_FILE_TEMPLATES_BUTTON_ID:
					// This button does not act itself: it calls the global ActionManager's toggle
					// handler with isPressed true, as if that toggle had been pressed.
					OfficeGlobals.Instance.ActionManager.OnToggleButtonClicked(OfficeGlobals.GALLERY_FILE_TEMPLATES_BUTTON_ID, true);
					break;
				// Tab ids and toggle-button ids share one branch, and the full controlId, prefix
				// included, is passed on to the backstage manager.
				case string tabId when tabId.StartsWith(OfficeGlobals.TEMPLATES_GEO_SHAPES_TAB):
				case string toggleTabId when toggleTabId.StartsWith(OfficeGlobals.TOGGLE_BUTTON_TEMPLATES_SHAPES_TAB):
					_backstageFileTemplatesManager.ChangeDefaultFileTemplate(controlId);
					break;
				case string expanderId when expanderId.StartsWith(OfficeGlobals.TEMPLATES_DEFAULT_MENU_EXPANDER_PREFIX):
					// The as cast passes null when the control found for this id is not an
					// IArtifactExpander.
					OfficeActions.ExpandOrCollapseExpander(PuArtifactsManager.GetControlBase(controlId) as IArtifactExpander);
					break;
				case string deleteId when deleteId.StartsWith(OfficeGlobals.DELETE_TEMPLATE_TOGGLE_BUTTON_PREFIX):
					_backstageFileTemplatesManager.DeleteFileTemplate(controlId);
					break;
				case OfficeGlobals.FILE_TEMPLATES_HELP_BUTTON_ID:
					ZaltaVan.Model.Notifications.OfficeActions.OpenFileTemplatesHelp();
					break;
				// False tells the caller that the id was not handled here; every matched case
				// breaks out to return true.
				default:
					return false;
			}

			return true;
		}

		public abstract bool IsPressed(string controlId);
		public abstract bool GetEnabled(string controlId);
		public abstract void OnToggleButtonClicked(string controlId, bool isPressed);
		public abstract void OnGalleryButtonClicked(string controlId);
		public abstract void OnButtonClick(string controlId);
		public abstract bool GetVisible(string controlId);
		public abstract RibbonControlSize GetSize(string controlId);

		public void SelectZaltaVanTab(bool onlyIfFileTemplatesArePresent) {
			// With the flag set, nothing is sent when the count is zero or less; with it clear,
			// the keys are sent whatever the template count.
			if (onlyIfFileTemplatesArePresent && _fileTemplatesManager.FileTemplatesCount <= 0)
				return;

			// Sends Alt, x, Alt as one sequence through SendKeysHelper.
			var keysSequence = new[] { ExcelGlobals.ALT, "x", ExcelGlobals.ALT };
			SendKeysHelper.SendKeysSequence(keysSequence);
		}
	}
}
