namespace SydaRel.Views
{
    partial class DiagramsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramsForm));
            this.tabControlDiagrams = new System.Windows.Forms.TabControl();
            this.tabPageMatrix = new System.Windows.Forms.TabPage();
            this.lblMatrixColor = new System.Windows.Forms.Label();
            this.panelColorMatrix = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewMatrix = new System.Windows.Forms.PictureBox();
            this.checkboxColHeading = new System.Windows.Forms.CheckBox();
            this.checkboxRowHeading = new System.Windows.Forms.CheckBox();
            this.btnMatrixInsert = new System.Windows.Forms.Button();
            this.numMatrixNumberOfColumns = new System.Windows.Forms.NumericUpDown();
            this.lblMatrixNumberOfColumns = new System.Windows.Forms.Label();
            this.numMatrixNumberOfRows = new System.Windows.Forms.NumericUpDown();
            this.lblMatrixNumberOfRows = new System.Windows.Forms.Label();
            this.tabPageValueChain = new System.Windows.Forms.TabPage();
            this.lblValueChainColor = new System.Windows.Forms.Label();
            this.panelColorValueChain = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewValueChain = new System.Windows.Forms.PictureBox();
            this.btnValueChainInsert = new System.Windows.Forms.Button();
            this.numValueChainNumberOfChevrons = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfChevrons = new System.Windows.Forms.Label();
            this.tabPageRelationShip = new System.Windows.Forms.TabPage();
            this.lblRelationShipColor = new System.Windows.Forms.Label();
            this.panelRelationShipColor = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewRelationShip = new System.Windows.Forms.PictureBox();
            this.btnRelationShipInsert = new System.Windows.Forms.Button();
            this.numNumberOfOuterCircles = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfOuterCircles = new System.Windows.Forms.Label();
            this.tabPageRating = new System.Windows.Forms.TabPage();
            this.lblRatingColor = new System.Windows.Forms.Label();
            this.panelColorRating = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewRating = new System.Windows.Forms.PictureBox();
            this.btnRatingInsert = new System.Windows.Forms.Button();
            this.numRatingRateFrom1To = new System.Windows.Forms.NumericUpDown();
            this.lblRateFrom1To = new System.Windows.Forms.Label();
            this.numRatingNumberOfCriteria = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfCriteria = new System.Windows.Forms.Label();
            this.tabPageArrows = new System.Windows.Forms.TabPage();
            this.lblArrowsColor = new System.Windows.Forms.Label();
            this.panelColorArrows = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewArrows = new System.Windows.Forms.PictureBox();
            this.btnArrowsInsert = new System.Windows.Forms.Button();
            this.numArrowsNumberOfArrows = new System.Windows.Forms.NumericUpDown();
            this.lblNumberOfArrows = new System.Windows.Forms.Label();
            this.tabPageCircular = new System.Windows.Forms.TabPage();
            this.lblCircularColor = new System.Windows.Forms.Label();
            this.panelColorCircular = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewCircular = new System.Windows.Forms.PictureBox();
            this.lblCircularArrow = new System.Windows.Forms.Label();
            this.btnCircularInsert = new System.Windows.Forms.Button();
            this.numCircularArrow = new System.Windows.Forms.NumericUpDown();
            this.tabPageHarvey = new System.Windows.Forms.TabPage();
            this.numHarveyPercentage = new System.Windows.Forms.NumericUpDown();
            this.lblHarveyColor = new System.Windows.Forms.Label();
            this.panelColorHarvey = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewHarveyBall = new System.Windows.Forms.PictureBox();
            this.btnHarveyInsert = new System.Windows.Forms.Button();
            this.radbtnHarveyCustom = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey75 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey25 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey100 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey50 = new System.Windows.Forms.RadioButton();
            this.radbtnHarvey0 = new System.Windows.Forms.RadioButton();
            this.tabPagePyramid = new System.Windows.Forms.TabPage();
            this.panelColorPyramid = new System.Windows.Forms.Panel();
            this.pictureBoxPreviewPyramid = new System.Windows.Forms.PictureBox();
            this.lblRow3 = new System.Windows.Forms.Label();
            this.numPyramidBoxesPerRows3 = new System.Windows.Forms.NumericUpDown();
            this.btnPyramidRemoveRow = new System.Windows.Forms.Button();
            this.lblRow2 = new System.Windows.Forms.Label();
            this.lblRow1 = new System.Windows.Forms.Label();
            this.btnPyramidAddARow = new System.Windows.Forms.Button();
            this.btnPyramidInsert = new System.Windows.Forms.Button();
            this.numPyramidBoxesPerRows2 = new System.Windows.Forms.NumericUpDown();
            this.numPyramidBoxesPerRows1 = new System.Windows.Forms.NumericUpDown();
            this.lblPyramidBoxesPerRows = new System.Windows.Forms.Label();
            this.lblPyramidNumberOfRows = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControlDiagrams.SuspendLayout();
            this.tabPageMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatrixNumberOfColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatrixNumberOfRows)).BeginInit();
            this.tabPageValueChain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewValueChain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValueChainNumberOfChevrons)).BeginInit();
            this.tabPageRelationShip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRelationShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfOuterCircles)).BeginInit();
            this.tabPageRating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingRateFrom1To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingNumberOfCriteria)).BeginInit();
            this.tabPageArrows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewArrows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numArrowsNumberOfArrows)).BeginInit();
            this.tabPageCircular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewCircular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCircularArrow)).BeginInit();
            this.tabPageHarvey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHarveyPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewHarveyBall)).BeginInit();
            this.tabPagePyramid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewPyramid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlDiagrams
            // 
            this.tabControlDiagrams.Controls.Add(this.tabPageMatrix);
            this.tabControlDiagrams.Controls.Add(this.tabPageValueChain);
            this.tabControlDiagrams.Controls.Add(this.tabPageRelationShip);
            this.tabControlDiagrams.Controls.Add(this.tabPageRating);
            this.tabControlDiagrams.Controls.Add(this.tabPageArrows);
            this.tabControlDiagrams.Controls.Add(this.tabPageCircular);
            this.tabControlDiagrams.Controls.Add(this.tabPageHarvey);
            this.tabControlDiagrams.Controls.Add(this.tabPagePyramid);
            this.tabControlDiagrams.Location = new System.Drawing.Point(3, 12);
            this.tabControlDiagrams.Name = "tabControlDiagrams";
            this.tabControlDiagrams.SelectedIndex = 0;
            this.tabControlDiagrams.Size = new System.Drawing.Size(417, 319);
            this.tabControlDiagrams.TabIndex = 0;
            this.tabControlDiagrams.SelectedIndexChanged += new System.EventHandler(this.tabControlDiagrams_SelectedIndexChanged);
            // 
            // tabPageMatrix
            // 
            this.tabPageMatrix.Controls.Add(this.lblMatrixColor);
            this.tabPageMatrix.Controls.Add(this.panelColorMatrix);
            this.tabPageMatrix.Controls.Add(this.pictureBoxPreviewMatrix);
            this.tabPageMatrix.Controls.Add(this.checkboxColHeading);
            this.tabPageMatrix.Controls.Add(this.checkboxRowHeading);
            this.tabPageMatrix.Controls.Add(this.btnMatrixInsert);
            this.tabPageMatrix.Controls.Add(this.numMatrixNumberOfColumns);
            this.tabPageMatrix.Controls.Add(this.lblMatrixNumberOfColumns);
            this.tabPageMatrix.Controls.Add(this.numMatrixNumberOfRows);
            this.tabPageMatrix.Controls.Add(this.lblMatrixNumberOfRows);
            this.tabPageMatrix.Location = new System.Drawing.Point(4, 22);
            this.tabPageMatrix.Name = "tabPageMatrix";
            this.tabPageMatrix.Size = new System.Drawing.Size(409, 293);
            this.tabPageMatrix.TabIndex = 5;
            this.tabPageMatrix.Text = "Matrix";
            this.tabPageMatrix.UseVisualStyleBackColor = true;
            this.tabPageMatrix.Visible = false;
            // 
            // lblMatrixColor
            // 
            this.lblMatrixColor.AutoSize = true;
            this.lblMatrixColor.Location = new System.Drawing.Point(91, 69);
            this.lblMatrixColor.Name = "lblMatrixColor";
            this.lblMatrixColor.Size = new System.Drawing.Size(34, 13);
            this.lblMatrixColor.TabIndex = 6;
            this.lblMatrixColor.Text = "Color:";
            // 
            // panelColorMatrix
            // 
            this.panelColorMatrix.Location = new System.Drawing.Point(131, 69);
            this.panelColorMatrix.Name = "panelColorMatrix";
            this.panelColorMatrix.Size = new System.Drawing.Size(35, 35);
            this.panelColorMatrix.TabIndex = 7;
            this.panelColorMatrix.Click += new System.EventHandler(this.panelColorMatrix_Click);
            // 
            // pictureBoxPreviewMatrix
            // 
            this.pictureBoxPreviewMatrix.Location = new System.Drawing.Point(5, 113);
            this.pictureBoxPreviewMatrix.Name = "pictureBoxPreviewMatrix";
            this.pictureBoxPreviewMatrix.Size = new System.Drawing.Size(401, 177);
            this.pictureBoxPreviewMatrix.TabIndex = 18;
            this.pictureBoxPreviewMatrix.TabStop = false;
            // 
            // checkboxColHeading
            // 
            this.checkboxColHeading.AutoSize = true;
            this.checkboxColHeading.Checked = true;
            this.checkboxColHeading.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxColHeading.Location = new System.Drawing.Point(193, 43);
            this.checkboxColHeading.Name = "checkboxColHeading";
            this.checkboxColHeading.Size = new System.Drawing.Size(102, 17);
            this.checkboxColHeading.TabIndex = 5;
            this.checkboxColHeading.Text = "Column heading";
            this.checkboxColHeading.UseVisualStyleBackColor = true;
            // 
            // checkboxRowHeading
            // 
            this.checkboxRowHeading.AutoSize = true;
            this.checkboxRowHeading.Checked = true;
            this.checkboxRowHeading.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxRowHeading.Location = new System.Drawing.Point(193, 20);
            this.checkboxRowHeading.Name = "checkboxRowHeading";
            this.checkboxRowHeading.Size = new System.Drawing.Size(89, 17);
            this.checkboxRowHeading.TabIndex = 4;
            this.checkboxRowHeading.Text = "Row heading";
            this.checkboxRowHeading.UseVisualStyleBackColor = true;
            // 
            // btnMatrixInsert
            // 
            this.btnMatrixInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnMatrixInsert.Location = new System.Drawing.Point(326, 14);
            this.btnMatrixInsert.Name = "btnMatrixInsert";
            this.btnMatrixInsert.Size = new System.Drawing.Size(75, 23);
            this.btnMatrixInsert.TabIndex = 8;
            this.btnMatrixInsert.Text = "Insert";
            this.btnMatrixInsert.UseVisualStyleBackColor = false;
            this.btnMatrixInsert.Click += new System.EventHandler(this.btnMatrixInsert_Click);
            // 
            // numMatrixNumberOfColumns
            // 
            this.numMatrixNumberOfColumns.Location = new System.Drawing.Point(131, 43);
            this.numMatrixNumberOfColumns.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMatrixNumberOfColumns.Name = "numMatrixNumberOfColumns";
            this.numMatrixNumberOfColumns.Size = new System.Drawing.Size(50, 20);
            this.numMatrixNumberOfColumns.TabIndex = 3;
            this.numMatrixNumberOfColumns.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblMatrixNumberOfColumns
            // 
            this.lblMatrixNumberOfColumns.AutoSize = true;
            this.lblMatrixNumberOfColumns.Location = new System.Drawing.Point(24, 45);
            this.lblMatrixNumberOfColumns.Name = "lblMatrixNumberOfColumns";
            this.lblMatrixNumberOfColumns.Size = new System.Drawing.Size(101, 13);
            this.lblMatrixNumberOfColumns.TabIndex = 2;
            this.lblMatrixNumberOfColumns.Text = "Number of columns:";
            // 
            // numMatrixNumberOfRows
            // 
            this.numMatrixNumberOfRows.Location = new System.Drawing.Point(131, 17);
            this.numMatrixNumberOfRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMatrixNumberOfRows.Name = "numMatrixNumberOfRows";
            this.numMatrixNumberOfRows.Size = new System.Drawing.Size(50, 20);
            this.numMatrixNumberOfRows.TabIndex = 1;
            this.numMatrixNumberOfRows.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblMatrixNumberOfRows
            // 
            this.lblMatrixNumberOfRows.AutoSize = true;
            this.lblMatrixNumberOfRows.Location = new System.Drawing.Point(41, 19);
            this.lblMatrixNumberOfRows.Name = "lblMatrixNumberOfRows";
            this.lblMatrixNumberOfRows.Size = new System.Drawing.Size(84, 13);
            this.lblMatrixNumberOfRows.TabIndex = 0;
            this.lblMatrixNumberOfRows.Text = "Number of rows:";
            // 
            // tabPageValueChain
            // 
            this.tabPageValueChain.Controls.Add(this.lblValueChainColor);
            this.tabPageValueChain.Controls.Add(this.panelColorValueChain);
            this.tabPageValueChain.Controls.Add(this.pictureBoxPreviewValueChain);
            this.tabPageValueChain.Controls.Add(this.btnValueChainInsert);
            this.tabPageValueChain.Controls.Add(this.numValueChainNumberOfChevrons);
            this.tabPageValueChain.Controls.Add(this.lblNumberOfChevrons);
            this.tabPageValueChain.Location = new System.Drawing.Point(4, 22);
            this.tabPageValueChain.Name = "tabPageValueChain";
            this.tabPageValueChain.Size = new System.Drawing.Size(409, 293);
            this.tabPageValueChain.TabIndex = 2;
            this.tabPageValueChain.Text = "Value chain";
            this.tabPageValueChain.UseVisualStyleBackColor = true;
            this.tabPageValueChain.Visible = false;
            // 
            // lblValueChainColor
            // 
            this.lblValueChainColor.AutoSize = true;
            this.lblValueChainColor.Location = new System.Drawing.Point(88, 43);
            this.lblValueChainColor.Name = "lblValueChainColor";
            this.lblValueChainColor.Size = new System.Drawing.Size(34, 13);
            this.lblValueChainColor.TabIndex = 2;
            this.lblValueChainColor.Text = "Color:";
            // 
            // panelColorValueChain
            // 
            this.panelColorValueChain.Location = new System.Drawing.Point(131, 43);
            this.panelColorValueChain.Name = "panelColorValueChain";
            this.panelColorValueChain.Size = new System.Drawing.Size(35, 35);
            this.panelColorValueChain.TabIndex = 3;
            this.panelColorValueChain.Click += new System.EventHandler(this.panelColorValueChain_Click);
            // 
            // pictureBoxPreviewValueChain
            // 
            this.pictureBoxPreviewValueChain.Location = new System.Drawing.Point(5, 115);
            this.pictureBoxPreviewValueChain.Name = "pictureBoxPreviewValueChain";
            this.pictureBoxPreviewValueChain.Size = new System.Drawing.Size(401, 175);
            this.pictureBoxPreviewValueChain.TabIndex = 8;
            this.pictureBoxPreviewValueChain.TabStop = false;
            // 
            // btnValueChainInsert
            // 
            this.btnValueChainInsert.Location = new System.Drawing.Point(326, 14);
            this.btnValueChainInsert.Name = "btnValueChainInsert";
            this.btnValueChainInsert.Size = new System.Drawing.Size(75, 23);
            this.btnValueChainInsert.TabIndex = 4;
            this.btnValueChainInsert.Text = "Insert";
            this.btnValueChainInsert.UseVisualStyleBackColor = true;
            this.btnValueChainInsert.Click += new System.EventHandler(this.btnValueChainInsert_Click);
            // 
            // numValueChainNumberOfChevrons
            // 
            this.numValueChainNumberOfChevrons.Location = new System.Drawing.Point(131, 17);
            this.numValueChainNumberOfChevrons.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numValueChainNumberOfChevrons.Name = "numValueChainNumberOfChevrons";
            this.numValueChainNumberOfChevrons.Size = new System.Drawing.Size(50, 20);
            this.numValueChainNumberOfChevrons.TabIndex = 1;
            this.numValueChainNumberOfChevrons.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblNumberOfChevrons
            // 
            this.lblNumberOfChevrons.AutoSize = true;
            this.lblNumberOfChevrons.Location = new System.Drawing.Point(16, 20);
            this.lblNumberOfChevrons.Name = "lblNumberOfChevrons";
            this.lblNumberOfChevrons.Size = new System.Drawing.Size(106, 13);
            this.lblNumberOfChevrons.TabIndex = 0;
            this.lblNumberOfChevrons.Text = "Number of chevrons:";
            // 
            // tabPageRelationShip
            // 
            this.tabPageRelationShip.Controls.Add(this.lblRelationShipColor);
            this.tabPageRelationShip.Controls.Add(this.panelRelationShipColor);
            this.tabPageRelationShip.Controls.Add(this.pictureBoxPreviewRelationShip);
            this.tabPageRelationShip.Controls.Add(this.btnRelationShipInsert);
            this.tabPageRelationShip.Controls.Add(this.numNumberOfOuterCircles);
            this.tabPageRelationShip.Controls.Add(this.lblNumberOfOuterCircles);
            this.tabPageRelationShip.Location = new System.Drawing.Point(4, 22);
            this.tabPageRelationShip.Name = "tabPageRelationShip";
            this.tabPageRelationShip.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRelationShip.Size = new System.Drawing.Size(409, 293);
            this.tabPageRelationShip.TabIndex = 0;
            this.tabPageRelationShip.Text = "Relationship";
            this.tabPageRelationShip.UseVisualStyleBackColor = true;
            // 
            // lblRelationShipColor
            // 
            this.lblRelationShipColor.AutoSize = true;
            this.lblRelationShipColor.Location = new System.Drawing.Point(91, 43);
            this.lblRelationShipColor.Name = "lblRelationShipColor";
            this.lblRelationShipColor.Size = new System.Drawing.Size(34, 13);
            this.lblRelationShipColor.TabIndex = 2;
            this.lblRelationShipColor.Text = "Color:";
            // 
            // panelRelationShipColor
            // 
            this.panelRelationShipColor.Location = new System.Drawing.Point(131, 43);
            this.panelRelationShipColor.Name = "panelRelationShipColor";
            this.panelRelationShipColor.Size = new System.Drawing.Size(35, 35);
            this.panelRelationShipColor.TabIndex = 3;
            this.panelRelationShipColor.Click += new System.EventHandler(this.panelRelationShipColor_Click);
            // 
            // pictureBoxPreviewRelationShip
            // 
            this.pictureBoxPreviewRelationShip.Location = new System.Drawing.Point(119, 106);
            this.pictureBoxPreviewRelationShip.Name = "pictureBoxPreviewRelationShip";
            this.pictureBoxPreviewRelationShip.Size = new System.Drawing.Size(178, 179);
            this.pictureBoxPreviewRelationShip.TabIndex = 4;
            this.pictureBoxPreviewRelationShip.TabStop = false;
            // 
            // btnRelationShipInsert
            // 
            this.btnRelationShipInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnRelationShipInsert.Location = new System.Drawing.Point(326, 14);
            this.btnRelationShipInsert.Name = "btnRelationShipInsert";
            this.btnRelationShipInsert.Size = new System.Drawing.Size(75, 23);
            this.btnRelationShipInsert.TabIndex = 4;
            this.btnRelationShipInsert.Text = "Insert";
            this.btnRelationShipInsert.UseVisualStyleBackColor = false;
            this.btnRelationShipInsert.Click += new System.EventHandler(this.btnRelationShipInsert_Click);
            // 
            // numNumberOfOuterCircles
            // 
            this.numNumberOfOuterCircles.Location = new System.Drawing.Point(131, 17);
            this.numNumberOfOuterCircles.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numNumberOfOuterCircles.Name = "numNumberOfOuterCircles";
            this.numNumberOfOuterCircles.Size = new System.Drawing.Size(50, 20);
            this.numNumberOfOuterCircles.TabIndex = 1;
            this.numNumberOfOuterCircles.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblNumberOfOuterCircles
            // 
            this.lblNumberOfOuterCircles.AutoSize = true;
            this.lblNumberOfOuterCircles.Location = new System.Drawing.Point(6, 19);
            this.lblNumberOfOuterCircles.Name = "lblNumberOfOuterCircles";
            this.lblNumberOfOuterCircles.Size = new System.Drawing.Size(119, 13);
            this.lblNumberOfOuterCircles.TabIndex = 0;
            this.lblNumberOfOuterCircles.Text = "Number of outer circles:";
            // 
            // tabPageRating
            // 
            this.tabPageRating.Controls.Add(this.lblRatingColor);
            this.tabPageRating.Controls.Add(this.panelColorRating);
            this.tabPageRating.Controls.Add(this.pictureBoxPreviewRating);
            this.tabPageRating.Controls.Add(this.btnRatingInsert);
            this.tabPageRating.Controls.Add(this.numRatingRateFrom1To);
            this.tabPageRating.Controls.Add(this.lblRateFrom1To);
            this.tabPageRating.Controls.Add(this.numRatingNumberOfCriteria);
            this.tabPageRating.Controls.Add(this.lblNumberOfCriteria);
            this.tabPageRating.Location = new System.Drawing.Point(4, 22);
            this.tabPageRating.Name = "tabPageRating";
            this.tabPageRating.Size = new System.Drawing.Size(409, 293);
            this.tabPageRating.TabIndex = 3;
            this.tabPageRating.Text = "Rating";
            this.tabPageRating.UseVisualStyleBackColor = true;
            this.tabPageRating.Visible = false;
            // 
            // lblRatingColor
            // 
            this.lblRatingColor.AutoSize = true;
            this.lblRatingColor.Location = new System.Drawing.Point(91, 69);
            this.lblRatingColor.Name = "lblRatingColor";
            this.lblRatingColor.Size = new System.Drawing.Size(34, 13);
            this.lblRatingColor.TabIndex = 4;
            this.lblRatingColor.Text = "Color:";
            // 
            // panelColorRating
            // 
            this.panelColorRating.Location = new System.Drawing.Point(131, 69);
            this.panelColorRating.Name = "panelColorRating";
            this.panelColorRating.Size = new System.Drawing.Size(35, 35);
            this.panelColorRating.TabIndex = 5;
            this.panelColorRating.Click += new System.EventHandler(this.panelColorRating_Click);
            // 
            // pictureBoxPreviewRating
            // 
            this.pictureBoxPreviewRating.Location = new System.Drawing.Point(5, 115);
            this.pictureBoxPreviewRating.Name = "pictureBoxPreviewRating";
            this.pictureBoxPreviewRating.Size = new System.Drawing.Size(401, 175);
            this.pictureBoxPreviewRating.TabIndex = 12;
            this.pictureBoxPreviewRating.TabStop = false;
            // 
            // btnRatingInsert
            // 
            this.btnRatingInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnRatingInsert.Location = new System.Drawing.Point(326, 14);
            this.btnRatingInsert.Name = "btnRatingInsert";
            this.btnRatingInsert.Size = new System.Drawing.Size(75, 23);
            this.btnRatingInsert.TabIndex = 6;
            this.btnRatingInsert.Text = "Insert";
            this.btnRatingInsert.UseVisualStyleBackColor = false;
            this.btnRatingInsert.Click += new System.EventHandler(this.btnRatingInsert_Click);
            // 
            // numRatingRateFrom1To
            // 
            this.numRatingRateFrom1To.Location = new System.Drawing.Point(131, 43);
            this.numRatingRateFrom1To.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRatingRateFrom1To.Name = "numRatingRateFrom1To";
            this.numRatingRateFrom1To.Size = new System.Drawing.Size(50, 20);
            this.numRatingRateFrom1To.TabIndex = 3;
            this.numRatingRateFrom1To.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblRateFrom1To
            // 
            this.lblRateFrom1To.AutoSize = true;
            this.lblRateFrom1To.Location = new System.Drawing.Point(48, 45);
            this.lblRateFrom1To.Name = "lblRateFrom1To";
            this.lblRateFrom1To.Size = new System.Drawing.Size(77, 13);
            this.lblRateFrom1To.TabIndex = 2;
            this.lblRateFrom1To.Text = "Rate from 1 to ";
            // 
            // numRatingNumberOfCriteria
            // 
            this.numRatingNumberOfCriteria.Location = new System.Drawing.Point(131, 17);
            this.numRatingNumberOfCriteria.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRatingNumberOfCriteria.Name = "numRatingNumberOfCriteria";
            this.numRatingNumberOfCriteria.Size = new System.Drawing.Size(50, 20);
            this.numRatingNumberOfCriteria.TabIndex = 1;
            this.numRatingNumberOfCriteria.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // lblNumberOfCriteria
            // 
            this.lblNumberOfCriteria.AutoSize = true;
            this.lblNumberOfCriteria.Location = new System.Drawing.Point(32, 19);
            this.lblNumberOfCriteria.Name = "lblNumberOfCriteria";
            this.lblNumberOfCriteria.Size = new System.Drawing.Size(93, 13);
            this.lblNumberOfCriteria.TabIndex = 0;
            this.lblNumberOfCriteria.Text = "Number of criteria:";
            // 
            // tabPageArrows
            // 
            this.tabPageArrows.Controls.Add(this.lblArrowsColor);
            this.tabPageArrows.Controls.Add(this.panelColorArrows);
            this.tabPageArrows.Controls.Add(this.pictureBoxPreviewArrows);
            this.tabPageArrows.Controls.Add(this.btnArrowsInsert);
            this.tabPageArrows.Controls.Add(this.numArrowsNumberOfArrows);
            this.tabPageArrows.Controls.Add(this.lblNumberOfArrows);
            this.tabPageArrows.Location = new System.Drawing.Point(4, 22);
            this.tabPageArrows.Name = "tabPageArrows";
            this.tabPageArrows.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArrows.Size = new System.Drawing.Size(409, 293);
            this.tabPageArrows.TabIndex = 1;
            this.tabPageArrows.Text = "Arrows";
            this.tabPageArrows.UseVisualStyleBackColor = true;
            // 
            // lblArrowsColor
            // 
            this.lblArrowsColor.AutoSize = true;
            this.lblArrowsColor.Location = new System.Drawing.Point(91, 43);
            this.lblArrowsColor.Name = "lblArrowsColor";
            this.lblArrowsColor.Size = new System.Drawing.Size(34, 13);
            this.lblArrowsColor.TabIndex = 2;
            this.lblArrowsColor.Text = "Color:";
            // 
            // panelColorArrows
            // 
            this.panelColorArrows.Location = new System.Drawing.Point(131, 43);
            this.panelColorArrows.Name = "panelColorArrows";
            this.panelColorArrows.Size = new System.Drawing.Size(35, 35);
            this.panelColorArrows.TabIndex = 3;
            this.panelColorArrows.Click += new System.EventHandler(this.panelColorArrows_Click);
            // 
            // pictureBoxPreviewArrows
            // 
            this.pictureBoxPreviewArrows.Location = new System.Drawing.Point(115, 105);
            this.pictureBoxPreviewArrows.Name = "pictureBoxPreviewArrows";
            this.pictureBoxPreviewArrows.Size = new System.Drawing.Size(179, 182);
            this.pictureBoxPreviewArrows.TabIndex = 6;
            this.pictureBoxPreviewArrows.TabStop = false;
            // 
            // btnArrowsInsert
            // 
            this.btnArrowsInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnArrowsInsert.Location = new System.Drawing.Point(326, 14);
            this.btnArrowsInsert.Name = "btnArrowsInsert";
            this.btnArrowsInsert.Size = new System.Drawing.Size(75, 23);
            this.btnArrowsInsert.TabIndex = 4;
            this.btnArrowsInsert.Text = "Insert";
            this.btnArrowsInsert.UseVisualStyleBackColor = false;
            this.btnArrowsInsert.Click += new System.EventHandler(this.btnArrowsInsert_Click);
            // 
            // numArrowsNumberOfArrows
            // 
            this.numArrowsNumberOfArrows.Location = new System.Drawing.Point(131, 17);
            this.numArrowsNumberOfArrows.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numArrowsNumberOfArrows.Name = "numArrowsNumberOfArrows";
            this.numArrowsNumberOfArrows.Size = new System.Drawing.Size(50, 20);
            this.numArrowsNumberOfArrows.TabIndex = 1;
            this.numArrowsNumberOfArrows.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblNumberOfArrows
            // 
            this.lblNumberOfArrows.AutoSize = true;
            this.lblNumberOfArrows.Location = new System.Drawing.Point(32, 19);
            this.lblNumberOfArrows.Name = "lblNumberOfArrows";
            this.lblNumberOfArrows.Size = new System.Drawing.Size(93, 13);
            this.lblNumberOfArrows.TabIndex = 0;
            this.lblNumberOfArrows.Text = "Number of arrows:";
            // 
            // tabPageCircular
            // 
            this.tabPageCircular.Controls.Add(this.lblCircularColor);
            this.tabPageCircular.Controls.Add(this.panelColorCircular);
            this.tabPageCircular.Controls.Add(this.pictureBoxPreviewCircular);
            this.tabPageCircular.Controls.Add(this.lblCircularArrow);
            this.tabPageCircular.Controls.Add(this.btnCircularInsert);
            this.tabPageCircular.Controls.Add(this.numCircularArrow);
            this.tabPageCircular.Location = new System.Drawing.Point(4, 22);
            this.tabPageCircular.Name = "tabPageCircular";
            this.tabPageCircular.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCircular.Size = new System.Drawing.Size(409, 293);
            this.tabPageCircular.TabIndex = 7;
            this.tabPageCircular.Text = "Circular";
            this.tabPageCircular.UseVisualStyleBackColor = true;
            // 
            // lblCircularColor
            // 
            this.lblCircularColor.AutoSize = true;
            this.lblCircularColor.Location = new System.Drawing.Point(91, 43);
            this.lblCircularColor.Name = "lblCircularColor";
            this.lblCircularColor.Size = new System.Drawing.Size(34, 13);
            this.lblCircularColor.TabIndex = 2;
            this.lblCircularColor.Text = "Color:";
            // 
            // panelColorCircular
            // 
            this.panelColorCircular.Location = new System.Drawing.Point(131, 43);
            this.panelColorCircular.Name = "panelColorCircular";
            this.panelColorCircular.Size = new System.Drawing.Size(35, 35);
            this.panelColorCircular.TabIndex = 3;
            this.panelColorCircular.Click += new System.EventHandler(this.panelColorCircular_Click);
            // 
            // pictureBoxPreviewCircular
            // 
            this.pictureBoxPreviewCircular.Location = new System.Drawing.Point(122, 113);
            this.pictureBoxPreviewCircular.Name = "pictureBoxPreviewCircular";
            this.pictureBoxPreviewCircular.Size = new System.Drawing.Size(171, 177);
            this.pictureBoxPreviewCircular.TabIndex = 31;
            this.pictureBoxPreviewCircular.TabStop = false;
            // 
            // lblCircularArrow
            // 
            this.lblCircularArrow.AutoSize = true;
            this.lblCircularArrow.Location = new System.Drawing.Point(23, 19);
            this.lblCircularArrow.Name = "lblCircularArrow";
            this.lblCircularArrow.Size = new System.Drawing.Size(102, 13);
            this.lblCircularArrow.TabIndex = 0;
            this.lblCircularArrow.Text = "Number of divisions:";
            // 
            // btnCircularInsert
            // 
            this.btnCircularInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnCircularInsert.Location = new System.Drawing.Point(326, 14);
            this.btnCircularInsert.Name = "btnCircularInsert";
            this.btnCircularInsert.Size = new System.Drawing.Size(75, 23);
            this.btnCircularInsert.TabIndex = 4;
            this.btnCircularInsert.Text = "Insert";
            this.btnCircularInsert.UseVisualStyleBackColor = false;
            this.btnCircularInsert.Click += new System.EventHandler(this.btnCircularInsert_Click);
            // 
            // numCircularArrow
            // 
            this.numCircularArrow.Location = new System.Drawing.Point(131, 17);
            this.numCircularArrow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCircularArrow.Name = "numCircularArrow";
            this.numCircularArrow.Size = new System.Drawing.Size(50, 20);
            this.numCircularArrow.TabIndex = 1;
            this.numCircularArrow.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // tabPageHarvey
            // 
            this.tabPageHarvey.Controls.Add(this.numHarveyPercentage);
            this.tabPageHarvey.Controls.Add(this.lblHarveyColor);
            this.tabPageHarvey.Controls.Add(this.panelColorHarvey);
            this.tabPageHarvey.Controls.Add(this.pictureBoxPreviewHarveyBall);
            this.tabPageHarvey.Controls.Add(this.btnHarveyInsert);
            this.tabPageHarvey.Controls.Add(this.radbtnHarveyCustom);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey75);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey25);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey100);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey50);
            this.tabPageHarvey.Controls.Add(this.radbtnHarvey0);
            this.tabPageHarvey.Location = new System.Drawing.Point(4, 22);
            this.tabPageHarvey.Name = "tabPageHarvey";
            this.tabPageHarvey.Size = new System.Drawing.Size(409, 293);
            this.tabPageHarvey.TabIndex = 4;
            this.tabPageHarvey.Text = "Harvey";
            this.tabPageHarvey.UseVisualStyleBackColor = true;
            this.tabPageHarvey.Visible = false;
            // 
            // numHarveyPercentage
            // 
            this.numHarveyPercentage.BackColor = System.Drawing.Color.White;
            this.numHarveyPercentage.Location = new System.Drawing.Point(178, 137);
            this.numHarveyPercentage.Name = "numHarveyPercentage";
            this.numHarveyPercentage.Size = new System.Drawing.Size(50, 20);
            this.numHarveyPercentage.TabIndex = 6;
            this.numHarveyPercentage.Value = new decimal(new int[] { 33, 0, 0, 0 });
            this.numHarveyPercentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numHarveyPercentage_KeyPress);
            // 
            // lblHarveyColor
            // 
            this.lblHarveyColor.AutoSize = true;
            this.lblHarveyColor.Location = new System.Drawing.Point(176, 22);
            this.lblHarveyColor.Name = "lblHarveyColor";
            this.lblHarveyColor.Size = new System.Drawing.Size(34, 13);
            this.lblHarveyColor.TabIndex = 7;
            this.lblHarveyColor.Text = "Color:";
            // 
            // panelColorHarvey
            // 
            this.panelColorHarvey.Location = new System.Drawing.Point(216, 22);
            this.panelColorHarvey.Name = "panelColorHarvey";
            this.panelColorHarvey.Size = new System.Drawing.Size(35, 35);
            this.panelColorHarvey.TabIndex = 8;
            this.panelColorHarvey.Click += new System.EventHandler(this.panelColorHarvey_Click);
            // 
            // pictureBoxPreviewHarveyBall
            // 
            this.pictureBoxPreviewHarveyBall.Location = new System.Drawing.Point(216, 77);
            this.pictureBoxPreviewHarveyBall.Name = "pictureBoxPreviewHarveyBall";
            this.pictureBoxPreviewHarveyBall.Size = new System.Drawing.Size(44, 43);
            this.pictureBoxPreviewHarveyBall.TabIndex = 8;
            this.pictureBoxPreviewHarveyBall.TabStop = false;
            // 
            // btnHarveyInsert
            // 
            this.btnHarveyInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnHarveyInsert.Location = new System.Drawing.Point(326, 14);
            this.btnHarveyInsert.Name = "btnHarveyInsert";
            this.btnHarveyInsert.Size = new System.Drawing.Size(75, 23);
            this.btnHarveyInsert.TabIndex = 9;
            this.btnHarveyInsert.Text = "Insert";
            this.btnHarveyInsert.UseVisualStyleBackColor = false;
            this.btnHarveyInsert.Click += new System.EventHandler(this.btnHarveyInsert_Click);
            // 
            // radbtnHarveyCustom
            // 
            this.radbtnHarveyCustom.AutoSize = true;
            this.radbtnHarveyCustom.Checked = true;
            this.radbtnHarveyCustom.Location = new System.Drawing.Point(101, 137);
            this.radbtnHarveyCustom.Name = "radbtnHarveyCustom";
            this.radbtnHarveyCustom.Size = new System.Drawing.Size(71, 17);
            this.radbtnHarveyCustom.TabIndex = 5;
            this.radbtnHarveyCustom.TabStop = true;
            this.radbtnHarveyCustom.Text = "Custom %";
            this.radbtnHarveyCustom.UseVisualStyleBackColor = true;
            this.radbtnHarveyCustom.CheckedChanged += new System.EventHandler(this.radbtnHarveyCustom_CheckedChanged);
            // 
            // radbtnHarvey75
            // 
            this.radbtnHarvey75.AutoSize = true;
            this.radbtnHarvey75.Location = new System.Drawing.Point(101, 91);
            this.radbtnHarvey75.Name = "radbtnHarvey75";
            this.radbtnHarvey75.Size = new System.Drawing.Size(45, 17);
            this.radbtnHarvey75.TabIndex = 3;
            this.radbtnHarvey75.Text = "75%";
            this.radbtnHarvey75.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey25
            // 
            this.radbtnHarvey25.AutoSize = true;
            this.radbtnHarvey25.Location = new System.Drawing.Point(101, 45);
            this.radbtnHarvey25.Name = "radbtnHarvey25";
            this.radbtnHarvey25.Size = new System.Drawing.Size(45, 17);
            this.radbtnHarvey25.TabIndex = 1;
            this.radbtnHarvey25.Text = "25%";
            this.radbtnHarvey25.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey100
            // 
            this.radbtnHarvey100.AutoSize = true;
            this.radbtnHarvey100.Location = new System.Drawing.Point(101, 114);
            this.radbtnHarvey100.Name = "radbtnHarvey100";
            this.radbtnHarvey100.Size = new System.Drawing.Size(51, 17);
            this.radbtnHarvey100.TabIndex = 4;
            this.radbtnHarvey100.Text = "100%";
            this.radbtnHarvey100.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey50
            // 
            this.radbtnHarvey50.AutoSize = true;
            this.radbtnHarvey50.Location = new System.Drawing.Point(101, 68);
            this.radbtnHarvey50.Name = "radbtnHarvey50";
            this.radbtnHarvey50.Size = new System.Drawing.Size(45, 17);
            this.radbtnHarvey50.TabIndex = 2;
            this.radbtnHarvey50.Text = "50%";
            this.radbtnHarvey50.UseVisualStyleBackColor = true;
            // 
            // radbtnHarvey0
            // 
            this.radbtnHarvey0.AutoSize = true;
            this.radbtnHarvey0.Location = new System.Drawing.Point(101, 22);
            this.radbtnHarvey0.Name = "radbtnHarvey0";
            this.radbtnHarvey0.Size = new System.Drawing.Size(39, 17);
            this.radbtnHarvey0.TabIndex = 0;
            this.radbtnHarvey0.Text = "0%";
            this.radbtnHarvey0.UseVisualStyleBackColor = true;
            // 
            // tabPagePyramid
            // 
            this.tabPagePyramid.Controls.Add(this.panelColorPyramid);
            this.tabPagePyramid.Controls.Add(this.pictureBoxPreviewPyramid);
            this.tabPagePyramid.Controls.Add(this.lblRow3);
            this.tabPagePyramid.Controls.Add(this.numPyramidBoxesPerRows3);
            this.tabPagePyramid.Controls.Add(this.btnPyramidRemoveRow);
            this.tabPagePyramid.Controls.Add(this.lblRow2);
            this.tabPagePyramid.Controls.Add(this.lblRow1);
            this.tabPagePyramid.Controls.Add(this.btnPyramidAddARow);
            this.tabPagePyramid.Controls.Add(this.btnPyramidInsert);
            this.tabPagePyramid.Controls.Add(this.numPyramidBoxesPerRows2);
            this.tabPagePyramid.Controls.Add(this.numPyramidBoxesPerRows1);
            this.tabPagePyramid.Controls.Add(this.lblPyramidBoxesPerRows);
            this.tabPagePyramid.Controls.Add(this.lblPyramidNumberOfRows);
            this.tabPagePyramid.Location = new System.Drawing.Point(4, 22);
            this.tabPagePyramid.Name = "tabPagePyramid";
            this.tabPagePyramid.Size = new System.Drawing.Size(409, 293);
            this.tabPagePyramid.TabIndex = 6;
            this.tabPagePyramid.Text = "Pyramid";
            this.tabPagePyramid.UseVisualStyleBackColor = true;
            this.tabPagePyramid.Visible = false;
            // 
            // panelColorPyramid
            // 
            this.panelColorPyramid.Location = new System.Drawing.Point(278, 46);
            this.panelColorPyramid.Name = "panelColorPyramid";
            this.panelColorPyramid.Size = new System.Drawing.Size(35, 35);
            this.panelColorPyramid.TabIndex = 10;
            this.panelColorPyramid.Click += new System.EventHandler(this.panelColorPyramid_Click);
            // 
            // pictureBoxPreviewPyramid
            // 
            this.pictureBoxPreviewPyramid.Location = new System.Drawing.Point(185, 88);
            this.pictureBoxPreviewPyramid.Name = "pictureBoxPreviewPyramid";
            this.pictureBoxPreviewPyramid.Size = new System.Drawing.Size(221, 201);
            this.pictureBoxPreviewPyramid.TabIndex = 2;
            this.pictureBoxPreviewPyramid.TabStop = false;
            // 
            // lblRow3
            // 
            this.lblRow3.AutoSize = true;
            this.lblRow3.Location = new System.Drawing.Point(48, 85);
            this.lblRow3.Name = "lblRow3";
            this.lblRow3.Size = new System.Drawing.Size(38, 13);
            this.lblRow3.TabIndex = 6;
            this.lblRow3.Text = "Row 3";
            // 
            // numPyramidBoxesPerRows3
            // 
            this.numPyramidBoxesPerRows3.Location = new System.Drawing.Point(100, 83);
            this.numPyramidBoxesPerRows3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPyramidBoxesPerRows3.Name = "numPyramidBoxesPerRows3";
            this.numPyramidBoxesPerRows3.Size = new System.Drawing.Size(79, 20);
            this.numPyramidBoxesPerRows3.TabIndex = 7;
            this.numPyramidBoxesPerRows3.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // btnPyramidRemoveRow
            // 
            this.btnPyramidRemoveRow.BackColor = System.Drawing.Color.Transparent;
            this.btnPyramidRemoveRow.Location = new System.Drawing.Point(185, 28);
            this.btnPyramidRemoveRow.Name = "btnPyramidRemoveRow";
            this.btnPyramidRemoveRow.Size = new System.Drawing.Size(87, 23);
            this.btnPyramidRemoveRow.TabIndex = 8;
            this.btnPyramidRemoveRow.Text = "Remove row ";
            this.btnPyramidRemoveRow.UseVisualStyleBackColor = false;
            this.btnPyramidRemoveRow.Click += new System.EventHandler(this.btnPyramidRemoveRow_Click);
            // 
            // lblRow2
            // 
            this.lblRow2.AutoSize = true;
            this.lblRow2.Location = new System.Drawing.Point(48, 59);
            this.lblRow2.Name = "lblRow2";
            this.lblRow2.Size = new System.Drawing.Size(38, 13);
            this.lblRow2.TabIndex = 4;
            this.lblRow2.Text = "Row 2";
            // 
            // lblRow1
            // 
            this.lblRow1.AutoSize = true;
            this.lblRow1.Location = new System.Drawing.Point(48, 33);
            this.lblRow1.Name = "lblRow1";
            this.lblRow1.Size = new System.Drawing.Size(38, 13);
            this.lblRow1.TabIndex = 2;
            this.lblRow1.Text = "Row 1";
            // 
            // btnPyramidAddARow
            // 
            this.btnPyramidAddARow.BackColor = System.Drawing.Color.Transparent;
            this.btnPyramidAddARow.Location = new System.Drawing.Point(185, 57);
            this.btnPyramidAddARow.Name = "btnPyramidAddARow";
            this.btnPyramidAddARow.Size = new System.Drawing.Size(87, 23);
            this.btnPyramidAddARow.TabIndex = 9;
            this.btnPyramidAddARow.Text = "Add a row";
            this.btnPyramidAddARow.UseVisualStyleBackColor = false;
            this.btnPyramidAddARow.Click += new System.EventHandler(this.btnPyramidAddARow_Click);
            // 
            // btnPyramidInsert
            // 
            this.btnPyramidInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnPyramidInsert.Location = new System.Drawing.Point(325, 57);
            this.btnPyramidInsert.Name = "btnPyramidInsert";
            this.btnPyramidInsert.Size = new System.Drawing.Size(76, 23);
            this.btnPyramidInsert.TabIndex = 11;
            this.btnPyramidInsert.Text = "Insert";
            this.btnPyramidInsert.UseVisualStyleBackColor = false;
            this.btnPyramidInsert.Click += new System.EventHandler(this.btnPyramidInsert_Click);
            // 
            // numPyramidBoxesPerRows2
            // 
            this.numPyramidBoxesPerRows2.Location = new System.Drawing.Point(100, 57);
            this.numPyramidBoxesPerRows2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPyramidBoxesPerRows2.Name = "numPyramidBoxesPerRows2";
            this.numPyramidBoxesPerRows2.Size = new System.Drawing.Size(79, 20);
            this.numPyramidBoxesPerRows2.TabIndex = 5;
            this.numPyramidBoxesPerRows2.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // numPyramidBoxesPerRows1
            // 
            this.numPyramidBoxesPerRows1.Location = new System.Drawing.Point(100, 31);
            this.numPyramidBoxesPerRows1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPyramidBoxesPerRows1.Name = "numPyramidBoxesPerRows1";
            this.numPyramidBoxesPerRows1.Size = new System.Drawing.Size(79, 20);
            this.numPyramidBoxesPerRows1.TabIndex = 3;
            this.numPyramidBoxesPerRows1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPyramidBoxesPerRows
            // 
            this.lblPyramidBoxesPerRows.AutoSize = true;
            this.lblPyramidBoxesPerRows.Location = new System.Drawing.Point(97, 12);
            this.lblPyramidBoxesPerRows.Name = "lblPyramidBoxesPerRows";
            this.lblPyramidBoxesPerRows.Size = new System.Drawing.Size(82, 13);
            this.lblPyramidBoxesPerRows.TabIndex = 1;
            this.lblPyramidBoxesPerRows.Text = "Boxes per rows:";
            // 
            // lblPyramidNumberOfRows
            // 
            this.lblPyramidNumberOfRows.AutoSize = true;
            this.lblPyramidNumberOfRows.Location = new System.Drawing.Point(7, 12);
            this.lblPyramidNumberOfRows.Name = "lblPyramidNumberOfRows";
            this.lblPyramidNumberOfRows.Size = new System.Drawing.Size(84, 13);
            this.lblPyramidNumberOfRows.TabIndex = 0;
            this.lblPyramidNumberOfRows.Text = "Number of rows:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(358, 159);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(49, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DiagramsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 331);
            this.Controls.Add(this.tabControlDiagrams);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagramsForm";
            this.ShowInTaskbar = false;
            this.Text = "Insert diagrams";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DiagramsForm_KeyDown);
            this.tabControlDiagrams.ResumeLayout(false);
            this.tabPageMatrix.ResumeLayout(false);
            this.tabPageMatrix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatrixNumberOfColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMatrixNumberOfRows)).EndInit();
            this.tabPageValueChain.ResumeLayout(false);
            this.tabPageValueChain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewValueChain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValueChainNumberOfChevrons)).EndInit();
            this.tabPageRelationShip.ResumeLayout(false);
            this.tabPageRelationShip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRelationShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfOuterCircles)).EndInit();
            this.tabPageRating.ResumeLayout(false);
            this.tabPageRating.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingRateFrom1To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatingNumberOfCriteria)).EndInit();
            this.tabPageArrows.ResumeLayout(false);
            this.tabPageArrows.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewArrows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numArrowsNumberOfArrows)).EndInit();
            this.tabPageCircular.ResumeLayout(false);
            this.tabPageCircular.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewCircular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCircularArrow)).EndInit();
            this.tabPageHarvey.ResumeLayout(false);
            this.tabPageHarvey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHarveyPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewHarveyBall)).EndInit();
            this.tabPagePyramid.ResumeLayout(false);
            this.tabPagePyramid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewPyramid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPyramidBoxesPerRows1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlDiagrams;
        private System.Windows.Forms.TabPage tabPageRelationShip;
        private System.Windows.Forms.TabPage tabPageArrows;
        private System.Windows.Forms.TabPage tabPageValueChain;
        private System.Windows.Forms.TabPage tabPageRating;
        private System.Windows.Forms.TabPage tabPageHarvey;
        private System.Windows.Forms.TabPage tabPageMatrix;
        private System.Windows.Forms.TabPage tabPagePyramid;
        private System.Windows.Forms.NumericUpDown numNumberOfOuterCircles;
        private System.Windows.Forms.Label lblNumberOfOuterCircles;
        private System.Windows.Forms.NumericUpDown numArrowsNumberOfArrows;
        private System.Windows.Forms.Label lblNumberOfArrows;
        private System.Windows.Forms.NumericUpDown numValueChainNumberOfChevrons;
        private System.Windows.Forms.Label lblNumberOfChevrons;
        private System.Windows.Forms.NumericUpDown numRatingRateFrom1To;
        private System.Windows.Forms.Label lblRateFrom1To;
        private System.Windows.Forms.NumericUpDown numRatingNumberOfCriteria;
        private System.Windows.Forms.Label lblNumberOfCriteria;
        private System.Windows.Forms.RadioButton radbtnHarveyCustom;
        private System.Windows.Forms.RadioButton radbtnHarvey75;
        private System.Windows.Forms.RadioButton radbtnHarvey25;
        private System.Windows.Forms.RadioButton radbtnHarvey100;
        private System.Windows.Forms.RadioButton radbtnHarvey50;
        private System.Windows.Forms.RadioButton radbtnHarvey0;
        private System.Windows.Forms.NumericUpDown numMatrixNumberOfColumns;
        private System.Windows.Forms.Label lblMatrixNumberOfColumns;
        private System.Windows.Forms.NumericUpDown numMatrixNumberOfRows;
        private System.Windows.Forms.Label lblMatrixNumberOfRows;
        private System.Windows.Forms.Button btnRatingInsert;
        private System.Windows.Forms.Button btnHarveyInsert;
        private System.Windows.Forms.Button btnMatrixInsert;
        private System.Windows.Forms.Button btnPyramidInsert;
        private System.Windows.Forms.NumericUpDown numPyramidBoxesPerRows2;
        private System.Windows.Forms.NumericUpDown numPyramidBoxesPerRows1;
        private System.Windows.Forms.Label lblPyramidBoxesPerRows;
        private System.Windows.Forms.Label lblPyramidNumberOfRows;
        private System.Windows.Forms.Button btnValueChainInsert;
        private System.Windows.Forms.Button btnArrowsInsert;
        private System.Windows.Forms.Button btnRelationShipInsert;
        private System.Windows.Forms.Label lblRow2;
        private System.Windows.Forms.Label lblRow1;
        private System.Windows.Forms.Button btnPyramidAddARow;
        private System.Windows.Forms.Button btnPyramidRemoveRow;
        private System.Windows.Forms.CheckBox checkboxColHeading;
        private System.Windows.Forms.CheckBox checkboxRowHeading;
        private System.Windows.Forms.TabPage tabPageCircular;
        private System.Windows.Forms.Label lblCircularArrow;
        private System.Windows.Forms.Button btnCircularInsert;
        private System.Windows.Forms.NumericUpDown numCircularArrow;
        private System.Windows.Forms.Label lblRow3;
        private System.Windows.Forms.NumericUpDown numPyramidBoxesPerRows3;
        private System.Windows.Forms.PictureBox pictureBoxPreviewPyramid;
        private System.Windows.Forms.PictureBox pictureBoxPreviewRelationShip;
        private System.Windows.Forms.PictureBox pictureBoxPreviewArrows;
        private System.Windows.Forms.PictureBox pictureBoxPreviewValueChain;
        private System.Windows.Forms.PictureBox pictureBoxPreviewRating;
        private System.Windows.Forms.PictureBox pictureBoxPreviewHarveyBall;
        private System.Windows.Forms.PictureBox pictureBoxPreviewMatrix;
        private System.Windows.Forms.PictureBox pictureBoxPreviewCircular;
        private System.Windows.Forms.Panel panelRelationShipColor;
        private System.Windows.Forms.Panel panelColorArrows;
        private System.Windows.Forms.Panel panelColorValueChain;
        private System.Windows.Forms.Panel panelColorRating;
        private System.Windows.Forms.Panel panelColorHarvey;
        private System.Windows.Forms.Panel panelColorMatrix;
        private System.Windows.Forms.Panel panelColorPyramid;
        private System.Windows.Forms.Panel panelColorCircular;
        private System.Windows.Forms.Label lblRelationShipColor;
        private System.Windows.Forms.Label lblArrowsColor;
        private System.Windows.Forms.Label lblValueChainColor;
        private System.Windows.Forms.Label lblRatingColor;
        private System.Windows.Forms.Label lblMatrixColor;
        private System.Windows.Forms.Label lblCircularColor;
        private System.Windows.Forms.Label lblHarveyColor;
        private System.Windows.Forms.NumericUpDown numHarveyPercentage;
        private System.Windows.Forms.Button btnCancel;
    }
}
