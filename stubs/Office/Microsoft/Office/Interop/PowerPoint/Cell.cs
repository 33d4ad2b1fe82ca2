// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Cell: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Cell
    {
        Shape Shape { get; }
    }
}
