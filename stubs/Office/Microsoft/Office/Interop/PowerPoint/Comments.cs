// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Comments (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Comments : Collection
    {
        int Count { get; }
        Comment this[int index] { get; }
    }
}
