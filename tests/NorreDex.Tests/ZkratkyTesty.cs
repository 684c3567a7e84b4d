/*
 * Tests station-name abbreviations edited in EditorZkratek, which the main menu opens. VEditoru
 * sets up a handler that runs the test's actions inside the editor and then closes it, clicks the
 * menu handler, and afterwards calls HlásitChybyOken. Inside the editor, Zkratka dialogs are
 * handled the same way, set up before the editor button that opens them is clicked. The checks
 * cover the train grid, board text, the static ZkrácenéNázvy lookups and a save-and-reload round
 * trip.
 */
using System.Linq;
using System.Windows.Forms;
using NorreDex.Editor;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Zkrácené názvy stanic: editor z nabídky hlavního okna, výpis, tabule a uložení mezi běhy.</summary>
    public class ZkratkyTesty : OknaMimoDialogy
    {
        private void VEditoru(System.Action<EditorZkratek> obsluha)
        {
            PřiDialogu<EditorZkratek>(ed => { obsluha(ed); ed.Close(); });
            Klikni("ZkrácenéNázvyMenuItem_Click");
            HlásitChybyOken();
        }

        [Fact]
        public void PřidanáZkratkaStaniceJeVeVýpisuNaTabuliAVDalšímBěhu()
        {
            Otevři(Středa);
            VEditoru(ed =>
            {
                PřiDialogu<Zkratka>(z =>
                {
                    z.StaniceTextBox.Text = "Bratislava hl.st.";
                    z.ZkratkaTextBox.Text = "Bratislava";
                    z.AcceptButton.PerformClick();
                });
                Klikni(ed, "PřidatButton_Click");
            });
            // Picks the first row for train 275; cell 8 then shows the abbreviation instead of the
            // full end station.
            DataGridViewRow ec = Prvek<DataGridView>("VýpisGrafikonu").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == "275");
            Assert.Equal("Bratislava", ec.Cells[8].Value);
            // After ObnovitSměr, the board shows the abbreviation in capitals as KoncováStanice.
            Klikni("ObnovitSměrMenuItem_Click");
            Assert.Equal("BRATISLAVA", Simulace.StaniceNázev("Kolín").Odjezdy.ŘádekVlak("275").ÚdajeTabule("").KoncováStanice);

            // Saves and reloads the table, then looks the name up again, so the abbreviation
            // survives into the next run.
            ZkrácenéNázvy.DoSouboru();
            ZkrácenéNázvy.ZeSouboru();
            Assert.Equal("Bratislava", ZkrácenéNázvy.ZkraťStanici20("Bratislava hl.st."));
        }

        [Fact]
        public void EditorUpravíAOdebereZvolenouZkratkuABezVýběruHlásíChybu()
        {
            Otevři(Středa);
            // Set directly so that the editor grid has exactly one row, at index 0, to select.
            ZkrácenéNázvy.NastavStanici("Pardubice hl.n.", "Pardubice");
            string[] předvyplněno = null;
            bool názevZamčen = true;
            VEditoru(ed =>
            {
                DataGridView zkratky = (DataGridView)Člen(ed, "ZkratkyStanic");
                zkratky.Rows[0].Selected = true;
                PřiDialogu<Zkratka>(z =>
                {
                    // The dialog is expected to open filled with the selected pair and with the
                    // station box disabled.
                    předvyplněno = new[] { z.StaniceTextBox.Text, z.ZkratkaTextBox.Text };
                    názevZamčen = !z.StaniceTextBox.Enabled;
                    z.ZkratkaTextBox.Text = "Pce";
                    z.AcceptButton.PerformClick();
                });
                Klikni(ed, "UpravitButton_Click");
                Assert.Equal("Pce", ZkrácenéNázvy.ZkraťStanici20("Pardubice hl.n."));
                Assert.Equal("Pce", zkratky.Rows[0].Cells[1].Value);

                // After removal the grid is empty, so Upravit has nothing selected; PřiZprávě
                // handles the error message it shows.
                Klikni(ed, "OdebratButton_Click");
                Assert.Equal(0, zkratky.Rows.Count);
                PřiZprávě();
                Klikni(ed, "UpravitButton_Click");
            });
            Assert.Equal(new[] { "Pardubice hl.n.", "Pardubice" }, předvyplněno);
            Assert.True(názevZamčen);
            Assert.False(ZkrácenéNázvy.ObsahujeStanici("Pardubice hl.n."));
            // The error message box is recorded under its localized caption, after the two
            // dialogs.
            Assert.Equal(new[] { "EditorZkratek", "Zkratka", Jazyk.Slovo("chyba") }, Dialogy);
        }
    }
}
