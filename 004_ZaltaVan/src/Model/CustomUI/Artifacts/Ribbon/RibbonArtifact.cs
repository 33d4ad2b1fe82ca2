/*
 * An empty ribbon artifact type that adds nothing to PuArtifact.
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon {
    public class RibbonArtifact : PuArtifact {}
}
