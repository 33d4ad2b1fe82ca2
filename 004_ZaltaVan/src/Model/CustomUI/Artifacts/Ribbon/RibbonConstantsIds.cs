namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon
{
	/// <summary>
	/// Ribbon constants definition.
	/// This is the recommended way to identify each ribbon component instead of workin with layer freaky integer keys.
	/// [&lt;prefix>...][&lt;identifier>][&lt;_suffix>][&lt;_id>]
	/// </summary>
	public static class RibbonConstantsIds
	{
		/// <summary>
		/// When a control id is marked as duplicated adding this suffix
		/// by calling <see cref="ControlBase.MarkAsPowerUserDuplicateId()" />
		/// </summary>
		public const string POWER_USER_DUPLICATE_ID_SUFFIX = "_POWER_USER_DUPLICATE_ID_SUFFIX";

		/// <summary>
		/// Prefix of ribbon.
		/// </summary>
		public const string RIBBON = "ribbon";

		/// <summary>
		/// The PowerUser tab
		/// </summary>
		public const string TAB_POWER_USER = "Power-user";

		/// <summary>
		/// A group containing a dialog box launcher.
		/// </summary>
		public const string DIALOG_BOX_LAUNCHER1 = "DialogBoxLauncher1";
		/// <summary>
		/// Further launcher ids. Each group that needs a launcher takes a different one, since ids
		/// must be unique in the ribbon.
		/// </summary>
		public const string DIALOG_BOX_LAUNCHER2 = "DialogBoxLauncher2";
		public const string DIALOG_BOX_LAUNCHER3 = "DialogBoxLauncher3";

		/// <summary>
		/// Btn settings.
		/// </summary>
		public const string BTN_SETTINGS = "BtnSettings";

		/// <summary>
		/// Tab Explorer
		/// </summary>
		public const string BTN_TAB_EXPLORER = "btnTabExplorer";

		/// <summary>
		/// Split Button - Information.
		/// </summary>
		public const string SPLIT_BUTTON_INFORMATION = "splitButtonInformation";

		/// <summary>
		/// Large Split Button - Information Default. Set by code.
		/// </summary>
		public const string BTN_DEFAULT_INFORMATION = "btnDefaultInformation";

		/// <summary>
		/// Split Button Menu - Information.
		/// </summary>
		public const string MENU_INFORMATION = "menuInformation";

		/// <summary>
		/// Entries of the information split button menu.
		/// </summary>
		public const string BTN_ABOUT_YOUR_POWER_USER_LICENSE = "btnAboutYourPowerUserLicense";
		public const string BTN_RECOMMEND_POWER_USER = "btnRecommendPowerUser";
		public const string BTN_INSERT_LICENSE_KEY = "btnInsertLicenseKey";
		public const string BTN_USER_GUIDE = "btnUserGuide";
		public const string BTN_BLOGS = "btnBlogs";
		public const string BTN_YOUTUBE = "btnYoutube";

		/// <summary>
		/// Split Button - Insert Objects from Modules Library.
		/// </summary>
		public const string SPLIT_BUTTON_LIBRARY = "splitButtonLibrary";

		/// <summary>
		/// Large Split Button - Insert Objects from Modules Library Default. Set by code.
		/// </summary>
		public const string BTN_DEFAULT_LIBRARY = "BtnShowOrHideCatalogue";

		/// <summary>
		/// Split Button Menu - Insert Objects from Modules Library.
		/// </summary>
		public const string MENU_LIBRARY = "menuLibrary";

		/// <summary>
		/// Entries of the library split button menu, one per insertable object kind.
		/// </summary>
		public const string BTN_INSERT_ICONS = "btnInsertIcons";
		public const string BTN_INSERT_PICTURES = "btnInsertPictures";
		public const string BTN_INSERT_CHARTS = "btnInsertCharts";
		public const string BTN_INSERT_MAPS = "btnInsertMaps";
		public const string BTN_INSERT_TOMBSTONES = "btnInsertTombstones";
		public const string BTN_INSERT_SHAPES = "btnInsertShapes";

		/// <summary>
		/// Prefix that separates free version controls from the licensed controls with the same
		/// base name.
		/// </summary>
		public const string FREE_VERSION = "FREE_VERSION_";
		/// <summary>
		/// Resolves to "FREE_VERSION_groupRenewLicense".
		/// </summary>
		public const string GROUP_RENEW_LICENSE_FREE_VERSION = FREE_VERSION + "groupRenewLicense";
		/// <summary>
		/// Not built from FREE_VERSION: the id the ribbon builder gives the our-offers button.
		/// </summary>
		public const string BTN_OUR_OFFERS_FREE_VERSION = "BtnOurOffersFreeVersion";
		/// <summary>
		/// Resolves to "FREE_VERSION_btnInsertLicenseKey". It differs from BTN_INSERT_LICENSE_KEY
		/// so both buttons can exist in one ribbon.
		/// </summary>
		public const string BTN_INSERT_LICENSE_KEY_FREE_VERSION = FREE_VERSION + "btnInsertLicenseKey";
	}
}
