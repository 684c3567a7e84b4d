/*
 * Main window logic for a running simulation: member state, the timetable listing, the
 * announcement queue panel, timers and the main menu handlers. The two properties ZvolenýVlak and
 * ZvolenáStanice turn the selected rows of the listing and of the announcement table into the
 * train and station that most handlers act on. Handlers change the simulation and then refresh the
 * affected view: AktualizujVýpisGrafikonu, AktualizujVýpisFronty or only the flags.
 * NačtiOvládacíPrvky must run after SpuštěnáSimulace is set, because it reads the simulation and
 * fills the listings for the first time. Closing the window stops both timers before the
 * simulation is saved and ended.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.Data.SprávaTabulí;
using NorreDex.DialogováOkna;
using NorreDex.Přepis;

namespace NorreDex
{
    public partial class Form1 : Form
    {
        #region Členy okna

        /// <summary>
        /// Indexy sloupců výpisu grafikonu (pořadí sloupců v InitializeComponent).
        /// </summary>
        private readonly int IndexSloupceKolejP = 13;
        /// <summary>
        /// Each value is a fixed position in the listing's Columns collection, so adding or
        /// reordering columns in the designer means moving these indices too.
        /// </summary>
        private readonly int IndexSloupceKolejO = 14;
        private readonly int IndexSloupceZobrazeníP = 15;
        private readonly int IndexSloupceZobrazeníN = 17;
        private readonly int IndexSloupceHlášeníV = 19;
        private readonly int IndexSloupceHlášenízp = 23;

        /// <summary>
        /// Font řádků náhledu příjezdů a odjezdů; vzniká v NačtiOvládacíPrvky.
        /// </summary>
        private Font fontVýpis;

        /// <summary>
        /// Only this class can replace the simulation; nearly every handler dereferences it without
        /// a null check.
        /// </summary>
        public Simulace SpuštěnáSimulace { get; private set; }
        public Filtr AplikovanýFiltr { get; set; }
        public string AdresaSimulace { get; set; }
        public string AdresaGrafikonu { get; set; }
        public Nápověda OknoNápovědy { get; set; }

        /// <summary>
        /// Number of rows AktualizujVýpisGrafikonu always creates, whatever the train count.
        /// </summary>
        public int PočetŘádkůVýpisuGVD
        {
            get { return _početŘádkůVýpisuGVD; }
            set { _početŘádkůVýpisuGVD = value; }
        }

        public bool NastavitKolejZvlášť
        {
            get { return _nastavitKolejZvlášť; }
            set { _nastavitKolejZvlášť = value; }
        }

        public float VelikostFontuTabule
        {
            // Read from program settings on every access and unboxed to float, so a changed
            // setting applies the next time a font is built.
            get { return (float)ProgramSettings.GetProperty(ProgramSettings.ZobrazeníVelikostNáhleduTabulí); }
        }

        public DateTime Teď
        {
            // Current simulated time taken from the running simulation's clock.
            get { return SpuštěnáSimulace.Teď; }
        }

        /// <summary>
        /// Boční panel je skrytý, dokud není zaškrtnutá položka nabídky Boční panel.
        /// </summary>
        public bool SkrývatPanel
        {
            // Inverse of the menu item's Checked state, so the menu item is the only place this
            // flag is stored.
            get { return !BočníPanelMenuItem.Checked; }
        }

        /// <summary>
        /// Vlak zvoleného řádku výpisu grafikonu (stanice ve sloupci 1, číslo ve sloupci 2), jinak null.
        /// </summary>
        public Vlak ZvolenýVlak
        {
            get
            {
                // A hidden selected row is one without a train, so it counts as no selection.
                if (VýpisGrafikonu.SelectedRows.Count == 0 || !VýpisGrafikonu.SelectedRows[0].Visible) return null;
                DataGridViewRow řádek = VýpisGrafikonu.SelectedRows[0];
                // The station cell holds the name that StaniceNázev resolves, and the train is
                // then looked up by its number inside that station.
                return SpuštěnáSimulace.StaniceNázev((string)řádek.Cells[1].Value).VlakČíslo((string)řádek.Cells[2].Value);
            }
        }

        /// <summary>
        /// Stanice zvoleného řádku tabulky hlášení (řádek i = obsluhovaná stanice i); dokud tabulka
        /// nemá zvolený řádek, první obsluhovaná stanice.
        /// </summary>
        public Stanice ZvolenáStanice
        {
            get
            {
                // Relies on the announcement table listing stations in the same order as
                // ObsluhovanéStanice, so row index i is station index i.
                if (TabulkaHlášení.SelectedRows.Count == 0) return SpuštěnáSimulace.ObsluhovanéStanice[0];
                return SpuštěnáSimulace.ObsluhovanéStanice[TabulkaHlášení.SelectedRows[0].Index];
            }
        }

        /// <summary>
        /// Barva řádku výpisu podle barvy stanice v grafikonu.
        /// </summary>
        private Color BarvaStanice(string stanice)
        {
            // _barvy is indexed by the colour value stored in the station's information.
            return _barvy[SpuštěnáSimulace.StaniceNázev(stanice).Informace.Barva];
        }

        #endregion

        #region Výpis grafikonu a náhledy

        /// <summary>
        /// Vlaky výpisu v pořadí zvoleném v nabídce Grafikon: podle prvního (příjezd) nebo posledního
        /// (odjezd) výskytu, případně ve zvolené stanici.
        /// </summary>
        private List<Vlak> ZískejVypisovanéVlaky()
        {
            // Station ordering wins over the other two items; the second argument is true unless
            // departure ordering is checked, so arrival order is the default there as well.
            if (StaniceŘazeníMenuItem.Checked)
                return SpuštěnáSimulace.ObsluhovanéVlakyPodleStanice(ZvolenáStanice.Název, !OdjezdŘazeníMenuItem.Checked);
            if (OdjezdŘazeníMenuItem.Checked)
                return SpuštěnáSimulace.ObsluhovanéVlakyPodleOdjezdu;
            return SpuštěnáSimulace.ObsluhovanéVlakyPodlePříjezdu;
        }

        /// <summary>
        /// Sestaví výpis znovu: PočetŘádkůVýpisuGVD řádků, za koncem seznamu prázdné řádky.
        /// </summary>
        private void AktualizujVýpisGrafikonu()
        {
            // Clear and rebuild, not an in-place update: with PočetŘádkůVýpisuGVD = 30 and 12
            // trains, rows 0 to 11 hold trains and rows 12 to 29 get null and stay empty.
            List<Vlak> vlaky = ZískejVypisovanéVlaky();
            VýpisGrafikonu.Rows.Clear();
            for (int i = 0; i < PočetŘádkůVýpisuGVD; i++)
            {
                PřidejŘádekVýpisu(i < vlaky.Count ? vlaky[i] : null);
            }
            // Zvolený je první viditelný řádek; bez něj zůstane zvolený skrytý řádek bez vlaku.
            int první = VýpisGrafikonu.Rows.GetFirstRow(DataGridViewElementStates.Visible);
            if (první != -1)
            {
                VýpisGrafikonu.ClearSelection();
                VýpisGrafikonu.Rows[první].Selected = true;
            }
            // Called in every case so the buttons and side panel follow the new selection, even
            // when the listing is empty.
            ZměnaVlaku();
        }

        /// <summary>
        /// Obsluha změn příznaků ze stanic a simulace: e je ZměnaPříznakuEventArgs. Obnoví příznaky
        /// dotčených řádků výpisu a u zvoleného vlaku tlačítka a panel.
        /// </summary>
        private void SpuštěnáSimulace_DalšíHlášeníVGrafikonu(object sender, EventArgs e)
        {
            ZměnaPříznakuEventArgs změny = e as ZměnaPříznakuEventArgs;
            // Other event argument types, an empty change list or no running simulation leave the
            // listing unchanged.
            if (změny == null || změny.Vlaky.Count == 0 || SpuštěnáSimulace == null) return;
            foreach (DataGridViewRow řádek in VýpisGrafikonu.Rows)
            {
                foreach (Vlak vlak in změny.Vlaky)
                {
                    // A row matches on both the train number and the station name, so the same
                    // train number at another station is not updated.
                    if ((string)řádek.Cells[2].Value == vlak.ČísloSpoje && SpuštěnáSimulace.StaniceNázev((string)řádek.Cells[1].Value).Název == vlak.Stanice)
                        NastavPříznakyŘádekVýpisu(řádek.Index, vlak);
                }
            }
            Vlak zvolený = ZvolenýVlak;
            // Buttons and panel are redrawn only when the changed trains include the selected one,
            // which avoids refreshing on every flag change.
            if (zvolený != null && změny.Vlaky.Contains(zvolený))
            {
                AktualizujVýběrTlačítek();
                AktualizujPanelSVlastnostmiVlaku();
            }
        }

        /// <summary>
        /// Naplní náhled zvolené záložky tabulí (Příjezdy, Odjezdy, Příjezdové, Odjezdové,
        /// Podchodové, Nástupištní).
        /// </summary>
        private void NaplňNáhledyTabulí()
        {
            // Case numbers follow the tab order; any other index fills nothing.
            switch (NáhledyTabulí.SelectedIndex)
            {
                case 0: NaplňPříjezdy(); break;
                case 1: NaplňOdjezdy(); break;
                case 2: NaplňPříjezdové(); break;
                case 3: NaplňOdjezdové(); break;
                case 4: NaplňPodchodové(); break;
                case 5: NaplňNástupištní(); break;
            }
        }

        /// <summary>
        /// Doplňková tlačítka hlášení podle nabídky; stav se uloží do nastavení.
        /// </summary>
        private void DoplňkováTlačítka()
        {
            // All three extra buttons share the one menu item state, and the state is saved so it
            // persists across runs.
            TlačítkoPřestup.Visible = DoplňkováTlačítkaMenuItem.Checked;
            TlačítkoPřestupOdjezd.Visible = DoplňkováTlačítkaMenuItem.Checked;
            TlačítkoNejbližšíSpoj.Visible = DoplňkováTlačítkaMenuItem.Checked;
            ProgramSettings.SetProperty(ProgramSettings.ZobrazeníDoplňkováTlačítka, DoplňkováTlačítkaMenuItem.Checked);
        }

        /// <summary>
        /// Nastaví ovládací prvky podle nastavení a simulace a poprvé naplní výpisy.
        /// </summary>
        private void NačtiOvládacíPrvky()
        {
            // Menu check marks are loaded from settings and from the simulation before anything is
            // drawn.
            DoplňkováTlačítkaMenuItem.Checked = (bool)ProgramSettings.GetProperty(ProgramSettings.ZobrazeníDoplňkováTlačítka);
            BezpečnostníUpozorněníMenuItem.Checked = (bool)ProgramSettings.GetProperty(ProgramSettings.HlášeníBezpečnostníUpozornění);
            AutomatikaPMenuItem.Checked = SpuštěnáSimulace.AutomatickýRežimP;
            AutomatikaDMenuItem.Checked = SpuštěnáSimulace.AutomatickýRežimD;
            // Čas simulace v reálném čase posunout nelze.
            PosunoutSimulaciMenuItem.Enabled = !SpuštěnáSimulace.RealTime;

            // Kolej zvlášť: úzké pole nástupiště a pole koleje; jinak jen pole nástupiště (kolej).
            KolejPříjezd.Visible = NastavitKolejZvlášť;
            KolejOdjezd.Visible = NastavitKolejZvlášť;
            if (NastavitKolejZvlášť)
            {
                // Narrows the platform fields to 62 only when the separate track fields are shown
                // beside them; otherwise they keep their designer width.
                NástupištěPříjezd.Width = 62;
                NástupištěOdjezd.Width = 62;
            }

            // Column headers come from the language table, so an unknown key shows up as the key
            // itself.
            StaniceHlášeníColumn.HeaderText = Jazyk.Slovo("Hlavni_v_stanice");
            FrontaZbýváColumn.HeaderText = Jazyk.Slovo("Hlavni7_zbyvafronta");
            HlášeníZbýváColumn.HeaderText = Jazyk.Slovo("Hlavni7_zbyvahlaseni");
            StaniceVlakColumn.HeaderText = Jazyk.Slovo("Hlavni_zh_vlak");
            StaniceHlášeníTextColumn.HeaderText = Jazyk.Slovo("Hlavni_zh_hlaseni");

            // Built here from the current preview size setting; later changes to that setting do
            // not rebuild this font.
            fontVýpis = new Font("Consolas", VelikostFontuTabule, FontStyle.Regular);
            // Náhled příjezdů a odjezdů prochází vždy 40 řádků.
            PřehledPříjezdy.Rows.Add(40);
            PřehledOdjezdy.Rows.Add(40);

            // The timetable listing is filled first, then the queue, which reads ZvolenáStanice
            // from the announcement table.
            AktualizujVýpisGrafikonu();
            AktualizujVýpisFronty();
        }

        #endregion

        #region Fronta hlášení

        /// <summary>
        /// Index zvoleného řádku výpisu fronty (0 = právě hrané hlášení), nebo -1.
        /// </summary>
        private int ZvolenýŘádekFronty
        {
            // Row 0 is the playing announcement, so −1 is the only value meaning nothing is
            // selected.
            get { return VýpisFrontyHlášení.SelectedRows.Count != 0 ? VýpisFrontyHlášení.SelectedRows[0].Index : -1; }
        }

        /// <summary>
        /// Zobrazí přepis zvoleného hlášení fronty: řádek 0 je právě hrané hlášení, řádek i je
        /// i-1. položka fronty.
        /// </summary>
        private void PřiZměněZvolenéhoHlášení()
        {
            int i = ZvolenýŘádekFronty;
            FrontaHlášení fronta = ZvolenáStanice.FrontaStanice;
            Hlášení h = null;
            if (i == 0) h = fronta.VraťSpuštěnéHlášení();
            else if (i > 0 && i - 1 < fronta.Fronta.Počet) h = fronta.Fronta[i - 1];
            // An announcement of the Prázdný kind is treated like no announcement: empty
            // transcript and disabled buttons.
            if (h != null && h.DruhHlášení == DruhyHlášení.Prázdný) h = null;

            string přepis = h == null ? "" : PřepisHlášení.Přepiš(h.SeznamNahrávek(), h.JazykHlášení);
            // The text is assigned only when it differs, which avoids resetting the box on every
            // timer refresh.
            if (PřepisHlášeníText.Text != přepis) PřepisHlášeníText.Text = přepis;

            // Moving earlier needs a queue item above, so row 1, the first queued item, cannot
            // move up, and neither can the playing row 0.
            button19.Enabled = h != null && i > 1;
            // Moving later needs item i to exist: with 3 queued items, rows 1 and 2 qualify, and
            // row 3 fails 3 < 3.
            button20.Enabled = h != null && i >= 1 && i < fronta.Fronta.Počet;
            button13.Enabled = h != null;
        }

        private void VýpisFrontyHlášení_SelectionChanged(object sender, EventArgs e)
        {
            // ClearSelection in the move handlers raises this event with no selected rows, and the
            // guard skips that case.
            if (VýpisFrontyHlášení.SelectedRows.Count != 0) PřiZměněZvolenéhoHlášení();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            int i = ZvolenýŘádekFronty;
            if (i > 1)
            {
                // The row index is passed unchanged; the selection then follows the item to row
                // i−1 before the queue listing is refreshed.
                ZvolenáStanice.PosuňHlášeníDříve(i);
                VýpisFrontyHlášení.ClearSelection();
                VýpisFrontyHlášení.Rows[i - 1].Selected = true;
            }
            AktualizujVýpisFronty();
        }

        private void button20_Click(object sender, EventArgs e)
        {
            int i = ZvolenýŘádekFronty;
            // Uses the listing row count, not the queue count, to check that a row exists below.
            if (i >= 1 && i + 1 < VýpisFrontyHlášení.Rows.Count)
            {
                ZvolenáStanice.PosuňHlášeníPozději(i);
                VýpisFrontyHlášení.ClearSelection();
                VýpisFrontyHlášení.Rows[i + 1].Selected = true;
            }
            AktualizujVýpisFronty();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Passes the row index, so row 0 targets the playing announcement and row i queue item
            // i−1, as in the transcript mapping.
            if (ZvolenýŘádekFronty != -1) ZvolenáStanice.SmažHlášení(ZvolenýŘádekFronty, false);
            AktualizujVýpisFronty();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            ZvolenáStanice.SmažFrontuHlášení();
            AktualizujVýpisFronty();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            ZvolenáStanice.PokračujFrontu();
            AktualizujVýpisFronty();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            ZvolenáStanice.PozastavFrontu();
            AktualizujVýpisFronty();
        }

        /// <summary>
        /// Celá fronta: výpis fronty zabere i místo tabulky stanic.
        /// </summary>
        private void CeláFrontaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the station table leaves its space to the queue listing.
            TabulkaHlášení.Visible = !CeláFrontaCheckBox.Checked;
        }

        #endregion

        #region Okno, časovače a výpisy

        private void Časovač_Tick(object sender, EventArgs e)
        {
            // Each tick runs in this order: automatic announcements checked against the timetable
            // culture, newly loaded timetable rows added to the listing, then the queue redrawn.
            SpuštěnáSimulace.ZkontrolujAutomatickáHlášení(SpuštěnáSimulace.Grafikon.Kultura);
            NačtiDáleVýpisGrafikonu(SpuštěnáSimulace.NačtiDále());
            AktualizujVýpisFronty();
        }

        private void ČasovačTabule_Tick(object sender, EventArgs e)
        {
            SpuštěnáSimulace.OdešliVýstup();
            // Náhledy jsou vidět jen na záložce tabulí.
            if (Karty.SelectedTab == TabuleTabPage) NaplňNáhledyTabulí();
        }

        /// <summary>
        /// Při zavření okna se simulace uloží do AdresaSimulace a ukončí.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both timers are stopped first so no tick runs against a simulation that is being
            // saved or ended.
            Časovač.Enabled = false;
            ČasovačTabule.Enabled = false;
            // Saved before Ukonči, while the simulation state is still complete.
            SimulaceData.ZeSimulace(SpuštěnáSimulace).DoSouboru(AdresaSimulace);
            SpuštěnáSimulace.Ukonči();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            VykresliTlačítkaOvládání();
        }

        private void Karty_SelectedIndexChanged(object sender, EventArgs e)
        {
            VykresliTlačítkaOvládání();
        }

        private void NáhledyTabulí_SelectedIndexChanged(object sender, EventArgs e)
        {
            NaplňNáhledyTabulí();
        }

        private void VýpisGrafikonu_SelectionChanged(object sender, EventArgs e)
        {
            ZměnaVlaku();
        }

        #endregion

        #region Hlavní nabídka

        private void PosunoutSimulaciMenuItem_Click(object sender, EventArgs e)
        {
            using (Form okno = new Form())
            {
                // The limits allow a shift of up to one day, 1440 minutes, in either direction.
                NumericUpDown minuty = new NumericUpDown { Minimum = -1440, Maximum = 1440, Location = new Point(12, 30), Width = 80 };
                Button ok = new Button { Text = Jazyk.Slovo("tlacitko_OK_alt"), DialogResult = DialogResult.OK, Location = new Point(110, 28) };
                Button storno = new Button { Text = Jazyk.Slovo("tlacitko_zrusit_alt"), DialogResult = DialogResult.Cancel, Location = new Point(192, 28) };
                // Removes the mnemonic ampersand so the dialog title shows the plain menu text.
                okno.Text = PosunoutSimulaciMenuItem.Text.Replace("&", "");
                okno.FormBorderStyle = FormBorderStyle.FixedDialog;
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.MaximizeBox = false;
                okno.MinimizeBox = false;
                okno.ShowInTaskbar = false;
                okno.ClientSize = new Size(280, 64);
                okno.Controls.Add(new Label { Text = Jazyk.Slovo("Hlavni7_posunminuty"), Location = new Point(12, 9), AutoSize = true });
                okno.Controls.AddRange(new Control[] { minuty, ok, storno });
                okno.AcceptButton = ok;
                okno.CancelButton = storno;
                if (okno.ShowDialog(this) == DialogResult.OK)
                {
                    // The spinner is passed to this call before its Value is read.
                    DialogováOkna.Zpoždění.PřevezmiNapsané(minuty, EventArgs.Empty);
                    // The minute count is multiplied by 60, for example −30 becomes −1800, and
                    // both listings are rebuilt for the new time.
                    SpuštěnáSimulace.PosuňSimulaci((long)minuty.Value * 60);
                    AktualizujVýpisGrafikonu();
                    AktualizujVýpisFronty();
                }
            }
        }

        private void MožnostiProgramuMenuItem_Click(object sender, EventArgs e)
        {
            SpusťMožnostiProgramu(MožnostiProgramu.Obecné);
        }

        private void UkončitSimulaciMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UkončitProgramMenuItem_Click(object sender, EventArgs e)
        {
            // Closing first runs the FormClosing save; Application.Exit then ends the message
            // loop.
            Close();
            Application.Exit();
        }

        private void FiltrMenuItem_Click(object sender, EventArgs e)
        {
            SpusťFiltr();
        }

        /// <summary>
        /// Příjezd a odjezd se vylučují; řazení podle stanice se zapíná zvlášť.
        /// </summary>
        private void ŘazeníMenuItem_Click(object sender, EventArgs e)
        {
            // For example, clicking Odjezd checks it and unchecks Příjezd; clicking the station
            // item leaves those two alone, and ZískejVypisovanéVlaky checks the station item
            // first.
            if (sender != StaniceŘazeníMenuItem)
            {
                PříjezdŘazeníMenuItem.Checked = sender == PříjezdŘazeníMenuItem;
                OdjezdŘazeníMenuItem.Checked = sender == OdjezdŘazeníMenuItem;
            }
            AktualizujVýpisGrafikonu();
        }

        private void AutomatikaPMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the item's current Checked state; only the flags are redrawn, not the whole
            // listing.
            SpuštěnáSimulace.NastavAutomatikuP(AutomatikaPMenuItem.Checked);
            AktualizujVýpisGrafikonuPříznaky();
            ZměnaVlaku();
        }

        private void AutomatikaDMenuItem_Click(object sender, EventArgs e)
        {
            SpuštěnáSimulace.NastavAutomatikuD(AutomatikaDMenuItem.Checked);
            AktualizujVýpisGrafikonuPříznaky();
            ZměnaVlaku();
        }

        private void OdstranitSpojMenuItem_Click(object sender, EventArgs e)
        {
            if (ZvolenýVlak == null) return;
            // The train is removed by its connection number, and the listing is rebuilt because
            // the row set changes.
            SpuštěnáSimulace.OdstraňSpojUživatelem(ZvolenýVlak.ČísloSpoje);
            AktualizujVýpisGrafikonu();
        }

        private void SpravovatMimořádnostiMenuItem_Click(object sender, EventArgs e)
        {
            new PřehledMimořádností(SpuštěnáSimulace).ShowDialog();
            AktualizujVýpisGrafikonu();
        }

        private void OblastMimořádnostMenuItem_Click(object sender, EventArgs e)
        {
            DefinovatMimořádnostOblasti();
        }

        private void OblastZrušitMimořádnostiMenuItem_Click(object sender, EventArgs e)
        {
            ZrušitMimořádnostOblasti();
        }

        private void TextPříjezdyMenuItem_Click(object sender, EventArgs e)
        {
            PřidejIŘNaTabule(false, ZvolenáStanice.Název);
        }

        private void TextOdjezdyMenuItem_Click(object sender, EventArgs e)
        {
            PřidejIŘNaTabule(true, ZvolenáStanice.Název);
        }

        private void SmazatTextMenuItem_Click(object sender, EventArgs e)
        {
            // Clears both the arrival and departure boards of the selected station, while
            // SmazatVšechenText calls SmažVšechnyIŘ.
            ZvolenáStanice.Příjezdy.SmažVšechnyIŘ();
            ZvolenáStanice.Odjezdy.SmažVšechnyIŘ();
        }

        private void SmazatVšechenTextMenuItem_Click(object sender, EventArgs e)
        {
            SmažVšechnyIŘ();
        }

        private void DoplňkovýTextMenuItem_Click(object sender, EventArgs e)
        {
            // The first argument is false only for trains of type Končící.
            if (ZvolenýVlak != null) PřidejDŘNaTabule(ZvolenýVlak.Typ != Vlak.TypVlaku.Končící, ZvolenýVlak);
        }

        private void ObnovitSměrMenuItem_Click(object sender, EventArgs e)
        {
            // Rewrites direction stations on the boards for every served connection, one call per
            // connection number.
            foreach (Spoj spoj in SpuštěnáSimulace.ObsluhovanéSpoje)
            {
                SpuštěnáSimulace.PřepišSměrovéStaniceTabule(spoj.ČísloSpoje);
            }
        }

        private void ZapojeníTabulíMenuItem_Click(object sender, EventArgs e)
        {
            new ZapojeníTabulí(SpuštěnáSimulace).ShowDialog();
        }

        private void ZkrácenéNázvyMenuItem_Click(object sender, EventArgs e)
        {
            // The listing is rebuilt after the dialog closes so that edited short names show up.
            new NorreDex.Editor.EditorZkratek().ShowDialog();
            AktualizujVýpisGrafikonu();
        }

        private void NáhledTabulíMenuItem_Click(object sender, EventArgs e)
        {
            ProgramSettings.SetProperty(ProgramSettings.TabulePovolitNáhledOperátor, NáhledTabulíMenuItem.Checked);
        }

        private void TabuleNastaveníMenuItem_Click(object sender, EventArgs e)
        {
            SpusťMožnostiProgramu(MožnostiProgramu.Tabule);
        }

        private void DoplňkováHlášeníMenuItem_Click(object sender, EventArgs e)
        {
            new DoplňkováHlášení(SpuštěnáSimulace.Grafikon).ShowDialog();
        }

        private void BezpečnostníUpozorněníMenuItem_Click(object sender, EventArgs e)
        {
            ProgramSettings.SetProperty(ProgramSettings.HlášeníBezpečnostníUpozornění, BezpečnostníUpozorněníMenuItem.Checked);
        }

        private void ZastavSmažFrontuMenuItem_Click(object sender, EventArgs e)
        {
            // After the queue is emptied, index 0 removes the playing announcement, the same index
            // button13 uses for the top row.
            ZvolenáStanice.SmažFrontuHlášení();
            ZvolenáStanice.SmažHlášení(0, false);
            AktualizujVýpisFronty();
        }

        private void HlášeníNastaveníMenuItem_Click(object sender, EventArgs e)
        {
            SpusťMožnostiProgramu(MožnostiProgramu.Hlášení);
        }

        private void OznačitAutomatyMenuItem_Click(object sender, EventArgs e)
        {
            ProgramSettings.SetProperty(ProgramSettings.ZobrazeníOznačitAutomatickéSpoje, OznačitAutomatyMenuItem.Checked);
            AktualizujVýpisGrafikonuPříznaky();
        }

        private void ZobrazeníSloupceMenuItem_Click(object sender, EventArgs e)
        {
            NastavZobrazenéSloupce();
        }

        private void BočníPanelMenuItem_Click(object sender, EventArgs e)
        {
            // The side panel's visibility follows the menu item, and the control buttons are laid
            // out again for the new space.
            panel1.Visible = BočníPanelMenuItem.Checked;
            VykresliTlačítkaOvládání();
        }

        private void DoplňkováTlačítkaMenuItem_Click(object sender, EventArgs e)
        {
            DoplňkováTlačítka();
            VykresliTlačítkaOvládání();
        }

        private void ZobrazeníNastaveníMenuItem_Click(object sender, EventArgs e)
        {
            SpusťMožnostiProgramu(MožnostiProgramu.Zobrazení);
        }

        private void NápovědaMenuItem_Click(object sender, EventArgs e)
        {
            // The help window is kept in a property and reused, shown and brought to the front on
            // each click.
            OknoNápovědy.Show();
            OknoNápovědy.Activate();
        }

        #endregion
    }

    /// <summary>
    /// Rozšíření DataGridView: zapnutí dvojitého vyrovnávání (chráněná vlastnost DoubleBuffered).
    /// </summary>
    public static class RozšířeníDataGridView
    {
        /// <summary>
        /// Extension method sharing its name with the protected property; called as
        /// tabulka.DoubleBuffered(true).
        /// </summary>
        public static void DoubleBuffered(this DataGridView tabulka, bool zapnout)
        {
            // The property is not public, so it is found by reflection among non-public instance
            // properties and set on the given grid.
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tabulka, zapnout, null);
        }
    }
}
