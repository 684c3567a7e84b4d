namespace NorreDex.DialogováOkna
{
    partial class Nápověda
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
            this.TextNápovědy = new System.Windows.Forms.TextBox();
            this.Zavřít = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextNápovědy
            // 
            this.TextNápovědy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextNápovědy.BackColor = System.Drawing.SystemColors.Window;
            this.TextNápovědy.Location = new System.Drawing.Point(12, 12);
            this.TextNápovědy.Multiline = true;
            this.TextNápovědy.Name = "TextNápovědy";
            this.TextNápovědy.ReadOnly = true;
            this.TextNápovědy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextNápovědy.Size = new System.Drawing.Size(496, 380);
            this.TextNápovědy.TabIndex = 1;
            // 
            // Zavřít
            // 
            this.Zavřít.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Zavřít.Location = new System.Drawing.Point(433, 398);
            this.Zavřít.Name = "Zavřít";
            this.Zavřít.Size = new System.Drawing.Size(75, 23);
            this.Zavřít.TabIndex = 0;
            this.Zavřít.Text = "&Zavřít";
            this.Zavřít.UseVisualStyleBackColor = true;
            this.Zavřít.Click += new System.EventHandler(this.Zavřít_Click);
            // 
            // Nápověda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zavřít;
            this.ClientSize = new System.Drawing.Size(520, 433);
            this.Controls.Add(this.TextNápovědy);
            this.Controls.Add(this.Zavřít);
            this.MinimizeBox = false;
            this.Name = "Nápověda";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nápověda";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Nápověda_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TextNápovědy;
        private System.Windows.Forms.Button Zavřít;
    }
}
