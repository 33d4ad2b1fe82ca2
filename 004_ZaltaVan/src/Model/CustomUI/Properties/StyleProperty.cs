/*
 * Wraps a Style value under the name style, storing the text GetDescription returns for it.
 */
using ZaltaVan.Model.CustomUI.Enums;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Properties
{
    internal class StyleProperty : PropertyBase
    {
        public StyleProperty(Style alignmentValue) => Value = alignmentValue.GetDescription();

        public override string Name => "style";
    }
}
