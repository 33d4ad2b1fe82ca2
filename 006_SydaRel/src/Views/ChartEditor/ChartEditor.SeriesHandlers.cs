/*
 * Wires the series-editing controls of a chart editor form. Each change to the from-slide or
 * to-slide number box passes both boxes to FormHelper. Clicking any of the four color panels asks
 * the color provider for a color and shows it as that panel's background. The form's designer
 * components are released on dispose.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using ZaltaVan.Model.Office;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels;
using PuCommon.Model.Coloring;
using PuOfficeComWrapper.Office;

namespace SydaRel.Views.ChartEditor
{
    public partial class ChartEditor : Form
    {
        private void numEditSeriesFromSlide_ValueChanged(object sender, EventArgs e)
        {
            // Both boxes go in so the helper can adjust the range against the from-slide value
            // that just changed.
            FormHelper.SetSlideSelectorFromSlideValueChange(numEditSeriesFromSlide, numEditSeriesToSlide);
        }

        private void numEditSeriesToSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorToSlideValueChange(numEditSeriesFromSlide, numEditSeriesToSlide);
        }

        private void panelEditSeriesHistogramsRecolor_Click(object sender, EventArgs e)
        {
            var color = _colorProvider.SelectColor(true);
            // A null result leaves the panel's current color as it was.
            if (color != null)
                panelEditSeriesHistogramsRecolor.BackColor = color.Color;
        }

        private void panelEditSeriesLinesRecolor_Click(object sender, EventArgs e)
        {
            var color = _colorProvider.SelectColor(true);
            if (color != null)
                panelEditSeriesLinesRecolor.BackColor = color.Color;
        }

        private void panelEditSeriesMarkers_Click(object sender, EventArgs e)
        {
            var color = _colorProvider.SelectColor(true);
            if (color != null)
                panelEditSeriesMarkers.BackColor = color.Color;
        }

        private void panelEditSeriesPiesRecolor_Click(object sender, EventArgs e)
        {
            var color = _colorProvider.SelectColor(true);
            if (color != null)
                panelEditSeriesPiesRecolor.BackColor = color.Color;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit dispose, not from the finalizer path, where
            // disposing is false.
            if (disposing && components != null)
                components.Dispose();
            // The base Form cleanup runs in both cases.
            base.Dispose(disposing);
        }
    }
}
