namespace PuCommon.Model
{
    /// <summary>
    /// Words the backstage ids are built from: the layout container's tag and its horizontal layout
    /// (the values the custom UI writes for them, see LayoutChildren).
    /// </summary>
    public static class ConstantStrings
    {
        public const string TYPE_LAYOUT_CONTAINER = "layoutContainer";
        public const string LAYOUT_ALIGNED_HORIZONTALLY = "horizontal";
    }
}
