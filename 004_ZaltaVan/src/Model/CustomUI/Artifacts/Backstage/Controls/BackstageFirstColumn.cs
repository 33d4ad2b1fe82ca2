/*
 * Backstage first-column container whose Name is fixed to "firstColumn".
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageFirstColumn : ControlContainer
    {
        public BackstageFirstColumn()
        {
            Name = "firstColumn";
        }
    }
}
