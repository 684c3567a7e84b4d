namespace NorreDex.DialogováOkna
{
    partial class MimořádnostStanice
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
            this.VýlukaDoplňkovýŘádek = new System.Windows.Forms.CheckBox();
            this.VýlukaInformačníŘádek = new System.Windows.Forms.CheckBox();
            this.VýlukaIŘText = new System.Windows.Forms.TextBox();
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
            this.OdklonDoplňkovýŘádek = new System.Windows.Forms.CheckBox();
            this.OdklonInformačníŘádek = new System.Windows.Forms.CheckBox();
            this.OdklonIŘText = new System.Windows.Forms.TextBox();
            this.ZrušeníZáložka = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ZrušeníPoznámkaTabule = new System.Windows.Forms.CheckBox();
            this.ZrušeníDoplňkovýŘádek = new System.Windows.Forms.CheckBox();
            this.ZrušeníInformačníŘádek = new System.Windows.Forms.CheckBox();
            this.ZrušeníIŘText = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ZačátekMimořádnosti = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.KonecMimořádnosti = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.DruhyVlaků = new System.Windows.Forms.CheckedListBox();
            this.label17 = new System.Windows.Forms.Label();
            this.JedePřes = new System.Windows.Forms.TextBox();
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
            this.Záložky.Size = new System.Drawing.Size(396, 322);
            this.Záložky.TabIndex = 0;
            // 
            // VýlukaZáložka
            // 
            this.VýlukaZáložka.Controls.Add(this.VýlukaIŘText);
            this.VýlukaZáložka.Controls.Add(this.VýlukaInformačníŘádek);
            this.VýlukaZáložka.Controls.Add(this.VýlukaDoplňkovýŘádek);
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
            this.VýlukaZáložka.Size = new System.Drawing.Size(388, 296);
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
            this.StaniceNAD.Size = new System.Drawing.Size(374, 69);
            this.StaniceNAD.TabIndex = 7;
            this.StaniceNAD.SelectedIndexChanged += new System.EventHandler(this.StaniceNAD_SelectedIndexChanged);
            // 
            // StanovištěNAD
            // 
            this.StanovištěNAD.FormattingEnabled = true;
            this.StanovištěNAD.Location = new System.Drawing.Point(6, 181);
            this.StanovištěNAD.Name = "StanovištěNAD";
            this.StanovištěNAD.Size = new System.Drawing.Size(374, 21);
            this.StanovištěNAD.TabIndex = 8;
            this.StanovištěNAD.TextChanged += new System.EventHandler(this.StanovištěNAD_TextChanged);
            // 
            // VýlukaPoznámkaTabule
            // 
            this.VýlukaPoznámkaTabule.AutoSize = true;
            this.VýlukaPoznámkaTabule.Location = new System.Drawing.Point(6, 210);
            this.VýlukaPoznámkaTabule.Name = "VýlukaPoznámkaTabule";
            this.VýlukaPoznámkaTabule.Size = new System.Drawing.Size(128, 17);
            this.VýlukaPoznámkaTabule.TabIndex = 9;
            this.VýlukaPoznámkaTabule.Text = "Poznámka na tabuli";
            // 
            // VýlukaDoplňkovýŘádek
            // 
            this.VýlukaDoplňkovýŘádek.AutoSize = true;
            this.VýlukaDoplňkovýŘádek.Location = new System.Drawing.Point(190, 210);
            this.VýlukaDoplňkovýŘádek.Name = "VýlukaDoplňkovýŘádek";
            this.VýlukaDoplňkovýŘádek.Size = new System.Drawing.Size(170, 17);
            this.VýlukaDoplňkovýŘádek.TabIndex = 10;
            this.VýlukaDoplňkovýŘádek.Text = "Doplňkový řádek na tabuli";
            // 
            // VýlukaInformačníŘádek
            // 
            this.VýlukaInformačníŘádek.AutoSize = true;
            this.VýlukaInformačníŘádek.Location = new System.Drawing.Point(6, 233);
            this.VýlukaInformačníŘádek.Name = "VýlukaInformačníŘádek";
            this.VýlukaInformačníŘádek.Size = new System.Drawing.Size(122, 17);
            this.VýlukaInformačníŘádek.TabIndex = 11;
            this.VýlukaInformačníŘádek.Text = "Informační řádek:";
            // 
            // VýlukaIŘText
            // 
            this.VýlukaIŘText.Location = new System.Drawing.Point(6, 253);
            this.VýlukaIŘText.Name = "VýlukaIŘText";
            this.VýlukaIŘText.Size = new System.Drawing.Size(374, 20);
            this.VýlukaIŘText.TabIndex = 12;
            // 
            // OdklonZáložka
            // 
            this.OdklonZáložka.Controls.Add(this.OdklonIŘText);
            this.OdklonZáložka.Controls.Add(this.OdklonInformačníŘádek);
            this.OdklonZáložka.Controls.Add(this.OdklonDoplňkovýŘádek);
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
            this.OdklonZáložka.Size = new System.Drawing.Size(388, 296);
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
            this.OdklonPoznámkaTabule.Location = new System.Drawing.Point(6, 210);
            this.OdklonPoznámkaTabule.Name = "OdklonPoznámkaTabule";
            this.OdklonPoznámkaTabule.Size = new System.Drawing.Size(128, 17);
            this.OdklonPoznámkaTabule.TabIndex = 11;
            this.OdklonPoznámkaTabule.Text = "Poznámka na tabuli";
            // 
            // OdklonDoplňkovýŘádek
            // 
            this.OdklonDoplňkovýŘádek.AutoSize = true;
            this.OdklonDoplňkovýŘádek.Location = new System.Drawing.Point(190, 210);
            this.OdklonDoplňkovýŘádek.Name = "OdklonDoplňkovýŘádek";
            this.OdklonDoplňkovýŘádek.Size = new System.Drawing.Size(170, 17);
            this.OdklonDoplňkovýŘádek.TabIndex = 12;
            this.OdklonDoplňkovýŘádek.Text = "Doplňkový řádek na tabuli";
            // 
            // OdklonInformačníŘádek
            // 
            this.OdklonInformačníŘádek.AutoSize = true;
            this.OdklonInformačníŘádek.Location = new System.Drawing.Point(6, 233);
            this.OdklonInformačníŘádek.Name = "OdklonInformačníŘádek";
            this.OdklonInformačníŘádek.Size = new System.Drawing.Size(122, 17);
            this.OdklonInformačníŘádek.TabIndex = 13;
            this.OdklonInformačníŘádek.Text = "Informační řádek:";
            // 
            // OdklonIŘText
            // 
            this.OdklonIŘText.Location = new System.Drawing.Point(6, 253);
            this.OdklonIŘText.Name = "OdklonIŘText";
            this.OdklonIŘText.Size = new System.Drawing.Size(374, 20);
            this.OdklonIŘText.TabIndex = 14;
            // 
            // ZrušeníZáložka
            // 
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníIŘText);
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníInformačníŘádek);
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníDoplňkovýŘádek);
            this.ZrušeníZáložka.Controls.Add(this.ZrušeníPoznámkaTabule);
            this.ZrušeníZáložka.Controls.Add(this.label13);
            this.ZrušeníZáložka.Controls.Add(this.comboBox6);
            this.ZrušeníZáložka.Controls.Add(this.label12);
            this.ZrušeníZáložka.Location = new System.Drawing.Point(4, 22);
            this.ZrušeníZáložka.Name = "ZrušeníZáložka";
            this.ZrušeníZáložka.Padding = new System.Windows.Forms.Padding(3);
            this.ZrušeníZáložka.Size = new System.Drawing.Size(388, 296);
            this.ZrušeníZáložka.Text = "Zrušení";
            this.ZrušeníZáložka.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Náhradní přeprava:";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(110, 6);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(270, 21);
            this.comboBox6.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(282, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Zruší celé spoje vybrané filtrem v zadané době.";
            // 
            // ZrušeníPoznámkaTabule
            // 
            this.ZrušeníPoznámkaTabule.AutoSize = true;
            this.ZrušeníPoznámkaTabule.Location = new System.Drawing.Point(6, 210);
            this.ZrušeníPoznámkaTabule.Name = "ZrušeníPoznámkaTabule";
            this.ZrušeníPoznámkaTabule.Size = new System.Drawing.Size(128, 17);
            this.ZrušeníPoznámkaTabule.TabIndex = 3;
            this.ZrušeníPoznámkaTabule.Text = "Poznámka na tabuli";
            // 
            // ZrušeníDoplňkovýŘádek
            // 
            this.ZrušeníDoplňkovýŘádek.AutoSize = true;
            this.ZrušeníDoplňkovýŘádek.Location = new System.Drawing.Point(190, 210);
            this.ZrušeníDoplňkovýŘádek.Name = "ZrušeníDoplňkovýŘádek";
            this.ZrušeníDoplňkovýŘádek.Size = new System.Drawing.Size(170, 17);
            this.ZrušeníDoplňkovýŘádek.TabIndex = 4;
            this.ZrušeníDoplňkovýŘádek.Text = "Doplňkový řádek na tabuli";
            // 
            // ZrušeníInformačníŘádek
            // 
            this.ZrušeníInformačníŘádek.AutoSize = true;
            this.ZrušeníInformačníŘádek.Location = new System.Drawing.Point(6, 233);
            this.ZrušeníInformačníŘádek.Name = "ZrušeníInformačníŘádek";
            this.ZrušeníInformačníŘádek.Size = new System.Drawing.Size(122, 17);
            this.ZrušeníInformačníŘádek.TabIndex = 5;
            this.ZrušeníInformačníŘádek.Text = "Informační řádek:";
            // 
            // ZrušeníIŘText
            // 
            this.ZrušeníIŘText.Location = new System.Drawing.Point(6, 253);
            this.ZrušeníIŘText.Name = "ZrušeníIŘText";
            this.ZrušeníIŘText.Size = new System.Drawing.Size(374, 20);
            this.ZrušeníIŘText.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(420, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Začátek:";
            // 
            // ZačátekMimořádnosti
            // 
            this.ZačátekMimořádnosti.CustomFormat = "d. M. yyyy H:mm";
            this.ZačátekMimořádnosti.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ZačátekMimořádnosti.Location = new System.Drawing.Point(420, 28);
            this.ZačátekMimořádnosti.Name = "ZačátekMimořádnosti";
            this.ZačátekMimořádnosti.ShowUpDown = true;
            this.ZačátekMimořádnosti.Size = new System.Drawing.Size(208, 20);
            this.ZačátekMimořádnosti.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(420, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Konec:";
            // 
            // KonecMimořádnosti
            // 
            this.KonecMimořádnosti.CustomFormat = "d. M. yyyy H:mm";
            this.KonecMimořádnosti.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.KonecMimořádnosti.Location = new System.Drawing.Point(420, 70);
            this.KonecMimořádnosti.Name = "KonecMimořádnosti";
            this.KonecMimořádnosti.ShowUpDown = true;
            this.KonecMimořádnosti.Size = new System.Drawing.Size(208, 20);
            this.KonecMimořádnosti.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(420, 96);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Druhy vlaků:";
            // 
            // DruhyVlaků
            // 
            this.DruhyVlaků.CheckOnClick = true;
            this.DruhyVlaků.FormattingEnabled = true;
            this.DruhyVlaků.Location = new System.Drawing.Point(420, 112);
            this.DruhyVlaků.Name = "DruhyVlaků";
            this.DruhyVlaků.Size = new System.Drawing.Size(208, 124);
            this.DruhyVlaků.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(420, 242);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(210, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Jede přes stanice (každá na řádku):";
            // 
            // JedePřes
            // 
            this.JedePřes.Location = new System.Drawing.Point(420, 258);
            this.JedePřes.Multiline = true;
            this.JedePřes.Name = "JedePřes";
            this.JedePřes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.JedePřes.Size = new System.Drawing.Size(208, 76);
            this.JedePřes.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(472, 345);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(553, 345);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "Storno";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // MimořádnostStanice
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.JedePřes);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.DruhyVlaků);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.KonecMimořádnosti);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.ZačátekMimořádnosti);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Záložky);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MimořádnostStanice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mimořádnost v oblasti";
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
        public System.Windows.Forms.ComboBox VýlukaZeStanice;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox VýlukaDoStanice;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox VýlukaFormaPřepravy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox StaniceNAD;
        private System.Windows.Forms.ComboBox StanovištěNAD;
        public System.Windows.Forms.CheckBox VýlukaPoznámkaTabule;
        public System.Windows.Forms.CheckBox VýlukaDoplňkovýŘádek;
        public System.Windows.Forms.CheckBox VýlukaInformačníŘádek;
        public System.Windows.Forms.TextBox VýlukaIŘText;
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
        private System.Windows.Forms.CheckBox OdklonPoznámkaTabule;
        private System.Windows.Forms.CheckBox OdklonDoplňkovýŘádek;
        private System.Windows.Forms.CheckBox OdklonInformačníŘádek;
        private System.Windows.Forms.TextBox OdklonIŘText;
        private System.Windows.Forms.TabPage ZrušeníZáložka;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.CheckBox ZrušeníPoznámkaTabule;
        public System.Windows.Forms.CheckBox ZrušeníDoplňkovýŘádek;
        public System.Windows.Forms.CheckBox ZrušeníInformačníŘádek;
        public System.Windows.Forms.TextBox ZrušeníIŘText;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker ZačátekMimořádnosti;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker KonecMimořádnosti;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckedListBox DruhyVlaků;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox JedePřes;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
