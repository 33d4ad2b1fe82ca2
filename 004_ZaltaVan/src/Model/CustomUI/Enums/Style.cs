/*
 * Names three control styles, each carrying a lower-case Description string of its name.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.CustomUI.Enums
{
    public enum Style
    {
        [Description("normal")]
        Normal,
        [Description("borderless")]
        Borderless,
        [Description("large")]
        Large
    }
}
