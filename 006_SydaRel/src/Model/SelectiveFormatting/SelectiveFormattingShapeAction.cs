/*
 * Sends each kind of element a shape action visits to the matching selective formatting helper.
 * SmartArt nodes go to the SmartArt helper; chart titles, axis titles and data labels go to the
 * chart helper. Plain, table, SmartArt, chart and group shapes, and table cells, go to the shape
 * helper. All three helpers are built from the same options, color manager and CleanElement, so
 * every change they make is counted in one place.
 */
#nullable disable
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Clean;
using SydaRel.Model.ShapeAction;
using PuCommon.Model.Coloring;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.SelectiveFormatting
{
    internal class SelectiveFormattingShapeAction : ShapeActionBase
    {
        private readonly SelectiveFormattingChart _chart;
        private readonly SelectiveFormattingShape _shape;
        private readonly SelectiveFormattingSmartArt _smartArt;

        /// <summary>
        /// Each helper is built once per action and reused for every later Execute call.
        /// </summary>
        public SelectiveFormattingShapeAction(ISelectiveFormattingOptions selectiveFormattingOptions, IOfficeColorManager colorManager, CleanElement cleanElement)
        {
            _smartArt = new SelectiveFormattingSmartArt(selectiveFormattingOptions, colorManager, cleanElement);
            _chart = new SelectiveFormattingChart(selectiveFormattingOptions, colorManager, cleanElement);
            _shape = new SelectiveFormattingShape(selectiveFormattingOptions, colorManager, cleanElement);
        }

        public override void Execute(SmartArtNode smartArtNode)
        {
            _smartArt.ApplySelectiveFormatting(smartArtNode);
        }

        public override void Execute(ChartTitle chartTitle)
        {
            _chart.ApplySelectiveFormattingInChartTitle(chartTitle);
        }

        public override void Execute(AxisTitle axisTitle)
        {
            _chart.ApplySelectiveFormattingInAxisTitle(axisTitle);
        }

        public override void Execute(DataLabel dataLabel)
        {
            _chart.ApplySelectiveFormattingInDataLabel(dataLabel);
        }

        public override void Execute(PptShape shape)
        {
            _shape.ApplySelectiveFormatting(shape);
        }

        public override void ExecuteTableSubShape(PptCellShape shape)
        {
            _shape.ApplySelectiveFormatting(shape);
        }

        /// <summary>
        /// SmartArt, table, chart and group shapes are treated like a plain shape: only text that
        /// the shape itself reports through HasText is formatted.
        /// </summary>
        public override void ExecuteSmartArt(PptShape shape) => _shape.ApplySelectiveFormatting(shape);

        public override void ExecuteTableShape(PptShape shape) => _shape.ApplySelectiveFormatting(shape);

        public override void ExecuteChartShape(PptShape shape) => _shape.ApplySelectiveFormatting(shape);

        public override void ExecuteGroupShape(PptShape shape) => _shape.ApplySelectiveFormatting(shape);
    }
}
