using ZaltaVan.Model.StaticLanguageFunctions;
using ZaltaVan.Model.UtilsCustomSettings;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage
{
    /// <summary>
    /// Adds nothing to PuArtifact.
    /// </summary>
    public class BackstageArtifact : PuArtifact
    {
        public BackstageArtifact()
        {

        }

    }
}
