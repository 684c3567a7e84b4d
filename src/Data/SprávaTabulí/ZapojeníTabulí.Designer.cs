namespace NorreDex.Data.SprávaTabulí {
    partial class ZapojeníTabulí {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TabulkaZapojení = new System.Windows.Forms.DataGridView();
            this.Aktivní = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DruhVýstupu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JménoVýstupu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tabule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Název = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TabulkaZapojení)).BeginInit();
            this.SuspendLayout();
            // 
            // TabulkaZapojení
            // 
            this.TabulkaZapojení.AllowUserToAddRows = false;
            this.TabulkaZapojení.AllowUserToDeleteRows = false;
            this.TabulkaZapojení.AllowUserToResizeRows = false;
            this.TabulkaZapojení.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.TabulkaZapojení.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TabulkaZapojení.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.TabulkaZapojení.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TabulkaZapojení.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Aktivní,
            this.DruhVýstupu,
            this.JménoVýstupu,
            this.Stanice,
            this.Tabule,
            this.Název,
            this.Popis});
            this.TabulkaZapojení.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TabulkaZapojení.DefaultCellStyle = dataGridViewCellStyle4;
            this.TabulkaZapojení.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabulkaZapojení.Location = new System.Drawing.Point(0, 0);
            this.TabulkaZapojení.MultiSelect = false;
            this.TabulkaZapojení.Name = "TabulkaZapojení";
            this.TabulkaZapojení.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TabulkaZapojení.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.TabulkaZapojení.RowHeadersVisible = false;
            this.TabulkaZapojení.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.TabulkaZapojení.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TabulkaZapojení.Size = new System.Drawing.Size(734, 461);
            this.TabulkaZapojení.TabIndex = 201;
            // 
            // Aktivní
            // 
            this.Aktivní.HeaderText = "Aktivní";
            this.Aktivní.Name = "Aktivní";
            this.Aktivní.ReadOnly = true;
            this.Aktivní.Width = 53;
            // 
            // DruhVýstupu
            // 
            this.DruhVýstupu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DruhVýstupu.HeaderText = "Druh";
            this.DruhVýstupu.Name = "DruhVýstupu";
            this.DruhVýstupu.ReadOnly = true;
            this.DruhVýstupu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DruhVýstupu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DruhVýstupu.ToolTipText = "Druh výstupu\nMONITOR: obrazovka\nSERIAL: sériový port";
            this.DruhVýstupu.Width = 43;
            // 
            // JménoVýstupu
            // 
            this.JménoVýstupu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.JménoVýstupu.HeaderText = "Výstup";
            this.JménoVýstupu.Name = "JménoVýstupu";
            this.JménoVýstupu.ReadOnly = true;
            this.JménoVýstupu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.JménoVýstupu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.JménoVýstupu.ToolTipText = "Číslo, případně název výstupu";
            this.JménoVýstupu.Width = 55;
            // 
            // Stanice
            // 
            this.Stanice.HeaderText = "Stanice";
            this.Stanice.Name = "Stanice";
            this.Stanice.ReadOnly = true;
            this.Stanice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Stanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Stanice.ToolTipText = "Stanice, ve které se tabule nachází";
            this.Stanice.Width = 59;
            // 
            // Tabule
            // 
            this.Tabule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Tabule.HeaderText = "Tabule";
            this.Tabule.Name = "Tabule";
            this.Tabule.ReadOnly = true;
            this.Tabule.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Tabule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tabule.ToolTipText = "Druh tabule - odjezdová, příjezdová, podchodová, nástupištní";
            this.Tabule.Width = 56;
            // 
            // Název
            // 
            this.Název.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Název.HeaderText = "Název";
            this.Název.Name = "Název";
            this.Název.ReadOnly = true;
            this.Název.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Název.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Název.ToolTipText = "Název tabule";
            this.Název.Width = 52;
            // 
            // Popis
            // 
            this.Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Popis.HeaderText = "Popis";
            this.Popis.Name = "Popis";
            this.Popis.ReadOnly = true;
            this.Popis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Popis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Popis.ToolTipText = "Popis, umístění tabule";
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 431);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(734, 30);
            this.button1.TabIndex = 202;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ZapojeníTabulí
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(734, 461);
            this.Controls.Add(this.TabulkaZapojení);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZapojeníTabulí";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Zapojení tabulí";
            ((System.ComponentModel.ISupportInitialize)(this.TabulkaZapojení)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView TabulkaZapojení;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Aktivní;
        private System.Windows.Forms.DataGridViewTextBoxColumn DruhVýstupu;
        private System.Windows.Forms.DataGridViewTextBoxColumn JménoVýstupu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tabule;
        private System.Windows.Forms.DataGridViewTextBoxColumn Název;
        private System.Windows.Forms.DataGridViewTextBoxColumn Popis;
        private System.Windows.Forms.Button button1;
    }
}
