/*
 * Opens the settings dialog from main window menu handlers and works it through PřiDialogu
 * callbacks. The tests check which tab each menu item opens, and that a confirmed change reaches
 * the window and round‑trips through ProgramSettings.ToFile and FromFile. They also cover the
 * administrator password check and the reset to defaults together with the settings overview.
 * Nested PřiDialogu and PřiZprávě calls are registered inside a callback, just before the click
 * that opens the next dialog or message.
 */
using System.Linq;
using System.Windows.Forms;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Nastavení programu z hlavního okna: záložky, uložení do settings.cfg, heslo správce, obnova a přehled.</summary>
    public class NastaveníTesty : OknaMimoDialogy
    {
        /// <summary>
        /// Each menu handler opens the same dialog on a different tab, with tab indexes 0, 1 and 2.
        /// </summary>
        [Theory]
        [InlineData("TabuleNastaveníMenuItem_Click", 0)]
        [InlineData("HlášeníNastaveníMenuItem_Click", 1)]
        [InlineData("ZobrazeníNastaveníMenuItem_Click", 2)]
        public void NabídkaOtevřeNastaveníNaSvéZáložce(string obsluha, int záložka)
        {
            Otevři(Středa);
            int zvolená = -1;
            // The tab index is read inside the callback while the dialog is open. button1_Click
            // then closes the dialog without confirming.
            PřiDialogu<NastaveníProgramu>(d => { zvolená = d.Záložky.SelectedIndex; Klikni(d, "button1_Click"); });
            Klikni(obsluha);
            Assert.Equal(záložka, zvolená);
        }

        [Fact]
        public void ZměnaPotvrzenáOKPlatíVOkněAPoRestartuZeSouboru()
        {
            Otevři(Středa);
            PřiDialogu<NastaveníProgramu>(d =>
            {
                ((CheckBox)Člen(d, "ZobrazitSloupecDopravce")).Checked = false;
                // button2_Click confirms the change, so the menu check mark and grid column 5 (the
                // carrier column) are hidden right away.
                Klikni(d, "button2_Click");
            });
            Klikni("MožnostiProgramuMenuItem_Click");
            Assert.False(Prvek<ToolStripMenuItem>("ZobrazeníDopravceMenuItem").Checked);
            Assert.False(Prvek<DataGridView>("VýpisGrafikonu").Columns[5].Visible);
            // The write and read back show that the value stored is the one from the dialog, not
            // just the state of the window.
            ProgramSettings.ToFile();
            ProgramSettings.FromFile();
            Assert.False((bool)ProgramSettings.GetProperty(ProgramSettings.ZobrazeníColumnCheckedDopravce));
        }

        [Fact]
        public void NastaveníSeOtevřeJenSeSprávnýmHeslemSprávce()
        {
            Otevři(Středa);
            ProgramSettings.SetProperty(ProgramSettings.PoužívatHeslo, true);
            ProgramSettings.SetProperty(ProgramSettings.HesloSprávce, "výpravčí");
            string titulek = null;
            PřiDialogu<Heslo>(h =>
            {
                titulek = h.Text;
                ((TextBox)Člen(h, "HesloTextBox")).Text = "špatně";
                // This is registered before OK, so the error message that follows the wrong
                // password gets closed.
                PřiZprávě();
                Klikni(h, "OKButton_Click");
            });
            // Pojistka: kdyby nastavení po špatném hesle zůstalo otevřené déle než sekundu (Mono ho
            // při zavírání z Load na okamžik ukáže), zavře se a test selže.
            int viditelné = 0;
            Timer pojistka = PřiOkně(f => f is NastaveníProgramu && !Application.OpenForms.OfType<Heslo>().Any() && ++viditelné > 20, f => f.Close());
            Klikni("MožnostiProgramuMenuItem_Click");
            pojistka.Dispose();
            HlásitChybyOken();
            // The second entry is the message box, whose title matches the password dialog's. No
            // NastaveníProgramu entry means the settings never opened.
            Assert.Equal(new[] { "Heslo", titulek }, Dialogy);

            PřiDialogu<Heslo>(h =>
            {
                ((TextBox)Člen(h, "HesloTextBox")).Text = "výpravčí";
                Klikni(h, "OKButton_Click");
                // This is registered inside the password callback, so it is already waiting when
                // the settings dialog opens after the correct password.
                PřiDialogu<NastaveníProgramu>(d => Klikni(d, "button1_Click"));
            });
            Klikni("MožnostiProgramuMenuItem_Click");
            // Skip(2) drops the two entries from the first, failed attempt.
            Assert.Equal(new[] { "Heslo", "NastaveníProgramu" }, Dialogy.Skip(2));
        }

        [Fact]
        public void ObnovaVýchozíchHodnotAPřehledNastavení()
        {
            Otevři(Středa);
            // 30 is stored before the dialog opens, so the dialog has to show it, and the reset
            // must bring it back to 60.
            ProgramSettings.SetProperty(ProgramSettings.ProdlevaOdstraněníZGrafikonu, 30);
            decimal předObnovou = 0, poObnově = 0;
            string[][] přehled = null;
            PřiDialogu<NastaveníProgramu>(d =>
            {
                NumericUpDown prodleva = (NumericUpDown)Člen(d, "ProdlevaSmazáníZVýpisu");
                předObnovou = prodleva.Value;
                // Answers the reset confirmation with Yes. button3 then resets the controls, and
                // the value is read again afterwards.
                PřiZprávě(DialogResult.Yes);
                Klikni(d, "button3_Click");
                poObnově = prodleva.Value;
                PřiDialogu<PřehledNastavení>(p =>
                {
                    // The overview gives each setting one row with its name and its value as a
                    // string, so the row count matches the property list and the row for the delay
                    // reads "60".
                    přehled = ((DataGridView)Člen(p, "VýpisNastavení")).Rows.Cast<DataGridViewRow>()
                        .Select(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value }).ToArray();
                    p.Close();
                });
                Klikni(d, "Přehled_Click");
                // Confirming saves the reset value, which is why ProgramSettings returns 60 after
                // the dialog closes.
                Klikni(d, "button2_Click");
            });
            Klikni("MožnostiProgramuMenuItem_Click");
            HlásitChybyOken();
            Assert.Equal(30, předObnovou);
            Assert.Equal(60, poObnově);
            Assert.Equal(60, (int)ProgramSettings.GetProperty(ProgramSettings.ProdlevaOdstraněníZGrafikonu));
            Assert.Equal(ProgramSettings.GetPropertyList().Count, přehled.Length);
            Assert.Contains(new[] { ProgramSettings.ProdlevaOdstraněníZGrafikonu, "60" }, přehled);
        }
    }
}
