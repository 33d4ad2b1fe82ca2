namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Properties
{
	/// <summary>
	/// Backstage constants definition.
	/// This is the recommended way to identify each backstage component instead of workin with layer freaky integer keys.
	/// [&lt;prefix>...][&lt;identifier>][&lt;_id>][&lt;_suffix>]
	/// </summary>
	public static class BackstageConstantsIds
	{
		/// <summary>
		/// Prefix of backstage.
		/// </summary>
		public const string BACKSTAGE = "backstage";

		/// <summary>
		/// All items are prefixed with BACKSTAGE_PREFIX_
		/// </summary>
		public const string BACKSTAGE_PREFIX = "BACKSTAGE_PREFIX_";

		/// <summary>
		/// The PowerUser Tab
		/// </summary>
		public const string BACKSTAGE_POWER_USER_TAB = "BACKSTAGE_POWER_USER_TAB";

		/// <summary>
		/// File Templates
		/// </summary>
		public const string BACKSTAGE_FILE_TEMPLATE_TASK = "BACKSTAGE_FILE_TEMPLATE_TASK";

		/// <summary>
		/// The task form group category. Each task object (ie: file templates, etc..) 
		/// are containted in a layout box. This is similar to a GroupBox container for controls.
		/// </summary>
		public const string BACKSTAGE_TASK_FORM_GROUP_CATEGORY = "BACKSTAGE_TASK_FORM_GROUP_CATEGORY";

		/// <summary>
		/// The task form group. Each task object (ie: file templates, etc..) 
		/// are containted in a layout box. This is similar to a GroupBox container for controls.
		/// </summary>
		public const string BACKSTAGE_TASK_FORM_GROUP = "BACKSTAGE_TASK_FORM_GROUP";

		/// <summary>
		/// The FileTemplate Task Group, this is a special group that will contains the file templates.
		/// </summary>
		public const string BACKSTAGE_FILE_TEMPLATE_TASK_GROUP = "BACKSTAGE_FILE_TEMPLATE_TASK_GROUP";
		/// <summary>
		/// FileTemplate Task Group Top Contents (Icons, buttons etc..). This UI will introduce the file templates menu item
		/// and a description
		/// Also check <see cref="BackstageConstantsIds.BACKSTAGE_FILE_TEMPLATE_TASK_GROUP_TOP_ITEMS_VERTICAL_LAYOUT_CONTAINER"/>
		/// </summary>
		public const string BACKSTAGE_FILE_TEMPLATE_TASK_GROUP_TOP_ITEMS = "BACKSTAGE_FILE_TEMPLATE_TASK_GROUP_TOP_ITEMS";
		/// <summary>
		/// FileTemplate Task Group Top Contents Vertical Layout container. The file template top items container will been 
		/// rendered vertically one after another.
		/// </summary>
		public const string BACKSTAGE_FILE_TEMPLATE_TASK_GROUP_TOP_ITEMS_VERTICAL_LAYOUT_CONTAINER = "BACKSTAGE_FILE_TEMPLATE_TASK_GROUP_TOP_ITEMS_VERT_LAYOUT_CONTAINER";

		/// <summary>
		/// The group box containing the ability to associate company to file templates
		/// </summary>
		public const string BACKSTAGE_FILE_TEMPLATE_GROUP_BOX = "BACKSTAGE_FILE_TEMPLATE_GROUP_BOX";
		/// <summary>
		/// Label shown inside the file template group box. Keep it distinct from
		/// EXPANDER_FILE_TEMPLATE_LABEL, which is its expander counterpart.
		/// </summary>
		public const string BACKSTAGE_FILE_TEMPLATE_LABEL = "BACKSTAGE_FILE_TEMPLATE_LABEL";
		/// <summary>
		/// Prefix only, not a full id. A per-template suffix is expected to be appended so each
		/// default button gets its own id.
		/// </summary>
		public const string BACKSTAGE_FILE_TEMPLATE_DEFAULT_BUTTON_PREFIX = "BACKSTAGE_FILE_TEMPLATE_DEFAULT_BUTTON_PREFIX";

		/// <summary>
		/// The definition of a backstage Hyper link
		/// </summary>
		public const string BACKSTAGE_HYPERLINK_ID = "BACKSTAGE_HYPERLINK_ID";

		#region Expand embedded controls
		/// <summary>
		/// All expander defined controls IDs are prefixed by EXPANDER_
		/// </summary>
		private const string EXPANDER = "EXPANDER_";
		/// <summary>
		/// Resolves to "EXPANDER_BACKSTAGE_POWER_USER_TAB". Renaming BACKSTAGE_POWER_USER_TAB
		/// changes this id as well.
		/// </summary>
		public const string EXPANDER_TAB_ID = EXPANDER + BACKSTAGE_POWER_USER_TAB;
		/// <summary>
		/// Every id in this region is EXPANDER plus a literal, so "FIRST_COLUMN" becomes
		/// "EXPANDER_FIRST_COLUMN".
		/// </summary>
		public const string EXPANDER_FIRST_COLUMN_ID = EXPANDER + "FIRST_COLUMN";
		public const string EXPANDER_FIRST_COLUMN_GROUP_ID = EXPANDER + "FIRST_COLUMN_GROUP";
		public const string EXPANDER_FIRST_COLUMN_TOP_ITEM_ID = EXPANDER + "FIRST_COLUMN_TOP_ITEM";
		public const string EXPANDER_FIRST_COLUMN_BOTTOM_ITEM_ID = EXPANDER + "FIRST_COLUMN_BOTTOM_ITEM";
		public const string EXPANDER_FIRST_COLUMN_TITLE_ID = EXPANDER + "FIRST_COLUMN_TITLE";
		/// <summary>
		/// The literal already starts with EXPANDER_, so the value is
		/// "EXPANDER_EXPANDER_CATEGORY_LAYOUT_CONTAINER_ID". Match against that exact string.
		/// </summary>
		public const string EXPANDER_CATEGORY_LAYOUT_CONTAINER_ID = EXPANDER + "EXPANDER_CATEGORY_LAYOUT_CONTAINER_ID";
		public const string EXPANDER_LAYOUT_CONTAINER_ID = EXPANDER + "LAYOUT_CONTAINER";
		/// <summary>
		/// The value is "EXPANDER_EXPANDER_BUTTON_ID", with the prefix doubled. The same holds for
		/// the label, the list container and the horizontal container below.
		/// </summary>
		public const string EXPANDER_EXPANDER_BUTTON_ID = EXPANDER + "EXPANDER_BUTTON_ID";
		public const string EXPANDER_EXPANDER_LABEL_ID = EXPANDER + "EXPANDER_LABEL_ID";
		public const string EXPANDER_FILE_TEMPLATES_LIST_LAYOUT_CONTAINER_ID = EXPANDER + "EXPANDER_FILE_TEMPLATES_LAYOUT_CONTAINER_ID";
		public const string EXPANDER_FILE_TEMPLATE_LAYOUT_CONTAINER_HORIZONTAL_ID = EXPANDER + "EXPANDER_FILE_TEMPLATE_LAYOUT_CONTAINER_HORIZONTAL_ID";
		/// <summary>
		/// The string value says THEME while the constant name says FILE_TEMPLATE. Lookups by id
		/// text must use "EXPANDER_THEME_GROUP_BOX".
		/// </summary>
		public const string EXPANDER_FILE_TEMPLATE_GROUP_BOX = EXPANDER + "THEME_GROUP_BOX"; // ref BACKSTAGE_FILE_TEMPLATE_GROUP_BOX
		public const string EXPANDER_FILE_TEMPLATE_LABEL = EXPANDER + "THEME_LABEL"; // ref BACKSTAGE_FILE_TEMPLATE_LABEL
		/// <summary>
		/// Prefix only. Per-item suffixes are appended, so the result starts with
		/// "EXPANDER_THEME_DEFAULT_BUTTON_PREFIX".
		/// </summary>
		public const string EXPANDER_FILE_TEMPLATE_DEFAULT_BUTTON_PREFIX = EXPANDER + "THEME_DEFAULT_BUTTON_PREFIX"; // ref BACKSTAGE_FILE_TEMPLATE_DEFAULT_BUTTON_PREFIX
		/// <summary>
		/// Prefix for delete buttons. It has no non-expander counterpart in this class.
		/// </summary>
		public const string EXPANDER_FILE_TEMPLATE_DELETE_BUTTON_PREFIX = EXPANDER + "THEME_DELETE_BUTTON_PREFIX";
		public const string EXPANDER_HYPERLINK_ID = EXPANDER + "HYPERLINK_ID";
		public const string EXPANDER_HELP_BUTTON_ID = EXPANDER + "HELP_BUTTON_ID";
		public const string EXPANDER_HELP_LABEL_ID = EXPANDER + "HELP_LABEL_ID";
		public const string EXPANDER_HELP_LAYOUT_CONTAINER_ID = EXPANDER + "HELP_LAYOUT_CONTAINER_ID";
		/// <summary>
		/// These help ids are separate controls. Each needs its own unique value because custom UI
		/// ids cannot repeat.
		/// </summary>
		public const string EXPANDER_HELP_LAYOUT_CONTAINER_MARGIN_ID = EXPANDER + "HELP_LAYOUT_CONTAINER_MARGIN_ID";
		public const string EXPANDER_HELP_MARGIN_ID = EXPANDER + "HELP_MARGIN_ID";
		public const string EXPANDER_HELP_LABEL_LAYOUT_CONTAINER_ID = EXPANDER + "HELP_LABEL_LAYOUT_CONTAINER_ID";
		#endregion
	}
}
