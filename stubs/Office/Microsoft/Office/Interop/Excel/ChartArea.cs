// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.ChartArea (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.Excel
{
    public interface ChartArea
    {
        double Height { get; set; }
        double Width { get; set; }
        double Left { get; set; }
        double Top { get; set; }
    }
}
