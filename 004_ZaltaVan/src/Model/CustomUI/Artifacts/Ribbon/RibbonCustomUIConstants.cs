/*
 * Names the default callback methods that ribbon controls are wired to, one string for each kind
 * of callback: load, image loading, toggle clicks, label and tip getters, pressed and enabled
 * state, size, image, description, content and gallery item queries. The string values, not the
 * constant names, are the method names.
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon
{
	/// <summary>
	/// Delegate methods targeting specific CustomUI controls used by the COM addin.
	/// </summary>
	public static class RibbonCustomUIConstants
	{
		public const string RIBBON_DEFAULT_ON_LOAD = "OnLoad";
		public const string RIBBON_DEFAULT_LOAD_IMAGE = "LoadImage";

		public const string RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON = "OnToggleButtonClicked";

		public const string RIBBON_DEFAULT_GET_LABEL = "GetLabel";
		public const string RIBBON_DEFAULT_GET_SCREEN_TIP = "GetScreentip";
		public const string RIBBON_DEFAULT_GET_SUPER_TIP = "GetSupertip";
		public const string RIBBON_DEFAULT_IS_PRESSED = "IsPressed";

		/// <summary>
		/// RIBBON_DEFAULT_IS_ENABLED holds GetEnabled, not IsEnabled, while
		/// RIBBON_DEFAULT_IS_PRESSED above holds IsPressed.
		/// </summary>
		public const string RIBBON_DEFAULT_IS_ENABLED = "GetEnabled";
		public const string RIBBON_DEFAULT_GET_SIZE = "GetSize";
		public const string RIBBON_DEFAULT_GET_IMAGE = "GetImage";
		public const string RIBBON_DEFAULT_GET_DESCRIPTION = "GetDescription";
		public const string RIBBON_DEFAULT_GET_CONTENT = "GetContent";

		public const string RIBBON_DEFAULT_GET_ITEM_COUNT = "GetItemCount";
		public const string RIBBON_DEFAULT_GET_ITEM_HEIGHT = "GetItemHeight";
		public const string RIBBON_DEFAULT_GET_ITEM_WIDTH = "GetItemWidth";
		public const string RIBBON_DEFAULT_GET_ITEM_LABEL = "GetItemLabel";
		public const string RIBBON_DEFAULT_GET_ITEM_IMAGE = "GetItemImage";
	}
}
