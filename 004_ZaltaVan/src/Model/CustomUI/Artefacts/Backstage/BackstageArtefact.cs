/*
 * Declares an empty subclass of PuArtefact that adds no members.
 */
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage
{
    public class BackstageArtefact : PuArtefact
    {
    }
}
