/*
 * An element named "labelControl" holding only an Id and the IsIdMso flag; being internal, it is
 * usable only within its assembly.
 */
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    internal class RibbonLabelControl : ControlBase, ISupportId, ISupportProperty
    {
        public RibbonLabelControl()
        {
            this.Name = "labelControl";
        }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }
    }
}
