// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Validation (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.Excel
{
    public interface Validation
    {
        int Type { get; }
    }
}
