namespace ZaltaVan.Model.Library.Icons
{
    public abstract partial class ShapeIconsManagerBase
    {
        /// <summary>The alternative-text key under which an icon keeps its style's marker, as the inserters write it.</summary>
        protected const string AlternativeTextValue = "POWER_USER_SHAPE_ICON";

        private const string Style2Value = ShapeIconStyleExtension.Style2Value;
        private const string Style3Value = ShapeIconStyleExtension.Style3Value;
        private const string Style4Value = ShapeIconStyleExtension.Style4Value;
        private const string Style5Value = ShapeIconStyleExtension.Style5Value;
        private const string Style6Value = ShapeIconStyleExtension.Style6Value;
        private const string Style7Value = ShapeIconStyleExtension.Style7Value;
    }
}
