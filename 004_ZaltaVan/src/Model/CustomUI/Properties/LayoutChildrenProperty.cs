/*
 * Wraps a LayoutChildren value under the name layoutChildren, storing the text GetDescription
 * returns for that value.
 */
using ZaltaVan.Model.CustomUI.Enums;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Properties
{
    internal class LayoutChildrenProperty : PropertyBase
    {
        public LayoutChildrenProperty(LayoutChildren layoutChildrenValue)
            => Value = layoutChildrenValue.GetDescription();

        public override string Name => "layoutChildren";
    }
}
