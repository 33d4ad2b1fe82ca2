namespace ZaltaVan.Model.Library.Icons
{
    public static partial class ShapeIconStyleExtension
    {
        // The marker a styled icon carries (its alternative-text value and its style shape's name), in the form
        // the inserters write for a newly inserted icon (POWER_USER_SHAPE_ICON_STYLE_1).
        public const string Style1Value = "POWER_USER_SHAPE_ICON_STYLE_1";
        public const string Style2Value = "POWER_USER_SHAPE_ICON_STYLE_2";
        public const string Style3Value = "POWER_USER_SHAPE_ICON_STYLE_3";
        public const string Style4Value = "POWER_USER_SHAPE_ICON_STYLE_4";
        public const string Style5Value = "POWER_USER_SHAPE_ICON_STYLE_5";
        public const string Style6Value = "POWER_USER_SHAPE_ICON_STYLE_6";
        public const string Style7Value = "POWER_USER_SHAPE_ICON_STYLE_7";
    }
}
