/*
 * Maps each kind of shape part to its wrapper type, so that ShapeActionManager only has to choose
 * which parts to wrap. The table and group creators also take the manager, because those wrappers
 * call back into it to visit cells or members. Each call returns a new wrapper that holds the
 * given object and has no other state.
 */
using Microsoft.Office.Core;
using SydaRel.Model.ShapeAction;
using SydaRel.Model.ShapeAction.Charts;
using SydaRel.Model.ShapeAction.Groups;
using SydaRel.Model.ShapeAction.SmartArts;
using SydaRel.Model.ShapeAction.Tables;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.COM.Ppt;

namespace SydaRel.Model.ShapeAction
{
    internal class ShapeObjectFactory : IShapeObjectFactory
    {
        public IShapeObject CreateSmartArtShape(PptShape shape) => new SmartArtShapeObject(shape);

        public IShapeObject CreateSmartArt(SmartArt smartArt) => new SmartArtObject(smartArt);

        public IShapeObject CreateTableShape(PptShape shape) => new TableShapeObject(shape);

        public IShapeObject CreateChartShape(PptShape shape) => new ChartShapeObject(shape);

        public IShapeObject CreateGroupShape(PptShape shape) => new GroupShapesShapeObject(shape);

        /// <summary>
        /// The manager passed here is the one whose flags will classify each group member.
        /// </summary>
        public IShapeObject CreateGroup(PptShapeCollection groupShapes, ShapeActionManager shapeActionManager) => new GroupShapesObject(groupShapes, shapeActionManager);

        public IShapeObject CreateShape(PptShape shape) => new ShapeObject(shape);

        /// <summary>
        /// Used for single table cells; ShapeActionManager.GoThroughTableShape calls it once per
        /// cell during a table walk.
        /// </summary>
        public IShapeObject CreateTableSubShape(PptCellShape shape) => new TableSubShapeObject(shape);

        public IShapeObject CreateTable(PptTable table, ShapeActionManager shapeActionManager) => new TableObject(table, shapeActionManager);

        public IShapeObject CreateChart(PptChart chart) => new ChartObject(chart);

        public IShapeObject CreateTextRange2(PptTextRange2 textRange2) => new TextRange2ShapeObject(textRange2);
    }
}
