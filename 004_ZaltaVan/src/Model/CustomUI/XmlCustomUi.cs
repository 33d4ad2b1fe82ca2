/*
 * Acts as the ribbon extensibility object that Office calls for the add-in's ribbon XML and for
 * the ribbon callbacks. Initialize must run first: it stores the services and wires the updater,
 * and GetCustomUI refuses to build XML until then. OnLoad then gives the ribbon to the updater and
 * raises Loaded with the services. Most callbacks look up the control by id through
 * PuArtifactsManager, cast it to the interface for that callback and ask it for the value, using a
 * fixed default when the cast fails or an exception is caught. Button, toggle and gallery clicks
 * go to the action manager after checks on the active document and on protected or slide-show
 * state.
 */
using Microsoft.Office.Core;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.PuRegistry;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Contracts;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Resources;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper.Office.Extensions;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI
{
	/// <summary>
	/// ComVisible lets Office call the IRibbonExtensibility members and the public callback methods
	/// through COM.
	/// </summary>
	[ComVisible(true)]
	public class XmlCustomUi : IRibbonExtensibility
	{
		#region Fields

		/// <summary>
		/// Marks the Office theme as not yet read; GetImage reads the registry while _officeTheme
		/// still holds this value, and OfficeThemeChanged replaces it.
		/// </summary>
		private const int OFFICE_THEME_UNKNOWN = -1;
		/// <summary>
		/// Created with the object, so the CustomUiUpdater property is never null, even before
		/// Initialize; Initialize and OnLoad later give it the tab activator and the ribbon.
		/// </summary>
		private readonly CustomUiUpdater _customUiUpdater = new CustomUiUpdater();
		/// <summary>
		/// XML declaration and newline that GetCustomUI puts in front of the serialized ribbon.
		/// </summary>
		private readonly string _xmlInitialization = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + Environment.NewLine;

		private IOfficeActionManager _actionManager;
		private ICustomUiControls _customUiControls;
		private ICustomUiCreator _customUiCreator;
		private IDownloadFilesService _downloadFilesService;
		private IEmailService _emailService;
		private IInstallationService _installationService;
		/// <summary>
		/// Becomes true once Initialize has stored the services; GetCustomUI throws while it is
		/// false.
		/// </summary>
		private bool _isInitialized;
		private INotificationManager _notificationManager;
		/// <summary>
		/// Cached theme passed to theme-dependent images; it keeps the unknown value until the
		/// first such image is requested or OfficeThemeChanged is called.
		/// </summary>
		private int _officeTheme = OFFICE_THEME_UNKNOWN;
		/// <summary>
		/// Ribbon passed in by OnLoad; null until then.
		/// </summary>
		private IRibbonUI _ribbon;
		private IScopedMessengerProvider _scopedMessengerProvider;
		private IUserSettingsManagerPu _userSettingsPu;
		private IVersionManager _versionManager;

		#endregion

		#region Properties

		/// <summary>
		/// Same instance that OnLoad hands to Loaded subscribers, exposed through its interface.
		/// </summary>
		public ICustomUiUpdater CustomUiUpdater
		{
			get { return _customUiUpdater; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Every argument goes through PuContract's null check before any field is assigned. The
		/// tab activator reaches the updater last, after _isInitialized is set.
		/// </summary>
		public void Initialize(ICustomUiControls customUiControls, ICustomUiCreator customUiCreator, IRibbonTabActivatable ribbonTabActivatable
									, IOfficeActionManager actionManager, IUserSettingsManagerPu userSettingsPu, IInstallationService installationService, IDownloadFilesService downloadFilesService
									, IVersionManager versionManager, INotificationManager notificationManager, IEmailService emailService, IScopedMessengerProvider scopedMessengerProvider)
		{
			PuContract.RequiresNotNull(PuContract.CheckParam(customUiControls, "customUiControls"));
			PuContract.RequiresNotNull(PuContract.CheckParam(customUiCreator, "customUiCreator"));
			PuContract.RequiresNotNull(PuContract.CheckParam(ribbonTabActivatable, "ribbonTabActivatable"));
			PuContract.RequiresNotNull(PuContract.CheckParam(actionManager, "actionManager"));
			PuContract.RequiresNotNull(PuContract.CheckParam(userSettingsPu, "userSettings"));
			PuContract.RequiresNotNull(PuContract.CheckParam(installationService, "installationService"));
			PuContract.RequiresNotNull(PuContract.CheckParam(downloadFilesService, "downloadFilesService"));
			PuContract.RequiresNotNull(PuContract.CheckParam(versionManager, "versionManager"));
			PuContract.RequiresNotNull(PuContract.CheckParam(notificationManager, "notificationManager"));
			PuContract.RequiresNotNull(PuContract.CheckParam(emailService, "emailService"));
			PuContract.RequiresNotNull(PuContract.CheckParam(scopedMessengerProvider, "scopedMessengerProvider"));

			_customUiControls = customUiControls;
			_customUiCreator = customUiCreator;
			_actionManager = actionManager;
			_userSettingsPu = userSettingsPu;
			_installationService = installationService;
			_downloadFilesService = downloadFilesService;
			_versionManager = versionManager;
			_notificationManager = notificationManager;
			_emailService = emailService;
			_scopedMessengerProvider = scopedMessengerProvider;

			_isInitialized = true;

			_customUiUpdater.SetCustomUiUpdater(ribbonTabActivatable);
		}

		/// <summary>
		/// Workbook, worksheet, presentation and document ids all get the same main UI, serialized
		/// with the XML declaration in front. Any other id, or an exception while building, gives
		/// an empty string, and the exception becomes an error notification. Calling this before
		/// Initialize throws InvalidOperationException, which sits outside the try and so reaches
		/// the caller.
		/// </summary>
		public string GetCustomUI(string ribbonId)
		{
			if (!_isInitialized)
			{
				throw new InvalidOperationException("The Ribbon have to be initialized first");
			}

			try
			{
				switch (ribbonId)
				{
					case "Microsoft.Excel.Workbook":
					case "Microsoft.Excel.Worksheet":
					case "Microsoft.PowerPoint.Presentation":
					case "Microsoft.Word.Document":
					{
						var customUi = GetMainCustomUi();
						return _xmlInitialization + ControlXmlSerializer.ToXml(customUi);
					}
				}

				// Reached for every ribbon id other than the ones handled above.
				return string.Empty;
			}
			catch (Exception ex)
			{
				_notificationManager?.AddErrorNotification(ex);
				return string.Empty;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Fetches the root control registered under the fixed id and lets the creator fill it
		/// before serialization; the as-cast gives null when the registered control is not a
		/// CustomUi.
		/// </summary>
		private CustomUi GetMainCustomUi()
		{
			var customUi = _customUiControls.GetCustomUiControl("Rg6AuHSK4UWjmCRbg2UlkQ") as CustomUi;
			_customUiCreator.BuildCustomUi(customUi);
			return customUi;
		}

		#endregion

		#region IRibbonExtensibility Members

		/// <summary>
		/// Carries the updater and the services to subscribers; the null-conditional invoke means
		/// no subscriber is needed.
		/// </summary>
		internal event EventHandler<CustomUiEventArgs> Loaded;

		/// <summary>
		/// The ribbon must reach the updater before Loaded fires, so subscribers that receive the
		/// updater can already invalidate controls. Failures become error notifications and are not
		/// thrown back to Office.
		/// </summary>
		public void OnLoad(IRibbonUI ribbonUi)
		{
			try
			{
				LogHelper.Information("Start to Initializing ZaltaVan - Ribbon");

				_ribbon = ribbonUi;

				_customUiUpdater.SetRibbon(_ribbon);

				Loaded?.Invoke(this, new CustomUiEventArgs(_customUiUpdater, _userSettingsPu, _installationService
																, _downloadFilesService, _versionManager, _notificationManager, _emailService));

				LogHelper.Information("Start to End ZaltaVan - Ribbon");
			}
			catch (Exception ex)
			{
				_notificationManager.AddErrorNotification(ex);
			}
		}

		/// <summary>
		/// The message is sent first, and a failed send is only logged, so the later steps still
		/// run. Without a valid license the method stops there. Otherwise Backstage is invalidated,
		/// and the add-in's tab is selected when the user setting makes it the default.
		/// </summary>
		public void BackstageOnShow(object contextObject)
		{
			try
			{
				_scopedMessengerProvider.GetForCurrentDocument().Send(new BackstageShownMessage());
			}
			catch (Exception ex)
			{
				LogHelper.Warning("Failed to send BackstageShownMessage: " + ex.Message);
			}

			if (!LicenseManager.Instance.IsValidLicense)
			{
				return;
			}

			_customUiUpdater.InvalidateBackstage();

			if (_userSettingsPu.IsPowerUserDefaultBackstageTab)
			{
				_actionManager.SelectZaltaVanTab();
			}
		}

		/// <summary>
		/// A failed send is logged as a warning and never thrown back to Office.
		/// </summary>
		public void BackstageOnHide(object contextObject)
		{
			try
			{
				_scopedMessengerProvider.GetForCurrentDocument().Send(new BackstageHiddenMessage());
			}
			catch (Exception ex)
			{
				LogHelper.Warning("Failed to send BackstageHiddenMessage: " + ex.Message);
			}
		}

		/// <summary>
		/// Returns false when there is no active Office object, when Office is protected or in a
		/// slide show, when the control lacks ISupportIsPressed or its IsPressed delegate is null,
		/// or on any exception; otherwise returns the delegate's result.
		/// </summary>
		public bool IsPressed(IRibbonControl control)
		{
			try
			{
				if (!OfficeGlobals.Instance.PuOfficeApplication.HasActiveOfficeObject)
				{
					LogHelper.Warning("Ribbon control: " + control.Id + " IsPressed - cannot be executed since there is no active object ");
					return false;
				}

				if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
				{
					return false;
				}

				var supportIsPressed = PuArtifactsManager.GetControlBase(control.Id) as ISupportIsPressed;

				return supportIsPressed != null && supportIsPressed.IsPressed != null && supportIsPressed.IsPressed();
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return false;
			}
		}

		/// <summary>
		/// The label, screentip, supertip, description and content callbacks share one pattern: the
		/// control's own text when it implements the interface, otherwise an empty string, with
		/// exceptions logged.
		/// </summary>
		public string GetLabel(IRibbonControl control)
		{
			try
			{
				var supportGetLabel = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetLabel;
				if (supportGetLabel != null)
				{
					return supportGetLabel.GetLabel();
				}

				return string.Empty;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return string.Empty;
			}
		}

		public string GetScreentip(IRibbonControl control)
		{
			try
			{
				var supportGetScreentip = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetScreentip;
				if (supportGetScreentip != null)
				{
					return supportGetScreentip.GetScreentip();
				}

				return string.Empty;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return string.Empty;
			}
		}

		public string GetSupertip(IRibbonControl control)
		{
			try
			{
				var supportGetSupertip = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetSupertip;
				if (supportGetSupertip != null)
				{
					return supportGetSupertip.GetSupertip();
				}

				return string.Empty;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return string.Empty;
			}
		}

		#region GetImage

		/// <summary>
		/// Resolves an image by resource name only, without first trying the string as a file path.
		/// </summary>
		public Bitmap LoadImage(string imageName)
		{
			return GetImageFromName(imageName);
		}

		public Bitmap GetImage(IRibbonControl control)
		{
			return GetImage(control.Id);
		}

		/// <summary>
		/// Tries three capabilities in a fixed order, and the first one the control implements
		/// decides the result: an image name or path, a ready Bitmap, or a theme-dependent name or
		/// path. Names and paths go through TryGetImageFromPath and then GetImageFromName. A
		/// control with none of these, or any exception, gives null.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private Bitmap GetImage(string controlId)
		{
			try
			{
				ControlBase controlBase = PuArtifactsManager.GetControlBase(controlId);

				var supportGetImage = controlBase as ISupportGetImage;
				if (supportGetImage != null)
				{
					var imageName = supportGetImage.GetImage();
					Bitmap image;
					if (!TryGetImageFromPath(imageName, out image))
					{
						image = GetImageFromName(imageName);
					}
					return image;
				}

				var supportGetImageBitmap = controlBase as ISupportGetImageBitmap;
				if (supportGetImageBitmap != null)
				{
					return supportGetImageBitmap.GetImage();
				}

				var supportGetImageDependsOnTheme = controlBase as ISupportGetImageDependsOnTheme;
				if (supportGetImageDependsOnTheme != null)
				{
					// The theme is read from the registry for the running Office version only on
					// the first themed request and then cached; OfficeThemeChanged overwrites it
					// later.
					if (_officeTheme == OFFICE_THEME_UNKNOWN)
					{
						_officeTheme = OfficeRegistry.GetRegistryOfficeTheme(OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion);
					}
					var imagePath = supportGetImageDependsOnTheme.GetImage(_officeTheme, OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion);
					Bitmap image;
					if (!TryGetImageFromPath(imagePath, out image))
					{
						image = GetImageFromName(imagePath);
					}
					return image;
				}

				return null;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return null;
			}
		}

		/// <summary>
		/// Returns true only when the string names an existing file that Bitmap can load. An empty
		/// name, a missing file or a load failure returns false with a null image, so callers fall
		/// back to the resource lookup.
		/// </summary>
		private bool TryGetImageFromPath(string imagePath, out Bitmap image)
		{
			image = null;
			if (string.IsNullOrEmpty(imagePath) || !System.IO.File.Exists(imagePath))
			{
				return false;
			}

			try
			{
				image = new Bitmap(imagePath);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Null or empty names give null. Names starting with svg___ go to the general image lookup
		/// and are cast to Bitmap; all others load as bitmaps from the ZaltaVan resources. For
		/// example "svg___Foo" takes the first route and "Foo" the second.
		/// </summary>
		private Bitmap GetImageFromName(string imageName)
		{
			if (string.IsNullOrEmpty(imageName))
			{
				return null;
			}

			if (imageName.StartsWith("svg___"))
			{
				return (Bitmap)ImageResourceHelper.GetImage(imageName);
			}

			return ImageResourceHelper.GetBitMapImage("ZaltaVan", imageName);
		}
		#endregion GetImage

		/// <summary>
		/// A control with a GetEnabled delegate answers directly, before any document checks.
		/// Otherwise false comes back when there is no active object or window. Past those checks,
		/// a control that implements the interface but has no delegate is asked through the action
		/// manager, and a control without the interface is logged and disabled.
		/// </summary>
		public bool GetEnabled(IRibbonControl control)
		{
			try
			{
				var controlId = control.Id;

				var controlBase = PuArtifactsManager.GetControlBase(controlId);

				var supportGetEnabled = controlBase as ISupportGetEnabled;

				if (supportGetEnabled != null)
				{
					var hasGetEnabledImplementation = supportGetEnabled.GetEnabled != null;

					if (hasGetEnabledImplementation)
					{
						return supportGetEnabled.GetEnabled();
					}
				}

				if (!OfficeGlobals.Instance.PuOfficeApplication.HasActiveOfficeObject)
				{
					LogHelper.Warning("Ribbon control: " + controlId + " GetEnabled - cannot be executed since there is no active object ");
					return false;
				}

				if (!OfficeGlobals.Instance.PuOfficeApplication.HasActiveWindow)
				{
					LogHelper.Warning("Ribbon control: " + controlId + " GetEnabled - cannot be executed since there is no active window");
					return false;
				}

				var hasGetEnabledInterface = controlBase is ISupportGetEnabled;

				if (hasGetEnabledInterface)
				{
					return _actionManager.GetEnabled(controlId);
				}

				LogHelper.Warning("Ribbon control: " + controlId + " GetEnabled - cannot be executed because there is no implementation for GetEnabled");
				return false;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return false;
			}
		}

		/// <summary>
		/// A control with a GetVisible delegate is shown only when the delegate returns true and
		/// the license is valid. A control that implements the interface without a delegate is
		/// decided by the action manager. Any other control, or an exception, is hidden.
		/// </summary>
		public bool GetVisible(IRibbonControl control)
		{
			try
			{
				var controlId = control.Id;

				var supportGetVisible = PuArtifactsManager.GetControlBase(controlId) as ISupportGetVisible;
				if (supportGetVisible != null)
				{
					if (supportGetVisible.GetVisible != null)
					{
						return supportGetVisible.GetVisible() && LicenseManager.Instance.IsValidLicense;
					}
					return _actionManager.GetVisible(controlId);
				}

				return false;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return false;
			}
		}

		/// <summary>
		/// The control's own size, converted to the COM enum, when it has a GetSize delegate; the
		/// regular size otherwise or on error.
		/// </summary>
		public RibbonControlSize GetSize(IRibbonControl control)
		{
			try
			{
				var supportGetSize = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetSize;
				if (supportGetSize != null)
				{
					if (supportGetSize.GetSize != null)
					{
						return supportGetSize.GetSize().ToComObject();
					}
				}

				return RibbonControlSize.RibbonControlSizeRegular;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return RibbonControlSize.RibbonControlSizeRegular;
			}
		}

		/// <summary>
		/// Ignored with a warning when there is no active object or Office is protected or in a
		/// slide show; otherwise forwarded with the new pressed state. Exceptions become error
		/// notifications.
		/// </summary>
		public void OnToggleButtonClicked(IRibbonControl control, bool isPressed)
		{
			try
			{
				if (!OfficeGlobals.Instance.PuOfficeApplication.HasActiveOfficeObject)
				{
					LogHelper.Warning("Ribbon control: " + control.Id + " ToggleButtonCLicked - cannot be executed since there is no active object ");
					return;
				}

				if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
				{
					LogHelper.Warning("Ribbon control: " + control.Id + " ToggleButtonCLicked - cannot be executed since MsOffice is ProtectedOrInSlideShow");
					return;
				}

				_actionManager.OnToggleButtonClicked(control.Id, isPressed);
			}
			catch (Exception ex)
			{
				_notificationManager.AddErrorNotification(ex);
			}
		}

		/// <summary>
		/// Same checks as the toggle click, but the action manager receives the controlId and
		/// selectedIndex arguments; control.Id appears only in the warnings.
		/// </summary>
		public void OnGalleryButtonClicked(IRibbonControl control, string controlId, int selectedIndex)
		{
			try
			{
				if (!OfficeGlobals.Instance.PuOfficeApplication.HasActiveOfficeObject)
				{
					LogHelper.Warning("Ribbon control: " + control.Id + " GalleryItemClicked - cannot be executed since there is no active object ");
					return;
				}

				if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
				{
					LogHelper.Warning("Ribbon control: " + control.Id + " GalleryItemClicked - cannot be executed since MsOffice is ProtectedOrInSlideShow");
					return;
				}

				_actionManager.OnGalleryButtonClicked(controlId, selectedIndex);
			}
			catch (Exception ex)
			{
				_notificationManager.AddErrorNotification(ex);
			}
		}

		/// <summary>
		/// A control may run without an active document when it implements
		/// IOverrideDefaultBehaviourWhenNoActiveDocument with the flag set; the == true comparison
		/// turns a null from the failed cast into false. In protected or slide-show state, the
		/// action manager decides for each control whether it may still run.
		/// </summary>
		public void OnButtonClicked(IRibbonControl control)
		{
			try
			{
				var controlBase = PuArtifactsManager.GetControlBase(control.Id);

				var isPerformAllowed = OfficeGlobals.Instance.PuOfficeApplication.HasActiveOfficeObject
											|| (controlBase as IOverrideDefaultBehaviourWhenNoActiveDocument)?.ShouldOverrideDefaultBehaviourWhenNoActiveDocument == true;

				if (!isPerformAllowed)
				{
					LogHelper.Warning("Ribbon control: " + control.Id + " ButtonClick - cannot be executed since there is no active object ");
					return;
				}

				if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
				{
					if (!_actionManager.IsExecutableInProtectedMode(control.Id))
					{
						LogHelper.Warning("Ribbon control: " + control.Id + " ButtonClick - cannot be executed since MsOffice is ProtectedOrInSlideShow");
						return;
					}
				}

				_actionManager.OnButtonClick(control.Id);
			}
			catch (Exception ex)
			{
				_notificationManager.AddErrorNotification(ex);
			}
		}

		/// <summary>
		/// The onAction of the information and our-offers buttons (RibbonControlsBuilder): a button press.
		/// </summary>
		public void CmdInformationFromBuiltInImage(IRibbonControl control) => OnButtonClicked(control);

		public string GetDescription(IRibbonControl control)
		{
			try
			{
				var supportGetDescription = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetDescription;
				if (supportGetDescription != null)
				{
					return supportGetDescription.GetDescription();
				}

				return string.Empty;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return string.Empty;
			}
		}

		public string GetContent(IRibbonControl control)
		{
			try
			{
				var supportGetContent = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetContent;
				if (supportGetContent != null)
				{
					return supportGetContent.GetContent();
				}

				return string.Empty;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return string.Empty;
			}
		}

		/// <summary>
		/// Item count is 0 when the control does not supply one or the lookup throws.
		/// </summary>
		public int GetItemCount(IRibbonControl control)
		{
			try
			{
				var supportGetItemCount = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetItemCount;
				if (supportGetItemCount != null)
				{
					return supportGetItemCount.GetItemCount();
				}

				return 0;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return 0;
			}
		}

		/// <summary>
		/// Item width here and item height below both fall back to 10 when the control does not
		/// supply a value or the lookup throws.
		/// </summary>
		public int GetItemWidth(IRibbonControl control)
		{
			try
			{
				var supportGetItemWidth = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetItemWidth;
				if (supportGetItemWidth != null)
				{
					return supportGetItemWidth.GetItemWidth();
				}

				return 10;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return 10;
			}
		}

		public int GetItemHeight(IRibbonControl control)
		{
			try
			{
				var supportGetItemHeight = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetItemHeight;
				if (supportGetItemHeight != null)
				{
					return supportGetItemHeight.GetItemHeight();
				}

				return 10;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return 10;
			}
		}

		/// <summary>
		/// Label for the given index; empty when the control lacks the interface or on error.
		/// </summary>
		public string GetItemLabel(IRibbonControl control, int selectedIndex)
		{
			try
			{
				var supportGetItemLabel = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetItemLabel;
				if (supportGetItemLabel != null)
				{
					return supportGetItemLabel.GetItemLabel(selectedIndex);
				}

				return string.Empty;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return string.Empty;
			}
		}

		/// <summary>
		/// Resolves the returned name like GetImage does, file path first and then resource name; a
		/// missing interface or an exception gives null.
		/// </summary>
		public Bitmap GetItemImage(IRibbonControl control, int selectedIndex)
		{
			try
			{
				var supportGetItemImage = PuArtifactsManager.GetControlBase(control.Id) as ISupportGetItemImage;
				if (supportGetItemImage != null)
				{
					var imageName = supportGetItemImage.GetItemImage(selectedIndex);
					Bitmap image;
					if (!TryGetImageFromPath(imageName, out image))
					{
						image = GetImageFromName(imageName);
					}
					return image;
				}
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}

			return null;
		}
		#endregion Public Methods

		/// <summary>
		/// Stores the new theme, so later theme-dependent images use it without reading the
		/// registry, then invalidates the ribbon through the updater.
		/// </summary>
		public void OfficeThemeChanged(int value)
		{
			_officeTheme = value;
			_customUiUpdater.InvalidateRibbon();
		}
	}
}
