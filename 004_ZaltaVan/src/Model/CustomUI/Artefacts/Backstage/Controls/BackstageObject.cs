/*
 * The root container control, whose element name, "backstage", is set on construction.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageObject : ControlContainer
    {
        public BackstageObject()
        {
            Name = "backstage";
        }
    }
}
