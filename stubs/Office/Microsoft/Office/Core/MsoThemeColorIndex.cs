// Stand-in for Office's Microsoft.Office.Core.MsoThemeColorIndex (Office type library): the values the code uses.
namespace Microsoft.Office.Core
{
    public enum MsoThemeColorIndex
    {
        msoNotThemeColor = 0,
        msoThemeColorDark1 = 1,
        msoThemeColorLight1 = 2,
        msoThemeColorDark2 = 3,
        msoThemeColorLight2 = 4,
        msoThemeColorAccent1 = 5,
        msoThemeColorAccent2 = 6,
        msoThemeColorAccent3 = 7,
        msoThemeColorAccent4 = 8,
        msoThemeColorAccent5 = 9,
        msoThemeColorAccent6 = 10,
    }
}
