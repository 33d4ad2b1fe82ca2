/*
 * Context-menu variant of DynamicMenu, with no members of its own.
 */
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    public class ContextMenuDynamicMenu : DynamicMenu
    {
    }
}
