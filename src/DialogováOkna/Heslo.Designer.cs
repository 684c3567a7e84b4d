namespace NorreDex.DialogováOkna
{
    partial class Heslo
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.HesloTextBox = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.StornoButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = NorreDex.Jazyk.Slovo("Mozn_HesloZadejte");
            // 
            // HesloTextBox
            // 
            this.HesloTextBox.Location = new System.Drawing.Point(15, 35);
            this.HesloTextBox.Name = "HesloTextBox";
            this.HesloTextBox.PasswordChar = '*';
            this.HesloTextBox.Size = new System.Drawing.Size(237, 20);
            this.HesloTextBox.TabIndex = 1;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(96, 67);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = NorreDex.Jazyk.Slovo("Mozn_ok");
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // StornoButton
            // 
            this.StornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.StornoButton.Location = new System.Drawing.Point(177, 67);
            this.StornoButton.Name = "StornoButton";
            this.StornoButton.Size = new System.Drawing.Size(75, 23);
            this.StornoButton.TabIndex = 3;
            this.StornoButton.Text = NorreDex.Jazyk.Slovo("Mozn_storno");
            this.StornoButton.UseVisualStyleBackColor = true;
            // 
            // Heslo
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.StornoButton;
            this.ClientSize = new System.Drawing.Size(264, 102);
            this.Controls.Add(this.StornoButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.HesloTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Heslo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = NorreDex.Jazyk.Slovo("Mozn_HesloText");
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox HesloTextBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button StornoButton;
    }
}
