/*
 * A container element named "dialogBoxLauncher" whose only own data is an Id and the IsIdMso flag,
 * which is false by default.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonDialogBoxLauncher : ControlContainer, ISupportId, ISupportProperty
    {
        public RibbonDialogBoxLauncher()
        {
            this.Name = "dialogBoxLauncher";
        }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }
    }
}
