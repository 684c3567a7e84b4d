namespace NorreDex.Editor
{
    partial class RegistrPoznámek
    {
        /// <summary>
        /// Vyžaduje se proměnná továrny komponent.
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

        #region Kód vygenerovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.VýpisPoznámek = new System.Windows.Forms.DataGridView();
            this.IndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.OdebratButton = new System.Windows.Forms.Button();
            this.UpravitButton = new System.Windows.Forms.Button();
            this.PřidatButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.editorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPoznámekZJinéhoGVDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.poznámkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přidatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upravitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopírovatAUpravitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.odebratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zobrazeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataJízdyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DetailVlakuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.VýpisPoznámek)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // VýpisPoznámek
            // 
            this.VýpisPoznámek.AllowUserToAddRows = false;
            this.VýpisPoznámek.AllowUserToDeleteRows = false;
            this.VýpisPoznámek.AllowUserToResizeRows = false;
            this.VýpisPoznámek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.VýpisPoznámek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VýpisPoznámek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndexColumn,
            this.TextColumn});
            this.VýpisPoznámek.Location = new System.Drawing.Point(12, 27);
            this.VýpisPoznámek.MultiSelect = false;
            this.VýpisPoznámek.Name = "VýpisPoznámek";
            this.VýpisPoznámek.ReadOnly = true;
            this.VýpisPoznámek.RowHeadersVisible = false;
            this.VýpisPoznámek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VýpisPoznámek.Size = new System.Drawing.Size(360, 393);
            this.VýpisPoznámek.TabIndex = 2;
            // 
            // IndexColumn
            // 
            this.IndexColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.IndexColumn.HeaderText = "Index";
            this.IndexColumn.MinimumWidth = 30;
            this.IndexColumn.Name = "IndexColumn";
            this.IndexColumn.ReadOnly = true;
            this.IndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IndexColumn.Width = 39;
            // 
            // TextColumn
            // 
            this.TextColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TextColumn.HeaderText = "Text";
            this.TextColumn.Name = "TextColumn";
            this.TextColumn.ReadOnly = true;
            this.TextColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(174, 426);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "&Kopírovat a upravit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // OdebratButton
            // 
            this.OdebratButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OdebratButton.Location = new System.Drawing.Point(297, 426);
            this.OdebratButton.Name = "OdebratButton";
            this.OdebratButton.Size = new System.Drawing.Size(75, 23);
            this.OdebratButton.TabIndex = 6;
            this.OdebratButton.Text = "&Odebrat";
            this.OdebratButton.UseVisualStyleBackColor = true;
            this.OdebratButton.Click += new System.EventHandler(this.OdebratButton_Click);
            // 
            // UpravitButton
            // 
            this.UpravitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpravitButton.Location = new System.Drawing.Point(93, 426);
            this.UpravitButton.Name = "UpravitButton";
            this.UpravitButton.Size = new System.Drawing.Size(75, 23);
            this.UpravitButton.TabIndex = 4;
            this.UpravitButton.Text = "&Upravit";
            this.UpravitButton.UseVisualStyleBackColor = true;
            this.UpravitButton.Click += new System.EventHandler(this.UpravitButton_Click);
            // 
            // PřidatButton
            // 
            this.PřidatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PřidatButton.Location = new System.Drawing.Point(12, 426);
            this.PřidatButton.Name = "PřidatButton";
            this.PřidatButton.Size = new System.Drawing.Size(75, 23);
            this.PřidatButton.TabIndex = 3;
            this.PřidatButton.Text = "&Přidat";
            this.PřidatButton.UseVisualStyleBackColor = true;
            this.PřidatButton.Click += new System.EventHandler(this.PřidatButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editorToolStripMenuItem,
            this.poznámkyToolStripMenuItem,
            this.zobrazeníToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(384, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // editorToolStripMenuItem
            // 
            this.editorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importPoznámekZJinéhoGVDToolStripMenuItem,
            this.toolStripSeparator2,
            this.zavřítToolStripMenuItem});
            this.editorToolStripMenuItem.Name = "editorToolStripMenuItem";
            this.editorToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.editorToolStripMenuItem.Text = "Editor";
            // 
            // importPoznámekZJinéhoGVDToolStripMenuItem
            // 
            this.importPoznámekZJinéhoGVDToolStripMenuItem.Name = "importPoznámekZJinéhoGVDToolStripMenuItem";
            this.importPoznámekZJinéhoGVDToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.importPoznámekZJinéhoGVDToolStripMenuItem.Text = "Import poznámek z jiného GVD ...";
            this.importPoznámekZJinéhoGVDToolStripMenuItem.Click += new System.EventHandler(this.importPoznámekZJinéhoGVDToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(247, 6);
            // 
            // zavřítToolStripMenuItem
            // 
            this.zavřítToolStripMenuItem.Image = global::NorreDex.Properties.Resources.konec;
            this.zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            this.zavřítToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.zavřítToolStripMenuItem.Text = "Zavřít";
            this.zavřítToolStripMenuItem.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // poznámkyToolStripMenuItem
            // 
            this.poznámkyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.přidatToolStripMenuItem,
            this.upravitToolStripMenuItem,
            this.kopírovatAUpravitToolStripMenuItem,
            this.toolStripSeparator1,
            this.odebratToolStripMenuItem});
            this.poznámkyToolStripMenuItem.Name = "poznámkyToolStripMenuItem";
            this.poznámkyToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.poznámkyToolStripMenuItem.Text = "Poznámka";
            // 
            // přidatToolStripMenuItem
            // 
            this.přidatToolStripMenuItem.Name = "přidatToolStripMenuItem";
            this.přidatToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.přidatToolStripMenuItem.Text = "Přidat ...";
            this.přidatToolStripMenuItem.Click += new System.EventHandler(this.přidatToolStripMenuItem_Click);
            // 
            // upravitToolStripMenuItem
            // 
            this.upravitToolStripMenuItem.Name = "upravitToolStripMenuItem";
            this.upravitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.upravitToolStripMenuItem.Text = "Upravit ...";
            this.upravitToolStripMenuItem.Click += new System.EventHandler(this.upravitToolStripMenuItem_Click);
            // 
            // kopírovatAUpravitToolStripMenuItem
            // 
            this.kopírovatAUpravitToolStripMenuItem.Name = "kopírovatAUpravitToolStripMenuItem";
            this.kopírovatAUpravitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.kopírovatAUpravitToolStripMenuItem.Text = "Kopírovat a upravit ...";
            this.kopírovatAUpravitToolStripMenuItem.Click += new System.EventHandler(this.kopírovatAUpravitToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // odebratToolStripMenuItem
            // 
            this.odebratToolStripMenuItem.Name = "odebratToolStripMenuItem";
            this.odebratToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.odebratToolStripMenuItem.Text = "Odebrat";
            this.odebratToolStripMenuItem.Click += new System.EventHandler(this.odebratToolStripMenuItem_Click);
            // 
            // zobrazeníToolStripMenuItem
            // 
            this.zobrazeníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DataJízdyMenuItem,
            this.DetailVlakuMenuItem});
            this.zobrazeníToolStripMenuItem.Name = "zobrazeníToolStripMenuItem";
            this.zobrazeníToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.zobrazeníToolStripMenuItem.Text = "Zobrazení";
            // 
            // DataJízdyMenuItem
            // 
            this.DataJízdyMenuItem.Checked = true;
            this.DataJízdyMenuItem.CheckOnClick = true;
            this.DataJízdyMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DataJízdyMenuItem.DoubleClickEnabled = true;
            this.DataJízdyMenuItem.Name = "DataJízdyMenuItem";
            this.DataJízdyMenuItem.Size = new System.Drawing.Size(252, 22);
            this.DataJízdyMenuItem.Text = "Zobrazit poznámky s datem jízdy";
            this.DataJízdyMenuItem.Click += new System.EventHandler(this.DataJízdyMenuItem_Click);
            // 
            // DetailVlakuMenuItem
            // 
            this.DetailVlakuMenuItem.Checked = true;
            this.DetailVlakuMenuItem.CheckOnClick = true;
            this.DetailVlakuMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DetailVlakuMenuItem.DoubleClickEnabled = true;
            this.DetailVlakuMenuItem.Name = "DetailVlakuMenuItem";
            this.DetailVlakuMenuItem.Size = new System.Drawing.Size(252, 22);
            this.DetailVlakuMenuItem.Text = "Zobrazit poznámky s detaily vlaku";
            this.DetailVlakuMenuItem.Click += new System.EventHandler(this.DetailVlakuMenuItem_Click);
            // 
            // RegistrPoznámek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.OdebratButton);
            this.Controls.Add(this.VýpisPoznámek);
            this.Controls.Add(this.UpravitButton);
            this.Controls.Add(this.PřidatButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrPoznámek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editovat registr poznámek";
            this.Load += new System.EventHandler(this.RegistrPoznámek_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RegistrPoznámek_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.VýpisPoznámek)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView VýpisPoznámek;
        private System.Windows.Forms.Button OdebratButton;
        private System.Windows.Forms.Button UpravitButton;
        private System.Windows.Forms.Button PřidatButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TextColumn;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem poznámkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem přidatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upravitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odebratToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zobrazeníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataJízdyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DetailVlakuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zavřítToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem kopírovatAUpravitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem importPoznámekZJinéhoGVDToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
