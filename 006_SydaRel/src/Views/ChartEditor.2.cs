/*
 * Applies the editor's axis font settings to a PowerPoint chart shape through Office interop.
 * Nothing changes unless the axis-font checkbox is checked and the chart has a category axis. When
 * both hold, it walks every primary-group axis and sets the tick-label and axis-title font name,
 * size and color from the form's controls. A setting is skipped when its input is empty, zero or
 * unchecked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PPTPresentation = Microsoft.Office.Interop.PowerPoint.Presentation;
using PPTSlide = Microsoft.Office.Interop.PowerPoint.Slide;
using Excel = Microsoft.Office.Interop.Excel;        
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;
using System.IO.Compression;
using PowerPointSlide = Microsoft.Office.Interop.PowerPoint.Slide;

namespace SydaRel.Views
{
    public partial class ChartEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// The method reads checkbox and panel state straight from the form. The caller passes only
        /// the shape, with an empty fontName or a fontSize of 0 meaning "leave that attribute
        /// unchanged".
        /// </summary>
        private void ManageChartEditorFontAxis(Microsoft.Office.Interop.PowerPoint.Shape shape, string fontName, int fontSize)
                {

                        // Axis font name and size:
                        if (checkboxEditChartFontAxis.Checked)
                        {
                            // This category-axis test gates the whole loop, so a chart without one
                            // gets no axis changes at all, not even on its value axis.
                            if (shape.Chart.HasAxis[Microsoft.Office.Interop.PowerPoint.XlAxisType.xlCategory])
                            {
                                // Office collections are 1-based, so the index runs from 1 through
                                // Count inclusive.
                                for (int iAxis = 1; iAxis <= shape.Chart.Axes(Type.Missing, XlAxisGroup.xlPrimary).Count; iAxis++)
                                {
                                    // The item is late-bound COM, so a bad member name fails only
                                    // at run time.
                                    dynamic axis = shape.Chart.Axes(Type.Missing, XlAxisGroup.xlPrimary)[iAxis];
                                    if (!String.IsNullOrEmpty(fontName))
                                    {
                                        axis.TickLabels.Font.Name = fontName;
                                        // The AxisTitle is formatted only when HasTitle is true.
                                        if (axis.HasTitle)
                                        {
                                            axis.AxisTitle.Font.Name = fontName;
                                        }
                                    }
                                    if (fontSize != 0)
                                    {
                                        axis.TickLabels.Font.Size = (int)fontSize;
                                        if (axis.HasTitle)
                                        {
                                            axis.AxisTitle.Font.Size = (int)fontSize;
                                        }
                                    }
                                    if (checkboxEditChartFontColor.Checked)
                                    {
                                        // ToWin32 packs the color as red + green*256 + blue*65536,
                                        // so pure red (255,0,0) becomes 255.
                                        axis.TickLabels.Font.Color = ColorTranslator.ToWin32(panelEditChartFontColor.BackColor);
                                        if (axis.HasTitle)
                                        {
                                            axis.AxisTitle.Font.Color = ColorTranslator.ToWin32(panelEditChartFontColor.BackColor);
                                        }
                                        // The axis line takes the same color whether or not the
                                        // axis has a title.
                                        axis.Border.Color = ColorTranslator.ToWin32(panelEditChartFontColor.BackColor);
                                    }
                                }
                            }
                        }
             }
    }
}
