/*
 * Read-only organize inputs: the shapes, the row and column counts, four margins, row and column
 * spacing as ints, and an auto-fill flag.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Organize
{
    internal interface IOrganizeSettings
    {
        ShapeRange SelectedShapes { get; }
        int RowsQuantity { get; }
        int ColumnsQuantity { get; }
        int MarginLeft { get; }
        int MarginTop { get; }
        int MarginRight { get; }
        int MarginBottom { get; }
        int RowsSpacing { get; }
        int ColumnsSpacing { get; }
        bool AutoFillGrid { get; }
    }
}
