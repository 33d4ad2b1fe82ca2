namespace ZaltaVan.Model.Library.Icons
{
    public static partial class ShapeIconStyleExtension
    {
        // The marker a styled icon carries (its alternative-text value and its style shape's name). The code
        // holds no values, only their form (29 characters, the style's number last), so these are chosen.
        public const string Style1Value = "ZaltaVan.ShapeIcons.Style_001";
        public const string Style2Value = "ZaltaVan.ShapeIcons.Style_002";
        public const string Style3Value = "ZaltaVan.ShapeIcons.Style_003";
        public const string Style4Value = "ZaltaVan.ShapeIcons.Style_004";
        public const string Style5Value = "ZaltaVan.ShapeIcons.Style_005";
        public const string Style6Value = "ZaltaVan.ShapeIcons.Style_006";
        public const string Style7Value = "ZaltaVan.ShapeIcons.Style_007";
    }
}
