/*
 * Creates a pipette manager; Create takes no arguments, unlike the inserter factory.
 */
using SydaRel.Model.Pipette;

namespace SydaRel.Model.Interfaces
{
    public interface IPipetteServiceFactory
    {
        IPipetteManager Create();
    }
}
