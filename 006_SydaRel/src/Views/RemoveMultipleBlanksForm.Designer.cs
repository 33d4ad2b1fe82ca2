namespace SydaRel.Views
{
    partial class RemoveMultipleBlanksForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoveMultipleBlanksForm));
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.numUpDownFromSlide = new System.Windows.Forms.NumericUpDown();
            this.numUpDownToSlide = new System.Windows.Forms.NumericUpDown();
            this.lblFromSlide = new System.Windows.Forms.Label();
            this.lblToSlide = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownFromSlide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownToSlide)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.Location = new System.Drawing.Point(54, 33);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(141, 33);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // numUpDownFromSlide
            // 
            this.numUpDownFromSlide.Location = new System.Drawing.Point(72, 7);
            this.numUpDownFromSlide.Name = "numUpDownFromSlide";
            this.numUpDownFromSlide.Size = new System.Drawing.Size(57, 20);
            this.numUpDownFromSlide.TabIndex = 1;
            this.numUpDownFromSlide.ValueChanged += new System.EventHandler(this.numUpDownFromSlide_ValueChanged);
            // 
            // numUpDownToSlide
            // 
            this.numUpDownToSlide.Location = new System.Drawing.Point(188, 7);
            this.numUpDownToSlide.Name = "numUpDownToSlide";
            this.numUpDownToSlide.Size = new System.Drawing.Size(57, 20);
            this.numUpDownToSlide.TabIndex = 3;
            this.numUpDownToSlide.ValueChanged += new System.EventHandler(this.numUpDownToSlide_ValueChanged);
            // 
            // lblFromSlide
            // 
            this.lblFromSlide.AutoSize = true;
            this.lblFromSlide.Location = new System.Drawing.Point(12, 9);
            this.lblFromSlide.Name = "lblFromSlide";
            this.lblFromSlide.Size = new System.Drawing.Size(54, 13);
            this.lblFromSlide.TabIndex = 0;
            this.lblFromSlide.Text = "From slide";
            // 
            // lblToSlide
            // 
            this.lblToSlide.AutoSize = true;
            this.lblToSlide.Location = new System.Drawing.Point(138, 9);
            this.lblToSlide.Name = "lblToSlide";
            this.lblToSlide.Size = new System.Drawing.Size(44, 13);
            this.lblToSlide.TabIndex = 2;
            this.lblToSlide.Text = "To slide";
            // 
            // RemoveMultipleBlanksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(253, 61);
            this.Controls.Add(this.lblToSlide);
            this.Controls.Add(this.lblFromSlide);
            this.Controls.Add(this.numUpDownToSlide);
            this.Controls.Add(this.numUpDownFromSlide);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRemove);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(50, 300);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoveMultipleBlanksForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Remove double blanks";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RemoveMultipleBlanksForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownFromSlide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownToSlide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumericUpDown numUpDownFromSlide;
        private System.Windows.Forms.NumericUpDown numUpDownToSlide;
        private System.Windows.Forms.Label lblFromSlide;
        private System.Windows.Forms.Label lblToSlide;
    }
}
