using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// This class corresponds with the CustomUI item object.
    /// As this object cannot contain properties (like visible), it cannot implement the ISupportGetVisible.
    /// If one wants to control the visibility of this item then use the parenting property object for that,
    /// which does implement the ISupportGetVisible.
    /// </summary>
    public class ContextMenuItem : Item
    {
    }
}
