namespace NorreDex.DialogováOkna
{
    partial class ZákladníHlášení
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
            this.label1 = new System.Windows.Forms.Label();
            this.HlášeníComboBox = new System.Windows.Forms.ComboBox();
            this.Dvakrát = new System.Windows.Forms.CheckBox();
            this.OK = new System.Windows.Forms.Button();
            this.Zrušit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hlášení:";
            // 
            // HlášeníComboBox
            // 
            this.HlášeníComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HlášeníComboBox.FormattingEnabled = true;
            this.HlášeníComboBox.Location = new System.Drawing.Point(12, 28);
            this.HlášeníComboBox.Name = "HlášeníComboBox";
            this.HlášeníComboBox.Size = new System.Drawing.Size(300, 21);
            this.HlášeníComboBox.TabIndex = 1;
            this.HlášeníComboBox.SelectedIndexChanged += new System.EventHandler(this.HlášeníComboBox_SelectedIndexChanged);
            // 
            // Dvakrát
            // 
            this.Dvakrát.AutoSize = true;
            this.Dvakrát.Location = new System.Drawing.Point(12, 59);
            this.Dvakrát.Name = "Dvakrát";
            this.Dvakrát.Size = new System.Drawing.Size(107, 17);
            this.Dvakrát.TabIndex = 2;
            this.Dvakrát.Text = "Hlásit dvakrát";
            this.Dvakrát.UseVisualStyleBackColor = true;
            this.Dvakrát.Visible = false;
            // 
            // OK
            // 
            this.OK.Enabled = false;
            this.OK.Location = new System.Drawing.Point(156, 84);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 3;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Zrušit
            // 
            this.Zrušit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Zrušit.Location = new System.Drawing.Point(237, 84);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 4;
            this.Zrušit.Text = "&Storno";
            this.Zrušit.UseVisualStyleBackColor = true;
            // 
            // ZákladníHlášení
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zrušit;
            this.ClientSize = new System.Drawing.Size(324, 119);
            this.Controls.Add(this.Zrušit);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Dvakrát);
            this.Controls.Add(this.HlášeníComboBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZákladníHlášení";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hlášení vlaku";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox HlášeníComboBox;
        public System.Windows.Forms.CheckBox Dvakrát;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Zrušit;
    }
}
