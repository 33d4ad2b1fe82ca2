/*
 * Declares one handler per PowerPoint text, chart or shape kind, so a single action object can be
 * applied to each.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.ShapeAction
{
    internal interface IShapeAction
    {
        void Execute(TextRange2 textRange);
        void Execute(SmartArtNode smartArtNode);
        void Execute(ChartTitle chartTitle);
        void Execute(AxisTitle axisTitle);
        void Execute(Series series);
        void Execute(DataLabel dataLabel);
        void Execute(Shape shape);
        /// <summary>
        /// Handlers that take a Shape differ by name, because C# does not allow overloads with the
        /// same parameter type.
        /// </summary>
        void ExecuteTableSubShape(Shape shape);
        void ExecuteSmartArt(Shape shape);
        void ExecuteTableShape(Shape shape);
        void ExecuteChartShape(Shape shape);
        void ExecuteGroupShape(Shape shape);
    }
}
