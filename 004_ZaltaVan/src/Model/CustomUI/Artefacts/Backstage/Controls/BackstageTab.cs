/*
 * A backstage tab that adds a title and an insert-before position to the common Tab.
 */
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageTab : Tab, ISupportBackstageTitle, ISupportTitle, ISupportProperty, ISupportInsertBeforeMso
    {
        public string Title { get; set; }
        public string InsertBeforeMso { get; set; }
    }
}
