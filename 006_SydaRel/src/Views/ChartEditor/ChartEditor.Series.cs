/*
 * Edits the series of the charts on a range of slides from the chart editor form, and keeps the
 * label-format controls and a format sample in step with the user's choices. The run button checks
 * the slide range, passes EditSeries to ProgressManager and closes the form. EditSeries visits
 * every shape on each slide of the inclusive range and, for each shape holding a chart, applies
 * outline, recolor, line-style, marker and data-label choices that it reads straight from the
 * form's controls. Each change is gated by one of three type tests (pie, line, column/bar) that
 * read the chart type of a single series, so a mixed chart is handled series by series.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Point = Microsoft.Office.Interop.PowerPoint.Point;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using MsoTriState = Microsoft.Office.Core.MsoTriState;
using MsoLineDashStyle = Microsoft.Office.Core.MsoLineDashStyle;
using XlChartType = Microsoft.Office.Core.XlChartType;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Coloring;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;

using SydaRel.Model.Helpers;


namespace SydaRel.Views.ChartEditor
{
    public partial class ChartEditor : Form
    {

        #region "Editer series"

        /// <summary>
        /// Retourne le texte d'un number sample dans les libéllés des graphique
        /// </summary>
        private void EditChartLabelsNumberSampleChange()
        {
            // A fresh NumberFormatInfo starts with invariant defaults, two decimal digits for
            // number, percent and currency, so the sample shows two decimals while the decimals
            // combo stays on its first entry.
            NumberFormatInfo numberFormat = new NumberFormatInfo();
            // Index 0 of the format combo means no format is chosen; the sample label then keeps
            // whatever text it already had.
            if (cboEditChartLabelFormat.SelectedIndex > 0)
            {
                if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.NUMBER)
                {
                    if (cboEditChartLabelDecimals.SelectedIndex > 0)
                    {
                        // The selected value is the digit count; choosing 0 drops the decimals
                        // from the sample.
                        numberFormat.NumberDecimalDigits = Convert.ToInt32(cboEditChartLabelDecimals.SelectedValue);
                    }
                    numberFormat.NumberGroupSeparator = txtboxEditChartLabelsThousandsSeparator.Text;
                    // For example, default decimals with a space as separator gives "1 234.00",
                    // and 0 decimals with "." as separator gives "1.234".
                    lblEditChartLabelsExample.Text = Convert.ToDouble("1234").ToString("N", numberFormat);
                }
                else if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.PERCENTAGE)
                {
                    if (cboEditChartLabelDecimals.SelectedIndex > 0)
                    {
                        numberFormat.PercentDecimalDigits = Convert.ToInt32(cboEditChartLabelDecimals.SelectedValue);
                    }
                    numberFormat.PercentGroupSeparator = txtboxEditChartLabelsThousandsSeparator.Text;
                    // The percent sign is taken from the same text box that holds the currency
                    // symbol.
                    numberFormat.PercentSymbol = txtboxEditChartLabelsCurrency.Text;
                    // Pattern 1 places the symbol right after the number with no space, so with
                    // "%" in the box and default decimals the sample reads "12.34%".
                    numberFormat.PercentPositivePattern = 1;
                    // The "P" specifier multiplies by 100 before formatting, which is why the
                    // percentage sample starts from 0.1234 rather than 1234.
                    lblEditChartLabelsExample.Text = Convert.ToDouble("0.1234").ToString("P", numberFormat);
                }
                else if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.CURRENCY)
                {
                    if (cboEditChartLabelDecimals.SelectedIndex > 0)
                    {
                        numberFormat.CurrencyDecimalDigits = Convert.ToInt32(cboEditChartLabelDecimals.SelectedValue);
                    }
                    numberFormat.CurrencyGroupSeparator = txtboxEditChartLabelsThousandsSeparator.Text;
                    numberFormat.CurrencySymbol = txtboxEditChartLabelsCurrency.Text;
                    // Pattern 1 puts the symbol after the amount without a space: symbol "€",
                    // separator " " and 0 decimals give "1 234€".
                    numberFormat.CurrencyPositivePattern = 1;
                    lblEditChartLabelsExample.Text = Convert.ToDouble("1234").ToString("C", numberFormat);
                }
            }
        }

        /// <summary>
        /// Both slide-range handlers pass the from and the to control to FormHelper on every
        /// change, so the pair is reconciled there rather than in this form.
        /// </summary>
        private void numEditChartFromSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorFromSlideValueChange(numEditChartFromSlide, numEditChartToSlide);
        }
        private void numEditChartToSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorToSlideValueChange(numEditChartFromSlide, numEditChartToSlide);
        }

        private void cboEditChartLabelFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chained assignment gives the same flag to three controls; every formatting
            // control is shown only when a real format, index above 0, is chosen.
            lblEditChartLabelsSeparator.Visible = checkBoxEditChartLabelsBold.Visible = cboEditChartLabelUnits.Visible = cboEditChartLabelFormat.SelectedIndex > 0;
            txtboxEditChartLabelsThousandsSeparator.Visible = cboEditChartLabelFormat.SelectedIndex > 0;
            checkBoxEditChartLabelsItalic.Visible = cboEditChartLabelFormat.SelectedIndex > 0;
            lblEditChartLabelsExample.Visible = cboEditChartLabelFormat.SelectedIndex > 0;
            cboEditChartLabelDecimals.Visible = cboEditChartLabelFormat.SelectedIndex > 0;
            txtboxEditChartLabelsCurrency.Visible = cboEditChartLabelFormat.SelectedIndex > 0;
            // After the general visibility pass the currency box is narrowed down: number and
            // percentage hide it again, and only currency leaves it visible.
            if (cboEditChartLabelFormat.SelectedIndex > 0)
            {
                if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.NUMBER)
                {
                    txtboxEditChartLabelsCurrency.Visible = false;
                }
                else if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.PERCENTAGE)
                {
                    txtboxEditChartLabelsCurrency.Visible = false;
                }
                else if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.CURRENCY)
                {
                    txtboxEditChartLabelsCurrency.Visible = true;
                }
            }
        }

        #endregion

        private void btnEditSeriesRun_Click(object sender, EventArgs e)
        {
            //Démarre la tache
            if (numEditChartFromSlide.Value > numEditChartToSlide.Value)
            {
                // The form stays open in this branch, so the user can correct the reversed range
                // and press run again.
                _notificationManager.AddNotification(
                    new ZaltaVan.Model.Notifications.Notification(
                        Translations.NOTIFICATION_TEXT_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER,
                        Translations.NOTIFICATION_TITLE_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER,
                        NotificationType.Error, 7), true);
            }
            else
            {
                // Because EditSeries is passed as a lambda, the slide bounds are read from the
                // numeric controls only when ProgressManager invokes it; EditSeries also reads
                // every other option from the form's controls as it runs.
                ProgressManager.Start(Translations.EDIT_SERIES, () => EditSeries((int)numEditChartFromSlide.Value, (int)numEditChartToSlide.Value));
                Close();
            }
        }

        /// <summary>
        /// Méthode pour changer les styles des lignes de séries, des markers et des histogrammes présent dans les graphiques.
        /// </summary>
        private void EditSeries(int fromSlide, int toSlide)
        {
            bool SavingIssueCompletionAction = false;

            // When HasUnderstoodSavingIssues returns false the method returns before any slide is
            // touched.
            if (!HasUnderstoodSavingIssues(ref SavingIssueCompletionAction))
            {
                return;
            }

            // Both bounds are inclusive and PowerPoint's slide and shape collections are 1-based,
            // so fromSlide 2 and toSlide 4 visit slides 2, 3 and 4.
            for (int i = fromSlide; i <= toSlide; i++)
            {
                // ActivePresentation is read again on every iteration, so the slides come from
                // whichever presentation is active while the loop runs.
                Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[i];
                for (int j = 1; j <= slide.Shapes.Count; j++)
                {
                    Shape shape = slide.Shapes[j];
                    // Shapes without a chart are skipped entirely; every option below works on the
                    // series of the chart.
                    if (shape.HasChart == MsoTriState.msoTrue)
                    {
                        // Si l'objet à un graphique
                        int countCharts =
                            shape.Chart.SeriesCollection(Type.Missing).Count; // On compte le nombre de série
                        // Indeterminate is the leave-unchanged state of the three-state checkbox;
                        // Checked adds outlines and Unchecked removes them.
                        if (checkBoxEditSeriesHistogramsOutline.CheckState != CheckState.Indeterminate)
                        {
                            //On gère les contours des histogrammes
                            for (int k = 1; k <= countCharts; k++)
                            {
                                // Each series is tested on its own because a combination chart can
                                // mix series types; only column or bar series receive the outline.
                                Series series = (Series)shape.Chart.SeriesCollection(k);
                                if (checkBoxEditSeriesHistogramsOutline.CheckState == CheckState.Checked) //On ajoute le contour
                                {
                                    if (IsShapeAnHistogram(shape, k))
                                    {
                                        series.Format.Line.Visible = MsoTriState.msoTrue;
                                        // Adding an outline both makes the line visible and forces
                                        // its color to black through the color manager.
                                        series.Format.Line.ForeColor.SetColor(ColorHelper.BlackColor, _colorManager);
                                    }
                                }
                                else if (checkBoxEditSeriesHistogramsOutline.CheckState == CheckState.Unchecked) // On enlève le contour
                                {
                                    if (IsShapeAnHistogram(shape, k))
                                    {
                                        series.Format.Line.Visible = MsoTriState.msoFalse;
                                    }
                                }
                            }
                        }
                        // The spinner holds a 1-based series index; 0 turns recoloring off, and an
                        // index above the series count skips the chart, so 3 on a two-series chart
                        // does nothing.
                        if (numEditSeriesHistogramsRecolor.Value > 0 && countCharts >= numEditSeriesHistogramsRecolor.Value)
                        {
                            //On gère la recoloration des histogrammes
                            if (IsShapeAnHistogram(shape, (int)numEditSeriesHistogramsRecolor.Value))
                            {
                                Series series = (Series)shape.Chart.SeriesCollection((int)numEditSeriesHistogramsRecolor.Value);
                                // The panel's channels go into Color.FromArgb as blue, green, red
                                // so that red ends up in the lowest byte, the layout Office's RGB
                                // property uses; a pure red panel (255, 0, 0) yields 0xFF in the
                                // low byte.
                                series.Format.Fill.ForeColor.RGB =
                                    Color.FromArgb(panelEditSeriesHistogramsRecolor.BackColor.B,
                                        panelEditSeriesHistogramsRecolor.BackColor.G,
                                        panelEditSeriesHistogramsRecolor.BackColor.R).ToArgb();
                                // Label positions are set only inside the recolor branch, so a
                                // chosen position has no effect unless a series index is also set;
                                // index 0 of the combo keeps the current position.
                                if (cboEditSeriesHistogramLabelPositions.SelectedIndex > 0)
                                {
                                    // DataLabels() without an argument returns the label
                                    // collection of the whole series, so the position applies to
                                    // the label of every point.
                                    DataLabels histogramDataLabels = (DataLabels)series.DataLabels();
                                    if (cboEditSeriesHistogramLabelPositions.SelectedValue.ToString() ==
                                        Translations.CENTER)
                                    {
                                        histogramDataLabels.Position = XlDataLabelPosition.xlLabelPositionCenter;
                                    }
                                    else if (cboEditSeriesHistogramLabelPositions.SelectedValue.ToString() ==
                                             Translations.INSIDE_END)
                                    {
                                        histogramDataLabels.Position = XlDataLabelPosition.xlLabelPositionInsideEnd;
                                    }
                                    else if (cboEditSeriesHistogramLabelPositions.SelectedValue.ToString() ==
                                             Translations.INSIDE_BASE)
                                    {
                                        histogramDataLabels.Position = XlDataLabelPosition.xlLabelPositionInsideBase;
                                    }
                                    else if (cboEditSeriesHistogramLabelPositions.SelectedValue.ToString() ==
                                             Translations.OUTSIDE_END)
                                    {
                                        histogramDataLabels.Position = XlDataLabelPosition.xlLabelPositionOutsideEnd;
                                    }
                                }
                            }
                        }
                        // Lines use the same gating as histograms, driven by their own spinner: a
                        // nonzero series index not above the series count, and that series must be
                        // a line chart.
                        if (numEditSeriesLinesRecolor.Value > 0 && countCharts >= numEditSeriesLinesRecolor.Value)
                        {
                            //On gère la recoloration & les markers des lignes
                            if (IsShapeACurve(shape, (int)numEditSeriesLinesRecolor.Value))
                            {
                                Series chart = (Series)shape.Chart.SeriesCollection((int)numEditSeriesLinesRecolor.Value);
                                chart.Format.Line.ForeColor.RGB =
                                    Color.FromArgb(panelEditSeriesLinesRecolor.BackColor.B,
                                        panelEditSeriesLinesRecolor.BackColor.G,
                                        panelEditSeriesLinesRecolor.BackColor.R).ToArgb();
                                // Each radio group has a no-change option, and when it is off the
                                // other checked button picks the value; weights are in points, so
                                // thin, medium and thick mean 1.5, 2.5 and 3.5 pt.
                                if (!radbtnEditSeriesWeightNoChange.Checked)
                                {
                                    if (radbtnEditSeriesWeightThin.Checked)
                                    {
                                        chart.Format.Line.Weight = 1.5f;
                                    }
                                    else if (radbtnEditSeriesWeightMedium.Checked)
                                    {
                                        chart.Format.Line.Weight = 2.5f;
                                    }
                                    else if (radbtnEditSeriesWeightThick.Checked)
                                    {
                                        chart.Format.Line.Weight = 3.5f;
                                    }
                                }
                                if (!radbtnEditSeriesDashNoChange.Checked)
                                {
                                    if (radbtnEditSeriesDashSolid.Checked)
                                    {
                                        chart.Format.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                                    }
                                    else if (radbtnEditSeriesDashDash.Checked)
                                    {
                                        chart.Format.Line.DashStyle = MsoLineDashStyle.msoLineDash;
                                    }
                                    else if (radbtnEditSeriesDashDots.Checked)
                                    {
                                        // Dots use the system dot style msoLineSysDot.
                                        chart.Format.Line.DashStyle = MsoLineDashStyle.msoLineSysDot;
                                    }
                                }
                                // The marker colors are rewritten whenever this group is not on
                                // no-change, even when None is chosen; the border and the fill
                                // both take the marker panel's color with the same channel swap as
                                // above.
                                if (!radbtnEditSeriesMarkersNoChange.Checked)
                                {
                                    if (radbtnEditSeriesMarkersRound.Checked)
                                    {
                                        chart.MarkerStyle = XlMarkerStyle.xlMarkerStyleCircle;
                                    }
                                    else if (radbtnEditSeriesMarkersTriangle.Checked)
                                    {
                                        chart.MarkerStyle = XlMarkerStyle.xlMarkerStyleTriangle;
                                    }
                                    else if (radbtnEditSeriesMarkersSquare.Checked)
                                    {
                                        chart.MarkerStyle = XlMarkerStyle.xlMarkerStyleSquare;
                                    }
                                    else if (radbtnEditSeriesMarkersNone.Checked)
                                    {
                                        chart.MarkerStyle = XlMarkerStyle.xlMarkerStyleNone;
                                    }
                                    chart.MarkerForegroundColor = Color.FromArgb(panelEditSeriesMarkers.BackColor.B,
                                        panelEditSeriesMarkers.BackColor.G, panelEditSeriesMarkers.BackColor.R).ToArgb();
                                    chart.MarkerBackgroundColor = Color.FromArgb(panelEditSeriesMarkers.BackColor.B,
                                        panelEditSeriesMarkers.BackColor.G, panelEditSeriesMarkers.BackColor.R).ToArgb();
                                }
                                if (cboEditSeriesLineLabelPositions.SelectedIndex > 0)
                                {
                                    // This fetches again the series already held in chart; left,
                                    // right, above and below are offered here because they are
                                    // positions line series accept.
                                    DataLabels lineDataLabels = (DataLabels)((Series)shape
                                        .Chart.SeriesCollection((int)numEditSeriesLinesRecolor.Value))
                                        .DataLabels();
                                    if (cboEditSeriesLineLabelPositions.SelectedValue.ToString() ==
                                        Translations.CENTER)
                                    {
                                        lineDataLabels.Position = XlDataLabelPosition.xlLabelPositionCenter;
                                    }
                                    else if (cboEditSeriesLineLabelPositions.SelectedValue.ToString() ==
                                             Translations.LEFT)
                                    {
                                        lineDataLabels.Position = XlDataLabelPosition.xlLabelPositionLeft;
                                    }
                                    else if (cboEditSeriesLineLabelPositions.SelectedValue.ToString() ==
                                             Translations.RIGHT)
                                    {
                                        lineDataLabels.Position = XlDataLabelPosition.xlLabelPositionRight;
                                    }
                                    else if (cboEditSeriesLineLabelPositions.SelectedValue.ToString() ==
                                             Translations.ABOVE)
                                    {
                                        lineDataLabels.Position = XlDataLabelPosition.xlLabelPositionAbove;
                                    }
                                    else if (cboEditSeriesLineLabelPositions.SelectedValue.ToString() ==
                                             Translations.BELOW)
                                    {
                                        lineDataLabels.Position = XlDataLabelPosition.xlLabelPositionBelow;
                                    }
                                }
                            }
                        }
                        // Pie outlines follow the same three-state rule as histogram outlines, but
                        // each series is tested with IsPieChart.
                        if (checkBoxEditSeriesPiesOutline.CheckState != CheckState.Indeterminate)
                        {
                            //On gère les contours des charts en pie
                            for (int k = 1; k <= countCharts; k++)
                            {
                                Series series = (Series)shape.Chart.SeriesCollection(k);
                                if (checkBoxEditSeriesPiesOutline.CheckState == CheckState.Checked) // On ajoute le contour
                                {
                                    if (IsPieChart(shape, k))
                                    {
                                        series.Format.Line.Visible = MsoTriState.msoTrue;
                                        // The outline is white or black depending on the radio
                                        // choice; if neither button is checked the line is made
                                        // visible and keeps its current color.
                                        if (radbtnEditSeriesPiesW.Checked)
                                        {
                                            series.Format.Line.ForeColor.SetColor(ColorHelper.WhiteColor, _colorManager);
                                        }
                                        else if (radbtnEditSeriesPiesB.Checked)
                                        {
                                            series.Format.Line.ForeColor.SetColor(ColorHelper.BlackColor, _colorManager);
                                        }
                                    }
                                }
                                else if (checkBoxEditSeriesPiesOutline.CheckState == CheckState.Unchecked) // On enlève le contour
                                {
                                    if (IsPieChart(shape, k))
                                    {
                                        series.Format.Line.Visible = MsoTriState.msoFalse;
                                    }
                                }
                            }
                        }
                        // For pies the spinner holds a 1-based slice index within the first
                        // series, not a series index, because the slices of a pie are the points
                        // of one series.
                        if (numEditSeriesPiesRecolor.Value > 0)
                        {
                            //On gère la recoloration des charts en pie
                            Series firstSeries = (Series)shape.Chart.SeriesCollection(1);
                            // A slice index larger than the point count of the first series skips
                            // the chart, so 5 on a four-slice pie does nothing.
                            if (((Points)firstSeries.Points()).Count >= (int)numEditSeriesPiesRecolor.Value)
                            {
                                if (IsPieChart(shape, 1))
                                {
                                    ((Point)firstSeries.Points((int)numEditSeriesPiesRecolor.Value)).Format.Fill.ForeColor.RGB =
                                        Color.FromArgb(panelEditSeriesPiesRecolor.BackColor.B,
                                            panelEditSeriesPiesRecolor.BackColor.G,
                                            panelEditSeriesPiesRecolor.BackColor.R).ToArgb();
                                    // As for the other types, the pie label position is set only
                                    // when a slice recolor is requested; best fit is offered only
                                    // for pies.
                                    if (cboEditSeriesPieLabelPositions.SelectedIndex > 0)
                                    {
                                        DataLabels pieDataLabels = (DataLabels)firstSeries.DataLabels();
                                        if (cboEditSeriesPieLabelPositions.SelectedValue.ToString() ==
                                            Translations.CENTER)
                                        {
                                            pieDataLabels.Position = XlDataLabelPosition.xlLabelPositionCenter;
                                        }
                                        else if (cboEditSeriesPieLabelPositions.SelectedValue.ToString() ==
                                                 Translations.INSIDE_END)
                                        {
                                            pieDataLabels.Position = XlDataLabelPosition.xlLabelPositionInsideEnd;
                                        }
                                        else if (cboEditSeriesPieLabelPositions.SelectedValue.ToString() ==
                                                 Translations.OUTSIDE_END)
                                        {
                                            pieDataLabels.Position = XlDataLabelPosition.xlLabelPositionOutsideEnd;
                                        }
                                        else if (cboEditSeriesPieLabelPositions.SelectedValue.ToString() ==
                                                 Translations.BEST_FIT)
                                        {
                                            pieDataLabels.Position = XlDataLabelPosition.xlLabelPositionBestFit;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the series at the 1-based chartIndex has a pie-family type, pie-of-pie
        /// and bar-of-pie included; a shape without a chart returns false.
        /// </summary>
        private bool IsPieChart(Shape shape, int chartIndex)
        {
            if (shape.HasChart == MsoTriState.msoTrue)
            {
                //Si le type de graphique est un pie
                Series whichChartSeries = (Series)shape.Chart.SeriesCollection(chartIndex);
                // ChartType is read from the series, not from the whole chart, so a combination
                // chart gets an answer for each series.
                XlChartType xlChartType = whichChartSeries.ChartType;
                switch (xlChartType)
                {
                    case XlChartType.xlPie:
                    case XlChartType.xlPieOfPie:
                    case XlChartType.xlPieExploded:
                    case XlChartType.xl3DPieExploded:
                    case XlChartType.xlBarOfPie:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only plain lines and lines with markers count; every other line type returns false, so
        /// such series never get the line, dash, marker or label options.
        /// </summary>
        private bool IsShapeACurve(Shape shape, int chartIndex)
        {
            if (shape.HasChart == MsoTriState.msoTrue)
            {
                //Si le type de graphique est une courbe
                Series whichChartSeries = (Series)shape.Chart.SeriesCollection(chartIndex);
                XlChartType xlChartType = whichChartSeries.ChartType;
                switch (xlChartType)
                {
                    case XlChartType.xlLine:
                    case XlChartType.xlLineMarkers:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts vertical column and horizontal bar types in clustered, stacked and 100% stacked
        /// forms, plus 3-D columns and one type matched by its numeric value, as histograms; the
        /// same per-series rule as the other tests applies.
        /// </summary>
        private static bool IsShapeAnHistogram(Shape shape, int chartIndex)
        {
            if (shape.HasChart == MsoTriState.msoTrue)
            {
                //Si le type de graphique est un histrogramme
                Series whichChartSeries = (Series)shape.Chart.SeriesCollection(chartIndex);
                XlChartType xlChartType = whichChartSeries.ChartType;
                switch (xlChartType)
                {
                    case (XlChartType)50:
                    case XlChartType.xlColumnClustered:
                    case XlChartType.xlColumnStacked:
                    case XlChartType.xlColumnStacked100:
                    case XlChartType.xl3DColumnClustered:
                    case XlChartType.xl3DColumnStacked:
                    case XlChartType.xl3DColumnStacked100:
                    case XlChartType.xlBarClustered:
                    case XlChartType.xlBarStacked:
                    case XlChartType.xlBarStacked100:
                        return true;

                }
            }
            return false;
        }
    }
}
