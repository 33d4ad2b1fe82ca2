using Microsoft.Office.Core;
using PuCommon.Model;
using ZaltaVan.Model;

namespace ZaltaVan.Model.COM.Ppt
{
    /// <summary>
    /// The few shape members the colour cleaners read: fill and text runs.
    /// </summary>
    public interface IMinimalShape
    {
        MsoTriState FillVisible { get; set; }
        PuColor FillForeColor { get; set; }
        bool CanGetFillForeColorRgb();
        bool HasFill();
        bool HasText();
        TextRange2 Runs2(int startIndex = -1, int endIndex = -1);
        Microsoft.Office.Interop.PowerPoint.TextRange Runs(int startIndex = -1, int endIndex = -1);
    }
}
