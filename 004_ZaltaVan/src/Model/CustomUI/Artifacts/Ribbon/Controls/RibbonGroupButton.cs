/*
 * A container element named "buttonGroup" that stores only an Id and the IsIdMso flag, which
 * starts false.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonGroupButton : ControlContainer, ISupportId, ISupportProperty
    {
        public RibbonGroupButton()
        {
            this.Name = "buttonGroup";
        }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }
    }
}
