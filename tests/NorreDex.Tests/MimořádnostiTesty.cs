/*
 * Tests for disruptions, both on a single train through the Mimořádnost dialog and over an area
 * through MimořádnostStanice and the PřehledMimořádností overview. Each test opens the sample
 * timetable, sets up the dialog handler with PřiDialogu, and only then clicks the menu item or
 * button that shows the dialog. The handler fills in the controls and confirms or cancels. The
 * test then checks the trains in Simulace, the station boards, the announcement queue and the
 * order of entries in Dialogy. Invalid input is expected to raise a message through PřiZprávě
 * while the dialog stays open, and nothing gets stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.SprávaTabulí;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Mimořádnosti: u vlaku (Mimořádnost) a v oblasti (MimořádnostStanice, PřehledMimořádností).</summary>
    public class MimořádnostiTesty : HlavníOkno
    {
        /// <summary>
        /// Casts a dialog member fetched by name through Člen, for controls that the dialog does
        /// not expose publicly.
        /// </summary>
        private static T Ovládací<T>(Form dialog, string název)
        {
            return (T)Člen(dialog, název);
        }

        /// <summary>
        /// Looks up the train through the named station, so the same train number can be checked
        /// separately at Kolín and at Pardubice.
        /// </summary>
        private Vlak Vlak(string stanice, string číslo)
        {
            return Simulace.StaniceNázev(stanice).VlakČíslo(číslo);
        }

        [Fact]
        public void ZrušeníVlakuJdeNaTabuliAHlášeníATlačítkemSeZruší()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            PřiDialogu<Mimořádnost>(d =>
            {
                // The tab index is taken from the enum value, so this works only while the order
                // of tabs in Záložky matches DruhyMimořádnosti.
                Ovládací<TabControl>(d, "Záložky").SelectedIndex = (int)Mimořádnost.DruhyMimořádnosti.Zrušení;
                d.ZrušeníPoznámkaTabule.Checked = true;
                d.ZrušeníDŘTabule.Checked = true;
                Klikni(d, "button1_Click");
            });
            // The handler above runs only once this click opens the dialog, which is why it is
            // registered first.
            Klikni("button9_Click_1");

            // The cancellation shows at both stations on the route, not only at Kolín where it was
            // entered.
            Assert.IsType<Vlak.Zrušení>(Vlak("Kolín", "275").Mimořádnost);
            Assert.IsType<Vlak.Zrušení>(Vlak("Pardubice hl.n.", "275").Mimořádnost);
            ŘádkyTabule odjezdy = Simulace.StaniceNázev("Kolín").Odjezdy;
            ÚdajeVlaku údaje = odjezdy.ŘádekVlak("275").ÚdajeTabule("");
            Assert.Equal(new[] { "VLAK NEJEDE" }, údaje.SměrovéStanice);
            Assert.Equal("-", údaje.NástupištěKolej);
            // Scans every board row by index and keeps only the supplementary rows; Single fails
            // unless the cancellation added exactly one.
            ŘádekDoplňkový doplňkový = Enumerable.Range(0, odjezdy.PočetŘádků()).Select(odjezdy.ŘádekČíslo).OfType<ŘádekDoplňkový>().Single();
            Assert.StartsWith("Vlak nejede v úseku ", doplňkový.Text);

            // Zrušení na celé trase je mimořádnost i pro filtr „s mimořádností“.
            PřiDialogu<FiltrVlak>(d => { Ovládací<RadioButton>(d, "MimořádnostS").Checked = true; Klikni(d, "button1_Click"); });
            Prvek<ToolStripMenuItem>("FiltrMenuItem").PerformClick();
            Assert.Contains(Prvek<DataGridView>("VýpisGrafikonu").Rows.Cast<DataGridViewRow>(), r => r.Visible && (string)r.Cells[2].Value == "275");
            // The second click opens no dialog, since Dialogy at the end lists FiltrVlak only
            // once.
            Prvek<ToolStripMenuItem>("FiltrMenuItem").PerformClick();

            // Selecting the train again refreshes button9, whose caption now offers to cancel the
            // disruption.
            Vyber("Kolín", "275");
            Assert.Equal(Jazyk.Slovo("Hlavni_zrusitmim"), Prvek<Button>("button9").Text);
            Klikni("button8_Click");
            Klikni("AktualizujVýpisFronty");
            Assert.EndsWith(Jazyk.Slovo("hl_zruseni"), (string)Prvek<DataGridView>("VýpisFrontyHlášení").Rows[0].Cells[1].Value);
            Assert.Contains("nejede", Prvek<TextBox>("PřepisHlášeníText").Text);

            // With a disruption present, button9 removes it without opening Mimořádnost again;
            // Dialogy holds that dialog only once.
            Klikni("button9_Click_1");
            Assert.Null(Vlak("Kolín", "275").Mimořádnost);
            Vyber("Kolín", "275");
            Assert.Equal(Jazyk.Slovo("Hlavni_definovatmim"), Prvek<Button>("button9").Text);
            Assert.Equal(new[] { "Mimořádnost", "FiltrVlak" }, Dialogy);
        }

        [Fact]
        public void ÚsekMimořádnostiVlakuProtiSměruJízdyNeprojde()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            bool otevřenoPoChybě = false;
            PřiDialogu<Mimořádnost>(d =>
            {
                Ovládací<ComboBox>(d, "VýlukaZeStanice").Text = "Pardubice hl.n.";
                Ovládací<ComboBox>(d, "VýlukaDoStanice").Text = "Kolín";
                PřiZprávě();
                Klikni(d, "button1_Click");
                // Captured inside the handler because the dialog is closed by the time the test
                // continues: after the rejected section it must still be open with no Výluka set.
                otevřenoPoChybě = d.Visible && d.Výluka == null;
                Klikni(d, "button2_Click");
            });
            Klikni("button9_Click_1");
            Assert.True(otevřenoPoChybě);
            // The rejection message is the localized text followed by the train number, here 275.
            Assert.Equal(new[] { "Mimořádnost", Jazyk.Slovo("Hlavni_nastmimspoj") + "275" }, Dialogy);
            Assert.Null(Vlak("Kolín", "275").Mimořádnost);
        }

        [Fact]
        public void VýlukaOblastiSePřehledemKopírujeMažeARuší()
        {
            Otevři(Středa);
            PřiDialogu<MimořádnostStanice>(d =>
            {
                d.VýlukaZeStanice.Text = "Kolín";
                d.VýlukaDoStanice.Text = "Pardubice hl.n.";
                d.VýlukaPoznámkaTabule.Checked = true;
                Klikni(d, "button1_Click");
            });
            Klikni("OblastMimořádnostMenuItem_Click");
            VýlukaOblasti původní = (VýlukaOblasti)Simulace.Mimořádnosti.Single();
            // Both trains in the section, EC 275 and R 880, carry the same Kód as the single area
            // disruption.
            Assert.Equal(původní.Kód, Vlak("Kolín", "275").Mimořádnost.Kód);
            Assert.Equal(původní.Kód, Vlak("Kolín", "880").Mimořádnost.Kód);
            Assert.Equal(new[] { "VÝLUKA", "náhradní doprava" }, Simulace.StaniceNázev("Kolín").Odjezdy.ŘádekVlak("275").ÚdajeTabule("").SměrovéStanice);

            PřiDialogu<PřehledMimořádností>(p =>
            {
                DataGridView tabulka = Ovládací<DataGridView>(p, "Tabulka");
                Assert.Equal(1, tabulka.Rows.Count);
                tabulka.Rows[0].Selected = true;
                // Kopie omezená na rychlíky.
                PřiDialogu<MimořádnostStanice>(d =>
                {
                    Assert.Equal("Kolín", d.VýlukaZeStanice.Text);
                    CheckedListBox druhy = Ovládací<CheckedListBox>(d, "DruhyVlaků");
                    // Checks only the R item and clears all the others, so the copy covers R 880
                    // but not EC 275.
                    for (int i = 0; i < druhy.Items.Count; i++) druhy.SetItemChecked(i, (string)druhy.Items[i] == "R");
                    Klikni(d, "button1_Click");
                });
                Klikni(p, "KopírovatUpravit_Click");
                Assert.Equal(2, tabulka.Rows.Count);
                // Clears whatever selection the copy left, so that only row 0 is deleted; the
                // later checks show this was the original and the copy remains.
                tabulka.ClearSelection();
                tabulka.Rows[0].Selected = true;
                Klikni(p, "Odstranit_Click");
                Assert.Equal(1, tabulka.Rows.Count);
                Klikni(p, "Zavřít_Click");
            });
            Klikni("SpravovatMimořádnostiMenuItem_Click");
            MimořádnostOblasti kopie = Simulace.Mimořádnosti.Single();
            // The surviving disruption has a new Kód, and only 880 still carries it, because 275
            // was excluded by the train-type filter.
            Assert.NotEqual(původní.Kód, kopie.Kód);
            Assert.Null(Vlak("Kolín", "275").Mimořádnost);
            Assert.Equal(kopie.Kód, Vlak("Kolín", "880").Mimořádnost.Kód);

            // Cancelling area disruptions takes the copy off 880 as well.
            Klikni("OblastZrušitMimořádnostiMenuItem_Click");
            Assert.Null(Vlak("Kolín", "880").Mimořádnost);
            Assert.Equal(new[] { "MimořádnostStanice", "PřehledMimořádností", "MimořádnostStanice" }, Dialogy);
        }

        [Fact]
        public void MimořádnostOblastiBezČasuNeboÚsekuNeprojde()
        {
            Otevři(Středa);
            PřiDialogu<MimořádnostStanice>(d =>
            {
                DateTimePicker začátek = Ovládací<DateTimePicker>(d, "ZačátekMimořádnosti");
                DateTimePicker konec = Ovládací<DateTimePicker>(d, "KonecMimořádnosti");
                d.VýlukaZeStanice.Text = "Kolín";
                d.VýlukaDoStanice.Text = "Pardubice hl.n.";
                // The first attempt has a zero-length time span, with end equal to start, and must
                // be refused with the dialog left open.
                konec.Value = začátek.Value;
                PřiZprávě();
                Klikni(d, "button1_Click");
                Assert.True(d.Visible);
                konec.Value = začátek.Value.AddHours(2);
                // The second attempt has a valid two-hour span but the same from and to station;
                // it is also refused.
                d.VýlukaDoStanice.Text = "Kolín";
                PřiZprávě();
                Klikni(d, "button1_Click");
                Assert.True(d.Visible);
                // button2 closes the dialog without storing anything, so Simulace.Mimořádnosti
                // stays empty.
                Klikni(d, "button2_Click");
            });
            Klikni("OblastMimořádnostMenuItem_Click");
            // Both refusals show the same localized text, so it appears twice after the dialog's
            // type name.
            Assert.Equal(new[] { "MimořádnostStanice", Jazyk.Slovo("MimSt_Text"), Jazyk.Slovo("MimSt_Text") }, Dialogy);
            Assert.Empty(Simulace.Mimořádnosti);
            Assert.Null(Vlak("Kolín", "275").Mimořádnost);
        }

        [Fact]
        public void OdklonOblastiSePřehledemKopírujeAMimořádnostVlakuNeupraví()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            PřiDialogu<Mimořádnost>(d =>
            {
                Ovládací<TabControl>(d, "Záložky").SelectedIndex = (int)Mimořádnost.DruhyMimořádnosti.Zrušení;
                Klikni(d, "button1_Click");
            });
            Klikni("button9_Click_1");
            PřiDialogu<MimořádnostStanice>(d =>
            {
                Ovládací<TabControl>(d, "Záložky").SelectedIndex = (int)MimořádnostStanice.DruhyMimořádnosti.Odklon;
                Ovládací<ComboBox>(d, "OdklonZeStanice").Text = "Kolín";
                Ovládací<ComboBox>(d, "OdklonDoStanice").Text = "Pardubice hl.n.";
                CheckedListBox druhy = Ovládací<CheckedListBox>(d, "DruhyVlaků");
                // Only R trains are detoured, so EC 275 is left out of the area detour.
                for (int i = 0; i < druhy.Items.Count; i++) druhy.SetItemChecked(i, (string)druhy.Items[i] == "R");
                Klikni(d, "button1_Click");
            });
            Klikni("OblastMimořádnostMenuItem_Click");

            PřiDialogu<PřehledMimořádností>(p =>
            {
                DataGridView tabulka = Ovládací<DataGridView>(p, "Tabulka");
                Button upravit = Ovládací<Button>(p, "Upravit");
                // Column 2 holds the train number, with "-" for an area row, so row 0 is the
                // detour and row 1 is the cancellation of 275.
                Assert.Equal(new object[] { "-", "275" }, new[] { tabulka.Rows[0].Cells[2].Value, tabulka.Rows[1].Cells[2].Value });
                // Z řádku oblasti na řádek vlaku: kopírovat a upravit jde jen mimořádnost oblasti.
                tabulka.CurrentCell = tabulka.Rows[0].Cells[1];
                // The test first selects row 0 and then moves to row 1, so the current row really
                // changes and Upravit is disabled for a train row.
                tabulka.CurrentCell = tabulka.Rows[1].Cells[1];
                Assert.False(upravit.Enabled);
                tabulka.CurrentCell = tabulka.Rows[0].Cells[1];
                Assert.True(upravit.Enabled);
                // The copy dialog is confirmed unchanged, so the copy keeps the detour's section.
                PřiDialogu<MimořádnostStanice>(d => Klikni(d, "button1_Click"));
                Klikni(p, "KopírovatUpravit_Click");
                // The copy is inserted as row 1, directly below the area row it came from, which
                // pushes the train row down.
                Assert.Equal(new object[] { "-", "Kolín", "Pardubice hl.n." }, new[] { tabulka.Rows[1].Cells[2].Value, tabulka.Rows[1].Cells[3].Value, tabulka.Rows[1].Cells[4].Value });
                Klikni(p, "Zavřít_Click");
            });
            Klikni("SpravovatMimořádnostiMenuItem_Click");
            HlásitChyby();
            Assert.Equal(2, Simulace.Mimořádnosti.OfType<OdklonOblasti>().Count());
            // After two area detours, 275 still carries its own cancellation.
            Assert.IsType<Vlak.Zrušení>(Vlak("Kolín", "275").Mimořádnost);
        }
    }
}
