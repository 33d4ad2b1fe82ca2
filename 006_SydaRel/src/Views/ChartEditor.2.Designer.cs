using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SydaRel.Views
{
    public partial class ChartEditor : Form
    {
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ChartEditor));

            this.tabControlChartEditor = (new TabControl());
            this.tabPageEditChart = (new TabPage());
            this.btnEditChartRun = (new Button());
            this.btnEditChartCancel = (new Button());
            this.lblEditChartToSlide = (new Label());
            this.lblEditChartFromSlide = (new Label());
            this.numEditChartFromSlide = (new NumericUpDown());
            this.numEditChartToSlide = (new NumericUpDown());
            this.groupboxEditChartElements = (new GroupBox());
            this.cboEditChartLabelDecimals = (new ComboBox());
            this.labelLabelOptions = (new Label());
            this.cboEditChartLabelUnits = (new ComboBox());
            this.lblEditChartLabelsSeparator = (new Label());
            this.cboEditChartLabelFormat = (new ComboBox());
            this.txtboxEditChartLabelsThousandsSeparator = (new TextBox());
            this.txtboxEditChartLabelsCurrency = (new TextBox());
            this.lblEditChartLabelsExample = (new Label());
            this.checkBoxEditChartLabelsItalic = (new CheckBox());
            this.checkBoxEditChartLabelsBold = (new CheckBox());
            this.panelLabel = (new Panel());
            this.radbtnEditChartLabelNoChange = (new RadioButton());
            this.radbtnEditChartLabelShow = (new RadioButton());
            this.radbtnEditChartLabelHide = (new RadioButton());
            this.panelGridLines = (new Panel());
            this.radbtnEditChartGridlinesNoChange = (new RadioButton());
            this.radbtnEditChartGridlinesShow = (new RadioButton());
            this.radbtnEditChartGridlinesHide = (new RadioButton());
            this.lblGridlines = (new Label());
            this.lblLabel = (new Label());
            this.panelTickMarks = (new Panel());
            this.radbtnEditChartTickMarksNoChange = (new RadioButton());
            this.radbtnEditChartTickMarksShow = (new RadioButton());
            this.radbtnEditChartTickMarksHide = (new RadioButton());
            this.panelTitle = (new Panel());
            this.radbtnEditChartTitleNoChange = (new RadioButton());
            this.radbtnEditChartTitleShow = (new RadioButton());
            this.radbtnEditChartTitleHide = (new RadioButton());
            this.panelLegend = (new Panel());
            this.radbtnEditChartLegendNoChange = (new RadioButton());
            this.radbtnEditChartLegendShow = (new RadioButton());
            this.radbtnEditChartLegendHide = (new RadioButton());
            this.lblHide = (new Label());
            this.lblNoChange = (new Label());
            this.lblShow = (new Label());
            this.lblTitle = (new Label());
            this.lblTickMarks = (new Label());
            this.cboEditChartLegendPositions = (new ComboBox());
            this.lblLegend = (new Label());
            this.groupboxEditChartDimensions = (new GroupBox());
            this.label12 = (new Label());
            this.label11 = (new Label());
            this.txtboxEditChartChartsWidth = (new TextBox());
            this.txtboxEditChartPlotAreaWidth = (new TextBox());
            this.txtboxEditChartPlotAreaHeight = (new TextBox());
            this.txtboxEditChartChartsHeight = (new TextBox());
            this.label2 = (new Label());
            this.label1 = (new Label());
            this.groupboxEditChartFont = (new GroupBox());
            this.checkboxEditChartFontColor = (new CheckBox());
            this.cboEditChartSize = (new ComboBox());
            this.lblEditChartSize = (new Label());
            this.lblChoseFont = (new Label());
            this.checkboxEditChartFontLegend = (new CheckBox());
            this.cboEditChartFonts = (new ComboBox());
            this.checkboxEditChartFontTitle = (new CheckBox());
            this.checkboxEditChartFontAxis = (new CheckBox());
            this.panelEditChartFontColor = (new Panel());
            this.checkboxEditChartFontLabels = (new CheckBox());
            this.lblApplyColorTo = (new Label());
            this.checkboxEditChartFontAll = (new CheckBox());
            this.tabPageEditSeries = (new TabPage());
            this.pictureBox3 = (new PictureBox());
            this.pictureBox2 = (new PictureBox());
            this.pictureBox1 = (new PictureBox());
            this.radbtnEditSeriesPiesW = (new RadioButton());
            this.radbtnEditSeriesPiesB = (new RadioButton());
            this.checkBoxEditSeriesPiesOutline = (new CheckBox());
            this.lblEditSeriesPies = (new Label());
            this.groupBoxEditSeriesLinesMarkers = (new GroupBox());
            this.radbtnEditSeriesMarkersTriangle = (new RadioButton());
            this.panelEditSeriesMarkers = (new Panel());
            this.radbtnEditSeriesMarkersSquare = (new RadioButton());
            this.radbtnEditSeriesMarkersNoChange = (new RadioButton());
            this.radbtnEditSeriesMarkersNone = (new RadioButton());
            this.radbtnEditSeriesMarkersRound = (new RadioButton());
            this.groupBoxEditSeriesLinesDash = (new GroupBox());
            this.pictureBox5 = (new PictureBox());
            this.radbtnEditSeriesDashDots = (new RadioButton());
            this.radbtnEditSeriesDashNoChange = (new RadioButton());
            this.radbtnEditSeriesDashDash = (new RadioButton());
            this.radbtnEditSeriesDashSolid = (new RadioButton());
            this.groupBoxEditSeriesLinesWeight = (new GroupBox());
            this.pictureBox4 = (new PictureBox());
            this.radbtnEditSeriesWeightThick = (new RadioButton());
            this.radbtnEditSeriesWeightMedium = (new RadioButton());
            this.radbtnEditSeriesWeightThin = (new RadioButton());
            this.radbtnEditSeriesWeightNoChange = (new RadioButton());
            this.lblEditSeriesLines = (new Label());
            this.lblEditSeriesHistograms = (new Label());
            this.checkBoxEditSeriesHistogramsOutline = (new CheckBox());
            this.btnEditSeriesRun = (new Button());
            this.btnEditSeriesCancel = (new Button());
            this.lblEditSeriesToSlide = (new Label());
            this.lblEditSeriesFromSlide = (new Label());
            this.numEditSeriesFromSlide = (new NumericUpDown());
            this.numEditSeriesToSlide = (new NumericUpDown());
            this.groupBoxEditSeriesPiesRecolor = (new GroupBox());
            this.cboEditSeriesPieLabelPositions = (new ComboBox());
            this.numEditSeriesPiesRecolor = (new NumericUpDown());
            this.lblEditSeriesPiesRecolor = (new Label());
            this.panelEditSeriesPiesRecolor = (new Panel());
            this.groupBoxEditSeriesLinesRecolor = (new GroupBox());
            this.cboEditSeriesLineLabelPositions = (new ComboBox());
            this.numEditSeriesLinesRecolor = (new NumericUpDown());
            this.lblEditSeriesLinesRecolor = (new Label());
            this.panelEditSeriesLinesRecolor = (new Panel());
            this.groupBoxEditSeriesHistogramsRecolor = (new GroupBox());
            this.cboEditSeriesHistogramLabelPositions = (new ComboBox());
            this.numEditSeriesHistogramsRecolor = (new NumericUpDown());
            this.lblEditSeriesHistogramsRecolorSeries = (new Label());
            this.panelEditSeriesHistogramsRecolor = (new Panel());
            this.btnCancel = (new Button());
            this.tabControlChartEditor.SuspendLayout();
            this.tabPageEditChart.SuspendLayout();
            ((ISupportInitialize)(this.numEditChartFromSlide)).BeginInit();
            ((ISupportInitialize)(this.numEditChartToSlide)).BeginInit();
            this.groupboxEditChartElements.SuspendLayout();
            this.panelLabel.SuspendLayout();
            this.panelGridLines.SuspendLayout();
            this.panelTickMarks.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelLegend.SuspendLayout();
            this.groupboxEditChartDimensions.SuspendLayout();
            this.groupboxEditChartFont.SuspendLayout();
            this.tabPageEditSeries.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxEditSeriesLinesMarkers.SuspendLayout();
            this.groupBoxEditSeriesLinesDash.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBoxEditSeriesLinesWeight.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.numEditSeriesFromSlide)).BeginInit();
            ((ISupportInitialize)(this.numEditSeriesToSlide)).BeginInit();
            this.groupBoxEditSeriesPiesRecolor.SuspendLayout();
            ((ISupportInitialize)(this.numEditSeriesPiesRecolor)).BeginInit();
            this.groupBoxEditSeriesLinesRecolor.SuspendLayout();
            ((ISupportInitialize)(this.numEditSeriesLinesRecolor)).BeginInit();
            this.groupBoxEditSeriesHistogramsRecolor.SuspendLayout();
            ((ISupportInitialize)(this.numEditSeriesHistogramsRecolor)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlChartEditor
            // 
            this.tabControlChartEditor.Controls.Add(this.tabPageEditChart);
            this.tabControlChartEditor.Controls.Add(this.tabPageEditSeries);
            this.tabControlChartEditor.Location = new System.Drawing.Point(0, 0);
            this.tabControlChartEditor.Name = "tabControlChartEditor";
            this.tabControlChartEditor.SelectedIndex = 0;
            this.tabControlChartEditor.Size = new System.Drawing.Size(298, 502);
            this.tabControlChartEditor.TabIndex = 0;
            // 
            // tabPageEditChart
            // 
            this.tabPageEditChart.Controls.Add(this.btnEditChartRun);
            this.tabPageEditChart.Controls.Add(this.btnEditChartCancel);
            this.tabPageEditChart.Controls.Add(this.lblEditChartToSlide);
            this.tabPageEditChart.Controls.Add(this.lblEditChartFromSlide);
            this.tabPageEditChart.Controls.Add(this.numEditChartFromSlide);
            this.tabPageEditChart.Controls.Add(this.numEditChartToSlide);
            this.tabPageEditChart.Controls.Add(this.groupboxEditChartElements);
            this.tabPageEditChart.Controls.Add(this.groupboxEditChartDimensions);
            this.tabPageEditChart.Controls.Add(this.groupboxEditChartFont);
            this.tabPageEditChart.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditChart.Name = "tabPageEditChart";
            this.tabPageEditChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEditChart.Size = new System.Drawing.Size(290, 476);
            this.tabPageEditChart.TabIndex = 0;
            this.tabPageEditChart.Text = "Edit chart";
            this.tabPageEditChart.UseVisualStyleBackColor = true;
            // 
            // btnEditChartRun
            // 
            this.btnEditChartRun.Location = new System.Drawing.Point(133, 450);
            this.btnEditChartRun.Name = "btnEditChartRun";
            this.btnEditChartRun.Size = new System.Drawing.Size(75, 23);
            this.btnEditChartRun.TabIndex = 7;
            this.btnEditChartRun.Text = "Run";
            this.btnEditChartRun.UseVisualStyleBackColor = true;
            this.btnEditChartRun.Click += new System.EventHandler(this.btnEditChartRun_Click);
            // 
            // btnEditChartCancel
            // 
            this.btnEditChartCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditChartCancel.Location = new System.Drawing.Point(212, 450);
            this.btnEditChartCancel.Name = "btnEditChartCancel";
            this.btnEditChartCancel.Size = new System.Drawing.Size(75, 23);
            this.btnEditChartCancel.TabIndex = 8;
            this.btnEditChartCancel.Text = "Cancel";
            this.btnEditChartCancel.UseVisualStyleBackColor = true;
            this.btnEditChartCancel.Click += new System.EventHandler(this.btnEditChartCancel_Click);
            // 
            // lblEditChartToSlide
            // 
            this.lblEditChartToSlide.AutoSize = true;
            this.lblEditChartToSlide.Location = new System.Drawing.Point(127, 428);
            this.lblEditChartToSlide.Name = "lblEditChartToSlide";
            this.lblEditChartToSlide.Size = new System.Drawing.Size(47, 13);
            this.lblEditChartToSlide.TabIndex = 5;
            this.lblEditChartToSlide.Text = "To slide:";
            // 
            // lblEditChartFromSlide
            // 
            this.lblEditChartFromSlide.AutoSize = true;
            this.lblEditChartFromSlide.Location = new System.Drawing.Point(5, 428);
            this.lblEditChartFromSlide.Name = "lblEditChartFromSlide";
            this.lblEditChartFromSlide.Size = new System.Drawing.Size(57, 13);
            this.lblEditChartFromSlide.TabIndex = 3;
            this.lblEditChartFromSlide.Text = "From slide:";
            // 
            // numEditChartFromSlide
            // 
            this.numEditChartFromSlide.Location = new System.Drawing.Point(68, 426);
            this.numEditChartFromSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditChartFromSlide.Name = "numEditChartFromSlide";
            this.numEditChartFromSlide.Size = new System.Drawing.Size(53, 20);
            this.numEditChartFromSlide.TabIndex = 4;
            this.numEditChartFromSlide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditChartFromSlide.ValueChanged += new System.EventHandler(this.numEditChartFromSlide_ValueChanged);
            // 
            // numEditChartToSlide
            // 
            this.numEditChartToSlide.Location = new System.Drawing.Point(180, 426);
            this.numEditChartToSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditChartToSlide.Name = "numEditChartToSlide";
            this.numEditChartToSlide.Size = new System.Drawing.Size(53, 20);
            this.numEditChartToSlide.TabIndex = 6;
            this.numEditChartToSlide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditChartToSlide.ValueChanged += new System.EventHandler(this.numEditChartToSlide_ValueChanged);
            // 
            // groupboxEditChartElements
            // 
            this.groupboxEditChartElements.Controls.Add(this.cboEditChartLabelDecimals);
            this.groupboxEditChartElements.Controls.Add(this.labelLabelOptions);
            this.groupboxEditChartElements.Controls.Add(this.cboEditChartLabelUnits);
            this.groupboxEditChartElements.Controls.Add(this.lblGridlines);
            this.groupboxEditChartElements.Controls.Add(this.panelGridLines);
            this.groupboxEditChartElements.Controls.Add(this.lblEditChartLabelsSeparator);
            this.groupboxEditChartElements.Controls.Add(this.cboEditChartLabelFormat);
            this.groupboxEditChartElements.Controls.Add(this.txtboxEditChartLabelsThousandsSeparator);
            this.groupboxEditChartElements.Controls.Add(this.txtboxEditChartLabelsCurrency);
            this.groupboxEditChartElements.Controls.Add(this.lblEditChartLabelsExample);
            this.groupboxEditChartElements.Controls.Add(this.checkBoxEditChartLabelsItalic);
            this.groupboxEditChartElements.Controls.Add(this.checkBoxEditChartLabelsBold);
            this.groupboxEditChartElements.Controls.Add(this.panelLabel);
            this.groupboxEditChartElements.Controls.Add(this.lblLabel);
            this.groupboxEditChartElements.Controls.Add(this.panelTickMarks);
            this.groupboxEditChartElements.Controls.Add(this.panelTitle);
            this.groupboxEditChartElements.Controls.Add(this.panelLegend);
            this.groupboxEditChartElements.Controls.Add(this.lblHide);
            this.groupboxEditChartElements.Controls.Add(this.lblNoChange);
            this.groupboxEditChartElements.Controls.Add(this.lblShow);
            this.groupboxEditChartElements.Controls.Add(this.lblTitle);
            this.groupboxEditChartElements.Controls.Add(this.lblTickMarks);
            this.groupboxEditChartElements.Controls.Add(this.cboEditChartLegendPositions);
            this.groupboxEditChartElements.Controls.Add(this.lblLegend);
            this.groupboxEditChartElements.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupboxEditChartElements.Location = new System.Drawing.Point(3, 195);
            this.groupboxEditChartElements.Name = "groupboxEditChartElements";
            this.groupboxEditChartElements.Size = new System.Drawing.Size(283, 225);
            this.groupboxEditChartElements.TabIndex = 2;
            this.groupboxEditChartElements.TabStop = false;
            this.groupboxEditChartElements.Text = "3. Chart elements";
            // 
            // cboEditChartLabelDecimals
            // 
            this.cboEditChartLabelDecimals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLabelDecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLabelDecimals.FormattingEnabled = true;
            this.cboEditChartLabelDecimals.Location = new System.Drawing.Point(177, 151);
            this.cboEditChartLabelDecimals.Name = "cboEditChartLabelDecimals";
            this.cboEditChartLabelDecimals.Size = new System.Drawing.Size(52, 21);
            this.cboEditChartLabelDecimals.TabIndex = 15;
            this.cboEditChartLabelDecimals.SelectedIndexChanged += new System.EventHandler(this.cboEditChartLabelDecimals_SelectedIndexChanged);
            // 
            // labelLabelOptions
            // 
            this.labelLabelOptions.AutoSize = true;
            this.labelLabelOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLabelOptions.Location = new System.Drawing.Point(4, 136);
            this.labelLabelOptions.Name = "labelLabelOptions";
            this.labelLabelOptions.Size = new System.Drawing.Size(87, 13);
            this.labelLabelOptions.TabIndex = 12;
            this.labelLabelOptions.Text = "Label options:";
            // 
            // cboEditChartLabelUnits
            // 
            this.cboEditChartLabelUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLabelUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLabelUnits.FormattingEnabled = true;
            this.cboEditChartLabelUnits.Location = new System.Drawing.Point(177, 178);
            this.cboEditChartLabelUnits.Name = "cboEditChartLabelUnits";
            this.cboEditChartLabelUnits.Size = new System.Drawing.Size(98, 21);
            this.cboEditChartLabelUnits.TabIndex = 19;
            // 
            // lblEditChartLabelsSeparator
            // 
            this.lblEditChartLabelsSeparator.AutoSize = true;
            this.lblEditChartLabelsSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditChartLabelsSeparator.Location = new System.Drawing.Point(229, 136);
            this.lblEditChartLabelsSeparator.Name = "lblEditChartLabelsSeparator";
            this.lblEditChartLabelsSeparator.Size = new System.Drawing.Size(56, 13);
            this.lblEditChartLabelsSeparator.TabIndex = 16;
            this.lblEditChartLabelsSeparator.Text = "Separator:";
            // 
            // cboEditChartLabelFormat
            // 
            this.cboEditChartLabelFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLabelFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLabelFormat.FormattingEnabled = true;
            this.cboEditChartLabelFormat.Location = new System.Drawing.Point(92, 152);
            this.cboEditChartLabelFormat.Name = "cboEditChartLabelFormat";
            this.cboEditChartLabelFormat.Size = new System.Drawing.Size(78, 21);
            this.cboEditChartLabelFormat.TabIndex = 14;
            this.cboEditChartLabelFormat.SelectedIndexChanged += new System.EventHandler(this.cboEditChartLabelFormat_SelectedIndexChanged);
            // 
            // txtboxEditChartLabelsThousandsSeparator
            // 
            this.txtboxEditChartLabelsThousandsSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartLabelsThousandsSeparator.Location = new System.Drawing.Point(232, 153);
            this.txtboxEditChartLabelsThousandsSeparator.Name = "txtboxEditChartLabelsThousandsSeparator";
            this.txtboxEditChartLabelsThousandsSeparator.Size = new System.Drawing.Size(29, 20);
            this.txtboxEditChartLabelsThousandsSeparator.TabIndex = 17;
            this.txtboxEditChartLabelsThousandsSeparator.Text = ".";
            this.txtboxEditChartLabelsThousandsSeparator.TextChanged += new System.EventHandler(this.txtboxEditChartLabelsThousandsSeparator_TextChanged);
            // 
            // txtboxEditChartLabelsCurrency
            // 
            this.txtboxEditChartLabelsCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartLabelsCurrency.Location = new System.Drawing.Point(92, 179);
            this.txtboxEditChartLabelsCurrency.Name = "txtboxEditChartLabelsCurrency";
            this.txtboxEditChartLabelsCurrency.Size = new System.Drawing.Size(25, 20);
            this.txtboxEditChartLabelsCurrency.TabIndex = 18;
            this.txtboxEditChartLabelsCurrency.Text = " €";
            this.txtboxEditChartLabelsCurrency.Visible = false;
            this.txtboxEditChartLabelsCurrency.TextChanged += new System.EventHandler(this.txtboxEditChartLabelsCurrency_TextChanged);
            // 
            // lblEditChartLabelsExample
            // 
            this.lblEditChartLabelsExample.AutoSize = true;
            this.lblEditChartLabelsExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditChartLabelsExample.Location = new System.Drawing.Point(24, 155);
            this.lblEditChartLabelsExample.Name = "lblEditChartLabelsExample";
            this.lblEditChartLabelsExample.Size = new System.Drawing.Size(43, 13);
            this.lblEditChartLabelsExample.TabIndex = 13;
            this.lblEditChartLabelsExample.Text = "1.234 €";
            // 
            // checkBoxEditChartLabelsItalic
            // 
            this.checkBoxEditChartLabelsItalic.AutoSize = true;
            this.checkBoxEditChartLabelsItalic.Checked = true;
            this.checkBoxEditChartLabelsItalic.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditChartLabelsItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEditChartLabelsItalic.Location = new System.Drawing.Point(227, 202);
            this.checkBoxEditChartLabelsItalic.Name = "checkBoxEditChartLabelsItalic";
            this.checkBoxEditChartLabelsItalic.Size = new System.Drawing.Size(48, 17);
            this.checkBoxEditChartLabelsItalic.TabIndex = 21;
            this.checkBoxEditChartLabelsItalic.Text = "Italic";
            this.checkBoxEditChartLabelsItalic.ThreeState = true;
            this.checkBoxEditChartLabelsItalic.UseVisualStyleBackColor = true;
            // 
            // checkBoxEditChartLabelsBold
            // 
            this.checkBoxEditChartLabelsBold.AutoSize = true;
            this.checkBoxEditChartLabelsBold.Checked = true;
            this.checkBoxEditChartLabelsBold.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditChartLabelsBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEditChartLabelsBold.Location = new System.Drawing.Point(176, 202);
            this.checkBoxEditChartLabelsBold.Name = "checkBoxEditChartLabelsBold";
            this.checkBoxEditChartLabelsBold.Size = new System.Drawing.Size(47, 17);
            this.checkBoxEditChartLabelsBold.TabIndex = 20;
            this.checkBoxEditChartLabelsBold.Text = "Bold";
            this.checkBoxEditChartLabelsBold.ThreeState = true;
            this.checkBoxEditChartLabelsBold.UseVisualStyleBackColor = true;
            // 
            // panelLabel
            // 
            this.panelLabel.Controls.Add(this.radbtnEditChartLabelNoChange);
            this.panelLabel.Controls.Add(this.radbtnEditChartLabelShow);
            this.panelLabel.Controls.Add(this.radbtnEditChartLabelHide);
            this.panelLabel.Location = new System.Drawing.Point(68, 95);
            this.panelLabel.Name = "panelLabel";
            this.panelLabel.Size = new System.Drawing.Size(119, 17);
            this.panelLabel.TabIndex = 11;
            // 
            // radbtnEditChartLabelNoChange
            // 
            this.radbtnEditChartLabelNoChange.AutoSize = true;
            this.radbtnEditChartLabelNoChange.Checked = true;
            this.radbtnEditChartLabelNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLabelNoChange.Location = new System.Drawing.Point(85, 2);
            this.radbtnEditChartLabelNoChange.Name = "radbtnEditChartLabelNoChange";
            this.radbtnEditChartLabelNoChange.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartLabelNoChange.TabIndex = 2;
            this.radbtnEditChartLabelNoChange.TabStop = true;
            this.radbtnEditChartLabelNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLabelShow
            // 
            this.radbtnEditChartLabelShow.AutoSize = true;
            this.radbtnEditChartLabelShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLabelShow.Location = new System.Drawing.Point(3, 2);
            this.radbtnEditChartLabelShow.Name = "radbtnEditChartLabelShow";
            this.radbtnEditChartLabelShow.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartLabelShow.TabIndex = 0;
            this.radbtnEditChartLabelShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLabelHide
            // 
            this.radbtnEditChartLabelHide.AutoSize = true;
            this.radbtnEditChartLabelHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLabelHide.Location = new System.Drawing.Point(39, 2);
            this.radbtnEditChartLabelHide.Name = "radbtnEditChartLabelHide";
            this.radbtnEditChartLabelHide.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartLabelHide.TabIndex = 1;
            this.radbtnEditChartLabelHide.UseVisualStyleBackColor = true;
            // 
            // panelGridLines
            // 
            this.panelGridLines.Controls.Add(this.radbtnEditChartGridlinesNoChange);
            this.panelGridLines.Controls.Add(this.radbtnEditChartGridlinesShow);
            this.panelGridLines.Controls.Add(this.radbtnEditChartGridlinesHide);
            this.panelGridLines.Location = new System.Drawing.Point(68, 113);
            this.panelGridLines.Name = "panelGridLines";
            this.panelGridLines.Size = new System.Drawing.Size(119, 17);
            this.panelGridLines.TabIndex = 4;
            // 
            // radbtnEditChartGridlinesNoChange
            // 
            this.radbtnEditChartGridlinesNoChange.AutoSize = true;
            this.radbtnEditChartGridlinesNoChange.Checked = true;
            this.radbtnEditChartGridlinesNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartGridlinesNoChange.Location = new System.Drawing.Point(85, 2);
            this.radbtnEditChartGridlinesNoChange.Name = "radbtnEditChartGridlinesNoChange";
            this.radbtnEditChartGridlinesNoChange.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartGridlinesNoChange.TabIndex = 1;
            this.radbtnEditChartGridlinesNoChange.TabStop = true;
            this.radbtnEditChartGridlinesNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartGridlinesShow
            // 
            this.radbtnEditChartGridlinesShow.AutoSize = true;
            this.radbtnEditChartGridlinesShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartGridlinesShow.Location = new System.Drawing.Point(3, 2);
            this.radbtnEditChartGridlinesShow.Name = "radbtnEditChartGridlinesShow";
            this.radbtnEditChartGridlinesShow.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartGridlinesShow.TabIndex = 0;
            this.radbtnEditChartGridlinesShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartGridlinesHide
            // 
            this.radbtnEditChartGridlinesHide.AutoSize = true;
            this.radbtnEditChartGridlinesHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartGridlinesHide.Location = new System.Drawing.Point(39, 2);
            this.radbtnEditChartGridlinesHide.Name = "radbtnEditChartGridlinesHide";
            this.radbtnEditChartGridlinesHide.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartGridlinesHide.TabIndex = 2;
            this.radbtnEditChartGridlinesHide.UseVisualStyleBackColor = true;
            // 
            // lblGridlines
            // 
            this.lblGridlines.AutoSize = true;
            this.lblGridlines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridlines.Location = new System.Drawing.Point(6, 113);
            this.lblGridlines.Name = "lblGridlines";
            this.lblGridlines.Size = new System.Drawing.Size(50, 13);
            this.lblGridlines.TabIndex = 3;
            this.lblGridlines.Text = "Gridlines:";
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabel.Location = new System.Drawing.Point(6, 94);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(36, 13);
            this.lblLabel.TabIndex = 10;
            this.lblLabel.Text = "Label:";
            // 
            // panelTickMarks
            // 
            this.panelTickMarks.Controls.Add(this.radbtnEditChartTickMarksNoChange);
            this.panelTickMarks.Controls.Add(this.radbtnEditChartTickMarksShow);
            this.panelTickMarks.Controls.Add(this.radbtnEditChartTickMarksHide);
            this.panelTickMarks.Location = new System.Drawing.Point(68, 74);
            this.panelTickMarks.Name = "panelTickMarks";
            this.panelTickMarks.Size = new System.Drawing.Size(119, 17);
            this.panelTickMarks.TabIndex = 9;
            // 
            // radbtnEditChartTickMarksNoChange
            // 
            this.radbtnEditChartTickMarksNoChange.AutoSize = true;
            this.radbtnEditChartTickMarksNoChange.Checked = true;
            this.radbtnEditChartTickMarksNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTickMarksNoChange.Location = new System.Drawing.Point(85, 2);
            this.radbtnEditChartTickMarksNoChange.Name = "radbtnEditChartTickMarksNoChange";
            this.radbtnEditChartTickMarksNoChange.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartTickMarksNoChange.TabIndex = 2;
            this.radbtnEditChartTickMarksNoChange.TabStop = true;
            this.radbtnEditChartTickMarksNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTickMarksShow
            // 
            this.radbtnEditChartTickMarksShow.AutoSize = true;
            this.radbtnEditChartTickMarksShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTickMarksShow.Location = new System.Drawing.Point(3, 2);
            this.radbtnEditChartTickMarksShow.Name = "radbtnEditChartTickMarksShow";
            this.radbtnEditChartTickMarksShow.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartTickMarksShow.TabIndex = 0;
            this.radbtnEditChartTickMarksShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTickMarksHide
            // 
            this.radbtnEditChartTickMarksHide.AutoSize = true;
            this.radbtnEditChartTickMarksHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTickMarksHide.Location = new System.Drawing.Point(39, 2);
            this.radbtnEditChartTickMarksHide.Name = "radbtnEditChartTickMarksHide";
            this.radbtnEditChartTickMarksHide.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartTickMarksHide.TabIndex = 1;
            this.radbtnEditChartTickMarksHide.UseVisualStyleBackColor = true;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.radbtnEditChartTitleNoChange);
            this.panelTitle.Controls.Add(this.radbtnEditChartTitleShow);
            this.panelTitle.Controls.Add(this.radbtnEditChartTitleHide);
            this.panelTitle.Location = new System.Drawing.Point(68, 56);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(119, 17);
            this.panelTitle.TabIndex = 7;
            // 
            // radbtnEditChartTitleNoChange
            // 
            this.radbtnEditChartTitleNoChange.AutoSize = true;
            this.radbtnEditChartTitleNoChange.Checked = true;
            this.radbtnEditChartTitleNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTitleNoChange.Location = new System.Drawing.Point(85, 2);
            this.radbtnEditChartTitleNoChange.Name = "radbtnEditChartTitleNoChange";
            this.radbtnEditChartTitleNoChange.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartTitleNoChange.TabIndex = 2;
            this.radbtnEditChartTitleNoChange.TabStop = true;
            this.radbtnEditChartTitleNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTitleShow
            // 
            this.radbtnEditChartTitleShow.AutoSize = true;
            this.radbtnEditChartTitleShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTitleShow.Location = new System.Drawing.Point(3, 1);
            this.radbtnEditChartTitleShow.Name = "radbtnEditChartTitleShow";
            this.radbtnEditChartTitleShow.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartTitleShow.TabIndex = 0;
            this.radbtnEditChartTitleShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTitleHide
            // 
            this.radbtnEditChartTitleHide.AutoSize = true;
            this.radbtnEditChartTitleHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTitleHide.Location = new System.Drawing.Point(39, 0);
            this.radbtnEditChartTitleHide.Name = "radbtnEditChartTitleHide";
            this.radbtnEditChartTitleHide.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartTitleHide.TabIndex = 1;
            this.radbtnEditChartTitleHide.UseVisualStyleBackColor = true;
            // 
            // panelLegend
            // 
            this.panelLegend.Controls.Add(this.radbtnEditChartLegendNoChange);
            this.panelLegend.Controls.Add(this.radbtnEditChartLegendShow);
            this.panelLegend.Controls.Add(this.radbtnEditChartLegendHide);
            this.panelLegend.Location = new System.Drawing.Point(68, 37);
            this.panelLegend.Name = "panelLegend";
            this.panelLegend.Size = new System.Drawing.Size(119, 17);
            this.panelLegend.TabIndex = 4;
            // 
            // radbtnEditChartLegendNoChange
            // 
            this.radbtnEditChartLegendNoChange.AutoSize = true;
            this.radbtnEditChartLegendNoChange.Checked = true;
            this.radbtnEditChartLegendNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLegendNoChange.Location = new System.Drawing.Point(85, 2);
            this.radbtnEditChartLegendNoChange.Name = "radbtnEditChartLegendNoChange";
            this.radbtnEditChartLegendNoChange.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartLegendNoChange.TabIndex = 2;
            this.radbtnEditChartLegendNoChange.TabStop = true;
            this.radbtnEditChartLegendNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLegendShow
            // 
            this.radbtnEditChartLegendShow.AutoSize = true;
            this.radbtnEditChartLegendShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLegendShow.Location = new System.Drawing.Point(3, 2);
            this.radbtnEditChartLegendShow.Name = "radbtnEditChartLegendShow";
            this.radbtnEditChartLegendShow.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartLegendShow.TabIndex = 0;
            this.radbtnEditChartLegendShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLegendHide
            // 
            this.radbtnEditChartLegendHide.AutoSize = true;
            this.radbtnEditChartLegendHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLegendHide.Location = new System.Drawing.Point(39, 2);
            this.radbtnEditChartLegendHide.Name = "radbtnEditChartLegendHide";
            this.radbtnEditChartLegendHide.Size = new System.Drawing.Size(14, 13);
            this.radbtnEditChartLegendHide.TabIndex = 1;
            this.radbtnEditChartLegendHide.UseVisualStyleBackColor = true;
            // 
            // lblHide
            // 
            this.lblHide.AutoSize = true;
            this.lblHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHide.Location = new System.Drawing.Point(101, 21);
            this.lblHide.Name = "lblHide";
            this.lblHide.Size = new System.Drawing.Size(29, 13);
            this.lblHide.TabIndex = 1;
            this.lblHide.Text = "Hide";
            // 
            // lblNoChange
            // 
            this.lblNoChange.AutoSize = true;
            this.lblNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoChange.Location = new System.Drawing.Point(131, 21);
            this.lblNoChange.Name = "lblNoChange";
            this.lblNoChange.Size = new System.Drawing.Size(60, 13);
            this.lblNoChange.TabIndex = 2;
            this.lblNoChange.Text = "No change";
            // 
            // lblShow
            // 
            this.lblShow.AutoSize = true;
            this.lblShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShow.Location = new System.Drawing.Point(57, 21);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(34, 13);
            this.lblShow.TabIndex = 0;
            this.lblShow.Text = "Show";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(5, 58);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "Title:";
            // 
            // lblTickMarks
            // 
            this.lblTickMarks.AutoSize = true;
            this.lblTickMarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTickMarks.Location = new System.Drawing.Point(6, 76);
            this.lblTickMarks.Name = "lblTickMarks";
            this.lblTickMarks.Size = new System.Drawing.Size(62, 13);
            this.lblTickMarks.TabIndex = 8;
            this.lblTickMarks.Text = "Tick marks:";
            // 
            // cboEditChartLegendPositions
            // 
            this.cboEditChartLegendPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLegendPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLegendPositions.FormattingEnabled = true;
            this.cboEditChartLegendPositions.Location = new System.Drawing.Point(197, 36);
            this.cboEditChartLegendPositions.Name = "cboEditChartLegendPositions";
            this.cboEditChartLegendPositions.Size = new System.Drawing.Size(78, 21);
            this.cboEditChartLegendPositions.TabIndex = 5;
            // 
            // lblLegend
            // 
            this.lblLegend.AutoSize = true;
            this.lblLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegend.Location = new System.Drawing.Point(5, 40);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new System.Drawing.Size(46, 13);
            this.lblLegend.TabIndex = 3;
            this.lblLegend.Text = "Legend:";
            // 
            // groupboxEditChartDimensions
            // 
            this.groupboxEditChartDimensions.Controls.Add(this.label12);
            this.groupboxEditChartDimensions.Controls.Add(this.label11);
            this.groupboxEditChartDimensions.Controls.Add(this.txtboxEditChartChartsWidth);
            this.groupboxEditChartDimensions.Controls.Add(this.txtboxEditChartPlotAreaWidth);
            this.groupboxEditChartDimensions.Controls.Add(this.txtboxEditChartPlotAreaHeight);
            this.groupboxEditChartDimensions.Controls.Add(this.txtboxEditChartChartsHeight);
            this.groupboxEditChartDimensions.Controls.Add(this.label2);
            this.groupboxEditChartDimensions.Controls.Add(this.label1);
            this.groupboxEditChartDimensions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupboxEditChartDimensions.Location = new System.Drawing.Point(3, 106);
            this.groupboxEditChartDimensions.Name = "groupboxEditChartDimensions";
            this.groupboxEditChartDimensions.Size = new System.Drawing.Size(283, 83);
            this.groupboxEditChartDimensions.TabIndex = 1;
            this.groupboxEditChartDimensions.TabStop = false;
            this.groupboxEditChartDimensions.Text = "2. Dimensions";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Width";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Height";
            // 
            // txtboxEditChartChartsWidth
            // 
            this.txtboxEditChartChartsWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartChartsWidth.Location = new System.Drawing.Point(51, 55);
            this.txtboxEditChartChartsWidth.Name = "txtboxEditChartChartsWidth";
            this.txtboxEditChartChartsWidth.Size = new System.Drawing.Size(58, 20);
            this.txtboxEditChartChartsWidth.TabIndex = 5;
            // 
            // txtboxEditChartPlotAreaWidth
            // 
            this.txtboxEditChartPlotAreaWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartPlotAreaWidth.Location = new System.Drawing.Point(109, 55);
            this.txtboxEditChartPlotAreaWidth.Name = "txtboxEditChartPlotAreaWidth";
            this.txtboxEditChartPlotAreaWidth.Size = new System.Drawing.Size(58, 20);
            this.txtboxEditChartPlotAreaWidth.TabIndex = 7;
            // 
            // txtboxEditChartPlotAreaHeight
            // 
            this.txtboxEditChartPlotAreaHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartPlotAreaHeight.Location = new System.Drawing.Point(109, 36);
            this.txtboxEditChartPlotAreaHeight.Name = "txtboxEditChartPlotAreaHeight";
            this.txtboxEditChartPlotAreaHeight.Size = new System.Drawing.Size(58, 20);
            this.txtboxEditChartPlotAreaHeight.TabIndex = 6;
            // 
            // txtboxEditChartChartsHeight
            // 
            this.txtboxEditChartChartsHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartChartsHeight.Location = new System.Drawing.Point(51, 36);
            this.txtboxEditChartChartsHeight.Name = "txtboxEditChartChartsHeight";
            this.txtboxEditChartChartsHeight.Size = new System.Drawing.Size(58, 20);
            this.txtboxEditChartChartsHeight.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(112, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Plot area :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(48, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Charts :";
            // 
            // groupboxEditChartFont
            // 
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontColor);
            this.groupboxEditChartFont.Controls.Add(this.cboEditChartSize);
            this.groupboxEditChartFont.Controls.Add(this.lblEditChartSize);
            this.groupboxEditChartFont.Controls.Add(this.lblChoseFont);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontLegend);
            this.groupboxEditChartFont.Controls.Add(this.cboEditChartFonts);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontTitle);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontAxis);
            this.groupboxEditChartFont.Controls.Add(this.panelEditChartFontColor);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontLabels);
            this.groupboxEditChartFont.Controls.Add(this.lblApplyColorTo);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontAll);
            this.groupboxEditChartFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupboxEditChartFont.Location = new System.Drawing.Point(3, 6);
            this.groupboxEditChartFont.Name = "groupboxEditChartFont";
            this.groupboxEditChartFont.Size = new System.Drawing.Size(283, 94);
            this.groupboxEditChartFont.TabIndex = 0;
            this.groupboxEditChartFont.TabStop = false;
            this.groupboxEditChartFont.Text = "1. Font";
            // 
            // checkboxEditChartFontColor
            // 
            this.checkboxEditChartFontColor.AutoSize = true;
            this.checkboxEditChartFontColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontColor.Location = new System.Drawing.Point(197, 16);
            this.checkboxEditChartFontColor.Name = "checkboxEditChartFontColor";
            this.checkboxEditChartFontColor.Size = new System.Drawing.Size(50, 17);
            this.checkboxEditChartFontColor.TabIndex = 4;
            this.checkboxEditChartFontColor.Text = "Color";
            this.checkboxEditChartFontColor.UseVisualStyleBackColor = true;
            this.checkboxEditChartFontColor.CheckedChanged += new System.EventHandler(this.checkboxEditChartFontColor_CheckedChanged);
            // 
            // cboEditChartSize
            // 
            this.cboEditChartSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartSize.FormattingEnabled = true;
            this.cboEditChartSize.Location = new System.Drawing.Point(133, 35);
            this.cboEditChartSize.Name = "cboEditChartSize";
            this.cboEditChartSize.Size = new System.Drawing.Size(54, 21);
            this.cboEditChartSize.TabIndex = 3;
            // 
            // lblEditChartSize
            // 
            this.lblEditChartSize.AutoSize = true;
            this.lblEditChartSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditChartSize.Location = new System.Drawing.Point(133, 16);
            this.lblEditChartSize.Name = "lblEditChartSize";
            this.lblEditChartSize.Size = new System.Drawing.Size(30, 13);
            this.lblEditChartSize.TabIndex = 2;
            this.lblEditChartSize.Text = "Size:";
            // 
            // lblChoseFont
            // 
            this.lblChoseFont.AutoSize = true;
            this.lblChoseFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChoseFont.Location = new System.Drawing.Point(6, 15);
            this.lblChoseFont.Name = "lblChoseFont";
            this.lblChoseFont.Size = new System.Drawing.Size(67, 13);
            this.lblChoseFont.TabIndex = 0;
            this.lblChoseFont.Text = "Chose a font";
            // 
            // checkboxEditChartFontLegend
            // 
            this.checkboxEditChartFontLegend.AutoSize = true;
            this.checkboxEditChartFontLegend.Checked = true;
            this.checkboxEditChartFontLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontLegend.Location = new System.Drawing.Point(218, 76);
            this.checkboxEditChartFontLegend.Name = "checkboxEditChartFontLegend";
            this.checkboxEditChartFontLegend.Size = new System.Drawing.Size(62, 17);
            this.checkboxEditChartFontLegend.TabIndex = 11;
            this.checkboxEditChartFontLegend.Text = "Legend";
            this.checkboxEditChartFontLegend.UseVisualStyleBackColor = true;
            // 
            // cboEditChartFonts
            // 
            this.cboEditChartFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartFonts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartFonts.FormattingEnabled = true;
            this.cboEditChartFonts.Location = new System.Drawing.Point(9, 35);
            this.cboEditChartFonts.Name = "cboEditChartFonts";
            this.cboEditChartFonts.Size = new System.Drawing.Size(121, 21);
            this.cboEditChartFonts.TabIndex = 1;
            // 
            // checkboxEditChartFontTitle
            // 
            this.checkboxEditChartFontTitle.AutoSize = true;
            this.checkboxEditChartFontTitle.Checked = true;
            this.checkboxEditChartFontTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontTitle.Location = new System.Drawing.Point(166, 76);
            this.checkboxEditChartFontTitle.Name = "checkboxEditChartFontTitle";
            this.checkboxEditChartFontTitle.Size = new System.Drawing.Size(46, 17);
            this.checkboxEditChartFontTitle.TabIndex = 10;
            this.checkboxEditChartFontTitle.Text = "Title";
            this.checkboxEditChartFontTitle.UseVisualStyleBackColor = true;
            // 
            // checkboxEditChartFontAxis
            // 
            this.checkboxEditChartFontAxis.AutoSize = true;
            this.checkboxEditChartFontAxis.Checked = true;
            this.checkboxEditChartFontAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontAxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontAxis.Location = new System.Drawing.Point(115, 75);
            this.checkboxEditChartFontAxis.Name = "checkboxEditChartFontAxis";
            this.checkboxEditChartFontAxis.Size = new System.Drawing.Size(45, 17);
            this.checkboxEditChartFontAxis.TabIndex = 9;
            this.checkboxEditChartFontAxis.Text = "Axis";
            this.checkboxEditChartFontAxis.UseVisualStyleBackColor = true;
            // 
            // panelEditChartFontColor
            // 
            this.panelEditChartFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEditChartFontColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEditChartFontColor.Location = new System.Drawing.Point(197, 35);
            this.panelEditChartFontColor.Name = "panelEditChartFontColor";
            this.panelEditChartFontColor.Size = new System.Drawing.Size(44, 35);
            this.panelEditChartFontColor.TabIndex = 5;
            this.panelEditChartFontColor.Visible = false;
            this.panelEditChartFontColor.Click += new System.EventHandler(this.panelEditChartFontColor_Click);
            // 
            // checkboxEditChartFontLabels
            // 
            this.checkboxEditChartFontLabels.AutoSize = true;
            this.checkboxEditChartFontLabels.Checked = true;
            this.checkboxEditChartFontLabels.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontLabels.Location = new System.Drawing.Point(52, 75);
            this.checkboxEditChartFontLabels.Name = "checkboxEditChartFontLabels";
            this.checkboxEditChartFontLabels.Size = new System.Drawing.Size(57, 17);
            this.checkboxEditChartFontLabels.TabIndex = 8;
            this.checkboxEditChartFontLabels.Text = "Labels";
            this.checkboxEditChartFontLabels.UseVisualStyleBackColor = true;
            // 
            // lblApplyColorTo
            // 
            this.lblApplyColorTo.AutoSize = true;
            this.lblApplyColorTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplyColorTo.Location = new System.Drawing.Point(6, 60);
            this.lblApplyColorTo.Name = "lblApplyColorTo";
            this.lblApplyColorTo.Size = new System.Drawing.Size(71, 13);
            this.lblApplyColorTo.TabIndex = 6;
            this.lblApplyColorTo.Text = "Apply color to";
            // 
            // checkboxEditChartFontAll
            // 
            this.checkboxEditChartFontAll.AutoSize = true;
            this.checkboxEditChartFontAll.Checked = true;
            this.checkboxEditChartFontAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontAll.Location = new System.Drawing.Point(9, 76);
            this.checkboxEditChartFontAll.Name = "checkboxEditChartFontAll";
            this.checkboxEditChartFontAll.Size = new System.Drawing.Size(37, 17);
            this.checkboxEditChartFontAll.TabIndex = 7;
            this.checkboxEditChartFontAll.Text = "All";
            this.checkboxEditChartFontAll.UseVisualStyleBackColor = true;
            this.checkboxEditChartFontAll.CheckedChanged += new System.EventHandler(this.checkboxFontAll_CheckedChanged);
            // 
            // tabPageEditSeries
            // 
            this.tabPageEditSeries.Controls.Add(this.pictureBox3);
            this.tabPageEditSeries.Controls.Add(this.pictureBox2);
            this.tabPageEditSeries.Controls.Add(this.pictureBox1);
            this.tabPageEditSeries.Controls.Add(this.radbtnEditSeriesPiesW);
            this.tabPageEditSeries.Controls.Add(this.radbtnEditSeriesPiesB);
            this.tabPageEditSeries.Controls.Add(this.checkBoxEditSeriesPiesOutline);
            this.tabPageEditSeries.Controls.Add(this.lblEditSeriesPies);
            this.tabPageEditSeries.Controls.Add(this.groupBoxEditSeriesLinesMarkers);
            this.tabPageEditSeries.Controls.Add(this.groupBoxEditSeriesLinesDash);
            this.tabPageEditSeries.Controls.Add(this.groupBoxEditSeriesLinesWeight);
            this.tabPageEditSeries.Controls.Add(this.lblEditSeriesLines);
            this.tabPageEditSeries.Controls.Add(this.lblEditSeriesHistograms);
            this.tabPageEditSeries.Controls.Add(this.checkBoxEditSeriesHistogramsOutline);
            this.tabPageEditSeries.Controls.Add(this.btnEditSeriesRun);
            this.tabPageEditSeries.Controls.Add(this.btnEditSeriesCancel);
            this.tabPageEditSeries.Controls.Add(this.lblEditSeriesToSlide);
            this.tabPageEditSeries.Controls.Add(this.lblEditSeriesFromSlide);
            this.tabPageEditSeries.Controls.Add(this.numEditSeriesFromSlide);
            this.tabPageEditSeries.Controls.Add(this.numEditSeriesToSlide);
            this.tabPageEditSeries.Controls.Add(this.groupBoxEditSeriesPiesRecolor);
            this.tabPageEditSeries.Controls.Add(this.groupBoxEditSeriesLinesRecolor);
            this.tabPageEditSeries.Controls.Add(this.groupBoxEditSeriesHistogramsRecolor);
            this.tabPageEditSeries.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditSeries.Name = "tabPageEditSeries";
            this.tabPageEditSeries.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEditSeries.Size = new System.Drawing.Size(290, 476);
            this.tabPageEditSeries.TabIndex = 1;
            this.tabPageEditSeries.Text = "Edit series";
            this.tabPageEditSeries.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = resources.GetObject("pictureBox3.Image") as System.Drawing.Image;
            this.pictureBox3.Location = new System.Drawing.Point(58, 323);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(36, 27);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = resources.GetObject("pictureBox2.Image") as System.Drawing.Image;
            this.pictureBox2.Location = new System.Drawing.Point(100, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(37, 31);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = resources.GetObject("pictureBox1.Image") as System.Drawing.Image;
            this.pictureBox1.Location = new System.Drawing.Point(68, 89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // radbtnEditSeriesPiesW
            // 
            this.radbtnEditSeriesPiesW.AutoSize = true;
            this.radbtnEditSeriesPiesW.Location = new System.Drawing.Point(247, 327);
            this.radbtnEditSeriesPiesW.Name = "radbtnEditSeriesPiesW";
            this.radbtnEditSeriesPiesW.Size = new System.Drawing.Size(36, 17);
            this.radbtnEditSeriesPiesW.TabIndex = 11;
            this.radbtnEditSeriesPiesW.Text = "W";
            this.radbtnEditSeriesPiesW.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesPiesB
            // 
            this.radbtnEditSeriesPiesB.AutoSize = true;
            this.radbtnEditSeriesPiesB.Location = new System.Drawing.Point(211, 327);
            this.radbtnEditSeriesPiesB.Name = "radbtnEditSeriesPiesB";
            this.radbtnEditSeriesPiesB.Size = new System.Drawing.Size(32, 17);
            this.radbtnEditSeriesPiesB.TabIndex = 10;
            this.radbtnEditSeriesPiesB.Text = "B";
            this.radbtnEditSeriesPiesB.UseVisualStyleBackColor = true;
            // 
            // checkBoxEditSeriesPiesOutline
            // 
            this.checkBoxEditSeriesPiesOutline.AutoSize = true;
            this.checkBoxEditSeriesPiesOutline.Checked = true;
            this.checkBoxEditSeriesPiesOutline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditSeriesPiesOutline.Location = new System.Drawing.Point(146, 328);
            this.checkBoxEditSeriesPiesOutline.Name = "checkBoxEditSeriesPiesOutline";
            this.checkBoxEditSeriesPiesOutline.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEditSeriesPiesOutline.TabIndex = 9;
            this.checkBoxEditSeriesPiesOutline.Text = "Outline";
            this.checkBoxEditSeriesPiesOutline.ThreeState = true;
            this.checkBoxEditSeriesPiesOutline.UseVisualStyleBackColor = true;
            // 
            // lblEditSeriesPies
            // 
            this.lblEditSeriesPies.AutoSize = true;
            this.lblEditSeriesPies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditSeriesPies.Location = new System.Drawing.Point(5, 324);
            this.lblEditSeriesPies.Name = "lblEditSeriesPies";
            this.lblEditSeriesPies.Size = new System.Drawing.Size(50, 13);
            this.lblEditSeriesPies.TabIndex = 8;
            this.lblEditSeriesPies.Text = "3. Pies:";
            // 
            // groupBoxEditSeriesLinesMarkers
            // 
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersTriangle);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.panelEditSeriesMarkers);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersSquare);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersNoChange);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersNone);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersRound);
            this.groupBoxEditSeriesLinesMarkers.Location = new System.Drawing.Point(6, 257);
            this.groupBoxEditSeriesLinesMarkers.Name = "groupBoxEditSeriesLinesMarkers";
            this.groupBoxEditSeriesLinesMarkers.Size = new System.Drawing.Size(281, 64);
            this.groupBoxEditSeriesLinesMarkers.TabIndex = 7;
            this.groupBoxEditSeriesLinesMarkers.TabStop = false;
            this.groupBoxEditSeriesLinesMarkers.Text = "Markers";
            // 
            // radbtnEditSeriesMarkersTriangle
            // 
            this.radbtnEditSeriesMarkersTriangle.AutoSize = true;
            this.radbtnEditSeriesMarkersTriangle.Location = new System.Drawing.Point(98, 42);
            this.radbtnEditSeriesMarkersTriangle.Name = "radbtnEditSeriesMarkersTriangle";
            this.radbtnEditSeriesMarkersTriangle.Size = new System.Drawing.Size(63, 17);
            this.radbtnEditSeriesMarkersTriangle.TabIndex = 3;
            this.radbtnEditSeriesMarkersTriangle.Text = "Triangle";
            this.radbtnEditSeriesMarkersTriangle.UseVisualStyleBackColor = true;
            // 
            // panelEditSeriesMarkers
            // 
            this.panelEditSeriesMarkers.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesMarkers.Location = new System.Drawing.Point(233, 19);
            this.panelEditSeriesMarkers.Name = "panelEditSeriesMarkers";
            this.panelEditSeriesMarkers.Size = new System.Drawing.Size(38, 36);
            this.panelEditSeriesMarkers.TabIndex = 5;
            this.panelEditSeriesMarkers.Click += new System.EventHandler(this.panelEditSeriesMarkers_Click);
            // 
            // radbtnEditSeriesMarkersSquare
            // 
            this.radbtnEditSeriesMarkersSquare.AutoSize = true;
            this.radbtnEditSeriesMarkersSquare.Location = new System.Drawing.Point(162, 41);
            this.radbtnEditSeriesMarkersSquare.Name = "radbtnEditSeriesMarkersSquare";
            this.radbtnEditSeriesMarkersSquare.Size = new System.Drawing.Size(59, 17);
            this.radbtnEditSeriesMarkersSquare.TabIndex = 4;
            this.radbtnEditSeriesMarkersSquare.Text = "Square";
            this.radbtnEditSeriesMarkersSquare.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesMarkersNoChange
            // 
            this.radbtnEditSeriesMarkersNoChange.AutoSize = true;
            this.radbtnEditSeriesMarkersNoChange.Checked = true;
            this.radbtnEditSeriesMarkersNoChange.Location = new System.Drawing.Point(19, 19);
            this.radbtnEditSeriesMarkersNoChange.Name = "radbtnEditSeriesMarkersNoChange";
            this.radbtnEditSeriesMarkersNoChange.Size = new System.Drawing.Size(78, 17);
            this.radbtnEditSeriesMarkersNoChange.TabIndex = 0;
            this.radbtnEditSeriesMarkersNoChange.TabStop = true;
            this.radbtnEditSeriesMarkersNoChange.Text = "No change";
            this.radbtnEditSeriesMarkersNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesMarkersNone
            // 
            this.radbtnEditSeriesMarkersNone.AutoSize = true;
            this.radbtnEditSeriesMarkersNone.Location = new System.Drawing.Point(98, 19);
            this.radbtnEditSeriesMarkersNone.Name = "radbtnEditSeriesMarkersNone";
            this.radbtnEditSeriesMarkersNone.Size = new System.Drawing.Size(51, 17);
            this.radbtnEditSeriesMarkersNone.TabIndex = 1;
            this.radbtnEditSeriesMarkersNone.Text = "None";
            this.radbtnEditSeriesMarkersNone.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesMarkersRound
            // 
            this.radbtnEditSeriesMarkersRound.AutoSize = true;
            this.radbtnEditSeriesMarkersRound.Location = new System.Drawing.Point(162, 19);
            this.radbtnEditSeriesMarkersRound.Name = "radbtnEditSeriesMarkersRound";
            this.radbtnEditSeriesMarkersRound.Size = new System.Drawing.Size(57, 17);
            this.radbtnEditSeriesMarkersRound.TabIndex = 2;
            this.radbtnEditSeriesMarkersRound.Text = "Round";
            this.radbtnEditSeriesMarkersRound.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditSeriesLinesDash
            // 
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.pictureBox5);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashDots);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashNoChange);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashDash);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashSolid);
            this.groupBoxEditSeriesLinesDash.Location = new System.Drawing.Point(6, 208);
            this.groupBoxEditSeriesLinesDash.Name = "groupBoxEditSeriesLinesDash";
            this.groupBoxEditSeriesLinesDash.Size = new System.Drawing.Size(281, 40);
            this.groupBoxEditSeriesLinesDash.TabIndex = 6;
            this.groupBoxEditSeriesLinesDash.TabStop = false;
            this.groupBoxEditSeriesLinesDash.Text = "Dash";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = resources.GetObject("pictureBox5.Image") as System.Drawing.Image;
            this.pictureBox5.Location = new System.Drawing.Point(4, 14);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 23;
            this.pictureBox5.TabStop = false;
            // 
            // radbtnEditSeriesDashDots
            // 
            this.radbtnEditSeriesDashDots.AutoSize = true;
            this.radbtnEditSeriesDashDots.Location = new System.Drawing.Point(225, 15);
            this.radbtnEditSeriesDashDots.Name = "radbtnEditSeriesDashDots";
            this.radbtnEditSeriesDashDots.Size = new System.Drawing.Size(47, 17);
            this.radbtnEditSeriesDashDots.TabIndex = 3;
            this.radbtnEditSeriesDashDots.Text = "Dots";
            this.radbtnEditSeriesDashDots.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesDashNoChange
            // 
            this.radbtnEditSeriesDashNoChange.AutoSize = true;
            this.radbtnEditSeriesDashNoChange.Checked = true;
            this.radbtnEditSeriesDashNoChange.Location = new System.Drawing.Point(32, 15);
            this.radbtnEditSeriesDashNoChange.Name = "radbtnEditSeriesDashNoChange";
            this.radbtnEditSeriesDashNoChange.Size = new System.Drawing.Size(78, 17);
            this.radbtnEditSeriesDashNoChange.TabIndex = 0;
            this.radbtnEditSeriesDashNoChange.TabStop = true;
            this.radbtnEditSeriesDashNoChange.Text = "No change";
            this.radbtnEditSeriesDashNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesDashDash
            // 
            this.radbtnEditSeriesDashDash.AutoSize = true;
            this.radbtnEditSeriesDashDash.Location = new System.Drawing.Point(162, 15);
            this.radbtnEditSeriesDashDash.Name = "radbtnEditSeriesDashDash";
            this.radbtnEditSeriesDashDash.Size = new System.Drawing.Size(50, 17);
            this.radbtnEditSeriesDashDash.TabIndex = 2;
            this.radbtnEditSeriesDashDash.Text = "Dash";
            this.radbtnEditSeriesDashDash.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesDashSolid
            // 
            this.radbtnEditSeriesDashSolid.AutoSize = true;
            this.radbtnEditSeriesDashSolid.Location = new System.Drawing.Point(114, 15);
            this.radbtnEditSeriesDashSolid.Name = "radbtnEditSeriesDashSolid";
            this.radbtnEditSeriesDashSolid.Size = new System.Drawing.Size(48, 17);
            this.radbtnEditSeriesDashSolid.TabIndex = 1;
            this.radbtnEditSeriesDashSolid.Text = "Solid";
            this.radbtnEditSeriesDashSolid.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditSeriesLinesWeight
            // 
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.pictureBox4);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightThick);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightMedium);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightThin);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightNoChange);
            this.groupBoxEditSeriesLinesWeight.Location = new System.Drawing.Point(6, 162);
            this.groupBoxEditSeriesLinesWeight.Name = "groupBoxEditSeriesLinesWeight";
            this.groupBoxEditSeriesLinesWeight.Size = new System.Drawing.Size(281, 40);
            this.groupBoxEditSeriesLinesWeight.TabIndex = 5;
            this.groupBoxEditSeriesLinesWeight.TabStop = false;
            this.groupBoxEditSeriesLinesWeight.Text = "Weight";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = resources.GetObject("pictureBox4.Image") as System.Drawing.Image;
            this.pictureBox4.Location = new System.Drawing.Point(4, 18);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 22;
            this.pictureBox4.TabStop = false;
            // 
            // radbtnEditSeriesWeightThick
            // 
            this.radbtnEditSeriesWeightThick.AutoSize = true;
            this.radbtnEditSeriesWeightThick.Location = new System.Drawing.Point(225, 18);
            this.radbtnEditSeriesWeightThick.Name = "radbtnEditSeriesWeightThick";
            this.radbtnEditSeriesWeightThick.Size = new System.Drawing.Size(52, 17);
            this.radbtnEditSeriesWeightThick.TabIndex = 3;
            this.radbtnEditSeriesWeightThick.Text = "Thick";
            this.radbtnEditSeriesWeightThick.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesWeightMedium
            // 
            this.radbtnEditSeriesWeightMedium.AutoSize = true;
            this.radbtnEditSeriesWeightMedium.Location = new System.Drawing.Point(162, 18);
            this.radbtnEditSeriesWeightMedium.Name = "radbtnEditSeriesWeightMedium";
            this.radbtnEditSeriesWeightMedium.Size = new System.Drawing.Size(62, 17);
            this.radbtnEditSeriesWeightMedium.TabIndex = 2;
            this.radbtnEditSeriesWeightMedium.Text = "Medium";
            this.radbtnEditSeriesWeightMedium.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesWeightThin
            // 
            this.radbtnEditSeriesWeightThin.AutoSize = true;
            this.radbtnEditSeriesWeightThin.Location = new System.Drawing.Point(113, 18);
            this.radbtnEditSeriesWeightThin.Name = "radbtnEditSeriesWeightThin";
            this.radbtnEditSeriesWeightThin.Size = new System.Drawing.Size(46, 17);
            this.radbtnEditSeriesWeightThin.TabIndex = 1;
            this.radbtnEditSeriesWeightThin.Text = "Thin";
            this.radbtnEditSeriesWeightThin.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesWeightNoChange
            // 
            this.radbtnEditSeriesWeightNoChange.AutoSize = true;
            this.radbtnEditSeriesWeightNoChange.Checked = true;
            this.radbtnEditSeriesWeightNoChange.Location = new System.Drawing.Point(32, 18);
            this.radbtnEditSeriesWeightNoChange.Name = "radbtnEditSeriesWeightNoChange";
            this.radbtnEditSeriesWeightNoChange.Size = new System.Drawing.Size(78, 17);
            this.radbtnEditSeriesWeightNoChange.TabIndex = 0;
            this.radbtnEditSeriesWeightNoChange.TabStop = true;
            this.radbtnEditSeriesWeightNoChange.Text = "No change";
            this.radbtnEditSeriesWeightNoChange.UseVisualStyleBackColor = true;
            // 
            // lblEditSeriesLines
            // 
            this.lblEditSeriesLines.AutoSize = true;
            this.lblEditSeriesLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditSeriesLines.Location = new System.Drawing.Point(6, 89);
            this.lblEditSeriesLines.Name = "lblEditSeriesLines";
            this.lblEditSeriesLines.Size = new System.Drawing.Size(56, 13);
            this.lblEditSeriesLines.TabIndex = 3;
            this.lblEditSeriesLines.Text = "2. Lines:";
            // 
            // lblEditSeriesHistograms
            // 
            this.lblEditSeriesHistograms.AutoSize = true;
            this.lblEditSeriesHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditSeriesHistograms.Location = new System.Drawing.Point(6, 10);
            this.lblEditSeriesHistograms.Name = "lblEditSeriesHistograms";
            this.lblEditSeriesHistograms.Size = new System.Drawing.Size(88, 13);
            this.lblEditSeriesHistograms.TabIndex = 0;
            this.lblEditSeriesHistograms.Text = "1. Histograms:";
            // 
            // checkBoxEditSeriesHistogramsOutline
            // 
            this.checkBoxEditSeriesHistogramsOutline.AutoSize = true;
            this.checkBoxEditSeriesHistogramsOutline.Checked = true;
            this.checkBoxEditSeriesHistogramsOutline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditSeriesHistogramsOutline.Location = new System.Drawing.Point(227, 9);
            this.checkBoxEditSeriesHistogramsOutline.Name = "checkBoxEditSeriesHistogramsOutline";
            this.checkBoxEditSeriesHistogramsOutline.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEditSeriesHistogramsOutline.TabIndex = 1;
            this.checkBoxEditSeriesHistogramsOutline.Text = "Outline";
            this.checkBoxEditSeriesHistogramsOutline.ThreeState = true;
            this.checkBoxEditSeriesHistogramsOutline.UseVisualStyleBackColor = true;
            // 
            // btnEditSeriesRun
            // 
            this.btnEditSeriesRun.Location = new System.Drawing.Point(133, 450);
            this.btnEditSeriesRun.Name = "btnEditSeriesRun";
            this.btnEditSeriesRun.Size = new System.Drawing.Size(75, 23);
            this.btnEditSeriesRun.TabIndex = 17;
            this.btnEditSeriesRun.Text = "Run";
            this.btnEditSeriesRun.UseVisualStyleBackColor = true;
            this.btnEditSeriesRun.Click += new System.EventHandler(this.btnEditSeriesRun_Click);
            // 
            // btnEditSeriesCancel
            // 
            this.btnEditSeriesCancel.Location = new System.Drawing.Point(212, 450);
            this.btnEditSeriesCancel.Name = "btnEditSeriesCancel";
            this.btnEditSeriesCancel.Size = new System.Drawing.Size(75, 23);
            this.btnEditSeriesCancel.TabIndex = 18;
            this.btnEditSeriesCancel.Text = "Cancel";
            this.btnEditSeriesCancel.UseVisualStyleBackColor = true;
            this.btnEditSeriesCancel.Click += new System.EventHandler(this.btnEditSeriesCancel_Click);
            // 
            // lblEditSeriesToSlide
            // 
            this.lblEditSeriesToSlide.AutoSize = true;
            this.lblEditSeriesToSlide.Location = new System.Drawing.Point(127, 428);
            this.lblEditSeriesToSlide.Name = "lblEditSeriesToSlide";
            this.lblEditSeriesToSlide.Size = new System.Drawing.Size(47, 13);
            this.lblEditSeriesToSlide.TabIndex = 15;
            this.lblEditSeriesToSlide.Text = "To slide:";
            // 
            // lblEditSeriesFromSlide
            // 
            this.lblEditSeriesFromSlide.AutoSize = true;
            this.lblEditSeriesFromSlide.Location = new System.Drawing.Point(5, 428);
            this.lblEditSeriesFromSlide.Name = "lblEditSeriesFromSlide";
            this.lblEditSeriesFromSlide.Size = new System.Drawing.Size(57, 13);
            this.lblEditSeriesFromSlide.TabIndex = 13;
            this.lblEditSeriesFromSlide.Text = "From slide:";
            // 
            // numEditSeriesFromSlide
            // 
            this.numEditSeriesFromSlide.Location = new System.Drawing.Point(68, 426);
            this.numEditSeriesFromSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditSeriesFromSlide.Name = "numEditSeriesFromSlide";
            this.numEditSeriesFromSlide.Size = new System.Drawing.Size(53, 20);
            this.numEditSeriesFromSlide.TabIndex = 14;
            this.numEditSeriesFromSlide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditSeriesFromSlide.ValueChanged += new System.EventHandler(this.numEditSeriesFromSlide_ValueChanged);
            // 
            // numEditSeriesToSlide
            // 
            this.numEditSeriesToSlide.Location = new System.Drawing.Point(180, 426);
            this.numEditSeriesToSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditSeriesToSlide.Name = "numEditSeriesToSlide";
            this.numEditSeriesToSlide.Size = new System.Drawing.Size(53, 20);
            this.numEditSeriesToSlide.TabIndex = 16;
            this.numEditSeriesToSlide.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditSeriesToSlide.ValueChanged += new System.EventHandler(this.numEditSeriesToSlide_ValueChanged);
            // 
            // groupBoxEditSeriesPiesRecolor
            // 
            this.groupBoxEditSeriesPiesRecolor.Controls.Add(this.cboEditSeriesPieLabelPositions);
            this.groupBoxEditSeriesPiesRecolor.Controls.Add(this.numEditSeriesPiesRecolor);
            this.groupBoxEditSeriesPiesRecolor.Controls.Add(this.lblEditSeriesPiesRecolor);
            this.groupBoxEditSeriesPiesRecolor.Controls.Add(this.panelEditSeriesPiesRecolor);
            this.groupBoxEditSeriesPiesRecolor.Location = new System.Drawing.Point(6, 351);
            this.groupBoxEditSeriesPiesRecolor.Name = "groupBoxEditSeriesPiesRecolor";
            this.groupBoxEditSeriesPiesRecolor.Size = new System.Drawing.Size(280, 50);
            this.groupBoxEditSeriesPiesRecolor.TabIndex = 12;
            this.groupBoxEditSeriesPiesRecolor.TabStop = false;
            this.groupBoxEditSeriesPiesRecolor.Text = "Recolor";
            // 
            // cboEditSeriesPieLabelPositions
            // 
            this.cboEditSeriesPieLabelPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditSeriesPieLabelPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditSeriesPieLabelPositions.FormattingEnabled = true;
            this.cboEditSeriesPieLabelPositions.Location = new System.Drawing.Point(193, 19);
            this.cboEditSeriesPieLabelPositions.Name = "cboEditSeriesPieLabelPositions";
            this.cboEditSeriesPieLabelPositions.Size = new System.Drawing.Size(78, 21);
            this.cboEditSeriesPieLabelPositions.TabIndex = 3;
            this.cboEditSeriesPieLabelPositions.Visible = false;
            // 
            // numEditSeriesPiesRecolor
            // 
            this.numEditSeriesPiesRecolor.Location = new System.Drawing.Point(53, 14);
            this.numEditSeriesPiesRecolor.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEditSeriesPiesRecolor.Name = "numEditSeriesPiesRecolor";
            this.numEditSeriesPiesRecolor.Size = new System.Drawing.Size(52, 20);
            this.numEditSeriesPiesRecolor.TabIndex = 1;
            // 
            // lblEditSeriesPiesRecolor
            // 
            this.lblEditSeriesPiesRecolor.AutoSize = true;
            this.lblEditSeriesPiesRecolor.Location = new System.Drawing.Point(6, 16);
            this.lblEditSeriesPiesRecolor.Name = "lblEditSeriesPiesRecolor";
            this.lblEditSeriesPiesRecolor.Size = new System.Drawing.Size(46, 13);
            this.lblEditSeriesPiesRecolor.TabIndex = 0;
            this.lblEditSeriesPiesRecolor.Text = "Series #";
            // 
            // panelEditSeriesPiesRecolor
            // 
            this.panelEditSeriesPiesRecolor.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesPiesRecolor.Location = new System.Drawing.Point(114, 14);
            this.panelEditSeriesPiesRecolor.Name = "panelEditSeriesPiesRecolor";
            this.panelEditSeriesPiesRecolor.Size = new System.Drawing.Size(38, 34);
            this.panelEditSeriesPiesRecolor.TabIndex = 2;
            this.panelEditSeriesPiesRecolor.Click += new System.EventHandler(this.panelEditSeriesPiesRecolor_Click);
            // 
            // groupBoxEditSeriesLinesRecolor
            // 
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.cboEditSeriesLineLabelPositions);
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.numEditSeriesLinesRecolor);
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.lblEditSeriesLinesRecolor);
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.panelEditSeriesLinesRecolor);
            this.groupBoxEditSeriesLinesRecolor.Location = new System.Drawing.Point(6, 105);
            this.groupBoxEditSeriesLinesRecolor.Name = "groupBoxEditSeriesLinesRecolor";
            this.groupBoxEditSeriesLinesRecolor.Size = new System.Drawing.Size(280, 51);
            this.groupBoxEditSeriesLinesRecolor.TabIndex = 4;
            this.groupBoxEditSeriesLinesRecolor.TabStop = false;
            this.groupBoxEditSeriesLinesRecolor.Text = "Recolor";
            // 
            // cboEditSeriesLineLabelPositions
            // 
            this.cboEditSeriesLineLabelPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditSeriesLineLabelPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditSeriesLineLabelPositions.FormattingEnabled = true;
            this.cboEditSeriesLineLabelPositions.Location = new System.Drawing.Point(192, 16);
            this.cboEditSeriesLineLabelPositions.Name = "cboEditSeriesLineLabelPositions";
            this.cboEditSeriesLineLabelPositions.Size = new System.Drawing.Size(78, 21);
            this.cboEditSeriesLineLabelPositions.TabIndex = 3;
            this.cboEditSeriesLineLabelPositions.Visible = false;
            // 
            // numEditSeriesLinesRecolor
            // 
            this.numEditSeriesLinesRecolor.Location = new System.Drawing.Point(53, 14);
            this.numEditSeriesLinesRecolor.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEditSeriesLinesRecolor.Name = "numEditSeriesLinesRecolor";
            this.numEditSeriesLinesRecolor.Size = new System.Drawing.Size(52, 20);
            this.numEditSeriesLinesRecolor.TabIndex = 1;
            // 
            // lblEditSeriesLinesRecolor
            // 
            this.lblEditSeriesLinesRecolor.AutoSize = true;
            this.lblEditSeriesLinesRecolor.Location = new System.Drawing.Point(6, 16);
            this.lblEditSeriesLinesRecolor.Name = "lblEditSeriesLinesRecolor";
            this.lblEditSeriesLinesRecolor.Size = new System.Drawing.Size(46, 13);
            this.lblEditSeriesLinesRecolor.TabIndex = 0;
            this.lblEditSeriesLinesRecolor.Text = "Series #";
            // 
            // panelEditSeriesLinesRecolor
            // 
            this.panelEditSeriesLinesRecolor.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesLinesRecolor.Location = new System.Drawing.Point(114, 13);
            this.panelEditSeriesLinesRecolor.Name = "panelEditSeriesLinesRecolor";
            this.panelEditSeriesLinesRecolor.Size = new System.Drawing.Size(34, 32);
            this.panelEditSeriesLinesRecolor.TabIndex = 2;
            this.panelEditSeriesLinesRecolor.Click += new System.EventHandler(this.panelEditSeriesLinesRecolor_Click);
            // 
            // groupBoxEditSeriesHistogramsRecolor
            // 
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.cboEditSeriesHistogramLabelPositions);
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.numEditSeriesHistogramsRecolor);
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.lblEditSeriesHistogramsRecolorSeries);
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.panelEditSeriesHistogramsRecolor);
            this.groupBoxEditSeriesHistogramsRecolor.Location = new System.Drawing.Point(6, 26);
            this.groupBoxEditSeriesHistogramsRecolor.Name = "groupBoxEditSeriesHistogramsRecolor";
            this.groupBoxEditSeriesHistogramsRecolor.Size = new System.Drawing.Size(280, 60);
            this.groupBoxEditSeriesHistogramsRecolor.TabIndex = 2;
            this.groupBoxEditSeriesHistogramsRecolor.TabStop = false;
            this.groupBoxEditSeriesHistogramsRecolor.Text = "Recolor";
            // 
            // cboEditSeriesHistogramLabelPositions
            // 
            this.cboEditSeriesHistogramLabelPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditSeriesHistogramLabelPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditSeriesHistogramLabelPositions.FormattingEnabled = true;
            this.cboEditSeriesHistogramLabelPositions.Location = new System.Drawing.Point(192, 19);
            this.cboEditSeriesHistogramLabelPositions.Name = "cboEditSeriesHistogramLabelPositions";
            this.cboEditSeriesHistogramLabelPositions.Size = new System.Drawing.Size(78, 21);
            this.cboEditSeriesHistogramLabelPositions.TabIndex = 3;
            this.cboEditSeriesHistogramLabelPositions.Visible = false;
            // 
            // numEditSeriesHistogramsRecolor
            // 
            this.numEditSeriesHistogramsRecolor.Location = new System.Drawing.Point(56, 20);
            this.numEditSeriesHistogramsRecolor.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEditSeriesHistogramsRecolor.Name = "numEditSeriesHistogramsRecolor";
            this.numEditSeriesHistogramsRecolor.Size = new System.Drawing.Size(52, 20);
            this.numEditSeriesHistogramsRecolor.TabIndex = 1;
            // 
            // lblEditSeriesHistogramsRecolorSeries
            // 
            this.lblEditSeriesHistogramsRecolorSeries.AutoSize = true;
            this.lblEditSeriesHistogramsRecolorSeries.Location = new System.Drawing.Point(6, 22);
            this.lblEditSeriesHistogramsRecolorSeries.Name = "lblEditSeriesHistogramsRecolorSeries";
            this.lblEditSeriesHistogramsRecolorSeries.Size = new System.Drawing.Size(46, 13);
            this.lblEditSeriesHistogramsRecolorSeries.TabIndex = 0;
            this.lblEditSeriesHistogramsRecolorSeries.Text = "Series #";
            // 
            // panelEditSeriesHistogramsRecolor
            // 
            this.panelEditSeriesHistogramsRecolor.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesHistogramsRecolor.Location = new System.Drawing.Point(114, 19);
            this.panelEditSeriesHistogramsRecolor.Name = "panelEditSeriesHistogramsRecolor";
            this.panelEditSeriesHistogramsRecolor.Size = new System.Drawing.Size(38, 34);
            this.panelEditSeriesHistogramsRecolor.TabIndex = 2;
            this.panelEditSeriesHistogramsRecolor.Click += new System.EventHandler(this.panelEditSeriesHistogramsRecolor_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(214, 467);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ChartEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(296, 498);
            this.Controls.Add(this.tabControlChartEditor);
            this.Controls.Add(this.btnCancel);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Chart+";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartEditor_KeyDown);
            this.tabControlChartEditor.ResumeLayout(false);
            this.tabPageEditChart.ResumeLayout(false);
            this.tabPageEditChart.PerformLayout();
            ((ISupportInitialize)(this.numEditChartFromSlide)).EndInit();
            ((ISupportInitialize)(this.numEditChartToSlide)).EndInit();
            this.groupboxEditChartElements.ResumeLayout(false);
            this.groupboxEditChartElements.PerformLayout();
            this.panelLabel.ResumeLayout(false);
            this.panelLabel.PerformLayout();
            this.panelGridLines.ResumeLayout(false);
            this.panelGridLines.PerformLayout();
            this.panelTickMarks.ResumeLayout(false);
            this.panelTickMarks.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelLegend.ResumeLayout(false);
            this.panelLegend.PerformLayout();
            this.groupboxEditChartDimensions.ResumeLayout(false);
            this.groupboxEditChartDimensions.PerformLayout();
            this.groupboxEditChartFont.ResumeLayout(false);
            this.groupboxEditChartFont.PerformLayout();
            this.tabPageEditSeries.ResumeLayout(false);
            this.tabPageEditSeries.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxEditSeriesLinesMarkers.ResumeLayout(false);
            this.groupBoxEditSeriesLinesMarkers.PerformLayout();
            this.groupBoxEditSeriesLinesDash.ResumeLayout(false);
            this.groupBoxEditSeriesLinesDash.PerformLayout();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBoxEditSeriesLinesWeight.ResumeLayout(false);
            this.groupBoxEditSeriesLinesWeight.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.numEditSeriesFromSlide)).EndInit();
            ((ISupportInitialize)(this.numEditSeriesToSlide)).EndInit();
            this.groupBoxEditSeriesPiesRecolor.ResumeLayout(false);
            this.groupBoxEditSeriesPiesRecolor.PerformLayout();
            ((ISupportInitialize)(this.numEditSeriesPiesRecolor)).EndInit();
            this.groupBoxEditSeriesLinesRecolor.ResumeLayout(false);
            this.groupBoxEditSeriesLinesRecolor.PerformLayout();
            ((ISupportInitialize)(this.numEditSeriesLinesRecolor)).EndInit();
            this.groupBoxEditSeriesHistogramsRecolor.ResumeLayout(false);
            this.groupBoxEditSeriesHistogramsRecolor.PerformLayout();
            ((ISupportInitialize)(this.numEditSeriesHistogramsRecolor)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
