/*
 * Checks the side panel's platform, track and sector controls. The track and platform are chosen
 * in combo boxes, and the sectors in a modal dialog. Each choice has to reach the Vlak's arrival
 * and departure tracks, grid columns 13 and 14, the timetable's stored choices and the Kolín
 * departure board. The KolejPOStejná check box decides whether a change to the arrival also
 * applies to the departure.
 */
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Volba nástupiště, koleje a sektorů v bočním panelu hlavního okna.</summary>
    public class KolejeTesty : HlavníOkno
    {
        /// <summary>
        /// The row that Vyber selected, read again on each access so it shows the grid after the
        /// panel's changes.
        /// </summary>
        private DataGridViewRow ZvolenýŘádek { get { return Prvek<DataGridView>("VýpisGrafikonu").SelectedRows[0]; } }

        /// <summary>
        /// Track name of the train's row on the Kolín departure board.
        /// </summary>
        private string TabuleOdjezdy(string číslo)
        {
            return Simulace.StaniceNázev("Kolín").Odjezdy.ŘádekVlak(číslo).ÚdajeTabule("").NázevKoleje;
        }

        [Fact]
        public void KolejZvlášťNaPříjezduPlatíIProOdjezdAžDoGrafikonuATabule()
        {
            Otevři(Středa);
            Vlak ec = Vyber("Kolín", "275");
            Klikni("NabídkaVypsatOdjezd_Click");
            Assert.True(Prvek<CheckBox>("KolejPOStejná").Checked);
            Assert.Equal("2", Prvek<ComboBox>("NástupištěPříjezd").Text);
            // With KolejPOStejná checked, picking track 3 on platform 2 gives "2/3" for both
            // arrival and departure, and the same value in grid cells 13 and 14.
            Prvek<ComboBox>("KolejPříjezd").SelectedItem = "3";
            Assert.Equal(new[] { "2/3", "2/3" }, new[] { ec.PříjezdováKolej.NázevKoleje, ec.OdjezdováKolej.NázevKoleje });
            Assert.Equal(new object[] { "2/3", "2/3" }, new[] { ZvolenýŘádek.Cells[13].Value, ZvolenýŘádek.Cells[14].Value });
            Spoj spoj = Simulace.SpojČíslo("275");
            // The choice is also stored in the timetable, keyed by station, train number, origin
            // and destination.
            Assert.Equal("2/3", Simulace.Grafikon.ZvolenéKoleje.VraťPříjezdovouKolej("Kolín", "275", spoj.VýchozíStanice, spoj.CílováStanice));
            Assert.Equal("2/3", Simulace.Grafikon.ZvolenéKoleje.VraťOdjezdovouKolej("Kolín", "275", spoj.VýchozíStanice, spoj.CílováStanice));
            Assert.Equal("2/3", TabuleOdjezdy("275"));

            // Once unchecked, the departure controls change only the departure, so the arrival
            // stays "2/3" while the departure and the board become "1/1".
            Prvek<CheckBox>("KolejPOStejná").Checked = false;
            Prvek<ComboBox>("NástupištěOdjezd").SelectedItem = "1";
            Prvek<ComboBox>("KolejOdjezd").SelectedItem = "1";
            Assert.Equal(new[] { "2/3", "1/1" }, new[] { ec.PříjezdováKolej.NázevKoleje, ec.OdjezdováKolej.NázevKoleje });
            Assert.Equal("1/1", TabuleOdjezdy("275"));
        }

        [Fact]
        public void KolejSNástupištěmVJednomPoliMěníJenOdjezd()
        {
            // With this setting off, saved before the window opens, the panel uses one combined
            // platform/track box, so KolejOdjezd is hidden and NástupištěOdjezd takes "1/1"
            // directly.
            ProgramSettings.SetProperty(ProgramSettings.ŘízeníNastavitKolejZvlášť, false);
            ProgramSettings.ToFile();
            Otevři(Středa);
            Vlak ec = Vyber("Kolín", "275");
            Klikni("NabídkaVypsatOdjezd_Click");
            Assert.False(Prvek<ComboBox>("KolejOdjezd").Visible);
            Prvek<CheckBox>("KolejPOStejná").Checked = false;
            Prvek<ComboBox>("NástupištěOdjezd").SelectedItem = "1/1";
            // The arrival keeps the train's default "2/5", because only the departure was changed.
            Assert.Equal(new[] { "2/5", "1/1" }, new[] { ec.PříjezdováKolej.NázevKoleje, ec.OdjezdováKolej.NázevKoleje });
            Assert.Equal(new object[] { "2/5", "1/1" }, new[] { ZvolenýŘádek.Cells[13].Value, ZvolenýŘádek.Cells[14].Value });
            Assert.Equal("1/1", TabuleOdjezdy("275"));
        }

        [Fact]
        public void SektoryZDialoguDojdouNaVlakVýpisATabuli()
        {
            Otevři(Středa);
            Vlak ec = Vyber("Kolín", "275");
            Klikni("NabídkaVypsatOdjezd_Click");
            Assert.True(Prvek<Button>("SektorPříjezd").Enabled);
            // This is registered before the click because the click blocks inside the modal
            // dialog. The timer finds the dialog and sets it from inside that dialog's message
            // loop.
            PřiDialogu<VybranéSektory>(d =>
            {
                CheckedListBox sektory = (CheckedListBox)Člen(d, "SektoryListBox");
                // Items 1 and 2 give the sector text "BC", and the same list gives "A" for item 0
                // further down. With KolejPOStejná still checked, "2/5 BC" applies to both tracks.
                sektory.SetItemChecked(1, true);
                sektory.SetItemChecked(2, true);
                Klikni(d, "button1_Click");
            });
            Klikni("SektorPříjezd_Click");
            Assert.Equal(new[] { "2/5 BC", "2/5 BC" }, new[] { ec.PříjezdováKolej.NázevKolejeSektor, ec.OdjezdováKolej.NázevKolejeSektor });

            Prvek<CheckBox>("KolejPOStejná").Checked = false;
            // The callback fills this variable while the dialog is open, so the test can check it
            // after SektorOdjezd_Click returns.
            string předvybrané = null;
            PřiDialogu<VybranéSektory>(d =>
            {
                CheckedListBox sektory = (CheckedListBox)Člen(d, "SektoryListBox");
                předvybrané = string.Join("", sektory.CheckedItems.Cast<string>());
                sektory.SetItemChecked(0, true);
                sektory.SetItemChecked(1, false);
                sektory.SetItemChecked(2, false);
                Klikni(d, "button1_Click");
            });
            Klikni("SektorOdjezd_Click");
            // The departure dialog opens with the arrival's "BC" already ticked. Changing it to
            // item 0 alone gives "2/5 A" for the departure and the board only.
            Assert.Equal("BC", předvybrané);
            Assert.Equal(new object[] { "2/5 BC", "2/5 A" }, new[] { ZvolenýŘádek.Cells[13].Value, ZvolenýŘádek.Cells[14].Value });
            Assert.Equal("2/5 BC", ec.PříjezdováKolej.NázevKolejeSektor);
            Assert.Equal("2/5 A", TabuleOdjezdy("275"));
        }
    }
}
