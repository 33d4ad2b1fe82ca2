// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ChartColorFormat: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ChartColorFormat
    {
        int RGB { get; set; }
    }
}
