namespace NorreDex.DialogováOkna
{
    partial class PřehledNastavení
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
            this.VýpisNastavení = new System.Windows.Forms.DataGridView();
            this.NázevColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HodnotaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZavřítButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.VýpisNastavení)).BeginInit();
            this.SuspendLayout();
            // 
            // VýpisNastavení
            // 
            this.VýpisNastavení.AllowUserToAddRows = false;
            this.VýpisNastavení.AllowUserToDeleteRows = false;
            this.VýpisNastavení.AllowUserToResizeRows = false;
            this.VýpisNastavení.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.VýpisNastavení.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VýpisNastavení.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NázevColumn,
            this.HodnotaColumn});
            this.VýpisNastavení.Location = new System.Drawing.Point(12, 12);
            this.VýpisNastavení.MultiSelect = false;
            this.VýpisNastavení.Name = "VýpisNastavení";
            this.VýpisNastavení.ReadOnly = true;
            this.VýpisNastavení.RowHeadersVisible = false;
            this.VýpisNastavení.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VýpisNastavení.Size = new System.Drawing.Size(560, 408);
            this.VýpisNastavení.TabIndex = 0;
            // 
            // NázevColumn
            // 
            this.NázevColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NázevColumn.FillWeight = 60F;
            this.NázevColumn.HeaderText = NorreDex.Jazyk.Slovo("Mozn_PrehledNazev");
            this.NázevColumn.Name = "NázevColumn";
            this.NázevColumn.ReadOnly = true;
            // 
            // HodnotaColumn
            // 
            this.HodnotaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HodnotaColumn.FillWeight = 40F;
            this.HodnotaColumn.HeaderText = NorreDex.Jazyk.Slovo("Mozn_PrehledHodnota");
            this.HodnotaColumn.Name = "HodnotaColumn";
            this.HodnotaColumn.ReadOnly = true;
            // 
            // ZavřítButton
            // 
            this.ZavřítButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ZavřítButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ZavřítButton.Location = new System.Drawing.Point(497, 426);
            this.ZavřítButton.Name = "ZavřítButton";
            this.ZavřítButton.Size = new System.Drawing.Size(75, 23);
            this.ZavřítButton.TabIndex = 1;
            this.ZavřítButton.Text = NorreDex.Jazyk.Slovo("Mozn_zavrit");
            this.ZavřítButton.UseVisualStyleBackColor = true;
            // 
            // PřehledNastavení
            // 
            this.AcceptButton = this.ZavřítButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ZavřítButton;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.ZavřítButton);
            this.Controls.Add(this.VýpisNastavení);
            this.MinimizeBox = false;
            this.Name = "PřehledNastavení";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = NorreDex.Jazyk.Slovo("Mozn_PrehledText");
            ((System.ComponentModel.ISupportInitialize)(this.VýpisNastavení)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView VýpisNastavení;
        private System.Windows.Forms.DataGridViewTextBoxColumn NázevColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HodnotaColumn;
        private System.Windows.Forms.Button ZavřítButton;
    }
}
