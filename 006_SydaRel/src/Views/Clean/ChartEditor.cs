/*
 * Provides the chart editor dialog, which applies font and element changes to every chart on a
 * chosen range of PowerPoint slides. A run button, or Return, checks the slide range, hands
 * EditCharts to ProgressManager and closes the form. EditCharts walks each shape on each slide in
 * the range and applies the font and element settings to each chart it finds. It then resizes
 * charts once for the whole range and posts a success notification with the number of charts
 * handled. The font helpers treat the first combo entry and an empty or zero value as "leave
 * unchanged".
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

namespace SydaRel.Views.Clean
{
    public partial class ChartEditor : Form
    {
        /// <summary>
        /// Container for the form's components; the control fields below are the dialog's widgets
        /// and are used from InitializeComponent onward.
        /// </summary>
        private IContainer components;
        private TabControl tabControlChartEditor;
        private TabPage tabPageEditChart;
        private GroupBox groupboxEditChartDimensions;
        private TextBox txtboxEditChartChartsWidth;
        private TextBox txtboxEditChartPlotAreaWidth;
        private TextBox txtboxEditChartPlotAreaHeight;
        private TextBox txtboxEditChartChartsHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private GroupBox groupboxEditChartFont;
        private System.Windows.Forms.Label lblChooseFont;
        private CheckBox checkboxEditChartFontLegend;
        private ComboBox cboEditChartFonts;
        private CheckBox checkboxEditChartFontTitle;
        private CheckBox checkboxEditChartFontAxis;
        /// <summary>
        /// Its BackColor is the font color applied to data labels when checkboxEditChartFontColor
        /// is checked.
        /// </summary>
        private Panel panelEditChartFontColor;
        private CheckBox checkboxEditChartFontLabels;
        private System.Windows.Forms.Label lblApplyColorTo;
        private CheckBox checkboxEditChartFontAll;
        private TabPage tabPageEditSeries;
        private GroupBox groupboxEditChartElements;
        private System.Windows.Forms.Label lblGridlines;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTickMarks;
        private ComboBox cboEditChartLegendPositions;
        private System.Windows.Forms.Label lblLegend;
        private CheckBox checkBoxEditChartLabelsItalic;
        private CheckBox checkBoxEditChartLabelsBold;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblHide;
        private System.Windows.Forms.Label lblNoChange;
        private System.Windows.Forms.Label lblShow;
        private Panel panelTickMarks;
        private RadioButton radbtnEditChartTickMarksNoChange;
        private RadioButton radbtnEditChartTickMarksShow;
        private RadioButton radbtnEditChartTickMarksHide;
        private Panel panelGridLines;
        private RadioButton radbtnEditChartGridlinesNoChange;
        private RadioButton radbtnEditChartGridlinesShow;
        private RadioButton radbtnEditChartGridlinesHide;
        private Panel panelTitle;
        private RadioButton radbtnEditChartTitleNoChange;
        private RadioButton radbtnEditChartTitleShow;
        private RadioButton radbtnEditChartTitleHide;
        private Panel panelLegend;
        private RadioButton radbtnEditChartLegendNoChange;
        private RadioButton radbtnEditChartLegendShow;
        private RadioButton radbtnEditChartLegendHide;
        private System.Windows.Forms.Label lblEditChartToSlide;
        private System.Windows.Forms.Label lblEditChartFromSlide;
        /// <summary>
        /// These two selectors bound the slide range on the chart tab, and EditCharts receives
        /// their values as int.
        /// </summary>
        private NumericUpDown numEditChartFromSlide;
        private NumericUpDown numEditChartToSlide;
        private Button btnEditChartRun;
        private Button btnEditChartCancel;
        private GroupBox groupBoxEditSeriesPiesRecolor;
        private GroupBox groupBoxEditSeriesLinesRecolor;
        private GroupBox groupBoxEditSeriesHistogramsRecolor;
        private Button btnEditSeriesRun;
        private Button btnEditSeriesCancel;
        private System.Windows.Forms.Label lblEditSeriesToSlide;
        private System.Windows.Forms.Label lblEditSeriesFromSlide;
        /// <summary>
        /// The series tab has its own slide range, limited in the constructor the same way as the
        /// chart tab's pair.
        /// </summary>
        private NumericUpDown numEditSeriesFromSlide;
        private NumericUpDown numEditSeriesToSlide;
        private Panel panelEditSeriesHistogramsRecolor;
        private System.Windows.Forms.Label lblEditSeriesHistogramsRecolorSeries;
        private CheckBox checkBoxEditSeriesHistogramsOutline;
        private System.Windows.Forms.Label lblEditSeriesHistograms;
        private System.Windows.Forms.Label lblEditSeriesLines;
        private GroupBox groupBoxEditSeriesLinesWeight;
        private GroupBox groupBoxEditSeriesLinesDash;
        private CheckBox checkBoxEditSeriesPiesOutline;
        private System.Windows.Forms.Label lblEditSeriesPies;
        private GroupBox groupBoxEditSeriesLinesMarkers;
        private RadioButton radbtnEditSeriesDashNoChange;
        private RadioButton radbtnEditSeriesWeightNoChange;
        private RadioButton radbtnEditSeriesWeightThick;
        private RadioButton radbtnEditSeriesWeightMedium;
        private RadioButton radbtnEditSeriesWeightThin;
        private RadioButton radbtnEditSeriesDashDots;
        private RadioButton radbtnEditSeriesDashDash;
        private RadioButton radbtnEditSeriesDashSolid;
        private RadioButton radbtnEditSeriesMarkersNoChange;
        private RadioButton radbtnEditSeriesMarkersNone;
        private RadioButton radbtnEditSeriesMarkersRound;
        private RadioButton radbtnEditSeriesMarkersSquare;
        private Panel panelEditSeriesMarkers;
        private System.Windows.Forms.Label lblEditSeriesPiesRecolor;
        private Panel panelEditSeriesPiesRecolor;
        private System.Windows.Forms.Label lblEditSeriesLinesRecolor;
        private Panel panelEditSeriesLinesRecolor;
        private RadioButton radbtnEditSeriesMarkersTriangle;
        private Panel panelLabel;
        private RadioButton radbtnEditChartLabelNoChange;
        private RadioButton radbtnEditChartLabelShow;
        private RadioButton radbtnEditChartLabelHide;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.Label lblEditChartLabelsExample;
        private TextBox txtboxEditChartLabelsThousandsSeparator;
        private TextBox txtboxEditChartLabelsCurrency;
        private RadioButton radbtnEditSeriesPiesW;
        private RadioButton radbtnEditSeriesPiesB;
        private System.Windows.Forms.Label lblEditChartSize;
        private ComboBox cboEditChartSize;
        private CheckBox checkboxEditChartFontColor;
        private ComboBox cboEditChartLabelFormat;
        private ComboBox cboEditChartLabelUnits;
        private System.Windows.Forms.Label lblEditChartLabelsSeparator;
        private System.Windows.Forms.Label labelLabelOptions;
        private ComboBox cboEditChartLabelDecimals;
        private NumericUpDown numEditSeriesLinesRecolor;
        private NumericUpDown numEditSeriesHistogramsRecolor;
        private NumericUpDown numEditSeriesPiesRecolor;
        private ComboBox cboEditSeriesPieLabelPositions;
        private ComboBox cboEditSeriesLineLabelPositions;
        private ComboBox cboEditSeriesHistogramLabelPositions;
        private Button btnCancel;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;

        public ChartEditor()
        {
            // This must run first, because the control fields used below can only be used once it
            // has assigned them.
            InitializeComponent();
            FormHelper.InitializeSlideSelectorLimits(numEditChartFromSlide, numEditChartToSlide);
            FormHelper.InitializeSlideSelectorLimits(numEditSeriesFromSlide, numEditSeriesToSlide);


            // Every color swatch starts at the color that the shared ColorHelper currently holds,
            // so all five panels begin with the same color.
            panelEditSeriesHistogramsRecolor.BackColor = OfficeGlobals.Instance.ColorHelper.CurrentColor.Color;
            panelEditSeriesLinesRecolor.BackColor = OfficeGlobals.Instance.ColorHelper.CurrentColor.Color;
            panelEditSeriesMarkers.BackColor = OfficeGlobals.Instance.ColorHelper.CurrentColor.Color;
            panelEditSeriesPiesRecolor.BackColor = OfficeGlobals.Instance.ColorHelper.CurrentColor.Color;
            panelEditChartFontColor.BackColor = OfficeGlobals.Instance.ColorHelper.CurrentColor.Color;

            InitializeCbo();

            // Each preview box gets its image from an embedded resource whose name is built from
            // the file name passed here.
            SetPreviewImage("line.png", pictureBox1);
            SetPreviewImage("histogram.png", pictureBox2);
            SetPreviewImage("pie.png", pictureBox3);
            SetPreviewImage("weight.png", pictureBox4);
            SetPreviewImage("dash.png", pictureBox5);

            // Turns on the title-bar help button, which the OnHelpButtonClicked override below
            // handles.
            HelpButton = true;
        }

        private void SetPreviewImage(string imageName, PictureBox pictureBox)
        {
            // The resource path is the fixed prefix plus the file name, so "line.png" becomes
            // "PuCommon.Resources.ChartEditor.line.png".
            Image img = ImageResourceHelper.GetImage("PuCommon.Resources.ChartEditor." + imageName);
            pictureBox.Image = img;
        }

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            // Opens the chart editor help article through the shell, in whatever program handles
            // web addresses.
            System.Diagnostics.Process.Start("https://support.vendor.example/support/solutions/articles/80001025383-chart-");
        }

        private void ChartEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the action of the tab that is showing. Tab 0 is the chart tab and tab 1
            // the series tab, and any other index does nothing.
            if (e.KeyCode == Keys.Return)
            {
                if (tabControlChartEditor.SelectedIndex == 0)
                    btnEditChartRun_Click(sender, e);
                else if (tabControlChartEditor.SelectedIndex == 1)
                    btnEditSeriesRun_Click(sender, e);
            }
        }

        private void btnEditChartRun_Click(object sender, EventArgs e)
        {
            // Equal values are allowed, so from 3 to 3 edits slide 3 alone. Only a start above the
            // end is refused, with a warning notification and the form left open.
            if (numEditChartFromSlide.Value > numEditChartToSlide.Value)
            {
                NotificationManager.AddNotification(
                    new Notification(Translations.NOTIFICATION_TEXT_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER,
                    Translations.NOTIFICATION_TITLE_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER,
                        NotificationType.Warning, 7));
            }
            else
            {
                // The edit runs through ProgressManager under the EDIT_CHARTS caption, and the
                // form closes right after it is started.
                ProgressManager.Start(Translations.EDIT_CHARTS, () => EditCharts((int)numEditChartFromSlide.Value, (int)numEditChartToSlide.Value));
                Close();
            }
        }

        private void EditCharts(int fromSlide, int toSlide)
        {
            // HasUnderstoodSavingIssues sets this by reference, and it later picks which success
            // message is shown.
            bool wasModified = false;

            // When the check returns false, nothing is edited and no notification is posted.
            if (!HasUnderstoodSavingIssues(ref wasModified))
                return;

            // Counts every chart-bearing shape in the range over all slides, whether or not any
            // setting actually changed it.
            int counter = 0;

            // PowerPoint slide indexes start at 1 and the range is inclusive, so from 2 to 4
            // visits slides 2, 3 and 4.
            for (int slideIndex = fromSlide; slideIndex <= toSlide; slideIndex++)
            {
                Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];

                // Shape indexes also start at 1, and Count is read again on each pass of the loop.
                for (int shapeIndex = 1; shapeIndex <= slide.Shapes.Count; shapeIndex++)
                {
                    Shape shape = slide.Shapes[shapeIndex];

                    // HasChart is an Office tri-state, so only msoTrue counts; shapes without a
                    // chart are skipped.
                    if (shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
                    {
                        counter++;

                        // Fonts are applied before elements for each chart shape.
                        ManageChartEditorFonts(shape);
                        ManageChartEditorElements(shape);
                    }
                }
            }

            // Dimensions are handled once for the whole slide range after the loop, not once per
            // shape, and this step is still reached when counter is 0.
            ManageChartEditorDimensions(fromSlide, toSlide);

            // Both branches post a Success notification with a 7 that is also passed to the
            // warning above. The first message also takes Environment.NewLine as a format
            // argument.
            if (wasModified)
                NotificationManager.AddNotification(
                    new Notification(
                        string.Format(Translations.NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATIONYA_COPY_OF_YOUR_PRESENTATION_HAS_BEEN_SAVED_IN_THE_SAME_FOLDER,
                            counter,
                            System.Environment.NewLine),
                        Translations.
                            NOTIFICATION_TITLE_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATIONYA_COPY_OF_YOUR_PRESENTATION_HAS_BEEN_SAVED_IN_THE_SAME_FOLDER, 
                            NotificationType.Success, 7));
            else
                NotificationManager.AddNotification(
                    new Notification(
                        string.Format(Translations.NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATION, counter),
                            Translations.NOTIFICATION_TITLE_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATION, 
                            NotificationType.Success, 7));
        }

        /// <summary>
        /// Reads the font name and size from the combos for each chart, then passes them to the
        /// labels, axis, title and legend handlers in that order.
        /// </summary>
        private void ManageChartEditorFonts(Shape shape)
        {
            string fontName = GetChartEditorFont();
            int fontSize = GetChartEditorFontSize();

            ManageChartEditorFontLabels(shape, fontName, fontSize);
            ManageChartEditorFontAxis(shape, fontName, fontSize);
            ManageChartEditorFontTitle(shape, fontName, fontSize);
            ManageChartEditorFontLegend(shape, fontName, fontSize);
        }

        private string GetChartEditorFont()
        {
            // An empty name is the signal for "do not change the font name" that the label handler
            // checks.
            string fontName = string.Empty;

            // Index 0 is treated as no choice, so only a later entry yields a font name.
            if (cboEditChartFonts.SelectedIndex > 0)
            {
                fontName = cboEditChartFonts.SelectedValue.ToString();
            }

            return fontName;
        }

        private int GetChartEditorFontSize()
        {
            // Zero means "keep the current size". For example, index 0 returns 0 and the label
            // handler leaves Font.Size alone, while a later entry is converted with
            // Convert.ToInt32.
            int fontSize = 0;

            if (cboEditChartSize.SelectedIndex > 0)
            {
                fontSize = Convert.ToInt32(cboEditChartSize.SelectedValue);
            }

            return fontSize;
        }

        private void ManageChartEditorFontLabels(Shape shape, string fontName, int fontSize)
        {
            // Nothing happens unless the labels checkbox is ticked, even when a font, size or
            // color has been chosen.
            if (checkboxEditChartFontLabels.Checked)
            {
                int seriesCount = shape.Chart.SeriesCollection().Count;

                // Series indexes start at 1, and each series is cast to Series before its labels
                // are read.
                for (int i = 1; i <= seriesCount; i++)
                {
                    Series series = (Series)shape.Chart.SeriesCollection(i);

                    // Series without data labels are skipped, so their labels are neither created
                    // nor changed.
                    if (series.HasDataLabels)
                    {
                        DataLabels dataLabels = (DataLabels)series.DataLabels();

                        for (int j = 1; j <= dataLabels.Count; j++)
                        {
                            DataLabel dataLabel = dataLabels.Item(j);

                            // Name, size and color are each applied separately, so any mix of them
                            // can change while the rest stay as they were.
                            if (!string.IsNullOrEmpty(fontName))
                            {
                                dataLabel.Font.Name = fontName;
                            }

                            if (fontSize != 0)
                            {
                                dataLabel.Font.Size = fontSize;
                            }

                            if (checkboxEditChartFontColor.Checked)
                            {
                                // ToOle packs the swatch color as red + green×256 + blue×65536, so
                                // pure red (255, 0, 0) becomes 255.
                                dataLabel.Font.Color = ColorTranslator.ToOle(panelEditChartFontColor.BackColor);
                            }
                        }
                    }
                }
            }
        }
    }
}
