// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.PlotArea (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.Excel
{
    public interface PlotArea
    {
        double Top { get; set; }
        double Left { get; set; }
        double Height { get; set; }
        double Width { get; set; }
        double InsideTop { get; set; }
        double InsideLeft { get; set; }
        double InsideHeight { get; set; }
        double InsideWidth { get; set; }
    }
}
