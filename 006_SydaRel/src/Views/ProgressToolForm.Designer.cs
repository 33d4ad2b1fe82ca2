namespace SydaRel.Views
{
    partial class ProgressToolForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressToolForm));
            this.btnProgressText = new System.Windows.Forms.Button();
            this.lblChoseColor = new System.Windows.Forms.Label();
            this.txtboxPreview = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radbtnProgressBar = new System.Windows.Forms.RadioButton();
            this.radbtnProgressPie = new System.Windows.Forms.RadioButton();
            this.panelCircle = new System.Windows.Forms.Panel();
            this.btnProgressBackground = new System.Windows.Forms.Button();
            this.radbtnDown = new System.Windows.Forms.RadioButton();
            this.radbtnTop = new System.Windows.Forms.RadioButton();
            this.radbtnLeft = new System.Windows.Forms.RadioButton();
            this.radbtnRight = new System.Windows.Forms.RadioButton();
            this.panelRegion = new System.Windows.Forms.Panel();
            this.panelRegion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnProgressText
            // 
            this.btnProgressText.BackColor = System.Drawing.Color.Transparent;
            this.btnProgressText.Location = new System.Drawing.Point(138, 87);
            this.btnProgressText.Name = "btnProgressText";
            this.btnProgressText.Size = new System.Drawing.Size(75, 23);
            this.btnProgressText.TabIndex = 5;
            this.btnProgressText.Text = "Font color";
            this.btnProgressText.UseVisualStyleBackColor = false;
            this.btnProgressText.Click += new System.EventHandler(this.btnProgressText_Click);
            // 
            // lblChoseColor
            // 
            this.lblChoseColor.AutoSize = true;
            this.lblChoseColor.Location = new System.Drawing.Point(44, 65);
            this.lblChoseColor.Name = "lblChoseColor";
            this.lblChoseColor.Size = new System.Drawing.Size(138, 13);
            this.lblChoseColor.TabIndex = 3;
            this.lblChoseColor.Text = "Chose the colors you want :";
            // 
            // txtboxPreview
            // 
            this.txtboxPreview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxPreview.Location = new System.Drawing.Point(12, 125);
            this.txtboxPreview.Name = "txtboxPreview";
            this.txtboxPreview.ReadOnly = true;
            this.txtboxPreview.Size = new System.Drawing.Size(200, 13);
            this.txtboxPreview.TabIndex = 8;
            this.txtboxPreview.TabStop = false;
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnInsert.Location = new System.Drawing.Point(12, 157);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 6;
            this.btnInsert.Text = "Insert";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(138, 157);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radbtnProgressBar
            // 
            this.radbtnProgressBar.AutoSize = true;
            this.radbtnProgressBar.Location = new System.Drawing.Point(12, 12);
            this.radbtnProgressBar.Name = "radbtnProgressBar";
            this.radbtnProgressBar.Size = new System.Drawing.Size(84, 17);
            this.radbtnProgressBar.TabIndex = 0;
            this.radbtnProgressBar.Text = "Progress bar";
            this.radbtnProgressBar.UseVisualStyleBackColor = true;
            this.radbtnProgressBar.CheckedChanged += new System.EventHandler(this.radbtnProgressBar_CheckedChanged);
            // 
            // radbtnProgressPie
            // 
            this.radbtnProgressPie.AutoSize = true;
            this.radbtnProgressPie.Location = new System.Drawing.Point(130, 12);
            this.radbtnProgressPie.Name = "radbtnProgressPie";
            this.radbtnProgressPie.Size = new System.Drawing.Size(83, 17);
            this.radbtnProgressPie.TabIndex = 1;
            this.radbtnProgressPie.Text = "Progress pie";
            this.radbtnProgressPie.UseVisualStyleBackColor = true;
            this.radbtnProgressPie.CheckedChanged += new System.EventHandler(this.radbtnProgressPie_CheckedChanged);
            // 
            // panelCircle
            // 
            this.panelCircle.Location = new System.Drawing.Point(93, 111);
            this.panelCircle.Name = "panelCircle";
            this.panelCircle.Size = new System.Drawing.Size(40, 40);
            this.panelCircle.TabIndex = 9;
            this.panelCircle.TabStop = true;
            // 
            // btnProgressBackground
            // 
            this.btnProgressBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnProgressBackground.Location = new System.Drawing.Point(12, 87);
            this.btnProgressBackground.Name = "btnProgressBackground";
            this.btnProgressBackground.Size = new System.Drawing.Size(75, 23);
            this.btnProgressBackground.TabIndex = 4;
            this.btnProgressBackground.Text = "Fill color";
            this.btnProgressBackground.UseVisualStyleBackColor = false;
            this.btnProgressBackground.Click += new System.EventHandler(this.btnProgressBackground_Click);
            // 
            // radbtnDown
            // 
            this.radbtnDown.AutoSize = true;
            this.radbtnDown.Location = new System.Drawing.Point(7, 3);
            this.radbtnDown.Name = "radbtnDown";
            this.radbtnDown.Size = new System.Drawing.Size(53, 17);
            this.radbtnDown.TabIndex = 0;
            this.radbtnDown.TabStop = true;
            this.radbtnDown.Text = "Down";
            this.radbtnDown.UseVisualStyleBackColor = true;
            // 
            // radbtnTop
            // 
            this.radbtnTop.AutoSize = true;
            this.radbtnTop.Location = new System.Drawing.Point(171, 3);
            this.radbtnTop.Name = "radbtnTop";
            this.radbtnTop.Size = new System.Drawing.Size(44, 17);
            this.radbtnTop.TabIndex = 3;
            this.radbtnTop.TabStop = true;
            this.radbtnTop.Text = "Top";
            this.radbtnTop.UseVisualStyleBackColor = true;
            // 
            // radbtnLeft
            // 
            this.radbtnLeft.AutoSize = true;
            this.radbtnLeft.Location = new System.Drawing.Point(122, 3);
            this.radbtnLeft.Name = "radbtnLeft";
            this.radbtnLeft.Size = new System.Drawing.Size(43, 17);
            this.radbtnLeft.TabIndex = 2;
            this.radbtnLeft.TabStop = true;
            this.radbtnLeft.Text = "Left";
            this.radbtnLeft.UseVisualStyleBackColor = true;
            // 
            // radbtnRight
            // 
            this.radbtnRight.AutoSize = true;
            this.radbtnRight.Location = new System.Drawing.Point(66, 3);
            this.radbtnRight.Name = "radbtnRight";
            this.radbtnRight.Size = new System.Drawing.Size(50, 17);
            this.radbtnRight.TabIndex = 1;
            this.radbtnRight.TabStop = true;
            this.radbtnRight.Text = "Right";
            this.radbtnRight.UseVisualStyleBackColor = true;
            // 
            // panelRegion
            // 
            this.panelRegion.Controls.Add(this.radbtnDown);
            this.panelRegion.Controls.Add(this.radbtnRight);
            this.panelRegion.Controls.Add(this.radbtnTop);
            this.panelRegion.Controls.Add(this.radbtnLeft);
            this.panelRegion.Location = new System.Drawing.Point(5, 35);
            this.panelRegion.Name = "panelRegion";
            this.panelRegion.Size = new System.Drawing.Size(218, 23);
            this.panelRegion.TabIndex = 2;
            // 
            // ProgressToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(224, 187);
            this.Controls.Add(this.panelRegion);
            this.Controls.Add(this.panelCircle);
            this.Controls.Add(this.radbtnProgressPie);
            this.Controls.Add(this.radbtnProgressBar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.txtboxPreview);
            this.Controls.Add(this.lblChoseColor);
            this.Controls.Add(this.btnProgressText);
            this.Controls.Add(this.btnProgressBackground);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressToolForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insert progress tool";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProgressToolForm_KeyDown);
            this.panelRegion.ResumeLayout(false);
            this.panelRegion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnProgressText;
        private System.Windows.Forms.Label lblChoseColor;
        private System.Windows.Forms.TextBox txtboxPreview;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radbtnProgressBar;
        private System.Windows.Forms.RadioButton radbtnProgressPie;
        private System.Windows.Forms.Panel panelCircle;
        private System.Windows.Forms.Button btnProgressBackground;
        private System.Windows.Forms.RadioButton radbtnDown;
        private System.Windows.Forms.RadioButton radbtnTop;
        private System.Windows.Forms.RadioButton radbtnLeft;
        private System.Windows.Forms.RadioButton radbtnRight;
        private System.Windows.Forms.Panel panelRegion;
    }
}
