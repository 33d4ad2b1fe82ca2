/*
 * Chooses horizontal or vertical arrangement of children, each with a Description string.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.CustomUI.Enums
{
    public enum LayoutChildren
    {
        [Description("horizontal")]
        Horizontal,
        [Description("vertical")]
        Vertical
    }
}
