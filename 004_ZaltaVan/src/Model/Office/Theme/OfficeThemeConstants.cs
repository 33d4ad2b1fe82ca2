/*
 * Holds integer theme codes for two Office generations, and the two sets overlap: 0 is both
 * OFFICE_16_COLORFUL and OFFICE_15_WHITE. A code means nothing without its version.
 */
namespace ZaltaVan.Model.Office.Theme
{
    public static class OfficeThemeConstants
    {
        public const int OFFICE_16_COLORFUL = 0;
        public const int OFFICE_16_DARK_GRAY = 3;
        public const int OFFICE_16_BLACK = 4;
        public const int OFFICE_16_WHITE = 5;

        public const int OFFICE_15_WHITE = 0;
        public const int OFFICE_15_LIGHT_GRAY = 1;
        public const int OFFICE_15_DARK_GRAY = 2;
    }
}
