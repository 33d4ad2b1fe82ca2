/*
 * Public contract: CanPaste reports a flag, CreateCopyFormatInformation reads a shape, and
 * GetCopyFormatInformation returns a CopyFormatInformation.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.SmartPainter
{
    public interface IPptSmartPainterService
    {
        bool CanPaste { get; }
        CopyFormatInformation GetCopyFormatInformation();
        void CreateCopyFormatInformation(PptShape shape);
    }
}
