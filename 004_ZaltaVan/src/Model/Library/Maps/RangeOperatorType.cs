/*
 * Two operators; StrictlySuperior is 0 and SuperiorOrEqual is 1.
 */
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Maps
{
    [PuSerializable]
    public enum RangeOperatorType
    {
        StrictlySuperior,
        SuperiorOrEqual
    }
}
