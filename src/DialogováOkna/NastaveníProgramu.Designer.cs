using System;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    partial class NastaveníProgramu
    {
        public NastaveníProgramu()
        {
            InitializeComponent();
            NačtiNastavení();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            UložNastavení();
            this.DialogResult = DialogResult.OK;
        }

        private void PředstihZastavil_ValueChanged(object sender, EventArgs e)
        {
            PředstihZastavilLabel.Text = ČasNaText(PředstihZastavil.Value);
        }

        private void PředstihNástup_ValueChanged(object sender, EventArgs e)
        {
            PředstihNástupLabel.Text = ČasNaText(PředstihNástup.Value);
        }

        private void PředstihOdjezd_ValueChanged(object sender, EventArgs e)
        {
            PředstihOdjezdLabel.Text = ČasNaText(PředstihOdjezd.Value);
        }

        private void PředstihPříjezdDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihPříjezdDálkovéLabel.Text = ČasNaText(PředstihPříjezdDálkové.Value);
        }

        private void PředstihZastavilDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihZastavilDálkovéLabel.Text = ČasNaText(PředstihZastavilDálkové.Value);
        }

        private void PředstihNástupDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihNástupDálkovéLabel.Text = ČasNaText(PředstihNástupDálkové.Value);
        }

        private void PředstihOdjezdDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihOdjezdDálkovéLabel.Text = ČasNaText(PředstihOdjezdDálkové.Value);
        }

        private void Přehled_Click(object sender, EventArgs e)
        {
            PřehledNastavení o = new PřehledNastavení();
            o.ShowDialog();
        }

        private void NastaveníProgramu_Paint(object sender, PaintEventArgs e)
        {
            ExternMethods.ZobrazPodtrženíAlt(this.Handle);
        }

        private void PředstihPříjezd_ValueChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Dispose
        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, pokud by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Kód generovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.Záložky = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ZapnoutVýstupMonitory = new System.Windows.Forms.CheckBox();
            this.ZobrazitTabuleOperátor = new System.Windows.Forms.CheckBox();
            this.TabuleVýstupHTML = new System.Windows.Forms.CheckBox();
            this.TabulePoužívatFTP = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TabuleAdresaServeru = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TabuleUživatelFTP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TabuleHesloFTP = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BlikatPříjezd = new System.Windows.Forms.CheckBox();
            this.BlikatOdjezd = new System.Windows.Forms.CheckBox();
            this.TabuleBlikáDruhCheckBox = new System.Windows.Forms.CheckBox();
            this.TabuleBlikáČísloCheckBox = new System.Windows.Forms.CheckBox();
            this.TabuleBlikáČasCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DobaZobrazeníTextu = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.DobaZmizeníTextu = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TabuleZaokrouhlovatZpoždění = new System.Windows.Forms.CheckBox();
            this.FontNorreDexCheckBox = new System.Windows.Forms.CheckBox();
            this.TabulePopisekAJ = new System.Windows.Forms.CheckBox();
            this.TabuleLogoEC = new System.Windows.Forms.CheckBox();
            this.TabuleMenšíČísliceČíslo = new System.Windows.Forms.CheckBox();
            this.TabuleMenšíČísliceZpoždění = new System.Windows.Forms.CheckBox();
            this.TabuleMenšíČísliceNástupiště = new System.Windows.Forms.CheckBox();
            this.TabuleMenšíČísliceKolej = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TabulePeriodaZměny = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.TabuleIntervalBěžícíText = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.TabuleIntervalMěnícíSeText = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.TabuleIntervalVykreslení = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.HlášeníVáženíCestující = new System.Windows.Forms.CheckBox();
            this.HlášeníHlásitČísloUVšech = new System.Windows.Forms.CheckBox();
            this.DlouhéHlášeníOdjezdVýluka = new System.Windows.Forms.CheckBox();
            this.HlášeníBezpečnostníUpozornění = new System.Windows.Forms.CheckBox();
            this.HlášeníNejdříveDopravce = new System.Windows.Forms.CheckBox();
            this.HlášeníDeaktivovatVjíždí = new System.Windows.Forms.CheckBox();
            this.HlásitNázev = new System.Windows.Forms.CheckBox();
            this.HlásitLinku = new System.Windows.Forms.CheckBox();
            this.HlásitDopravce = new System.Windows.Forms.CheckBox();
            this.HlásitZpožděný = new System.Windows.Forms.CheckBox();
            this.HlásitZpožděnýOd = new System.Windows.Forms.NumericUpDown();
            this.HlásitPPProjíždějící = new System.Windows.Forms.CheckBox();
            this.HlásitPPKončící = new System.Windows.Forms.CheckBox();
            this.HlásitPOBudePřistaven = new System.Windows.Forms.CheckBox();
            this.HlásitPOOdjede = new System.Windows.Forms.CheckBox();
            this.HlásitPouzeNástupiště = new System.Windows.Forms.CheckBox();
            this.AutomatickyPřípoje = new System.Windows.Forms.CheckBox();
            this.HlásitVlakPřímýchVozů = new System.Windows.Forms.CheckBox();
            this.HlásitProjížděnéStanice = new System.Windows.Forms.CheckBox();
            this.HlásitZastávkyNaZnamení = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.HlášeníZnělkaStart = new System.Windows.Forms.CheckBox();
            this.HlášeníZnělkaBetween = new System.Windows.Forms.CheckBox();
            this.HlášeníZnělkaEnd = new System.Windows.Forms.CheckBox();
            this.HlášeníZnělkaArrival = new System.Windows.Forms.CheckBox();
            this.HlášeníZnělkaDelay = new System.Windows.Forms.CheckBox();
            this.HlášeníZnělkaMimořádnost = new System.Windows.Forms.CheckBox();
            this.HlášeníZnělkaStaniceStart = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.HlášeníMutacePřijede = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.HlášeníMutaceZastavil = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.HlášeníMutacePřistavení = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.HlášeníMutaceNástup = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.HlášeníMutaceOdjezd = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ZeSměruPřijede = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ZeSměruZastavil = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ZeSměruZastavilOdjede = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ZeSměruZpoždění = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.VeSměruPřijede = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.VeSměruZastavil = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.VeSměruZastavilOdjede = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.VeSměruZpoždění = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.VeSměruNastupujte = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.VeSměruOdjede = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.VeSměruPřistavení = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.VeSměruPřestup = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ZobrazitSloupecStanice = new System.Windows.Forms.CheckBox();
            this.ZobrazitSloupecČíslo = new System.Windows.Forms.CheckBox();
            this.ZobrazitSloupecDruh = new System.Windows.Forms.CheckBox();
            this.ZobrazitSloupecDopravce = new System.Windows.Forms.CheckBox();
            this.ZobrazitSloupecNázev = new System.Windows.Forms.CheckBox();
            this.ZobrazitSloupecVjíždí = new System.Windows.Forms.CheckBox();
            this.ZobrazitSloupecZpoždění = new System.Windows.Forms.CheckBox();
            this.ZobrazitStavTabulí = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.NastaveníOznačitAutomaty = new System.Windows.Forms.CheckBox();
            this.ZobrazitDoplňkováTlačítka = new System.Windows.Forms.CheckBox();
            this.ZobrazeníKlávesovéZkratky = new System.Windows.Forms.CheckBox();
            this.KlasickýVzhled = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.VýpisGVDPočetŘádků = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.VelikostFontuNáhledu = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.JazykComboBox = new System.Windows.Forms.ComboBox();
            this.OznačitHlášeníKOdbavení = new System.Windows.Forms.CheckBox();
            this.OznačitNeúspěšnáHlášení = new System.Windows.Forms.CheckBox();
            this.ŘízeníAutomatickyKolej = new System.Windows.Forms.CheckBox();
            this.ŘízeníKolejZvlášť = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.ProdlevaSmazáníZVýpisu = new System.Windows.Forms.NumericUpDown();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.AutomatickyVypsatKolej = new System.Windows.Forms.CheckBox();
            this.PředstihVypsáníKoleje = new System.Windows.Forms.NumericUpDown();
            this.ŘízeníAutomatickyBlikatP = new System.Windows.Forms.CheckBox();
            this.ŘízeníPředstihBlikáníP = new System.Windows.Forms.NumericUpDown();
            this.ŘízeníAutomatickyBlikatO = new System.Windows.Forms.CheckBox();
            this.ŘízeníPředstihBlikáníO = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.ProdlevaSmazáníPříjezd = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.ProdlevaSmazáníOdjezd = new System.Windows.Forms.NumericUpDown();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.PoužívatHeslo = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.HesloSprávce = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.PředstihPříjezd = new System.Windows.Forms.NumericUpDown();
            this.PředstihPříjezdLabel = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.PředstihVjíždí = new System.Windows.Forms.NumericUpDown();
            this.PředstihVjíždíLabel = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.PředstihZastavil = new System.Windows.Forms.NumericUpDown();
            this.PředstihZastavilLabel = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.PředstihNástup = new System.Windows.Forms.NumericUpDown();
            this.PředstihNástupLabel = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.PředstihOdjezd = new System.Windows.Forms.NumericUpDown();
            this.PředstihOdjezdLabel = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.PředstihPříjezdDálkové = new System.Windows.Forms.NumericUpDown();
            this.PředstihPříjezdDálkovéLabel = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.PředstihZastavilDálkové = new System.Windows.Forms.NumericUpDown();
            this.PředstihZastavilDálkovéLabel = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.PředstihNástupDálkové = new System.Windows.Forms.NumericUpDown();
            this.PředstihNástupDálkovéLabel = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.PředstihOdjezdDálkové = new System.Windows.Forms.NumericUpDown();
            this.PředstihOdjezdDálkovéLabel = new System.Windows.Forms.Label();
            this.Přehled = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Záložky.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DobaZobrazeníTextu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DobaZmizeníTextu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabulePeriodaZměny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabuleIntervalBěžícíText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabuleIntervalMěnícíSeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabuleIntervalVykreslení)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HlásitZpožděnýOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdlevaSmazáníZVýpisu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihVypsáníKoleje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ŘízeníPředstihBlikáníP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ŘízeníPředstihBlikáníO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdlevaSmazáníPříjezd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdlevaSmazáníOdjezd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihPříjezd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihVjíždí)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihZastavil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihNástup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihOdjezd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihPříjezdDálkové)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihZastavilDálkové)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihNástupDálkové)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihOdjezdDálkové)).BeginInit();
            this.SuspendLayout();
            // 
            // Záložky
            // 
            this.Záložky.Controls.Add(this.tabPage1);
            this.Záložky.Controls.Add(this.tabPage2);
            this.Záložky.Controls.Add(this.tabPage3);
            this.Záložky.Controls.Add(this.tabPage4);
            this.Záložky.Location = new System.Drawing.Point(12, 12);
            this.Záložky.Name = "Záložky";
            this.Záložky.SelectedIndex = 3;
            this.Záložky.Size = new System.Drawing.Size(860, 505);
            this.Záložky.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(852, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = NorreDex.Jazyk.Slovo("Mozn_zalTabule");
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(852, 479);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = NorreDex.Jazyk.Slovo("Mozn_zalHlaseni");
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(852, 479);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = NorreDex.Jazyk.Slovo("Mozn_zalZobrazeni");
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(852, 479);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = NorreDex.Jazyk.Slovo("Mozn_zalObecne");
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TabuleHesloFTP);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TabuleUživatelFTP);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TabuleAdresaServeru);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TabulePoužívatFTP);
            this.groupBox1.Controls.Add(this.TabuleVýstupHTML);
            this.groupBox1.Controls.Add(this.ZobrazitTabuleOperátor);
            this.groupBox1.Controls.Add(this.ZapnoutVýstupMonitory);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 195);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = NorreDex.Jazyk.Slovo("Mozn_grpVystup");
            // 
            // ZapnoutVýstupMonitory
            // 
            this.ZapnoutVýstupMonitory.AutoSize = true;
            this.ZapnoutVýstupMonitory.Location = new System.Drawing.Point(6, 19);
            this.ZapnoutVýstupMonitory.Name = "ZapnoutVýstupMonitory";
            this.ZapnoutVýstupMonitory.Size = new System.Drawing.Size(257, 17);
            this.ZapnoutVýstupMonitory.TabIndex = 0;
            this.ZapnoutVýstupMonitory.Text = NorreDex.Jazyk.Slovo("Mozn_ZapnoutVystupMonitory");
            this.ZapnoutVýstupMonitory.UseVisualStyleBackColor = true;
            this.ZapnoutVýstupMonitory.CheckedChanged += new System.EventHandler(this.ZapnoutVýstupMonitory_CheckedChanged);
            // 
            // ZobrazitTabuleOperátor
            // 
            this.ZobrazitTabuleOperátor.Enabled = false;
            this.ZobrazitTabuleOperátor.AutoSize = true;
            this.ZobrazitTabuleOperátor.Location = new System.Drawing.Point(22, 41);
            this.ZobrazitTabuleOperátor.Name = "ZobrazitTabuleOperátor";
            this.ZobrazitTabuleOperátor.Size = new System.Drawing.Size(257, 17);
            this.ZobrazitTabuleOperátor.TabIndex = 1;
            this.ZobrazitTabuleOperátor.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitTabuleOperator");
            this.ZobrazitTabuleOperátor.UseVisualStyleBackColor = true;
            // 
            // TabuleVýstupHTML
            // 
            this.TabuleVýstupHTML.AutoSize = true;
            this.TabuleVýstupHTML.Location = new System.Drawing.Point(6, 63);
            this.TabuleVýstupHTML.Name = "TabuleVýstupHTML";
            this.TabuleVýstupHTML.Size = new System.Drawing.Size(208, 17);
            this.TabuleVýstupHTML.TabIndex = 2;
            this.TabuleVýstupHTML.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleVystupHTML");
            this.TabuleVýstupHTML.UseVisualStyleBackColor = true;
            // 
            // TabulePoužívatFTP
            // 
            this.TabulePoužívatFTP.AutoSize = true;
            this.TabulePoužívatFTP.Location = new System.Drawing.Point(6, 85);
            this.TabulePoužívatFTP.Name = "TabulePoužívatFTP";
            this.TabulePoužívatFTP.Size = new System.Drawing.Size(226, 17);
            this.TabulePoužívatFTP.TabIndex = 3;
            this.TabulePoužívatFTP.Text = NorreDex.Jazyk.Slovo("Mozn_TabulePouzivatFTP");
            this.TabulePoužívatFTP.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = NorreDex.Jazyk.Slovo("Mozn_lblFTPServer");
            // 
            // TabuleAdresaServeru
            // 
            this.TabuleAdresaServeru.Location = new System.Drawing.Point(150, 111);
            this.TabuleAdresaServeru.Name = "TabuleAdresaServeru";
            this.TabuleAdresaServeru.Size = new System.Drawing.Size(250, 20);
            this.TabuleAdresaServeru.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = NorreDex.Jazyk.Slovo("Mozn_lblFTPUzivatel");
            // 
            // TabuleUživatelFTP
            // 
            this.TabuleUživatelFTP.Location = new System.Drawing.Point(150, 137);
            this.TabuleUživatelFTP.Name = "TabuleUživatelFTP";
            this.TabuleUživatelFTP.Size = new System.Drawing.Size(250, 20);
            this.TabuleUživatelFTP.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = NorreDex.Jazyk.Slovo("Mozn_lblFTPHeslo");
            // 
            // TabuleHesloFTP
            // 
            this.TabuleHesloFTP.Location = new System.Drawing.Point(150, 163);
            this.TabuleHesloFTP.Name = "TabuleHesloFTP";
            this.TabuleHesloFTP.PasswordChar = '*';
            this.TabuleHesloFTP.Size = new System.Drawing.Size(250, 20);
            this.TabuleHesloFTP.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DobaZmizeníTextu);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.DobaZobrazeníTextu);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.TabuleBlikáČasCheckBox);
            this.groupBox2.Controls.Add(this.TabuleBlikáČísloCheckBox);
            this.groupBox2.Controls.Add(this.TabuleBlikáDruhCheckBox);
            this.groupBox2.Controls.Add(this.BlikatOdjezd);
            this.groupBox2.Controls.Add(this.BlikatPříjezd);
            this.groupBox2.Location = new System.Drawing.Point(6, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 188);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = NorreDex.Jazyk.Slovo("Mozn_grpBlikani");
            // 
            // BlikatPříjezd
            // 
            this.BlikatPříjezd.AutoSize = true;
            this.BlikatPříjezd.Location = new System.Drawing.Point(6, 19);
            this.BlikatPříjezd.Name = "BlikatPříjezd";
            this.BlikatPříjezd.Size = new System.Drawing.Size(263, 17);
            this.BlikatPříjezd.TabIndex = 0;
            this.BlikatPříjezd.Text = NorreDex.Jazyk.Slovo("Mozn_BlikatPrijezd");
            this.BlikatPříjezd.UseVisualStyleBackColor = true;
            // 
            // BlikatOdjezd
            // 
            this.BlikatOdjezd.AutoSize = true;
            this.BlikatOdjezd.Location = new System.Drawing.Point(6, 41);
            this.BlikatOdjezd.Name = "BlikatOdjezd";
            this.BlikatOdjezd.Size = new System.Drawing.Size(257, 17);
            this.BlikatOdjezd.TabIndex = 1;
            this.BlikatOdjezd.Text = NorreDex.Jazyk.Slovo("Mozn_BlikatOdjezd");
            this.BlikatOdjezd.UseVisualStyleBackColor = true;
            // 
            // TabuleBlikáDruhCheckBox
            // 
            this.TabuleBlikáDruhCheckBox.AutoSize = true;
            this.TabuleBlikáDruhCheckBox.Location = new System.Drawing.Point(6, 63);
            this.TabuleBlikáDruhCheckBox.Name = "TabuleBlikáDruhCheckBox";
            this.TabuleBlikáDruhCheckBox.Size = new System.Drawing.Size(127, 17);
            this.TabuleBlikáDruhCheckBox.TabIndex = 2;
            this.TabuleBlikáDruhCheckBox.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleBlikaDruhCheckBox");
            this.TabuleBlikáDruhCheckBox.UseVisualStyleBackColor = true;
            // 
            // TabuleBlikáČísloCheckBox
            // 
            this.TabuleBlikáČísloCheckBox.AutoSize = true;
            this.TabuleBlikáČísloCheckBox.Location = new System.Drawing.Point(6, 85);
            this.TabuleBlikáČísloCheckBox.Name = "TabuleBlikáČísloCheckBox";
            this.TabuleBlikáČísloCheckBox.Size = new System.Drawing.Size(133, 17);
            this.TabuleBlikáČísloCheckBox.TabIndex = 3;
            this.TabuleBlikáČísloCheckBox.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleBlikaCisloCheckBox");
            this.TabuleBlikáČísloCheckBox.UseVisualStyleBackColor = true;
            // 
            // TabuleBlikáČasCheckBox
            // 
            this.TabuleBlikáČasCheckBox.AutoSize = true;
            this.TabuleBlikáČasCheckBox.Location = new System.Drawing.Point(6, 107);
            this.TabuleBlikáČasCheckBox.Name = "TabuleBlikáČasCheckBox";
            this.TabuleBlikáČasCheckBox.Size = new System.Drawing.Size(84, 17);
            this.TabuleBlikáČasCheckBox.TabIndex = 4;
            this.TabuleBlikáČasCheckBox.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleBlikaCasCheckBox");
            this.TabuleBlikáČasCheckBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(237, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = NorreDex.Jazyk.Slovo("Mozn_lblDobaZobrazeni");
            // 
            // DobaZobrazeníTextu
            // 
            this.DobaZobrazeníTextu.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.DobaZobrazeníTextu.Location = new System.Drawing.Point(300, 132);
            this.DobaZobrazeníTextu.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DobaZobrazeníTextu.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.DobaZobrazeníTextu.Name = "DobaZobrazeníTextu";
            this.DobaZobrazeníTextu.Size = new System.Drawing.Size(70, 20);
            this.DobaZobrazeníTextu.TabIndex = 6;
            this.DobaZobrazeníTextu.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(225, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = NorreDex.Jazyk.Slovo("Mozn_lblDobaZmizeni");
            // 
            // DobaZmizeníTextu
            // 
            this.DobaZmizeníTextu.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.DobaZmizeníTextu.Location = new System.Drawing.Point(300, 158);
            this.DobaZmizeníTextu.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DobaZmizeníTextu.Name = "DobaZmizeníTextu";
            this.DobaZmizeníTextu.Size = new System.Drawing.Size(70, 20);
            this.DobaZmizeníTextu.TabIndex = 8;
            this.DobaZmizeníTextu.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TabuleMenšíČísliceKolej);
            this.groupBox3.Controls.Add(this.TabuleMenšíČísliceNástupiště);
            this.groupBox3.Controls.Add(this.TabuleMenšíČísliceZpoždění);
            this.groupBox3.Controls.Add(this.TabuleMenšíČísliceČíslo);
            this.groupBox3.Controls.Add(this.TabuleLogoEC);
            this.groupBox3.Controls.Add(this.TabulePopisekAJ);
            this.groupBox3.Controls.Add(this.FontNorreDexCheckBox);
            this.groupBox3.Controls.Add(this.TabuleZaokrouhlovatZpoždění);
            this.groupBox3.Location = new System.Drawing.Point(422, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(424, 200);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = NorreDex.Jazyk.Slovo("Mozn_grpVzhledTabuli");
            // 
            // TabuleZaokrouhlovatZpoždění
            // 
            this.TabuleZaokrouhlovatZpoždění.AutoSize = true;
            this.TabuleZaokrouhlovatZpoždění.Location = new System.Drawing.Point(6, 19);
            this.TabuleZaokrouhlovatZpoždění.Name = "TabuleZaokrouhlovatZpoždění";
            this.TabuleZaokrouhlovatZpoždění.Size = new System.Drawing.Size(232, 17);
            this.TabuleZaokrouhlovatZpoždění.TabIndex = 0;
            this.TabuleZaokrouhlovatZpoždění.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleZaokrouhlovatZpozdeni");
            this.TabuleZaokrouhlovatZpoždění.UseVisualStyleBackColor = true;
            // 
            // FontNorreDexCheckBox
            // 
            this.FontNorreDexCheckBox.AutoSize = true;
            this.FontNorreDexCheckBox.Location = new System.Drawing.Point(6, 41);
            this.FontNorreDexCheckBox.Name = "FontNorreDexCheckBox";
            this.FontNorreDexCheckBox.Size = new System.Drawing.Size(158, 17);
            this.FontNorreDexCheckBox.TabIndex = 1;
            this.FontNorreDexCheckBox.Text = NorreDex.Jazyk.Slovo("Mozn_FontNorreDexCheckBox");
            this.FontNorreDexCheckBox.UseVisualStyleBackColor = true;
            // 
            // TabulePopisekAJ
            // 
            this.TabulePopisekAJ.AutoSize = true;
            this.TabulePopisekAJ.Location = new System.Drawing.Point(6, 63);
            this.TabulePopisekAJ.Name = "TabulePopisekAJ";
            this.TabulePopisekAJ.Size = new System.Drawing.Size(177, 17);
            this.TabulePopisekAJ.TabIndex = 2;
            this.TabulePopisekAJ.Text = NorreDex.Jazyk.Slovo("Mozn_TabulePopisekAJ");
            this.TabulePopisekAJ.UseVisualStyleBackColor = true;
            // 
            // TabuleLogoEC
            // 
            this.TabuleLogoEC.AutoSize = true;
            this.TabuleLogoEC.Location = new System.Drawing.Point(6, 85);
            this.TabuleLogoEC.Name = "TabuleLogoEC";
            this.TabuleLogoEC.Size = new System.Drawing.Size(263, 17);
            this.TabuleLogoEC.TabIndex = 3;
            this.TabuleLogoEC.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleLogoEC");
            this.TabuleLogoEC.UseVisualStyleBackColor = true;
            // 
            // TabuleMenšíČísliceČíslo
            // 
            this.TabuleMenšíČísliceČíslo.AutoSize = true;
            this.TabuleMenšíČísliceČíslo.Location = new System.Drawing.Point(6, 107);
            this.TabuleMenšíČísliceČíslo.Name = "TabuleMenšíČísliceČíslo";
            this.TabuleMenšíČísliceČíslo.Size = new System.Drawing.Size(257, 17);
            this.TabuleMenšíČísliceČíslo.TabIndex = 4;
            this.TabuleMenšíČísliceČíslo.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleMensiCisliceCislo");
            this.TabuleMenšíČísliceČíslo.UseVisualStyleBackColor = true;
            // 
            // TabuleMenšíČísliceZpoždění
            // 
            this.TabuleMenšíČísliceZpoždění.AutoSize = true;
            this.TabuleMenšíČísliceZpoždění.Location = new System.Drawing.Point(6, 129);
            this.TabuleMenšíČísliceZpoždění.Name = "TabuleMenšíČísliceZpoždění";
            this.TabuleMenšíČísliceZpoždění.Size = new System.Drawing.Size(239, 17);
            this.TabuleMenšíČísliceZpoždění.TabIndex = 5;
            this.TabuleMenšíČísliceZpoždění.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleMensiCisliceZpozdeni");
            this.TabuleMenšíČísliceZpoždění.UseVisualStyleBackColor = true;
            // 
            // TabuleMenšíČísliceNástupiště
            // 
            this.TabuleMenšíČísliceNástupiště.AutoSize = true;
            this.TabuleMenšíČísliceNástupiště.Location = new System.Drawing.Point(6, 151);
            this.TabuleMenšíČísliceNástupiště.Name = "TabuleMenšíČísliceNástupiště";
            this.TabuleMenšíČísliceNástupiště.Size = new System.Drawing.Size(251, 17);
            this.TabuleMenšíČísliceNástupiště.TabIndex = 6;
            this.TabuleMenšíČísliceNástupiště.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleMensiCisliceNastupiste");
            this.TabuleMenšíČísliceNástupiště.UseVisualStyleBackColor = true;
            // 
            // TabuleMenšíČísliceKolej
            // 
            this.TabuleMenšíČísliceKolej.AutoSize = true;
            this.TabuleMenšíČísliceKolej.Location = new System.Drawing.Point(6, 173);
            this.TabuleMenšíČísliceKolej.Name = "TabuleMenšíČísliceKolej";
            this.TabuleMenšíČísliceKolej.Size = new System.Drawing.Size(220, 17);
            this.TabuleMenšíČísliceKolej.TabIndex = 7;
            this.TabuleMenšíČísliceKolej.Text = NorreDex.Jazyk.Slovo("Mozn_TabuleMensiCisliceKolej");
            this.TabuleMenšíČísliceKolej.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TabuleIntervalVykreslení);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.TabuleIntervalMěnícíSeText);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.TabuleIntervalBěžícíText);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.TabulePeriodaZměny);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(422, 212);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(424, 128);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = NorreDex.Jazyk.Slovo("Mozn_grpCasovani");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(212, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = NorreDex.Jazyk.Slovo("Mozn_lblPeriodaSmer");
            // 
            // TabulePeriodaZměny
            // 
            this.TabulePeriodaZměny.Location = new System.Drawing.Point(300, 19);
            this.TabulePeriodaZměny.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.TabulePeriodaZměny.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.TabulePeriodaZměny.Name = "TabulePeriodaZměny";
            this.TabulePeriodaZměny.Size = new System.Drawing.Size(70, 20);
            this.TabulePeriodaZměny.TabIndex = 1;
            this.TabulePeriodaZměny.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(157, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = NorreDex.Jazyk.Slovo("Mozn_lblBeziciText");
            // 
            // TabuleIntervalBěžícíText
            // 
            this.TabuleIntervalBěžícíText.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.TabuleIntervalBěžícíText.Location = new System.Drawing.Point(300, 45);
            this.TabuleIntervalBěžícíText.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.TabuleIntervalBěžícíText.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.TabuleIntervalBěžícíText.Name = "TabuleIntervalBěžícíText";
            this.TabuleIntervalBěžícíText.Size = new System.Drawing.Size(70, 20);
            this.TabuleIntervalBěžícíText.TabIndex = 3;
            this.TabuleIntervalBěžícíText.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(194, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = NorreDex.Jazyk.Slovo("Mozn_lblMeniciText");
            // 
            // TabuleIntervalMěnícíSeText
            // 
            this.TabuleIntervalMěnícíSeText.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.TabuleIntervalMěnícíSeText.Location = new System.Drawing.Point(300, 71);
            this.TabuleIntervalMěnícíSeText.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.TabuleIntervalMěnícíSeText.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
            this.TabuleIntervalMěnícíSeText.Name = "TabuleIntervalMěnícíSeText";
            this.TabuleIntervalMěnícíSeText.Size = new System.Drawing.Size(70, 20);
            this.TabuleIntervalMěnícíSeText.TabIndex = 5;
            this.TabuleIntervalMěnícíSeText.Value = new decimal(new int[] { 4000, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(281, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = NorreDex.Jazyk.Slovo("Mozn_lblVykresleni");
            // 
            // TabuleIntervalVykreslení
            // 
            this.TabuleIntervalVykreslení.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.TabuleIntervalVykreslení.Location = new System.Drawing.Point(300, 97);
            this.TabuleIntervalVykreslení.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.TabuleIntervalVykreslení.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TabuleIntervalVykreslení.Name = "TabuleIntervalVykreslení";
            this.TabuleIntervalVykreslení.Size = new System.Drawing.Size(70, 20);
            this.TabuleIntervalVykreslení.TabIndex = 7;
            this.TabuleIntervalVykreslení.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.HlásitZastávkyNaZnamení);
            this.groupBox5.Controls.Add(this.HlásitProjížděnéStanice);
            this.groupBox5.Controls.Add(this.HlásitVlakPřímýchVozů);
            this.groupBox5.Controls.Add(this.AutomatickyPřípoje);
            this.groupBox5.Controls.Add(this.HlásitPouzeNástupiště);
            this.groupBox5.Controls.Add(this.HlásitPOOdjede);
            this.groupBox5.Controls.Add(this.HlásitPOBudePřistaven);
            this.groupBox5.Controls.Add(this.HlásitPPKončící);
            this.groupBox5.Controls.Add(this.HlásitPPProjíždějící);
            this.groupBox5.Controls.Add(this.HlásitZpožděnýOd);
            this.groupBox5.Controls.Add(this.HlásitZpožděný);
            this.groupBox5.Controls.Add(this.HlásitDopravce);
            this.groupBox5.Controls.Add(this.HlásitLinku);
            this.groupBox5.Controls.Add(this.HlásitNázev);
            this.groupBox5.Controls.Add(this.HlášeníDeaktivovatVjíždí);
            this.groupBox5.Controls.Add(this.HlášeníNejdříveDopravce);
            this.groupBox5.Controls.Add(this.HlášeníBezpečnostníUpozornění);
            this.groupBox5.Controls.Add(this.DlouhéHlášeníOdjezdVýluka);
            this.groupBox5.Controls.Add(this.HlášeníHlásitČísloUVšech);
            this.groupBox5.Controls.Add(this.HlášeníVáženíCestující);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 445);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.Text = NorreDex.Jazyk.Slovo("Mozn_grpObsahHlaseni");
            // 
            // HlášeníVáženíCestující
            // 
            this.HlášeníVáženíCestující.AutoSize = true;
            this.HlášeníVáženíCestující.Location = new System.Drawing.Point(6, 19);
            this.HlášeníVáženíCestující.Name = "HlášeníVáženíCestující";
            this.HlášeníVáženíCestující.Size = new System.Drawing.Size(177, 17);
            this.HlášeníVáženíCestující.TabIndex = 0;
            this.HlášeníVáženíCestující.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniVazeniCestujici");
            this.HlášeníVáženíCestující.UseVisualStyleBackColor = true;
            // 
            // HlášeníHlásitČísloUVšech
            // 
            this.HlášeníHlásitČísloUVšech.AutoSize = true;
            this.HlášeníHlásitČísloUVšech.Location = new System.Drawing.Point(6, 41);
            this.HlášeníHlásitČísloUVšech.Name = "HlášeníHlásitČísloUVšech";
            this.HlášeníHlásitČísloUVšech.Size = new System.Drawing.Size(183, 17);
            this.HlášeníHlásitČísloUVšech.TabIndex = 1;
            this.HlášeníHlásitČísloUVšech.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniHlasitCisloUVsech");
            this.HlášeníHlásitČísloUVšech.UseVisualStyleBackColor = true;
            // 
            // DlouhéHlášeníOdjezdVýluka
            // 
            this.DlouhéHlášeníOdjezdVýluka.AutoSize = true;
            this.DlouhéHlášeníOdjezdVýluka.Location = new System.Drawing.Point(6, 63);
            this.DlouhéHlášeníOdjezdVýluka.Name = "DlouhéHlášeníOdjezdVýluka";
            this.DlouhéHlášeníOdjezdVýluka.Size = new System.Drawing.Size(226, 17);
            this.DlouhéHlášeníOdjezdVýluka.TabIndex = 2;
            this.DlouhéHlášeníOdjezdVýluka.Text = NorreDex.Jazyk.Slovo("Mozn_DlouheHlaseniOdjezdVyluka");
            this.DlouhéHlášeníOdjezdVýluka.UseVisualStyleBackColor = true;
            // 
            // HlášeníBezpečnostníUpozornění
            // 
            this.HlášeníBezpečnostníUpozornění.AutoSize = true;
            this.HlášeníBezpečnostníUpozornění.Location = new System.Drawing.Point(6, 85);
            this.HlášeníBezpečnostníUpozornění.Name = "HlášeníBezpečnostníUpozornění";
            this.HlášeníBezpečnostníUpozornění.Size = new System.Drawing.Size(208, 17);
            this.HlášeníBezpečnostníUpozornění.TabIndex = 3;
            this.HlášeníBezpečnostníUpozornění.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniBezpecnostniUpozorneni");
            this.HlášeníBezpečnostníUpozornění.UseVisualStyleBackColor = true;
            // 
            // HlášeníNejdříveDopravce
            // 
            this.HlášeníNejdříveDopravce.AutoSize = true;
            this.HlášeníNejdříveDopravce.Location = new System.Drawing.Point(6, 107);
            this.HlášeníNejdříveDopravce.Name = "HlášeníNejdříveDopravce";
            this.HlášeníNejdříveDopravce.Size = new System.Drawing.Size(239, 17);
            this.HlášeníNejdříveDopravce.TabIndex = 4;
            this.HlášeníNejdříveDopravce.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniNejdriveDopravce");
            this.HlášeníNejdříveDopravce.UseVisualStyleBackColor = true;
            // 
            // HlášeníDeaktivovatVjíždí
            // 
            this.HlášeníDeaktivovatVjíždí.AutoSize = true;
            this.HlášeníDeaktivovatVjíždí.Location = new System.Drawing.Point(6, 129);
            this.HlášeníDeaktivovatVjíždí.Name = "HlášeníDeaktivovatVjíždí";
            this.HlášeníDeaktivovatVjíždí.Size = new System.Drawing.Size(183, 17);
            this.HlášeníDeaktivovatVjíždí.TabIndex = 5;
            this.HlášeníDeaktivovatVjíždí.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniDeaktivovatVjizdi");
            this.HlášeníDeaktivovatVjíždí.UseVisualStyleBackColor = true;
            // 
            // HlásitNázev
            // 
            this.HlásitNázev.AutoSize = true;
            this.HlásitNázev.Location = new System.Drawing.Point(6, 151);
            this.HlásitNázev.Name = "HlásitNázev";
            this.HlásitNázev.Size = new System.Drawing.Size(133, 17);
            this.HlásitNázev.TabIndex = 6;
            this.HlásitNázev.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitNazev");
            this.HlásitNázev.UseVisualStyleBackColor = true;
            // 
            // HlásitLinku
            // 
            this.HlásitLinku.AutoSize = true;
            this.HlásitLinku.Location = new System.Drawing.Point(6, 173);
            this.HlásitLinku.Name = "HlásitLinku";
            this.HlásitLinku.Size = new System.Drawing.Size(133, 17);
            this.HlásitLinku.TabIndex = 7;
            this.HlásitLinku.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitLinku");
            this.HlásitLinku.UseVisualStyleBackColor = true;
            // 
            // HlásitDopravce
            // 
            this.HlásitDopravce.AutoSize = true;
            this.HlásitDopravce.Location = new System.Drawing.Point(6, 195);
            this.HlásitDopravce.Name = "HlásitDopravce";
            this.HlásitDopravce.Size = new System.Drawing.Size(152, 17);
            this.HlásitDopravce.TabIndex = 8;
            this.HlásitDopravce.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitDopravce");
            this.HlásitDopravce.UseVisualStyleBackColor = true;
            // 
            // HlásitZpožděný
            // 
            this.HlásitZpožděný.AutoSize = true;
            this.HlásitZpožděný.Location = new System.Drawing.Point(6, 217);
            this.HlásitZpožděný.Name = "HlásitZpožděný";
            this.HlásitZpožděný.Size = new System.Drawing.Size(251, 17);
            this.HlásitZpožděný.TabIndex = 9;
            this.HlásitZpožděný.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitZpozdeny");
            this.HlásitZpožděný.UseVisualStyleBackColor = true;
            // 
            // HlásitZpožděnýOd
            // 
            this.HlásitZpožděnýOd.Location = new System.Drawing.Point(234, 215);
            this.HlásitZpožděnýOd.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.HlásitZpožděnýOd.Name = "HlásitZpožděnýOd";
            this.HlásitZpožděnýOd.Size = new System.Drawing.Size(55, 20);
            this.HlásitZpožděnýOd.TabIndex = 10;
            // 
            // HlásitPPProjíždějící
            // 
            this.HlásitPPProjíždějící.AutoSize = true;
            this.HlásitPPProjíždějící.Location = new System.Drawing.Point(6, 239);
            this.HlásitPPProjíždějící.Name = "HlásitPPProjíždějící";
            this.HlásitPPProjíždějící.Size = new System.Drawing.Size(319, 17);
            this.HlásitPPProjíždějící.TabIndex = 11;
            this.HlásitPPProjíždějící.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitPPProjizdejici");
            this.HlásitPPProjíždějící.UseVisualStyleBackColor = true;
            // 
            // HlásitPPKončící
            // 
            this.HlásitPPKončící.AutoSize = true;
            this.HlásitPPKončící.Location = new System.Drawing.Point(6, 261);
            this.HlásitPPKončící.Name = "HlásitPPKončící";
            this.HlásitPPKončící.Size = new System.Drawing.Size(288, 17);
            this.HlásitPPKončící.TabIndex = 12;
            this.HlásitPPKončící.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitPPKoncici");
            this.HlásitPPKončící.UseVisualStyleBackColor = true;
            // 
            // HlásitPOBudePřistaven
            // 
            this.HlásitPOBudePřistaven.AutoSize = true;
            this.HlásitPOBudePřistaven.Location = new System.Drawing.Point(6, 283);
            this.HlásitPOBudePřistaven.Name = "HlásitPOBudePřistaven";
            this.HlásitPOBudePřistaven.Size = new System.Drawing.Size(325, 17);
            this.HlásitPOBudePřistaven.TabIndex = 13;
            this.HlásitPOBudePřistaven.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitPOBudePristaven");
            this.HlásitPOBudePřistaven.UseVisualStyleBackColor = true;
            // 
            // HlásitPOOdjede
            // 
            this.HlásitPOOdjede.AutoSize = true;
            this.HlásitPOOdjede.Location = new System.Drawing.Point(6, 305);
            this.HlásitPOOdjede.Name = "HlásitPOOdjede";
            this.HlásitPOOdjede.Size = new System.Drawing.Size(276, 17);
            this.HlásitPOOdjede.TabIndex = 14;
            this.HlásitPOOdjede.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitPOOdjede");
            this.HlásitPOOdjede.UseVisualStyleBackColor = true;
            // 
            // HlásitPouzeNástupiště
            // 
            this.HlásitPouzeNástupiště.AutoSize = true;
            this.HlásitPouzeNástupiště.Location = new System.Drawing.Point(6, 327);
            this.HlásitPouzeNástupiště.Name = "HlásitPouzeNástupiště";
            this.HlásitPouzeNástupiště.Size = new System.Drawing.Size(164, 17);
            this.HlásitPouzeNástupiště.TabIndex = 15;
            this.HlásitPouzeNástupiště.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitPouzeNastupiste");
            this.HlásitPouzeNástupiště.UseVisualStyleBackColor = true;
            // 
            // AutomatickyPřípoje
            // 
            this.AutomatickyPřípoje.AutoSize = true;
            this.AutomatickyPřípoje.Location = new System.Drawing.Point(6, 349);
            this.AutomatickyPřípoje.Name = "AutomatickyPřípoje";
            this.AutomatickyPřípoje.Size = new System.Drawing.Size(183, 17);
            this.AutomatickyPřípoje.TabIndex = 16;
            this.AutomatickyPřípoje.Text = NorreDex.Jazyk.Slovo("Mozn_AutomatickyPripoje");
            this.AutomatickyPřípoje.UseVisualStyleBackColor = true;
            // 
            // HlásitVlakPřímýchVozů
            // 
            this.HlásitVlakPřímýchVozů.AutoSize = true;
            this.HlásitVlakPřímýchVozů.Location = new System.Drawing.Point(6, 371);
            this.HlásitVlakPřímýchVozů.Name = "HlásitVlakPřímýchVozů";
            this.HlásitVlakPřímýchVozů.Size = new System.Drawing.Size(288, 17);
            this.HlásitVlakPřímýchVozů.TabIndex = 17;
            this.HlásitVlakPřímýchVozů.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitVlakPrimychVozu");
            this.HlásitVlakPřímýchVozů.UseVisualStyleBackColor = true;
            // 
            // HlásitProjížděnéStanice
            // 
            this.HlásitProjížděnéStanice.AutoSize = true;
            this.HlásitProjížděnéStanice.Location = new System.Drawing.Point(6, 393);
            this.HlásitProjížděnéStanice.Name = "HlásitProjížděnéStanice";
            this.HlásitProjížděnéStanice.Size = new System.Drawing.Size(177, 17);
            this.HlásitProjížděnéStanice.TabIndex = 18;
            this.HlásitProjížděnéStanice.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitProjizdeneStanice");
            this.HlásitProjížděnéStanice.UseVisualStyleBackColor = true;
            // 
            // HlásitZastávkyNaZnamení
            // 
            this.HlásitZastávkyNaZnamení.AutoSize = true;
            this.HlásitZastávkyNaZnamení.Location = new System.Drawing.Point(6, 415);
            this.HlásitZastávkyNaZnamení.Name = "HlásitZastávkyNaZnamení";
            this.HlásitZastávkyNaZnamení.Size = new System.Drawing.Size(183, 17);
            this.HlásitZastávkyNaZnamení.TabIndex = 19;
            this.HlásitZastávkyNaZnamení.Text = NorreDex.Jazyk.Slovo("Mozn_HlasitZastavkyNaZnameni");
            this.HlásitZastávkyNaZnamení.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.HlášeníZnělkaStaniceStart);
            this.groupBox6.Controls.Add(this.HlášeníZnělkaMimořádnost);
            this.groupBox6.Controls.Add(this.HlášeníZnělkaDelay);
            this.groupBox6.Controls.Add(this.HlášeníZnělkaArrival);
            this.groupBox6.Controls.Add(this.HlášeníZnělkaEnd);
            this.groupBox6.Controls.Add(this.HlášeníZnělkaBetween);
            this.groupBox6.Controls.Add(this.HlášeníZnělkaStart);
            this.groupBox6.Location = new System.Drawing.Point(312, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(250, 178);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.Text = NorreDex.Jazyk.Slovo("Mozn_grpZnelky");
            // 
            // HlášeníZnělkaStart
            // 
            this.HlášeníZnělkaStart.AutoSize = true;
            this.HlášeníZnělkaStart.Location = new System.Drawing.Point(6, 19);
            this.HlášeníZnělkaStart.Name = "HlášeníZnělkaStart";
            this.HlášeníZnělkaStart.Size = new System.Drawing.Size(177, 17);
            this.HlášeníZnělkaStart.TabIndex = 0;
            this.HlášeníZnělkaStart.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniZnelkaStart");
            this.HlášeníZnělkaStart.UseVisualStyleBackColor = true;
            // 
            // HlášeníZnělkaBetween
            // 
            this.HlášeníZnělkaBetween.AutoSize = true;
            this.HlášeníZnělkaBetween.Location = new System.Drawing.Point(6, 41);
            this.HlášeníZnělkaBetween.Name = "HlášeníZnělkaBetween";
            this.HlášeníZnělkaBetween.Size = new System.Drawing.Size(152, 17);
            this.HlášeníZnělkaBetween.TabIndex = 1;
            this.HlášeníZnělkaBetween.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniZnelkaBetween");
            this.HlášeníZnělkaBetween.UseVisualStyleBackColor = true;
            // 
            // HlášeníZnělkaEnd
            // 
            this.HlášeníZnělkaEnd.AutoSize = true;
            this.HlášeníZnělkaEnd.Location = new System.Drawing.Point(6, 63);
            this.HlášeníZnělkaEnd.Name = "HlášeníZnělkaEnd";
            this.HlášeníZnělkaEnd.Size = new System.Drawing.Size(158, 17);
            this.HlášeníZnělkaEnd.TabIndex = 2;
            this.HlášeníZnělkaEnd.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniZnelkaEnd");
            this.HlášeníZnělkaEnd.UseVisualStyleBackColor = true;
            // 
            // HlášeníZnělkaArrival
            // 
            this.HlášeníZnělkaArrival.AutoSize = true;
            this.HlášeníZnělkaArrival.Location = new System.Drawing.Point(6, 85);
            this.HlášeníZnělkaArrival.Name = "HlášeníZnělkaArrival";
            this.HlášeníZnělkaArrival.Size = new System.Drawing.Size(189, 17);
            this.HlášeníZnělkaArrival.TabIndex = 3;
            this.HlášeníZnělkaArrival.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniZnelkaArrival");
            this.HlášeníZnělkaArrival.UseVisualStyleBackColor = true;
            // 
            // HlášeníZnělkaDelay
            // 
            this.HlášeníZnělkaDelay.AutoSize = true;
            this.HlášeníZnělkaDelay.Location = new System.Drawing.Point(6, 107);
            this.HlášeníZnělkaDelay.Name = "HlášeníZnělkaDelay";
            this.HlášeníZnělkaDelay.Size = new System.Drawing.Size(189, 17);
            this.HlášeníZnělkaDelay.TabIndex = 4;
            this.HlášeníZnělkaDelay.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniZnelkaDelay");
            this.HlášeníZnělkaDelay.UseVisualStyleBackColor = true;
            // 
            // HlášeníZnělkaMimořádnost
            // 
            this.HlášeníZnělkaMimořádnost.AutoSize = true;
            this.HlášeníZnělkaMimořádnost.Location = new System.Drawing.Point(6, 129);
            this.HlášeníZnělkaMimořádnost.Name = "HlášeníZnělkaMimořádnost";
            this.HlášeníZnělkaMimořádnost.Size = new System.Drawing.Size(164, 17);
            this.HlášeníZnělkaMimořádnost.TabIndex = 5;
            this.HlášeníZnělkaMimořádnost.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniZnelkaMimoradnost");
            this.HlášeníZnělkaMimořádnost.UseVisualStyleBackColor = true;
            // 
            // HlášeníZnělkaStaniceStart
            // 
            this.HlášeníZnělkaStaniceStart.AutoSize = true;
            this.HlášeníZnělkaStaniceStart.Location = new System.Drawing.Point(6, 151);
            this.HlášeníZnělkaStaniceStart.Name = "HlášeníZnělkaStaniceStart";
            this.HlášeníZnělkaStaniceStart.Size = new System.Drawing.Size(226, 17);
            this.HlášeníZnělkaStaniceStart.TabIndex = 6;
            this.HlášeníZnělkaStaniceStart.Text = NorreDex.Jazyk.Slovo("Mozn_HlaseniZnelkaStaniceStart");
            this.HlášeníZnělkaStaniceStart.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.HlášeníMutaceOdjezd);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.HlášeníMutaceNástup);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.HlášeníMutacePřistavení);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.HlášeníMutaceZastavil);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.HlášeníMutacePřijede);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Location = new System.Drawing.Point(312, 190);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(250, 261);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.Text = NorreDex.Jazyk.Slovo("Mozn_grpZneni");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = NorreDex.Jazyk.Slovo("Mozn_lblMutPrijede");
            // 
            // HlášeníMutacePřijede
            // 
            this.HlášeníMutacePřijede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HlášeníMutacePřijede.FormattingEnabled = true;
            this.HlášeníMutacePřijede.Items.AddRange(new object[] { "... přijede k prvnímu nástupišti.", "K prvnímu nástupišti přijede ..." });
            this.HlášeníMutacePřijede.Location = new System.Drawing.Point(8, 35);
            this.HlášeníMutacePřijede.Name = "HlášeníMutacePřijede";
            this.HlášeníMutacePřijede.Size = new System.Drawing.Size(234, 21);
            this.HlášeníMutacePřijede.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = NorreDex.Jazyk.Slovo("Mozn_lblMutPrijel");
            // 
            // HlášeníMutaceZastavil
            // 
            this.HlášeníMutaceZastavil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HlášeníMutaceZastavil.FormattingEnabled = true;
            this.HlášeníMutaceZastavil.Items.AddRange(new object[] { "... přijel k prvnímu nástupišti.", "K prvnímu nástupišti přijel ..." });
            this.HlášeníMutaceZastavil.Location = new System.Drawing.Point(8, 83);
            this.HlášeníMutaceZastavil.Name = "HlášeníMutaceZastavil";
            this.HlášeníMutaceZastavil.Size = new System.Drawing.Size(234, 21);
            this.HlášeníMutaceZastavil.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = NorreDex.Jazyk.Slovo("Mozn_lblMutPristaven");
            // 
            // HlášeníMutacePřistavení
            // 
            this.HlášeníMutacePřistavení.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HlášeníMutacePřistavení.FormattingEnabled = true;
            this.HlášeníMutacePřistavení.Items.AddRange(new object[] { "... bude přistaven k prvnímu nástupišti.", "K prvnímu nástupišti bude přistaven ..." });
            this.HlášeníMutacePřistavení.Location = new System.Drawing.Point(8, 131);
            this.HlášeníMutacePřistavení.Name = "HlášeníMutacePřistavení";
            this.HlášeníMutacePřistavení.Size = new System.Drawing.Size(234, 21);
            this.HlášeníMutacePřistavení.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = NorreDex.Jazyk.Slovo("Mozn_lblMutNastup");
            // 
            // HlášeníMutaceNástup
            // 
            this.HlášeníMutaceNástup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HlášeníMutaceNástup.FormattingEnabled = true;
            this.HlášeníMutaceNástup.Items.AddRange(new object[] { "... odjede od prvního nástupiště.", "U prvního nástupiště nastupujte do ...", "... stojí u prvního nástupiště." });
            this.HlášeníMutaceNástup.Location = new System.Drawing.Point(8, 179);
            this.HlášeníMutaceNástup.Name = "HlášeníMutaceNástup";
            this.HlášeníMutaceNástup.Size = new System.Drawing.Size(234, 21);
            this.HlášeníMutaceNástup.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = NorreDex.Jazyk.Slovo("Mozn_lblMutOdjezd");
            // 
            // HlášeníMutaceOdjezd
            // 
            this.HlášeníMutaceOdjezd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HlášeníMutaceOdjezd.FormattingEnabled = true;
            this.HlášeníMutaceOdjezd.Items.AddRange(new object[] { "... odjede od prvního nástupiště.", "U prvního nástupiště ukončete nástup do ..." });
            this.HlášeníMutaceOdjezd.Location = new System.Drawing.Point(8, 227);
            this.HlášeníMutaceOdjezd.Name = "HlášeníMutaceOdjezd";
            this.HlášeníMutaceOdjezd.Size = new System.Drawing.Size(234, 21);
            this.HlášeníMutaceOdjezd.TabIndex = 9;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.VeSměruPřestup);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.VeSměruPřistavení);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.VeSměruOdjede);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.VeSměruNastupujte);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.VeSměruZpoždění);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.VeSměruZastavilOdjede);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.VeSměruZastavil);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.VeSměruPřijede);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.ZeSměruZpoždění);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.ZeSměruZastavilOdjede);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.ZeSměruZastavil);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.ZeSměruPřijede);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Location = new System.Drawing.Point(568, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(278, 340);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.Text = NorreDex.Jazyk.Slovo("Mozn_grpPodrobnost");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(119, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = NorreDex.Jazyk.Slovo("Mozn_lblZePrijede");
            // 
            // ZeSměruPřijede
            // 
            this.ZeSměruPřijede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZeSměruPřijede.FormattingEnabled = true;
            this.ZeSměruPřijede.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.ZeSměruPřijede.Location = new System.Drawing.Point(150, 19);
            this.ZeSměruPřijede.Name = "ZeSměruPřijede";
            this.ZeSměruPřijede.Size = new System.Drawing.Size(122, 21);
            this.ZeSměruPřijede.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = NorreDex.Jazyk.Slovo("Mozn_lblZePrijel");
            // 
            // ZeSměruZastavil
            // 
            this.ZeSměruZastavil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZeSměruZastavil.FormattingEnabled = true;
            this.ZeSměruZastavil.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.ZeSměruZastavil.Location = new System.Drawing.Point(150, 45);
            this.ZeSměruZastavil.Name = "ZeSměruZastavil";
            this.ZeSměruZastavil.Size = new System.Drawing.Size(122, 21);
            this.ZeSměruZastavil.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(169, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = NorreDex.Jazyk.Slovo("Mozn_lblZePrijelOdjede");
            // 
            // ZeSměruZastavilOdjede
            // 
            this.ZeSměruZastavilOdjede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZeSměruZastavilOdjede.FormattingEnabled = true;
            this.ZeSměruZastavilOdjede.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.ZeSměruZastavilOdjede.Location = new System.Drawing.Point(150, 71);
            this.ZeSměruZastavilOdjede.Name = "ZeSměruZastavilOdjede";
            this.ZeSměruZastavilOdjede.Size = new System.Drawing.Size(122, 21);
            this.ZeSměruZastavilOdjede.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = NorreDex.Jazyk.Slovo("Mozn_lblZeZpozdeni");
            // 
            // ZeSměruZpoždění
            // 
            this.ZeSměruZpoždění.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZeSměruZpoždění.FormattingEnabled = true;
            this.ZeSměruZpoždění.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.ZeSměruZpoždění.Location = new System.Drawing.Point(150, 97);
            this.ZeSměruZpoždění.Name = "ZeSměruZpoždění";
            this.ZeSměruZpoždění.Size = new System.Drawing.Size(122, 21);
            this.ZeSměruZpoždění.TabIndex = 7;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 126);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(119, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = NorreDex.Jazyk.Slovo("Mozn_lblVePrijede");
            // 
            // VeSměruPřijede
            // 
            this.VeSměruPřijede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruPřijede.FormattingEnabled = true;
            this.VeSměruPřijede.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruPřijede.Location = new System.Drawing.Point(150, 123);
            this.VeSměruPřijede.Name = "VeSměruPřijede";
            this.VeSměruPřijede.Size = new System.Drawing.Size(122, 21);
            this.VeSměruPřijede.TabIndex = 9;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 152);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = NorreDex.Jazyk.Slovo("Mozn_lblVePrijel");
            // 
            // VeSměruZastavil
            // 
            this.VeSměruZastavil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruZastavil.FormattingEnabled = true;
            this.VeSměruZastavil.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruZastavil.Location = new System.Drawing.Point(150, 149);
            this.VeSměruZastavil.Name = "VeSměruZastavil";
            this.VeSměruZastavil.Size = new System.Drawing.Size(122, 21);
            this.VeSměruZastavil.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 178);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(169, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = NorreDex.Jazyk.Slovo("Mozn_lblVePrijelOdjede");
            // 
            // VeSměruZastavilOdjede
            // 
            this.VeSměruZastavilOdjede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruZastavilOdjede.FormattingEnabled = true;
            this.VeSměruZastavilOdjede.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruZastavilOdjede.Location = new System.Drawing.Point(150, 175);
            this.VeSměruZastavilOdjede.Name = "VeSměruZastavilOdjede";
            this.VeSměruZastavilOdjede.Size = new System.Drawing.Size(122, 21);
            this.VeSměruZastavilOdjede.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 204);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(126, 13);
            this.label22.TabIndex = 14;
            this.label22.Text = NorreDex.Jazyk.Slovo("Mozn_lblVeZpozdeni");
            // 
            // VeSměruZpoždění
            // 
            this.VeSměruZpoždění.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruZpoždění.FormattingEnabled = true;
            this.VeSměruZpoždění.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruZpoždění.Location = new System.Drawing.Point(150, 201);
            this.VeSměruZpoždění.Name = "VeSměruZpoždění";
            this.VeSměruZpoždění.Size = new System.Drawing.Size(122, 21);
            this.VeSměruZpoždění.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 230);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(138, 13);
            this.label23.TabIndex = 16;
            this.label23.Text = NorreDex.Jazyk.Slovo("Mozn_lblVeNastupujte");
            // 
            // VeSměruNastupujte
            // 
            this.VeSměruNastupujte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruNastupujte.FormattingEnabled = true;
            this.VeSměruNastupujte.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruNastupujte.Location = new System.Drawing.Point(150, 227);
            this.VeSměruNastupujte.Name = "VeSměruNastupujte";
            this.VeSměruNastupujte.Size = new System.Drawing.Size(122, 21);
            this.VeSměruNastupujte.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 256);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(113, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = NorreDex.Jazyk.Slovo("Mozn_lblVeOdjede");
            // 
            // VeSměruOdjede
            // 
            this.VeSměruOdjede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruOdjede.FormattingEnabled = true;
            this.VeSměruOdjede.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruOdjede.Location = new System.Drawing.Point(150, 253);
            this.VeSměruOdjede.Name = "VeSměruOdjede";
            this.VeSměruOdjede.Size = new System.Drawing.Size(122, 21);
            this.VeSměruOdjede.TabIndex = 19;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 282);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(138, 13);
            this.label25.TabIndex = 20;
            this.label25.Text = NorreDex.Jazyk.Slovo("Mozn_lblVePristaveni");
            // 
            // VeSměruPřistavení
            // 
            this.VeSměruPřistavení.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruPřistavení.FormattingEnabled = true;
            this.VeSměruPřistavení.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruPřistavení.Location = new System.Drawing.Point(150, 279);
            this.VeSměruPřistavení.Name = "VeSměruPřistavení";
            this.VeSměruPřistavení.Size = new System.Drawing.Size(122, 21);
            this.VeSměruPřistavení.TabIndex = 21;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 308);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(119, 13);
            this.label26.TabIndex = 22;
            this.label26.Text = NorreDex.Jazyk.Slovo("Mozn_lblVePrestup");
            // 
            // VeSměruPřestup
            // 
            this.VeSměruPřestup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VeSměruPřestup.FormattingEnabled = true;
            this.VeSměruPřestup.Items.AddRange(new object[] { NorreDex.Jazyk.Slovo("Mozn_podrKoncova"), NorreDex.Jazyk.Slovo("Mozn_podrVybrane"), NorreDex.Jazyk.Slovo("Mozn_podrVsechny") });
            this.VeSměruPřestup.Location = new System.Drawing.Point(150, 305);
            this.VeSměruPřestup.Name = "VeSměruPřestup";
            this.VeSměruPřestup.Size = new System.Drawing.Size(122, 21);
            this.VeSměruPřestup.TabIndex = 23;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ZobrazitStavTabulí);
            this.groupBox9.Controls.Add(this.ZobrazitSloupecZpoždění);
            this.groupBox9.Controls.Add(this.ZobrazitSloupecVjíždí);
            this.groupBox9.Controls.Add(this.ZobrazitSloupecNázev);
            this.groupBox9.Controls.Add(this.ZobrazitSloupecDopravce);
            this.groupBox9.Controls.Add(this.ZobrazitSloupecDruh);
            this.groupBox9.Controls.Add(this.ZobrazitSloupecČíslo);
            this.groupBox9.Controls.Add(this.ZobrazitSloupecStanice);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 200);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.Text = NorreDex.Jazyk.Slovo("Mozn_grpSloupce");
            // 
            // ZobrazitSloupecStanice
            // 
            this.ZobrazitSloupecStanice.AutoSize = true;
            this.ZobrazitSloupecStanice.Location = new System.Drawing.Point(6, 19);
            this.ZobrazitSloupecStanice.Name = "ZobrazitSloupecStanice";
            this.ZobrazitSloupecStanice.Size = new System.Drawing.Size(65, 17);
            this.ZobrazitSloupecStanice.TabIndex = 0;
            this.ZobrazitSloupecStanice.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitSloupecStanice");
            this.ZobrazitSloupecStanice.UseVisualStyleBackColor = true;
            // 
            // ZobrazitSloupecČíslo
            // 
            this.ZobrazitSloupecČíslo.AutoSize = true;
            this.ZobrazitSloupecČíslo.Location = new System.Drawing.Point(6, 41);
            this.ZobrazitSloupecČíslo.Name = "ZobrazitSloupecČíslo";
            this.ZobrazitSloupecČíslo.Size = new System.Drawing.Size(53, 17);
            this.ZobrazitSloupecČíslo.TabIndex = 1;
            this.ZobrazitSloupecČíslo.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitSloupecCislo");
            this.ZobrazitSloupecČíslo.UseVisualStyleBackColor = true;
            // 
            // ZobrazitSloupecDruh
            // 
            this.ZobrazitSloupecDruh.AutoSize = true;
            this.ZobrazitSloupecDruh.Location = new System.Drawing.Point(6, 63);
            this.ZobrazitSloupecDruh.Name = "ZobrazitSloupecDruh";
            this.ZobrazitSloupecDruh.Size = new System.Drawing.Size(46, 17);
            this.ZobrazitSloupecDruh.TabIndex = 2;
            this.ZobrazitSloupecDruh.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitSloupecDruh");
            this.ZobrazitSloupecDruh.UseVisualStyleBackColor = true;
            // 
            // ZobrazitSloupecDopravce
            // 
            this.ZobrazitSloupecDopravce.AutoSize = true;
            this.ZobrazitSloupecDopravce.Location = new System.Drawing.Point(6, 85);
            this.ZobrazitSloupecDopravce.Name = "ZobrazitSloupecDopravce";
            this.ZobrazitSloupecDopravce.Size = new System.Drawing.Size(71, 17);
            this.ZobrazitSloupecDopravce.TabIndex = 3;
            this.ZobrazitSloupecDopravce.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitSloupecDopravce");
            this.ZobrazitSloupecDopravce.UseVisualStyleBackColor = true;
            // 
            // ZobrazitSloupecNázev
            // 
            this.ZobrazitSloupecNázev.AutoSize = true;
            this.ZobrazitSloupecNázev.Location = new System.Drawing.Point(6, 107);
            this.ZobrazitSloupecNázev.Name = "ZobrazitSloupecNázev";
            this.ZobrazitSloupecNázev.Size = new System.Drawing.Size(53, 17);
            this.ZobrazitSloupecNázev.TabIndex = 4;
            this.ZobrazitSloupecNázev.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitSloupecNazev");
            this.ZobrazitSloupecNázev.UseVisualStyleBackColor = true;
            // 
            // ZobrazitSloupecVjíždí
            // 
            this.ZobrazitSloupecVjíždí.AutoSize = true;
            this.ZobrazitSloupecVjíždí.Location = new System.Drawing.Point(6, 129);
            this.ZobrazitSloupecVjíždí.Name = "ZobrazitSloupecVjíždí";
            this.ZobrazitSloupecVjíždí.Size = new System.Drawing.Size(59, 17);
            this.ZobrazitSloupecVjíždí.TabIndex = 5;
            this.ZobrazitSloupecVjíždí.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitSloupecVjizdi");
            this.ZobrazitSloupecVjíždí.UseVisualStyleBackColor = true;
            // 
            // ZobrazitSloupecZpoždění
            // 
            this.ZobrazitSloupecZpoždění.AutoSize = true;
            this.ZobrazitSloupecZpoždění.Location = new System.Drawing.Point(6, 151);
            this.ZobrazitSloupecZpoždění.Name = "ZobrazitSloupecZpoždění";
            this.ZobrazitSloupecZpoždění.Size = new System.Drawing.Size(71, 17);
            this.ZobrazitSloupecZpoždění.TabIndex = 6;
            this.ZobrazitSloupecZpoždění.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitSloupecZpozdeni");
            this.ZobrazitSloupecZpoždění.UseVisualStyleBackColor = true;
            // 
            // ZobrazitStavTabulí
            // 
            this.ZobrazitStavTabulí.AutoSize = true;
            this.ZobrazitStavTabulí.Location = new System.Drawing.Point(6, 173);
            this.ZobrazitStavTabulí.Name = "ZobrazitStavTabulí";
            this.ZobrazitStavTabulí.Size = new System.Drawing.Size(208, 17);
            this.ZobrazitStavTabulí.TabIndex = 7;
            this.ZobrazitStavTabulí.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitStavTabuli");
            this.ZobrazitStavTabulí.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.VelikostFontuNáhledu);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.VýpisGVDPočetŘádků);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.KlasickýVzhled);
            this.groupBox10.Controls.Add(this.ZobrazeníKlávesovéZkratky);
            this.groupBox10.Controls.Add(this.ZobrazitDoplňkováTlačítka);
            this.groupBox10.Controls.Add(this.NastaveníOznačitAutomaty);
            this.groupBox10.Location = new System.Drawing.Point(312, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(410, 170);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.Text = NorreDex.Jazyk.Slovo("Mozn_grpOvladani");
            // 
            // NastaveníOznačitAutomaty
            // 
            this.NastaveníOznačitAutomaty.AutoSize = true;
            this.NastaveníOznačitAutomaty.Location = new System.Drawing.Point(6, 19);
            this.NastaveníOznačitAutomaty.Name = "NastaveníOznačitAutomaty";
            this.NastaveníOznačitAutomaty.Size = new System.Drawing.Size(245, 17);
            this.NastaveníOznačitAutomaty.TabIndex = 0;
            this.NastaveníOznačitAutomaty.Text = NorreDex.Jazyk.Slovo("Mozn_NastaveniOznacitAutomaty");
            this.NastaveníOznačitAutomaty.UseVisualStyleBackColor = true;
            // 
            // ZobrazitDoplňkováTlačítka
            // 
            this.ZobrazitDoplňkováTlačítka.AutoSize = true;
            this.ZobrazitDoplňkováTlačítka.Location = new System.Drawing.Point(6, 41);
            this.ZobrazitDoplňkováTlačítka.Name = "ZobrazitDoplňkováTlačítka";
            this.ZobrazitDoplňkováTlačítka.Size = new System.Drawing.Size(239, 17);
            this.ZobrazitDoplňkováTlačítka.TabIndex = 1;
            this.ZobrazitDoplňkováTlačítka.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazitDoplnkovaTlacitka");
            this.ZobrazitDoplňkováTlačítka.UseVisualStyleBackColor = true;
            // 
            // ZobrazeníKlávesovéZkratky
            // 
            this.ZobrazeníKlávesovéZkratky.AutoSize = true;
            this.ZobrazeníKlávesovéZkratky.Location = new System.Drawing.Point(6, 63);
            this.ZobrazeníKlávesovéZkratky.Name = "ZobrazeníKlávesovéZkratky";
            this.ZobrazeníKlávesovéZkratky.Size = new System.Drawing.Size(257, 17);
            this.ZobrazeníKlávesovéZkratky.TabIndex = 2;
            this.ZobrazeníKlávesovéZkratky.Text = NorreDex.Jazyk.Slovo("Mozn_ZobrazeniKlavesoveZkratky");
            this.ZobrazeníKlávesovéZkratky.UseVisualStyleBackColor = true;
            // 
            // KlasickýVzhled
            // 
            this.KlasickýVzhled.AutoSize = true;
            this.KlasickýVzhled.Location = new System.Drawing.Point(6, 85);
            this.KlasickýVzhled.Name = "KlasickýVzhled";
            this.KlasickýVzhled.Size = new System.Drawing.Size(363, 17);
            this.KlasickýVzhled.TabIndex = 3;
            this.KlasickýVzhled.Text = NorreDex.Jazyk.Slovo("Mozn_KlasickyVzhled");
            this.KlasickýVzhled.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 114);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(181, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = NorreDex.Jazyk.Slovo("Mozn_lblPocetRadku");
            // 
            // VýpisGVDPočetŘádků
            // 
            this.VýpisGVDPočetŘádků.FormattingEnabled = true;
            this.VýpisGVDPočetŘádků.Items.AddRange(new object[] { "50", "100", "200", "500" });
            this.VýpisGVDPočetŘádků.Location = new System.Drawing.Point(250, 111);
            this.VýpisGVDPočetŘádků.Name = "VýpisGVDPočetŘádků";
            this.VýpisGVDPočetŘádků.Size = new System.Drawing.Size(80, 21);
            this.VýpisGVDPočetŘádků.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 140);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(200, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = NorreDex.Jazyk.Slovo("Mozn_lblVelikostFontu");
            // 
            // VelikostFontuNáhledu
            // 
            this.VelikostFontuNáhledu.FormattingEnabled = true;
            this.VelikostFontuNáhledu.Items.AddRange(new object[] { "8", "9", "10", "12", "14", "16", "18", "20" });
            this.VelikostFontuNáhledu.Location = new System.Drawing.Point(250, 137);
            this.VelikostFontuNáhledu.Name = "VelikostFontuNáhledu";
            this.VelikostFontuNáhledu.Size = new System.Drawing.Size(80, 21);
            this.VelikostFontuNáhledu.TabIndex = 7;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.ProdlevaSmazáníZVýpisu);
            this.groupBox11.Controls.Add(this.label30);
            this.groupBox11.Controls.Add(this.ŘízeníKolejZvlášť);
            this.groupBox11.Controls.Add(this.ŘízeníAutomatickyKolej);
            this.groupBox11.Controls.Add(this.OznačitNeúspěšnáHlášení);
            this.groupBox11.Controls.Add(this.OznačitHlášeníKOdbavení);
            this.groupBox11.Controls.Add(this.JazykComboBox);
            this.groupBox11.Controls.Add(this.label29);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(410, 170);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.Text = NorreDex.Jazyk.Slovo("Mozn_grpRizeni");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = NorreDex.Jazyk.Slovo("Mozn_lblJazyk");
            // 
            // JazykComboBox
            // 
            this.JazykComboBox.FormattingEnabled = true;
            this.JazykComboBox.Items.AddRange(new object[] { "Čeština" });
            this.JazykComboBox.Location = new System.Drawing.Point(250, 19);
            this.JazykComboBox.Name = "JazykComboBox";
            this.JazykComboBox.Size = new System.Drawing.Size(150, 21);
            this.JazykComboBox.TabIndex = 1;
            // 
            // OznačitHlášeníKOdbavení
            // 
            this.OznačitHlášeníKOdbavení.AutoSize = true;
            this.OznačitHlášeníKOdbavení.Location = new System.Drawing.Point(6, 46);
            this.OznačitHlášeníKOdbavení.Name = "OznačitHlášeníKOdbavení";
            this.OznačitHlášeníKOdbavení.Size = new System.Drawing.Size(183, 17);
            this.OznačitHlášeníKOdbavení.TabIndex = 2;
            this.OznačitHlášeníKOdbavení.Text = NorreDex.Jazyk.Slovo("Mozn_OznacitHlaseniKOdbaveni");
            this.OznačitHlášeníKOdbavení.UseVisualStyleBackColor = true;
            // 
            // OznačitNeúspěšnáHlášení
            // 
            this.OznačitNeúspěšnáHlášení.AutoSize = true;
            this.OznačitNeúspěšnáHlášení.Location = new System.Drawing.Point(6, 68);
            this.OznačitNeúspěšnáHlášení.Name = "OznačitNeúspěšnáHlášení";
            this.OznačitNeúspěšnáHlášení.Size = new System.Drawing.Size(177, 17);
            this.OznačitNeúspěšnáHlášení.TabIndex = 3;
            this.OznačitNeúspěšnáHlášení.Text = NorreDex.Jazyk.Slovo("Mozn_OznacitNeuspesnaHlaseni");
            this.OznačitNeúspěšnáHlášení.UseVisualStyleBackColor = true;
            // 
            // ŘízeníAutomatickyKolej
            // 
            this.ŘízeníAutomatickyKolej.AutoSize = true;
            this.ŘízeníAutomatickyKolej.Location = new System.Drawing.Point(6, 90);
            this.ŘízeníAutomatickyKolej.Name = "ŘízeníAutomatickyKolej";
            this.ŘízeníAutomatickyKolej.Size = new System.Drawing.Size(183, 17);
            this.ŘízeníAutomatickyKolej.TabIndex = 4;
            this.ŘízeníAutomatickyKolej.Text = NorreDex.Jazyk.Slovo("Mozn_RizeniAutomatickyKolej");
            this.ŘízeníAutomatickyKolej.UseVisualStyleBackColor = true;
            // 
            // ŘízeníKolejZvlášť
            // 
            this.ŘízeníKolejZvlášť.AutoSize = true;
            this.ŘízeníKolejZvlášť.Location = new System.Drawing.Point(6, 112);
            this.ŘízeníKolejZvlášť.Name = "ŘízeníKolejZvlášť";
            this.ŘízeníKolejZvlášť.Size = new System.Drawing.Size(232, 17);
            this.ŘízeníKolejZvlášť.TabIndex = 5;
            this.ŘízeníKolejZvlášť.Text = NorreDex.Jazyk.Slovo("Mozn_RizeniKolejZvlast");
            this.ŘízeníKolejZvlášť.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 139);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(268, 13);
            this.label30.TabIndex = 6;
            this.label30.Text = NorreDex.Jazyk.Slovo("Mozn_lblProdlevaVypis");
            // 
            // ProdlevaSmazáníZVýpisu
            // 
            this.ProdlevaSmazáníZVýpisu.Location = new System.Drawing.Point(330, 137);
            this.ProdlevaSmazáníZVýpisu.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.ProdlevaSmazáníZVýpisu.Name = "ProdlevaSmazáníZVýpisu";
            this.ProdlevaSmazáníZVýpisu.Size = new System.Drawing.Size(70, 20);
            this.ProdlevaSmazáníZVýpisu.TabIndex = 7;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.ProdlevaSmazáníOdjezd);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.ProdlevaSmazáníPříjezd);
            this.groupBox12.Controls.Add(this.label31);
            this.groupBox12.Controls.Add(this.ŘízeníPředstihBlikáníO);
            this.groupBox12.Controls.Add(this.ŘízeníAutomatickyBlikatO);
            this.groupBox12.Controls.Add(this.ŘízeníPředstihBlikáníP);
            this.groupBox12.Controls.Add(this.ŘízeníAutomatickyBlikatP);
            this.groupBox12.Controls.Add(this.PředstihVypsáníKoleje);
            this.groupBox12.Controls.Add(this.AutomatickyVypsatKolej);
            this.groupBox12.Location = new System.Drawing.Point(6, 182);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(410, 152);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.Text = NorreDex.Jazyk.Slovo("Mozn_grpAutoTabule");
            // 
            // AutomatickyVypsatKolej
            // 
            this.AutomatickyVypsatKolej.AutoSize = true;
            this.AutomatickyVypsatKolej.Location = new System.Drawing.Point(6, 19);
            this.AutomatickyVypsatKolej.Name = "AutomatickyVypsatKolej";
            this.AutomatickyVypsatKolej.Size = new System.Drawing.Size(257, 17);
            this.AutomatickyVypsatKolej.TabIndex = 0;
            this.AutomatickyVypsatKolej.Text = NorreDex.Jazyk.Slovo("Mozn_AutomatickyVypsatKolej");
            this.AutomatickyVypsatKolej.UseVisualStyleBackColor = true;
            // 
            // PředstihVypsáníKoleje
            // 
            this.PředstihVypsáníKoleje.Location = new System.Drawing.Point(330, 17);
            this.PředstihVypsáníKoleje.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.PředstihVypsáníKoleje.Name = "PředstihVypsáníKoleje";
            this.PředstihVypsáníKoleje.Size = new System.Drawing.Size(70, 20);
            this.PředstihVypsáníKoleje.TabIndex = 1;
            // 
            // ŘízeníAutomatickyBlikatP
            // 
            this.ŘízeníAutomatickyBlikatP.AutoSize = true;
            this.ŘízeníAutomatickyBlikatP.Location = new System.Drawing.Point(6, 45);
            this.ŘízeníAutomatickyBlikatP.Name = "ŘízeníAutomatickyBlikatP";
            this.ŘízeníAutomatickyBlikatP.Size = new System.Drawing.Size(313, 17);
            this.ŘízeníAutomatickyBlikatP.TabIndex = 2;
            this.ŘízeníAutomatickyBlikatP.Text = NorreDex.Jazyk.Slovo("Mozn_RizeniAutomatickyBlikatP");
            this.ŘízeníAutomatickyBlikatP.UseVisualStyleBackColor = true;
            // 
            // ŘízeníPředstihBlikáníP
            // 
            this.ŘízeníPředstihBlikáníP.Location = new System.Drawing.Point(330, 43);
            this.ŘízeníPředstihBlikáníP.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.ŘízeníPředstihBlikáníP.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ŘízeníPředstihBlikáníP.Name = "ŘízeníPředstihBlikáníP";
            this.ŘízeníPředstihBlikáníP.Size = new System.Drawing.Size(70, 20);
            this.ŘízeníPředstihBlikáníP.TabIndex = 3;
            this.ŘízeníPředstihBlikáníP.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ŘízeníAutomatickyBlikatO
            // 
            this.ŘízeníAutomatickyBlikatO.AutoSize = true;
            this.ŘízeníAutomatickyBlikatO.Location = new System.Drawing.Point(6, 71);
            this.ŘízeníAutomatickyBlikatO.Name = "ŘízeníAutomatickyBlikatO";
            this.ŘízeníAutomatickyBlikatO.Size = new System.Drawing.Size(307, 17);
            this.ŘízeníAutomatickyBlikatO.TabIndex = 4;
            this.ŘízeníAutomatickyBlikatO.Text = NorreDex.Jazyk.Slovo("Mozn_RizeniAutomatickyBlikatO");
            this.ŘízeníAutomatickyBlikatO.UseVisualStyleBackColor = true;
            // 
            // ŘízeníPředstihBlikáníO
            // 
            this.ŘízeníPředstihBlikáníO.Location = new System.Drawing.Point(330, 69);
            this.ŘízeníPředstihBlikáníO.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.ŘízeníPředstihBlikáníO.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ŘízeníPředstihBlikáníO.Name = "ŘízeníPředstihBlikáníO";
            this.ŘízeníPředstihBlikáníO.Size = new System.Drawing.Size(70, 20);
            this.ŘízeníPředstihBlikáníO.TabIndex = 5;
            this.ŘízeníPředstihBlikáníO.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 99);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(312, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = NorreDex.Jazyk.Slovo("Mozn_lblProdlevaPrijezd");
            // 
            // ProdlevaSmazáníPříjezd
            // 
            this.ProdlevaSmazáníPříjezd.Location = new System.Drawing.Point(330, 97);
            this.ProdlevaSmazáníPříjezd.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.ProdlevaSmazáníPříjezd.Name = "ProdlevaSmazáníPříjezd";
            this.ProdlevaSmazáníPříjezd.Size = new System.Drawing.Size(70, 20);
            this.ProdlevaSmazáníPříjezd.TabIndex = 7;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 125);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(299, 13);
            this.label32.TabIndex = 8;
            this.label32.Text = NorreDex.Jazyk.Slovo("Mozn_lblProdlevaOdjezd");
            // 
            // ProdlevaSmazáníOdjezd
            // 
            this.ProdlevaSmazáníOdjezd.Location = new System.Drawing.Point(330, 123);
            this.ProdlevaSmazáníOdjezd.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.ProdlevaSmazáníOdjezd.Name = "ProdlevaSmazáníOdjezd";
            this.ProdlevaSmazáníOdjezd.Size = new System.Drawing.Size(70, 20);
            this.ProdlevaSmazáníOdjezd.TabIndex = 9;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.HesloSprávce);
            this.groupBox13.Controls.Add(this.label33);
            this.groupBox13.Controls.Add(this.PoužívatHeslo);
            this.groupBox13.Location = new System.Drawing.Point(6, 340);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(410, 80);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.Text = NorreDex.Jazyk.Slovo("Mozn_grpHeslo");
            // 
            // PoužívatHeslo
            // 
            this.PoužívatHeslo.AutoSize = true;
            this.PoužívatHeslo.Location = new System.Drawing.Point(6, 19);
            this.PoužívatHeslo.Name = "PoužívatHeslo";
            this.PoužívatHeslo.Size = new System.Drawing.Size(307, 17);
            this.PoužívatHeslo.TabIndex = 0;
            this.PoužívatHeslo.Text = NorreDex.Jazyk.Slovo("Mozn_PouzivatHeslo");
            this.PoužívatHeslo.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(88, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = NorreDex.Jazyk.Slovo("Mozn_lblHesloSpravce");
            // 
            // HesloSprávce
            // 
            this.HesloSprávce.Location = new System.Drawing.Point(250, 45);
            this.HesloSprávce.Name = "HesloSprávce";
            this.HesloSprávce.PasswordChar = '*';
            this.HesloSprávce.Size = new System.Drawing.Size(150, 20);
            this.HesloSprávce.TabIndex = 2;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.PředstihOdjezdLabel);
            this.groupBox14.Controls.Add(this.PředstihOdjezd);
            this.groupBox14.Controls.Add(this.label38);
            this.groupBox14.Controls.Add(this.PředstihNástupLabel);
            this.groupBox14.Controls.Add(this.PředstihNástup);
            this.groupBox14.Controls.Add(this.label37);
            this.groupBox14.Controls.Add(this.PředstihZastavilLabel);
            this.groupBox14.Controls.Add(this.PředstihZastavil);
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.PředstihVjíždíLabel);
            this.groupBox14.Controls.Add(this.PředstihVjíždí);
            this.groupBox14.Controls.Add(this.label35);
            this.groupBox14.Controls.Add(this.PředstihPříjezdLabel);
            this.groupBox14.Controls.Add(this.PředstihPříjezd);
            this.groupBox14.Controls.Add(this.label34);
            this.groupBox14.Location = new System.Drawing.Point(422, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(424, 160);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.Text = NorreDex.Jazyk.Slovo("Mozn_grpPredstihPlne");
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.PředstihOdjezdDálkovéLabel);
            this.groupBox15.Controls.Add(this.PředstihOdjezdDálkové);
            this.groupBox15.Controls.Add(this.label42);
            this.groupBox15.Controls.Add(this.PředstihNástupDálkovéLabel);
            this.groupBox15.Controls.Add(this.PředstihNástupDálkové);
            this.groupBox15.Controls.Add(this.label41);
            this.groupBox15.Controls.Add(this.PředstihZastavilDálkovéLabel);
            this.groupBox15.Controls.Add(this.PředstihZastavilDálkové);
            this.groupBox15.Controls.Add(this.label40);
            this.groupBox15.Controls.Add(this.PředstihPříjezdDálkovéLabel);
            this.groupBox15.Controls.Add(this.PředstihPříjezdDálkové);
            this.groupBox15.Controls.Add(this.label39);
            this.groupBox15.Location = new System.Drawing.Point(422, 172);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(424, 133);
            this.groupBox15.TabIndex = 4;
            this.groupBox15.Text = NorreDex.Jazyk.Slovo("Mozn_grpPredstihDalkove");
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(51, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredPrijede");
            // 
            // PředstihPříjezd
            // 
            this.PředstihPříjezd.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihPříjezd.Location = new System.Drawing.Point(120, 19);
            this.PředstihPříjezd.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihPříjezd.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihPříjezd.Name = "PředstihPříjezd";
            this.PředstihPříjezd.Size = new System.Drawing.Size(70, 20);
            this.PředstihPříjezd.TabIndex = 1;
            this.PředstihPříjezd.ValueChanged += new System.EventHandler(this.PředstihPříjezd_ValueChanged);
            this.PředstihPříjezd.ValueChanged += new System.EventHandler(this.PředstihPříjezd_ValueChanged_1);
            // 
            // PředstihPříjezdLabel
            // 
            this.PředstihPříjezdLabel.AutoSize = true;
            this.PředstihPříjezdLabel.Location = new System.Drawing.Point(200, 22);
            this.PředstihPříjezdLabel.Name = "PředstihPříjezdLabel";
            this.PředstihPříjezdLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihPříjezdLabel.TabIndex = 2;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 49);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(45, 13);
            this.label35.TabIndex = 3;
            this.label35.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredVjizdi");
            // 
            // PředstihVjíždí
            // 
            this.PředstihVjíždí.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihVjíždí.Location = new System.Drawing.Point(120, 46);
            this.PředstihVjíždí.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihVjíždí.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihVjíždí.Name = "PředstihVjíždí";
            this.PředstihVjíždí.Size = new System.Drawing.Size(70, 20);
            this.PředstihVjíždí.TabIndex = 4;
            this.PředstihVjíždí.ValueChanged += new System.EventHandler(this.PředstihVjíždí_ValueChanged);
            // 
            // PředstihVjíždíLabel
            // 
            this.PředstihVjíždíLabel.AutoSize = true;
            this.PředstihVjíždíLabel.Location = new System.Drawing.Point(200, 49);
            this.PředstihVjíždíLabel.Name = "PředstihVjíždíLabel";
            this.PředstihVjíždíLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihVjíždíLabel.TabIndex = 5;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 76);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 13);
            this.label36.TabIndex = 6;
            this.label36.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredPrijel");
            // 
            // PředstihZastavil
            // 
            this.PředstihZastavil.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihZastavil.Location = new System.Drawing.Point(120, 73);
            this.PředstihZastavil.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihZastavil.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihZastavil.Name = "PředstihZastavil";
            this.PředstihZastavil.Size = new System.Drawing.Size(70, 20);
            this.PředstihZastavil.TabIndex = 7;
            this.PředstihZastavil.ValueChanged += new System.EventHandler(this.PředstihZastavil_ValueChanged);
            // 
            // PředstihZastavilLabel
            // 
            this.PředstihZastavilLabel.AutoSize = true;
            this.PředstihZastavilLabel.Location = new System.Drawing.Point(200, 76);
            this.PředstihZastavilLabel.Name = "PředstihZastavilLabel";
            this.PředstihZastavilLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihZastavilLabel.TabIndex = 8;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 103);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(45, 13);
            this.label37.TabIndex = 9;
            this.label37.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredNastup");
            // 
            // PředstihNástup
            // 
            this.PředstihNástup.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihNástup.Location = new System.Drawing.Point(120, 100);
            this.PředstihNástup.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihNástup.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihNástup.Name = "PředstihNástup";
            this.PředstihNástup.Size = new System.Drawing.Size(70, 20);
            this.PředstihNástup.TabIndex = 10;
            this.PředstihNástup.ValueChanged += new System.EventHandler(this.PředstihNástup_ValueChanged);
            // 
            // PředstihNástupLabel
            // 
            this.PředstihNástupLabel.AutoSize = true;
            this.PředstihNástupLabel.Location = new System.Drawing.Point(200, 103);
            this.PředstihNástupLabel.Name = "PředstihNástupLabel";
            this.PředstihNástupLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihNástupLabel.TabIndex = 11;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 130);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(45, 13);
            this.label38.TabIndex = 12;
            this.label38.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredOdjezd");
            // 
            // PředstihOdjezd
            // 
            this.PředstihOdjezd.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihOdjezd.Location = new System.Drawing.Point(120, 127);
            this.PředstihOdjezd.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihOdjezd.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihOdjezd.Name = "PředstihOdjezd";
            this.PředstihOdjezd.Size = new System.Drawing.Size(70, 20);
            this.PředstihOdjezd.TabIndex = 13;
            this.PředstihOdjezd.ValueChanged += new System.EventHandler(this.PředstihOdjezd_ValueChanged);
            // 
            // PředstihOdjezdLabel
            // 
            this.PředstihOdjezdLabel.AutoSize = true;
            this.PředstihOdjezdLabel.Location = new System.Drawing.Point(200, 130);
            this.PředstihOdjezdLabel.Name = "PředstihOdjezdLabel";
            this.PředstihOdjezdLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihOdjezdLabel.TabIndex = 14;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(51, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredPrijede");
            // 
            // PředstihPříjezdDálkové
            // 
            this.PředstihPříjezdDálkové.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihPříjezdDálkové.Location = new System.Drawing.Point(120, 19);
            this.PředstihPříjezdDálkové.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihPříjezdDálkové.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihPříjezdDálkové.Name = "PředstihPříjezdDálkové";
            this.PředstihPříjezdDálkové.Size = new System.Drawing.Size(70, 20);
            this.PředstihPříjezdDálkové.TabIndex = 1;
            this.PředstihPříjezdDálkové.ValueChanged += new System.EventHandler(this.PředstihPříjezdDálkové_ValueChanged);
            // 
            // PředstihPříjezdDálkovéLabel
            // 
            this.PředstihPříjezdDálkovéLabel.AutoSize = true;
            this.PředstihPříjezdDálkovéLabel.Location = new System.Drawing.Point(200, 22);
            this.PředstihPříjezdDálkovéLabel.Name = "PředstihPříjezdDálkovéLabel";
            this.PředstihPříjezdDálkovéLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihPříjezdDálkovéLabel.TabIndex = 2;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 49);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(45, 13);
            this.label40.TabIndex = 3;
            this.label40.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredPrijel");
            // 
            // PředstihZastavilDálkové
            // 
            this.PředstihZastavilDálkové.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihZastavilDálkové.Location = new System.Drawing.Point(120, 46);
            this.PředstihZastavilDálkové.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihZastavilDálkové.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihZastavilDálkové.Name = "PředstihZastavilDálkové";
            this.PředstihZastavilDálkové.Size = new System.Drawing.Size(70, 20);
            this.PředstihZastavilDálkové.TabIndex = 4;
            this.PředstihZastavilDálkové.ValueChanged += new System.EventHandler(this.PředstihZastavilDálkové_ValueChanged);
            // 
            // PředstihZastavilDálkovéLabel
            // 
            this.PředstihZastavilDálkovéLabel.AutoSize = true;
            this.PředstihZastavilDálkovéLabel.Location = new System.Drawing.Point(200, 49);
            this.PředstihZastavilDálkovéLabel.Name = "PředstihZastavilDálkovéLabel";
            this.PředstihZastavilDálkovéLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihZastavilDálkovéLabel.TabIndex = 5;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 76);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(45, 13);
            this.label41.TabIndex = 6;
            this.label41.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredNastup");
            // 
            // PředstihNástupDálkové
            // 
            this.PředstihNástupDálkové.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihNástupDálkové.Location = new System.Drawing.Point(120, 73);
            this.PředstihNástupDálkové.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihNástupDálkové.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihNástupDálkové.Name = "PředstihNástupDálkové";
            this.PředstihNástupDálkové.Size = new System.Drawing.Size(70, 20);
            this.PředstihNástupDálkové.TabIndex = 7;
            this.PředstihNástupDálkové.ValueChanged += new System.EventHandler(this.PředstihNástupDálkové_ValueChanged);
            // 
            // PředstihNástupDálkovéLabel
            // 
            this.PředstihNástupDálkovéLabel.AutoSize = true;
            this.PředstihNástupDálkovéLabel.Location = new System.Drawing.Point(200, 76);
            this.PředstihNástupDálkovéLabel.Name = "PředstihNástupDálkovéLabel";
            this.PředstihNástupDálkovéLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihNástupDálkovéLabel.TabIndex = 8;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 103);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(45, 13);
            this.label42.TabIndex = 9;
            this.label42.Text = NorreDex.Jazyk.Slovo("Mozn_lblPredOdjezd");
            // 
            // PředstihOdjezdDálkové
            // 
            this.PředstihOdjezdDálkové.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.PředstihOdjezdDálkové.Location = new System.Drawing.Point(120, 100);
            this.PředstihOdjezdDálkové.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.PředstihOdjezdDálkové.Minimum = new decimal(new int[] { 3600, 0, 0, -2147483648 });
            this.PředstihOdjezdDálkové.Name = "PředstihOdjezdDálkové";
            this.PředstihOdjezdDálkové.Size = new System.Drawing.Size(70, 20);
            this.PředstihOdjezdDálkové.TabIndex = 10;
            this.PředstihOdjezdDálkové.ValueChanged += new System.EventHandler(this.PředstihOdjezdDálkové_ValueChanged);
            // 
            // PředstihOdjezdDálkovéLabel
            // 
            this.PředstihOdjezdDálkovéLabel.AutoSize = true;
            this.PředstihOdjezdDálkovéLabel.Location = new System.Drawing.Point(200, 103);
            this.PředstihOdjezdDálkovéLabel.Name = "PředstihOdjezdDálkovéLabel";
            this.PředstihOdjezdDálkovéLabel.Size = new System.Drawing.Size(70, 13);
            this.PředstihOdjezdDálkovéLabel.TabIndex = 11;
            // 
            // Přehled
            // 
            this.Přehled.Location = new System.Drawing.Point(12, 526);
            this.Přehled.Name = "Přehled";
            this.Přehled.Size = new System.Drawing.Size(130, 23);
            this.Přehled.TabIndex = 1;
            this.Přehled.Text = NorreDex.Jazyk.Slovo("Mozn_prehled");
            this.Přehled.UseVisualStyleBackColor = true;
            this.Přehled.Click += new System.EventHandler(this.Přehled_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(148, 526);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(130, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = NorreDex.Jazyk.Slovo("Mozn_vychozi");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(716, 526);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = NorreDex.Jazyk.Slovo("Mozn_ok");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(797, 526);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = NorreDex.Jazyk.Slovo("Mozn_storno");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // NastaveníProgramu
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.Přehled);
            this.Controls.Add(this.Záložky);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NastaveníProgramu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = NorreDex.Jazyk.Slovo("Mozn_Text");
            this.Load += new System.EventHandler(this.NastaveníProgramu_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NastaveníProgramu_Paint);
            this.Záložky.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DobaZobrazeníTextu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DobaZmizeníTextu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabulePeriodaZměny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabuleIntervalBěžícíText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabuleIntervalMěnícíSeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabuleIntervalVykreslení)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HlásitZpožděnýOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdlevaSmazáníZVýpisu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihVypsáníKoleje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ŘízeníPředstihBlikáníP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ŘízeníPředstihBlikáníO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdlevaSmazáníPříjezd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdlevaSmazáníOdjezd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihPříjezd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihVjíždí)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihZastavil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihNástup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihOdjezd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihPříjezdDálkové)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihZastavilDálkové)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihNástupDálkové)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PředstihOdjezdDálkové)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.TabControl Záložky;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ZapnoutVýstupMonitory;
        private System.Windows.Forms.CheckBox ZobrazitTabuleOperátor;
        private System.Windows.Forms.CheckBox TabuleVýstupHTML;
        private System.Windows.Forms.CheckBox TabulePoužívatFTP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TabuleAdresaServeru;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TabuleUživatelFTP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TabuleHesloFTP;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox BlikatPříjezd;
        private System.Windows.Forms.CheckBox BlikatOdjezd;
        private System.Windows.Forms.CheckBox TabuleBlikáDruhCheckBox;
        private System.Windows.Forms.CheckBox TabuleBlikáČísloCheckBox;
        private System.Windows.Forms.CheckBox TabuleBlikáČasCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown DobaZobrazeníTextu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown DobaZmizeníTextu;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox TabuleZaokrouhlovatZpoždění;
        private System.Windows.Forms.CheckBox FontNorreDexCheckBox;
        private System.Windows.Forms.CheckBox TabulePopisekAJ;
        private System.Windows.Forms.CheckBox TabuleLogoEC;
        private System.Windows.Forms.CheckBox TabuleMenšíČísliceČíslo;
        private System.Windows.Forms.CheckBox TabuleMenšíČísliceZpoždění;
        private System.Windows.Forms.CheckBox TabuleMenšíČísliceNástupiště;
        private System.Windows.Forms.CheckBox TabuleMenšíČísliceKolej;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown TabulePeriodaZměny;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown TabuleIntervalBěžícíText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown TabuleIntervalMěnícíSeText;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown TabuleIntervalVykreslení;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox HlášeníVáženíCestující;
        private System.Windows.Forms.CheckBox HlášeníHlásitČísloUVšech;
        private System.Windows.Forms.CheckBox DlouhéHlášeníOdjezdVýluka;
        private System.Windows.Forms.CheckBox HlášeníBezpečnostníUpozornění;
        private System.Windows.Forms.CheckBox HlášeníNejdříveDopravce;
        private System.Windows.Forms.CheckBox HlášeníDeaktivovatVjíždí;
        private System.Windows.Forms.CheckBox HlásitNázev;
        private System.Windows.Forms.CheckBox HlásitLinku;
        private System.Windows.Forms.CheckBox HlásitDopravce;
        private System.Windows.Forms.CheckBox HlásitZpožděný;
        private System.Windows.Forms.NumericUpDown HlásitZpožděnýOd;
        private System.Windows.Forms.CheckBox HlásitPPProjíždějící;
        private System.Windows.Forms.CheckBox HlásitPPKončící;
        private System.Windows.Forms.CheckBox HlásitPOBudePřistaven;
        private System.Windows.Forms.CheckBox HlásitPOOdjede;
        private System.Windows.Forms.CheckBox HlásitPouzeNástupiště;
        private System.Windows.Forms.CheckBox AutomatickyPřípoje;
        private System.Windows.Forms.CheckBox HlásitVlakPřímýchVozů;
        private System.Windows.Forms.CheckBox HlásitProjížděnéStanice;
        private System.Windows.Forms.CheckBox HlásitZastávkyNaZnamení;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox HlášeníZnělkaStart;
        private System.Windows.Forms.CheckBox HlášeníZnělkaBetween;
        private System.Windows.Forms.CheckBox HlášeníZnělkaEnd;
        private System.Windows.Forms.CheckBox HlášeníZnělkaArrival;
        private System.Windows.Forms.CheckBox HlášeníZnělkaDelay;
        private System.Windows.Forms.CheckBox HlášeníZnělkaMimořádnost;
        private System.Windows.Forms.CheckBox HlášeníZnělkaStaniceStart;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox HlášeníMutacePřijede;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox HlášeníMutaceZastavil;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox HlášeníMutacePřistavení;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox HlášeníMutaceNástup;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox HlášeníMutaceOdjezd;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox ZeSměruPřijede;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox ZeSměruZastavil;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox ZeSměruZastavilOdjede;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox ZeSměruZpoždění;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox VeSměruPřijede;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox VeSměruZastavil;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox VeSměruZastavilOdjede;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox VeSměruZpoždění;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox VeSměruNastupujte;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox VeSměruOdjede;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox VeSměruPřistavení;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox VeSměruPřestup;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox ZobrazitSloupecStanice;
        private System.Windows.Forms.CheckBox ZobrazitSloupecČíslo;
        private System.Windows.Forms.CheckBox ZobrazitSloupecDruh;
        private System.Windows.Forms.CheckBox ZobrazitSloupecDopravce;
        private System.Windows.Forms.CheckBox ZobrazitSloupecNázev;
        private System.Windows.Forms.CheckBox ZobrazitSloupecVjíždí;
        private System.Windows.Forms.CheckBox ZobrazitSloupecZpoždění;
        private System.Windows.Forms.CheckBox ZobrazitStavTabulí;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox NastaveníOznačitAutomaty;
        private System.Windows.Forms.CheckBox ZobrazitDoplňkováTlačítka;
        private System.Windows.Forms.CheckBox ZobrazeníKlávesovéZkratky;
        private System.Windows.Forms.CheckBox KlasickýVzhled;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox VýpisGVDPočetŘádků;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox VelikostFontuNáhledu;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox JazykComboBox;
        private System.Windows.Forms.CheckBox OznačitHlášeníKOdbavení;
        private System.Windows.Forms.CheckBox OznačitNeúspěšnáHlášení;
        private System.Windows.Forms.CheckBox ŘízeníAutomatickyKolej;
        private System.Windows.Forms.CheckBox ŘízeníKolejZvlášť;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown ProdlevaSmazáníZVýpisu;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox AutomatickyVypsatKolej;
        private System.Windows.Forms.NumericUpDown PředstihVypsáníKoleje;
        private System.Windows.Forms.CheckBox ŘízeníAutomatickyBlikatP;
        private System.Windows.Forms.NumericUpDown ŘízeníPředstihBlikáníP;
        private System.Windows.Forms.CheckBox ŘízeníAutomatickyBlikatO;
        private System.Windows.Forms.NumericUpDown ŘízeníPředstihBlikáníO;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown ProdlevaSmazáníPříjezd;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown ProdlevaSmazáníOdjezd;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox PoužívatHeslo;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox HesloSprávce;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown PředstihPříjezd;
        private System.Windows.Forms.Label PředstihPříjezdLabel;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown PředstihVjíždí;
        private System.Windows.Forms.Label PředstihVjíždíLabel;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown PředstihZastavil;
        private System.Windows.Forms.Label PředstihZastavilLabel;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown PředstihNástup;
        private System.Windows.Forms.Label PředstihNástupLabel;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown PředstihOdjezd;
        private System.Windows.Forms.Label PředstihOdjezdLabel;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown PředstihPříjezdDálkové;
        private System.Windows.Forms.Label PředstihPříjezdDálkovéLabel;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown PředstihZastavilDálkové;
        private System.Windows.Forms.Label PředstihZastavilDálkovéLabel;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown PředstihNástupDálkové;
        private System.Windows.Forms.Label PředstihNástupDálkovéLabel;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown PředstihOdjezdDálkové;
        private System.Windows.Forms.Label PředstihOdjezdDálkovéLabel;
        private System.Windows.Forms.Button Přehled;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
    }
}
