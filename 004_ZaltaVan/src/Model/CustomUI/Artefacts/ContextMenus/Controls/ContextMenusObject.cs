/*
 * Defines two containers: ContextMenusObject, named "contextMenus" like the general dictionary's
 * key, and ContextMenuObject, named "contextMenu", which also carries an Id and an IsIdMso flag.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Controls
{
    public class ContextMenusObject : ControlContainer
    {
        public ContextMenusObject()
        {
            Name = "contextMenus";
        }
    }
    public class ContextMenuObject : ControlContainer, ISupportId
    {
        public ContextMenuObject()
        {
            Name = "contextMenu";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
    }
}
