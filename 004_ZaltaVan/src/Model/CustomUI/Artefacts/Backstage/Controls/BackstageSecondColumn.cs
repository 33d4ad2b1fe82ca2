/*
 * A container control whose element name, "secondColumn", is set on construction.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageSecondColumn : ControlContainer
    {
        public BackstageSecondColumn()
        {
            Name = "secondColumn";
        }
    }
}
