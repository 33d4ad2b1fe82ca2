// Stand-in for Office's type library Microsoft.Office.Core.ThemeFonts (office.dll), written from its callers: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Core
{
    public interface ThemeFonts : _IMsoDispObj
    {
        ThemeFont Item(MsoFontLanguageIndex index);
    }
}
