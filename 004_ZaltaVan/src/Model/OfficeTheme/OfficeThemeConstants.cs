/*
 * Office theme index constants for two Office versions; the value sets overlap, so 0 means
 * colorful under 16 but white under 15, and a value only has meaning alongside its version.
 */
namespace ZaltaVan.Model.OfficeTheme {
    public static class OfficeThemeConstants {
        public const int OFFICE_16_COLORFUL = 0;
        public const int OFFICE_16_DARK_GRAY = 3;
        public const int OFFICE_16_BLACK = 4;
        public const int OFFICE_16_WHITE = 5;

        public const int OFFICE_15_WHITE = 0;
        public const int OFFICE_15_LIGHT_GRAY = 1;
        public const int OFFICE_15_DARK_GRAY = 2;
    }
}
