// Stand-in for Excel's Microsoft.Office.Interop.Excel.Workbook (Excel type library): plain interface, no COM.
namespace Microsoft.Office.Interop.Excel
{
    public interface Workbook
    {
    }
}
