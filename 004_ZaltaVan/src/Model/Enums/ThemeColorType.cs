/*
 * Theme colour slots numbered 1 to 10, with None as -1; no member is zero, so
 * default(ThemeColorType) is unnamed.
 */
namespace ZaltaVan.Model.Enums
{
    public enum ThemeColorType
    {
        None = -1,
        Background1 = 1,
        Text1 = 2,
        Background2 = 3,
        Text2 = 4,
        Accent1 = 5,
        Accent2 = 6,
        Accent3 = 7,
        Accent4 = 8,
        Accent5 = 9,
        Accent6 = 10
    }
}
