/*
 * Names nine grid positions, each tagged with a Description giving its name in lower camel case.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.CustomUI.Enums
{
    /// <summary>
    /// Implicit values run 0 to 8, top row first, so reordering the members changes them.
    /// </summary>
    public enum Alignment
    {
        [Description("topLeft")]
        TopLeft,
        [Description("top")]
        Top,
        [Description("topRight")]
        TopRight,
        [Description("left")]
        Left,
        [Description("center")]
        Center,
        [Description("right")]
        Right,
        [Description("bottomLeft")]
        BottomLeft,
        [Description("bottom")]
        Bottom,
        [Description("bottomRight")]
        BottomRight,
    }
}
