/*
 * Backstage primary-item container whose Name is fixed to "primaryItem".
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstagePrimaryItem : ControlContainer
    {
        public BackstagePrimaryItem()
        {
            Name = "primaryItem";
        }
    }
}
