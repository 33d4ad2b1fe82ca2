/*
 * A container control whose element name, "primaryItem", is set on construction.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstagePrimaryItem : ControlContainer
    {
        public BackstagePrimaryItem()
        {
            Name = "primaryItem";
        }
    }
}
