/*
 * Declares an artifact type that derives from PuArtifact and adds no members of its own.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    public class ContextMenusArtifact : PuArtifact
    {
        public ContextMenusArtifact()
        {
        }
    }
}
