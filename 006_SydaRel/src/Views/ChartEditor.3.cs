/*
 * Copies the data-label options set in the editor controls onto a PowerPoint chart shape, changing
 * only series that already show data labels. A first pass over the series writes a number format
 * built from the decimals and format combo boxes. A second pass sets bold and italic from two
 * three-state checkboxes, where the indeterminate state leaves the existing font setting as it is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using Microsoft.Office.Interop.PowerPoint;

using GalaSoft.MvvmLight.Messaging;

namespace SydaRel.Views
{
    public partial class ChartEditor : Form
    {
        private void ManageChartEditorElementsLabelOptions(Shape shape)
        {
            int dDecimals;
            // Series are indexed from 1 in the PowerPoint object model, so the loop runs from 1
            // through Count inclusive.
            for (int i = 1; i <= shape.Chart.SeriesCollection().Count; i++)
            {
                if (shape.Chart.SeriesCollection(i).HasDataLabels)
                {
                    string sDecimals = string.Empty;
                    // Index 0 adds no decimal part; picking 2 builds ".00", so a Number format
                    // becomes "# ##0.00".
                    if (cboEditChartLabelDecimals.SelectedIndex > 0)
                    {
                        dDecimals = Convert.ToInt32(cboEditChartLabelDecimals.SelectedItem);
                        sDecimals = dDecimals > 0 ? "." : string.Empty;
                        for (int j = 0; j < dDecimals; j++)
                        {
                            sDecimals += "0";
                        }
                    }
                    // Type and Number produce the same format, and Currency appends the text box
                    // contents after the digits. Any other value matches no case and leaves the
                    // series' existing NumberFormat unchanged.
                    switch (cboEditChartLabelFormat.SelectedValue.ToString())
                    {
                        case "Type":
                            shape.Chart.SeriesCollection(i).DataLabels.NumberFormat = "# ##0" + sDecimals;
                            break;
                        case "Number":
                            shape.Chart.SeriesCollection(i).DataLabels.NumberFormat = "# ##0" + sDecimals;
                            break;
                        case "Percentage":
                            shape.Chart.SeriesCollection(i).DataLabels.NumberFormat = "# ##0" + sDecimals + "%";
                            break;
                        case "Currency":
                            shape.Chart.SeriesCollection(i).DataLabels.NumberFormat = "# ##0" + sDecimals + txtboxEditChartLabelsCurrency.Text;
                            break;
                    }
                }
            }
            // The second pass is skipped only when both boxes are indeterminate, because then
            // neither font property would change.
            if (checkBoxEditChartLabelsBold.CheckState != CheckState.Indeterminate || checkBoxEditChartLabelsItalic.CheckState != CheckState.Indeterminate)
            {
                for (int i = 1; i <= shape.Chart.SeriesCollection().Count; i++)
                {
                    if (shape.Chart.SeriesCollection(i).HasDataLabels)
                    {
                        // Indeterminate matches no case here or in the italic switch below, so the
                        // label's current setting is kept.
                        switch (checkBoxEditChartLabelsBold.CheckState)
                        {
                            case CheckState.Checked:
                                shape.Chart.SeriesCollection(i).DataLabels.Font.Bold = true;
                                break;
                            case CheckState.Unchecked:
                                shape.Chart.SeriesCollection(i).DataLabels.Font.Bold = false;
                                break;
                        }
                        switch (checkBoxEditChartLabelsItalic.CheckState)
                        {
                            case CheckState.Checked:
                                shape.Chart.SeriesCollection(i).DataLabels.Font.Italic = true;
                                break;
                            case CheckState.Unchecked:
                                shape.Chart.SeriesCollection(i).DataLabels.Font.Italic = false;
                                break;
                        }
                    }
                }
            }
        }
    }
}
