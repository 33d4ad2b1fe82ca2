/*
 * Part of the chart editor form: it classifies a chart shape's series by numeric chart type code,
 * keeps the from/to slide selectors in step through FormHelper, and lets two recolor panels take
 * the shared current color.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaltaVan.Model.Helpers;
using Office = Microsoft.Office.Core;

namespace SydaRel.Views
{
    using ZaltaVan.Model;
    using SydaRel.Model.Helpers;

    public partial class ChartEditor : Form
    {
        /// <summary>
        /// True when the series at chartIndex has type code 5 or any code from 68 to 71 inclusive;
        /// since &amp;&amp; binds tighter than ||, 70 gives true and 72 false.
        /// </summary>
        private bool IsPieChart(Shape shape, int chartIndex)
        {
            // Guards every Chart access, so shapes without a chart simply give false.
            if (shape.HasChart == Office.MsoTriState.msoTrue)
            {
                return shape.Chart.SeriesCollection(chartIndex).ChartType == 5 ||
                       shape.Chart.SeriesCollection(chartIndex).ChartType >= 68 &&
                       shape.Chart.SeriesCollection(chartIndex).ChartType <= 71;
            }
            return false;
        }

        private bool IsShapeACurve(Shape shape, int chartIndex)
        {
            if (shape.HasChart == Office.MsoTriState.msoTrue)
            {
                // Only codes 4 and 65 count as curves.
                return shape.Chart.SeriesCollection(chartIndex).ChartType == 4 ||
                       shape.Chart.SeriesCollection(chartIndex).ChartType == 65;
            }
            return false;
        }

        private static bool IsShapeAnHistogram(Shape shape, int chartIndex)
        {
            if (shape.HasChart == Office.MsoTriState.msoTrue)
            {
                // Inclusive range: 50 and 59 are histograms, 60 is not.
                return shape.Chart.SeriesCollection(chartIndex).ChartType >= 50 &&
                       shape.Chart.SeriesCollection(chartIndex).ChartType <= 59;
            }
            return false;
        }

        private void numEditSeriesFromSlide_ValueChanged(object sender, EventArgs e)
        {
            // Passes both selectors so the helper can adjust the other bound.
            FormHelper.SetSlideSelectorFromSlideValueChange(numEditSeriesFromSlide, numEditSeriesToSlide);
        }

        private void numEditSeriesToSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorToSlideValueChange(numEditSeriesFromSlide, numEditSeriesToSlide);
        }

        private void panelEditSeriesHistogramsRecolor_Click(object sender, EventArgs e)
        {
            var color = Constants.Instance.ColorHelper.GetCurrentColor(true);
            // The object cast forces a reference null check, skipping any overloaded ==; a null
            // color leaves the panel unchanged.
            if ((object)color != null)
                panelEditSeriesHistogramsRecolor.BackColor = color.Color;
        }

        private void panelEditSeriesLinesRecolor_Click(object sender, EventArgs e)
        {
            var color = Constants.Instance.ColorHelper.GetCurrentColor(true);
            if ((object)color != null)
                panelEditSeriesLinesRecolor.BackColor = color.Color;
        }
    }
}
