/*
 * Builds a read-only dialog that shows everything known about one train service at one station,
 * spread over three tabs: general data, timing and route, and announcements, boards and
 * irregularities. The constructor first creates all controls through InitializeComponent, then
 * replaces every caption with localized text, and then resolves the service's record for the given
 * station and copies its values into the controls. Besides that record, the constructor reads the
 * simulation's timetable notes, the station's announcement selection and the list of display
 * outputs. Nothing is recomputed after construction, so the dialog shows a snapshot taken when it
 * was created.
 */
namespace NorreDex.DialogováOkna
{
    using Data;
    using Data.SprávaTabulí;
    using Nástroje;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Označuje framework vlastní reprezentaci detailů vlaku.
    /// </summary>
    public class DetailyVlaku : Form
    {
        /// <summary>
        /// Určuje prvek nutnou pro nativní funkčnost jako opěrná rovina pro všechnny prvky v kontejneru.
        /// </summary>
        private IContainer RodičovskýKomponent = null;
        /// <summary>
        /// All controls below are created in InitializeComponent and filled only by the
        /// constructor; numbered labels and group boxes carry static captions, the named ones carry
        /// train data.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label2;
        private Label label1;
        private TextBox StaniceTextBox;
        private TabPage tabPage3;
        private GroupBox groupBox2;
        private TextBox JedeTextBox;
        private GroupBox groupBox1;
        private Label label7;
        private TextBox DopravceTextBox;
        private Label label6;
        private PictureBox TypPictureBox;
        private TextBox LinkaTextBox;
        private TextBox DruhTextBox;
        private Label label5;
        private Label label3;
        private TextBox NázevTextBox;
        private TextBox ČísloTextBox;
        private Label label4;
        private GroupBox PříjezdGroupBox1;
        private Label label62;
        private Label label61;
        private Label PříjezdSkutečný;
        private Label PříjezdZpoždění;
        private Label PříjezdPravidelný;
        private Label label56;
        private GroupBox OdjezdGroupBox1;
        private Label label57;
        private Label label58;
        private Label OdjezdSkutečný;
        private Label OdjezdZpoždění;
        private Label OdjezdPravidelný;
        private Label label66;
        /// <summary>
        /// Lists of the diverted arrival and departure route; a checked item marks a station that
        /// the announcement selection includes for this train.
        /// </summary>
        private CheckedListBox PříjezdováTrasaVýpis;
        private CheckedListBox OdjezdováTrasaVýpis;
        private Label label17;
        private TextBox NaZnameníTextBox;
        private Label label16;
        private TextBox ProjíždíTextBox;
        private GroupBox PříméVozyGroupBox;
        private Label PVÚsek;
        private Label PVČástVlaku;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label PVDoStanice;
        private Label PVNaVlak;
        private Label label12;
        private GroupBox groupBox4;
        private Label OdjezdKolej;
        private GroupBox groupBox3;
        private Label PříjezdKolej;
        private GroupBox groupBox17;
        private Label ZobrazeníNástupištní;
        private Label label91;
        private Label label85;
        private Label ZobrazeníOdjezdová;
        private Label ZobrazeníPříjezdová;
        private Label label94;
        private GroupBox groupBox5;
        private Label label20;
        private GroupBox MimořádnostGroupBox;
        private TextBox MimořádnostÚsek;
        private Label label24;
        private Label MimořádnostDoStanice;
        private Label label21;
        private Label label22;
        private Label MimořádnostZeStanice;
        private Label MimořádnostDruh;
        private Label label23;
        private TextBox DodatkyKHlášení;
        private TextBox ZobrazenNaTabulíchTextBox;
        private Label OdjezdKolejOhlášená;
        private Label label25;
        private Label label26;
        private Label PříjezdKolejOhlášená;
        private Label label9;
        private Label label8;

        /// <summary>
        /// Vytvoří nové detaily vlaku.
        /// </summary>
        /// <param name="simulace">Simulace na kterou se detaily vztahují.</param>
        /// <param name="spoj">Vlakový spoj, který uvedené detaily popisuje.</param>
        /// <param name="veStanici">Stanice, ve které je hlavní záznam.</param>
        public DetailyVlaku(Simulace simulace, Spoj spoj, string veStanici)
        {
            // Must run first: it creates every control field, so any assignment to a control
            // before it would dereference null.
            InitializeComponent();
            // Jazykové verze
            Text = Jazyk.Slovo("DetailyVlaku_Text");
            // Each caption set by the designer is overwritten from the language table; several
            // labels share a key, for example label56 and label66 both show the "regular" word for
            // arrival and departure.
            tabPage1.Text = Jazyk.Slovo("DetailyVlaku_obecne");
            tabPage2.Text = Jazyk.Slovo("DetailyVlaku_trasa");
            tabPage3.Text = Jazyk.Slovo("DetailyVlaku_hltabmim");
            groupBox1.Text = Jazyk.Slovo("DetailyVlaku_udaje");
            label1.Text = Jazyk.Slovo("DetailyVlaku_stanice");
            label2.Text = Jazyk.Slovo("DetailyVlaku_typ");
            label3.Text = Jazyk.Slovo("DetailyVlaku_druh");
            label4.Text = Jazyk.Slovo("DetailyVlaku_cislo");
            label5.Text = Jazyk.Slovo("DetailyVlaku_nazev");
            label6.Text = Jazyk.Slovo("DetailyVlaku_linka");
            label7.Text = Jazyk.Slovo("DetailyVlaku_dopravce");
            groupBox2.Text = Jazyk.Slovo("DetailyVlaku_jede");
            PříjezdGroupBox1.Text = Jazyk.Slovo("DetailyVlaku_prijcas");
            OdjezdGroupBox1.Text = Jazyk.Slovo("DetailyVlaku_odjcas");
            label56.Text = Jazyk.Slovo("DetailyVlaku_prav");
            label66.Text = Jazyk.Slovo("DetailyVlaku_prav");
            label61.Text = Jazyk.Slovo("DetailyVlaku_zpoz");
            label58.Text = Jazyk.Slovo("DetailyVlaku_zpoz");
            label62.Text = Jazyk.Slovo("DetailyVlaku_skut");
            label57.Text = Jazyk.Slovo("DetailyVlaku_skut");
            groupBox3.Text = Jazyk.Slovo("DetailyVlaku_prijkol");
            groupBox4.Text = Jazyk.Slovo("DetailyVlaku_odjkol");
            label8.Text = Jazyk.Slovo("DetailyVlaku_skutkol");
            label26.Text = Jazyk.Slovo("DetailyVlaku_skutkol");
            label9.Text = Jazyk.Slovo("DetailyVlaku_ohl");
            label25.Text = Jazyk.Slovo("DetailyVlaku_ohl");
            label16.Text = Jazyk.Slovo("DetailyVlaku_projizdi");
            label17.Text = Jazyk.Slovo("DetailyVlaku_naznameni");
            PříméVozyGroupBox.Text = Jazyk.Slovo("DetailyVlaku_primvozy");
            label12.Text = Jazyk.Slovo("DetailyVlaku_navlak");
            label15.Text = Jazyk.Slovo("DetailyVlaku_dostanice");
            label13.Text = Jazyk.Slovo("DetailyVlaku_razeny");
            label14.Text = Jazyk.Slovo("DetailyVlaku_vuseku");
            groupBox5.Text = Jazyk.Slovo("DetailyVlaku_dodatky");
            groupBox17.Text = Jazyk.Slovo("DetailyVlaku_zobrazeni");
            label94.Text = Jazyk.Slovo("DetailyVlaku_prijtab");
            label85.Text = Jazyk.Slovo("DetailyVlaku_odjtab");
            label91.Text = Jazyk.Slovo("DetailyVlaku_nasttab");
            label20.Text = Jazyk.Slovo("DetailyVlaku_zobrtab");
            MimořádnostGroupBox.Text = Jazyk.Slovo("DetailyVlaku_mimoradn");
            label23.Text = Jazyk.Slovo("DetailyVlaku_druh");
            label22.Text = Jazyk.Slovo("DetailyVlaku_zestan");
            label21.Text = Jazyk.Slovo("DetailyVlaku_dostan");
            label24.Text = Jazyk.Slovo("DetailyVlaku_vylusek");
            // Obecné
            Data.Vlak zobVlak = spoj.VeStanici(veStanici);
            // Every later field except the "runs" note is read from this per-station record, not
            // from the service as a whole.
            StaniceTextBox.Text = zobVlak.Stanice;
            TypPictureBox.Image = PomocnéMetody.VraťObrázekTypVlaku(zobVlak);
            DruhTextBox.Text = zobVlak.Druh.Druh;
            ČísloTextBox.Text = zobVlak.ČísloSpoje;
            NázevTextBox.Text = zobVlak.JménoSpoje;
            LinkaTextBox.Text = zobVlak.LinkaSpoje;
            DopravceTextBox.Text = zobVlak.Dopravce;
            // The note index comes from the simulation's own service looked up by number, so the
            // note reflects that instance rather than the spoj object passed in.
            JedeTextBox.Text = simulace.Grafikon.PoznámkyVlaků.TextPoznámky(simulace.SpojČíslo(spoj.ČísloSpoje).IndexPoznámkyJede);
            // Trasa
            // - přijezd
            PříjezdPravidelný.Text = zobVlak.PravidelnýPříjezd.ToShortTimeString();
            // The delay is shown with a leading plus sign; a delay whose string form is 5 appears
            // as "+5".
            PříjezdZpoždění.Text = "+" + zobVlak.ZpožděníPříjezd.ToString();
            // The actual time is computed by the record and formatted in the current culture's
            // short time pattern.
            PříjezdSkutečný.Text = zobVlak.SkutečnýPříjezd().ToShortTimeString();
            // - odjezd
            OdjezdPravidelný.Text = zobVlak.PravidelnýOdjezd.ToShortTimeString();
            OdjezdZpoždění.Text = "+" + zobVlak.ZpožděníOdjezd.ToString();
            OdjezdSkutečný.Text = zobVlak.SkutečnýOdjezd().ToShortTimeString();
            // - nástupiště/koleje - přijezd
            PříjezdKolej.Text = zobVlak.PříjezdováKolej.NázevKoleje;
            // Both the real and the announced track are shown, so a difference between them is
            // visible side by side.
            PříjezdKolejOhlášená.Text = zobVlak.OhlášenáPříjezdováKolej.NázevKoleje;
            // - nástupiště/koleje - odjezd
            OdjezdKolej.Text = zobVlak.OdjezdováKolej.NázevKoleje;
            OdjezdKolejOhlášená.Text = zobVlak.OhlášenáOdjezdováKolej.NázevKoleje;
            // - odkloněná trasa
            PříjezdováTrasaVýpis.Items.Clear();
            // Clear runs before AddRange so each list holds exactly the diverted route entries of
            // this record.
            PříjezdováTrasaVýpis.Items.AddRange(zobVlak.OdkloněnáPříjezdováTrasa.ToArray());
            OdjezdováTrasaVýpis.Items.Clear();
            OdjezdováTrasaVýpis.Items.AddRange(zobVlak.OdkloněnáOdjezdováTrasa.ToArray());
            // pokud je v hlášení, tak ano
            for (int v = 0; v < PříjezdováTrasaVýpis.Items.Count; v++)
            {
                // An item is checked when the station's announcement selection lists it for this
                // train number and its origin and destination values; the station lookup is
                // repeated for every item.
                if (simulace.StaniceNázev(zobVlak.Stanice).Informace.VybranéStaniceHlášení.JeVSeznamu(zobVlak.ČísloSpoje, zobVlak.HodnotaVýchozíStanice, zobVlak.HodnotaCílovéStanice, PříjezdováTrasaVýpis.Items[v].ToString()))
                {
                    PříjezdováTrasaVýpis.SetItemChecked(v, true);
                }
            }
            for (int s = 0; s < OdjezdováTrasaVýpis.Items.Count; s++)
            {
                if (simulace.StaniceNázev(zobVlak.Stanice).Informace.VybranéStaniceHlášení.JeVSeznamu(zobVlak.ČísloSpoje, zobVlak.HodnotaVýchozíStanice, zobVlak.HodnotaCílovéStanice, OdjezdováTrasaVýpis.Items[s].ToString()))
                {
                    OdjezdováTrasaVýpis.SetItemChecked(s, true);
                }
            }
            // - projíždí
            foreach (string x in zobVlak.ProjíždíStanice)
            {
                // Each passed station is appended with a newline, so the text ends with a trailing
                // line break; an empty collection leaves the box empty.
                ProjíždíTextBox.Text += x + Environment.NewLine;
            }
            // - na znamení
            foreach (string x in zobVlak.ZastávkyNaZnamení)
            {
                NaZnameníTextBox.Text += x + Environment.NewLine;
            }
            // - přímé vozy
            if (zobVlak.PříméVozy != null)
            {
                // When through coaches exist, a linked service, if present, supplies the number
                // and destination in preference to the coach record's own fields.
                if (zobVlak.VozyNaSpoj != null)
                {
                    PVNaVlak.Text = zobVlak.VozyNaSpoj.ČísloSpoje;
                    PVDoStanice.Text = zobVlak.VozyNaSpoj.CílováStanice;
                }
                else
                {
                    PVNaVlak.Text = zobVlak.PříméVozy.PřecházíNaVlak;
                    // An empty target-train value is shown as "-" so the label is never blank.
                    if (PVNaVlak.Text == "")
                    {
                        PVNaVlak.Text = "-";
                    }

                    PVDoStanice.Text = zobVlak.PříméVozy.CílováStanice;
                }
                // Front and rear placement get their own wording; any other value of the
                // enumeration is shown as the whole train.
                switch (zobVlak.PříméVozy.Řazení)
                {
                    case ČástVlaku.VPředníČástiVlaku:
                        {
                            PVČástVlaku.Text = Jazyk.Slovo("DetailyVlaku_predcast");
                            break;
                        }
                    case ČástVlaku.VZadníČástiVlaku:
                        {
                            PVČástVlaku.Text = Jazyk.Slovo("DetailyVlaku_zadcast");
                            break;
                        }
                    default:
                        {
                            PVČástVlaku.Text = Jazyk.Slovo("DetailyVlaku_celyvlak");
                            break;
                        }
                }
                // The section is shown on two lines, start station above end station.
                PVÚsek.Text = zobVlak.PříméVozy.ZeStanice + Environment.NewLine + zobVlak.PříméVozy.DoStanice;
            }
            else
            {
                // Without through coaches the group is disabled and its labels emptied, which also
                // removes the designer placeholders such as "(vlak)".
                PříméVozyGroupBox.Enabled = false;
                PVNaVlak.Text = "";
                PVDoStanice.Text = "";
                PVČástVlaku.Text = "";
                PVÚsek.Text = "";
            }
            // Hlášení, tabule, mimořádnosti
            // - do hlášení
            foreach (DodatekFráze t in zobVlak.DodatkyHlášení)
            {
                // Each addendum code is translated through the supplementary-announcement data for
                // the timetable's culture, and its item name is appended on its own line.
                DodatkyKHlášení.Text += Program.dataProgramu.DoplHl(simulace.Grafikon.Kultura).ZískejPřepis(t.Dodatek).NázevPoložky + Environment.NewLine;
            }
            // - na tabulích
            ZobrazeníPříjezdová.Text = PomocnéMetody.VraťTextOdbaveníTabule(zobVlak.VypsPříjezd);
            // The three display flags of the record are converted to text for the arrival,
            // departure and platform boards.
            ZobrazeníOdjezdová.Text = PomocnéMetody.VraťTextOdbaveníTabule(zobVlak.VypsOdjezd);
            ZobrazeníNástupištní.Text = PomocnéMetody.VraťTextOdbaveníTabule(zobVlak.VypsPN);
            // Each output's displayed rows are scanned; the output's name is added once as soon as
            // a main row with the same train number is found, matching on the number only.
            foreach (IVýstup vystup in simulace.Výstupy)
            {
                foreach (IŘádek radek in vystup.ZobrazenéŘádky)
                {
                    if (radek is ŘádekHlavní && (radek as ŘádekHlavní).Číslo == zobVlak.ČísloSpoje)
                    {
                        ZobrazenNaTabulíchTextBox.Text += vystup.Název + Environment.NewLine;
                        // Leaving the inner loop here keeps each output from being listed more
                        // than once.
                        break;
                    }
                }
            }
            // - mimořádnost
            if (zobVlak.Mimořádnost != null)
            {
                // The kind of irregularity is chosen by its runtime type; a type other than these
                // three leaves the designer's "-" in place.
                if (zobVlak.Mimořádnost is Vlak.Výluka)
                {
                    MimořádnostDruh.Text = Jazyk.Slovo("DetailyVlaku_vyluka");
                }
                else if (zobVlak.Mimořádnost is Vlak.Odklon)
                {
                    MimořádnostDruh.Text = Jazyk.Slovo("DetailyVlaku_odklon");
                }
                else if (zobVlak.Mimořádnost is Vlak.Zrušení)
                {
                    MimořádnostDruh.Text = Jazyk.Slovo("DetailyVlaku_zruseni");
                }
                MimořádnostZeStanice.Text = zobVlak.Mimořádnost.ZeStanice;
                MimořádnostDoStanice.Text = zobVlak.Mimořádnost.DoStanice;
                foreach (string t in zobVlak.Trasa)
                {
                    // A station is listed when its position on the route lies between the
                    // positions of the start and end stations, both ends inclusive; for route A,
                    // B, C, D with start B and end C, positions 1 to 2 give B and C.
                    if ((zobVlak.Trasa.IndexOf(zobVlak.Mimořádnost.ZeStanice) <= zobVlak.Trasa.IndexOf(t)) && (zobVlak.Trasa.IndexOf(t) <= zobVlak.Trasa.IndexOf(zobVlak.Mimořádnost.DoStanice)))
                    {
                        MimořádnostÚsek.Text += t + Environment.NewLine;
                    }
                }
            }
            else
            {
                // With no irregularity the whole group is disabled and its labels keep the
                // designer's "-".
                MimořádnostGroupBox.Enabled = false;
            }
        }

        /// <summary>
        /// Uvolní prostředky použité dialogem.
        /// </summary>
        /// <param name="disposing">Zda se mají uvolnit i spravované prostředky.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal; the base class always
            // runs afterwards to dispose the form and its controls.
            if (disposing && (RodičovskýKomponent != null))
            {
                RodičovskýKomponent.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializuje komponentu pro grafické elementy dialogu designeru.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            groupBox2 = new GroupBox();
            JedeTextBox = new TextBox();
            groupBox1 = new GroupBox();
            StaniceTextBox = new TextBox();
            label7 = new Label();
            label1 = new Label();
            DopravceTextBox = new TextBox();
            label2 = new Label();
            label6 = new Label();
            TypPictureBox = new PictureBox();
            LinkaTextBox = new TextBox();
            DruhTextBox = new TextBox();
            label5 = new Label();
            label3 = new Label();
            NázevTextBox = new TextBox();
            ČísloTextBox = new TextBox();
            label4 = new Label();
            tabPage2 = new TabPage();
            label17 = new Label();
            NaZnameníTextBox = new TextBox();
            label16 = new Label();
            ProjíždíTextBox = new TextBox();
            PříméVozyGroupBox = new GroupBox();
            PVÚsek = new Label();
            PVČástVlaku = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            PVDoStanice = new Label();
            PVNaVlak = new Label();
            label12 = new Label();
            groupBox4 = new GroupBox();
            OdjezdKolejOhlášená = new Label();
            label25 = new Label();
            OdjezdKolej = new Label();
            label26 = new Label();
            groupBox3 = new GroupBox();
            PříjezdKolejOhlášená = new Label();
            label9 = new Label();
            label8 = new Label();
            PříjezdKolej = new Label();
            OdjezdováTrasaVýpis = new CheckedListBox();
            PříjezdováTrasaVýpis = new CheckedListBox();
            OdjezdGroupBox1 = new GroupBox();
            label57 = new Label();
            label58 = new Label();
            OdjezdSkutečný = new Label();
            OdjezdZpoždění = new Label();
            OdjezdPravidelný = new Label();
            label66 = new Label();
            PříjezdGroupBox1 = new GroupBox();
            label62 = new Label();
            label61 = new Label();
            PříjezdSkutečný = new Label();
            PříjezdZpoždění = new Label();
            PříjezdPravidelný = new Label();
            label56 = new Label();
            tabPage3 = new TabPage();
            MimořádnostGroupBox = new GroupBox();
            MimořádnostÚsek = new TextBox();
            label24 = new Label();
            MimořádnostDoStanice = new Label();
            label21 = new Label();
            label22 = new Label();
            MimořádnostZeStanice = new Label();
            MimořádnostDruh = new Label();
            label23 = new Label();
            groupBox5 = new GroupBox();
            DodatkyKHlášení = new TextBox();
            groupBox17 = new GroupBox();
            ZobrazenNaTabulíchTextBox = new TextBox();
            label20 = new Label();
            ZobrazeníNástupištní = new Label();
            label91 = new Label();
            label85 = new Label();
            ZobrazeníOdjezdová = new Label();
            ZobrazeníPříjezdová = new Label();
            label94 = new Label();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TypPictureBox)).BeginInit();
            tabPage2.SuspendLayout();
            PříméVozyGroupBox.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            OdjezdGroupBox1.SuspendLayout();
            PříjezdGroupBox1.SuspendLayout();
            tabPage3.SuspendLayout();
            MimořádnostGroupBox.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox17.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(524, 381);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(groupBox2);
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(516, 355);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Obecné";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(JedeTextBox);
            groupBox2.Location = new System.Drawing.Point(8, 216);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(500, 49);
            groupBox2.TabIndex = 15;
            groupBox2.TabStop = false;
            groupBox2.Text = "Jede";
            // 
            // JedeTextBox
            // 
            JedeTextBox.Location = new System.Drawing.Point(9, 19);
            JedeTextBox.Name = "JedeTextBox";
            JedeTextBox.ReadOnly = true;
            JedeTextBox.Size = new System.Drawing.Size(485, 20);
            JedeTextBox.TabIndex = 14;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(StaniceTextBox);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(DopravceTextBox);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(TypPictureBox);
            groupBox1.Controls.Add(LinkaTextBox);
            groupBox1.Controls.Add(DruhTextBox);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(NázevTextBox);
            groupBox1.Controls.Add(ČísloTextBox);
            groupBox1.Controls.Add(label4);
            groupBox1.Location = new System.Drawing.Point(8, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(500, 204);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;
            groupBox1.Text = "Údaje";
            // 
            // StaniceTextBox
            // 
            StaniceTextBox.Location = new System.Drawing.Point(103, 19);
            StaniceTextBox.Name = "StaniceTextBox";
            StaniceTextBox.ReadOnly = true;
            StaniceTextBox.Size = new System.Drawing.Size(200, 20);
            StaniceTextBox.TabIndex = 0;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(6, 179);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(57, 13);
            label7.TabIndex = 13;
            label7.Text = "Dopravce:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(46, 13);
            label1.TabIndex = 1;
            label1.Text = "Stanice:";
            // 
            // DopravceTextBox
            // 
            DopravceTextBox.Location = new System.Drawing.Point(103, 176);
            DopravceTextBox.Name = "DopravceTextBox";
            DopravceTextBox.ReadOnly = true;
            DopravceTextBox.Size = new System.Drawing.Size(200, 20);
            DopravceTextBox.TabIndex = 12;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 48);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(28, 13);
            label2.TabIndex = 2;
            label2.Text = "Typ:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 153);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(36, 13);
            label6.TabIndex = 11;
            label6.Text = "Linka:";
            // 
            // TypPictureBox
            // 
            TypPictureBox.Location = new System.Drawing.Point(103, 45);
            TypPictureBox.Name = "TypPictureBox";
            TypPictureBox.Size = new System.Drawing.Size(30, 21);
            TypPictureBox.TabIndex = 3;
            TypPictureBox.TabStop = false;
            // 
            // LinkaTextBox
            // 
            LinkaTextBox.Location = new System.Drawing.Point(103, 150);
            LinkaTextBox.Name = "LinkaTextBox";
            LinkaTextBox.ReadOnly = true;
            LinkaTextBox.Size = new System.Drawing.Size(100, 20);
            LinkaTextBox.TabIndex = 10;
            // 
            // DruhTextBox
            // 
            DruhTextBox.Location = new System.Drawing.Point(103, 72);
            DruhTextBox.Name = "DruhTextBox";
            DruhTextBox.ReadOnly = true;
            DruhTextBox.Size = new System.Drawing.Size(100, 20);
            DruhTextBox.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 127);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(41, 13);
            label5.TabIndex = 9;
            label5.Text = "Název:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(33, 13);
            label3.TabIndex = 5;
            label3.Text = "Druh:";
            // 
            // NázevTextBox
            // 
            NázevTextBox.Location = new System.Drawing.Point(103, 124);
            NázevTextBox.Name = "NázevTextBox";
            NázevTextBox.ReadOnly = true;
            NázevTextBox.Size = new System.Drawing.Size(200, 20);
            NázevTextBox.TabIndex = 8;
            // 
            // ČísloTextBox
            // 
            ČísloTextBox.Location = new System.Drawing.Point(103, 98);
            ČísloTextBox.Name = "ČísloTextBox";
            ČísloTextBox.ReadOnly = true;
            ČísloTextBox.Size = new System.Drawing.Size(100, 20);
            ČísloTextBox.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 101);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(34, 13);
            label4.TabIndex = 7;
            label4.Text = "Číslo:";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(label17);
            tabPage2.Controls.Add(NaZnameníTextBox);
            tabPage2.Controls.Add(label16);
            tabPage2.Controls.Add(ProjíždíTextBox);
            tabPage2.Controls.Add(PříméVozyGroupBox);
            tabPage2.Controls.Add(groupBox4);
            tabPage2.Controls.Add(groupBox3);
            tabPage2.Controls.Add(OdjezdováTrasaVýpis);
            tabPage2.Controls.Add(PříjezdováTrasaVýpis);
            tabPage2.Controls.Add(OdjezdGroupBox1);
            tabPage2.Controls.Add(PříjezdGroupBox1);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(516, 355);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Trasa";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(343, 87);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(110, 13);
            label17.TabIndex = 222;
            label17.Text = "Zastávky na znamení";
            // 
            // NaZnameníTextBox
            // 
            NaZnameníTextBox.Location = new System.Drawing.Point(340, 103);
            NaZnameníTextBox.Multiline = true;
            NaZnameníTextBox.Name = "NaZnameníTextBox";
            NaZnameníTextBox.ReadOnly = true;
            NaZnameníTextBox.ScrollBars = ScrollBars.Vertical;
            NaZnameníTextBox.Size = new System.Drawing.Size(168, 60);
            NaZnameníTextBox.TabIndex = 221;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(343, 6);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(81, 13);
            label16.TabIndex = 220;
            label16.Text = "Projíždí stanice";
            // 
            // ProjíždíTextBox
            // 
            ProjíždíTextBox.Location = new System.Drawing.Point(340, 22);
            ProjíždíTextBox.Multiline = true;
            ProjíždíTextBox.Name = "ProjíždíTextBox";
            ProjíždíTextBox.ReadOnly = true;
            ProjíždíTextBox.ScrollBars = ScrollBars.Vertical;
            ProjíždíTextBox.Size = new System.Drawing.Size(168, 62);
            ProjíždíTextBox.TabIndex = 0;
            // 
            // PříméVozyGroupBox
            // 
            PříméVozyGroupBox.Controls.Add(PVÚsek);
            PříméVozyGroupBox.Controls.Add(PVČástVlaku);
            PříméVozyGroupBox.Controls.Add(label15);
            PříméVozyGroupBox.Controls.Add(label14);
            PříméVozyGroupBox.Controls.Add(label13);
            PříméVozyGroupBox.Controls.Add(PVDoStanice);
            PříméVozyGroupBox.Controls.Add(PVNaVlak);
            PříméVozyGroupBox.Controls.Add(label12);
            PříméVozyGroupBox.Location = new System.Drawing.Point(340, 169);
            PříméVozyGroupBox.Name = "PříméVozyGroupBox";
            PříméVozyGroupBox.Size = new System.Drawing.Size(168, 180);
            PříméVozyGroupBox.TabIndex = 206;
            PříméVozyGroupBox.TabStop = false;
            PříméVozyGroupBox.Text = "Přímé vozy";
            // 
            // PVÚsek
            // 
            PVÚsek.AutoSize = true;
            PVÚsek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PVÚsek.Location = new System.Drawing.Point(6, 134);
            PVÚsek.Name = "PVÚsek";
            PVÚsek.Size = new System.Drawing.Size(67, 26);
            PVÚsek.TabIndex = 211;
            PVÚsek.Text = "(stanice 1)\r\n(stanice 2)";
            // 
            // PVČástVlaku
            // 
            PVČástVlaku.AutoSize = true;
            PVČástVlaku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PVČástVlaku.Location = new System.Drawing.Point(6, 94);
            PVČástVlaku.Name = "PVČástVlaku";
            PVČástVlaku.Size = new System.Drawing.Size(74, 13);
            PVČástVlaku.TabIndex = 210;
            PVČástVlaku.Text = "(část vlaku)";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(6, 36);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(61, 13);
            label15.TabIndex = 209;
            label15.Text = "Do stanice:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(6, 116);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(49, 13);
            label14.TabIndex = 208;
            label14.Text = "V úseku:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(6, 76);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(46, 13);
            label13.TabIndex = 207;
            label13.Text = "Řazeny:";
            // 
            // PVDoStanice
            // 
            PVDoStanice.AutoSize = true;
            PVDoStanice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PVDoStanice.Location = new System.Drawing.Point(6, 54);
            PVDoStanice.Name = "PVDoStanice";
            PVDoStanice.Size = new System.Drawing.Size(74, 13);
            PVDoStanice.TabIndex = 206;
            PVDoStanice.Text = "(do stanice)";
            // 
            // PVNaVlak
            // 
            PVNaVlak.AutoSize = true;
            PVNaVlak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PVNaVlak.Location = new System.Drawing.Point(59, 16);
            PVNaVlak.Name = "PVNaVlak";
            PVNaVlak.Size = new System.Drawing.Size(39, 13);
            PVNaVlak.TabIndex = 205;
            PVNaVlak.Text = "(vlak)";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(6, 16);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(47, 13);
            label12.TabIndex = 204;
            label12.Text = "Na vlak:";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(OdjezdKolejOhlášená);
            groupBox4.Controls.Add(label25);
            groupBox4.Controls.Add(OdjezdKolej);
            groupBox4.Controls.Add(label26);
            groupBox4.Location = new System.Drawing.Point(174, 87);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(160, 57);
            groupBox4.TabIndex = 217;
            groupBox4.TabStop = false;
            groupBox4.Text = "Odjezd - nást./kolej";
            // 
            // OdjezdKolejOhlášená
            // 
            OdjezdKolejOhlášená.AutoSize = true;
            OdjezdKolejOhlášená.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            OdjezdKolejOhlášená.Location = new System.Drawing.Point(85, 36);
            OdjezdKolejOhlášená.Name = "OdjezdKolejOhlášená";
            OdjezdKolejOhlášená.Size = new System.Drawing.Size(11, 13);
            OdjezdKolejOhlášená.TabIndex = 215;
            OdjezdKolejOhlášená.Text = "-";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label25.Location = new System.Drawing.Point(6, 36);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(55, 13);
            label25.TabIndex = 214;
            label25.Text = "Ohlášená:";
            // 
            // OdjezdKolej
            // 
            OdjezdKolej.AutoSize = true;
            OdjezdKolej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            OdjezdKolej.Location = new System.Drawing.Point(85, 16);
            OdjezdKolej.Name = "OdjezdKolej";
            OdjezdKolej.Size = new System.Drawing.Size(11, 13);
            OdjezdKolej.TabIndex = 209;
            OdjezdKolej.Text = "-";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label26.Location = new System.Drawing.Point(6, 16);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(56, 13);
            label26.TabIndex = 213;
            label26.Text = "Skutečná:";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(PříjezdKolejOhlášená);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(PříjezdKolej);
            groupBox3.Location = new System.Drawing.Point(8, 87);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(160, 57);
            groupBox3.TabIndex = 216;
            groupBox3.TabStop = false;
            groupBox3.Text = "Příjezd - nást./kolej";
            // 
            // PříjezdKolejOhlášená
            // 
            PříjezdKolejOhlášená.AutoSize = true;
            PříjezdKolejOhlášená.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PříjezdKolejOhlášená.Location = new System.Drawing.Point(85, 36);
            PříjezdKolejOhlášená.Name = "PříjezdKolejOhlášená";
            PříjezdKolejOhlášená.Size = new System.Drawing.Size(11, 13);
            PříjezdKolejOhlášená.TabIndex = 212;
            PříjezdKolejOhlášená.Text = "-";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label9.Location = new System.Drawing.Point(6, 36);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(55, 13);
            label9.TabIndex = 211;
            label9.Text = "Ohlášená:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label8.Location = new System.Drawing.Point(6, 16);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(56, 13);
            label8.TabIndex = 210;
            label8.Text = "Skutečná:";
            // 
            // PříjezdKolej
            // 
            PříjezdKolej.AutoSize = true;
            PříjezdKolej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PříjezdKolej.Location = new System.Drawing.Point(85, 16);
            PříjezdKolej.Name = "PříjezdKolej";
            PříjezdKolej.Size = new System.Drawing.Size(11, 13);
            PříjezdKolej.TabIndex = 209;
            PříjezdKolej.Text = "-";
            // 
            // OdjezdováTrasaVýpis
            // 
            OdjezdováTrasaVýpis.CheckOnClick = true;
            OdjezdováTrasaVýpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            OdjezdováTrasaVýpis.FormattingEnabled = true;
            OdjezdováTrasaVýpis.Location = new System.Drawing.Point(174, 150);
            OdjezdováTrasaVýpis.Name = "OdjezdováTrasaVýpis";
            OdjezdováTrasaVýpis.SelectionMode = System.Windows.Forms.SelectionMode.None;
            OdjezdováTrasaVýpis.Size = new System.Drawing.Size(160, 199);
            OdjezdováTrasaVýpis.TabIndex = 207;
            // 
            // PříjezdováTrasaVýpis
            // 
            PříjezdováTrasaVýpis.CheckOnClick = true;
            PříjezdováTrasaVýpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PříjezdováTrasaVýpis.FormattingEnabled = true;
            PříjezdováTrasaVýpis.Location = new System.Drawing.Point(8, 150);
            PříjezdováTrasaVýpis.Name = "PříjezdováTrasaVýpis";
            PříjezdováTrasaVýpis.SelectionMode = System.Windows.Forms.SelectionMode.None;
            PříjezdováTrasaVýpis.Size = new System.Drawing.Size(160, 199);
            PříjezdováTrasaVýpis.TabIndex = 206;
            // 
            // OdjezdGroupBox1
            // 
            OdjezdGroupBox1.Controls.Add(label57);
            OdjezdGroupBox1.Controls.Add(label58);
            OdjezdGroupBox1.Controls.Add(OdjezdSkutečný);
            OdjezdGroupBox1.Controls.Add(OdjezdZpoždění);
            OdjezdGroupBox1.Controls.Add(OdjezdPravidelný);
            OdjezdGroupBox1.Controls.Add(label66);
            OdjezdGroupBox1.Location = new System.Drawing.Point(174, 6);
            OdjezdGroupBox1.Name = "OdjezdGroupBox1";
            OdjezdGroupBox1.Size = new System.Drawing.Size(160, 75);
            OdjezdGroupBox1.TabIndex = 205;
            OdjezdGroupBox1.TabStop = false;
            OdjezdGroupBox1.Text = "Odjezd - čas";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(6, 56);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(55, 13);
            label57.TabIndex = 203;
            label57.Text = "Skutečný:";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(6, 36);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(56, 13);
            label58.TabIndex = 202;
            label58.Text = "Zpoždění:";
            // 
            // OdjezdSkutečný
            // 
            OdjezdSkutečný.AutoSize = true;
            OdjezdSkutečný.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            OdjezdSkutečný.Location = new System.Drawing.Point(85, 56);
            OdjezdSkutečný.Name = "OdjezdSkutečný";
            OdjezdSkutečný.Size = new System.Drawing.Size(11, 13);
            OdjezdSkutečný.TabIndex = 201;
            OdjezdSkutečný.Text = "-";
            // 
            // OdjezdZpoždění
            // 
            OdjezdZpoždění.AutoSize = true;
            OdjezdZpoždění.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            OdjezdZpoždění.Location = new System.Drawing.Point(85, 36);
            OdjezdZpoždění.Name = "OdjezdZpoždění";
            OdjezdZpoždění.Size = new System.Drawing.Size(11, 13);
            OdjezdZpoždění.TabIndex = 200;
            OdjezdZpoždění.Text = "-";
            // 
            // OdjezdPravidelný
            // 
            OdjezdPravidelný.AutoSize = true;
            OdjezdPravidelný.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            OdjezdPravidelný.Location = new System.Drawing.Point(85, 16);
            OdjezdPravidelný.Name = "OdjezdPravidelný";
            OdjezdPravidelný.Size = new System.Drawing.Size(11, 13);
            OdjezdPravidelný.TabIndex = 199;
            OdjezdPravidelný.Text = "-";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(6, 16);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(59, 13);
            label66.TabIndex = 198;
            label66.Text = "Pravidelný:";
            // 
            // PříjezdGroupBox1
            // 
            PříjezdGroupBox1.Controls.Add(label62);
            PříjezdGroupBox1.Controls.Add(label61);
            PříjezdGroupBox1.Controls.Add(PříjezdSkutečný);
            PříjezdGroupBox1.Controls.Add(PříjezdZpoždění);
            PříjezdGroupBox1.Controls.Add(PříjezdPravidelný);
            PříjezdGroupBox1.Controls.Add(label56);
            PříjezdGroupBox1.Location = new System.Drawing.Point(8, 6);
            PříjezdGroupBox1.Name = "PříjezdGroupBox1";
            PříjezdGroupBox1.Size = new System.Drawing.Size(160, 75);
            PříjezdGroupBox1.TabIndex = 198;
            PříjezdGroupBox1.TabStop = false;
            PříjezdGroupBox1.Text = "Příjezd - čas";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(6, 56);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(55, 13);
            label62.TabIndex = 203;
            label62.Text = "Skutečný:";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(6, 36);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(56, 13);
            label61.TabIndex = 202;
            label61.Text = "Zpoždění:";
            // 
            // PříjezdSkutečný
            // 
            PříjezdSkutečný.AutoSize = true;
            PříjezdSkutečný.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PříjezdSkutečný.Location = new System.Drawing.Point(85, 56);
            PříjezdSkutečný.Name = "PříjezdSkutečný";
            PříjezdSkutečný.Size = new System.Drawing.Size(11, 13);
            PříjezdSkutečný.TabIndex = 201;
            PříjezdSkutečný.Text = "-";
            // 
            // PříjezdZpoždění
            // 
            PříjezdZpoždění.AutoSize = true;
            PříjezdZpoždění.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PříjezdZpoždění.Location = new System.Drawing.Point(85, 36);
            PříjezdZpoždění.Name = "PříjezdZpoždění";
            PříjezdZpoždění.Size = new System.Drawing.Size(11, 13);
            PříjezdZpoždění.TabIndex = 200;
            PříjezdZpoždění.Text = "-";
            // 
            // PříjezdPravidelný
            // 
            PříjezdPravidelný.AutoSize = true;
            PříjezdPravidelný.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            PříjezdPravidelný.Location = new System.Drawing.Point(85, 16);
            PříjezdPravidelný.Name = "PříjezdPravidelný";
            PříjezdPravidelný.Size = new System.Drawing.Size(11, 13);
            PříjezdPravidelný.TabIndex = 199;
            PříjezdPravidelný.Text = "-";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(6, 16);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(59, 13);
            label56.TabIndex = 198;
            label56.Text = "Pravidelný:";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(MimořádnostGroupBox);
            tabPage3.Controls.Add(groupBox5);
            tabPage3.Controls.Add(groupBox17);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(516, 355);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Hlášení, tabule, mimořádnosti";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // MimořádnostGroupBox
            // 
            MimořádnostGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            MimořádnostGroupBox.Controls.Add(MimořádnostÚsek);
            MimořádnostGroupBox.Controls.Add(label24);
            MimořádnostGroupBox.Controls.Add(MimořádnostDoStanice);
            MimořádnostGroupBox.Controls.Add(label21);
            MimořádnostGroupBox.Controls.Add(label22);
            MimořádnostGroupBox.Controls.Add(MimořádnostZeStanice);
            MimořádnostGroupBox.Controls.Add(MimořádnostDruh);
            MimořádnostGroupBox.Controls.Add(label23);
            MimořádnostGroupBox.Location = new System.Drawing.Point(266, 6);
            MimořádnostGroupBox.Name = "MimořádnostGroupBox";
            MimořádnostGroupBox.Size = new System.Drawing.Size(244, 343);
            MimořádnostGroupBox.TabIndex = 4;
            MimořádnostGroupBox.TabStop = false;
            MimořádnostGroupBox.Text = "Mimořádnost";
            // 
            // MimořádnostÚsek
            // 
            MimořádnostÚsek.Location = new System.Drawing.Point(6, 99);
            MimořádnostÚsek.Multiline = true;
            MimořádnostÚsek.Name = "MimořádnostÚsek";
            MimořádnostÚsek.ReadOnly = true;
            MimořádnostÚsek.Size = new System.Drawing.Size(232, 238);
            MimořádnostÚsek.TabIndex = 9;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(6, 83);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(85, 13);
            label24.TabIndex = 8;
            label24.Text = "Vyloučený úsek:";
            // 
            // MimořádnostDoStanice
            // 
            MimořádnostDoStanice.AutoSize = true;
            MimořádnostDoStanice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            MimořádnostDoStanice.Location = new System.Drawing.Point(74, 56);
            MimořádnostDoStanice.Name = "MimořádnostDoStanice";
            MimořádnostDoStanice.Size = new System.Drawing.Size(11, 13);
            MimořádnostDoStanice.TabIndex = 5;
            MimořádnostDoStanice.Text = "-";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(6, 56);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(61, 13);
            label21.TabIndex = 4;
            label21.Text = "Do stanice:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(6, 36);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(60, 13);
            label22.TabIndex = 2;
            label22.Text = "Ze stanice:";
            // 
            // MimořádnostZeStanice
            // 
            MimořádnostZeStanice.AutoSize = true;
            MimořádnostZeStanice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            MimořádnostZeStanice.Location = new System.Drawing.Point(74, 36);
            MimořádnostZeStanice.Name = "MimořádnostZeStanice";
            MimořádnostZeStanice.Size = new System.Drawing.Size(11, 13);
            MimořádnostZeStanice.TabIndex = 3;
            MimořádnostZeStanice.Text = "-";
            // 
            // MimořádnostDruh
            // 
            MimořádnostDruh.AutoSize = true;
            MimořádnostDruh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            MimořádnostDruh.Location = new System.Drawing.Point(74, 16);
            MimořádnostDruh.Name = "MimořádnostDruh";
            MimořádnostDruh.Size = new System.Drawing.Size(11, 13);
            MimořádnostDruh.TabIndex = 1;
            MimořádnostDruh.Text = "-";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(6, 16);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(33, 13);
            label23.TabIndex = 0;
            label23.Text = "Druh:";
            // 
            // groupBox5
            // 
            groupBox5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            groupBox5.Controls.Add(DodatkyKHlášení);
            groupBox5.Location = new System.Drawing.Point(8, 6);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(252, 93);
            groupBox5.TabIndex = 3;
            groupBox5.TabStop = false;
            groupBox5.Text = "Dodatky k hlášení";
            // 
            // DodatkyKHlášení
            // 
            DodatkyKHlášení.Location = new System.Drawing.Point(6, 19);
            DodatkyKHlášení.Multiline = true;
            DodatkyKHlášení.Name = "DodatkyKHlášení";
            DodatkyKHlášení.ReadOnly = true;
            DodatkyKHlášení.Size = new System.Drawing.Size(240, 68);
            DodatkyKHlášení.TabIndex = 11;
            // 
            // groupBox17
            // 
            groupBox17.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            groupBox17.Controls.Add(ZobrazenNaTabulíchTextBox);
            groupBox17.Controls.Add(label20);
            groupBox17.Controls.Add(ZobrazeníNástupištní);
            groupBox17.Controls.Add(label91);
            groupBox17.Controls.Add(label85);
            groupBox17.Controls.Add(ZobrazeníOdjezdová);
            groupBox17.Controls.Add(ZobrazeníPříjezdová);
            groupBox17.Controls.Add(label94);
            groupBox17.Location = new System.Drawing.Point(8, 105);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(252, 244);
            groupBox17.TabIndex = 1;
            groupBox17.TabStop = false;
            groupBox17.Text = "Zobrazení";
            // 
            // ZobrazenNaTabulíchTextBox
            // 
            ZobrazenNaTabulíchTextBox.Location = new System.Drawing.Point(6, 104);
            ZobrazenNaTabulíchTextBox.Multiline = true;
            ZobrazenNaTabulíchTextBox.Name = "ZobrazenNaTabulíchTextBox";
            ZobrazenNaTabulíchTextBox.ReadOnly = true;
            ZobrazenNaTabulíchTextBox.Size = new System.Drawing.Size(240, 134);
            ZobrazenNaTabulíchTextBox.TabIndex = 10;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(6, 88);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(145, 13);
            label20.TabIndex = 7;
            label20.Text = "Vlak je zobrazen na tabulích:";
            // 
            // ZobrazeníNástupištní
            // 
            ZobrazeníNástupištní.AutoSize = true;
            ZobrazeníNástupištní.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ZobrazeníNástupištní.Location = new System.Drawing.Point(91, 56);
            ZobrazeníNástupištní.Name = "ZobrazeníNástupištní";
            ZobrazeníNástupištní.Size = new System.Drawing.Size(11, 13);
            ZobrazeníNástupištní.TabIndex = 5;
            ZobrazeníNástupištní.Text = "-";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(6, 56);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(64, 13);
            label91.TabIndex = 4;
            label91.Text = "Nástupištní:";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(6, 36);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(61, 13);
            label85.TabIndex = 2;
            label85.Text = "Odjezdová:";
            // 
            // ZobrazeníOdjezdová
            // 
            ZobrazeníOdjezdová.AutoSize = true;
            ZobrazeníOdjezdová.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ZobrazeníOdjezdová.Location = new System.Drawing.Point(91, 36);
            ZobrazeníOdjezdová.Name = "ZobrazeníOdjezdová";
            ZobrazeníOdjezdová.Size = new System.Drawing.Size(11, 13);
            ZobrazeníOdjezdová.TabIndex = 3;
            ZobrazeníOdjezdová.Text = "-";
            // 
            // ZobrazeníPříjezdová
            // 
            ZobrazeníPříjezdová.AutoSize = true;
            ZobrazeníPříjezdová.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ZobrazeníPříjezdová.Location = new System.Drawing.Point(91, 16);
            ZobrazeníPříjezdová.Name = "ZobrazeníPříjezdová";
            ZobrazeníPříjezdová.Size = new System.Drawing.Size(11, 13);
            ZobrazeníPříjezdová.TabIndex = 1;
            ZobrazeníPříjezdová.Text = "-";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(6, 16);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(62, 13);
            label94.TabIndex = 0;
            label94.Text = "Příjezdová:";
            // 
            // DetailyVlaku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 381);
            this.Controls.Add(tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailyVlaku";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Detaily vlaku";
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TypPictureBox)).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            PříméVozyGroupBox.ResumeLayout(false);
            PříméVozyGroupBox.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            OdjezdGroupBox1.ResumeLayout(false);
            OdjezdGroupBox1.PerformLayout();
            PříjezdGroupBox1.ResumeLayout(false);
            PříjezdGroupBox1.PerformLayout();
            tabPage3.ResumeLayout(false);
            MimořádnostGroupBox.ResumeLayout(false);
            MimořádnostGroupBox.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
