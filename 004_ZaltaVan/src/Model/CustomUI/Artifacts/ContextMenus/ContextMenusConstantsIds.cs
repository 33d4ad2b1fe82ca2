/*
 * Holds the string key "contextMenus" as one shared compile-time constant.
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    public static class ContextMenusConstantsIds
    {
        public const string CONTEXT_MENUS = "contextMenus";
    }
}
