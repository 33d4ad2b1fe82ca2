/*
 * Wraps an Expand value as expand, storing the text GetDescription returns for it.
 */
using ZaltaVan.Model.CustomUI.Enums;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Properties
{
    internal class ExpandProperty : PropertyBase
    {
        public ExpandProperty(Expand expandValue) => Value = expandValue.GetDescription();

        public override string Name => "expand";
    }
}
