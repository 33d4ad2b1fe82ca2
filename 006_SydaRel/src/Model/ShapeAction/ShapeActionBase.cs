/*
 * Defines every callback a shape action can receive during traversal. Each overload is an empty
 * virtual, so a subclass overrides only the parts it handles, and calls for any other part do
 * nothing.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction
{
    internal abstract class ShapeActionBase
    {
        public virtual void Execute(SmartArtNode smartArtNode) { }

        public virtual void Execute(ChartTitle chartTitle) { }

        public virtual void Execute(AxisTitle axisTitle) { }

        public virtual void Execute(Series series) { }
        
        public virtual void Execute(DataLabel dataLabel) {}

        public virtual void Execute(PptShape shape) { }

        public virtual void ExecuteTableSubShape(PptCellShape shape) { }

        public virtual void ExecuteSmartArt(PptShape shape) { }

        public virtual void ExecuteTableShape(PptShape shape) { }

        public virtual void ExecuteChartShape(PptShape shape) { }

        public virtual void ExecuteGroupShape(PptShape shape) { }

        /// <summary>
        /// Receives text runs, which ShapeActionManager creates only when SupportTextRange2 is
        /// true; that flag is false by default.
        /// </summary>
        public virtual void Execute(PptTextRange2 textRange) { }
    }
}
