/*
 * Top-level context menus container; its Name is the same fixed string ContextMenusControlsBuilder
 * uses as its lookup key.
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    public class ContextMenusObject : ControlContainer
    {
        #region Constructor
        public ContextMenusObject()
        {
            // see: https://msdn.microsoft.com/en-us/library/aa722523%28v=office.11%29.aspx?f=255&MSPPError=-2147217396
            Name = A.G.V(80697);
        }
        #endregion
    }
}
