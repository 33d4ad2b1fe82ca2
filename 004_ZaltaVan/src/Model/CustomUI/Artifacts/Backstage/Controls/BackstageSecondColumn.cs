/*
 * Backstage second-column container whose Name is fixed to "secondColumn".
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageSecondColumn : ControlContainer
    {
        public BackstageSecondColumn()
        {
            Name = "secondColumn";
        }
    }
}
