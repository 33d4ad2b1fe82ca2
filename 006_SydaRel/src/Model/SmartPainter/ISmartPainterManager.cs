using SydaRel.Model.ShapeAction;

namespace SydaRel.Model.SmartPainter
{
    /// <summary>
    /// Same contract as the painter service, handed out by the factory.
    /// </summary>
    public interface ISmartPainterManager
    {
        bool CanPaste { get; }
        CopyFormatInformation GetCopyFormatInformation();
    }
}
