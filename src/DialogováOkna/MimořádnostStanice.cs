/*
 * Dialog for creating or editing one area disruption: a closure between two stations, a detour, or
 * a cancellation of services. The selected tab decides which kind is built, and button1_Click
 * checks the time range and, for closures and detours, the section before building that single
 * result object. The caller then reads the matching property. Two handlers keep the
 * replacement-stand combo in sync with TabulkaStanovišť, and a flag stops the write-back while a
 * value is being loaded. The editing constructor runs the basic one first and then overwrites the
 * controls from the template.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DataProgramu;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Mimořádnost v oblasti: výluka nebo odklon mezi dvěma stanicemi, nebo zrušení spojů, vždy
    /// na dobu od začátku do konce a pro spoje vybrané filtrem (druhy vlaků, jede přes). Druh
    /// určuje zvolená záložka. Druhý konstruktor vyplní okno podle dané mimořádnosti (kopie k úpravě).
    /// </summary>
    public partial class MimořádnostStanice : Form
    {
        /// <summary>
        /// Pořadí odpovídá pořadí záložek.
        /// </summary>
        public enum DruhyMimořádnosti { Výluka, Odklon, Zrušení }

        /// <summary>
        /// Only the property matching Druh is assigned, in button1_Click; the other two stay
        /// unassigned.
        /// </summary>
        public VýlukaOblasti Výluka { get; private set; }
        public OdklonOblasti Odklon { get; private set; }
        public ZrušeníOblasti Zrušení { get; private set; }

        /// <summary>
        /// Stanoviště náhradní dopravy podle názvu stanice (název nahrávky S\SND\...).
        /// </summary>
        public Hashtable TabulkaStanovišť { get; private set; }

        /// <summary>
        /// Register used to translate between a stand's display name and its stored file name, in
        /// both directions.
        /// </summary>
        private RegistrPřepisů _stanoviště;
        /// <summary>
        /// Set while StaniceNAD_SelectedIndexChanged writes into StanovištěNAD, so
        /// StanovištěNAD_TextChanged does not store the value that is just being shown.
        /// </summary>
        private bool _načítáníStanoviště;

        public DruhyMimořádnosti Druh
        {
            // The cast relies on the enum order matching the tab order, so reordering or adding
            // tabs changes which kind is returned.
            get { return (DruhyMimořádnosti)Záložky.SelectedIndex; }
        }

        /// <summary>
        /// All six time properties read the same two pickers, because only one kind of disruption
        /// is built at a time.
        /// </summary>
        public DateTime ČasZahájeníVýluky { get { return ZačátekMimořádnosti.Value; } }
        public DateTime ČasUkončeníVýluky { get { return KonecMimořádnosti.Value; } }
        public DateTime ČasZahájeníOdklonu { get { return ZačátekMimořádnosti.Value; } }
        public DateTime ČasUkončeníOdklonu { get { return KonecMimořádnosti.Value; } }
        public DateTime ČasZahájeníZrušení { get { return ZačátekMimořádnosti.Value; } }
        public DateTime ČasUkončeníZrušení { get { return KonecMimořádnosti.Value; } }

        /// <summary>
        /// Each read builds a new Filtr from the current checkboxes and text, so it reflects the
        /// state at the moment of the call.
        /// </summary>
        public Filtr FiltrVýluky { get { return FiltrSpojů(); } }
        public Filtr FiltrOdklonu { get { return FiltrSpojů(); } }
        public Filtr FiltrZrušení { get { return FiltrSpojů(); } }

        /// <param name="posunutí">O kolik minut je čas simulace napřed před skutečným časem.</param>
        public MimořádnostStanice(List<string> stanice, long posunutí, string kultura)
        {
            // Must run first, because every following line uses controls it creates.
            InitializeComponent();
            this.Text = Jazyk.Slovo("MimSt_Text");
            VýlukaZáložka.Text = Jazyk.Slovo("MimSt_vyluka");
            OdklonZáložka.Text = Jazyk.Slovo("MimSt_odklon");
            ZrušeníZáložka.Text = Jazyk.Slovo("MimSt_zruseni");
            label1.Text = label5.Text = Jazyk.Slovo("MimSt_zestanice");
            label2.Text = label6.Text = Jazyk.Slovo("MimSt_dostanice");
            label3.Text = label8.Text = label12.Text = Jazyk.Slovo("MimSt_nahrprep");
            label4.Text = Jazyk.Slovo("MimSt_stanoviste");
            label7.Text = Jazyk.Slovo("MimSt_trasa");
            label9.Text = Jazyk.Slovo("MimSt_ndstanice");
            label13.Text = Jazyk.Slovo("MimSt_zrusinfo");
            label14.Text = Jazyk.Slovo("MimSt_zacatek");
            label15.Text = Jazyk.Slovo("MimSt_konec");
            label16.Text = Jazyk.Slovo("MimSt_druhy");
            label17.Text = Jazyk.Slovo("MimSt_jedepres");
            OdklonVynechatCílovou.Text = Jazyk.Slovo("MimSt_vynechat");
            VýlukaPoznámkaTabule.Text = OdklonPoznámkaTabule.Text = ZrušeníPoznámkaTabule.Text = Jazyk.Slovo("MimSt_poznamka");
            VýlukaDoplňkovýŘádek.Text = OdklonDoplňkovýŘádek.Text = ZrušeníDoplňkovýŘádek.Text = Jazyk.Slovo("MimSt_dr");
            VýlukaInformačníŘádek.Text = OdklonInformačníŘádek.Text = ZrušeníInformačníŘádek.Text = Jazyk.Slovo("MimSt_ir");
            button1.Text = Jazyk.Slovo("MimSt_ok");
            button2.Text = Jazyk.Slovo("MimSt_storno");
            // Položky v pořadí hodnot výčtů Vlak.Výluka.FormaPřepravy a NáhradníPřeprava.
            VýlukaFormaPřepravy.Items.AddRange(new object[] { Jazyk.Slovo("MimSt_autobusy"), Jazyk.Slovo("MimSt_tramvaje"), Jazyk.Slovo("MimSt_mhd") });
            // Both combos get the same items, and button1_Click casts their selected index to an
            // enum, so the item order must follow the enum values.
            foreach (ComboBox přeprava in new ComboBox[] { OdklonNáhradníPřeprava, comboBox6 })
                přeprava.Items.AddRange(new object[] { Jazyk.Slovo("MimSt_neurceno"), Jazyk.Slovo("MimSt_nenizajist"), Jazyk.Slovo("MimSt_zajistmhd"), Jazyk.Slovo("MimSt_zajistbus") });
            // Preselecting index 0 keeps the enum casts in button1_Click away from -1 when the
            // user changes nothing.
            VýlukaFormaPřepravy.SelectedIndex = 0;
            OdklonNáhradníPřeprava.SelectedIndex = 0;
            comboBox6.SelectedIndex = 0;

            // All station combos share one list, but validation and the template code work with
            // their Text.
            foreach (ComboBox výběr in new ComboBox[] { VýlukaZeStanice, VýlukaDoStanice, OdklonZeStanice, OdklonDoStanice, OdklonStaniceND })
                výběr.Items.AddRange(stanice.ToArray());

            _stanoviště = Program.dataProgramu.Stanoviště(kultura);
            foreach (PřepisPoložky položka in _stanoviště.Přepisy) StanovištěNAD.Items.Add(položka.NázevPoložky);
            TabulkaStanovišť = new Hashtable();
            foreach (string st in stanice)
            {
                // Each station starts with an empty string, meaning no stand; the editing
                // constructor may replace these entries.
                TabulkaStanovišť[st] = "";
                StaniceNAD.Items.Add(st);
            }

            // Every train kind starts checked.
            foreach (PřepisPoložky druh in Program.dataProgramu.Druhy(kultura).Přepisy)
                DruhyVlaků.Items.Add(druh.NázevPoložky, true);

            // Od současného času simulace do konce jeho dne.
            DateTime teď = DateTime.Now.AddMinutes(posunutí);
            // Drops seconds and fractions: a simulated time of 14:37:52 becomes 14:37:00.
            teď = new DateTime(teď.Year, teď.Month, teď.Day, teď.Hour, teď.Minute, 0);
            ZačátekMimořádnosti.Value = teď;
            // Midnight at the end of the same day, e.g. a start of 14:37 gives an end of 00:00 on
            // the next day.
            KonecMimořádnosti.Value = teď.Date.AddDays(1);
            // Gives StaniceNAD a selection, which both stand handlers need before they do
            // anything.
            if (StaniceNAD.Items.Count > 0) StaniceNAD.SelectedIndex = 0;
        }

        /// <summary>
        /// The basic constructor fills every list and default first, then the template values
        /// replace them.
        /// </summary>
        public MimořádnostStanice(List<string> stanice, long posunutí, string kultura, MimořádnostOblasti předloha)
            : this(stanice, posunutí, kultura)
        {
            ZačátekMimořádnosti.Value = předloha.ČasZahájení;
            KonecMimořádnosti.Value = předloha.ČasUkončení;
            // With no filter, or an empty one, all kinds stay checked and JedePřes stays empty.
            if (předloha.FiltrSpojů != null && !předloha.FiltrSpojů.Prázdný)
            {
                // Checks exactly the kinds named in the template. Kinds from the template that are
                // missing from the current list are then added checked, so they are kept when
                // saved again.
                for (int i = 0; i < DruhyVlaků.Items.Count; i++)
                    DruhyVlaků.SetItemChecked(i, předloha.FiltrSpojů.Druhy.Contains((string)DruhyVlaků.Items[i]));
                foreach (string druh in předloha.FiltrSpojů.Druhy)
                    if (!DruhyVlaků.Items.Contains(druh)) DruhyVlaků.Items.Add(druh, true);
                JedePřes.Lines = předloha.FiltrSpojů.JedePřes.ToArray();
            }
            // These default to the closure controls; the detour and cancellation branches swap
            // them. A template of any other type leaves both the tab and these references
            // unchanged.
            CheckBox poznámka = VýlukaPoznámkaTabule, řádek = VýlukaDoplňkovýŘádek, informační = VýlukaInformačníŘádek;
            TextBox text = VýlukaIŘText;
            if (předloha is VýlukaOblasti)
            {
                Vlak.Výluka výluka = ((VýlukaOblasti)předloha).Výluka;
                Záložky.SelectedIndex = (int)DruhyMimořádnosti.Výluka;
                VýlukaZeStanice.Text = výluka.ZeStanice;
                VýlukaDoStanice.Text = výluka.DoStanice;
                VýlukaFormaPřepravy.SelectedIndex = (int)výluka.Forma;
                if (((VýlukaOblasti)předloha).StanovištěNAD != null)
                    foreach (DictionaryEntry st in ((VýlukaOblasti)předloha).StanovištěNAD) TabulkaStanovišť[st.Key] = st.Value;
                // Called directly so the stand combo shows the entry just loaded for the selected
                // station, not the blank value from the first selection.
                StaniceNAD_SelectedIndexChanged(this, EventArgs.Empty);
            }
            else if (předloha is OdklonOblasti)
            {
                Vlak.Odklon odklon = ((OdklonOblasti)předloha).Odklon;
                Záložky.SelectedIndex = (int)DruhyMimořádnosti.Odklon;
                OdklonZeStanice.Text = odklon.ZeStanice;
                OdklonDoStanice.Text = odklon.DoStanice;
                OdklonTrasa.Lines = odklon.OdklonováTrasa.ToArray();
                OdklonNáhradníPřeprava.SelectedIndex = (int)odklon.NáhrPřeprava;
                OdklonStaniceND.Text = odklon.StaniceND;
                OdklonVynechatCílovou.Checked = odklon.VynecháváCílovou;
                poznámka = OdklonPoznámkaTabule; řádek = OdklonDoplňkovýŘádek; informační = OdklonInformačníŘádek; text = OdklonIŘText;
            }
            else if (předloha is ZrušeníOblasti)
            {
                Záložky.SelectedIndex = (int)DruhyMimořádnosti.Zrušení;
                comboBox6.SelectedIndex = (int)((ZrušeníOblasti)předloha).NáhradníPřeprava;
                poznámka = ZrušeníPoznámkaTabule; řádek = ZrušeníDoplňkovýŘádek; informační = ZrušeníInformačníŘádek; text = ZrušeníIŘText;
            }
            poznámka.Checked = předloha.Poznámka;
            řádek.Checked = předloha.DoplňkovýŘádek;
            // The information line counts as switched on exactly when its text is not empty; a
            // null text is shown as an empty box.
            informační.Checked = !string.IsNullOrEmpty(předloha.InformačníŘadek);
            text.Text = předloha.InformačníŘadek ?? "";
        }

        /// <summary>
        /// Filtr spojů podle zaškrtnutých druhů vlaků a stanic, přes které spoj jede (prázdný seznam
        /// stanic neomezuje).
        /// </summary>
        private Filtr FiltrSpojů()
        {
            List<string> druhy = new List<string>();
            foreach (object druh in DruhyVlaků.CheckedItems) druhy.Add((string)druh);
            return Filtr.FiltrSpoje(druhy, Mimořádnost.Řádky(JedePřes));
        }

        private static string InformačníŘádek(CheckBox zapnuto, TextBox text)
        {
            // An unchecked box yields an empty string even when text is typed.
            return zapnuto.Checked ? text.Text : "";
        }

        private void StaniceNAD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StaniceNAD.SelectedIndex < 0) return;
            _načítáníStanoviště = true;
            // Shows the display name for the file name stored for this station, with the flag
            // blocking StanovištěNAD_TextChanged from storing it again.
            StanovištěNAD.Text = Mimořádnost.NázevPoložky(_stanoviště, (string)TabulkaStanovišť[StaniceNAD.SelectedItem]);
            _načítáníStanoviště = false;
        }

        private void StanovištěNAD_TextChanged(object sender, EventArgs e)
        {
            if (_načítáníStanoviště || StaniceNAD.SelectedIndex < 0) return;
            // Stores the file name matching the typed or chosen display text under the selected
            // station, so each station keeps its own stand.
            TabulkaStanovišť[StaniceNAD.SelectedItem] = Mimořádnost.SouborPoložky(_stanoviště, StanovištěNAD.Text);
        }

        private bool Úsek(ComboBox zeStanice, ComboBox doStanice)
        {
            // Compares trimmed text: an empty end, or "A " against "A", counts as an invalid
            // section. A warning is shown and the dialog stays open.
            if (zeStanice.Text.Trim() == "" || doStanice.Text.Trim() == "" || zeStanice.Text.Trim() == doStanice.Text.Trim())
            {
                MessageBox.Show(Jazyk.Slovo("MimSt_chybausek"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The end must be strictly after the start; equal times are rejected.
            if (KonecMimořádnosti.Value <= ZačátekMimořádnosti.Value)
            {
                MessageBox.Show(Jazyk.Slovo("MimSt_chybacas"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            switch (Druh)
            {
                case DruhyMimořádnosti.Výluka:
                    if (!Úsek(VýlukaZeStanice, VýlukaDoStanice)) return;
                    // The whole stand table is passed with the closure rather than a single stand,
                    // and the third argument is always an empty string.
                    Výluka = new VýlukaOblasti(new Vlak.Výluka(VýlukaZeStanice.Text.Trim(), VýlukaDoStanice.Text.Trim(), "", (Vlak.Výluka.FormaPřepravy)VýlukaFormaPřepravy.SelectedIndex),
                        TabulkaStanovišť, ČasZahájeníVýluky, ČasUkončeníVýluky, FiltrVýluky,
                        VýlukaPoznámkaTabule.Checked, VýlukaDoplňkovýŘádek.Checked, InformačníŘádek(VýlukaInformačníŘádek, VýlukaIŘText));
                    break;
                case DruhyMimořádnosti.Odklon:
                    if (!Úsek(OdklonZeStanice, OdklonDoStanice)) return;
                    // The detour route comes from the lines of OdklonTrasa through
                    // Mimořádnost.Řádky.
                    Odklon = new OdklonOblasti(new Vlak.Odklon(OdklonZeStanice.Text.Trim(), OdklonDoStanice.Text.Trim(), Mimořádnost.Řádky(OdklonTrasa),
                            (Vlak.Odklon.NáhradníPřeprava)OdklonNáhradníPřeprava.SelectedIndex, OdklonStaniceND.Text.Trim(), OdklonVynechatCílovou.Checked),
                        ČasZahájeníOdklonu, ČasUkončeníOdklonu, FiltrOdklonu,
                        OdklonPoznámkaTabule.Checked, OdklonDoplňkovýŘádek.Checked, InformačníŘádek(OdklonInformačníŘádek, OdklonIŘText));
                    break;
                case DruhyMimořádnosti.Zrušení:
                    // Cancellation has no section, so it needs no Úsek check; only the time check
                    // applies.
                    Zrušení = new ZrušeníOblasti(ČasZahájeníZrušení, ČasUkončeníZrušení, (Vlak.Zrušení.NáhradníPřeprava)comboBox6.SelectedIndex, FiltrZrušení,
                        ZrušeníPoznámkaTabule.Checked, ZrušeníDoplňkovýŘádek.Checked, InformačníŘádek(ZrušeníInformačníŘádek, ZrušeníIŘText));
                    break;
            }
            // Reached only when validation passes; the earlier returns leave DialogResult unset,
            // so the dialog stays open for correction.
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes without assigning any of the three result properties.
            DialogResult = DialogResult.Cancel;
        }
    }
}
