/*
 * Internal factory contract that produces IShapeObject wrappers for different PowerPoint elements.
 * The Create…Shape methods take a PptShape or a table cell shape. The shorter forms take the inner
 * object itself, such as SmartArt, PptTable, PptChart or PptTextRange2. CreateGroup and
 * CreateTable are the only two that also receive a ShapeActionManager.
 */
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.ShapeAction
{
    internal interface IShapeObjectFactory
    {
        IShapeObject CreateSmartArtShape(PptShape shape);
        IShapeObject CreateSmartArt(SmartArt smartArt);
        IShapeObject CreateTableShape(PptShape shape);
        IShapeObject CreateChartShape(PptShape shape);
        IShapeObject CreateGroupShape(PptShape shape);
        IShapeObject CreateGroup(PptShapeCollection groupShapes, ShapeActionManager shapeActionManager);
        IShapeObject CreateShape(PptShape shape);
        IShapeObject CreateTableSubShape(PptCellShape shape);
        IShapeObject CreateTable(PptTable table, ShapeActionManager shapeActionManager);
        IShapeObject CreateChart(PptChart chart);
        IShapeObject CreateTextRange2(PptTextRange2 textRange2);
    }
}
