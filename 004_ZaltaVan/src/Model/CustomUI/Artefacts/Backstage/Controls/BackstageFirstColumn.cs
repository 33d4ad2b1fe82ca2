/*
 * A container control whose element name, "firstColumn", is set on construction.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageFirstColumn : ControlContainer
    {
        public BackstageFirstColumn()
        {
            Name = "firstColumn";
        }   
    }
}
