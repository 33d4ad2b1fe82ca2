using Microsoft.Office.Core;

namespace PuOfficeComWrapper.Office.Extensions
{
    /// <summary>
    /// The ribbon's size callback (XmlCustomUi.GetSize) answers Office's own enum.
    /// </summary>
    public static class PuRibbonControlSizeExtensions
    {
        public static RibbonControlSize ToComObject(this PuRibbonControlSize size)
        {
            return size == PuRibbonControlSize.Large
                ? RibbonControlSize.RibbonControlSizeLarge
                : RibbonControlSize.RibbonControlSizeRegular;
        }
    }
}
