/*
 * Applies the editor's font name, size and, optionally, colour to the tick labels and titles of a
 * PowerPoint chart's primary axes, but only when the axis-font checkbox is ticked. Settings are
 * read straight from the form's controls.
 */
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;

namespace SydaRel.Views.ChartEditor
{
    public partial class ChartEditor: Form
    {
        /// <summary>
        /// An empty fontName or a fontSize of 0 leaves that property unchanged.
        /// </summary>
        private void ManageChartEditorFontAxis(Microsoft.Office.Interop.PowerPoint.Shape shape,
               string fontName, int fontSize)
        {

            if (checkboxEditChartFontAxis.Checked == false ) { return; }
            // Only the category axis is tested, so a chart without one gets no axis changes at
            // all.
            if (shape.Chart.HasAxis[XlAxisType.xlCategory, Type.Missing])
            {
                // In the Chart Editor "axis" covers both the axis labels and the axis title: both are changed.
                foreach (dynamic axis in shape.Chart.Axes(Type.Missing, XlAxisGroup.xlPrimary))  // iterate for each primary axis
                {
                    if (!string.IsNullOrEmpty(fontName))
                    {
                        axis.TickLabels.Font.Name = fontName;
                        if (axis.HasTitle)
                        {
                            axis.AxisTitle.Font.Name = fontName;
                        }
                    }

                    if (fontSize != 0)
                    {
                        axis.TickLabels.Font.Size = fontSize;
                        if (axis.HasTitle) { axis.AxisTitle.Font.Size = fontSize; }
                    }

                    if (checkboxEditChartFontColor.Checked)
                    {
                        // ToOle gives the BGR integer that Office expects, so pure red (255,0,0)
                        // becomes 255. The axis line takes the same colour as the text.
                        axis.TickLabels.Font.Color = System.Drawing.ColorTranslator.ToOle(panelEditChartFontColor.BackColor);
                        if (axis.HasTitle) { axis.AxisTitle.Font.Color = System.Drawing.ColorTranslator.ToOle(panelEditChartFontColor.BackColor); }
                        axis.Border.Color = System.Drawing.ColorTranslator.ToOle(panelEditChartFontColor.BackColor);
                    }
                }
            }
        }
    }
}
