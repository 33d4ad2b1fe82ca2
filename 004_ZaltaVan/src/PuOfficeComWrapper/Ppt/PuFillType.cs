using Microsoft.Office.Core;
using PuCommon.Model.Serialization;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The fill kinds a stored shape design gives back: a gradient is rebuilt from its stops, any
    /// other fill as a solid one.
    /// </summary>
    [PuSerializable]
    public enum PuFillType
    {
        Solid,
        Gradient
    }

    public static class PuFillTypeExtension
    {
        public static PuFillType ToPuFillType(this MsoFillType fillType) =>
            fillType == MsoFillType.msoFillGradient ? PuFillType.Gradient : PuFillType.Solid;
    }
}
