// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Columns: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Columns
    {
        int Count { get; }
    }
}
