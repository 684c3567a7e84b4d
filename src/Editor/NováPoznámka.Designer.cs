namespace NorreDex.Editor
{
    partial class NováPoznámka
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
            this.DruhGroupBox = new System.Windows.Forms.GroupBox();
            this.DatumRadioButton = new System.Windows.Forms.RadioButton();
            this.DetailRadioButton = new System.Windows.Forms.RadioButton();
            this.IndexLabel = new System.Windows.Forms.Label();
            this.IndexTextBox = new System.Windows.Forms.TextBox();
            this.TextLabel = new System.Windows.Forms.Label();
            this.TextTextBox = new System.Windows.Forms.TextBox();
            this.DatumGroupBox = new System.Windows.Forms.GroupBox();
            this.JedeLabel = new System.Windows.Forms.Label();
            this.JedeListBox = new System.Windows.Forms.ListBox();
            this.JedePřidat = new System.Windows.Forms.Button();
            this.JedeOdebrat = new System.Windows.Forms.Button();
            this.NejedeLabel = new System.Windows.Forms.Label();
            this.NejedeListBox = new System.Windows.Forms.ListBox();
            this.NejedePřidat = new System.Windows.Forms.Button();
            this.NejedeOdebrat = new System.Windows.Forms.Button();
            this.DetailGroupBox = new System.Windows.Forms.GroupBox();
            this.DodatkyLabel = new System.Windows.Forms.Label();
            this.DodatkyListBox = new System.Windows.Forms.ListBox();
            this.DodatkyButton = new System.Windows.Forms.Button();
            this.DoplňkovýPLabel = new System.Windows.Forms.Label();
            this.DoplňkovýPTextBox = new System.Windows.Forms.TextBox();
            this.DoplňkovýOLabel = new System.Windows.Forms.Label();
            this.DoplňkovýOTextBox = new System.Windows.Forms.TextBox();
            this.PoznámkyPLabel = new System.Windows.Forms.Label();
            this.PoznámkyPTextBox = new System.Windows.Forms.TextBox();
            this.PoznámkyOLabel = new System.Windows.Forms.Label();
            this.PoznámkyOTextBox = new System.Windows.Forms.TextBox();
            this.OK = new System.Windows.Forms.Button();
            this.Zrušit = new System.Windows.Forms.Button();
            this.DruhGroupBox.SuspendLayout();
            this.DatumGroupBox.SuspendLayout();
            this.DetailGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DruhGroupBox
            // 
            this.DruhGroupBox.Controls.Add(this.DatumRadioButton);
            this.DruhGroupBox.Controls.Add(this.DetailRadioButton);
            this.DruhGroupBox.Location = new System.Drawing.Point(12, 12);
            this.DruhGroupBox.Name = "DruhGroupBox";
            this.DruhGroupBox.Size = new System.Drawing.Size(396, 45);
            this.DruhGroupBox.TabIndex = 0;
            this.DruhGroupBox.TabStop = false;
            this.DruhGroupBox.Text = "Druh poznámky";
            // 
            // DatumRadioButton
            // 
            this.DatumRadioButton.AutoSize = true;
            this.DatumRadioButton.Checked = true;
            this.DatumRadioButton.Location = new System.Drawing.Point(9, 19);
            this.DatumRadioButton.Name = "DatumRadioButton";
            this.DatumRadioButton.Size = new System.Drawing.Size(85, 17);
            this.DatumRadioButton.TabIndex = 0;
            this.DatumRadioButton.TabStop = true;
            this.DatumRadioButton.Text = "Datum jízdy";
            this.DatumRadioButton.UseVisualStyleBackColor = true;
            this.DatumRadioButton.CheckedChanged += new System.EventHandler(this.DruhRadioButton_CheckedChanged);
            // 
            // DetailRadioButton
            // 
            this.DetailRadioButton.AutoSize = true;
            this.DetailRadioButton.Location = new System.Drawing.Point(200, 19);
            this.DetailRadioButton.Name = "DetailRadioButton";
            this.DetailRadioButton.Size = new System.Drawing.Size(90, 17);
            this.DetailRadioButton.TabIndex = 1;
            this.DetailRadioButton.Text = "Detaily vlaku";
            this.DetailRadioButton.UseVisualStyleBackColor = true;
            this.DetailRadioButton.CheckedChanged += new System.EventHandler(this.DruhRadioButton_CheckedChanged);
            // 
            // IndexLabel
            // 
            this.IndexLabel.AutoSize = true;
            this.IndexLabel.Location = new System.Drawing.Point(12, 68);
            this.IndexLabel.Name = "IndexLabel";
            this.IndexLabel.Size = new System.Drawing.Size(36, 13);
            this.IndexLabel.TabIndex = 1;
            this.IndexLabel.Text = "Index:";
            // 
            // IndexTextBox
            // 
            this.IndexTextBox.Location = new System.Drawing.Point(80, 65);
            this.IndexTextBox.Name = "IndexTextBox";
            this.IndexTextBox.ReadOnly = true;
            this.IndexTextBox.Size = new System.Drawing.Size(80, 20);
            this.IndexTextBox.TabIndex = 2;
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new System.Drawing.Point(12, 94);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(31, 13);
            this.TextLabel.TabIndex = 3;
            this.TextLabel.Text = "Text:";
            // 
            // TextTextBox
            // 
            this.TextTextBox.Location = new System.Drawing.Point(80, 91);
            this.TextTextBox.Name = "TextTextBox";
            this.TextTextBox.Size = new System.Drawing.Size(328, 20);
            this.TextTextBox.TabIndex = 4;
            // 
            // DatumGroupBox
            // 
            this.DatumGroupBox.Controls.Add(this.JedeLabel);
            this.DatumGroupBox.Controls.Add(this.JedeListBox);
            this.DatumGroupBox.Controls.Add(this.JedePřidat);
            this.DatumGroupBox.Controls.Add(this.JedeOdebrat);
            this.DatumGroupBox.Controls.Add(this.NejedeLabel);
            this.DatumGroupBox.Controls.Add(this.NejedeListBox);
            this.DatumGroupBox.Controls.Add(this.NejedePřidat);
            this.DatumGroupBox.Controls.Add(this.NejedeOdebrat);
            this.DatumGroupBox.Location = new System.Drawing.Point(12, 120);
            this.DatumGroupBox.Name = "DatumGroupBox";
            this.DatumGroupBox.Size = new System.Drawing.Size(396, 260);
            this.DatumGroupBox.TabIndex = 5;
            this.DatumGroupBox.TabStop = false;
            this.DatumGroupBox.Text = "Datum jízdy";
            // 
            // JedeLabel
            // 
            this.JedeLabel.AutoSize = true;
            this.JedeLabel.Location = new System.Drawing.Point(6, 18);
            this.JedeLabel.Name = "JedeLabel";
            this.JedeLabel.Size = new System.Drawing.Size(32, 13);
            this.JedeLabel.TabIndex = 0;
            this.JedeLabel.Text = "Jede:";
            // 
            // JedeListBox
            // 
            this.JedeListBox.FormattingEnabled = true;
            this.JedeListBox.Location = new System.Drawing.Point(9, 34);
            this.JedeListBox.Name = "JedeListBox";
            this.JedeListBox.Size = new System.Drawing.Size(300, 82);
            this.JedeListBox.TabIndex = 1;
            // 
            // JedePřidat
            // 
            this.JedePřidat.Location = new System.Drawing.Point(315, 34);
            this.JedePřidat.Name = "JedePřidat";
            this.JedePřidat.Size = new System.Drawing.Size(75, 23);
            this.JedePřidat.TabIndex = 2;
            this.JedePřidat.Text = "Přidat...";
            this.JedePřidat.UseVisualStyleBackColor = true;
            this.JedePřidat.Click += new System.EventHandler(this.JedePřidat_Click);
            // 
            // JedeOdebrat
            // 
            this.JedeOdebrat.Location = new System.Drawing.Point(315, 63);
            this.JedeOdebrat.Name = "JedeOdebrat";
            this.JedeOdebrat.Size = new System.Drawing.Size(75, 23);
            this.JedeOdebrat.TabIndex = 3;
            this.JedeOdebrat.Text = "Odebrat";
            this.JedeOdebrat.UseVisualStyleBackColor = true;
            this.JedeOdebrat.Click += new System.EventHandler(this.JedeOdebrat_Click);
            // 
            // NejedeLabel
            // 
            this.NejedeLabel.AutoSize = true;
            this.NejedeLabel.Location = new System.Drawing.Point(6, 128);
            this.NejedeLabel.Name = "NejedeLabel";
            this.NejedeLabel.Size = new System.Drawing.Size(42, 13);
            this.NejedeLabel.TabIndex = 4;
            this.NejedeLabel.Text = "Nejede:";
            // 
            // NejedeListBox
            // 
            this.NejedeListBox.FormattingEnabled = true;
            this.NejedeListBox.Location = new System.Drawing.Point(9, 144);
            this.NejedeListBox.Name = "NejedeListBox";
            this.NejedeListBox.Size = new System.Drawing.Size(300, 82);
            this.NejedeListBox.TabIndex = 5;
            // 
            // NejedePřidat
            // 
            this.NejedePřidat.Location = new System.Drawing.Point(315, 144);
            this.NejedePřidat.Name = "NejedePřidat";
            this.NejedePřidat.Size = new System.Drawing.Size(75, 23);
            this.NejedePřidat.TabIndex = 6;
            this.NejedePřidat.Text = "Přidat...";
            this.NejedePřidat.UseVisualStyleBackColor = true;
            this.NejedePřidat.Click += new System.EventHandler(this.NejedePřidat_Click);
            // 
            // NejedeOdebrat
            // 
            this.NejedeOdebrat.Location = new System.Drawing.Point(315, 173);
            this.NejedeOdebrat.Name = "NejedeOdebrat";
            this.NejedeOdebrat.Size = new System.Drawing.Size(75, 23);
            this.NejedeOdebrat.TabIndex = 7;
            this.NejedeOdebrat.Text = "Odebrat";
            this.NejedeOdebrat.UseVisualStyleBackColor = true;
            this.NejedeOdebrat.Click += new System.EventHandler(this.NejedeOdebrat_Click);
            // 
            // DetailGroupBox
            // 
            this.DetailGroupBox.Controls.Add(this.DodatkyLabel);
            this.DetailGroupBox.Controls.Add(this.DodatkyListBox);
            this.DetailGroupBox.Controls.Add(this.DodatkyButton);
            this.DetailGroupBox.Controls.Add(this.DoplňkovýPLabel);
            this.DetailGroupBox.Controls.Add(this.DoplňkovýPTextBox);
            this.DetailGroupBox.Controls.Add(this.DoplňkovýOLabel);
            this.DetailGroupBox.Controls.Add(this.DoplňkovýOTextBox);
            this.DetailGroupBox.Controls.Add(this.PoznámkyPLabel);
            this.DetailGroupBox.Controls.Add(this.PoznámkyPTextBox);
            this.DetailGroupBox.Controls.Add(this.PoznámkyOLabel);
            this.DetailGroupBox.Controls.Add(this.PoznámkyOTextBox);
            this.DetailGroupBox.Location = new System.Drawing.Point(12, 120);
            this.DetailGroupBox.Name = "DetailGroupBox";
            this.DetailGroupBox.Size = new System.Drawing.Size(396, 260);
            this.DetailGroupBox.TabIndex = 6;
            this.DetailGroupBox.TabStop = false;
            this.DetailGroupBox.Text = "Detaily vlaku";
            this.DetailGroupBox.Visible = false;
            // 
            // DodatkyLabel
            // 
            this.DodatkyLabel.AutoSize = true;
            this.DodatkyLabel.Location = new System.Drawing.Point(6, 18);
            this.DodatkyLabel.Name = "DodatkyLabel";
            this.DodatkyLabel.Size = new System.Drawing.Size(95, 13);
            this.DodatkyLabel.TabIndex = 0;
            this.DodatkyLabel.Text = "Dodatky k hlášení:";
            // 
            // DodatkyListBox
            // 
            this.DodatkyListBox.FormattingEnabled = true;
            this.DodatkyListBox.Location = new System.Drawing.Point(9, 34);
            this.DodatkyListBox.Name = "DodatkyListBox";
            this.DodatkyListBox.Size = new System.Drawing.Size(300, 56);
            this.DodatkyListBox.TabIndex = 1;
            // 
            // DodatkyButton
            // 
            this.DodatkyButton.Location = new System.Drawing.Point(315, 34);
            this.DodatkyButton.Name = "DodatkyButton";
            this.DodatkyButton.Size = new System.Drawing.Size(75, 23);
            this.DodatkyButton.TabIndex = 2;
            this.DodatkyButton.Text = "Upravit...";
            this.DodatkyButton.UseVisualStyleBackColor = true;
            this.DodatkyButton.Click += new System.EventHandler(this.DodatkyButton_Click);
            // 
            // DoplňkovýPLabel
            // 
            this.DoplňkovýPLabel.AutoSize = true;
            this.DoplňkovýPLabel.Location = new System.Drawing.Point(6, 101);
            this.DoplňkovýPLabel.Name = "DoplňkovýPLabel";
            this.DoplňkovýPLabel.Size = new System.Drawing.Size(130, 13);
            this.DoplňkovýPLabel.TabIndex = 3;
            this.DoplňkovýPLabel.Text = "Doplňkový text – příjezd:";
            // 
            // DoplňkovýPTextBox
            // 
            this.DoplňkovýPTextBox.Location = new System.Drawing.Point(160, 98);
            this.DoplňkovýPTextBox.Name = "DoplňkovýPTextBox";
            this.DoplňkovýPTextBox.Size = new System.Drawing.Size(230, 20);
            this.DoplňkovýPTextBox.TabIndex = 4;
            // 
            // DoplňkovýOLabel
            // 
            this.DoplňkovýOLabel.AutoSize = true;
            this.DoplňkovýOLabel.Location = new System.Drawing.Point(6, 127);
            this.DoplňkovýOLabel.Name = "DoplňkovýOLabel";
            this.DoplňkovýOLabel.Size = new System.Drawing.Size(130, 13);
            this.DoplňkovýOLabel.TabIndex = 5;
            this.DoplňkovýOLabel.Text = "Doplňkový text – odjezd:";
            // 
            // DoplňkovýOTextBox
            // 
            this.DoplňkovýOTextBox.Location = new System.Drawing.Point(160, 124);
            this.DoplňkovýOTextBox.Name = "DoplňkovýOTextBox";
            this.DoplňkovýOTextBox.Size = new System.Drawing.Size(230, 20);
            this.DoplňkovýOTextBox.TabIndex = 6;
            // 
            // PoznámkyPLabel
            // 
            this.PoznámkyPLabel.AutoSize = true;
            this.PoznámkyPLabel.Location = new System.Drawing.Point(6, 152);
            this.PoznámkyPLabel.Name = "PoznámkyPLabel";
            this.PoznámkyPLabel.Size = new System.Drawing.Size(150, 13);
            this.PoznámkyPLabel.TabIndex = 7;
            this.PoznámkyPLabel.Text = "Poznámky na tabuli – příjezd:";
            // 
            // PoznámkyPTextBox
            // 
            this.PoznámkyPTextBox.Location = new System.Drawing.Point(9, 168);
            this.PoznámkyPTextBox.Multiline = true;
            this.PoznámkyPTextBox.Name = "PoznámkyPTextBox";
            this.PoznámkyPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PoznámkyPTextBox.Size = new System.Drawing.Size(186, 84);
            this.PoznámkyPTextBox.TabIndex = 8;
            // 
            // PoznámkyOLabel
            // 
            this.PoznámkyOLabel.AutoSize = true;
            this.PoznámkyOLabel.Location = new System.Drawing.Point(201, 152);
            this.PoznámkyOLabel.Name = "PoznámkyOLabel";
            this.PoznámkyOLabel.Size = new System.Drawing.Size(150, 13);
            this.PoznámkyOLabel.TabIndex = 9;
            this.PoznámkyOLabel.Text = "Poznámky na tabuli – odjezd:";
            // 
            // PoznámkyOTextBox
            // 
            this.PoznámkyOTextBox.Location = new System.Drawing.Point(204, 168);
            this.PoznámkyOTextBox.Multiline = true;
            this.PoznámkyOTextBox.Name = "PoznámkyOTextBox";
            this.PoznámkyOTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PoznámkyOTextBox.Size = new System.Drawing.Size(186, 84);
            this.PoznámkyOTextBox.TabIndex = 10;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(252, 390);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 7;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Zrušit
            // 
            this.Zrušit.Location = new System.Drawing.Point(333, 390);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 8;
            this.Zrušit.Text = "&Zrušit";
            this.Zrušit.UseVisualStyleBackColor = true;
            this.Zrušit.Click += new System.EventHandler(this.Zrušit_Click);
            // 
            // NováPoznámka
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zrušit;
            this.ClientSize = new System.Drawing.Size(420, 425);
            this.Controls.Add(this.DruhGroupBox);
            this.Controls.Add(this.IndexLabel);
            this.Controls.Add(this.IndexTextBox);
            this.Controls.Add(this.TextLabel);
            this.Controls.Add(this.TextTextBox);
            this.Controls.Add(this.DatumGroupBox);
            this.Controls.Add(this.DetailGroupBox);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Zrušit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NováPoznámka";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nová poznámka";
            this.DruhGroupBox.ResumeLayout(false);
            this.DruhGroupBox.PerformLayout();
            this.DatumGroupBox.ResumeLayout(false);
            this.DatumGroupBox.PerformLayout();
            this.DetailGroupBox.ResumeLayout(false);
            this.DetailGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox DruhGroupBox;
        private System.Windows.Forms.RadioButton DatumRadioButton;
        private System.Windows.Forms.RadioButton DetailRadioButton;
        private System.Windows.Forms.Label IndexLabel;
        private System.Windows.Forms.TextBox IndexTextBox;
        private System.Windows.Forms.Label TextLabel;
        private System.Windows.Forms.TextBox TextTextBox;
        private System.Windows.Forms.GroupBox DatumGroupBox;
        private System.Windows.Forms.Label JedeLabel;
        private System.Windows.Forms.ListBox JedeListBox;
        private System.Windows.Forms.Button JedePřidat;
        private System.Windows.Forms.Button JedeOdebrat;
        private System.Windows.Forms.Label NejedeLabel;
        private System.Windows.Forms.ListBox NejedeListBox;
        private System.Windows.Forms.Button NejedePřidat;
        private System.Windows.Forms.Button NejedeOdebrat;
        private System.Windows.Forms.GroupBox DetailGroupBox;
        private System.Windows.Forms.Label DodatkyLabel;
        private System.Windows.Forms.ListBox DodatkyListBox;
        private System.Windows.Forms.Button DodatkyButton;
        private System.Windows.Forms.Label DoplňkovýPLabel;
        private System.Windows.Forms.TextBox DoplňkovýPTextBox;
        private System.Windows.Forms.Label DoplňkovýOLabel;
        private System.Windows.Forms.TextBox DoplňkovýOTextBox;
        private System.Windows.Forms.Label PoznámkyPLabel;
        private System.Windows.Forms.TextBox PoznámkyPTextBox;
        private System.Windows.Forms.Label PoznámkyOLabel;
        private System.Windows.Forms.TextBox PoznámkyOTextBox;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Zrušit;
    }
}
