// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.XlDVType (Microsoft.Office.Interop.Excel), written from its callers: plain enum, no COM; the members the code uses.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlDVType
    {
        xlValidateList = 3,
    }
}
