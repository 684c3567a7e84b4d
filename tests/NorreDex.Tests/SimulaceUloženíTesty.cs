/*
 * Tests of saving a simulation by closing the main window and reopening it from the start window.
 * One test changes a delay, a board row and an exception, closes, and checks each survives the
 * reload. The other saves a simulation whose timetable is then deleted and expects an error, with
 * the start window still open and no main window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Uložení simulace zavřením hlavního okna a její otevření z úvodního okna.</summary>
    public class SimulaceUloženíTesty : HlavníOkno
    {
        [Fact]
        public void ZavřenáSimulaceSeOtevřeSeZpožděnímŘádkemTabuleAMimořádností()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            // Queued before the click that opens the delay dialog; sets a 12-minute arrival delay.
            PřiDialogu<Zpoždění>(d => { d.HodnotaZpožděníPříjezd.Value = 12; Klikni(d, "button1_Click"); });
            Klikni("button11_Click");
            Klikni("NabídkaVypsatOdjezd_Click");
            PřiDialogu<MimořádnostStanice>(d =>
            {
                ((DateTimePicker)Člen(d, "ZačátekMimořádnosti")).Value = Středa.AddHours(4);
                d.VýlukaZeStanice.Text = "Kolín";
                d.VýlukaDoStanice.Text = "Pardubice hl.n.";
                Klikni(d, "button1_Click");
            });
            Klikni("OblastMimořádnostMenuItem_Click");
            Okno.Close();
            // Closing the window is what writes SIM\Vzor.sim.
            Assert.True(File.Exists(Path.Combine("SIM", "Vzor.sim")));

            OtevřítNový úvod = new OtevřítNový();
            // The start window preselects the saved simulation, so OtevřítButton_Click opens it
            // without any selection step.
            Assert.Equal("Vzor", ((ListBox)Člen(úvod, "SimulaceListBox")).SelectedItem);
            Klikni(úvod, "OtevřítButton_Click");
            // Opening creates a new Form1; Single fails if there is none or more than one.
            Okno = Application.OpenForms.OfType<Form1>().Single();
            Stanice kolín = Simulace.StaniceNázev("Kolín");
            Assert.Equal(12, Vyber("Kolín", "275").ZpožděníPříjezd);
            // Column 10 of the timetable list shows the delay.
            Assert.Equal("12", Prvek<DataGridView>("VýpisGrafikonu").SelectedRows[0].Cells[10].Value);
            Assert.Equal("2/5", kolín.Odjezdy.ŘádekVlak("275").ÚdajeTabule("").NástupištěKolej);
            Assert.Equal("Kolín", ((VýlukaOblasti)Simulace.Mimořádnosti.Single()).Výluka.ZeStanice);
            // The exception between Kolín and Pardubice also reaches train 880.
            Assert.IsType<Vlak.Výluka>(Vyber("Kolín", "880").Mimořádnost);
            Assert.Equal(Jazyk.Slovo("Hlavni_vyluka"), Prvek<Label>("MimořádnostDruh").Text);
            Okno.Close();
            úvod.Dispose();
        }

        [Fact]
        public void UloženáSimulaceBezGrafikonuUkážeChybuAÚvodníOknoZůstane()
        {
            Grafikon g = Grafikon.ZeSouboru(VzorovýGrafikon());
            // Saves the simulation file directly, then deletes the timetable it refers to.
            SimulaceData.ZeSimulace(Simulace.ZGrafikonu(g.Název, false, Středa, g, (o, e) => { })).DoSouboru(Path.Combine("SIM", "Vzor.sim"));
            File.Delete(Path.Combine("GFK", "Vzor.gfk2"));
            OtevřítNový úvod = new OtevřítNový();
            úvod.Show();
            // Exactly one message box is expected, titled with the language's "chyba" word.
            PřiZprávě();
            Klikni(úvod, "OtevřítButton_Click");
            HlásitChyby();
            Assert.Equal(new[] { Jazyk.Slovo("chyba") }, Dialogy);
            Assert.True(úvod.Visible);
            Assert.Empty(Application.OpenForms.OfType<Form1>());
            úvod.Dispose();
        }
    }
}
