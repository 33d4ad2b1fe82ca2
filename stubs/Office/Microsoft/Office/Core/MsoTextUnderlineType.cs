// Stand-in for Office's Microsoft.Office.Core.MsoTextUnderlineType (Office type library): the values the code uses.
namespace Microsoft.Office.Core
{
    public enum MsoTextUnderlineType
    {
        msoNoUnderline = 0,
        msoUnderlineSingleLine = 1,
    }
}
