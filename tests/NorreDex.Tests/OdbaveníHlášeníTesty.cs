/*
 * Queues announcements for trains picked in the grid. This is done through the side panel buttons,
 * the grid menu handlers and the dialogs they open, and the test then reads the Kolín queue
 * through Zařazená and Druhy. Dialogs are answered by callbacks registered before the click that
 * opens them.
 */
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Hlášení vlaku z hlavního okna: tlačítka, nabídka výpisu a dialogy hlášení.</summary>
    public class OdbaveníHlášeníTesty : HlášeníVOkně
    {
        /// <summary>
        /// Each row is a train, the button for it and the one kind of announcement expected.
        /// </summary>
        [Theory]
        [InlineData("5003", "button8_Click", DruhyHlášení.BudePřistaven)]
        [InlineData("880", "button1_Click", DruhyHlášení.Vjíždí)]
        [InlineData("880", "button4_Click", DruhyHlášení.Odjede)]
        [InlineData("880", "button15_Click", DruhyHlášení.Přestupujte)]
        public void TlačítkoZařadíHlášeníVlakuDoFrontyJehoStanice(string číslo, string tlačítko, DruhyHlášení druh)
        {
            Otevři(Středa);
            Vlak v = Vyber("Kolín", číslo);
            Klikni(tlačítko);
            // Single requires exactly one queued announcement. The announcement must belong to the
            // selected train object, and Pardubice must get nothing.
            HlášeníVlaku h = Assert.IsAssignableFrom<HlášeníVlaku>(Assert.Single(Zařazená("Kolín")));
            Assert.Equal(druh, h.DruhHlášení);
            Assert.Same(v, h.HlášenýVlak);
            Assert.Empty(Zařazená("Pardubice hl.n."));
        }

        [Fact]
        public void NáhradníSoupravaSeHlásíVJazyceGrafikonuIVDalšímJazyceVlaku()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            Klikni("NabídkaNáhradníSouprava_Click");
            // A replacement set gives two announcements: the first in the timetable's language
            // (CZ), the second in the train's other language (SK).
            Assert.Equal("NáhradníSoupravaVlaku NáhradníSoupravaVlaku", Druhy("Kolín"));
            Assert.Equal(new[] { "CZ", "SK" }, Zařazená("Kolín").Select(h => h.JazykHlášení));
        }

        [Fact]
        public void NáhradníSoupravaBezOdjezdovéKolejeUkážeChybuANicNezařadí()
        {
            Otevři(Středa);
            Vyber("Kolín", "5020");
            // Train 5020 has no departure track, so the handler shows an error box and queues
            // nothing. Its title is the word "chyba".
            PřiZprávě();
            Klikni("NabídkaNáhradníSouprava_Click");
            Assert.Equal(new[] { Jazyk.Slovo("chyba") }, Dialogy);
            Assert.Empty(Zařazená("Kolín"));
        }

        [Fact]
        public void ZákladníHlášeníZařadíZvolenéHlášeníAAkceDEMOJenUpozorní()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            PřiDialogu<ZákladníHlášení>(d =>
            {
                d.HlášeníComboBox.SelectedItem = Jazyk.Slovo("h_zastavil");
                // Choosing h_zastavil and pressing OK brings up the DEMO notice, so this handler
                // has to be registered before the click.
                PřiDialogu<NefungujevDEMO>(upozornění => upozornění.Close());
                ((Button)Člen(d, "OK")).PerformClick();
                // Po upozornění zůstane okno otevřené pro další volbu.
                PřiDialogu<ZákladníHlášení>(znovu =>
                {
                    znovu.HlášeníComboBox.SelectedItem = Jazyk.Slovo("h_zpozdeni");
                    Potvrď(znovu);
                });
            });
            Klikni("NabídkaZákladníHlášení_Click");
            // The dialog log shows the same ZákladníHlášení dialog twice, once on either side of
            // the notice.
            Assert.Equal(new[] { "ZákladníHlášení", "NefungujevDEMO", "ZákladníHlášení" }, Dialogy);
            // The delay announcement is queued in CZ and in SK.
            Assert.Equal("Zpoždění Zpoždění", Druhy("Kolín"));
            Assert.Equal(new[] { "CZ", "SK" }, Zařazená("Kolín").Select(h => h.JazykHlášení));
        }

        [Fact]
        public void ZvolenýPřípojSeOhlásíVeStaniciVlaku()
        {
            Otevři(Středa);
            Vyber("Kolín", "5020");
            PřiDialogu<VybratPřípoje>(d =>
            {
                // For train 5020 the dialog already has the connection to Os 5003 ticked, so
                // confirming is enough.
                Assert.Equal(new object[] { "Os 5003  13:10  Pardubice hl.n." }, ((CheckedListBox)Člen(d, "Přípoje")).CheckedItems.Cast<object>());
                Potvrď(d);
            });
            Klikni("NabídkaHlásitPřípojeVybrat_Click");
            HlášeníVlaku h = Assert.IsAssignableFrom<HlášeníVlaku>(Assert.Single(Zařazená("Kolín")));
            Assert.Equal(DruhyHlášení.Přestupujte, h.DruhHlášení);
            // The announcement is for the connecting train 5003, not for the selected 5020, and it
            // is queued in the station of that train.
            Assert.Equal("5003", h.HlášenýVlak.ČísloSpoje);
        }

        [Fact]
        public void DodatekZDialoguBočníhoPaneluZazníVHlášeníVlaku()
        {
            Otevři(Středa);
            Vyber("Kolín", "880");
            PřiDialogu<DodatkyKHlášení>(d =>
            {
                ((ListBox)Člen(d, "Dostupné")).SelectedItem = "Přeprava kol";
                Klikni(d, "Přidat_Click");
                ((DataGridView)Člen(d, "Argumenty")).Rows[0].Cells[1].Value = "5";
                Potvrď(d);
            });
            // The dialog has to run first so that the Odjede announcement queued next includes the
            // addendum.
            Klikni("button4_Click_1");
            Klikni("button4_Click");
            // This method is called with no arguments, because Klikni passes none to handlers that
            // take no parameters. It refreshes the queue view so the transcript box is filled.
            Klikni("AktualizujVýpisFronty");
            Assert.Contains("z 5. koleje. Přeprava jízdních kol je možná jen ve voze 5", Prvek<TextBox>("PřepisHlášeníText").Text);
        }
    }
}
