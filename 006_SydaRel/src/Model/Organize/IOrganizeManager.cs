/*
 * Contract for arranging a PowerPoint ShapeRange from settings. GetQuantity returns an
 * OrganizeQuantity for the same settings, and two methods count the most shapes that share a row
 * or a column.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Organize
{
    internal interface IOrganizeManager
    {
        ShapeRange OrganizeShapes(IOrganizeSettings organizeSettings);
        OrganizeQuantity GetQuantity(IOrganizeSettings organizeSettings);
        int GetMaxShapeOnSameRow(ShapeRange selectedShapeRange);
        int GetMaxShapeOnSameColumn(ShapeRange selectedShapeRange);
    }
}
