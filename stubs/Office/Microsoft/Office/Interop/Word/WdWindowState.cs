// Stand-in for Word's type library Microsoft.Office.Interop.Word.WdWindowState: plain enum with Word's values, no COM.
namespace Microsoft.Office.Interop.Word
{
    public enum WdWindowState
    {
        wdWindowStateNormal = 0,
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2
    }
}
