/*
 * Reads the selected icon shapes as IOfficeShape and applies a ShapeIconStyle.
 */
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Library.Icons;

namespace ZaltaVan.Model.Library.Icons
{
    public interface IShapeIconManager
    {
        List<IOfficeShape> GetSelectedShapeIcons();
        void UpdateStyle(ShapeIconStyle shapeIconStyle);
    }
}
