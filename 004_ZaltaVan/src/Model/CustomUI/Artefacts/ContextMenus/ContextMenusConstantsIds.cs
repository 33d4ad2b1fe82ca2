/*
 * Holds the id string for the context menus artefact.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus
{
    public static class ContextMenusConstantsIds
    {
        public const string CONTEXT_MENUS = @"contextMenus";
    }
}
