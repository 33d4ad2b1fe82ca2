/*
 * Lists the ways a control may expand, each tagged with a lower-case Description string.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.CustomUI.Enums
{
    public enum Expand
    {
        [Description("horizontal")]
        Horizontal,
        [Description("vertical")]
        Vertical,
        [Description("both")]
        Both,
        [Description("neither")]
        Neither
    }
}
