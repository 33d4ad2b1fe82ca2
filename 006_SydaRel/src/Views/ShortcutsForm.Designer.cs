namespace SydaRel.Views
{
    partial class ShortcutsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutsForm));
            this.lblFormatingShortcuts = new System.Windows.Forms.Label();
            this.lblExplorerShortcuts = new System.Windows.Forms.Label();
            this.lblUsefulShortcuts = new System.Windows.Forms.Label();
            this.lblPowerUserShortcuts = new System.Windows.Forms.Label();
            this.txtboxFormatingShortcuts = new System.Windows.Forms.TextBox();
            this.txtboxExplorerShortcuts = new System.Windows.Forms.TextBox();
            this.txtboxUsefulShortcuts = new System.Windows.Forms.TextBox();
            this.txtboxPowerUserShortcuts = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtboxFormatingKeys = new System.Windows.Forms.TextBox();
            this.txtboxExplorerKeys = new System.Windows.Forms.TextBox();
            this.txtboxUsefulKeys = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblFormatingShortcuts
            // 
            this.lblFormatingShortcuts.AutoSize = true;
            this.lblFormatingShortcuts.BackColor = System.Drawing.Color.White;
            this.lblFormatingShortcuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormatingShortcuts.Location = new System.Drawing.Point(11, 8);
            this.lblFormatingShortcuts.Name = "lblFormatingShortcuts";
            this.lblFormatingShortcuts.Size = new System.Drawing.Size(122, 13);
            this.lblFormatingShortcuts.TabIndex = 0;
            this.lblFormatingShortcuts.Text = "Formatting shortcuts";
            // 
            // lblExplorerShortcuts
            // 
            this.lblExplorerShortcuts.AutoSize = true;
            this.lblExplorerShortcuts.BackColor = System.Drawing.Color.White;
            this.lblExplorerShortcuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplorerShortcuts.Location = new System.Drawing.Point(11, 130);
            this.lblExplorerShortcuts.Name = "lblExplorerShortcuts";
            this.lblExplorerShortcuts.Size = new System.Drawing.Size(109, 13);
            this.lblExplorerShortcuts.TabIndex = 1;
            this.lblExplorerShortcuts.Text = "Explorer shortcuts";
            // 
            // lblUsefulShortcuts
            // 
            this.lblUsefulShortcuts.AutoSize = true;
            this.lblUsefulShortcuts.BackColor = System.Drawing.Color.White;
            this.lblUsefulShortcuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsefulShortcuts.Location = new System.Drawing.Point(11, 369);
            this.lblUsefulShortcuts.Name = "lblUsefulShortcuts";
            this.lblUsefulShortcuts.Size = new System.Drawing.Size(135, 13);
            this.lblUsefulShortcuts.TabIndex = 4;
            this.lblUsefulShortcuts.Text = "Useful shortcuts in ppt";
            // 
            // lblPowerUserShortcuts
            // 
            this.lblPowerUserShortcuts.AutoSize = true;
            this.lblPowerUserShortcuts.BackColor = System.Drawing.Color.White;
            this.lblPowerUserShortcuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerUserShortcuts.Location = new System.Drawing.Point(11, 555);
            this.lblPowerUserShortcuts.Name = "lblPowerUserShortcuts";
            this.lblPowerUserShortcuts.Size = new System.Drawing.Size(126, 13);
            this.lblPowerUserShortcuts.TabIndex = 7;
            this.lblPowerUserShortcuts.Text = "Power-user shortcuts";
            // 
            // txtboxFormatingShortcuts
            // 
            this.txtboxFormatingShortcuts.BackColor = System.Drawing.Color.White;
            this.txtboxFormatingShortcuts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxFormatingShortcuts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtboxFormatingShortcuts.Location = new System.Drawing.Point(14, 24);
            this.txtboxFormatingShortcuts.Multiline = true;
            this.txtboxFormatingShortcuts.Name = "txtboxFormatingShortcuts";
            this.txtboxFormatingShortcuts.Size = new System.Drawing.Size(103, 95);
            this.txtboxFormatingShortcuts.TabIndex = 4;
            // 
            // txtboxExplorerShortcuts
            // 
            this.txtboxExplorerShortcuts.BackColor = System.Drawing.Color.White;
            this.txtboxExplorerShortcuts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxExplorerShortcuts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtboxExplorerShortcuts.Location = new System.Drawing.Point(14, 146);
            this.txtboxExplorerShortcuts.Multiline = true;
            this.txtboxExplorerShortcuts.Name = "txtboxExplorerShortcuts";
            this.txtboxExplorerShortcuts.Size = new System.Drawing.Size(103, 220);
            this.txtboxExplorerShortcuts.TabIndex = 2;
            // 
            // txtboxUsefulShortcuts
            // 
            this.txtboxUsefulShortcuts.BackColor = System.Drawing.Color.White;
            this.txtboxUsefulShortcuts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxUsefulShortcuts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtboxUsefulShortcuts.Location = new System.Drawing.Point(14, 385);
            this.txtboxUsefulShortcuts.Multiline = true;
            this.txtboxUsefulShortcuts.Name = "txtboxUsefulShortcuts";
            this.txtboxUsefulShortcuts.Size = new System.Drawing.Size(103, 164);
            this.txtboxUsefulShortcuts.TabIndex = 5;
            // 
            // txtboxPowerUserShortcuts
            // 
            this.txtboxPowerUserShortcuts.BackColor = System.Drawing.Color.White;
            this.txtboxPowerUserShortcuts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxPowerUserShortcuts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtboxPowerUserShortcuts.Location = new System.Drawing.Point(14, 567);
            this.txtboxPowerUserShortcuts.Multiline = true;
            this.txtboxPowerUserShortcuts.Name = "txtboxPowerUserShortcuts";
            this.txtboxPowerUserShortcuts.Size = new System.Drawing.Size(249, 43);
            this.txtboxPowerUserShortcuts.TabIndex = 8;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(223, 601);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(52, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtboxFormatingKeys
            // 
            this.txtboxFormatingKeys.BackColor = System.Drawing.Color.White;
            this.txtboxFormatingKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxFormatingKeys.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtboxFormatingKeys.Location = new System.Drawing.Point(123, 24);
            this.txtboxFormatingKeys.Multiline = true;
            this.txtboxFormatingKeys.Name = "txtboxFormatingKeys";
            this.txtboxFormatingKeys.Size = new System.Drawing.Size(140, 95);
            this.txtboxFormatingKeys.TabIndex = 9;
            // 
            // txtboxExplorerKeys
            // 
            this.txtboxExplorerKeys.BackColor = System.Drawing.Color.White;
            this.txtboxExplorerKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxExplorerKeys.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtboxExplorerKeys.Location = new System.Drawing.Point(123, 146);
            this.txtboxExplorerKeys.Multiline = true;
            this.txtboxExplorerKeys.Name = "txtboxExplorerKeys";
            this.txtboxExplorerKeys.Size = new System.Drawing.Size(140, 220);
            this.txtboxExplorerKeys.TabIndex = 3;
            // 
            // txtboxUsefulKeys
            // 
            this.txtboxUsefulKeys.BackColor = System.Drawing.Color.White;
            this.txtboxUsefulKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtboxUsefulKeys.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtboxUsefulKeys.Location = new System.Drawing.Point(123, 385);
            this.txtboxUsefulKeys.Multiline = true;
            this.txtboxUsefulKeys.Name = "txtboxUsefulKeys";
            this.txtboxUsefulKeys.Size = new System.Drawing.Size(140, 164);
            this.txtboxUsefulKeys.TabIndex = 6;
            // 
            // ShortcutsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(277, 627);
            this.Controls.Add(this.txtboxUsefulKeys);
            this.Controls.Add(this.txtboxExplorerKeys);
            this.Controls.Add(this.txtboxFormatingKeys);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtboxPowerUserShortcuts);
            this.Controls.Add(this.txtboxUsefulShortcuts);
            this.Controls.Add(this.txtboxExplorerShortcuts);
            this.Controls.Add(this.txtboxFormatingShortcuts);
            this.Controls.Add(this.lblPowerUserShortcuts);
            this.Controls.Add(this.lblUsefulShortcuts);
            this.Controls.Add(this.lblExplorerShortcuts);
            this.Controls.Add(this.lblFormatingShortcuts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortcutsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shortcuts";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutsForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblFormatingShortcuts;
        private System.Windows.Forms.Label lblExplorerShortcuts;
        private System.Windows.Forms.Label lblUsefulShortcuts;
        private System.Windows.Forms.Label lblPowerUserShortcuts;
        private System.Windows.Forms.TextBox txtboxFormatingShortcuts;
        private System.Windows.Forms.TextBox txtboxExplorerShortcuts;
        private System.Windows.Forms.TextBox txtboxUsefulShortcuts;
        private System.Windows.Forms.TextBox txtboxPowerUserShortcuts;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox txtboxFormatingKeys;
        private System.Windows.Forms.TextBox txtboxExplorerKeys;
        private System.Windows.Forms.TextBox txtboxUsefulKeys;
    }
}
