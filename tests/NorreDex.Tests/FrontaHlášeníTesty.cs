/*
 * Covers the announcement queue controls on the Hlášení tab and in the Hlášení menu. The tests
 * reorder and delete queue rows, pause, resume and clear the queue, mute the station being
 * listened to, and hide the station grid. The queue grid and the transcript text box are looked up
 * by field name through Prvek on each access, so they always reflect the current window state.
 */
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Ovládání fronty hlášení na kartě Hlášení a v nabídce Hlášení.</summary>
    public class FrontaHlášeníTesty : HlášeníVOkně
    {
        /// <summary>
        /// The row indexes used in these tests follow Druhy, where the announcement that is playing
        /// comes first and the waiting ones follow.
        /// </summary>
        private DataGridView VýpisFronty { get { return Prvek<DataGridView>("VýpisFrontyHlášení"); } }

        /// <summary>
        /// Clears the selection first, so that only one queue row is selected and the transcript
        /// follows that row alone.
        /// </summary>
        private void ZvolŘádekFronty(int řádek)
        {
            VýpisFronty.ClearSelection();
            VýpisFronty.Rows[řádek].Selected = true;
        }

        private string Přepis { get { return Prvek<TextBox>("PřepisHlášeníText").Text; } }

        [Fact]
        public void TlačítkaFrontyPosouvajíAMažouZvolenýŘádekAPřepisHoSleduje()
        {
            Otevři(Středa);
            Vlak v = Vyber("Kolín", "880");
            // Each of the three buttons queues one announcement for train 880. Before the
            // reordering, row 2 holds the Odjede announcement.
            Klikni("button8_Click");
            Klikni("button1_Click");
            Klikni("button4_Click");
            Klikni("AktualizujVýpisFronty");
            ZvolŘádekFronty(2);
            Assert.StartsWith("[Znělka uprostřed] Rychlík číslo 880 Vysočina linky R8 společnosti České dráhy ve směru Praha hl.n. Pravidelný odjezd v 15 hodin 30 minut odjede", Přepis);
            // Moves the selected Odjede row up from index 2 to index 1. The selection and the
            // transcript move with it.
            Klikni("button19_Click");
            Assert.Equal("Přijede Odjede Vjíždí", Druhy("Kolín"));
            Assert.True(VýpisFronty.Rows[1].Selected);
            Assert.Contains("15 hodin 30 minut odjede", Přepis);
            // Moves the same row back down, which restores the order from before button19.
            Klikni("button20_Click");
            Assert.Equal("Přijede Vjíždí Odjede", Druhy("Kolín"));
            // Deleting the selected Odjede announcement also resets the train's OdbOdjede back to
            // NeníOdbaveno.
            Klikni("button13_Click");
            Assert.Equal("Přijede Vjíždí", Druhy("Kolín"));
            Assert.Equal(OdbaveníHlášení.NeníOdbaveno, v.OdbOdjede);
            Klikni("button14_Click");
            Assert.Equal("Přijede", Druhy("Kolín"));
        }

        [Fact]
        public void NabídkaHlášeníPozastavíPokračujeASmažeFrontu()
        {
            Otevři(Středa);
            Vyber("Kolín", "880");
            Nabídka("HlášeníPauzaMenuItem");
            Klikni("button4_Click");
            // While paused, the tick puts a Čekání item ahead of the queued Odjede. Resuming
            // removes that item.
            Klikni("Časovač_Tick");
            Assert.Equal("Čekání Odjede", Druhy("Kolín"));
            Nabídka("HlášeníPokračujMenuItem");
            Assert.Equal("Odjede", Druhy("Kolín"));
            Klikni("button1_Click");
            // SmažFrontu removes only the waiting Vjíždí and keeps Odjede, which is already
            // playing. ZastavSmažFrontu stops Odjede as well.
            Nabídka("SmažFrontuMenuItem");
            Assert.Equal("Odjede", Druhy("Kolín"));
            Nabídka("ZastavSmažFrontuMenuItem");
            Assert.Equal("", Druhy("Kolín"));
            // An empty queue is still shown as one row with "-".
            Assert.Equal("-", VýpisFronty.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void PoslouchaSeZvolenáStaniceDokudNeníZtlumená()
        {
            Otevři(Středa);
            Vyber("Kolín", "880");
            Klikni("button4_Click");
            DataGridView stanice = Prvek<DataGridView>("TabulkaHlášení");
            stanice.ClearSelection();
            // Selecting row 1, Pardubice hl.n., switches listening to that station. Its queue is
            // empty, so the grid shows "-" even though Kolín still has the Odjede announcement.
            stanice.Rows[1].Selected = true;
            Assert.Equal(new[] { "Pardubice hl.n." }, Simulace.ObsluhovanéStanice.Where(s => s.Příposlech).Select(s => s.Název));
            Assert.Equal("-", VýpisFronty.Rows[0].Cells[0].Value);
            // Muting turns off Příposlech on every station, and the label appends the muted word
            // to the name of the station selected last. A second click restores Pardubice.
            Nabídka("ZtlumitMenuItem");
            Assert.DoesNotContain(Simulace.ObsluhovanéStanice, s => s.Příposlech);
            Assert.Equal("Pardubice hl.n." + Jazyk.Slovo("Hlavni_ztlumeno"), Prvek<Label>("PříposlechLabel").Text);
            Nabídka("ZtlumitMenuItem");
            Assert.True(Simulace.StaniceNázev("Pardubice hl.n.").Příposlech);
        }

        [Fact]
        public void CeláFrontaSkryjeTabulkuStanic()
        {
            Otevři(Středa);
            Prvek<TabControl>("Karty").SelectedTab = Prvek<TabPage>("HlášeníTabPage");
            DataGridView stanice = Prvek<DataGridView>("TabulkaHlášení");
            Assert.True(stanice.Visible);
            // Setting this check box in code hides the station grid straight away, with no handler
            // call from the test.
            Prvek<CheckBox>("CeláFrontaCheckBox").Checked = true;
            Assert.False(stanice.Visible);
        }
    }
}
