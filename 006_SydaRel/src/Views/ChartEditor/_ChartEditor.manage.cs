/*
 * Applies the editor's settings to PowerPoint charts through Office interop. This covers title and
 * legend fonts, gridlines, tick marks, visibility of titles, legends and data labels, legend
 * position, label number format, bold and italic, and shape and plot-area sizes across a range of
 * slides. A setting is written only when its control holds a choice: a checkbox checked, one of a
 * radio pair selected, a combo index above zero, or non-empty text. Otherwise the chart keeps its
 * current value. ManageChartEditorElements runs the show/hide step before label options, so data
 * labels switched on in that step are formatted in the same pass. HasUnderstoodSavingIssues asks
 * for confirmation, saves the presentation, and copies it to a time-stamped backup in the same
 * folder.
 */
#region using

using System;
using System.IO;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using MessageBox = HandyControl.Controls.MessageBox;
using SydaRel.Model.Helpers;
using PuTranslations.Properties;
using HandyControl.Data;
using PuCommon.Model.Coloring;

#endregion

namespace SydaRel.Views.ChartEditor
{
    /// <summary>
    /// Description of ChartEditor.
    /// </summary>
    public partial class ChartEditor
    {
        /// <summary>
        /// An empty fontName or a fontSize of 0 leaves that attribute unchanged. The whole method
        /// does nothing unless the title checkbox is checked and the chart actually has a title, so
        /// ChartTitle is read only when it exists.
        /// </summary>
        private void ManageChartEditorFontTitle(Shape shape, string fontName, int fontSize)
        {

            if (checkboxEditChartFontTitle.Checked == true && shape.Chart.HasTitle == true)
            {
                if (!string.IsNullOrEmpty(fontName))
                    shape.Chart.ChartTitle.Font.Name = fontName;
                if (fontSize != 0)
                    shape.Chart.ChartTitle.Font.Size = fontSize;
                // ColorTranslator.ToOle turns the panel's color into the OLE color integer that
                // the Office Font.Color property takes.
                if (checkboxEditChartFontColor.Checked == true)
                    shape.Chart.ChartTitle.Font.Color = System.Drawing.ColorTranslator.ToOle(panelEditChartFontColor.BackColor);
            }
        }

        private void ManageChartEditorFontLegend(Shape shape, string fontName, int fontSize)
        {
            // Uses the same rules as the title method, guarded by the legend checkbox and
            // HasLegend.
            if (checkboxEditChartFontLegend.Checked == true && shape.Chart.HasLegend == true)
            {
                if (!string.IsNullOrEmpty(fontName))
                    shape.Chart.Legend.Font.Name = fontName;
                if (fontSize != 0)
                    shape.Chart.Legend.Font.Size = fontSize;
                if (checkboxEditChartFontColor.Checked == true)
                    shape.Chart.Legend.Font.Color = System.Drawing.ColorTranslator.ToOle(panelEditChartFontColor.BackColor);
            }
        }

        private void ManageChartEditorElements(Shape shape)
        {
            // Order matters here. Label options handle only series whose HasDataLabels is already
            // true, and the first call can change that.
            ManageChartEditorElementsShowHide(shape);
            ManageChartEditorElementsLabelOptions(shape);
        }

        private void ManageChartEditorElementsShowHide(Shape shape)
        {
            // Each radio pair works as three states: show, hide, or neither checked, which leaves
            // the chart unchanged. The HasAxis check skips charts with no primary value axis
            // before Axes is read.
            if (radbtnEditChartGridlinesShow.Checked == true)
            {
                if ((bool)shape.Chart.HasAxis[XlAxisType.xlValue, Type.Missing])
                {
                    ((Axis)shape.Chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary)).HasMajorGridlines = true;
                }
            }
            else if (radbtnEditChartGridlinesHide.Checked == true)
            {
                if ((bool)shape.Chart.HasAxis[XlAxisType.xlValue, Type.Missing])
                {
                    ((Axis)shape.Chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary)).HasMajorGridlines = false;
                }
            }

            // Show sets the category axis's major tick marks to outside, and hide removes them.
            if (radbtnEditChartTickMarksShow.Checked == true)
            {
                if ((bool)shape.Chart.HasAxis[XlAxisType.xlCategory, Type.Missing])
                {
                    ((Axis)shape.Chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary)).MajorTickMark = XlTickMark.xlTickMarkOutside;
                }
            }
            else if (radbtnEditChartTickMarksHide.Checked == true)
            {
                if ((bool)shape.Chart.HasAxis[XlAxisType.xlCategory, Type.Missing])
                {
                    ((Axis)shape.Chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary)).MajorTickMark = XlTickMark.xlTickMarkNone;
                }
            }

            if (radbtnEditChartTitleShow.Checked == true)
                shape.Chart.HasTitle = true;
            else if (radbtnEditChartTitleHide.Checked == true)
                shape.Chart.HasTitle = false;

            if (radbtnEditChartLegendShow.Checked == true)
                shape.Chart.HasLegend = true;
            else if (radbtnEditChartLegendHide.Checked == true)
                shape.Chart.HasLegend = false;

            // Interop collections are 1-based, so the loops run from 1 to Count inclusive.
            int seriesCount = shape.Chart.SeriesCollection().Count;
            if (radbtnEditChartLabelShow.Checked == true)
            {
                for (int j = 1; j <= seriesCount; j++)
                {
                    ((Series)shape.Chart.SeriesCollection(j)).HasDataLabels = true;
                }
            }
            else if (radbtnEditChartLabelHide.Checked == true)
            {
                for (int j = 1; j <= seriesCount; j++)
                {
                    ((Series)shape.Chart.SeriesCollection(j)).HasDataLabels = false;
                }
            }


            // This runs after the legend show/hide step, so a legend switched on above can be
            // positioned in the same pass. If the selected text matches none of the four strings,
            // the position is left unchanged.
            if (cboEditChartLegendPositions.SelectedIndex > 0 && shape.Chart.HasLegend == true)
            {
                if (cboEditChartLegendPositions.SelectedValue.ToString() == Translations.RIGHT)
                    shape.Chart.Legend.Position = XlLegendPosition.xlLegendPositionRight;
                else if (cboEditChartLegendPositions.SelectedValue.ToString() == Translations.LEFT)
                    shape.Chart.Legend.Position = XlLegendPosition.xlLegendPositionLeft;
                else if (cboEditChartLegendPositions.SelectedValue.ToString() == Translations.TOP)
                    shape.Chart.Legend.Position = XlLegendPosition.xlLegendPositionTop;
                else if (cboEditChartLegendPositions.SelectedValue.ToString() == Translations.BOTTOM)
                    shape.Chart.Legend.Position = XlLegendPosition.xlLegendPositionBottom;
            }
        }

        private void ManageChartEditorElementsLabelOptions(Shape shape)
        {
            int seriesCount = shape.Chart.SeriesCollection().Count;
            for (int j = 1; j <= seriesCount; j++)
            {
                var series = (Series)shape.Chart.SeriesCollection(j);
                if (series.HasDataLabels == true)
                {
                    // Only series that already show data labels are formatted.
                    var datalabels = (DataLabels)series.DataLabels();
                    string decimales = string.Empty;
                    // The decimals choice becomes a suffix. For example, "2" gives ".00", "0"
                    // gives an empty string, and the placeholder also leaves it empty.
                    if (cboEditChartLabelDecimals.SelectedIndex > 0)
                    {
                        var decimals = Convert.ToInt32(cboEditChartLabelDecimals.SelectedItem);
                        decimales = (decimals > 0 ? "." : string.Empty);
                        for (int k = 0; k < decimals; k++)
                            decimales += "0";
                    }
                    // With 2 decimals, PERCENTAGE gives "# ##0.00%" and CURRENCY appends the
                    // currency textbox text after "# ##0.00". A NumberFormat is written for every
                    // labeled series whenever the selection matches one of these four strings.
                    if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.TYPE)
                    {
                        datalabels.NumberFormat = "# ##0" + decimales;
                    }
                    else if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.NUMBER)
                        datalabels.NumberFormat = "# ##0" + decimales;
                    else if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.PERCENTAGE)
                        datalabels.NumberFormat = "# ##0" + decimales + "%";
                    else if (cboEditChartLabelFormat.SelectedValue.ToString() == Translations.CURRENCY)
                        datalabels.NumberFormat = "# ##0" + decimales + txtboxEditChartLabelsCurrency.Text;

                    // Indeterminate, the third checkbox state, leaves Bold unchanged. Italic below
                    // follows the same rule.
                    if (checkBoxEditChartLabelsBold.CheckState == System.Windows.Forms.CheckState.Checked)
                        datalabels.Font.Bold = true;
                    else if (checkBoxEditChartLabelsBold.CheckState == System.Windows.Forms.CheckState.Unchecked)
                        datalabels.Font.Bold = false;

                    if (checkBoxEditChartLabelsItalic.CheckState == System.Windows.Forms.CheckState.Checked)
                        datalabels.Font.Italic = true;
                    else if (checkBoxEditChartLabelsItalic.CheckState == System.Windows.Forms.CheckState.Unchecked)
                        datalabels.Font.Italic = false;

                }
            }
        }

        /// <summary>
        /// Returns false only when a save path had to be chosen and the dialog gave no file name.
        /// Declining the prompt and completing the backup both return true. isSaved is set only
        /// after the backup copy succeeds, so callers must check both values.
        /// </summary>
        private static bool HasUnderstoodSavingIssues(ref bool isSaved)
        {
            if (MessageBox.Show(string.Format(Translations.MESSAGE_BOX_TEXT_DUE_TO_POWERPOINT_LIMITATIONS_WE_CANNOT_BE_SURE_THAT_YOU_WILL_BE_ABLE_TO_REVERT_TO_THIS_SAVING_EASYLYXWOULD_YOU_LIKE_US_TO_SAVE_THIS_PRESENTATION, Environment.NewLine), Translations.MESSAGE_BOX_TITLE_DUE_TO_POWERPOINT_LIMITATIONS_WE_CANNOT_BE_SURE_THAT_YOU_WILL_BE_ABLE_TO_REVERT_TO_THIS_SAVING_EASYLYXWOULD_YOU_LIKE_US_TO_SAVE_THIS_PRESENTATION, MessageBoxButton.YesNo, MessageBoxImage.Asterisk, MessageBoxResult.None) == MessageBoxResult.Yes)
            {
                // An empty Path means the presentation has never been saved to disk, so the user
                // is asked for a .pptx location and SaveAs is used.
                if (string.IsNullOrEmpty(ConstantsPpt.Instance.Application.ActivePresentation.Path))
                {
                    var sfd = new System.Windows.Forms.SaveFileDialog { Filter = @"PowerPoint Presentations|*.pptx" };
                    sfd.ShowDialog();
                    // Cancelling the dialog leaves FileName empty.
                    if (string.IsNullOrEmpty(sfd.FileName))
                        return false;
                    ConstantsPpt.Instance.Application.ActivePresentation.SaveAs(sfd.FileName, PpSaveAsFileType.ppSaveAsDefault, MsoTriState.msoTrue);
                }
                else
                {
                    ConstantsPpt.Instance.Application.ActivePresentation.Save();
                }

                // The backup name is the presentation's name without extension, then " - " and the
                // current invariant-culture time. Slashes and colons in the time are replaced with
                // hyphens so it can be used in a file name. The file goes in the presentation's
                // folder with its original extension.
                var timeStamp = string.Format("{0} - {1}", Path.GetFileNameWithoutExtension(ConstantsPpt.Instance.Application.ActivePresentation.Name), DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace("/", "-").Replace(":", "-"));
                var backupFilePath = Path.Combine(ConstantsPpt.Instance.Application.ActivePresentation.Path, timeStamp + Path.GetExtension(ConstantsPpt.Instance.Application.ActivePresentation.FullName));
                var i = 0;

                // While the name is taken, a counter is appended (" - 1", " - 2", and so on) and
                // the time is read again on each try.
                while (File.Exists(backupFilePath))
                {
                    i = i + 1;
                    timeStamp = string.Format("{0} - {1} - {2}", Path.GetFileNameWithoutExtension(ConstantsPpt.Instance.Application.ActivePresentation.Name), DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace("/", "-").Replace(":", "-"), i);
                    backupFilePath = Path.Combine(ConstantsPpt.Instance.Application.ActivePresentation.Path, timeStamp + Path.GetExtension(ConstantsPpt.Instance.Application.ActivePresentation.FullName));
                }

                // Copies the file that was just saved. The loop above ensures the target does not
                // exist yet.
                File.Copy(ConstantsPpt.Instance.Application.ActivePresentation.FullName, backupFilePath);
                isSaved = true;
            }
            return true;
        }

        /// <summary>
        /// Resizes every chart shape on slides fromSlide through toSlide inclusive, using 1-based
        /// slide indexes. Nothing happens unless all four size textboxes are non-empty.
        /// </summary>
        private void ManageChartEditorDimensions(int fromSlide, int toSlide)
        {
            if (!string.IsNullOrEmpty(txtboxEditChartPlotAreaHeight.Text) && !string.IsNullOrEmpty(txtboxEditChartPlotAreaWidth.Text) && !string.IsNullOrEmpty(txtboxEditChartChartsHeight.Text) && !string.IsNullOrEmpty(txtboxEditChartChartsWidth.Text))
            {
                for (int i = fromSlide; i <= toSlide; i++)
                {
                    Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[i];
                    for (int j = 1; j <= slide.Shapes.Count; j++)
                    {
                        Shape shape = slide.Shapes[j];
                        if (shape.HasChart == MsoTriState.msoTrue)
                        {
                            // Any conversion or interop exception is swallowed, and sizes assigned
                            // before the failing line stay applied. For example, height can change
                            // while width is left as it was.
                            try
                            {
                                shape.Height = Convert.ToInt32(txtboxEditChartChartsHeight.Text);
                                shape.Width = Convert.ToInt32(txtboxEditChartChartsWidth.Text);
                                shape.Chart.PlotArea.Height = Convert.ToInt32(txtboxEditChartPlotAreaHeight.Text);
                                shape.Chart.PlotArea.Width = Convert.ToInt32(txtboxEditChartPlotAreaWidth.Text);
                            }
                            catch
                            {
                                
                            }
                        }
                    }
                }

            }


        }

    }
}
