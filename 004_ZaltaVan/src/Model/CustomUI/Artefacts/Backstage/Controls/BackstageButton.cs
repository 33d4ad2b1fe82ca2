/*
 * A backstage button that adds an IsDefinitive flag to the common Button.
 */
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageButton : Button, ISupportIsDefinitive, ISupportProperty
    {
        public bool IsDefinitive { get; set; }
    }
}
