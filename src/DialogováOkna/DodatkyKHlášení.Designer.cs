namespace NorreDex.DialogováOkna
{
    partial class DodatkyKHlášení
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
            this.Dostupné = new System.Windows.Forms.ListBox();
            this.Přidat = new System.Windows.Forms.Button();
            this.Odebrat = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Přiřazené = new System.Windows.Forms.ListBox();
            this.PřepisText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Argumenty = new System.Windows.Forms.DataGridView();
            this.DruhColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HodnotaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OK = new System.Windows.Forms.Button();
            this.Zrušit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Argumenty)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dostupné dodatky:";
            // 
            // Dostupné
            // 
            this.Dostupné.FormattingEnabled = true;
            this.Dostupné.Location = new System.Drawing.Point(12, 28);
            this.Dostupné.Name = "Dostupné";
            this.Dostupné.Size = new System.Drawing.Size(200, 160);
            this.Dostupné.TabIndex = 1;
            this.Dostupné.DoubleClick += new System.EventHandler(this.Přidat_Click);
            // 
            // Přidat
            // 
            this.Přidat.Location = new System.Drawing.Point(222, 70);
            this.Přidat.Name = "Přidat";
            this.Přidat.Size = new System.Drawing.Size(80, 23);
            this.Přidat.TabIndex = 2;
            this.Přidat.Text = "&Přidat >>";
            this.Přidat.UseVisualStyleBackColor = true;
            this.Přidat.Click += new System.EventHandler(this.Přidat_Click);
            // 
            // Odebrat
            // 
            this.Odebrat.Location = new System.Drawing.Point(222, 99);
            this.Odebrat.Name = "Odebrat";
            this.Odebrat.Size = new System.Drawing.Size(80, 23);
            this.Odebrat.TabIndex = 3;
            this.Odebrat.Text = "<< &Odebrat";
            this.Odebrat.UseVisualStyleBackColor = true;
            this.Odebrat.Click += new System.EventHandler(this.Odebrat_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(312, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Přiřazené dodatky:";
            // 
            // Přiřazené
            // 
            this.Přiřazené.FormattingEnabled = true;
            this.Přiřazené.Location = new System.Drawing.Point(312, 28);
            this.Přiřazené.Name = "Přiřazené";
            this.Přiřazené.Size = new System.Drawing.Size(200, 160);
            this.Přiřazené.TabIndex = 5;
            this.Přiřazené.SelectedIndexChanged += new System.EventHandler(this.Přiřazené_SelectedIndexChanged);
            // 
            // PřepisText
            // 
            this.PřepisText.Location = new System.Drawing.Point(12, 198);
            this.PřepisText.Multiline = true;
            this.PřepisText.Name = "PřepisText";
            this.PřepisText.ReadOnly = true;
            this.PřepisText.Size = new System.Drawing.Size(500, 40);
            this.PřepisText.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Argumenty dodatku:";
            // 
            // Argumenty
            // 
            this.Argumenty.AllowUserToAddRows = false;
            this.Argumenty.AllowUserToDeleteRows = false;
            this.Argumenty.AllowUserToResizeRows = false;
            this.Argumenty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Argumenty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DruhColumn,
            this.HodnotaColumn});
            this.Argumenty.Location = new System.Drawing.Point(12, 265);
            this.Argumenty.MultiSelect = false;
            this.Argumenty.Name = "Argumenty";
            this.Argumenty.RowHeadersVisible = false;
            this.Argumenty.Size = new System.Drawing.Size(500, 110);
            this.Argumenty.TabIndex = 8;
            this.Argumenty.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Argumenty_CellValueChanged);
            // 
            // DruhColumn
            // 
            this.DruhColumn.HeaderText = "Argument";
            this.DruhColumn.Name = "DruhColumn";
            this.DruhColumn.ReadOnly = true;
            this.DruhColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DruhColumn.Width = 150;
            // 
            // HodnotaColumn
            // 
            this.HodnotaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HodnotaColumn.HeaderText = "Hodnota";
            this.HodnotaColumn.Name = "HodnotaColumn";
            this.HodnotaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(356, 385);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 9;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Zrušit
            // 
            this.Zrušit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Zrušit.Location = new System.Drawing.Point(437, 385);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 10;
            this.Zrušit.Text = "&Storno";
            this.Zrušit.UseVisualStyleBackColor = true;
            // 
            // DodatkyKHlášení
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zrušit;
            this.ClientSize = new System.Drawing.Size(524, 420);
            this.Controls.Add(this.Zrušit);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Argumenty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PřepisText);
            this.Controls.Add(this.Přiřazené);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Odebrat);
            this.Controls.Add(this.Přidat);
            this.Controls.Add(this.Dostupné);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DodatkyKHlášení";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodatky k hlášení";
            ((System.ComponentModel.ISupportInitialize)(this.Argumenty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox Dostupné;
        private System.Windows.Forms.Button Přidat;
        private System.Windows.Forms.Button Odebrat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox Přiřazené;
        private System.Windows.Forms.TextBox PřepisText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView Argumenty;
        private System.Windows.Forms.DataGridViewTextBoxColumn DruhColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HodnotaColumn;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Zrušit;
    }
}
