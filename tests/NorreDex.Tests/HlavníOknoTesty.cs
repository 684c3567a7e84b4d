/*
 * UI tests that drive the inherited HlavníOkno test base: they open a sample timetable, pick a
 * train at a station, call handlers by name through Klikni and read controls through Prvek. A
 * dialog is set up with PřiDialogu, or a message with PřiZprávě, before the click that shows it.
 * The assertions show that Dialogy then lists each dialog's type name or the message text, in
 * order. One test checks that a .gfk2 file holding a foreign serialized type does not load.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    public class HlavníOknoTesty : HlavníOkno
    {
        [Fact]
        public void ÚvodníOknoSpustíSimulaciAHlavníOknoVypíšeVlaky()
        {
            VzorovýGrafikon();
            OtevřítNový úvod = new OtevřítNový();
            // Člen returns the control as object, so Checked is set through reflection.
            Člen(úvod, "ZvolenýČasRadioButton").GetType().GetProperty("Checked").SetValue(Člen(úvod, "ZvolenýČasRadioButton"), true, null);
            ((DateTimePicker)Člen(úvod, "ČasPicker")).Value = Středa;
            Klikni(úvod, "SpustitButton_Click");
            // The click does not return the main window, so it is taken from
            // Application.OpenForms; Single fails the test unless exactly one Form1 is open.
            Okno = Application.OpenForms.OfType<Form1>().Single();
            Assert.False(úvod.Visible);
            DataGridView výpis = Prvek<DataGridView>("VýpisGrafikonu");
            DataGridViewRow první = výpis.Rows[0];
            Assert.Equal(new object[] { "KO", "275", "EC" }, new[] { první.Cells[1].Value, první.Cells[2].Value, první.Cells[3].Value });
            Assert.Equal("10:31", první.Cells[9].Value);
            Assert.Equal("2/5", první.Cells[13].Value);
            Okno.Close();
            // Closing the main window makes the hidden intro window visible again, so the intro
            // window is disposed only after that check.
            Assert.True(úvod.Visible);
            úvod.Dispose();
        }

        /// <summary>
        /// Serializable type outside the timetable format; its OnDeserialized hook sets a static
        /// flag, so Načten stays false only if loading never rebuilt the object.
        /// </summary>
        [Serializable]
        public class CizíTyp
        {
            public static bool Načten;

            [OnDeserialized]
            private void PoNačtení(StreamingContext kontext) { Načten = true; }
        }

        [Fact]
        public void GrafikonSCizímTypemSeNenačte()
        {
            Directory.CreateDirectory("GFK");
            // Writes a BinaryFormatter stream that holds only a CizíTyp into the GFK folder under
            // the .gfk2 extension.
            using (FileStream proud = File.Create(Path.Combine("GFK", "Cizí.gfk2")))
                new BinaryFormatter().Serialize(proud, new CizíTyp());
            PřiZprávě();
            Assert.Null(Grafikon.ZeSouboru(Path.Combine("GFK", "Cizí.gfk2")));
            HlásitChyby();
            // A null result alone would not show that the object was never rebuilt; the flag shows
            // it, and Dialogy must hold exactly one error message.
            Assert.False(CizíTyp.Načten);
            Assert.Equal(new[] { Jazyk.Slovo("chyba") }, Dialogy);
        }

        [Fact]
        public void ZvolenýVlakSeUkážeVBočnímPanelu()
        {
            Otevři(Středa);
            Vyber("Pardubice hl.n.", "880");
            Assert.Equal("880", Okno.ZvolenýVlak.ČísloSpoje);
            Assert.Equal("R 880, Pardubice hl.n.", Prvek<Label>("ZvolenýVlakLabel").Text);
            Assert.Equal("15:02", Prvek<Label>("label55").Text);
            PřiZprávě();
            Klikni("label55_Click");
            Assert.Single(Dialogy);
        }

        [Fact]
        public void HlášeníPřijedeJdeDoFrontyStaniceSPřepisem()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            Klikni("button8_Click");
            Stanice kolín = Simulace.StaniceNázev("Kolín");
            Assert.Equal(DruhyHlášení.Přijede, kolín.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
            // The queue grid is read only after AktualizujVýpisFronty has run; the first row then
            // names the queued train, and the transcript begins with the chime marker.
            Klikni("AktualizujVýpisFronty");
            Assert.Equal("EC 275 Slovan", Prvek<DataGridView>("VýpisFrontyHlášení").Rows[0].Cells[0].Value);
            Assert.StartsWith("[Znělka začátek] Vážení cestující! Vlak EuroCity číslo 275 Slovan", Prvek<TextBox>("PřepisHlášeníText").Text);
        }

        [Fact]
        public void AkceDEMOUkážeUpozornění()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            // Registered before the click, the handler only closes the warning, and Dialogy
            // records its type name.
            PřiDialogu<NefungujevDEMO>(d => d.Close());
            Klikni("button2_Click");
            Assert.Equal(new[] { "NefungujevDEMO" }, Dialogy);
        }
    }
}
