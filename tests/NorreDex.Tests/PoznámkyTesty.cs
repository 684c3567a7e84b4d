/*
 * Two tests of train notes. The first writes a sample timetable in which R 880 at Kolín refers to
 * note 102, builds the notes in the register window, and then reads the saved timetable back. It
 * also opens the main window to see the note on the train. The second calls the note table
 * directly and expects each refused change to show one error message. Dialog handlers are queued
 * before the click that opens their dialog; the register window is caught by the polling timer
 * from OknaMimoDialogy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Editor;
using Xunit;
using static NorreDex.Data.Grafikon.TabulkaPoznámek;

namespace NorreDex.Tests
{
    /// <summary>
    /// Poznámky vlaků: registr poznámek, který nad grafikonem otevírá zástupce editoru grafikonu
    /// (--poznamky), uložení do grafikonu a poznámka u vlaku v programu.
    /// </summary>
    public class PoznámkyTesty : OknaMimoDialogy
    {
        /// <summary>
        /// Clears the selection first so that only the one matching row is selected. First throws
        /// if no row has that index in column 0, which fails the test.
        /// </summary>
        private static void Zvol(DataGridView výpis, string index)
        {
            výpis.ClearSelection();
            výpis.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == index).Selected = true;
        }

        /// <summary>
        /// Queues a handler for the next NováPoznámka dialog. The optional step runs before OK, so
        /// any nested dialog (here DatumJízdy) is handled and its result added before the note is
        /// confirmed.
        /// </summary>
        private void PřiPoznámce(string text, Action<NováPoznámka> dále = null)
        {
            PřiDialogu<NováPoznámka>(n =>
            {
                ((TextBox)Člen(n, "TextTextBox")).Text = text;
                dále?.Invoke(n);
                Klikni(n, "OK_Click");
            });
        }

        [Fact]
        public void PoznámkaZRegistruJeVGrafikonuAUVlakuVProgramu()
        {
            // Vzorový grafikon, v němž R 880 v Kolíně nese poznámku 102 (uživatel ji vlaku přiřadí v editoru).
            string vzor = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Vzor.txt"));
            // The replacement only hits this exact Kolín stop line; if the sample text differs, no
            // note is attached and the final main-window assert fails.
            File.WriteAllText("Popis.txt", vzor.Replace("ZASTAVENI Kolín|15:28|15:30", "ZASTAVENI Kolín|15:28|15:30||102"));
            string soubor = Path.Combine("GFK", "Poznámky.gfk2");
            Directory.CreateDirectory("GFK");
            Assert.Equal(0, SpusťEditor("Popis.txt", soubor));

            // Registered before the editor runs, because the register window only exists while the
            // editor's Main is running. The handler closes it, which lets that call return.
            PřiOkně<RegistrPoznámek>(r =>
            {
                DataGridView výpis = (DataGridView)Člen(r, "VýpisPoznámek");
                PřiPoznámce("Jede 24. a 25. 12.", n =>
                {
                    PřiDialogu<DatumJízdy>(d =>
                    {
                        ((CheckBox)Člen(d, "ÚsekCheckBox")).Checked = true;
                        ((DateTimePicker)Člen(d, "OdDateTime")).Value = new DateTime(2026, 12, 24);
                        ((DateTimePicker)Člen(d, "DoDateTime")).Value = new DateTime(2026, 12, 25);
                        Klikni(d, "button2_Click");
                    });
                    Klikni(n, "JedePřidat_Click");
                });
                // The asserts below expect this sequence: adding creates 101 with the 24–25 Dec
                // range, and copying 101 gives 102, which keeps the range. 102 then gets new text,
                // and 101 is removed.
                Klikni(r, "PřidatButton_Click");
                Zvol(výpis, "101");
                PřiPoznámce("Kopie");
                Klikni(r, "button1_Click");
                Zvol(výpis, "102");
                PřiPoznámce("Jede jen o Vánocích");
                Klikni(r, "UpravitButton_Click");
                Zvol(výpis, "101");
                Klikni(r, "OdebratButton_Click");
                r.Close();
            });
            Assert.Equal(0, SpusťEditor("--poznamky", soubor));
            HlásitChybyOken();
            // Order of windows seen: the register, the new-note dialog with its date dialog, then
            // one note dialog each for the copy and the edit.
            Assert.Equal(new[] { "RegistrPoznámek", "NováPoznámka", "DatumJízdy", "NováPoznámka", "NováPoznámka" }, Dialogy);

            Grafikon g = Grafikon.ZeSouboru(soubor);
            Assert.Null(g.PoznámkyVlaků.Poznámka("101"));
            PoznámkaVlakuDatum poznámka = (PoznámkaVlakuDatum)g.PoznámkyVlaků.Poznámka("102");
            Assert.Equal("Jede jen o Vánocích", poznámka.Text);
            // Range 24–25 Dec: 25 Dec 10:00 is inside. 26 Dec is outside both at 10:00 and at
            // midnight, so the end date does not reach into the next day.
            Assert.True(poznámka.PlatíProDatum(new DateTime(2026, 12, 25, 10, 0, 0), "CZ"));
            Assert.False(poznámka.PlatíProDatum(new DateTime(2026, 12, 26, 10, 0, 0), "CZ"));
            Assert.False(poznámka.PlatíProDatum(new DateTime(2026, 12, 26), "CZ"));

            // Opened on Wednesday 16 Dec, outside the note's dates, yet the test expects the note
            // text in the train's list.
            Okno = new Form1(new ProgramStartInfoGrafikon(@"GFK\Poznámky.gfk2", false, Středa));
            Vyber("Kolín", "880");
            Assert.Contains("Jede jen o Vánocích", Prvek<ListBox>("PoznámkyListBox").Items.Cast<object>());
        }

        [Fact]
        public void PoznámkuSIndexemPodStoNelzeNastavitAniOdstranit()
        {
            Grafikon.TabulkaPoznámek poznámky = Grafikon.ZeSouboru(VzorovýGrafikon()).PoznámkyVlaků;
            // One message-box handler per call; the final assert expects two "Chyba" boxes, one
            // from Nastav and one from Odstraň.
            PřiZprávě();
            poznámky.Nastav(new PoznámkaVlakuDetail("D50", "Detail", new List<DodatekFráze>(), "", "", new List<string>(), new List<string>()));
            PřiZprávě();
            // Removal is refused with false and note "1" stays. D50 was never stored.
            Assert.False(poznámky.Odstraň("1"));
            Assert.Null(poznámky.Poznámka("D50"));
            Assert.NotNull(poznámky.Poznámka("1"));
            Assert.Equal(new[] { "Chyba", "Chyba" }, Dialogy);
        }
    }
}
