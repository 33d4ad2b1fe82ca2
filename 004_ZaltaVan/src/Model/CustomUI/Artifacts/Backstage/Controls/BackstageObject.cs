/*
 * Root backstage container with Name fixed to "backstage", whose show and hide handlers are held
 * as strings rather than delegates.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageObject : ControlContainer, ISupportOnShow, ISupportProperty, ISupportOnHide
    {
        public BackstageObject()
        {
            Name = "backstage";
        }

        public string OnHide { get; set; }

        public string OnShow { get; set; }
    }
}
