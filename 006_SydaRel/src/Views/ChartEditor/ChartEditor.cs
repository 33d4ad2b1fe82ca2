/*
 * Runs a Windows Forms dialog that applies chart formatting to a range of slides in the active
 * PowerPoint presentation. The constructor stores the injected color, notification and progress
 * collaborators, limits the slide selectors, paints the color swatches with the current color and
 * loads the preview images. Pressing Run, or Enter on the first tab, checks that the range is not
 * reversed, hands EditCharts to ProgressManager and closes the dialog. EditCharts visits every
 * chart shape in the inclusive slide range, applies font and element settings to each, then
 * applies dimensions over the range, and finally posts a success notification with the chart
 * count. In the font combos, index 0 means leave unchanged.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Office;
using SydaRel.Model;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Resources;
using PuTranslations.Properties;
using PuOfficeComWrapper.Office;

namespace SydaRel.Views.ChartEditor
{
    /// <summary>
    /// Basic class of the chart editor.
    /// </summary>
    public partial class ChartEditor : Form
    {
        /// <summary>
        /// Manages color selection and communicate with the IOfficeColorProvider.
        /// </summary>
        private readonly IOfficeColorManager _colorManager;

        /// <summary>
        /// Manages colors and allows the user to switch between predefined color themes.
        /// </summary>
        private readonly IOfficeColorProvider _colorProvider;

        /// <summary>
        /// Manages the notifications to be shown on the Task pane.
        /// </summary>
        private readonly INotificationManager _notificationManager;

        private IContainer components;
        private TabControl tabControlChartEditor;
        private TabPage tabPageEditChart;
        private GroupBox groupboxEditChartDimensions;
        private TextBox txtboxEditChartChartsWidth;
        private TextBox txtboxEditChartPlotAreaWidth;
        private TextBox txtboxEditChartPlotAreaHeight;
        private TextBox txtboxEditChartChartsHeight;
        private Label label2;
        private Label label1;
        private GroupBox groupboxEditChartFont;
        private Label lblChooseFont;
        private CheckBox checkboxEditChartFontLegend;
        private ComboBox cboEditChartFonts;
        private CheckBox checkboxEditChartFontTitle;
        private CheckBox checkboxEditChartFontAxis;
        private Panel panelEditChartFontColor;
        private CheckBox checkboxEditChartFontLabels;
        private Label lblApplyColorTo;
        private CheckBox checkboxEditChartFontAll;
        private TabPage tabPageEditSeries;
        private GroupBox groupboxEditChartElements;
        private Label lblGridlines;
        private Label lblTitle;
        private Label lblTickMarks;
        private ComboBox cboEditChartLegendPositions;
        private Label lblLegend;
        private CheckBox checkBoxEditChartLabelsItalic;
        private CheckBox checkBoxEditChartLabelsBold;
        private Label label12;
        private Label label11;
        private Label lblHide;
        private Label lblNoChange;
        private Label lblShow;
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
        private Label lblEditChartToSlide;
        private Label lblEditChartFromSlide;
        private NumericUpDown numEditChartFromSlide;
        private NumericUpDown numEditChartToSlide;
        private Button btnEditChartRun;
        private Button btnEditChartCancel;
        private GroupBox groupBoxEditSeriesPiesRecolor;
        private GroupBox groupBoxEditSeriesLinesRecolor;
        private GroupBox groupBoxEditSeriesHistogramsRecolor;
        private Button btnEditSeriesRun;
        private Button btnEditSeriesCancel;
        private Label lblEditSeriesToSlide;
        private Label lblEditSeriesFromSlide;
        private NumericUpDown numEditSeriesFromSlide;
        private NumericUpDown numEditSeriesToSlide;
        private Panel panelEditSeriesHistogramsRecolor;
        private Label lblEditSeriesHistogramsRecolorSeries;
        private CheckBox checkBoxEditSeriesHistogramsOutline;
        private Label lblEditSeriesHistograms;
        private Label lblEditSeriesLines;
        private GroupBox groupBoxEditSeriesLinesWeight;
        private GroupBox groupBoxEditSeriesLinesDash;
        private CheckBox checkBoxEditSeriesPiesOutline;
        private Label lblEditSeriesPies;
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
        private Label lblEditSeriesPiesRecolor;
        private Panel panelEditSeriesPiesRecolor;
        private Label lblEditSeriesLinesRecolor;
        private Panel panelEditSeriesLinesRecolor;
        private RadioButton radbtnEditSeriesMarkersTriangle;
        private Panel panelLabel;
        private RadioButton radbtnEditChartLabelNoChange;
        private RadioButton radbtnEditChartLabelShow;
        private RadioButton radbtnEditChartLabelHide;
        private Label lblLabel;
        private Label lblEditChartLabelsExample;
        private TextBox txtboxEditChartLabelsThousandsSeparator;
        private TextBox txtboxEditChartLabelsCurrency;
        private RadioButton radbtnEditSeriesPiesW;
        private RadioButton radbtnEditSeriesPiesB;
        private Label lblEditChartSize;
        private ComboBox cboEditChartSize;
        private CheckBox checkboxEditChartFontColor;
        private ComboBox cboEditChartLabelFormat;
        private ComboBox cboEditChartLabelUnits;
        private Label lblEditChartLabelsSeparator;
        private Label labelLabelOptions;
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

        /// <summary>
        /// Stores the three dependencies, builds the controls, then prepares them; _colorManager is
        /// read a few lines later to paint the swatches, so the assignments must come before that.
        /// </summary>
        public ChartEditor(IOfficeColorManager colorManager, IOfficeColorProvider colorProvider, INotificationManager notificationManager)
        {
            _colorManager = colorManager;
            _colorProvider = colorProvider;
            _notificationManager = notificationManager;

            // Creates every designer control; all later steps dereference panels, selectors and
            // picture boxes, so they have to follow this call.
            InitializeComponent();

            // Both tabs get the same from/to slide selector setup, one pair per tab.
            FormHelper.InitializeSlideSelectorLimits(numEditChartFromSlide, numEditChartToSlide);
            FormHelper.InitializeSlideSelectorLimits(numEditSeriesFromSlide, numEditSeriesToSlide);
            // The five swatches start with the color manager's current color; their BackColor is
            // the value the run code later reads, for example the font color panel converted at
            // the data-label step.
            panelEditSeriesHistogramsRecolor.BackColor = _colorManager.CurrentColor.Color;
            panelEditSeriesLinesRecolor.BackColor = _colorManager.CurrentColor.Color;
            panelEditSeriesMarkers.BackColor = _colorManager.CurrentColor.Color;
            panelEditSeriesPiesRecolor.BackColor = _colorManager.CurrentColor.Color;
            panelEditChartFontColor.BackColor = _colorManager.CurrentColor.Color;

            //Initialize the value of the font family combobox
            InitializeCbo();

            //Initialize images
            SetPreviewImage("line.png", pictureBox1);
            // Each preview picture box gets a fixed embedded image, paired by name with its chart
            // type or line option.
            SetPreviewImage("histogram.png", pictureBox2);
            SetPreviewImage("pie.png", pictureBox3);
            SetPreviewImage("weight.png", pictureBox4);
            SetPreviewImage("dash.png", pictureBox5);

            // Shows the caption help button; clicking it raises OnHelpButtonClicked, which is
            // overridden below.
            HelpButton = true;
        }

        /// <summary>
        /// Builds the embedded resource name by prefixing the chart editor resource path, so
        /// "pie.png" becomes "PuCommon.Resources.ChartEditor.pie.png", and assigns whatever
        /// ImageResourceHelper returns straight to the picture box.
        /// </summary>
        private void SetPreviewImage(string imageName, PictureBox pictureBox)
        {
            var image = ImageResourceHelper.GetImage("PuCommon.Resources.ChartEditor." + imageName);
            pictureBox.Image = image;
        }

        #region Events

        /// <summary>
        /// Expands the fixed help key into a full link through HelpLinksHelper and passes it to
        /// Process.Start, which opens it with the shell's default handler.
        /// </summary>
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            Process.Start(HelpLinksHelper.GetCompleteHelpLink("80001025383-chart-"));
        }

        /// <summary>
        /// Enter triggers the Run action of the visible tab, the same as clicking its button; any
        /// other key, or a tab index other than 0 or 1, does nothing.
        /// </summary>
        private void ChartEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            // Index 0 is the chart tab and index 1 the series tab, matching the two Run buttons.
            if (tabControlChartEditor.SelectedIndex == 0)
            {
                btnEditChartRun_Click(sender, e);
            }
            else if (tabControlChartEditor.SelectedIndex == 1)
            {
                btnEditSeriesRun_Click(sender, e);
            }
        }

        /// <summary>
        /// A reversed range, such as From 5 and To 3, only raises a warning and leaves the dialog
        /// open so the user can correct it; equal values are accepted and edit a single slide.
        /// </summary>
        private void btnEditChartRun_Click(object sender, EventArgs e)
        {
            if (numEditChartFromSlide.Value > numEditChartToSlide.Value)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER,
                                                                    Translations.NOTIFICATION_TITLE_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER, NotificationType.Warning, 7), true);
            }
            else
            {
                // The lambda reads both selectors when ProgressManager invokes it and casts their
                // decimal values to int; the dialog is closed right after the work is handed over.
                ProgressManager.Start(Translations.EDIT_CHARTS, () => EditCharts((int)numEditChartFromSlide.Value, (int)numEditChartToSlide.Value));
                Close();
            }
        }
		
		/// <summary>
		/// Edits all charts on slides fromSlide through toSlide inclusive, then reports how many
		/// charts were touched.
		/// </summary>
		private void EditCharts(int fromSlide, int toSlide)
        {
            // issue is filled in by HasUnderstoodSavingIssues through ref; when that call returns
            // false nothing is edited and no notification is posted.
            var issue = false;
            if (!HasUnderstoodSavingIssues(ref issue))
            {
                return;
            }

            // Counts chart shapes across the whole range; this total is what the final message
            // reports.
            var chartNumber = 0;

            // Modify the charts fonts
            #region charts

            for (var i = fromSlide; i <= toSlide; i++)
            {
                // Slide indexes are passed straight to the 1-based PowerPoint Slides collection,
                // so the selector values double as slide numbers.
                var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[i];

                // Shapes is also 1-based, and Count is read again on each pass of the loop.
                for (var j = 1; j <= slide.Shapes.Count; j++)
                {
                    var shape = slide.Shapes[j];
                    // HasChart is an MsoTriState rather than a bool, so any value other than
                    // msoTrue skips the shape.
                    if (!shape.HasChart.Equals(MsoTriState.msoTrue))
                    {
                        continue;
                    }

                    // A shape is counted before its fonts and elements are changed, so the count
                    // covers every chart reached.
                    chartNumber++;
                    #region Fonts editor

                    // Fonts
                    ManageChartEditorFonts(shape);

                    // Chart elements
                    ManageChartEditorElements(shape);

                    #endregion
                }
            }

            #endregion

            // Chart properties
            ManageChartEditorDimensions(fromSlide, toSlide);

            // The issue flag from the saving check picks the message variant; the true variant's
            // text mentions a saved copy of the presentation.
            if (issue)
            {
                // Formats chartNumber and a newline into the text, so three edited charts produce
                // a two-line message reporting 3.
                _notificationManager.AddNotification(new Notification
                (
                    string.Format(Translations.NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATIONYA_COPY_OF_YOUR_PRESENTATION_HAS_BEEN_SAVED_IN_THE_SAME_FOLDER, chartNumber, Environment.NewLine),
                    Translations.NOTIFICATION_TITLE_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATIONYA_COPY_OF_YOUR_PRESENTATION_HAS_BEEN_SAVED_IN_THE_SAME_FOLDER, NotificationType.Success, 7), true);
            }
            else
            {
                // Formats only chartNumber into the single-line text.
                _notificationManager.AddNotification(new Notification
                (
                    string.Format(Translations.NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATION, chartNumber),
                    Translations.NOTIFICATION_TITLE_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATION, NotificationType.Success, 7), true);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the font name and size once per shape and passes the same pair to the labels,
        /// axis, title and legend helpers, in that order.
        /// </summary>
        private void ManageChartEditorFonts(Shape shape)
        {
            var fontName = GetChartEditorFont();
            var fontSize = GetChartEditorFontSize();
            
            ManageChartEditorFontLabels(shape, fontName, fontSize);
            ManageChartEditorFontAxis(shape, fontName, fontSize);
            ManageChartEditorFontTitle(shape, fontName, fontSize);
            ManageChartEditorFontLegend(shape, fontName, fontSize);
        }

        /// <summary>
        /// Index 0 stands for no change and yields an empty string, which the helpers treat as
        /// leave the font name alone; otherwise the bound SelectedValue is converted to text.
        /// </summary>
        private string GetChartEditorFont()
        {
            var fontName = string.Empty;
            if (cboEditChartFonts.SelectedIndex > 0)
            {
                fontName = cboEditChartFonts.SelectedValue.ToString();
            }

            return fontName;
        }

        /// <summary>
        /// Index 0 yields 0, which the helpers treat as leave the size alone; otherwise the bound
        /// SelectedValue is converted with Convert.ToInt32.
        /// </summary>
        private int GetChartEditorFontSize()
        {
            var fontSize = 0;
            if (cboEditChartSize.SelectedIndex > 0)
            {
                fontSize = Convert.ToInt32(cboEditChartSize.SelectedValue);
            }

            return fontSize;
        }

        #region GetChartEditorFont

        /// <summary>
        /// Does nothing unless the labels checkbox is ticked; then it walks every series and every
        /// data label of series that have labels, both 1-based, and applies only the settings that
        /// were chosen. For example, with font index 0, size 12 and the color box unticked, each
        /// label gets only size 12.
        /// </summary>
        private void ManageChartEditorFontLabels(Shape shape, string fontName, int fontSize)
        {
            if (checkboxEditChartFontLabels.Checked)
            {
                // SeriesCollection with Missing.Value returns the whole collection, used only for
                // its count; each series is then fetched by index.
                int seriesCount = shape.Chart.SeriesCollection(Missing.Value).Count;
                for (var k = 1; k <= seriesCount; k++)
                {
                    var serie = (Series)shape.Chart.SeriesCollection(k);
                    // Series without data labels are skipped, since their DataLabels collection is
                    // not read.
                    if (serie.HasDataLabels)
                    {
                        var datalabels = (DataLabels)serie.DataLabels(Missing.Value);
                        for (var l = 1; l <= datalabels.Count; l++)
                        {
                            var datalabel = datalabels.Item(l);

                            if (!string.IsNullOrEmpty(fontName))
                            {
                                datalabel.Font.Name = fontName;
                            }

                            if (fontSize != 0)
                            {
                                datalabel.Font.Size = fontSize;
                            }

                            if (checkboxEditChartFontColor.Checked)
                            {
                                // Label color comes from the swatch panel, not from the color
                                // manager, converted to an OLE color integer; Color.Red, for
                                // instance, becomes 255.
                                datalabel.Font.Color = ColorTranslator.ToOle(panelEditChartFontColor.BackColor);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
