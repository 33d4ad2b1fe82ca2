/*
 * Wraps an Alignment as the named property align, storing the text GetDescription returns for it.
 */
using ZaltaVan.Model.CustomUI.Enums;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Properties
{
    internal class AlignProperty : PropertyBase
    {
        public AlignProperty(Alignment alignmentValue) => Value = alignmentValue.GetDescription();

        public override string Name => "align";
    }
}
