/*
 * Declares a pipette property that exposes its functional group and whether it has been updated.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model.Pipette.Properties
{
    internal interface IPipetteProperty
    {
        PipetteFunctionalGroup FunctionalGroup { get; }
        bool Updated { get; }
    }
}
