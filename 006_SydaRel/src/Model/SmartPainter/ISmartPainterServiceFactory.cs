/*
 * Factory contract with a parameterless Create that returns an ISmartPainterManager.
 */
namespace SydaRel.Model.SmartPainter
{
    public interface ISmartPainterServiceFactory
    {
        ISmartPainterManager Create();
    }
}
