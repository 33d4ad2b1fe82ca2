// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.ChartEvents_Event and its Select handler delegate (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.Excel
{
    public delegate void ChartEvents_SelectEventHandler(int ElementID, int Arg1, int Arg2);

    public interface ChartEvents_Event
    {
        event ChartEvents_SelectEventHandler Select;
    }
}
