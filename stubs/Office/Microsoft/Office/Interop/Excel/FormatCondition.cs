// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.FormatCondition (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.Excel
{
    public interface FormatCondition
    {
        Interior Interior { get; }
        Borders Borders { get; }
        string Formula1 { get; }
        void SetFirstPriority();
        void Delete();
    }
}
