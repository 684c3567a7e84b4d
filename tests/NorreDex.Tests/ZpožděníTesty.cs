/*
 * Sets a 30-minute departure delay for train 5020 in Pardubice through the Zpoždění dialog, with
 * passing it on and announcing turned on. It then checks the delay and reason at Kolín, the 14
 * minutes passed on to connection 5003, the grid, the rounded board value and the started
 * announcement.
 */
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Zpoždění vlaku nastavené dialogem z hlavního okna.</summary>
    public class ZpožděníTesty : HlavníOkno
    {
        [Fact]
        public void ZpožděníZDialoguJdePoTraseNaPřípojDoVýpisuNaTabuliAHlásíSe()
        {
            Otevři(Středa);
            Vyber("Pardubice hl.n.", "5020");
            PřiDialogu<Zpoždění>(d =>
            {
                // For this train the dialog opens with its arrival part disabled.
                Assert.False(d.PříjezdGroupBox.Enabled);
                // Zpoždění napsané do pole jako uživatel, ne šipkami.
                d.HodnotaZpožděníOdjezd.Controls.OfType<TextBox>().Single().Text = "30";
                ((ComboBox)Člen(d, "DůvodOdjezdComboBox")).Text = "porucha na trati";
                d.PřenéstNaPřípoje.Checked = true;
                d.HlásitZpoždění.Checked = true;
                Klikni(d, "button1_Click");
            });
            // The dialog opens only on this click, which is why its handler was set up beforehand.
            Klikni("button11_Click");
            Assert.Equal("+30", Prvek<Label>("label64").Text);
            Stanice kolín = Simulace.StaniceNázev("Kolín");
            Assert.Equal(30, kolín.VlakČíslo("5020").ZpožděníPříjezd);
            Assert.Equal("porucha na trati", kolín.VlakČíslo("5020").DůvodZpožděníPříjezd);
            // Přípoj 5003 z Kolína ve 13:10 čeká na příjezd 12:50 + 30 a 4 minuty na přestup.
            Assert.Equal(14, kolín.VlakČíslo("5003").ZpožděníOdjezd);
            DataGridViewRow řádek = Prvek<DataGridView>("VýpisGrafikonu").Rows.Cast<DataGridViewRow>()
                .First(r => (string)r.Cells[1].Value == kolín.ZkrácenýNázev && (string)r.Cells[2].Value == "5003");
            // Cell 12 of 5003's Kolín row shows the same 14 minutes as text.
            Assert.Equal("14", řádek.Cells[12].Value);
            // Tabule ukazují zpoždění zaokrouhlené dolů na 5 minut (výchozí nastavení).
            Assert.Equal("10", kolín.Odjezdy.ŘádekVlak("5003").ÚdajeTabule("").Zpoždění);
            // Because HlásitZpoždění was checked, the announcement running in the Pardubice queue
            // is of kind Zpoždění.
            Assert.Equal(DruhyHlášení.Zpoždění, Simulace.StaniceNázev("Pardubice hl.n.").FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
        }
    }
}
