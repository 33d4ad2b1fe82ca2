/*
 * Declares a pipette service that says whether pasting is possible and returns the copied format
 * information.
 */
using SydaRel.Model.Pipette;

namespace SydaRel.Model.Interfaces.Services
{
    public interface IPptPipetteService
    {
        bool CanPaste { get; }
        CopyFormatInformation GetCopyFormatInformation();
    }
}
