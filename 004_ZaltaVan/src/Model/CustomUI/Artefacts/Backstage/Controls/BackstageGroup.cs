/*
 * A backstage group that adds helper text and an insert-before position to the common Group.
 */
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageGroup : Group, ISupportHelperText, ISupportProperty, ISupportInsertBeforeMso
    {
        public string HelperText { get; set; }
        public string InsertBeforeMso { get; set; }
    }
}
