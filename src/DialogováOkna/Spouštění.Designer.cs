namespace NorreDex.DialogováOkna
{
    partial class Spouštění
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
            this.Nadpis = new System.Windows.Forms.Label();
            this.Simulace = new System.Windows.Forms.Label();
            this.Čekejte = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Nadpis
            // 
            this.Nadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Nadpis.Location = new System.Drawing.Point(12, 8);
            this.Nadpis.Name = "Nadpis";
            this.Nadpis.Size = new System.Drawing.Size(376, 26);
            this.Nadpis.TabIndex = 0;
            this.Nadpis.Text = "Spouštění simulace";
            this.Nadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Simulace
            // 
            this.Simulace.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Simulace.Location = new System.Drawing.Point(12, 38);
            this.Simulace.Name = "Simulace";
            this.Simulace.Size = new System.Drawing.Size(376, 24);
            this.Simulace.TabIndex = 1;
            this.Simulace.Text = "(grafikon)";
            this.Simulace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Čekejte
            // 
            this.Čekejte.Location = new System.Drawing.Point(12, 66);
            this.Čekejte.Name = "Čekejte";
            this.Čekejte.Size = new System.Drawing.Size(376, 22);
            this.Čekejte.TabIndex = 2;
            this.Čekejte.Text = "Načítám grafikon, čekejte prosím...";
            this.Čekejte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Spouštění
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 96);
            this.ControlBox = false;
            this.Controls.Add(this.Nadpis);
            this.Controls.Add(this.Simulace);
            this.Controls.Add(this.Čekejte);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Spouštění";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NorreDex";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Nadpis;
        public System.Windows.Forms.Label Simulace;
        private System.Windows.Forms.Label Čekejte;
    }
}
