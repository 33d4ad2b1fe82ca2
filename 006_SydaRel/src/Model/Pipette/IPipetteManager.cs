/*
 * Declares a pipette manager that reports whether pasting is possible and returns the copied
 * format information.
 */
namespace SydaRel.Model.Pipette
{
    public interface IPipetteManager
    {
        bool CanPaste { get; }
        CopyFormatInformation GetCopyFormatInformation();
    }
}
