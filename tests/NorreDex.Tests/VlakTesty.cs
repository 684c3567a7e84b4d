/*
 * Tests that edit one train through main-window dialogs and check the result in the played
 * announcement, board data, the timetable list or the simulation clock. Announcements are checked
 * by turning the playing announcement's recordings into text in its language. The last test
 * handles a plain Form built in code with the polling PřiOkně from OknaMimoDialogy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.DialogováOkna;
using NorreDex.Přepis;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Úpravy jednoho vlaku z hlavního okna, jeho odstranění a posun času simulace.</summary>
    public class VlakTesty : OknaMimoDialogy
    {
        /// <summary>
        /// Transcribes the recordings of the announcement now playing at that station, in that
        /// announcement's language.
        /// </summary>
        private string PřepisHranéhoHlášení(string stanice)
        {
            Hlášení h = Simulace.StaniceNázev(stanice).FrontaStanice.VraťSpuštěnéHlášení();
            return PřepisHlášení.Přepiš(h.SeznamNahrávek(), h.JazykHlášení);
        }

        private bool VeVýpisu(string číslo)
        {
            // Column 2 of the timetable list holds the train number.
            return Prvek<DataGridView>("VýpisGrafikonu").Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[2].Value == číslo);
        }

        [Fact]
        public void VybranéStaniceSeJmenujíVDalšímHlášení()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            PřiDialogu<VybranéStanice>(d =>
            {
                CheckedListBox stanice = (CheckedListBox)Člen(d, "SeznamStanic");
                stanice.SetItemChecked(stanice.Items.IndexOf("Pardubice hl.n."), true);
                Klikni(d, "button1_Click");
            });
            Klikni("button48_Click");
            Klikni("button4_Click");
            // The announcement started by button4_Click names the added station before the
            // terminal station.
            Assert.Contains("ve směru Pardubice hl.n. A Bratislava hl.st.", PřepisHranéhoHlášení("Kolín"));
        }

        [Fact]
        public void JazykyVlakuPřidajíHlášeníVDalšímJazyceAJazykGrafikonuZůstane()
        {
            Otevři(Středa);
            Vyber("Kolín", "880");
            PřiDialogu<JazykyVlaku>(d =>
            {
                CheckedListBox jazyky = (CheckedListBox)Člen(d, "VybranéJazyky");
                // Item 0 is unchecked and item 2 checked; the asserts expect CZ kept and EN added.
                jazyky.SetItemChecked(0, false);
                jazyky.SetItemChecked(2, true);
                Klikni(d, "OK_Click");
            });
            Klikni("button6_Click_1");
            // The change also shows at Pardubice, not only at Kolín.
            Assert.Equal(new[] { "CZ", "EN" }, Simulace.StaniceNázev("Pardubice hl.n.").VlakČíslo("880").Jazyky);
            Klikni("button8_Click");
            FrontaHlášení fronta = Simulace.StaniceNázev("Kolín").FrontaStanice;
            // CZ plays first and the EN version waits as the only queue item.
            Assert.Equal("CZ", fronta.VraťSpuštěnéHlášení().JazykHlášení);
            Assert.Equal(1, fronta.Fronta.Počet);
            Assert.Equal("EN", fronta.Fronta[0].JazykHlášení);
        }

        [Fact]
        public void DodatekKHlášeníSeUkážeVPaneluAZazníVHlášení()
        {
            Otevři(Středa);
            Vyber("Kolín", "880");
            PřiDialogu<DodatkyKHlášení>(d =>
            {
                ((ListBox)Člen(d, "Dostupné")).SelectedItem = "Přeprava kol";
                Klikni(d, "Přidat_Click");
                ((DataGridView)Člen(d, "Argumenty")).Rows[0].Cells[1].Value = "5";
                Klikni(d, "OK_Click");
            });
            Klikni("button4_Click_1");
            Assert.Equal(new[] { "Přeprava kol" }, Prvek<ListBox>("DodatkyListBox").Items.Cast<string>());
            Klikni("button8_Click");
            Assert.Contains("Přeprava jízdních kol je možná jen ve voze 5", PřepisHranéhoHlášení("Kolín"));
        }

        [Fact]
        public void DetailyVlakuUkážouZvolenýVlak()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            string[] údaje = null;
            PřiDialogu<DetailyVlaku>(d =>
            {
                // Reads six controls' texts, trimmed, before closing the dialog without changes.
                údaje = new[] { "ČísloTextBox", "NázevTextBox", "StaniceTextBox", "PříjezdPravidelný", "PříjezdKolej", "DodatkyKHlášení" }
                    .Select(n => ((Control)Člen(d, n)).Text.Trim()).ToArray();
                d.Close();
            });
            Klikni("button5_Click_1");
            Assert.Equal(new[] { "275", "Slovan", "Kolín", "10:31", "2/5", "Restaurační vůz" }, údaje);
        }

        [Fact]
        public void OdstraněnýSpojZmizíZVýpisuTabulíAStanic()
        {
            Otevři(Středa);
            Stanice kolín = Simulace.StaniceNázev("Kolín");
            Assert.NotNull(kolín.Odjezdy.ŘádekVlak("880"));
            Vyber("Kolín", "880");
            Klikni("OdstranitSpojMenuItem_Click");
            // The timer tick is run by hand, so the list reflects the removal before the checks.
            Klikni("Časovač_Tick");
            Assert.False(VeVýpisu("880"));
            Assert.Null(kolín.VlakČíslo("880"));
            Assert.Null(kolín.Odjezdy.ŘádekVlak("880"));
            Assert.Null(Simulace.StaniceNázev("Pardubice hl.n.").Příjezdy.ŘádekVlak("880"));
            // Train 275 stays, so only the removed connection is gone.
            Assert.True(VeVýpisu("275"));
        }

        [Fact]
        public void PosunSimulacePřeskočíČasVyprázdníFrontuAProjetýVlakNahradíZítřejším()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            Klikni("button8_Click");
            DateTime před = Simulace.Teď;
            // Matches a window of exactly type Form, which PřiDialogu does not catch. It enters
            // 180 through the NumericUpDown's inner TextBox and presses the form's AcceptButton;
            // Single fails unless exactly one such control exists.
            PřiOkně<Form>(f =>
            {
                f.Controls.OfType<NumericUpDown>().Single().Controls.OfType<TextBox>().Single().Text = "180";
                ((Button)f.AcceptButton).PerformClick();
            });
            Klikni("PosunoutSimulaciMenuItem_Click");
            // Rethrows any failure from the window handler.
            HlásitChybyOken();
            // The clock moved by 180 minutes, with up to one more allowed for time spent running.
            Assert.InRange(Simulace.Teď - před, TimeSpan.FromMinutes(180), TimeSpan.FromMinutes(181));
            Stanice kolín = Simulace.StaniceNázev("Kolín");
            Assert.Equal(DruhyHlášení.Prázdný, kolín.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
            // Train 275, already past, is replaced by its next-day run, and 5020 is first in the
            // list.
            Assert.Equal(Středa.Date.AddDays(1), kolín.VlakČíslo("275").PravidelnýPříjezd.Date);
            Assert.Equal("5020", Prvek<DataGridView>("VýpisGrafikonu").Rows[0].Cells[2].Value);
        }
    }
}
