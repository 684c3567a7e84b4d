/*
 * Builds one train's irregularity from a tabbed dialog and checks its section against the train's
 * route. The constructor translates every caption, fills the station pickers from the route, and
 * limits the replacement-stand table to served stations that lie on that route. While the dialog
 * is open, the two stand handlers keep TabulkaStanovišť and the stand combo in step, translating
 * between registry item names and file names through NázevPoložky and SouborPoložky. On OK the
 * selected tab decides which single result object is built, after ÚsekPoTrase checks the section;
 * a failed check keeps the dialog open.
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
    /// Mimořádnost jednoho spoje: výluka (s formou náhradní přepravy a stanovišti náhradní
    /// dopravy ve stanicích), odklon nebo zrušení v úseku jeho trasy. Druh určuje zvolená záložka;
    /// po OK je připravena mimořádnost toho druhu, zápis do simulace a tabulí provede volající.
    /// </summary>
    public partial class Mimořádnost : Form
    {
        /// <summary>
        /// Pořadí odpovídá pořadí záložek.
        /// </summary>
        public enum DruhyMimořádnosti { Výluka, Odklon, Zrušení }

        /// <summary>
        /// The OK handler assigns only the property for the chosen kind; on a fresh dialog the
        /// other two stay null.
        /// </summary>
        public Vlak.Výluka Výluka { get; private set; }
        public Vlak.Odklon Odklon { get; private set; }
        public Vlak.Zrušení Zrušení { get; private set; }

        /// <summary>
        /// Stanoviště náhradní dopravy podle názvu stanice (název nahrávky S\SND\...).
        /// </summary>
        public Hashtable TabulkaStanovišť { get; private set; }

        /// <summary>
        /// Route stations in travel order; their indexes decide the section's direction in
        /// ÚsekPoTrase.
        /// </summary>
        private List<string> _trasa;
        private RegistrPřepisů _stanoviště;
        /// <summary>
        /// True while the stand combo is being loaded, so the TextChanged handler does not write
        /// the loaded text back into the table.
        /// </summary>
        private bool _načítáníStanoviště;

        public DruhyMimořádnosti Druh
        {
            get { return (DruhyMimořádnosti)Záložky.SelectedIndex; }
        }

        public Mimořádnost(Vlak vlak, List<string> stanice, string kultura)
        {
            InitializeComponent();
            VýlukaZáložka.Text = Jazyk.Slovo("Mimo_vyluka");
            OdklonZáložka.Text = Jazyk.Slovo("Mimo_odklon");
            ZrušeníZáložka.Text = Jazyk.Slovo("Mimo_zruseni");
            label1.Text = label5.Text = label10.Text = Jazyk.Slovo("Mimo_zestanice");
            label2.Text = label6.Text = label11.Text = Jazyk.Slovo("Mimo_dostanice");
            label3.Text = label8.Text = label12.Text = Jazyk.Slovo("Mimo_nahrprep");
            label4.Text = Jazyk.Slovo("Mimo_stanoviste");
            label7.Text = Jazyk.Slovo("Mimo_trasa");
            label9.Text = Jazyk.Slovo("Mimo_ndstanice");
            OdklonVynechatCílovou.Text = Jazyk.Slovo("Mimo_vynechat");
            VýlukaPoznámkaTabule.Text = OdklonPoznámkaTabule.Text = ZrušeníPoznámkaTabule.Text = Jazyk.Slovo("Mimo_poznamka");
            VýlukaDŘTabule.Text = OdklonDŘTabule.Text = ZrušeníDŘTabule.Text = Jazyk.Slovo("Mimo_dr");
            button1.Text = Jazyk.Slovo("Mimo_ok");
            button2.Text = Jazyk.Slovo("Mimo_storno");
            // Položky v pořadí hodnot výčtů Vlak.Výluka.FormaPřepravy a NáhradníPřeprava.
            VýlukaFormaPřepravy.Items.AddRange(new object[] { Jazyk.Slovo("Mimo_autobusy"), Jazyk.Slovo("Mimo_tramvaje"), Jazyk.Slovo("Mimo_mhd") });
            foreach (ComboBox přeprava in new ComboBox[] { OdklonNáhradníPřeprava, ZrušeníNáhradníPřeprava })
                přeprava.Items.AddRange(new object[] { Jazyk.Slovo("Mimo_neurceno"), Jazyk.Slovo("Mimo_nenizajist"), Jazyk.Slovo("Mimo_zajistmhd"), Jazyk.Slovo("Mimo_zajistbus") });
            // Index 0 is preselected so the enum casts in button1_Click start from a valid value.
            VýlukaFormaPřepravy.SelectedIndex = 0;
            OdklonNáhradníPřeprava.SelectedIndex = 0;
            ZrušeníNáhradníPřeprava.SelectedIndex = 0;

            _trasa = vlak.Trasa;
            foreach (ComboBox[] úsek in new ComboBox[][] { new[] { VýlukaZeStanice, VýlukaDoStanice }, new[] { OdklonZeStanice, OdklonDoStanice }, new[] { ZrušeníZeStanice, ZrušeníDoStanice } })
            {
                úsek[0].Items.AddRange(_trasa.ToArray());
                úsek[1].Items.AddRange(_trasa.ToArray());
                // With an empty route nothing is preselected; otherwise the whole route is
                // offered, e.g. A to C for route A,B,C.
                if (_trasa.Count > 0)
                {
                    úsek[0].SelectedIndex = 0;
                    úsek[1].SelectedIndex = _trasa.Count - 1;
                }
            }
            OdklonStaniceND.Items.AddRange(_trasa.ToArray());

            // Stanoviště se nastavují jen v obsluhovaných stanicích na trase vlaku.
            _stanoviště = Program.dataProgramu.Stanoviště(kultura);
            foreach (PřepisPoložky položka in _stanoviště.Přepisy) StanovištěNAD.Items.Add(položka.NázevPoložky);
            TabulkaStanovišť = new Hashtable();
            // Only stations that are both served and on the route get an entry, each starting as
            // an empty string; a name repeated in stanice is listed twice but shares one key.
            foreach (string st in stanice)
            {
                if (_trasa.Contains(st))
                {
                    TabulkaStanovišť[st] = "";
                    StaniceNAD.Items.Add(st);
                }
            }
            // Selecting the first station fires StaniceNAD_SelectedIndexChanged, which loads that
            // station's stand into the combo.
            if (StaniceNAD.Items.Count > 0) StaniceNAD.SelectedIndex = 0;
        }

        /// <summary>
        /// Název nahrávky položky registru podle jejího názvu; neznámý text zůstane, jak je.
        /// </summary>
        internal static string SouborPoložky(RegistrPřepisů registr, string název)
        {
            foreach (PřepisPoložky položka in registr.Přepisy)
                if (položka.NázevPoložky == název) return položka.NázevSouboru;
            // Text that matches no item is kept as the file name after trimming, so "  X " becomes
            // "X".
            return název.Trim();
        }

        internal static string NázevPoložky(RegistrPřepisů registr, string soubor)
        {
            // Null comes from stations absent from TabulkaStanovišť, because a Hashtable lookup of
            // a missing key yields null.
            if (soubor == null) return "";
            foreach (PřepisPoložky položka in registr.Přepisy)
                if (položka.NázevSouboru == soubor) return položka.NázevPoložky;
            return soubor;
        }

        internal static List<string> Řádky(TextBox text)
        {
            List<string> seznam = new List<string>();
            // Blank and whitespace-only lines are dropped and the rest are trimmed, so the result
            // may be empty.
            foreach (string řádek in text.Lines)
                if (řádek.Trim() != "") seznam.Add(řádek.Trim());
            return seznam;
        }

        private void StaniceNAD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StaniceNAD.SelectedIndex < 0) return;
            _načítáníStanoviště = true;
            StanovištěNAD.Text = NázevPoložky(_stanoviště, (string)TabulkaStanovišť[StaniceNAD.SelectedItem]);
            _načítáníStanoviště = false;
        }

        private void StanovištěNAD_TextChanged(object sender, EventArgs e)
        {
            if (_načítáníStanoviště || StaniceNAD.SelectedIndex < 0) return;
            // Every edit, typed or picked, is stored at once for the selected station as a file
            // name.
            TabulkaStanovišť[StaniceNAD.SelectedItem] = SouborPoložky(_stanoviště, StanovištěNAD.Text);
        }

        /// <summary>
        /// Úsek musí vést po trase vlaku ve směru jízdy.
        /// </summary>
        private bool ÚsekPoTrase(ComboBox zeStanice, ComboBox doStanice)
        {
            // IndexOf takes the first occurrence. For route A,B,C, B to C passes, while B to A and
            // B to B fail; a name not on the route gives -1, which fails whichever end it is.
            int ze = _trasa.IndexOf(zeStanice.Text);
            if (ze < 0 || _trasa.IndexOf(doStanice.Text) <= ze)
            {
                MessageBox.Show(Jazyk.Slovo("Mimo_chybausek"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            switch (Druh)
            {
                case DruhyMimořádnosti.Výluka:
                    // Returning without setting DialogResult leaves the dialog open after the
                    // warning.
                    if (!ÚsekPoTrase(VýlukaZeStanice, VýlukaDoStanice)) return;
                    Výluka = new Vlak.Výluka(VýlukaZeStanice.Text, VýlukaDoStanice.Text, "", (Vlak.Výluka.FormaPřepravy)VýlukaFormaPřepravy.SelectedIndex);
                    break;
                case DruhyMimořádnosti.Odklon:
                    if (!ÚsekPoTrase(OdklonZeStanice, OdklonDoStanice)) return;
                    // Route lines are trimmed and blank ones dropped; the replacement-service
                    // station is trimmed free text and is not checked against the route.
                    Odklon = new Vlak.Odklon(OdklonZeStanice.Text, OdklonDoStanice.Text, Řádky(OdklonTrasa),
                        (Vlak.Odklon.NáhradníPřeprava)OdklonNáhradníPřeprava.SelectedIndex, OdklonStaniceND.Text.Trim(), OdklonVynechatCílovou.Checked);
                    break;
                case DruhyMimořádnosti.Zrušení:
                    if (!ÚsekPoTrase(ZrušeníZeStanice, ZrušeníDoStanice)) return;
                    Zrušení = new Vlak.Zrušení(ZrušeníZeStanice.Text, ZrušeníDoStanice.Text, (Vlak.Zrušení.NáhradníPřeprava)ZrušeníNáhradníPřeprava.SelectedIndex);
                    break;
            }
            // The caller reads the property that matches Druh.
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
