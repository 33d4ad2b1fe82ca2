/*
 * Ribbon registry that adds nothing to the shared artefact control dictionary.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon
{
    public class RibbonArtefact : PuArtefact
    {
    }
}
