namespace NorreDex
{
    partial class OtevřítNový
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

        #region Kód vygenerovaný pomocí Návrháře Windows Form

        private void InitializeComponent()
        {
            this.NováGroupBox = new System.Windows.Forms.GroupBox();
            this.GrafikonyLabel = new System.Windows.Forms.Label();
            this.GrafikonyListBox = new System.Windows.Forms.ListBox();
            this.SkutečnýČasRadioButton = new System.Windows.Forms.RadioButton();
            this.ZvolenýČasRadioButton = new System.Windows.Forms.RadioButton();
            this.ČasPicker = new System.Windows.Forms.DateTimePicker();
            this.SpustitButton = new System.Windows.Forms.Button();
            this.UloženáGroupBox = new System.Windows.Forms.GroupBox();
            this.SimulaceLabel = new System.Windows.Forms.Label();
            this.SimulaceListBox = new System.Windows.Forms.ListBox();
            this.OtevřítButton = new System.Windows.Forms.Button();
            this.KonecButton = new System.Windows.Forms.Button();
            this.NováGroupBox.SuspendLayout();
            this.UloženáGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NováGroupBox
            // 
            this.NováGroupBox.Controls.Add(this.GrafikonyLabel);
            this.NováGroupBox.Controls.Add(this.GrafikonyListBox);
            this.NováGroupBox.Controls.Add(this.SkutečnýČasRadioButton);
            this.NováGroupBox.Controls.Add(this.ZvolenýČasRadioButton);
            this.NováGroupBox.Controls.Add(this.ČasPicker);
            this.NováGroupBox.Controls.Add(this.SpustitButton);
            this.NováGroupBox.Location = new System.Drawing.Point(12, 12);
            this.NováGroupBox.Name = "NováGroupBox";
            this.NováGroupBox.Size = new System.Drawing.Size(456, 232);
            this.NováGroupBox.TabIndex = 0;
            this.NováGroupBox.TabStop = false;
            this.NováGroupBox.Text = "Nová simulace z grafikonu";
            // 
            // GrafikonyLabel
            // 
            this.GrafikonyLabel.AutoSize = true;
            this.GrafikonyLabel.Location = new System.Drawing.Point(6, 20);
            this.GrafikonyLabel.Name = "GrafikonyLabel";
            this.GrafikonyLabel.Size = new System.Drawing.Size(120, 13);
            this.GrafikonyLabel.TabIndex = 0;
            this.GrafikonyLabel.Text = "Grafikony ve složce GFK:";
            // 
            // GrafikonyListBox
            // 
            this.GrafikonyListBox.FormattingEnabled = true;
            this.GrafikonyListBox.Location = new System.Drawing.Point(9, 38);
            this.GrafikonyListBox.Name = "GrafikonyListBox";
            this.GrafikonyListBox.Size = new System.Drawing.Size(438, 121);
            this.GrafikonyListBox.TabIndex = 1;
            this.GrafikonyListBox.DoubleClick += new System.EventHandler(this.SpustitButton_Click);
            // 
            // SkutečnýČasRadioButton
            // 
            this.SkutečnýČasRadioButton.AutoSize = true;
            this.SkutečnýČasRadioButton.Checked = true;
            this.SkutečnýČasRadioButton.Location = new System.Drawing.Point(9, 170);
            this.SkutečnýČasRadioButton.Name = "SkutečnýČasRadioButton";
            this.SkutečnýČasRadioButton.Size = new System.Drawing.Size(90, 17);
            this.SkutečnýČasRadioButton.TabIndex = 2;
            this.SkutečnýČasRadioButton.TabStop = true;
            this.SkutečnýČasRadioButton.Text = "Skutečný čas";
            this.SkutečnýČasRadioButton.UseVisualStyleBackColor = true;
            // 
            // ZvolenýČasRadioButton
            // 
            this.ZvolenýČasRadioButton.AutoSize = true;
            this.ZvolenýČasRadioButton.Location = new System.Drawing.Point(9, 196);
            this.ZvolenýČasRadioButton.Name = "ZvolenýČasRadioButton";
            this.ZvolenýČasRadioButton.Size = new System.Drawing.Size(115, 17);
            this.ZvolenýČasRadioButton.TabIndex = 3;
            this.ZvolenýČasRadioButton.Text = "Začátek simulace:";
            this.ZvolenýČasRadioButton.UseVisualStyleBackColor = true;
            this.ZvolenýČasRadioButton.CheckedChanged += new System.EventHandler(this.ZvolenýČasRadioButton_CheckedChanged);
            // 
            // ČasPicker
            // 
            this.ČasPicker.CustomFormat = "d. M. yyyy  HH:mm";
            this.ČasPicker.Enabled = false;
            this.ČasPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ČasPicker.Location = new System.Drawing.Point(150, 194);
            this.ČasPicker.Name = "ČasPicker";
            this.ČasPicker.Size = new System.Drawing.Size(160, 20);
            this.ČasPicker.TabIndex = 4;
            // 
            // SpustitButton
            // 
            this.SpustitButton.Location = new System.Drawing.Point(327, 192);
            this.SpustitButton.Name = "SpustitButton";
            this.SpustitButton.Size = new System.Drawing.Size(120, 23);
            this.SpustitButton.TabIndex = 5;
            this.SpustitButton.Text = "&Spustit simulaci";
            this.SpustitButton.UseVisualStyleBackColor = true;
            this.SpustitButton.Click += new System.EventHandler(this.SpustitButton_Click);
            // 
            // UloženáGroupBox
            // 
            this.UloženáGroupBox.Controls.Add(this.SimulaceLabel);
            this.UloženáGroupBox.Controls.Add(this.SimulaceListBox);
            this.UloženáGroupBox.Controls.Add(this.OtevřítButton);
            this.UloženáGroupBox.Location = new System.Drawing.Point(12, 250);
            this.UloženáGroupBox.Name = "UloženáGroupBox";
            this.UloženáGroupBox.Size = new System.Drawing.Size(456, 160);
            this.UloženáGroupBox.TabIndex = 1;
            this.UloženáGroupBox.TabStop = false;
            this.UloženáGroupBox.Text = "Uložená simulace";
            // 
            // SimulaceLabel
            // 
            this.SimulaceLabel.AutoSize = true;
            this.SimulaceLabel.Location = new System.Drawing.Point(6, 20);
            this.SimulaceLabel.Name = "SimulaceLabel";
            this.SimulaceLabel.Size = new System.Drawing.Size(120, 13);
            this.SimulaceLabel.TabIndex = 0;
            this.SimulaceLabel.Text = "Simulace ve složce SIM:";
            // 
            // SimulaceListBox
            // 
            this.SimulaceListBox.FormattingEnabled = true;
            this.SimulaceListBox.Location = new System.Drawing.Point(9, 38);
            this.SimulaceListBox.Name = "SimulaceListBox";
            this.SimulaceListBox.Size = new System.Drawing.Size(438, 82);
            this.SimulaceListBox.TabIndex = 1;
            this.SimulaceListBox.DoubleClick += new System.EventHandler(this.OtevřítButton_Click);
            // 
            // OtevřítButton
            // 
            this.OtevřítButton.Location = new System.Drawing.Point(327, 128);
            this.OtevřítButton.Name = "OtevřítButton";
            this.OtevřítButton.Size = new System.Drawing.Size(120, 23);
            this.OtevřítButton.TabIndex = 2;
            this.OtevřítButton.Text = "&Otevřít simulaci";
            this.OtevřítButton.UseVisualStyleBackColor = true;
            this.OtevřítButton.Click += new System.EventHandler(this.OtevřítButton_Click);
            // 
            // KonecButton
            // 
            this.KonecButton.Location = new System.Drawing.Point(393, 418);
            this.KonecButton.Name = "KonecButton";
            this.KonecButton.Size = new System.Drawing.Size(75, 23);
            this.KonecButton.TabIndex = 2;
            this.KonecButton.Text = "&Konec";
            this.KonecButton.UseVisualStyleBackColor = true;
            this.KonecButton.Click += new System.EventHandler(this.KonecButton_Click);
            // 
            // OtevřítNový
            // 
            this.AcceptButton = this.SpustitButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 453);
            this.Controls.Add(this.NováGroupBox);
            this.Controls.Add(this.UloženáGroupBox);
            this.Controls.Add(this.KonecButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OtevřítNový";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spuštění simulace";
            this.NováGroupBox.ResumeLayout(false);
            this.NováGroupBox.PerformLayout();
            this.UloženáGroupBox.ResumeLayout(false);
            this.UloženáGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox NováGroupBox;
        private System.Windows.Forms.Label GrafikonyLabel;
        private System.Windows.Forms.ListBox GrafikonyListBox;
        private System.Windows.Forms.RadioButton SkutečnýČasRadioButton;
        private System.Windows.Forms.RadioButton ZvolenýČasRadioButton;
        private System.Windows.Forms.DateTimePicker ČasPicker;
        private System.Windows.Forms.Button SpustitButton;
        private System.Windows.Forms.GroupBox UloženáGroupBox;
        private System.Windows.Forms.Label SimulaceLabel;
        private System.Windows.Forms.ListBox SimulaceListBox;
        private System.Windows.Forms.Button OtevřítButton;
        private System.Windows.Forms.Button KonecButton;
    }
}
