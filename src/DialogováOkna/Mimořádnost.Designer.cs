namespace NorreDex.DialogováOkna
{
    partial class Mimořádnost
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolní všechny používané prostředky.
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
            this.Záložky = new System.Windows.Forms.TabControl();
            this.VýlukaZáložka = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.VýlukaZeStanice = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.VýlukaDoStanice = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.VýlukaFormaPřepravy = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.StaniceNAD = new System.Windows.Forms.ListBox();
            this.StanovištěNAD = new System.Windows.Forms.ComboBox();
            this.VýlukaPoznámkaTabule = new System.Windows.Forms.CheckBox();
            this.VýlukaDŘTabule = new System.Windows.Forms.CheckBox();
            this.OdklonZáložka = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.OdklonZeStanice = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.OdklonDoStanice = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.OdklonTrasa = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.OdklonNáhradníPřeprava = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.OdklonStaniceND = new System.Windows.Forms.ComboBox();
            this.OdklonVynechatCílovou = new System.Windows.Forms.CheckBox();
            this.OdklonPoznámkaTabule = new System.Windows.Forms.CheckBox();
            this.OdklonDŘTabule = new System.Windows.Forms.CheckBox();
            this.ZrušeníZáložka = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.ZrušeníZeStanice = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ZrušeníDoStanice = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ZrušeníNáhradníPřeprava = new System.Windows.Forms.ComboBox();
            this.ZrušeníPoznámkaTabule = new System.Windows.Forms.CheckBox();
            this.ZrušeníDŘTabule = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Záložky.SuspendLayout();
            this.VýlukaZáložka.SuspendLayout();
            this.OdklonZáložka.SuspendLayout();
            this.ZrušeníZáložka.SuspendLayout();
            this.SuspendLayout();
            // 
            // Záložky
            // 
            this.Záložky.Controls.Add(this.VýlukaZáložka);
            this.Záložky.Controls.Add(this.OdklonZáložka);
            this.Záložky.Controls.Add(this.ZrušeníZáložka);
            this.Záložky.Location = new System.Drawing.Point(12, 12);
            this.Záložky.Name = "Záložky";
            this.Záložky.SelectedIndex = 0;
            this.Záložky.Size = new System.Drawing.Size(396, 280);
            this.Záložky.TabIndex = 0;
            // 
            // VýlukaZáložka
            // 
            this.VýlukaZáložka.Controls.Add(this.VýlukaDŘTabule);
            this.VýlukaZáložka.Controls.Add(this.VýlukaPoznámkaTabule);
            this.VýlukaZáložka.Controls.Add(this.StanovištěNAD);
            this.VýlukaZáložka.Controls.Add(this.StaniceNAD);
            this.VýlukaZáložka.Controls.Add(this.label4);
            this.VýlukaZáložka.Controls.Add(this.VýlukaFormaPřepravy);
            this.VýlukaZáložka.Controls.Add(this.label3);
            this.VýlukaZáložka.Controls.Add(this.VýlukaDoStanice);
            this.VýlukaZáložka.Controls.Add(this.label2);
            this.VýlukaZáložka.Controls.Add(this.VýlukaZeStanice);
            this.VýlukaZáložka.Controls.Add(this.label1);
            this.VýlukaZáložka.Location = new System.Drawing.Point(4, 22);
            this.VýlukaZáložka.Name = "VýlukaZáložka";
            this.VýlukaZáložka.Padding = new System.Windows.Forms.Padding(3);
            this.VýlukaZáložka.Size = new System.Drawing.Size(388, 254);
            this.VýlukaZáložka.Text = "Výluka";
            this.VýlukaZáložka.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ze stanice:";
            // 
            // VýlukaZeStanice
            // 
            this.VýlukaZeStanice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VýlukaZeStanice.FormattingEnabled = true;
            this.VýlukaZeStanice.Location = new System.Drawing.Point(110, 6);
            this.VýlukaZeStanice.Name = "VýlukaZeStanice";
            this.VýlukaZeStanice.Size = new System.Drawing.Size(270, 21);
            this.VýlukaZeStanice.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Do stanice:";
            // 
            // VýlukaDoStanice
            // 
            this.VýlukaDoStanice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VýlukaDoStanice.FormattingEnabled = true;
            this.VýlukaDoStanice.Location = new System.Drawing.Point(110, 33);
            this.VýlukaDoStanice.Name = "VýlukaDoStanice";
            this.VýlukaDoStanice.Size = new System.Drawing.Size(270, 21);
            this.VýlukaDoStanice.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Náhradní přeprava:";
            // 
            // VýlukaFormaPřepravy
            // 
            this.VýlukaFormaPřepravy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VýlukaFormaPřepravy.FormattingEnabled = true;
            this.VýlukaFormaPřepravy.Location = new System.Drawing.Point(110, 60);
            this.VýlukaFormaPřepravy.Name = "VýlukaFormaPřepravy";
            this.VýlukaFormaPřepravy.Size = new System.Drawing.Size(270, 21);
            this.VýlukaFormaPřepravy.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(246, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Stanoviště náhradní dopravy ve stanicích:";
            // 
            // StaniceNAD
            // 
            this.StaniceNAD.FormattingEnabled = true;
            this.StaniceNAD.Location = new System.Drawing.Point(6, 106);
            this.StaniceNAD.Name = "StaniceNAD";
            this.StaniceNAD.Size = new System.Drawing.Size(374, 82);
            this.StaniceNAD.TabIndex = 7;
            this.StaniceNAD.SelectedIndexChanged += new System.EventHandler(this.StaniceNAD_SelectedIndexChanged);
            // 
            // StanovištěNAD
            // 
            this.StanovištěNAD.FormattingEnabled = true;
            this.StanovištěNAD.Location = new System.Drawing.Point(6, 194);
            this.StanovištěNAD.Name = "StanovištěNAD";
            this.StanovištěNAD.Size = new System.Drawing.Size(374, 21);
            this.StanovištěNAD.TabIndex = 8;
            this.StanovištěNAD.TextChanged += new System.EventHandler(this.StanovištěNAD_TextChanged);
            // 
            // VýlukaPoznámkaTabule
            // 
            this.VýlukaPoznámkaTabule.AutoSize = true;
            this.VýlukaPoznámkaTabule.Location = new System.Drawing.Point(6, 226);
            this.VýlukaPoznámkaTabule.Name = "VýlukaPoznámkaTabule";
            this.VýlukaPoznámkaTabule.Size = new System.Drawing.Size(128, 17);
            this.VýlukaPoznámkaTabule.TabIndex = 9;
            this.VýlukaPoznámkaTabule.Text = "Poznámka na tabuli";
            // 
            // VýlukaDŘTabule
            // 
            this.VýlukaDŘTabule.AutoSize = true;
            this.VýlukaDŘTabule.Location = new System.Drawing.Point(190, 226);
            this.VýlukaDŘTabule.Name = "VýlukaDŘTabule";
            this.VýlukaDŘTabule.Size = new System.Drawing.Size(170, 17);
            this.VýlukaDŘTabule.TabIndex = 10;
            this.VýlukaDŘTabule.Text = "Doplňkový řádek na tabuli";
            // 
            // OdklonZáložka
            // 
            this.OdklonZáložka.Controls.Add(this.OdklonDŘTabule);
            this.OdklonZáložka.Controls.Add(this.OdklonPoznámkaTabule);
            this.OdklonZáložka.Controls.Add(this.OdklonVynechatCílovou);
            this.OdklonZáložka.Controls.Add(this.OdklonStaniceND);
            this.OdklonZáložka.Controls.Add(this.label9);
            this.OdklonZáložka.Controls.Add(this.OdklonNáhradníPřeprava);
            this.OdklonZáložka.Controls.Add(this.label8);
            this.OdklonZáložka.Controls.Add(this.OdklonTrasa);
            this.OdklonZáložka.Controls.Add(this.label7);
            this.OdklonZáložka.Controls.Add(this.OdklonDoStanice);
            this.OdklonZáložka.Controls.Add(this.label6);
            this.OdklonZáložka.Controls.Add(this.OdklonZeStanice);
            this.OdklonZáložka.Controls.Add(this.label5);
            this.OdklonZáložka.Location = new System.Drawing.Point(4, 22);
            this.OdklonZáložka.Name = "OdklonZáložka";
            this.OdklonZáložka.Padding = new System.Windows.Forms.Padding(3);
            this.OdklonZáložka.Size = new System.Drawing.Size(388, 254);
            this.OdklonZáložka.Text = "Odklon";
            this.OdklonZáložka.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ze stanice:";
            // 
            // OdklonZeStanice
            // 
            this.OdklonZeStanice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OdklonZeStanice.FormattingEnabled = true;
            this.OdklonZeStanice.Location = new System.Drawing.Point(110, 6);
            this.OdklonZeStanice.Name = "OdklonZeStanice";
            this.OdklonZeStanice.Size = new System.Drawing.Size(270, 21);
            this.OdklonZeStanice.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Do stanice:";
            // 
            // OdklonDoStanice
            // 
            this.OdklonDoStanice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OdklonDoStanice.FormattingEnabled = true;
            this.OdklonDoStanice.Location = new System.Drawing.Point(110, 33);
            this.OdklonDoStanice.Name = "OdklonDoStanice";
            this.OdklonDoStanice.Size = new System.Drawing.Size(270, 21);
            this.OdklonDoStanice.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(252, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Odklonová trasa (stanice, každá na řádku):";
            // 
            // OdklonTrasa
            // 
            this.OdklonTrasa.Location = new System.Drawing.Point(6, 76);
            this.OdklonTrasa.Multiline = true;
            this.OdklonTrasa.Name = "OdklonTrasa";
            this.OdklonTrasa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OdklonTrasa.Size = new System.Drawing.Size(374, 56);
            this.OdklonTrasa.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Náhradní přeprava:";
            // 
            // OdklonNáhradníPřeprava
            // 
            this.OdklonNáhradníPřeprava.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OdklonNáhradníPřeprava.FormattingEnabled = true;
            this.OdklonNáhradníPřeprava.Location = new System.Drawing.Point(110, 138);
            this.OdklonNáhradníPřeprava.Name = "OdklonNáhradníPřeprava";
            this.OdklonNáhradníPřeprava.Size = new System.Drawing.Size(270, 21);
            this.OdklonNáhradníPřeprava.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(168, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Náhradní doprava do stanice:";
            // 
            // OdklonStaniceND
            // 
            this.OdklonStaniceND.FormattingEnabled = true;
            this.OdklonStaniceND.Location = new System.Drawing.Point(170, 165);
            this.OdklonStaniceND.Name = "OdklonStaniceND";
            this.OdklonStaniceND.Size = new System.Drawing.Size(210, 21);
            this.OdklonStaniceND.TabIndex = 9;
            // 
            // OdklonVynechatCílovou
            // 
            this.OdklonVynechatCílovou.AutoSize = true;
            this.OdklonVynechatCílovou.Location = new System.Drawing.Point(6, 190);
            this.OdklonVynechatCílovou.Name = "OdklonVynechatCílovou";
            this.OdklonVynechatCílovou.Size = new System.Drawing.Size(248, 17);
            this.OdklonVynechatCílovou.TabIndex = 10;
            this.OdklonVynechatCílovou.Text = "Vynechává výchozí nebo cílovou stanici";
            // 
            // OdklonPoznámkaTabule
            // 
            this.OdklonPoznámkaTabule.AutoSize = true;
            this.OdklonPoznámkaTabule.Location = new System.Drawing.Point(6, 226);
            this.OdklonPoznámkaTabule.Name = "OdklonPoznámkaTabule";
            this.OdklonPoznámkaTabule.Size = new System.Drawing.Size(128, 17);
            this.OdklonPoznámkaTabule.TabIndex = 11;
            this.OdklonPoznámkaTabule.Text = "Poznámka na tabuli";
            // 
            // OdklonDŘTabule
            // 
            this.OdklonDŘTabule.AutoSize = true;
            this.OdklonDŘTabule.Location = new System.Drawing.Point(190, 226);
            this.OdklonDŘTabule.Name = "OdklonDŘTabule";
            this.OdklonDŘTabule.Size = new System.Drawing.Size(170, 17);
            this.OdklonDŘTabule.TabIndex = 12;
            this.OdklonDŘTabule.Text = "Doplňkový řádek na tabuli";
            // 
            // ZrušeníZáložka
            // 
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníDŘTabule);
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníPoznámkaTabule);
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníNáhradníPřeprava);
            this.ZrušeníZáložka.Controls.Add(this.label12);
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníDoStanice);
            this.ZrušeníZáložka.Controls.Add(this.label11);
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníZeStanice);
            this.ZrušeníZáložka.Controls.Add(this.label10);
            this.ZrušeníZáložka.Location = new System.Drawing.Point(4, 22);
            this.ZrušeníZáložka.Name = "ZrušeníZáložka";
            this.ZrušeníZáložka.Padding = new System.Windows.Forms.Padding(3);
            this.ZrušeníZáložka.Size = new System.Drawing.Size(388, 254);
            this.ZrušeníZáložka.Text = "Zrušení";
            this.ZrušeníZáložka.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Ze stanice:";
            // 
            // ZrušeníZeStanice
            // 
            this.ZrušeníZeStanice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZrušeníZeStanice.FormattingEnabled = true;
            this.ZrušeníZeStanice.Location = new System.Drawing.Point(110, 6);
            this.ZrušeníZeStanice.Name = "ZrušeníZeStanice";
            this.ZrušeníZeStanice.Size = new System.Drawing.Size(270, 21);
            this.ZrušeníZeStanice.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Do stanice:";
            // 
            // ZrušeníDoStanice
            // 
            this.ZrušeníDoStanice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZrušeníDoStanice.FormattingEnabled = true;
            this.ZrušeníDoStanice.Location = new System.Drawing.Point(110, 33);
            this.ZrušeníDoStanice.Name = "ZrušeníDoStanice";
            this.ZrušeníDoStanice.Size = new System.Drawing.Size(270, 21);
            this.ZrušeníDoStanice.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Náhradní přeprava:";
            // 
            // ZrušeníNáhradníPřeprava
            // 
            this.ZrušeníNáhradníPřeprava.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZrušeníNáhradníPřeprava.FormattingEnabled = true;
            this.ZrušeníNáhradníPřeprava.Location = new System.Drawing.Point(110, 60);
            this.ZrušeníNáhradníPřeprava.Name = "ZrušeníNáhradníPřeprava";
            this.ZrušeníNáhradníPřeprava.Size = new System.Drawing.Size(270, 21);
            this.ZrušeníNáhradníPřeprava.TabIndex = 5;
            // 
            // ZrušeníPoznámkaTabule
            // 
            this.ZrušeníPoznámkaTabule.AutoSize = true;
            this.ZrušeníPoznámkaTabule.Location = new System.Drawing.Point(6, 226);
            this.ZrušeníPoznámkaTabule.Name = "ZrušeníPoznámkaTabule";
            this.ZrušeníPoznámkaTabule.Size = new System.Drawing.Size(128, 17);
            this.ZrušeníPoznámkaTabule.TabIndex = 6;
            this.ZrušeníPoznámkaTabule.Text = "Poznámka na tabuli";
            // 
            // ZrušeníDŘTabule
            // 
            this.ZrušeníDŘTabule.AutoSize = true;
            this.ZrušeníDŘTabule.Location = new System.Drawing.Point(190, 226);
            this.ZrušeníDŘTabule.Name = "ZrušeníDŘTabule";
            this.ZrušeníDŘTabule.Size = new System.Drawing.Size(170, 17);
            this.ZrušeníDŘTabule.TabIndex = 7;
            this.ZrušeníDŘTabule.Text = "Doplňkový řádek na tabuli";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(252, 298);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(333, 298);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Storno";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Mimořádnost
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(420, 333);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Záložky);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mimořádnost";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mimořádnost spoje";
            this.ZrušeníZáložka.ResumeLayout(false);
            this.ZrušeníZáložka.PerformLayout();
            this.OdklonZáložka.ResumeLayout(false);
            this.OdklonZáložka.PerformLayout();
            this.VýlukaZáložka.ResumeLayout(false);
            this.VýlukaZáložka.PerformLayout();
            this.Záložky.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl Záložky;
        private System.Windows.Forms.TabPage VýlukaZáložka;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox VýlukaZeStanice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox VýlukaDoStanice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox VýlukaFormaPřepravy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox StaniceNAD;
        private System.Windows.Forms.ComboBox StanovištěNAD;
        public System.Windows.Forms.CheckBox VýlukaPoznámkaTabule;
        public System.Windows.Forms.CheckBox VýlukaDŘTabule;
        private System.Windows.Forms.TabPage OdklonZáložka;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox OdklonZeStanice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox OdklonDoStanice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox OdklonTrasa;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox OdklonNáhradníPřeprava;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox OdklonStaniceND;
        private System.Windows.Forms.CheckBox OdklonVynechatCílovou;
        public System.Windows.Forms.CheckBox OdklonPoznámkaTabule;
        public System.Windows.Forms.CheckBox OdklonDŘTabule;
        private System.Windows.Forms.TabPage ZrušeníZáložka;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox ZrušeníZeStanice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox ZrušeníDoStanice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox ZrušeníNáhradníPřeprava;
        public System.Windows.Forms.CheckBox ZrušeníPoznámkaTabule;
        public System.Windows.Forms.CheckBox ZrušeníDŘTabule;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
