// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Comment (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Comment
    {
        string Text { get; }
        void Delete();
    }
}
