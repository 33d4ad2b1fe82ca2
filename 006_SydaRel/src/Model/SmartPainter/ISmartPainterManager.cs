/*
 * Declares the same three members as IPptSmartPainterService. The two interfaces are still
 * unrelated types, so neither converts to the other.
 */
using SydaRel.Model.ShapeAction;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.SmartPainter
{
    public interface ISmartPainterManager
    {
        bool CanPaste { get; }
        CopyFormatInformation GetCopyFormatInformation();
        void CreateCopyFormatInformation(PptShape shape);
    }
}
