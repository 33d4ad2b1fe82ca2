/*
 * Fills the chart editor's drop-down lists with fixed choices and handles its simple checkbox,
 * color-panel and label-field events. Each list puts a placeholder first, such as NO_CHANGE,
 * DECIMALS, SELECT, TYPE or POSITION, so index 0 means "leave as is". The code that applies
 * settings relies on this: legend position and decimals are read only when SelectedIndex is above
 * zero. The three label-formatting handlers at the end all call EditChartLabelsNumberSampleChange,
 * so that method runs again after each change.
 */
#region using

using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;

#endregion

namespace SydaRel.Views.ChartEditor
{
    /// <summary>
    ///     Description of ChartEditor.
    /// </summary>
    public partial class ChartEditor
    {
        void btnEditChartCancel_Click(object sender, System.EventArgs e)
        {
            // Closes the whole editor form; the series tab's cancel button below does the same.
            Close();
        }

        void btnEditSeriesCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        void InitializeCbo()
        {
            // Each helper binds one or more combo boxes, so the order of calls has no effect on
            // the result.
            InitializeFonts();
            InitializeFontSize();
            InitializeLabelPositions();
            InitializeLegendPositions();
            InitializeLabelFormat();
            InitializeLabelUnits();
            InitializeLabelDecimals();
        }

        void InitializeLabelDecimals()
        {
            // The item at index n is the number n-1 as text, so index 3 is "2". The label-options
            // code converts SelectedItem with Convert.ToInt32 only when the index is above zero,
            // so the placeholder text is never parsed.
            var defaultItem = new List<string> { Translations.DECIMALS, "0", "1", "2", "3", "4", "5" };
            cboEditChartLabelDecimals.DataSource = defaultItem;
        }

        void InitializeLabelUnits()
        {
            // The first entry is a placeholder and the other four are unit choices.
            var defaultItem = new List<string> { Translations.SELECT, Translations.UNIT, Translations.THOUSANDS, Translations.MILLIONS, Translations.BILLIONS };
            cboEditChartLabelUnits.DataSource = defaultItem;
        }

        void InitializeLabelFormat()
        {
            // The label-options code compares SelectedValue with these same Translations strings.
            // The TYPE placeholder produces the same format as NUMBER.
            var defaultItem = new List<string> { Translations.TYPE, Translations.NUMBER, Translations.PERCENTAGE, Translations.CURRENCY };
            cboEditChartLabelFormat.DataSource = defaultItem;
        }

        void InitializeFontSize()
        {
            // Sizes are stored as text after the NO_CHANGE entry.
            var defaultListFontSize = new List<string>
                                          {
                                              Translations.NO_CHANGE,
                                              "8",
                                              "9",
                                              "10",
                                              "11",
                                              "12",
                                              "14",
                                              "16",
                                              "18",
                                              "20",
                                              "22",
                                              "24",
                                              "26",
                                              "28",
                                              "36",
                                              "48",
                                              "72"
                                          };
            cboEditChartSize.DataSource = defaultListFontSize;
        }

        void InitializeFonts()
        {
            var fonts = new List<string> { Translations.NO_CHANGE };
            // FontFamily.Families lists the font families installed on the machine. Their names
            // follow the NO_CHANGE entry in the order the system returns them.
            fonts.AddRange(FontFamily.Families.Select(font => font.Name));

            cboEditChartFonts.DataSource = fonts;
        }

        void InitializeLabelPositions()
        {
            // Histogram, line and pie series each get their own position list. All three start
            // with NO_CHANGE and CENTER, and the remaining entries differ by chart type.
            var defaultListForLabelHistogram = new List<string>
                                                   {
                                                       Translations.NO_CHANGE,
                                                       Translations.CENTER,
                                                       Translations.INSIDE_END,
                                                       Translations.INSIDE_BASE,
                                                       Translations.OUTSIDE_END
                                                   };
            cboEditSeriesHistogramLabelPositions.DataSource = defaultListForLabelHistogram;

            var defaultListForLabelLine = new List<string>
                                              {
                                                  Translations.NO_CHANGE,
                                                  Translations.CENTER,
                                                  Translations.LEFT,
                                                  Translations.RIGHT,
                                                  Translations.ABOVE,
                                                  Translations.BELOW
                                              };
            cboEditSeriesLineLabelPositions.DataSource = defaultListForLabelLine;

            var defaultListForLabelPie = new List<string>
                                             {
                                                 Translations.NO_CHANGE,
                                                 Translations.CENTER,
                                                 Translations.INSIDE_END,
                                                 Translations.OUTSIDE_END,
                                                 Translations.BEST_FIT
                                             };
            cboEditSeriesPieLabelPositions.DataSource = defaultListForLabelPie;
        }

        void InitializeLegendPositions()
        {
            // The legend code skips index 0 and matches the selected text against
            // Translations.RIGHT, LEFT, TOP and BOTTOM. These entries must stay the same
            // Translations properties, or no position will match.
            var defaultListForLegend = new List<string> { Translations.POSITION, Translations.RIGHT, Translations.LEFT, Translations.TOP, Translations.BOTTOM };
            cboEditChartLegendPositions.DataSource = defaultListForLegend;
        }

        void checkboxFontAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // The chained assignment copies the "all" state into all four target checkboxes.
            // Unchecking "all" therefore clears any individual choices as well.
            checkboxEditChartFontLabels.Checked = checkboxEditChartFontAxis.Checked = checkboxEditChartFontTitle.Checked = checkboxEditChartFontLegend.Checked = checkboxEditChartFontAll.Checked;
        }

        void checkboxEditChartFontColor_CheckedChanged(object sender, System.EventArgs e)
        {
            // The panel is shown only while the color checkbox is checked. The font methods apply
            // the panel's BackColor under that same condition.
            panelEditChartFontColor.Visible = checkboxEditChartFontColor.Checked;
        }

        private void panelEditChartFontColor_Click(object sender, System.EventArgs e)
        {
            // If SelectColor returns null, the panel keeps its previous color.
            var color = _colorProvider.SelectColor(true, default(ColorBackgroundStyle));
            if (!(color is null))
                panelEditChartFontColor.BackColor = color.Color;
        }

        void textBoxEditChartLabelsCurrency_TextChanged(object sender, System.EventArgs e)
        {
            // The currency text, the thousands separator and the decimals selection all trigger
            // the same refresh call.
            EditChartLabelsNumberSampleChange();
        }

        void textBoxEditChartLabelsThousandsSeparator_TextChanged(object sender, System.EventArgs e)
        {
            EditChartLabelsNumberSampleChange();
        }

        void cboEditChartLabelDecimals_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EditChartLabelsNumberSampleChange();
        }
    }
}
