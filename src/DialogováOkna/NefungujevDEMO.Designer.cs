namespace NorreDex.DialogováOkna
{
    partial class NefungujevDEMO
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
            this.Zpráva = new System.Windows.Forms.Label();
            this.OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Zpráva
            // 
            this.Zpráva.Location = new System.Drawing.Point(12, 12);
            this.Zpráva.Name = "Zpráva";
            this.Zpráva.Size = new System.Drawing.Size(300, 48);
            this.Zpráva.TabIndex = 0;
            this.Zpráva.Text = "Tato funkce není v demoverzi programu k dispozici.";
            this.Zpráva.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(124, 68);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 1;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // NefungujevDEMO
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.OK;
            this.ClientSize = new System.Drawing.Size(324, 103);
            this.Controls.Add(this.Zpráva);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NefungujevDEMO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Demoverze";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Zpráva;
        private System.Windows.Forms.Button OK;
    }
}
