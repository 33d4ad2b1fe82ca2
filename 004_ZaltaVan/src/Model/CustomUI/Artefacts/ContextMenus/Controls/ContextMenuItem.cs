/*
 * Declares an Item subclass that adds no members; one exists per icon-style position.
 */
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Controls
{
    public class ContextMenuItem : Item
    {
    }
}
