
/*
 * An empty Backstage artifact that inherits everything from PuArtifact and adds nothing.
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage
{
    public class BackstageArtifact : PuArtifact
    {
        public BackstageArtifact()
        {

        }

    }
}
