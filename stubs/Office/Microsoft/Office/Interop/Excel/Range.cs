// Stand-in for Excel's Microsoft.Office.Interop.Excel.Range (Excel type library): plain interface, no COM.
namespace Microsoft.Office.Interop.Excel
{
    public interface Range
    {
    }
}
