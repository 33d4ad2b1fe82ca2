// Stand-in for Office's Microsoft.Office.Core.MsoArrowheadStyle (Office type library).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Microsoft.Office.Core.MsoArrowheadStyle
    /// </summary>
    public enum MsoArrowheadStyle
    {
        /// <summary>
        /// Values follow the Office enum. Mixed (-2) is what a read returns when a selection has
        /// differing arrowheads; do not assign it.
        /// </summary>
        msoArrowheadStyleMixed = -2,
        msoArrowheadNone = 1,
        msoArrowheadTriangle = 2,
        msoArrowheadOpen = 3,
        msoArrowheadStealth = 4,
        msoArrowheadDiamond = 5,
        msoArrowheadOval = 6,
    }
}
