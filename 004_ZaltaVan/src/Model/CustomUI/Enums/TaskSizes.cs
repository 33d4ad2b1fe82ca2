/*
 * Lists six size sets, from all three sizes down to a single size, each tagged with a
 * lower-camel-case Description string.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.CustomUI.Enums
{
    public enum TaskSizes
    {
        [Description("largeMediumSmall")]
        LargeMediumSmall,
        [Description("largeMedium")]
        LargeMedium,
        [Description("large")]
        Large,
        [Description("mediumSmall")]
        MediumSmall,
        [Description("medium")]
        Medium,
        [Description("small")]
        Small
    }
}
