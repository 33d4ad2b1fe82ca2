namespace SydaRel.Views
{
    partial class StickyNotes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StickyNotes));
            this.radbtnNew = new System.Windows.Forms.RadioButton();
            this.radbtnHideAll = new System.Windows.Forms.RadioButton();
            this.radbtnShowAll = new System.Windows.Forms.RadioButton();
            this.radbtnRemoveAll = new System.Windows.Forms.RadioButton();
            this.lblYourText = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radbtnWhite = new System.Windows.Forms.RadioButton();
            this.radbtnBlack = new System.Windows.Forms.RadioButton();
            this.panelColor = new System.Windows.Forms.Panel();
            this.txtboxStickyNotes = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radbtnNew
            // 
            this.radbtnNew.AutoSize = true;
            this.radbtnNew.Checked = true;
            this.radbtnNew.Location = new System.Drawing.Point(12, 14);
            this.radbtnNew.Name = "radbtnNew";
            this.radbtnNew.Size = new System.Drawing.Size(47, 17);
            this.radbtnNew.TabIndex = 6;
            this.radbtnNew.TabStop = true;
            this.radbtnNew.Text = "New";
            this.radbtnNew.UseVisualStyleBackColor = true;
            this.radbtnNew.CheckedChanged += new System.EventHandler(this.radbtnNew_CheckedChanged);
            // 
            // radbtnHideAll
            // 
            this.radbtnHideAll.AutoSize = true;
            this.radbtnHideAll.Location = new System.Drawing.Point(12, 37);
            this.radbtnHideAll.Name = "radbtnHideAll";
            this.radbtnHideAll.Size = new System.Drawing.Size(60, 17);
            this.radbtnHideAll.TabIndex = 7;
            this.radbtnHideAll.Text = "Hide all";
            this.radbtnHideAll.UseVisualStyleBackColor = true;
            this.radbtnHideAll.CheckedChanged += new System.EventHandler(this.radbtnHideAll_CheckedChanged);
            // 
            // radbtnShowAll
            // 
            this.radbtnShowAll.AutoSize = true;
            this.radbtnShowAll.Location = new System.Drawing.Point(12, 60);
            this.radbtnShowAll.Name = "radbtnShowAll";
            this.radbtnShowAll.Size = new System.Drawing.Size(65, 17);
            this.radbtnShowAll.TabIndex = 8;
            this.radbtnShowAll.Text = "Show all";
            this.radbtnShowAll.UseVisualStyleBackColor = true;
            this.radbtnShowAll.CheckedChanged += new System.EventHandler(this.radbtnShowAll_CheckedChanged);
            // 
            // radbtnRemoveAll
            // 
            this.radbtnRemoveAll.AutoSize = true;
            this.radbtnRemoveAll.Location = new System.Drawing.Point(12, 83);
            this.radbtnRemoveAll.Name = "radbtnRemoveAll";
            this.radbtnRemoveAll.Size = new System.Drawing.Size(78, 17);
            this.radbtnRemoveAll.TabIndex = 9;
            this.radbtnRemoveAll.Text = "Remove all";
            this.radbtnRemoveAll.UseVisualStyleBackColor = true;
            this.radbtnRemoveAll.Visible = false;
            this.radbtnRemoveAll.CheckedChanged += new System.EventHandler(this.radbtnRemoveAll_CheckedChanged);
            // 
            // lblYourText
            // 
            this.lblYourText.AutoSize = true;
            this.lblYourText.Location = new System.Drawing.Point(93, 15);
            this.lblYourText.Name = "lblYourText";
            this.lblYourText.Size = new System.Drawing.Size(55, 13);
            this.lblYourText.TabIndex = 10;
            this.lblYourText.Text = "Your text :";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(293, 15);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(37, 13);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "Color :";
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnInsert.Location = new System.Drawing.Point(96, 134);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Text = "Insert";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(191, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radbtnWhite);
            this.groupBox1.Controls.Add(this.radbtnBlack);
            this.groupBox1.Location = new System.Drawing.Point(272, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(80, 46);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Text color";
            // 
            // radbtnWhite
            // 
            this.radbtnWhite.AutoSize = true;
            this.radbtnWhite.Location = new System.Drawing.Point(42, 19);
            this.radbtnWhite.Name = "radbtnWhite";
            this.radbtnWhite.Size = new System.Drawing.Size(36, 17);
            this.radbtnWhite.TabIndex = 1;
            this.radbtnWhite.Text = "W";
            this.radbtnWhite.UseVisualStyleBackColor = true;
            this.radbtnWhite.CheckedChanged += new System.EventHandler(this.radbtnWhite_CheckedChanged);
            // 
            // radbtnBlack
            // 
            this.radbtnBlack.AutoSize = true;
            this.radbtnBlack.Checked = true;
            this.radbtnBlack.Location = new System.Drawing.Point(6, 19);
            this.radbtnBlack.Name = "radbtnBlack";
            this.radbtnBlack.Size = new System.Drawing.Size(32, 17);
            this.radbtnBlack.TabIndex = 0;
            this.radbtnBlack.TabStop = true;
            this.radbtnBlack.Text = "B";
            this.radbtnBlack.UseVisualStyleBackColor = true;
            this.radbtnBlack.CheckedChanged += new System.EventHandler(this.radbtnBlack_CheckedChanged);
            // 
            // panelColor
            // 
            this.panelColor.Location = new System.Drawing.Point(272, 36);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(80, 40);
            this.panelColor.TabIndex = 4;
            this.panelColor.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // txtboxStickyNotes
            // 
            this.txtboxStickyNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxStickyNotes.Location = new System.Drawing.Point(96, 36);
            this.txtboxStickyNotes.Name = "txtboxStickyNotes";
            this.txtboxStickyNotes.Size = new System.Drawing.Size(170, 92);
            this.txtboxStickyNotes.TabIndex = 0;
            this.txtboxStickyNotes.Text = "";
            // 
            // StickyNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(361, 164);
            this.Controls.Add(this.txtboxStickyNotes);
            this.Controls.Add(this.panelColor);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblYourText);
            this.Controls.Add(this.radbtnRemoveAll);
            this.Controls.Add(this.radbtnShowAll);
            this.Controls.Add(this.radbtnHideAll);
            this.Controls.Add(this.radbtnNew);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StickyNotes";
            this.ShowInTaskbar = false;
            this.Text = "Sticky notes";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StickyNotes_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radbtnNew;
        private System.Windows.Forms.RadioButton radbtnHideAll;
        private System.Windows.Forms.RadioButton radbtnShowAll;
        private System.Windows.Forms.RadioButton radbtnRemoveAll;
        private System.Windows.Forms.Label lblYourText;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radbtnWhite;
        private System.Windows.Forms.RadioButton radbtnBlack;
        private System.Windows.Forms.Panel panelColor;
        private System.Windows.Forms.RichTextBox txtboxStickyNotes;
    }
}
