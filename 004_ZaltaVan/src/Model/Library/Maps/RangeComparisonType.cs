/*
 * Only one member, Number, with value 0.
 */
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Maps
{
    [PuSerializable]
    public enum RangeComparisonType
    {
        Number
    }
}
