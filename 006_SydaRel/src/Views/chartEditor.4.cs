/*
 * Applies the formatting choices made on this form to every chart on a range of slides in the
 * active PowerPoint presentation. EditSeries walks each slide from fromSlide to toSlide and each
 * shape on it. For every shape holding a chart it runs three independent groups in a fixed order:
 * histogram outline and recolour, line series styling, then pie outline and slice recolour.
 * IsShapeAnHistogram, IsShapeACurve and IsPieChart decide which series each group may touch.
 * Controls left at their neutral setting skip their step: an indeterminate checkbox, a numeric
 * value below 1, the first combo entry, or a NoChange radio button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Views
{
    // ******************************************************************************************
    public partial class ChartEditor : Form
    {
        #region Edit chart layout
        // ----------------------------------------------------------------------------------------
        private void EditSeries(int fromSlide, int toSlide)
        {
            // Filled in by reference by the check below. Only its return value decides whether any
            // chart is edited.
            bool understoodSavingIssues = false;
            // Nothing is changed unless this returns true, so a refusal leaves every slide
            // untouched.
            if (!HasUnderstoodSavingIssues(ref understoodSavingIssues)) return;

            Slide thisSlide;
            Shape thisShape;
            int chartCount = 0;
            int serCount;
            CheckState s;
            Color thisColor;

            // Slide numbers are 1-based and the range is inclusive at both ends. For example,
            // fromSlide 2 and toSlide 4 edits slides 2, 3 and 4, and fromSlide equal to toSlide
            // edits a single slide.
            for (int slideNo = fromSlide; slideNo <= toSlide; slideNo++)
            {
                // The PowerPoint Slides collection is indexed from 1, matching slideNo directly.
                thisSlide = ThisAddIn.application.ActivePresentation.Slides[slideNo];

                // Shapes are also 1-based, so the loop runs from 1 up to and including Count.
                for (int shapeInSlide = 1; shapeInSlide <= thisSlide.Shapes.Count; shapeInSlide++)
                {
                    thisShape = thisSlide.Shapes[shapeInSlide];

                    // HasChart is a tri-state value, so it is compared with msoTrue rather than
                    // used as a bool. Shapes without a chart are skipped entirely.
                    if (thisShape.HasChart == MsoTriState.msoTrue)
                    {
                        chartCount++;

                        #region Histogram outline editing
                        //---------------------------------------------------------
                        // Do this chart's series conform to a histogram pattern
                        if (checkBoxEditSeriesHistogramsOutline.CheckState != CheckState.Indeterminate)
                        {
                            // Every series of the chart is tested on its own, so a chart that
                            // mixes histogram and other series only has its histogram series
                            // changed.
                            for (serCount = 1; serCount <= thisShape.Chart.SeriesCollection().Count; serCount++)
                            {
                                // Unchecked hides the outline and Checked shows it in black; the
                                // Indeterminate case was already excluded by the enclosing test.
                                s = checkBoxEditSeriesHistogramsOutline.CheckState;
                                if (s == CheckState.Unchecked)
                                {
                                    // Only series that IsShapeAnHistogram accepts lose their
                                    // outline; other series keep their current line.
                                    if (IsShapeAnHistogram(thisShape, serCount))
                                    {
                                        thisShape.Chart.SeriesCollection(serCount).Format.Line.Visible = false;
                                    }
                                }
                                else if (s == CheckState.Checked)
                                {
                                    if (IsShapeAnHistogram(thisShape, serCount))
                                    {
                                        thisShape.Chart.SeriesCollection(serCount).Format.Line.Visible = true;
                                        // For black the red and blue swap used elsewhere makes no
                                        // difference, because all channels are equal.
                                        thisColor = Color.FromArgb(0, 0, 0);
                                        thisShape.Chart.SeriesCollection(serCount).Format.Line.ForeColor.RGB = thisColor.ToArgb();
                                    }
                                }
                            }
                        }

                        //---------------------------------------------------------
                        // Histogram recolor
                        // Use the palette colour
                        if (numEditSeriesHistogramsRecolor.Value >= 1 && thisShape.Chart.SeriesCollection().Count >= Convert.ToInt32(numEditSeriesHistogramsRecolor.Value) && IsShapeAnHistogram(thisShape, Convert.ToInt32(numEditSeriesHistogramsRecolor.Value)))
                        {
                            // Red and blue are passed in swapped order so that ToArgb puts red in
                            // the lowest byte and blue in the third byte, the order the Office RGB
                            // property reads. For example, a pure red panel (R 255, G 0, B 0)
                            // becomes FromArgb(0, 0, 255), whose low byte 0xFF is read as red. The
                            // guard above keeps the series number between 1 and the series count
                            // and requires that series to pass the histogram test.
                            thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesHistogramsRecolor.Value)).Format.Fill.ForeColor.RGB = Color.FromArgb(panelEditSeriesHistogramsRecolor.BackColor.B, panelEditSeriesHistogramsRecolor.BackColor.G, panelEditSeriesHistogramsRecolor.BackColor.R).ToArgb();
                            // Index 0 leaves data label positions unchanged. Any later entry is
                            // matched by its SelectedValue text.
                            if (cboEditSeriesHistogramLabelPositions.SelectedIndex > 0)
                            {
                                // A value that matches none of these strings falls through and
                                // changes nothing. The position applies to the labels of the
                                // recoloured series only.
                                switch (cboEditSeriesHistogramLabelPositions.SelectedValue.ToString())
                                {
                                    case "Center":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesHistogramsRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionCenter;
                                        break;
                                    case "Inside end":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesHistogramsRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionInsideEnd;
                                        break;
                                    case "Inside base":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesHistogramsRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionInsideBase;
                                        break;
                                    case "Outside end":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesHistogramsRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionOutsideEnd;
                                        break;
                                }
                            }
                        }
                        #endregion

                        #region Line chart editing

                        //---------------------------------------------------------
                        // Line recolor
                        if (numEditSeriesLinesRecolor.Value >= 1 && thisShape.Chart.SeriesCollection().Count >= Convert.ToInt32(numEditSeriesLinesRecolor.Value) && IsShapeACurve(thisShape, Convert.ToInt32(numEditSeriesLinesRecolor.Value)))
                        {
                            // Same guard pattern as the histogram recolour: the chosen series
                            // number must lie between 1 and the series count and must pass
                            // IsShapeACurve. Colour channels are swapped for the same reason.
                            // Weight, dash, marker and label changes below happen only inside this
                            // branch, so they need a valid line series number too.
                            thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).Format.Line.ForeColor.RGB = Color.FromArgb(panelEditSeriesLinesRecolor.BackColor.B, panelEditSeriesLinesRecolor.BackColor.G, panelEditSeriesLinesRecolor.BackColor.R).ToArgb();
                            // When the NoChange button is not selected, exactly one of Thin,
                            // Medium or Thick sets the weight. If none of them is selected, the
                            // weight stays as it was.
                            if (radbtnEditSeriesWeightNoChange.Checked == false)
                            {
                                if (radbtnEditSeriesWeightThin.Checked)
                                {
                                    // Line.Weight is in points, so the three choices step up by
                                    // one point each: 1.5, 2.5 and 3.5.
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).Format.Line.Weight = 1.5f;
                                }
                                else if (radbtnEditSeriesWeightMedium.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).Format.Line.Weight = 2.5f;
                                }
                                else if (radbtnEditSeriesWeightThick.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).Format.Line.Weight = 3.5f;
                                }
                            }
                            // When the NoChange button is not selected, the dash style is picked
                            // from Solid, Dash or Dots. Dots maps to the system dot style.
                            if (radbtnEditSeriesDashNoChange.Checked == false)
                            {
                                if (radbtnEditSeriesDashSolid.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).Format.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                                }
                                else if (radbtnEditSeriesDashDash.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).Format.Line.DashStyle = MsoLineDashStyle.msoLineDash;
                                }
                                else if (radbtnEditSeriesDashDots.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).Format.Line.DashStyle = MsoLineDashStyle.msoLineSysDot;
                                }
                            }
                            // When the NoChange button is not selected, the marker shape is set
                            // first and then the marker colours.
                            if (radbtnEditSeriesMarkersNoChange.Checked == false)
                            {
                                if (radbtnEditSeriesMarkersRound.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).MarkerStyle = XlMarkerStyle.xlMarkerStyleCircle;
                                }
                                else if (radbtnEditSeriesMarkersTriangle.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).MarkerStyle = XlMarkerStyle.xlMarkerStyleTriangle;
                                }
                                else if (radbtnEditSeriesMarkersSquare.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).MarkerStyle = XlMarkerStyle.xlMarkerStyleSquare;
                                }
                                else if (radbtnEditSeriesMarkersNone.Checked)
                                {
                                    thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).MarkerStyle = XlMarkerStyle.xlMarkerStyleNone;
                                }
                                // The marker colours are written whatever shape was chosen,
                                // including None. Foreground and background both take the one
                                // panel colour, with the same red and blue swap.
                                thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).MarkerForegroundColor = Color.FromArgb(panelEditSeriesMarkers.BackColor.B, panelEditSeriesMarkers.BackColor.G, panelEditSeriesMarkers.BackColor.R).ToArgb();
                                thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).MarkerBackgroundColor = Color.FromArgb(panelEditSeriesMarkers.BackColor.B, panelEditSeriesMarkers.BackColor.G, panelEditSeriesMarkers.BackColor.R).ToArgb();
                            }

                            // Line charts offer Left, Right, Above and Below, which the histogram
                            // list does not. Index 0 again means no change.
                            if (cboEditSeriesLineLabelPositions.SelectedIndex > 0)
                            {
                                switch (cboEditSeriesLineLabelPositions.SelectedValue.ToString())
                                {
                                    case "Center":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionCenter;
                                        break;
                                    case "Left":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionLeft;
                                        break;
                                    case "Right":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionRight;
                                        break;
                                    case "Above":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionAbove;
                                        break;
                                    case "Below":
                                        thisShape.Chart.SeriesCollection(Convert.ToInt32(numEditSeriesLinesRecolor.Value)).DataLabels.Position = XlDataLabelPosition.xlLabelPositionBelow;
                                        break;
                                }
                            }
                        }
                        #endregion

                        #region Pie chart editing
                        //---------------------------------------------------------
                        // Do this chart's series conform to a pie pattern
                        if (checkBoxEditSeriesPiesOutline.CheckState != CheckState.Indeterminate)
                        {
                            // Same per-series walk as the histogram outline, but each series is
                            // tested with IsPieChart.
                            for (serCount = 1; serCount <= thisShape.Chart.SeriesCollection().Count; serCount++)
                            {
                                s = checkBoxEditSeriesPiesOutline.CheckState;
                                if (s == CheckState.Unchecked)
                                {
                                    if (IsPieChart(thisShape, serCount))
                                    {
                                        thisShape.Chart.SeriesCollection(serCount).Format.Line.Visible = false;
                                    }
                                }
                                else if (s == CheckState.Checked)
                                {
                                    if (IsPieChart(thisShape, serCount))
                                    {
                                        thisShape.Chart.SeriesCollection(serCount).Format.Line.Visible = true;
                                        // A visible outline is coloured white or black according
                                        // to the radio buttons. If neither is selected, the
                                        // outline is made visible but keeps its existing colour.
                                        if (radbtnEditSeriesPiesW.Checked)
                                        {
                                            // White needs no channel swap, because all three
                                            // channels are 255.
                                            thisColor = Color.FromArgb(255, 255, 255);
                                            thisShape.Chart.SeriesCollection(serCount).Format.Line.ForeColor.RGB = thisColor.ToArgb();
                                        }
                                        else if (radbtnEditSeriesPiesB.Checked)
                                        {
                                            thisColor = Color.FromArgb(0, 0, 0);
                                            thisShape.Chart.SeriesCollection(serCount).Format.Line.ForeColor.RGB = thisColor.ToArgb();
                                        }
                                    }
                                }
                            }
                        }

                        //---------------------------------------------------------
                        // Pie recolor
                        // Use the palette colour
                        if (numEditSeriesPiesRecolor.Value >= 1 && thisShape.Chart.SeriesCollection(1).Points.Count >= Convert.ToInt32(numEditSeriesPiesRecolor.Value) && IsPieChart(thisShape, 1))
                        {
                            // For pies the number picks a slice, not a series. It indexes the
                            // points of series 1, and the guard keeps it between 1 and that
                            // series' point count. For example, a value of 3 on a five-slice pie
                            // recolours only the third slice with the swapped panel colour.
                            thisShape.Chart.SeriesCollection(1).Points(Convert.ToInt32(numEditSeriesPiesRecolor.Value)).Format.Fill.ForeColor.RGB = Color.FromArgb(panelEditSeriesPiesRecolor.BackColor.B, panelEditSeriesPiesRecolor.BackColor.G, panelEditSeriesPiesRecolor.BackColor.R).ToArgb();

                            // Unlike the slice colour, the label position is set on the data
                            // labels of the whole of series 1. It therefore moves every slice's
                            // label, not just the recoloured one.
                            if (cboEditSeriesPieLabelPositions.SelectedIndex > 0)
                            {
                                switch (cboEditSeriesPieLabelPositions.SelectedValue.ToString())
                                {
                                    case "Center":
                                        // Best fit is offered only for pies. Entries that match
                                        // none of the four cases leave the labels unchanged.
                                        thisShape.Chart.SeriesCollection(1).DataLabels.Position = XlDataLabelPosition.xlLabelPositionCenter;
                                        break;
                                    case "Inside end":
                                        thisShape.Chart.SeriesCollection(1).DataLabels.Position = XlDataLabelPosition.xlLabelPositionInsideEnd;
                                        break;
                                    case "Outside end":
                                        thisShape.Chart.SeriesCollection(1).DataLabels.Position = XlDataLabelPosition.xlLabelPositionOutsideEnd;
                                        break;
                                    case "Best fit":
                                        thisShape.Chart.SeriesCollection(1).DataLabels.Position = XlDataLabelPosition.xlLabelPositionBestFit;
                                        break;
                                }
                            }
                        }
                        #endregion

                    }
                }
            }
        }
        #endregion
    }
    // ----------------------------------------------------------------------------------------

}
