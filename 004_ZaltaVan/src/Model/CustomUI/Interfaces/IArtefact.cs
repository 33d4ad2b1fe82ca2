/*
 * The contract for objects that build the control tree for a given PuArtefact.
 */
using ZaltaVan.Model.CustomUI.Artefacts;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
    public interface IArtefact
    {
        IControlContainer GetArtefact(PuArtefact artefact);
    }
}
