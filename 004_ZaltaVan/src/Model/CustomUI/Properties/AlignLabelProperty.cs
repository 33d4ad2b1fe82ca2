/*
 * Wraps an Alignment as the named property alignLabel, storing the text GetDescription returns for
 * it.
 */
using ZaltaVan.Model.CustomUI.Enums;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Properties
{
    internal class AlignLabelProperty : PropertyBase
    {
        public AlignLabelProperty(Alignment alignmentValue) => Value = alignmentValue.GetDescription();

        public override string Name => "alignLabel";
    }
}
