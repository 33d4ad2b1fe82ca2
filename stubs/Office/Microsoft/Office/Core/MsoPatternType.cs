// Stand-in for Office's shared type library Microsoft.Office.Core.MsoPatternType (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
namespace Microsoft.Office.Core
{
    public enum MsoPatternType
    {
        msoPatternMixed = -2,
    }
}
