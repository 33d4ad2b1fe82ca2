// Stand-in for PowerPoint's Microsoft.Office.Interop.PowerPoint.Presentation (PowerPoint type library): plain interface, no COM.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Presentation
    {
    }
}
