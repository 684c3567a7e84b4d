/*
 * Lets the user pick one train announcement from a combo box and turns that choice into
 * announcement objects. The caller fills the combo box with localized texts and sets Doplňkové to
 * choose between the basic and the supplementary key/kind tables. VytvořenáHlášení maps the
 * selected text back to a kind by comparing it with Jazyk.Slovo of each key. OK reads that
 * sequence: an empty result keeps the window open behind a NefungujevDEMO notice, otherwise the
 * dialog closes with OK. OK stays disabled until an item is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Výběr jednoho základního (nebo doplňkového) hlášení vlaku. Položky výběru doplní volající
    /// texty Jazyk.Slovo("h_...").
    /// </summary>
    public partial class ZákladníHlášení : Form
    {
        /// <summary>
        /// Parallel to druhyZákladní: the key at index i names the kind at the same index, so both
        /// arrays must keep the same length and order (14 entries each).
        /// </summary>
        private static readonly string[] klíčeZákladní = { "h_prijede", "h_vjizdi", "h_zastavil", "h_zastavilodjede", "h_budeprist", "h_nastup", "h_odjede",
            "h_zpozdeni", "h_prestup", "h_prestupodjezd", "h_urprestup", "h_urprestupodjezd", "h_uzodjel", "h_nejblizsispoj" };
        private static readonly DruhyHlášení[] druhyZákladní = { DruhyHlášení.Přijede, DruhyHlášení.Vjíždí, DruhyHlášení.Zastavil, DruhyHlášení.ZastavilOdjede,
            DruhyHlášení.BudePřistaven, DruhyHlášení.Nastupujte, DruhyHlášení.Odjede, DruhyHlášení.Zpoždění, DruhyHlášení.Přestupujte,
            DruhyHlášení.PřestupujteOdjede, DruhyHlášení.UrychleněPřestupujte, DruhyHlášení.UrychleněPřestupujteOdjede, DruhyHlášení.UžOdjel, DruhyHlášení.NejbližšíSpoj };
        /// <summary>
        /// Same pairing for the supplementary set, 10 entries each, used when Doplňkové is true.
        /// </summary>
        private static readonly string[] klíčeDoplňkové = { "h_posun", "h_nenastupujte", "h_nahrsouprava", "h_odsunuti", "h_vlakcekaprip", "h_jakoprvnijede",
            "h_zmenanastp", "h_zmenanasto", "h_policiekvlaku", "h_zskvlaku" };
        private static readonly DruhyHlášení[] druhyDoplňkové = { DruhyHlášení.PosunVlaku, DruhyHlášení.NenastupujteDoVlaku, DruhyHlášení.NáhradníSoupravaVlaku,
            DruhyHlášení.OdsunutíVlaku, DruhyHlášení.SHPřípoj, DruhyHlášení.JakoPrvníPojede, DruhyHlášení.ZměnaNástP, DruhyHlášení.ZměnaNástO,
            DruhyHlášení.SHPolicie, DruhyHlášení.SHZáchrannáSlužba };

        /// <summary>
        /// Hlášení, jejichž akce hlavního okna jsou v DEMO verzi nedostupné.
        /// </summary>
        private static readonly DruhyHlášení[] druhyDEMO = { DruhyHlášení.Zastavil, DruhyHlášení.ZastavilOdjede, DruhyHlášení.Nastupujte,
            DruhyHlášení.PřestupujteOdjede, DruhyHlášení.UrychleněPřestupujte, DruhyHlášení.UrychleněPřestupujteOdjede, DruhyHlášení.NejbližšíSpoj,
            DruhyHlášení.PosunVlaku, DruhyHlášení.NenastupujteDoVlaku, DruhyHlášení.OdsunutíVlaku };

        /// <summary>
        /// Vytvoř passes this train to each announcement and looks up its station in the
        /// simulation.
        /// </summary>
        private Vlak vlakVstup;
        private Simulace simulaceVstup;

        /// <summary>
        /// Položky výběru jsou doplňková hlášení (HlášeníVlakuDoplňkové).
        /// </summary>
        public bool Doplňkové = false;

        public ZákladníHlášení(Vlak vlak, Simulace simulace)
        {
            InitializeComponent();
            vlakVstup = vlak;
            simulaceVstup = simulace;
            label1.Text = Jazyk.Slovo("ZaklHl_hlaseni");
            Dvakrát.Text = Jazyk.Slovo("ZaklHl_dvakrat");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
        }

        /// <summary>
        /// Hlášení zvolené položky v jazyce grafikonu a v dalších jazycích vlaku; každý průchod
        /// vytvoří nové instance (volající je při volbě Dvakrát řadí podruhé).
        /// </summary>
        public IEnumerable<Hlášení> VytvořenáHlášení
        {
            get
            {
                string[] klíče = Doplňkové ? klíčeDoplňkové : klíčeZákladní;
                DruhyHlášení[] druhy = Doplňkové ? druhyDoplňkové : druhyZákladní;
                // The timetable culture gets the announcement flagged as default, and the train's
                // other languages follow it.
                string kultura = simulaceVstup.Grafikon.Kultura;
                for (int i = 0; i < klíče.Length; i++)
                {
                    // Matching is by displayed text, so combo items must be exactly the
                    // Jazyk.Slovo texts of these keys; the first matching key wins, and no match
                    // yields nothing.
                    if (HlášeníComboBox.SelectedItem as string == Jazyk.Slovo(klíče[i]))
                    {
                        // Checked before the first yield, so a listed kind produces an empty
                        // sequence rather than a partial one.
                        if (Array.IndexOf(druhyDEMO, druhy[i]) != -1)
                        {
                            yield break;
                        }
                        yield return Vytvoř(druhy[i], kultura, true);
                        foreach (string jazyk in vlakVstup.Jazyky)
                        {
                            // Skips the timetable culture if the train also lists it, so it is not
                            // announced twice. For example, culture A with train languages A and B
                            // gives A (default), then B.
                            if (jazyk != kultura)
                            {
                                yield return Vytvoř(druhy[i], jazyk, false);
                            }
                        }
                        yield break;
                    }
                }
            }
        }

        private Hlášení Vytvoř(DruhyHlášení druh, string jazyk, bool defaultníJazyk)
        {
            if (Doplňkové)
            {
                return new HlášeníVlakuDoplňkové(druh, vlakVstup, jazyk, defaultníJazyk);
            }
            // Basic announcements also need the stations from and in the train's direction, which
            // the train's current station works out for the given kind.
            Stanice stanice = simulaceVstup.StaniceNázev(vlakVstup.Stanice);
            return new HlášeníVlakuZákladní(druh, vlakVstup, stanice.ZískejStaniceZeSměru(druh, vlakVstup), stanice.ZískejStaniceVeSměru(druh, vlakVstup), jazyk, defaultníJazyk);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Po upozornění DEMO zůstane okno otevřené; proto OK nemá vlastní DialogResult (Mono
            // by okno zavřelo i po vrácení DialogResult na None).
            List<Hlášení> hlášení = new List<Hlášení>(VytvořenáHlášení);
            // Empty means either no key matched the selected text or the kind is in druhyDEMO.
            if (hlášení.Count == 0)
            {
                new NefungujevDEMO().ShowDialog();
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void HlášeníComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is selected, which would leave VytvořenáHlášení
            // empty.
            OK.Enabled = HlášeníComboBox.SelectedIndex != -1;
        }
    }
}
