namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    /// <summary>
    /// Callback names of the context menu controls. The name is the hidden string that
    /// ContextMenusControlsBuilder sets as the icon style gallery's OnAction.
    /// </summary>
    public static class VstoMenus
    {
        public static readonly string Button_Click = A.G.V(90415);
    }
}
