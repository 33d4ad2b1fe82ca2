namespace SydaRel.Views.ChartEditor {
    using System;
    
    public partial class ChartEditor : System.Windows.Forms.Form {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartEditor));
            this.tabControlChartEditor = new System.Windows.Forms.TabControl();
            this.tabPageEditChart = new System.Windows.Forms.TabPage();
            this.btnEditChartRun = new System.Windows.Forms.Button();
            this.btnEditChartCancel = new System.Windows.Forms.Button();
            this.lblEditChartToSlide = new System.Windows.Forms.Label();
            this.lblEditChartFromSlide = new System.Windows.Forms.Label();
            this.numEditChartFromSlide = new System.Windows.Forms.NumericUpDown();
            this.numEditChartToSlide = new System.Windows.Forms.NumericUpDown();
            this.groupboxEditChartElements = new System.Windows.Forms.GroupBox();
            this.cboEditChartLabelDecimals = new System.Windows.Forms.ComboBox();
            this.labelLabelOptions = new System.Windows.Forms.Label();
            this.cboEditChartLabelUnits = new System.Windows.Forms.ComboBox();
            this.lblGridlines = new System.Windows.Forms.Label();
            this.panelGridLines = new System.Windows.Forms.Panel();
            this.radbtnEditChartGridlinesNoChange = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartGridlinesShow = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartGridlinesHide = new System.Windows.Forms.RadioButton();
            this.lblEditChartLabelsSeparator = new System.Windows.Forms.Label();
            this.cboEditChartLabelFormat = new System.Windows.Forms.ComboBox();
            this.txtboxEditChartLabelsThousandsSeparator = new System.Windows.Forms.TextBox();
            this.txtboxEditChartLabelsCurrency = new System.Windows.Forms.TextBox();
            this.lblEditChartLabelsExample = new System.Windows.Forms.Label();
            this.checkBoxEditChartLabelsItalic = new System.Windows.Forms.CheckBox();
            this.checkBoxEditChartLabelsBold = new System.Windows.Forms.CheckBox();
            this.panelLabel = new System.Windows.Forms.Panel();
            this.radbtnEditChartLabelNoChange = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartLabelShow = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartLabelHide = new System.Windows.Forms.RadioButton();
            this.lblLabel = new System.Windows.Forms.Label();
            this.panelTickMarks = new System.Windows.Forms.Panel();
            this.radbtnEditChartTickMarksNoChange = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartTickMarksShow = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartTickMarksHide = new System.Windows.Forms.RadioButton();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.radbtnEditChartTitleNoChange = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartTitleShow = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartTitleHide = new System.Windows.Forms.RadioButton();
            this.panelLegend = new System.Windows.Forms.Panel();
            this.radbtnEditChartLegendNoChange = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartLegendShow = new System.Windows.Forms.RadioButton();
            this.radbtnEditChartLegendHide = new System.Windows.Forms.RadioButton();
            this.lblHide = new System.Windows.Forms.Label();
            this.lblNoChange = new System.Windows.Forms.Label();
            this.lblShow = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTickMarks = new System.Windows.Forms.Label();
            this.cboEditChartLegendPositions = new System.Windows.Forms.ComboBox();
            this.lblLegend = new System.Windows.Forms.Label();
            this.groupboxEditChartDimensions = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtboxEditChartChartsWidth = new System.Windows.Forms.TextBox();
            this.txtboxEditChartPlotAreaWidth = new System.Windows.Forms.TextBox();
            this.txtboxEditChartPlotAreaHeight = new System.Windows.Forms.TextBox();
            this.txtboxEditChartChartsHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupboxEditChartFont = new System.Windows.Forms.GroupBox();
            this.checkboxEditChartFontColor = new System.Windows.Forms.CheckBox();
            this.cboEditChartSize = new System.Windows.Forms.ComboBox();
            this.lblEditChartSize = new System.Windows.Forms.Label();
            this.lblChooseFont = new System.Windows.Forms.Label();
            this.checkboxEditChartFontLegend = new System.Windows.Forms.CheckBox();
            this.cboEditChartFonts = new System.Windows.Forms.ComboBox();
            this.checkboxEditChartFontTitle = new System.Windows.Forms.CheckBox();
            this.checkboxEditChartFontAxis = new System.Windows.Forms.CheckBox();
            this.panelEditChartFontColor = new System.Windows.Forms.Panel();
            this.checkboxEditChartFontLabels = new System.Windows.Forms.CheckBox();
            this.lblApplyColorTo = new System.Windows.Forms.Label();
            this.checkboxEditChartFontAll = new System.Windows.Forms.CheckBox();
            this.tabPageEditSeries = new System.Windows.Forms.TabPage();
            this.radbtnEditSeriesPiesW = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesPiesB = new System.Windows.Forms.RadioButton();
            this.checkBoxEditSeriesPiesOutline = new System.Windows.Forms.CheckBox();
            this.lblEditSeriesPies = new System.Windows.Forms.Label();
            this.groupBoxEditSeriesLinesMarkers = new System.Windows.Forms.GroupBox();
            this.radbtnEditSeriesMarkersTriangle = new System.Windows.Forms.RadioButton();
            this.panelEditSeriesMarkers = new System.Windows.Forms.Panel();
            this.radbtnEditSeriesMarkersSquare = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesMarkersNoChange = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesMarkersNone = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesMarkersRound = new System.Windows.Forms.RadioButton();
            this.groupBoxEditSeriesLinesDash = new System.Windows.Forms.GroupBox();
            this.radbtnEditSeriesDashDots = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesDashNoChange = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesDashDash = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesDashSolid = new System.Windows.Forms.RadioButton();
            this.groupBoxEditSeriesLinesWeight = new System.Windows.Forms.GroupBox();
            this.radbtnEditSeriesWeightThick = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesWeightMedium = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesWeightThin = new System.Windows.Forms.RadioButton();
            this.radbtnEditSeriesWeightNoChange = new System.Windows.Forms.RadioButton();
            this.lblEditSeriesLines = new System.Windows.Forms.Label();
            this.lblEditSeriesHistograms = new System.Windows.Forms.Label();
            this.checkBoxEditSeriesHistogramsOutline = new System.Windows.Forms.CheckBox();
            this.btnEditSeriesRun = new System.Windows.Forms.Button();
            this.btnEditSeriesCancel = new System.Windows.Forms.Button();
            this.lblEditSeriesToSlide = new System.Windows.Forms.Label();
            this.lblEditSeriesFromSlide = new System.Windows.Forms.Label();
            this.numEditSeriesFromSlide = new System.Windows.Forms.NumericUpDown();
            this.numEditSeriesToSlide = new System.Windows.Forms.NumericUpDown();
            this.groupBoxEditSeriesPiesRecolor = new System.Windows.Forms.GroupBox();
            this.cboEditSeriesPieLabelPositions = new System.Windows.Forms.ComboBox();
            this.numEditSeriesPiesRecolor = new System.Windows.Forms.NumericUpDown();
            this.lblEditSeriesPiesRecolor = new System.Windows.Forms.Label();
            this.panelEditSeriesPiesRecolor = new System.Windows.Forms.Panel();
            this.groupBoxEditSeriesLinesRecolor = new System.Windows.Forms.GroupBox();
            this.cboEditSeriesLineLabelPositions = new System.Windows.Forms.ComboBox();
            this.numEditSeriesLinesRecolor = new System.Windows.Forms.NumericUpDown();
            this.lblEditSeriesLinesRecolor = new System.Windows.Forms.Label();
            this.panelEditSeriesLinesRecolor = new System.Windows.Forms.Panel();
            this.groupBoxEditSeriesHistogramsRecolor = new System.Windows.Forms.GroupBox();
            this.cboEditSeriesHistogramLabelPositions = new System.Windows.Forms.ComboBox();
            this.numEditSeriesHistogramsRecolor = new System.Windows.Forms.NumericUpDown();
            this.lblEditSeriesHistogramsRecolorSeries = new System.Windows.Forms.Label();
            this.panelEditSeriesHistogramsRecolor = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabControlChartEditor.SuspendLayout();
            this.tabPageEditChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditChartFromSlide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEditChartToSlide)).BeginInit();
            this.groupboxEditChartElements.SuspendLayout();
            this.panelGridLines.SuspendLayout();
            this.panelLabel.SuspendLayout();
            this.panelTickMarks.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelLegend.SuspendLayout();
            this.groupboxEditChartDimensions.SuspendLayout();
            this.groupboxEditChartFont.SuspendLayout();
            this.tabPageEditSeries.SuspendLayout();
            this.groupBoxEditSeriesLinesMarkers.SuspendLayout();
            this.groupBoxEditSeriesLinesDash.SuspendLayout();
            this.groupBoxEditSeriesLinesWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesFromSlide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesToSlide)).BeginInit();
            this.groupBoxEditSeriesPiesRecolor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesPiesRecolor)).BeginInit();
            this.groupBoxEditSeriesLinesRecolor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesLinesRecolor)).BeginInit();
            this.groupBoxEditSeriesHistogramsRecolor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesHistogramsRecolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlChartEditor
            // 
            this.tabControlChartEditor.Controls.Add(this.tabPageEditChart);
            this.tabControlChartEditor.Controls.Add(this.tabPageEditSeries);
            this.tabControlChartEditor.Location = new System.Drawing.Point(0, 0);
            this.tabControlChartEditor.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlChartEditor.Name = "tabControlChartEditor";
            this.tabControlChartEditor.SelectedIndex = 0;
            this.tabControlChartEditor.Size = new System.Drawing.Size(397, 618);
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
            this.tabPageEditChart.Location = new System.Drawing.Point(4, 25);
            this.tabPageEditChart.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageEditChart.Name = "tabPageEditChart";
            this.tabPageEditChart.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageEditChart.Size = new System.Drawing.Size(389, 589);
            this.tabPageEditChart.TabIndex = 0;
            this.tabPageEditChart.Text = global::PuTranslations.Properties.Translations.EDIT_CHART;
            this.tabPageEditChart.UseVisualStyleBackColor = true;
            // 
            // btnEditChartRun
            // 
            this.btnEditChartRun.Location = new System.Drawing.Point(177, 554);
            this.btnEditChartRun.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditChartRun.Name = "btnEditChartRun";
            this.btnEditChartRun.Size = new System.Drawing.Size(100, 28);
            this.btnEditChartRun.TabIndex = 7;
            this.btnEditChartRun.Text = global::PuTranslations.Properties.Translations.RUN;
            this.btnEditChartRun.UseVisualStyleBackColor = true;
            this.btnEditChartRun.Click += new System.EventHandler(this.btnEditChartRun_Click);
            // 
            // btnEditChartCancel
            // 
            this.btnEditChartCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditChartCancel.Location = new System.Drawing.Point(283, 554);
            this.btnEditChartCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditChartCancel.Name = "btnEditChartCancel";
            this.btnEditChartCancel.Size = new System.Drawing.Size(100, 28);
            this.btnEditChartCancel.TabIndex = 8;
            this.btnEditChartCancel.Text = global::PuTranslations.Properties.Translations.CANCEL;
            this.btnEditChartCancel.UseVisualStyleBackColor = true;
            this.btnEditChartCancel.Click += new System.EventHandler(this.btnEditChartCancel_Click);
            // 
            // lblEditChartToSlide
            // 
            this.lblEditChartToSlide.AutoSize = true;
            this.lblEditChartToSlide.Location = new System.Drawing.Point(169, 527);
            this.lblEditChartToSlide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditChartToSlide.Name = "lblEditChartToSlide";
            this.lblEditChartToSlide.Size = new System.Drawing.Size(62, 17);
            this.lblEditChartToSlide.TabIndex = 5;
            this.lblEditChartToSlide.Text = global::PuTranslations.Properties.Translations.TO_SLIDE_COLON;
            // 
            // lblEditChartFromSlide
            // 
            this.lblEditChartFromSlide.AutoSize = true;
            this.lblEditChartFromSlide.Location = new System.Drawing.Point(7, 527);
            this.lblEditChartFromSlide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditChartFromSlide.Name = "lblEditChartFromSlide";
            this.lblEditChartFromSlide.Size = new System.Drawing.Size(77, 17);
            this.lblEditChartFromSlide.TabIndex = 3;
            this.lblEditChartFromSlide.Text = global::PuTranslations.Properties.Translations.FROM_SLIDE_COLON;
            // 
            // numEditChartFromSlide
            // 
            this.numEditChartFromSlide.Location = new System.Drawing.Point(91, 524);
            this.numEditChartFromSlide.Margin = new System.Windows.Forms.Padding(4);
            this.numEditChartFromSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditChartFromSlide.Name = "numEditChartFromSlide";
            this.numEditChartFromSlide.Size = new System.Drawing.Size(71, 22);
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
            this.numEditChartToSlide.Location = new System.Drawing.Point(240, 524);
            this.numEditChartToSlide.Margin = new System.Windows.Forms.Padding(4);
            this.numEditChartToSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditChartToSlide.Name = "numEditChartToSlide";
            this.numEditChartToSlide.Size = new System.Drawing.Size(71, 22);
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
            this.groupboxEditChartElements.Location = new System.Drawing.Point(4, 240);
            this.groupboxEditChartElements.Margin = new System.Windows.Forms.Padding(4);
            this.groupboxEditChartElements.Name = "groupboxEditChartElements";
            this.groupboxEditChartElements.Padding = new System.Windows.Forms.Padding(4);
            this.groupboxEditChartElements.Size = new System.Drawing.Size(377, 277);
            this.groupboxEditChartElements.TabIndex = 2;
            this.groupboxEditChartElements.TabStop = false;
            this.groupboxEditChartElements.Text = global::PuTranslations.Properties.Translations.THREE_CHART_ELEMENTS;
            // 
            // cboEditChartLabelDecimals
            // 
            this.cboEditChartLabelDecimals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLabelDecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLabelDecimals.FormattingEnabled = true;
            this.cboEditChartLabelDecimals.Location = new System.Drawing.Point(236, 186);
            this.cboEditChartLabelDecimals.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditChartLabelDecimals.Name = "cboEditChartLabelDecimals";
            this.cboEditChartLabelDecimals.Size = new System.Drawing.Size(68, 25);
            this.cboEditChartLabelDecimals.TabIndex = 15;
            this.cboEditChartLabelDecimals.SelectedIndexChanged += new System.EventHandler(this.cboEditChartLabelDecimals_SelectedIndexChanged);
            // 
            // labelLabelOptions
            // 
            this.labelLabelOptions.AutoSize = true;
            this.labelLabelOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLabelOptions.Location = new System.Drawing.Point(5, 167);
            this.labelLabelOptions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLabelOptions.Name = "labelLabelOptions";
            this.labelLabelOptions.Size = new System.Drawing.Size(111, 17);
            this.labelLabelOptions.TabIndex = 12;
            this.labelLabelOptions.Text = global::PuTranslations.Properties.Translations.LABEL_OPTIONS_COLON;
            // 
            // cboEditChartLabelUnits
            // 
            this.cboEditChartLabelUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLabelUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLabelUnits.FormattingEnabled = true;
            this.cboEditChartLabelUnits.Location = new System.Drawing.Point(236, 219);
            this.cboEditChartLabelUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditChartLabelUnits.Name = "cboEditChartLabelUnits";
            this.cboEditChartLabelUnits.Size = new System.Drawing.Size(129, 25);
            this.cboEditChartLabelUnits.TabIndex = 19;
            // 
            // lblGridlines
            // 
            this.lblGridlines.AutoSize = true;
            this.lblGridlines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridlines.Location = new System.Drawing.Point(8, 139);
            this.lblGridlines.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGridlines.Name = "lblGridlines";
            this.lblGridlines.Size = new System.Drawing.Size(68, 17);
            this.lblGridlines.TabIndex = 3;
            this.lblGridlines.Text = global::PuTranslations.Properties.Translations.GRIDLINES_COLON;
            // 
            // panelGridLines
            // 
            this.panelGridLines.Controls.Add(this.radbtnEditChartGridlinesNoChange);
            this.panelGridLines.Controls.Add(this.radbtnEditChartGridlinesShow);
            this.panelGridLines.Controls.Add(this.radbtnEditChartGridlinesHide);
            this.panelGridLines.Location = new System.Drawing.Point(91, 139);
            this.panelGridLines.Margin = new System.Windows.Forms.Padding(4);
            this.panelGridLines.Name = "panelGridLines";
            this.panelGridLines.Size = new System.Drawing.Size(159, 21);
            this.panelGridLines.TabIndex = 4;
            // 
            // radbtnEditChartGridlinesNoChange
            // 
            this.radbtnEditChartGridlinesNoChange.AutoSize = true;
            this.radbtnEditChartGridlinesNoChange.Checked = true;
            this.radbtnEditChartGridlinesNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartGridlinesNoChange.Location = new System.Drawing.Point(113, 2);
            this.radbtnEditChartGridlinesNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartGridlinesNoChange.Name = "radbtnEditChartGridlinesNoChange";
            this.radbtnEditChartGridlinesNoChange.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartGridlinesNoChange.TabIndex = 1;
            this.radbtnEditChartGridlinesNoChange.TabStop = true;
            this.radbtnEditChartGridlinesNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartGridlinesShow
            // 
            this.radbtnEditChartGridlinesShow.AutoSize = true;
            this.radbtnEditChartGridlinesShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartGridlinesShow.Location = new System.Drawing.Point(4, 2);
            this.radbtnEditChartGridlinesShow.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartGridlinesShow.Name = "radbtnEditChartGridlinesShow";
            this.radbtnEditChartGridlinesShow.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartGridlinesShow.TabIndex = 0;
            this.radbtnEditChartGridlinesShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartGridlinesHide
            // 
            this.radbtnEditChartGridlinesHide.AutoSize = true;
            this.radbtnEditChartGridlinesHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartGridlinesHide.Location = new System.Drawing.Point(52, 2);
            this.radbtnEditChartGridlinesHide.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartGridlinesHide.Name = "radbtnEditChartGridlinesHide";
            this.radbtnEditChartGridlinesHide.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartGridlinesHide.TabIndex = 2;
            this.radbtnEditChartGridlinesHide.UseVisualStyleBackColor = true;
            // 
            // lblEditChartLabelsSeparator
            // 
            this.lblEditChartLabelsSeparator.AutoSize = true;
            this.lblEditChartLabelsSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditChartLabelsSeparator.Location = new System.Drawing.Point(305, 167);
            this.lblEditChartLabelsSeparator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditChartLabelsSeparator.Name = "lblEditChartLabelsSeparator";
            this.lblEditChartLabelsSeparator.Size = new System.Drawing.Size(75, 17);
            this.lblEditChartLabelsSeparator.TabIndex = 16;
            this.lblEditChartLabelsSeparator.Text = global::PuTranslations.Properties.Translations.SEPARATOR_COLON;
            // 
            // cboEditChartLabelFormat
            // 
            this.cboEditChartLabelFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLabelFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLabelFormat.FormattingEnabled = true;
            this.cboEditChartLabelFormat.Location = new System.Drawing.Point(123, 187);
            this.cboEditChartLabelFormat.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditChartLabelFormat.Name = "cboEditChartLabelFormat";
            this.cboEditChartLabelFormat.Size = new System.Drawing.Size(103, 25);
            this.cboEditChartLabelFormat.TabIndex = 14;
            this.cboEditChartLabelFormat.SelectedIndexChanged += new System.EventHandler(this.cboEditChartLabelFormat_SelectedIndexChanged);
            // 
            // txtboxEditChartLabelsThousandsSeparator
            // 
            this.txtboxEditChartLabelsThousandsSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartLabelsThousandsSeparator.Location = new System.Drawing.Point(309, 188);
            this.txtboxEditChartLabelsThousandsSeparator.Margin = new System.Windows.Forms.Padding(4);
            this.txtboxEditChartLabelsThousandsSeparator.Name = "txtboxEditChartLabelsThousandsSeparator";
            this.txtboxEditChartLabelsThousandsSeparator.Size = new System.Drawing.Size(37, 23);
            this.txtboxEditChartLabelsThousandsSeparator.TabIndex = 17;
            this.txtboxEditChartLabelsThousandsSeparator.Text = ".";
            this.txtboxEditChartLabelsThousandsSeparator.TextChanged += new System.EventHandler(this.textBoxEditChartLabelsThousandsSeparator_TextChanged);
            // 
            // txtboxEditChartLabelsCurrency
            // 
            this.txtboxEditChartLabelsCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartLabelsCurrency.Location = new System.Drawing.Point(123, 220);
            this.txtboxEditChartLabelsCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.txtboxEditChartLabelsCurrency.Name = "txtboxEditChartLabelsCurrency";
            this.txtboxEditChartLabelsCurrency.Size = new System.Drawing.Size(32, 23);
            this.txtboxEditChartLabelsCurrency.TabIndex = 18;
            this.txtboxEditChartLabelsCurrency.Text = " €";
            this.txtboxEditChartLabelsCurrency.Visible = false;
            this.txtboxEditChartLabelsCurrency.TextChanged += new System.EventHandler(this.textBoxEditChartLabelsCurrency_TextChanged);
            // 
            // lblEditChartLabelsExample
            // 
            this.lblEditChartLabelsExample.AutoSize = true;
            this.lblEditChartLabelsExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditChartLabelsExample.Location = new System.Drawing.Point(32, 191);
            this.lblEditChartLabelsExample.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditChartLabelsExample.Name = "lblEditChartLabelsExample";
            this.lblEditChartLabelsExample.Size = new System.Drawing.Size(56, 17);
            this.lblEditChartLabelsExample.TabIndex = 13;
            this.lblEditChartLabelsExample.Text = "1.234 €";
            // 
            // checkBoxEditChartLabelsItalic
            // 
            this.checkBoxEditChartLabelsItalic.AutoSize = true;
            this.checkBoxEditChartLabelsItalic.Checked = true;
            this.checkBoxEditChartLabelsItalic.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditChartLabelsItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEditChartLabelsItalic.Location = new System.Drawing.Point(303, 249);
            this.checkBoxEditChartLabelsItalic.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEditChartLabelsItalic.Name = "checkBoxEditChartLabelsItalic";
            this.checkBoxEditChartLabelsItalic.Size = new System.Drawing.Size(58, 21);
            this.checkBoxEditChartLabelsItalic.TabIndex = 21;
            this.checkBoxEditChartLabelsItalic.Text = global::PuTranslations.Properties.Translations.ITALIC;
            this.checkBoxEditChartLabelsItalic.ThreeState = true;
            this.checkBoxEditChartLabelsItalic.UseVisualStyleBackColor = true;
            // 
            // checkBoxEditChartLabelsBold
            // 
            this.checkBoxEditChartLabelsBold.AutoSize = true;
            this.checkBoxEditChartLabelsBold.Checked = true;
            this.checkBoxEditChartLabelsBold.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditChartLabelsBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEditChartLabelsBold.Location = new System.Drawing.Point(235, 249);
            this.checkBoxEditChartLabelsBold.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEditChartLabelsBold.Name = "checkBoxEditChartLabelsBold";
            this.checkBoxEditChartLabelsBold.Size = new System.Drawing.Size(58, 21);
            this.checkBoxEditChartLabelsBold.TabIndex = 20;
            this.checkBoxEditChartLabelsBold.Text = global::PuTranslations.Properties.Translations.BOLD;
            this.checkBoxEditChartLabelsBold.ThreeState = true;
            this.checkBoxEditChartLabelsBold.UseVisualStyleBackColor = true;
            // 
            // panelLabel
            // 
            this.panelLabel.Controls.Add(this.radbtnEditChartLabelNoChange);
            this.panelLabel.Controls.Add(this.radbtnEditChartLabelShow);
            this.panelLabel.Controls.Add(this.radbtnEditChartLabelHide);
            this.panelLabel.Location = new System.Drawing.Point(91, 117);
            this.panelLabel.Margin = new System.Windows.Forms.Padding(4);
            this.panelLabel.Name = "panelLabel";
            this.panelLabel.Size = new System.Drawing.Size(159, 21);
            this.panelLabel.TabIndex = 11;
            // 
            // radbtnEditChartLabelNoChange
            // 
            this.radbtnEditChartLabelNoChange.AutoSize = true;
            this.radbtnEditChartLabelNoChange.Checked = true;
            this.radbtnEditChartLabelNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLabelNoChange.Location = new System.Drawing.Point(113, 2);
            this.radbtnEditChartLabelNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartLabelNoChange.Name = "radbtnEditChartLabelNoChange";
            this.radbtnEditChartLabelNoChange.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartLabelNoChange.TabIndex = 2;
            this.radbtnEditChartLabelNoChange.TabStop = true;
            this.radbtnEditChartLabelNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLabelShow
            // 
            this.radbtnEditChartLabelShow.AutoSize = true;
            this.radbtnEditChartLabelShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLabelShow.Location = new System.Drawing.Point(4, 2);
            this.radbtnEditChartLabelShow.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartLabelShow.Name = "radbtnEditChartLabelShow";
            this.radbtnEditChartLabelShow.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartLabelShow.TabIndex = 0;
            this.radbtnEditChartLabelShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLabelHide
            // 
            this.radbtnEditChartLabelHide.AutoSize = true;
            this.radbtnEditChartLabelHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLabelHide.Location = new System.Drawing.Point(52, 2);
            this.radbtnEditChartLabelHide.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartLabelHide.Name = "radbtnEditChartLabelHide";
            this.radbtnEditChartLabelHide.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartLabelHide.TabIndex = 1;
            this.radbtnEditChartLabelHide.UseVisualStyleBackColor = true;
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabel.Location = new System.Drawing.Point(8, 116);
            this.lblLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(47, 17);
            this.lblLabel.TabIndex = 10;
            this.lblLabel.Text = global::PuTranslations.Properties.Translations.LABEL_COLON;
            // 
            // panelTickMarks
            // 
            this.panelTickMarks.Controls.Add(this.radbtnEditChartTickMarksNoChange);
            this.panelTickMarks.Controls.Add(this.radbtnEditChartTickMarksShow);
            this.panelTickMarks.Controls.Add(this.radbtnEditChartTickMarksHide);
            this.panelTickMarks.Location = new System.Drawing.Point(91, 91);
            this.panelTickMarks.Margin = new System.Windows.Forms.Padding(4);
            this.panelTickMarks.Name = "panelTickMarks";
            this.panelTickMarks.Size = new System.Drawing.Size(159, 21);
            this.panelTickMarks.TabIndex = 9;
            // 
            // radbtnEditChartTickMarksNoChange
            // 
            this.radbtnEditChartTickMarksNoChange.AutoSize = true;
            this.radbtnEditChartTickMarksNoChange.Checked = true;
            this.radbtnEditChartTickMarksNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTickMarksNoChange.Location = new System.Drawing.Point(113, 2);
            this.radbtnEditChartTickMarksNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartTickMarksNoChange.Name = "radbtnEditChartTickMarksNoChange";
            this.radbtnEditChartTickMarksNoChange.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartTickMarksNoChange.TabIndex = 2;
            this.radbtnEditChartTickMarksNoChange.TabStop = true;
            this.radbtnEditChartTickMarksNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTickMarksShow
            // 
            this.radbtnEditChartTickMarksShow.AutoSize = true;
            this.radbtnEditChartTickMarksShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTickMarksShow.Location = new System.Drawing.Point(4, 2);
            this.radbtnEditChartTickMarksShow.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartTickMarksShow.Name = "radbtnEditChartTickMarksShow";
            this.radbtnEditChartTickMarksShow.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartTickMarksShow.TabIndex = 0;
            this.radbtnEditChartTickMarksShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTickMarksHide
            // 
            this.radbtnEditChartTickMarksHide.AutoSize = true;
            this.radbtnEditChartTickMarksHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTickMarksHide.Location = new System.Drawing.Point(52, 2);
            this.radbtnEditChartTickMarksHide.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartTickMarksHide.Name = "radbtnEditChartTickMarksHide";
            this.radbtnEditChartTickMarksHide.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartTickMarksHide.TabIndex = 1;
            this.radbtnEditChartTickMarksHide.UseVisualStyleBackColor = true;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.radbtnEditChartTitleNoChange);
            this.panelTitle.Controls.Add(this.radbtnEditChartTitleShow);
            this.panelTitle.Controls.Add(this.radbtnEditChartTitleHide);
            this.panelTitle.Location = new System.Drawing.Point(91, 69);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(159, 21);
            this.panelTitle.TabIndex = 7;
            // 
            // radbtnEditChartTitleNoChange
            // 
            this.radbtnEditChartTitleNoChange.AutoSize = true;
            this.radbtnEditChartTitleNoChange.Checked = true;
            this.radbtnEditChartTitleNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTitleNoChange.Location = new System.Drawing.Point(113, 2);
            this.radbtnEditChartTitleNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartTitleNoChange.Name = "radbtnEditChartTitleNoChange";
            this.radbtnEditChartTitleNoChange.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartTitleNoChange.TabIndex = 2;
            this.radbtnEditChartTitleNoChange.TabStop = true;
            this.radbtnEditChartTitleNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTitleShow
            // 
            this.radbtnEditChartTitleShow.AutoSize = true;
            this.radbtnEditChartTitleShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTitleShow.Location = new System.Drawing.Point(4, 1);
            this.radbtnEditChartTitleShow.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartTitleShow.Name = "radbtnEditChartTitleShow";
            this.radbtnEditChartTitleShow.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartTitleShow.TabIndex = 0;
            this.radbtnEditChartTitleShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartTitleHide
            // 
            this.radbtnEditChartTitleHide.AutoSize = true;
            this.radbtnEditChartTitleHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartTitleHide.Location = new System.Drawing.Point(52, 0);
            this.radbtnEditChartTitleHide.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartTitleHide.Name = "radbtnEditChartTitleHide";
            this.radbtnEditChartTitleHide.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartTitleHide.TabIndex = 1;
            this.radbtnEditChartTitleHide.UseVisualStyleBackColor = true;
            // 
            // panelLegend
            // 
            this.panelLegend.Controls.Add(this.radbtnEditChartLegendNoChange);
            this.panelLegend.Controls.Add(this.radbtnEditChartLegendShow);
            this.panelLegend.Controls.Add(this.radbtnEditChartLegendHide);
            this.panelLegend.Location = new System.Drawing.Point(91, 46);
            this.panelLegend.Margin = new System.Windows.Forms.Padding(4);
            this.panelLegend.Name = "panelLegend";
            this.panelLegend.Size = new System.Drawing.Size(159, 21);
            this.panelLegend.TabIndex = 4;
            // 
            // radbtnEditChartLegendNoChange
            // 
            this.radbtnEditChartLegendNoChange.AutoSize = true;
            this.radbtnEditChartLegendNoChange.Checked = true;
            this.radbtnEditChartLegendNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLegendNoChange.Location = new System.Drawing.Point(113, 2);
            this.radbtnEditChartLegendNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartLegendNoChange.Name = "radbtnEditChartLegendNoChange";
            this.radbtnEditChartLegendNoChange.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartLegendNoChange.TabIndex = 2;
            this.radbtnEditChartLegendNoChange.TabStop = true;
            this.radbtnEditChartLegendNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLegendShow
            // 
            this.radbtnEditChartLegendShow.AutoSize = true;
            this.radbtnEditChartLegendShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLegendShow.Location = new System.Drawing.Point(4, 2);
            this.radbtnEditChartLegendShow.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartLegendShow.Name = "radbtnEditChartLegendShow";
            this.radbtnEditChartLegendShow.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartLegendShow.TabIndex = 0;
            this.radbtnEditChartLegendShow.UseVisualStyleBackColor = true;
            // 
            // radbtnEditChartLegendHide
            // 
            this.radbtnEditChartLegendHide.AutoSize = true;
            this.radbtnEditChartLegendHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radbtnEditChartLegendHide.Location = new System.Drawing.Point(52, 2);
            this.radbtnEditChartLegendHide.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditChartLegendHide.Name = "radbtnEditChartLegendHide";
            this.radbtnEditChartLegendHide.Size = new System.Drawing.Size(17, 16);
            this.radbtnEditChartLegendHide.TabIndex = 1;
            this.radbtnEditChartLegendHide.UseVisualStyleBackColor = true;
            // 
            // lblHide
            // 
            this.lblHide.AutoSize = true;
            this.lblHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHide.Location = new System.Drawing.Point(135, 26);
            this.lblHide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHide.Name = "lblHide";
            this.lblHide.Size = new System.Drawing.Size(37, 17);
            this.lblHide.TabIndex = 1;
            this.lblHide.Text = global::PuTranslations.Properties.Translations.HIDE;
            // 
            // lblNoChange
            // 
            this.lblNoChange.AutoSize = true;
            this.lblNoChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoChange.Location = new System.Drawing.Point(175, 26);
            this.lblNoChange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoChange.Name = "lblNoChange";
            this.lblNoChange.Size = new System.Drawing.Size(77, 17);
            this.lblNoChange.TabIndex = 2;
            this.lblNoChange.Text = global::PuTranslations.Properties.Translations.NO_CHANGE;
            // 
            // lblShow
            // 
            this.lblShow.AutoSize = true;
            this.lblShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShow.Location = new System.Drawing.Point(76, 26);
            this.lblShow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(42, 17);
            this.lblShow.TabIndex = 0;
            this.lblShow.Text = global::PuTranslations.Properties.Translations.SHOW;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(7, 71);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(39, 17);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = global::PuTranslations.Properties.Translations.TITLE_COLON;
            // 
            // lblTickMarks
            // 
            this.lblTickMarks.AutoSize = true;
            this.lblTickMarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTickMarks.Location = new System.Drawing.Point(8, 94);
            this.lblTickMarks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTickMarks.Name = "lblTickMarks";
            this.lblTickMarks.Size = new System.Drawing.Size(80, 17);
            this.lblTickMarks.TabIndex = 8;
            this.lblTickMarks.Text = global::PuTranslations.Properties.Translations.TICK_MARKS_COLON;
            // 
            // cboEditChartLegendPositions
            // 
            this.cboEditChartLegendPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartLegendPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartLegendPositions.FormattingEnabled = true;
            this.cboEditChartLegendPositions.Location = new System.Drawing.Point(263, 44);
            this.cboEditChartLegendPositions.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditChartLegendPositions.Name = "cboEditChartLegendPositions";
            this.cboEditChartLegendPositions.Size = new System.Drawing.Size(103, 25);
            this.cboEditChartLegendPositions.TabIndex = 5;
            // 
            // lblLegend
            // 
            this.lblLegend.AutoSize = true;
            this.lblLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegend.Location = new System.Drawing.Point(7, 49);
            this.lblLegend.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new System.Drawing.Size(60, 17);
            this.lblLegend.TabIndex = 3;
            this.lblLegend.Text = global::PuTranslations.Properties.Translations.LEGEND_COLON;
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
            this.groupboxEditChartDimensions.Location = new System.Drawing.Point(4, 130);
            this.groupboxEditChartDimensions.Margin = new System.Windows.Forms.Padding(4);
            this.groupboxEditChartDimensions.Name = "groupboxEditChartDimensions";
            this.groupboxEditChartDimensions.Padding = new System.Windows.Forms.Padding(4);
            this.groupboxEditChartDimensions.Size = new System.Drawing.Size(377, 102);
            this.groupboxEditChartDimensions.TabIndex = 1;
            this.groupboxEditChartDimensions.TabStop = false;
            this.groupboxEditChartDimensions.Text = global::PuTranslations.Properties.Translations.TWO_DIMENSIONS;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(13, 71);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = global::PuTranslations.Properties.Translations.WIDTH;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(13, 48);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = global::PuTranslations.Properties.Translations.HEIGHT;
            // 
            // txtboxEditChartChartsWidth
            // 
            this.txtboxEditChartChartsWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartChartsWidth.Location = new System.Drawing.Point(68, 68);
            this.txtboxEditChartChartsWidth.Margin = new System.Windows.Forms.Padding(4);
            this.txtboxEditChartChartsWidth.Name = "txtboxEditChartChartsWidth";
            this.txtboxEditChartChartsWidth.Size = new System.Drawing.Size(76, 23);
            this.txtboxEditChartChartsWidth.TabIndex = 5;
            // 
            // txtboxEditChartPlotAreaWidth
            // 
            this.txtboxEditChartPlotAreaWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartPlotAreaWidth.Location = new System.Drawing.Point(145, 68);
            this.txtboxEditChartPlotAreaWidth.Margin = new System.Windows.Forms.Padding(4);
            this.txtboxEditChartPlotAreaWidth.Name = "txtboxEditChartPlotAreaWidth";
            this.txtboxEditChartPlotAreaWidth.Size = new System.Drawing.Size(76, 23);
            this.txtboxEditChartPlotAreaWidth.TabIndex = 7;
            // 
            // txtboxEditChartPlotAreaHeight
            // 
            this.txtboxEditChartPlotAreaHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartPlotAreaHeight.Location = new System.Drawing.Point(145, 44);
            this.txtboxEditChartPlotAreaHeight.Margin = new System.Windows.Forms.Padding(4);
            this.txtboxEditChartPlotAreaHeight.Name = "txtboxEditChartPlotAreaHeight";
            this.txtboxEditChartPlotAreaHeight.Size = new System.Drawing.Size(76, 23);
            this.txtboxEditChartPlotAreaHeight.TabIndex = 6;
            // 
            // txtboxEditChartChartsHeight
            // 
            this.txtboxEditChartChartsHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxEditChartChartsHeight.Location = new System.Drawing.Point(68, 44);
            this.txtboxEditChartChartsHeight.Margin = new System.Windows.Forms.Padding(4);
            this.txtboxEditChartChartsHeight.Name = "txtboxEditChartChartsHeight";
            this.txtboxEditChartChartsHeight.Size = new System.Drawing.Size(76, 23);
            this.txtboxEditChartChartsHeight.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(149, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = global::PuTranslations.Properties.Translations.PLOT_AREA_COLON;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(64, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = global::PuTranslations.Properties.Translations.CHARTS_COLON;
            // 
            // groupboxEditChartFont
            // 
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontColor);
            this.groupboxEditChartFont.Controls.Add(this.cboEditChartSize);
            this.groupboxEditChartFont.Controls.Add(this.lblEditChartSize);
            this.groupboxEditChartFont.Controls.Add(this.lblChooseFont);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontLegend);
            this.groupboxEditChartFont.Controls.Add(this.cboEditChartFonts);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontTitle);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontAxis);
            this.groupboxEditChartFont.Controls.Add(this.panelEditChartFontColor);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontLabels);
            this.groupboxEditChartFont.Controls.Add(this.lblApplyColorTo);
            this.groupboxEditChartFont.Controls.Add(this.checkboxEditChartFontAll);
            this.groupboxEditChartFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupboxEditChartFont.Location = new System.Drawing.Point(4, 7);
            this.groupboxEditChartFont.Margin = new System.Windows.Forms.Padding(4);
            this.groupboxEditChartFont.Name = "groupboxEditChartFont";
            this.groupboxEditChartFont.Padding = new System.Windows.Forms.Padding(4);
            this.groupboxEditChartFont.Size = new System.Drawing.Size(377, 116);
            this.groupboxEditChartFont.TabIndex = 0;
            this.groupboxEditChartFont.TabStop = false;
            this.groupboxEditChartFont.Text = global::PuTranslations.Properties.Translations.ONE_FONT;
            // 
            // checkboxEditChartFontColor
            // 
            this.checkboxEditChartFontColor.AutoSize = true;
            this.checkboxEditChartFontColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontColor.Location = new System.Drawing.Point(263, 20);
            this.checkboxEditChartFontColor.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxEditChartFontColor.Name = "checkboxEditChartFontColor";
            this.checkboxEditChartFontColor.Size = new System.Drawing.Size(63, 21);
            this.checkboxEditChartFontColor.TabIndex = 4;
            this.checkboxEditChartFontColor.Text = global::PuTranslations.Properties.Translations.COLOR;
            this.checkboxEditChartFontColor.UseVisualStyleBackColor = true;
            this.checkboxEditChartFontColor.CheckedChanged += new System.EventHandler(this.checkboxEditChartFontColor_CheckedChanged);
            // 
            // cboEditChartSize
            // 
            this.cboEditChartSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartSize.FormattingEnabled = true;
            this.cboEditChartSize.Location = new System.Drawing.Point(177, 43);
            this.cboEditChartSize.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditChartSize.Name = "cboEditChartSize";
            this.cboEditChartSize.Size = new System.Drawing.Size(71, 25);
            this.cboEditChartSize.TabIndex = 3;
            // 
            // lblEditChartSize
            // 
            this.lblEditChartSize.AutoSize = true;
            this.lblEditChartSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditChartSize.Location = new System.Drawing.Point(177, 20);
            this.lblEditChartSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditChartSize.Name = "lblEditChartSize";
            this.lblEditChartSize.Size = new System.Drawing.Size(39, 17);
            this.lblEditChartSize.TabIndex = 2;
            this.lblEditChartSize.Text = global::PuTranslations.Properties.Translations.SIZE_COLON;
            // 
            // lblChooseFont
            // 
            this.lblChooseFont.AutoSize = true;
            this.lblChooseFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseFont.Location = new System.Drawing.Point(8, 18);
            this.lblChooseFont.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChooseFont.Name = "lblChooseFont";
            this.lblChooseFont.Size = new System.Drawing.Size(88, 17);
            this.lblChooseFont.TabIndex = 0;
            this.lblChooseFont.Text = global::PuTranslations.Properties.Translations.CHOOSE_A_FONT;
            // 
            // checkboxEditChartFontLegend
            // 
            this.checkboxEditChartFontLegend.AutoSize = true;
            this.checkboxEditChartFontLegend.Checked = true;
            this.checkboxEditChartFontLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontLegend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontLegend.Location = new System.Drawing.Point(291, 94);
            this.checkboxEditChartFontLegend.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxEditChartFontLegend.Name = "checkboxEditChartFontLegend";
            this.checkboxEditChartFontLegend.Size = new System.Drawing.Size(78, 21);
            this.checkboxEditChartFontLegend.TabIndex = 11;
            this.checkboxEditChartFontLegend.Text = global::PuTranslations.Properties.Translations.LEGEND;
            this.checkboxEditChartFontLegend.UseVisualStyleBackColor = true;
            // 
            // cboEditChartFonts
            // 
            this.cboEditChartFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditChartFonts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditChartFonts.FormattingEnabled = true;
            this.cboEditChartFonts.Location = new System.Drawing.Point(12, 43);
            this.cboEditChartFonts.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditChartFonts.Name = "cboEditChartFonts";
            this.cboEditChartFonts.Size = new System.Drawing.Size(160, 25);
            this.cboEditChartFonts.TabIndex = 1;
            // 
            // checkboxEditChartFontTitle
            // 
            this.checkboxEditChartFontTitle.AutoSize = true;
            this.checkboxEditChartFontTitle.Checked = true;
            this.checkboxEditChartFontTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontTitle.Location = new System.Drawing.Point(221, 94);
            this.checkboxEditChartFontTitle.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxEditChartFontTitle.Name = "checkboxEditChartFontTitle";
            this.checkboxEditChartFontTitle.Size = new System.Drawing.Size(57, 21);
            this.checkboxEditChartFontTitle.TabIndex = 10;
            this.checkboxEditChartFontTitle.Text = global::PuTranslations.Properties.Translations.TITLE;
            this.checkboxEditChartFontTitle.UseVisualStyleBackColor = true;
            // 
            // checkboxEditChartFontAxis
            // 
            this.checkboxEditChartFontAxis.AutoSize = true;
            this.checkboxEditChartFontAxis.Checked = true;
            this.checkboxEditChartFontAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontAxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontAxis.Location = new System.Drawing.Point(153, 92);
            this.checkboxEditChartFontAxis.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxEditChartFontAxis.Name = "checkboxEditChartFontAxis";
            this.checkboxEditChartFontAxis.Size = new System.Drawing.Size(55, 21);
            this.checkboxEditChartFontAxis.TabIndex = 9;
            this.checkboxEditChartFontAxis.Text = global::PuTranslations.Properties.Translations.AXIS;
            this.checkboxEditChartFontAxis.UseVisualStyleBackColor = true;
            // 
            // panelEditChartFontColor
            // 
            this.panelEditChartFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEditChartFontColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEditChartFontColor.Location = new System.Drawing.Point(263, 43);
            this.panelEditChartFontColor.Margin = new System.Windows.Forms.Padding(4);
            this.panelEditChartFontColor.Name = "panelEditChartFontColor";
            this.panelEditChartFontColor.Size = new System.Drawing.Size(58, 43);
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
            this.checkboxEditChartFontLabels.Location = new System.Drawing.Point(69, 92);
            this.checkboxEditChartFontLabels.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxEditChartFontLabels.Name = "checkboxEditChartFontLabels";
            this.checkboxEditChartFontLabels.Size = new System.Drawing.Size(72, 21);
            this.checkboxEditChartFontLabels.TabIndex = 8;
            this.checkboxEditChartFontLabels.Text = global::PuTranslations.Properties.Translations.LABELS;
            this.checkboxEditChartFontLabels.UseVisualStyleBackColor = true;
            // 
            // lblApplyColorTo
            // 
            this.lblApplyColorTo.AutoSize = true;
            this.lblApplyColorTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplyColorTo.Location = new System.Drawing.Point(8, 74);
            this.lblApplyColorTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblApplyColorTo.Name = "lblApplyColorTo";
            this.lblApplyColorTo.Size = new System.Drawing.Size(94, 17);
            this.lblApplyColorTo.TabIndex = 6;
            this.lblApplyColorTo.Text = global::PuTranslations.Properties.Translations.APPLY_COLOR_TO;
            // 
            // checkboxEditChartFontAll
            // 
            this.checkboxEditChartFontAll.AutoSize = true;
            this.checkboxEditChartFontAll.Checked = true;
            this.checkboxEditChartFontAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxEditChartFontAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkboxEditChartFontAll.Location = new System.Drawing.Point(12, 94);
            this.checkboxEditChartFontAll.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxEditChartFontAll.Name = "checkboxEditChartFontAll";
            this.checkboxEditChartFontAll.Size = new System.Drawing.Size(45, 21);
            this.checkboxEditChartFontAll.TabIndex = 7;
            this.checkboxEditChartFontAll.Text = global::PuTranslations.Properties.Translations.ALL;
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
            this.tabPageEditSeries.Location = new System.Drawing.Point(4, 25);
            this.tabPageEditSeries.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageEditSeries.Name = "tabPageEditSeries";
            this.tabPageEditSeries.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageEditSeries.Size = new System.Drawing.Size(389, 589);
            this.tabPageEditSeries.TabIndex = 1;
            this.tabPageEditSeries.Text = global::PuTranslations.Properties.Translations.EDIT_SERIES;
            this.tabPageEditSeries.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesPiesW
            // 
            this.radbtnEditSeriesPiesW.AutoSize = true;
            this.radbtnEditSeriesPiesW.Location = new System.Drawing.Point(329, 402);
            this.radbtnEditSeriesPiesW.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesPiesW.Name = "radbtnEditSeriesPiesW";
            this.radbtnEditSeriesPiesW.Size = new System.Drawing.Size(42, 21);
            this.radbtnEditSeriesPiesW.TabIndex = 11;
            this.radbtnEditSeriesPiesW.Text = global::PuTranslations.Properties.Translations.WHITE_W;
            this.radbtnEditSeriesPiesW.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesPiesB
            // 
            this.radbtnEditSeriesPiesB.AutoSize = true;
            this.radbtnEditSeriesPiesB.Location = new System.Drawing.Point(281, 402);
            this.radbtnEditSeriesPiesB.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesPiesB.Name = "radbtnEditSeriesPiesB";
            this.radbtnEditSeriesPiesB.Size = new System.Drawing.Size(38, 21);
            this.radbtnEditSeriesPiesB.TabIndex = 10;
            this.radbtnEditSeriesPiesB.Text = global::PuTranslations.Properties.Translations.BLACK_B;
            this.radbtnEditSeriesPiesB.UseVisualStyleBackColor = true;
            // 
            // checkBoxEditSeriesPiesOutline
            // 
            this.checkBoxEditSeriesPiesOutline.AutoSize = true;
            this.checkBoxEditSeriesPiesOutline.Checked = true;
            this.checkBoxEditSeriesPiesOutline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditSeriesPiesOutline.Location = new System.Drawing.Point(195, 404);
            this.checkBoxEditSeriesPiesOutline.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEditSeriesPiesOutline.Name = "checkBoxEditSeriesPiesOutline";
            this.checkBoxEditSeriesPiesOutline.Size = new System.Drawing.Size(75, 21);
            this.checkBoxEditSeriesPiesOutline.TabIndex = 9;
            this.checkBoxEditSeriesPiesOutline.Text = global::PuTranslations.Properties.Translations.OUTLINE;
            this.checkBoxEditSeriesPiesOutline.ThreeState = true;
            this.checkBoxEditSeriesPiesOutline.UseVisualStyleBackColor = true;
            // 
            // lblEditSeriesPies
            // 
            this.lblEditSeriesPies.AutoSize = true;
            this.lblEditSeriesPies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditSeriesPies.Location = new System.Drawing.Point(7, 399);
            this.lblEditSeriesPies.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesPies.Name = "lblEditSeriesPies";
            this.lblEditSeriesPies.Size = new System.Drawing.Size(63, 17);
            this.lblEditSeriesPies.TabIndex = 8;
            this.lblEditSeriesPies.Text = global::PuTranslations.Properties.Translations.THREE_PIES_COLON;
            // 
            // groupBoxEditSeriesLinesMarkers
            // 
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersTriangle);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.panelEditSeriesMarkers);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersSquare);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersNoChange);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersNone);
            this.groupBoxEditSeriesLinesMarkers.Controls.Add(this.radbtnEditSeriesMarkersRound);
            this.groupBoxEditSeriesLinesMarkers.Location = new System.Drawing.Point(8, 316);
            this.groupBoxEditSeriesLinesMarkers.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesMarkers.Name = "groupBoxEditSeriesLinesMarkers";
            this.groupBoxEditSeriesLinesMarkers.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesMarkers.Size = new System.Drawing.Size(375, 79);
            this.groupBoxEditSeriesLinesMarkers.TabIndex = 7;
            this.groupBoxEditSeriesLinesMarkers.TabStop = false;
            this.groupBoxEditSeriesLinesMarkers.Text = global::PuTranslations.Properties.Translations.MARKERS;
            // 
            // radbtnEditSeriesMarkersTriangle
            // 
            this.radbtnEditSeriesMarkersTriangle.AutoSize = true;
            this.radbtnEditSeriesMarkersTriangle.Location = new System.Drawing.Point(131, 52);
            this.radbtnEditSeriesMarkersTriangle.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesMarkersTriangle.Name = "radbtnEditSeriesMarkersTriangle";
            this.radbtnEditSeriesMarkersTriangle.Size = new System.Drawing.Size(81, 21);
            this.radbtnEditSeriesMarkersTriangle.TabIndex = 3;
            this.radbtnEditSeriesMarkersTriangle.Text = global::PuTranslations.Properties.Translations.TRIANGLE;
            this.radbtnEditSeriesMarkersTriangle.UseVisualStyleBackColor = true;
            // 
            // panelEditSeriesMarkers
            // 
            this.panelEditSeriesMarkers.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesMarkers.Location = new System.Drawing.Point(311, 23);
            this.panelEditSeriesMarkers.Margin = new System.Windows.Forms.Padding(4);
            this.panelEditSeriesMarkers.Name = "panelEditSeriesMarkers";
            this.panelEditSeriesMarkers.Size = new System.Drawing.Size(51, 44);
            this.panelEditSeriesMarkers.TabIndex = 5;
            this.panelEditSeriesMarkers.Click += new System.EventHandler(this.panelEditSeriesMarkers_Click);
            // 
            // radbtnEditSeriesMarkersSquare
            // 
            this.radbtnEditSeriesMarkersSquare.AutoSize = true;
            this.radbtnEditSeriesMarkersSquare.Location = new System.Drawing.Point(216, 50);
            this.radbtnEditSeriesMarkersSquare.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesMarkersSquare.Name = "radbtnEditSeriesMarkersSquare";
            this.radbtnEditSeriesMarkersSquare.Size = new System.Drawing.Size(75, 21);
            this.radbtnEditSeriesMarkersSquare.TabIndex = 4;
            this.radbtnEditSeriesMarkersSquare.Text = global::PuTranslations.Properties.Translations.SQUARE;
            this.radbtnEditSeriesMarkersSquare.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesMarkersNoChange
            // 
            this.radbtnEditSeriesMarkersNoChange.AutoSize = true;
            this.radbtnEditSeriesMarkersNoChange.Checked = true;
            this.radbtnEditSeriesMarkersNoChange.Location = new System.Drawing.Point(25, 23);
            this.radbtnEditSeriesMarkersNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesMarkersNoChange.Name = "radbtnEditSeriesMarkersNoChange";
            this.radbtnEditSeriesMarkersNoChange.Size = new System.Drawing.Size(98, 21);
            this.radbtnEditSeriesMarkersNoChange.TabIndex = 0;
            this.radbtnEditSeriesMarkersNoChange.TabStop = true;
            this.radbtnEditSeriesMarkersNoChange.Text = global::PuTranslations.Properties.Translations.NO_CHANGE;
            this.radbtnEditSeriesMarkersNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesMarkersNone
            // 
            this.radbtnEditSeriesMarkersNone.AutoSize = true;
            this.radbtnEditSeriesMarkersNone.Location = new System.Drawing.Point(131, 23);
            this.radbtnEditSeriesMarkersNone.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesMarkersNone.Name = "radbtnEditSeriesMarkersNone";
            this.radbtnEditSeriesMarkersNone.Size = new System.Drawing.Size(63, 21);
            this.radbtnEditSeriesMarkersNone.TabIndex = 1;
            this.radbtnEditSeriesMarkersNone.Text = global::PuTranslations.Properties.Translations.NONE;
            this.radbtnEditSeriesMarkersNone.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesMarkersRound
            // 
            this.radbtnEditSeriesMarkersRound.AutoSize = true;
            this.radbtnEditSeriesMarkersRound.Location = new System.Drawing.Point(216, 23);
            this.radbtnEditSeriesMarkersRound.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesMarkersRound.Name = "radbtnEditSeriesMarkersRound";
            this.radbtnEditSeriesMarkersRound.Size = new System.Drawing.Size(71, 21);
            this.radbtnEditSeriesMarkersRound.TabIndex = 2;
            this.radbtnEditSeriesMarkersRound.Text = global::PuTranslations.Properties.Translations.ROUND;
            this.radbtnEditSeriesMarkersRound.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditSeriesLinesDash
            // 
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.pictureBox5);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashDots);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashNoChange);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashDash);
            this.groupBoxEditSeriesLinesDash.Controls.Add(this.radbtnEditSeriesDashSolid);
            this.groupBoxEditSeriesLinesDash.Location = new System.Drawing.Point(8, 256);
            this.groupBoxEditSeriesLinesDash.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesDash.Name = "groupBoxEditSeriesLinesDash";
            this.groupBoxEditSeriesLinesDash.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesDash.Size = new System.Drawing.Size(375, 49);
            this.groupBoxEditSeriesLinesDash.TabIndex = 6;
            this.groupBoxEditSeriesLinesDash.TabStop = false;
            this.groupBoxEditSeriesLinesDash.Text = global::PuTranslations.Properties.Translations.DASH;
            // 
            // radbtnEditSeriesDashDots
            // 
            this.radbtnEditSeriesDashDots.AutoSize = true;
            this.radbtnEditSeriesDashDots.Location = new System.Drawing.Point(300, 18);
            this.radbtnEditSeriesDashDots.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesDashDots.Name = "radbtnEditSeriesDashDots";
            this.radbtnEditSeriesDashDots.Size = new System.Drawing.Size(58, 21);
            this.radbtnEditSeriesDashDots.TabIndex = 3;
            this.radbtnEditSeriesDashDots.Text = global::PuTranslations.Properties.Translations.DOTS;
            this.radbtnEditSeriesDashDots.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesDashNoChange
            // 
            this.radbtnEditSeriesDashNoChange.AutoSize = true;
            this.radbtnEditSeriesDashNoChange.Checked = true;
            this.radbtnEditSeriesDashNoChange.Location = new System.Drawing.Point(43, 18);
            this.radbtnEditSeriesDashNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesDashNoChange.Name = "radbtnEditSeriesDashNoChange";
            this.radbtnEditSeriesDashNoChange.Size = new System.Drawing.Size(98, 21);
            this.radbtnEditSeriesDashNoChange.TabIndex = 0;
            this.radbtnEditSeriesDashNoChange.TabStop = true;
            this.radbtnEditSeriesDashNoChange.Text = global::PuTranslations.Properties.Translations.NO_CHANGE;
            this.radbtnEditSeriesDashNoChange.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesDashDash
            // 
            this.radbtnEditSeriesDashDash.AutoSize = true;
            this.radbtnEditSeriesDashDash.Location = new System.Drawing.Point(216, 18);
            this.radbtnEditSeriesDashDash.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesDashDash.Name = "radbtnEditSeriesDashDash";
            this.radbtnEditSeriesDashDash.Size = new System.Drawing.Size(62, 21);
            this.radbtnEditSeriesDashDash.TabIndex = 2;
            this.radbtnEditSeriesDashDash.Text = global::PuTranslations.Properties.Translations.DASH;
            this.radbtnEditSeriesDashDash.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesDashSolid
            // 
            this.radbtnEditSeriesDashSolid.AutoSize = true;
            this.radbtnEditSeriesDashSolid.Location = new System.Drawing.Point(152, 18);
            this.radbtnEditSeriesDashSolid.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesDashSolid.Name = "radbtnEditSeriesDashSolid";
            this.radbtnEditSeriesDashSolid.Size = new System.Drawing.Size(60, 21);
            this.radbtnEditSeriesDashSolid.TabIndex = 1;
            this.radbtnEditSeriesDashSolid.Text = global::PuTranslations.Properties.Translations.SOLID;
            this.radbtnEditSeriesDashSolid.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditSeriesLinesWeight
            // 
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.pictureBox4);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightThick);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightMedium);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightThin);
            this.groupBoxEditSeriesLinesWeight.Controls.Add(this.radbtnEditSeriesWeightNoChange);
            this.groupBoxEditSeriesLinesWeight.Location = new System.Drawing.Point(8, 199);
            this.groupBoxEditSeriesLinesWeight.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesWeight.Name = "groupBoxEditSeriesLinesWeight";
            this.groupBoxEditSeriesLinesWeight.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesWeight.Size = new System.Drawing.Size(375, 49);
            this.groupBoxEditSeriesLinesWeight.TabIndex = 5;
            this.groupBoxEditSeriesLinesWeight.TabStop = false;
            this.groupBoxEditSeriesLinesWeight.Text = global::PuTranslations.Properties.Translations.WEIGHT;
            // 
            // radbtnEditSeriesWeightThick
            // 
            this.radbtnEditSeriesWeightThick.AutoSize = true;
            this.radbtnEditSeriesWeightThick.Location = new System.Drawing.Point(300, 22);
            this.radbtnEditSeriesWeightThick.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesWeightThick.Name = "radbtnEditSeriesWeightThick";
            this.radbtnEditSeriesWeightThick.Size = new System.Drawing.Size(63, 21);
            this.radbtnEditSeriesWeightThick.TabIndex = 3;
            this.radbtnEditSeriesWeightThick.Text = global::PuTranslations.Properties.Translations.THICK;
            this.radbtnEditSeriesWeightThick.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesWeightMedium
            // 
            this.radbtnEditSeriesWeightMedium.AutoSize = true;
            this.radbtnEditSeriesWeightMedium.Location = new System.Drawing.Point(216, 22);
            this.radbtnEditSeriesWeightMedium.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesWeightMedium.Name = "radbtnEditSeriesWeightMedium";
            this.radbtnEditSeriesWeightMedium.Size = new System.Drawing.Size(78, 21);
            this.radbtnEditSeriesWeightMedium.TabIndex = 2;
            this.radbtnEditSeriesWeightMedium.Text = global::PuTranslations.Properties.Translations.MEDIUM;
            this.radbtnEditSeriesWeightMedium.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesWeightThin
            // 
            this.radbtnEditSeriesWeightThin.AutoSize = true;
            this.radbtnEditSeriesWeightThin.Location = new System.Drawing.Point(151, 22);
            this.radbtnEditSeriesWeightThin.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesWeightThin.Name = "radbtnEditSeriesWeightThin";
            this.radbtnEditSeriesWeightThin.Size = new System.Drawing.Size(57, 21);
            this.radbtnEditSeriesWeightThin.TabIndex = 1;
            this.radbtnEditSeriesWeightThin.Text = global::PuTranslations.Properties.Translations.THIN;
            this.radbtnEditSeriesWeightThin.UseVisualStyleBackColor = true;
            // 
            // radbtnEditSeriesWeightNoChange
            // 
            this.radbtnEditSeriesWeightNoChange.AutoSize = true;
            this.radbtnEditSeriesWeightNoChange.Checked = true;
            this.radbtnEditSeriesWeightNoChange.Location = new System.Drawing.Point(43, 22);
            this.radbtnEditSeriesWeightNoChange.Margin = new System.Windows.Forms.Padding(4);
            this.radbtnEditSeriesWeightNoChange.Name = "radbtnEditSeriesWeightNoChange";
            this.radbtnEditSeriesWeightNoChange.Size = new System.Drawing.Size(98, 21);
            this.radbtnEditSeriesWeightNoChange.TabIndex = 0;
            this.radbtnEditSeriesWeightNoChange.TabStop = true;
            this.radbtnEditSeriesWeightNoChange.Text = global::PuTranslations.Properties.Translations.NO_CHANGE;
            this.radbtnEditSeriesWeightNoChange.UseVisualStyleBackColor = true;
            // 
            // lblEditSeriesLines
            // 
            this.lblEditSeriesLines.AutoSize = true;
            this.lblEditSeriesLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditSeriesLines.Location = new System.Drawing.Point(8, 110);
            this.lblEditSeriesLines.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesLines.Name = "lblEditSeriesLines";
            this.lblEditSeriesLines.Size = new System.Drawing.Size(71, 17);
            this.lblEditSeriesLines.TabIndex = 3;
            this.lblEditSeriesLines.Text = global::PuTranslations.Properties.Translations.TWO_LINES_COLON;
            // 
            // lblEditSeriesHistograms
            // 
            this.lblEditSeriesHistograms.AutoSize = true;
            this.lblEditSeriesHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditSeriesHistograms.Location = new System.Drawing.Point(8, 12);
            this.lblEditSeriesHistograms.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesHistograms.Name = "lblEditSeriesHistograms";
            this.lblEditSeriesHistograms.Size = new System.Drawing.Size(113, 17);
            this.lblEditSeriesHistograms.TabIndex = 0;
            this.lblEditSeriesHistograms.Text = global::PuTranslations.Properties.Translations.ONE_HISTOGRAMS_COLON;
            // 
            // checkBoxEditSeriesHistogramsOutline
            // 
            this.checkBoxEditSeriesHistogramsOutline.AutoSize = true;
            this.checkBoxEditSeriesHistogramsOutline.Checked = true;
            this.checkBoxEditSeriesHistogramsOutline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxEditSeriesHistogramsOutline.Location = new System.Drawing.Point(303, 11);
            this.checkBoxEditSeriesHistogramsOutline.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEditSeriesHistogramsOutline.Name = "checkBoxEditSeriesHistogramsOutline";
            this.checkBoxEditSeriesHistogramsOutline.Size = new System.Drawing.Size(75, 21);
            this.checkBoxEditSeriesHistogramsOutline.TabIndex = 1;
            this.checkBoxEditSeriesHistogramsOutline.Text = global::PuTranslations.Properties.Translations.OUTLINE;
            this.checkBoxEditSeriesHistogramsOutline.ThreeState = true;
            this.checkBoxEditSeriesHistogramsOutline.UseVisualStyleBackColor = true;
            // 
            // btnEditSeriesRun
            // 
            this.btnEditSeriesRun.Location = new System.Drawing.Point(177, 554);
            this.btnEditSeriesRun.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditSeriesRun.Name = "btnEditSeriesRun";
            this.btnEditSeriesRun.Size = new System.Drawing.Size(100, 28);
            this.btnEditSeriesRun.TabIndex = 17;
            this.btnEditSeriesRun.Text = global::PuTranslations.Properties.Translations.RUN;
            this.btnEditSeriesRun.UseVisualStyleBackColor = true;
            this.btnEditSeriesRun.Click += new System.EventHandler(this.btnEditSeriesRun_Click);
            // 
            // btnEditSeriesCancel
            // 
            this.btnEditSeriesCancel.Location = new System.Drawing.Point(283, 554);
            this.btnEditSeriesCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditSeriesCancel.Name = "btnEditSeriesCancel";
            this.btnEditSeriesCancel.Size = new System.Drawing.Size(100, 28);
            this.btnEditSeriesCancel.TabIndex = 18;
            this.btnEditSeriesCancel.Text = global::PuTranslations.Properties.Translations.CANCEL;
            this.btnEditSeriesCancel.UseVisualStyleBackColor = true;
            this.btnEditSeriesCancel.Click += new System.EventHandler(this.btnEditSeriesCancel_Click);
            // 
            // lblEditSeriesToSlide
            // 
            this.lblEditSeriesToSlide.AutoSize = true;
            this.lblEditSeriesToSlide.Location = new System.Drawing.Point(169, 527);
            this.lblEditSeriesToSlide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesToSlide.Name = "lblEditSeriesToSlide";
            this.lblEditSeriesToSlide.Size = new System.Drawing.Size(62, 17);
            this.lblEditSeriesToSlide.TabIndex = 15;
            this.lblEditSeriesToSlide.Text = global::PuTranslations.Properties.Translations.TO_SLIDE_COLON;
            // 
            // lblEditSeriesFromSlide
            // 
            this.lblEditSeriesFromSlide.AutoSize = true;
            this.lblEditSeriesFromSlide.Location = new System.Drawing.Point(7, 527);
            this.lblEditSeriesFromSlide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesFromSlide.Name = "lblEditSeriesFromSlide";
            this.lblEditSeriesFromSlide.Size = new System.Drawing.Size(77, 17);
            this.lblEditSeriesFromSlide.TabIndex = 13;
            this.lblEditSeriesFromSlide.Text = global::PuTranslations.Properties.Translations.FROM_SLIDE_COLON;
            // 
            // numEditSeriesFromSlide
            // 
            this.numEditSeriesFromSlide.Location = new System.Drawing.Point(91, 524);
            this.numEditSeriesFromSlide.Margin = new System.Windows.Forms.Padding(4);
            this.numEditSeriesFromSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditSeriesFromSlide.Name = "numEditSeriesFromSlide";
            this.numEditSeriesFromSlide.Size = new System.Drawing.Size(71, 22);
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
            this.numEditSeriesToSlide.Location = new System.Drawing.Point(240, 524);
            this.numEditSeriesToSlide.Margin = new System.Windows.Forms.Padding(4);
            this.numEditSeriesToSlide.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEditSeriesToSlide.Name = "numEditSeriesToSlide";
            this.numEditSeriesToSlide.Size = new System.Drawing.Size(71, 22);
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
            this.groupBoxEditSeriesPiesRecolor.Location = new System.Drawing.Point(8, 432);
            this.groupBoxEditSeriesPiesRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesPiesRecolor.Name = "groupBoxEditSeriesPiesRecolor";
            this.groupBoxEditSeriesPiesRecolor.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesPiesRecolor.Size = new System.Drawing.Size(373, 62);
            this.groupBoxEditSeriesPiesRecolor.TabIndex = 12;
            this.groupBoxEditSeriesPiesRecolor.TabStop = false;
            this.groupBoxEditSeriesPiesRecolor.Text = global::PuTranslations.Properties.Translations.RECOLOR;
            // 
            // cboEditSeriesPieLabelPositions
            // 
            this.cboEditSeriesPieLabelPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditSeriesPieLabelPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditSeriesPieLabelPositions.FormattingEnabled = true;
            this.cboEditSeriesPieLabelPositions.Location = new System.Drawing.Point(257, 23);
            this.cboEditSeriesPieLabelPositions.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditSeriesPieLabelPositions.Name = "cboEditSeriesPieLabelPositions";
            this.cboEditSeriesPieLabelPositions.Size = new System.Drawing.Size(103, 25);
            this.cboEditSeriesPieLabelPositions.TabIndex = 3;
            this.cboEditSeriesPieLabelPositions.Visible = false;
            // 
            // numEditSeriesPiesRecolor
            // 
            this.numEditSeriesPiesRecolor.Location = new System.Drawing.Point(71, 17);
            this.numEditSeriesPiesRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.numEditSeriesPiesRecolor.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEditSeriesPiesRecolor.Name = "numEditSeriesPiesRecolor";
            this.numEditSeriesPiesRecolor.Size = new System.Drawing.Size(69, 22);
            this.numEditSeriesPiesRecolor.TabIndex = 1;
            // 
            // lblEditSeriesPiesRecolor
            // 
            this.lblEditSeriesPiesRecolor.AutoSize = true;
            this.lblEditSeriesPiesRecolor.Location = new System.Drawing.Point(8, 20);
            this.lblEditSeriesPiesRecolor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesPiesRecolor.Name = "lblEditSeriesPiesRecolor";
            this.lblEditSeriesPiesRecolor.Size = new System.Drawing.Size(60, 17);
            this.lblEditSeriesPiesRecolor.TabIndex = 0;
            this.lblEditSeriesPiesRecolor.Text = global::PuTranslations.Properties.Translations.SERIES_SHARP;
            // 
            // panelEditSeriesPiesRecolor
            // 
            this.panelEditSeriesPiesRecolor.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesPiesRecolor.Location = new System.Drawing.Point(152, 17);
            this.panelEditSeriesPiesRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.panelEditSeriesPiesRecolor.Name = "panelEditSeriesPiesRecolor";
            this.panelEditSeriesPiesRecolor.Size = new System.Drawing.Size(51, 42);
            this.panelEditSeriesPiesRecolor.TabIndex = 2;
            this.panelEditSeriesPiesRecolor.Click += new System.EventHandler(this.panelEditSeriesPiesRecolor_Click);
            // 
            // groupBoxEditSeriesLinesRecolor
            // 
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.cboEditSeriesLineLabelPositions);
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.numEditSeriesLinesRecolor);
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.lblEditSeriesLinesRecolor);
            this.groupBoxEditSeriesLinesRecolor.Controls.Add(this.panelEditSeriesLinesRecolor);
            this.groupBoxEditSeriesLinesRecolor.Location = new System.Drawing.Point(8, 129);
            this.groupBoxEditSeriesLinesRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesRecolor.Name = "groupBoxEditSeriesLinesRecolor";
            this.groupBoxEditSeriesLinesRecolor.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesLinesRecolor.Size = new System.Drawing.Size(373, 63);
            this.groupBoxEditSeriesLinesRecolor.TabIndex = 4;
            this.groupBoxEditSeriesLinesRecolor.TabStop = false;
            this.groupBoxEditSeriesLinesRecolor.Text = global::PuTranslations.Properties.Translations.RECOLOR;
            // 
            // cboEditSeriesLineLabelPositions
            // 
            this.cboEditSeriesLineLabelPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditSeriesLineLabelPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditSeriesLineLabelPositions.FormattingEnabled = true;
            this.cboEditSeriesLineLabelPositions.Location = new System.Drawing.Point(256, 20);
            this.cboEditSeriesLineLabelPositions.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditSeriesLineLabelPositions.Name = "cboEditSeriesLineLabelPositions";
            this.cboEditSeriesLineLabelPositions.Size = new System.Drawing.Size(103, 25);
            this.cboEditSeriesLineLabelPositions.TabIndex = 3;
            this.cboEditSeriesLineLabelPositions.Visible = false;
            // 
            // numEditSeriesLinesRecolor
            // 
            this.numEditSeriesLinesRecolor.Location = new System.Drawing.Point(71, 17);
            this.numEditSeriesLinesRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.numEditSeriesLinesRecolor.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEditSeriesLinesRecolor.Name = "numEditSeriesLinesRecolor";
            this.numEditSeriesLinesRecolor.Size = new System.Drawing.Size(69, 22);
            this.numEditSeriesLinesRecolor.TabIndex = 1;
            // 
            // lblEditSeriesLinesRecolor
            // 
            this.lblEditSeriesLinesRecolor.AutoSize = true;
            this.lblEditSeriesLinesRecolor.Location = new System.Drawing.Point(8, 20);
            this.lblEditSeriesLinesRecolor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesLinesRecolor.Name = "lblEditSeriesLinesRecolor";
            this.lblEditSeriesLinesRecolor.Size = new System.Drawing.Size(60, 17);
            this.lblEditSeriesLinesRecolor.TabIndex = 0;
            this.lblEditSeriesLinesRecolor.Text = global::PuTranslations.Properties.Translations.SERIES_SHARP;
            // 
            // panelEditSeriesLinesRecolor
            // 
            this.panelEditSeriesLinesRecolor.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesLinesRecolor.Location = new System.Drawing.Point(152, 16);
            this.panelEditSeriesLinesRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.panelEditSeriesLinesRecolor.Name = "panelEditSeriesLinesRecolor";
            this.panelEditSeriesLinesRecolor.Size = new System.Drawing.Size(45, 39);
            this.panelEditSeriesLinesRecolor.TabIndex = 2;
            this.panelEditSeriesLinesRecolor.Click += new System.EventHandler(this.panelEditSeriesLinesRecolor_Click);
            // 
            // groupBoxEditSeriesHistogramsRecolor
            // 
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.cboEditSeriesHistogramLabelPositions);
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.numEditSeriesHistogramsRecolor);
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.lblEditSeriesHistogramsRecolorSeries);
            this.groupBoxEditSeriesHistogramsRecolor.Controls.Add(this.panelEditSeriesHistogramsRecolor);
            this.groupBoxEditSeriesHistogramsRecolor.Location = new System.Drawing.Point(8, 32);
            this.groupBoxEditSeriesHistogramsRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesHistogramsRecolor.Name = "groupBoxEditSeriesHistogramsRecolor";
            this.groupBoxEditSeriesHistogramsRecolor.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEditSeriesHistogramsRecolor.Size = new System.Drawing.Size(373, 74);
            this.groupBoxEditSeriesHistogramsRecolor.TabIndex = 2;
            this.groupBoxEditSeriesHistogramsRecolor.TabStop = false;
            this.groupBoxEditSeriesHistogramsRecolor.Text = global::PuTranslations.Properties.Translations.RECOLOR;
            // 
            // cboEditSeriesHistogramLabelPositions
            // 
            this.cboEditSeriesHistogramLabelPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEditSeriesHistogramLabelPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEditSeriesHistogramLabelPositions.FormattingEnabled = true;
            this.cboEditSeriesHistogramLabelPositions.Location = new System.Drawing.Point(256, 23);
            this.cboEditSeriesHistogramLabelPositions.Margin = new System.Windows.Forms.Padding(4);
            this.cboEditSeriesHistogramLabelPositions.Name = "cboEditSeriesHistogramLabelPositions";
            this.cboEditSeriesHistogramLabelPositions.Size = new System.Drawing.Size(103, 25);
            this.cboEditSeriesHistogramLabelPositions.TabIndex = 3;
            this.cboEditSeriesHistogramLabelPositions.Visible = false;
            // 
            // numEditSeriesHistogramsRecolor
            // 
            this.numEditSeriesHistogramsRecolor.Location = new System.Drawing.Point(75, 25);
            this.numEditSeriesHistogramsRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.numEditSeriesHistogramsRecolor.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numEditSeriesHistogramsRecolor.Name = "numEditSeriesHistogramsRecolor";
            this.numEditSeriesHistogramsRecolor.Size = new System.Drawing.Size(69, 22);
            this.numEditSeriesHistogramsRecolor.TabIndex = 1;
            // 
            // lblEditSeriesHistogramsRecolorSeries
            // 
            this.lblEditSeriesHistogramsRecolorSeries.AutoSize = true;
            this.lblEditSeriesHistogramsRecolorSeries.Location = new System.Drawing.Point(8, 27);
            this.lblEditSeriesHistogramsRecolorSeries.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEditSeriesHistogramsRecolorSeries.Name = "lblEditSeriesHistogramsRecolorSeries";
            this.lblEditSeriesHistogramsRecolorSeries.Size = new System.Drawing.Size(60, 17);
            this.lblEditSeriesHistogramsRecolorSeries.TabIndex = 0;
            this.lblEditSeriesHistogramsRecolorSeries.Text = global::PuTranslations.Properties.Translations.SERIES_SHARP;
            // 
            // panelEditSeriesHistogramsRecolor
            // 
            this.panelEditSeriesHistogramsRecolor.BackColor = System.Drawing.Color.DarkGray;
            this.panelEditSeriesHistogramsRecolor.Location = new System.Drawing.Point(152, 23);
            this.panelEditSeriesHistogramsRecolor.Margin = new System.Windows.Forms.Padding(4);
            this.panelEditSeriesHistogramsRecolor.Name = "panelEditSeriesHistogramsRecolor";
            this.panelEditSeriesHistogramsRecolor.Size = new System.Drawing.Size(51, 42);
            this.panelEditSeriesHistogramsRecolor.TabIndex = 2;
            this.panelEditSeriesHistogramsRecolor.Click += new System.EventHandler(this.panelEditSeriesHistogramsRecolor_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 575);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = global::PuTranslations.Properties.Translations.CANCEL;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(77, 398);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 33);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(5, 17);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(27, 25);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 23;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(5, 22);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(27, 25);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 22;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(91, 110);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(133, 1);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 38);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // ChartEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 613);
            this.Controls.Add(this.tabControlChartEditor);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 50);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = global::PuTranslations.Properties.Translations.CHART_PLUS;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartEditor_KeyDown);
            this.tabControlChartEditor.ResumeLayout(false);
            this.tabPageEditChart.ResumeLayout(false);
            this.tabPageEditChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditChartFromSlide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEditChartToSlide)).EndInit();
            this.groupboxEditChartElements.ResumeLayout(false);
            this.groupboxEditChartElements.PerformLayout();
            this.panelGridLines.ResumeLayout(false);
            this.panelGridLines.PerformLayout();
            this.panelLabel.ResumeLayout(false);
            this.panelLabel.PerformLayout();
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
            this.groupBoxEditSeriesLinesMarkers.ResumeLayout(false);
            this.groupBoxEditSeriesLinesMarkers.PerformLayout();
            this.groupBoxEditSeriesLinesDash.ResumeLayout(false);
            this.groupBoxEditSeriesLinesDash.PerformLayout();
            this.groupBoxEditSeriesLinesWeight.ResumeLayout(false);
            this.groupBoxEditSeriesLinesWeight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesFromSlide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesToSlide)).EndInit();
            this.groupBoxEditSeriesPiesRecolor.ResumeLayout(false);
            this.groupBoxEditSeriesPiesRecolor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesPiesRecolor)).EndInit();
            this.groupBoxEditSeriesLinesRecolor.ResumeLayout(false);
            this.groupBoxEditSeriesLinesRecolor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesLinesRecolor)).EndInit();
            this.groupBoxEditSeriesHistogramsRecolor.ResumeLayout(false);
            this.groupBoxEditSeriesHistogramsRecolor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEditSeriesHistogramsRecolor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
