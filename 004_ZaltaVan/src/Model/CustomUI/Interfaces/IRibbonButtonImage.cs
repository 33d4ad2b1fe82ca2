using System.Drawing;
using Microsoft.Office.Core;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
    /// <summary>
    /// The ribbon callback that draws a control's image; its name is written in the markup's
    /// getImage attributes.
    /// </summary>
    public interface IRibbonButtonImage
    {
        Bitmap Image(IRibbonControl control);
    }
}
