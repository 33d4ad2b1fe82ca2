/*
 * Read-only contract: an Updated flag and the functional group the property belongs to.
 */
namespace SydaRel.Model.SmartPainter.Properties
{
    internal interface ISmartPainterProperty
    {
        bool Updated { get; }
        SmartPainterFunctionalGroup FunctionalGroup { get; }
    }
}
