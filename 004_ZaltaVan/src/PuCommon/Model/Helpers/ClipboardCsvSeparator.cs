/*
 * Two choices of field separator for CSV text: comma or tab.
 */
namespace PuCommon.Model.Helpers
{
    public enum ClipboardCsvSeparator
    {
        Comma,
        Tab
    }
}
