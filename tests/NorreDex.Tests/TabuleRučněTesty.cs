/*
 * Tests of manual board control through main-window handlers, called by name with Klikni. They
 * cover writing, blinking and deleting a train on both boards, the six preview tabs, and display
 * edits on all boards or one monitor. Supplementary and information rows and refreshing direction
 * stations are also covered. Dialog handlers are always queued with PřiDialogu before the click
 * that opens the dialog. Board state is read from the simulation's stations and previews after
 * each step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.SprávaTabulí;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Ruční ovládání tabulí z hlavního okna: vypsání, náhledy, úpravy řádků, doplňkové a informační řádky.</summary>
    public class TabuleRučněTesty : HlavníOkno
    {
        /// <summary>
        /// Looked up on each access, so it follows whatever Simulace is current.
        /// </summary>
        private Stanice Kolín { get { return Simulace.StaniceNázev("Kolín"); } }

        /// <summary>
        /// Uses PerformClick rather than a handler name, so the button's own Click behaviour runs.
        /// </summary>
        private static void Stiskni(Form dialog, string tlačítko)
        {
            ((Button)Člen(dialog, tlačítko)).PerformClick();
        }

        /// <summary>Přepne náhledy na záložku a naplní ji, jak to dělá časovač tabulí.</summary>
        private DataGridView Náhled(int záložka, string tabulka)
        {
            // The tab must be selected before filling, since the returned grid is expected to hold
            // that tab's rows.
            Prvek<TabControl>("NáhledyTabulí").SelectedIndex = záložka;
            Klikni("NaplňNáhledyTabulí");
            return Prvek<DataGridView>(tabulka);
        }

        /// <summary>
        /// Leaves exactly one selected row.
        /// </summary>
        private void VyberŘádek(DataGridView tabulka, int řádek)
        {
            tabulka.ClearSelection();
            tabulka.Rows[řádek].Selected = true;
        }

        [Fact]
        public void VypsáníBlikáníASmazáníZNabídkyNaPříjezdovéIOdjezdovéTabuli()
        {
            Otevři(Středa);
            Vlak ec = Vyber("Kolín", "275");
            foreach (string strana in new[] { "Příjezd", "Odjezd" })
            {
                // Read again after each step because the row disappears after deletion; each loop
                // pass captures its own side.
                Func<ŘádekHlavní> řádek = () => strana == "Příjezd" ? Kolín.Příjezdy.ŘádekVlak("275") : Kolín.Odjezdy.ŘádekVlak("275");
                Klikni("NabídkaVypsat" + strana + "_Click");
                Assert.Equal("2/5", řádek().ÚdajeTabule("").NástupištěKolej);
                Klikni("NabídkaBlikat" + strana + "_Click");
                Assert.True(řádek().Bliká);
                Klikni("NabídkaSmazat" + strana + "_Click");
                Assert.Null(řádek());
            }
            // After the loop both sides of 275 are marked Smazáno.
            Assert.Equal(new[] { OdbaveníTabule.Smazáno, OdbaveníTabule.Smazáno }, new[] { ec.VypsPříjezd, ec.VypsOdjezd });
        }

        [Fact]
        public void ŠestNáhledůTabulíUkážeŘádkyZvolenéStanice()
        {
            // Vzorový grafikon s monitorem každého druhu v Pardubicích (odjezdový už má).
            File.WriteAllText("Náhledy.txt", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Vzor.txt"))
                + "\nMONITOR Pardubice hl.n.|Příjezdová|Příjezdy Pardubice|1|Monitor1"
                + "\nMONITOR Pardubice hl.n.|Podchodová|Podchod Pardubice|1|Monitor1"
                + "\nMONITOR Pardubice hl.n.|Nástupištní|Nástupiště Pardubice|1|Monitor1\n");
            // Overwrites GFK\Vzor.gfk2 with the extended text before Form1 opens it.
            SpusťEditor("Náhledy.txt", Path.Combine("GFK", "Vzor.gfk2"));
            Okno = new Form1(new ProgramStartInfoGrafikon(@"GFK\Vzor.gfk2", false, Středa));
            Vyber("Pardubice hl.n.", "275");
            Klikni("NabídkaVypsatPříjezd_Click");
            Klikni("NabídkaVypsatOdjezd_Click");
            // Row 1 of the announcement table selects Pardubice as the station whose previews are
            // filled.
            VyberŘádek(Prvek<DataGridView>("TabulkaHlášení"), 1);

            foreach (var náhled in new[] { Tuple.Create(0, "PřehledPříjezdy"), Tuple.Create(1, "PřehledOdjezdy") })
            {
                // Tabs 0 and 1 are grid overviews: column 0 is the type, 1 the number and 5 the
                // platform, 2/4 for 275 in Pardubice.
                DataGridViewRow první = Náhled(náhled.Item1, náhled.Item2).Rows[0];
                Assert.Equal(new object[] { "EC", "275", "2/4" }, new[] { první.Cells[0].Value, první.Cells[1].Value, první.Cells[5].Value });
            }
            foreach (var náhled in new[] { Tuple.Create(2, "PřehledPříjezdové", "Příjezdy Pardubice"), Tuple.Create(3, "PřehledOdjezdové", "Odjezdy Pardubice"),
                Tuple.Create(4, "PřehledPodchodové", "Podchod Pardubice"), Tuple.Create(5, "PřehledNástupištní", "Nástupiště Pardubice") })
            {
                DataGridView tabulka = Náhled(náhled.Item1, náhled.Item2);
                // Each monitor preview has 10 rows, with the monitor's name in the first header
                // cell. Its first row is one text line, where the pattern accepts either
                // destination and either 10:55 or 10:57.
                Assert.Equal(10, tabulka.Rows.Count);
                Assert.Equal(náhled.Item3, tabulka.Rows[0].HeaderCell.Value);
                Assert.Matches(@"^EC\s+275\s+(PRAHA HL\.N\.|BRATISLAVA HL\.ST\.)\s.*10:5[57]\s+2/4", (string)tabulka.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void ÚpravaZobrazeníŘádkuNaVšechTabulíchINaJednéAObnovení()
        {
            Otevři(Středa);
            // Úpravy zobrazení platí pro stanici zvolenou v tabulce hlášení.
            VyberŘádek(Prvek<DataGridView>("TabulkaHlášení"), 1);
            // With Pardubice chosen, NabídkaPoznámka_Click edits the row on all its boards, read
            // back with the empty board name.
            Vyber("Pardubice hl.n.", "275");
            Func<ŘádekHlavní> řádek = () => Simulace.StaniceNázev("Pardubice hl.n.").Odjezdy.ŘádekVlak("275");
            PřiDialogu<EditaceZobrazení>(d => { ((TextBox)Člen(d, "KoncováTextBox")).Text = "BRNO HL.N."; Stiskni(d, "OK"); });
            Klikni("NabídkaPoznámka_Click");
            Assert.Equal("BRNO HL.N.", řádek().ÚdajeTabule("").KoncováStanice);

            // Jedna tabule: dvojklik na řádek náhledu monitoru v Pardubicích.
            Náhled(3, "PřehledOdjezdové");
            PřiDialogu<EditaceZobrazení>(d => { ((TextBox)Člen(d, "KoncováTextBox")).Text = "VÍDEŇ"; Stiskni(d, "OK"); });
            // A double-click on the monitor preview edits only board "Odjezdy Pardubice"; the
            // all-board value stays BRNO HL.N.
            Klikni("PřehledOdjezdové_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "VÍDEŇ", "BRNO HL.N." }, new[] { řádek().ÚdajeTabule("Odjezdy Pardubice").KoncováStanice, řádek().ÚdajeTabule("").KoncováStanice });
            // Restoring one board returns it to the all-board value BRNO HL.N., not to the
            // timetable's destination.
            PřiDialogu<EditaceZobrazení>(d => Stiskni(d, "Obnovit"));
            Klikni("PřehledOdjezdové_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("BRNO HL.N.", řádek().ÚdajeTabule("Odjezdy Pardubice").KoncováStanice);

            // Všechny tabule: obnovení vypíše vlak znovu podle grafikonu.
            PřiDialogu<EditaceZobrazení>(d => Stiskni(d, "Obnovit"));
            Klikni("NabídkaPoznámka_Click");
            // Restoring from the menu rewrites the row from the timetable, bringing back
            // BRATISLAVA HL.ST.
            Assert.Equal("BRATISLAVA HL.ST.", řádek().ÚdajeTabule("").KoncováStanice);
            // Four dialogs: two edits and two restores.
            Assert.Equal(new[] { "EditaceZobrazení", "EditaceZobrazení", "EditaceZobrazení", "EditaceZobrazení" }, Dialogy);
        }

        [Fact]
        public void DoplňkovýŘádekSePřidáNaOběTabuleASmažeZNáhleduMimoInformačníŘádek()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            // The dialog opens with departure already checked; checking arrival too puts the row
            // on both boards.
            PřiDialogu<DoplňkovýText>(d =>
            {
                Assert.True(d.CheckBoxOdjezd.Checked);
                d.CheckBoxPříjezd.Checked = true;
                d.TextŘádku.Text = "Restaurační vůz";
                Stiskni(d, "OK");
            });
            Klikni("DoplňkovýTextMenuItem_Click");
            DataGridView odjezdy = Náhled(1, "PřehledOdjezdy");
            // Row 1 of the preview follows the train's own row: "+" marks the supplementary row,
            // and its text is in column 2.
            Assert.Equal(new object[] { "+", "275" }, new[] { odjezdy.Rows[1].Cells[0].Value, odjezdy.Rows[1].Cells[1].Value });
            Assert.Contains("Restaurační vůz", (string)odjezdy.Rows[1].Cells[2].Value);
            Assert.IsType<ŘádekDoplňkový>(Kolín.Příjezdy.ŘádekČíslo(1));

            // Informační řádek zabírá v náhledu řádek 0: jeho volba doplňkový řádek nesmaže.
            Kolín.NastavInformačníŘádekOdjezdy(new ŘádekInformační("Vítejte", ŘádkyInformační.BěžícíText, Color.Yellow));
            // The information row now takes preview row 0, moving the supplementary row to preview
            // row 2.
            odjezdy = Náhled(1, "PřehledOdjezdy");
            VyberŘádek(odjezdy, 0);
            // Selecting the information row deletes nothing.
            Klikni("NabídkaTabuleSmazatDŘ_Click");
            Assert.IsType<ŘádekDoplňkový>(Kolín.Odjezdy.ŘádekČíslo(1));
            VyberŘádek(odjezdy, 2);
            // Preview row 2 deletes the supplementary row from departures only; the arrival board
            // keeps its copy.
            Klikni("NabídkaTabuleSmazatDŘ_Click");
            Assert.IsNotType<ŘádekDoplňkový>(Kolín.Odjezdy.ŘádekČíslo(1));
            Assert.IsType<ŘádekDoplňkový>(Kolín.Příjezdy.ŘádekČíslo(1));
        }

        [Fact]
        public void InformačníŘádekSeNastavíVybranýmStanicímAVšechnySeSmažou()
        {
            Otevři(Středa);
            PřiDialogu<InformačníŘádek>(d =>
            {
                // Only Kolín is checked when the dialog opens; checking item 1 adds the second
                // station.
                Assert.Equal(new object[] { "Kolín" }, d.VybranéStanice.CheckedItems.Cast<object>());
                d.VybranéStanice.SetItemChecked(1, true);
                d.Řádek.Text = "Vítejte ve vlaku";
                Stiskni(d, "OK");
            });
            Klikni("TextOdjezdyMenuItem_Click");
            Stanice pardubice = Simulace.StaniceNázev("Pardubice hl.n.");
            Assert.Equal(new[] { "Vítejte ve vlaku", "Vítejte ve vlaku" }, new[] { Kolín.Odjezdy.InformačníŘádek.Text, pardubice.Odjezdy.InformačníŘádek.Text });
            // Departure information rows do not touch arrival boards.
            Assert.True(Kolín.Příjezdy.InformačníŘádek.Prázdný);
            // The information row shows in preview row 0 as INFO.
            Assert.Equal("INFO", Náhled(1, "PřehledOdjezdy").Rows[0].Cells[0].Value);

            // Znovu otevřený dialog nabídne stávající řádek.
            string nabídnutý = null;
            // Closed without OK, only to read the text the dialog offers.
            PřiDialogu<InformačníŘádek>(d => { nabídnutý = d.Řádek.Text; d.Close(); });
            Klikni("TextOdjezdyMenuItem_Click");
            Assert.Equal("Vítejte ve vlaku", nabídnutý);

            // One call clears the information rows at every station.
            Klikni("SmazatVšechenTextMenuItem_Click");
            Assert.True(Kolín.Odjezdy.InformačníŘádek.Prázdný && pardubice.Odjezdy.InformačníŘádek.Prázdný);
        }

        [Fact]
        public void ObnoveníSměrovýchStanicPřepíšeŘádkyAPonecháKolejABlikání()
        {
            Otevři(Středa);
            Vyber("Kolín", "275");
            Klikni("NabídkaVypsatOdjezd_Click");
            Klikni("NabídkaBlikatOdjezd_Click");
            // Poznámka mimořádnosti nahrazuje směrové stanice textem.
            Kolín.NastavSměrovéStaniceOdjezdy("275", new List<string> { "Jede odklonem" });
            // Adds a chosen-station entry for 275 to the timetable, from which
            // ObnovitSměrMenuItem_Click rebuilds the row.
            Simulace.Grafikon.VybranéStaniceTabule.Přidej("275", Okno.ZvolenýVlak.HodnotaVýchozíStanice, Okno.ZvolenýVlak.HodnotaCílovéStanice,
                new List<string> { "Pardubice hl.n.", "Brno hl.n." });
            Klikni("ObnovitSměrMenuItem_Click");
            ŘádekHlavní řádek = Kolín.Odjezdy.ŘádekVlak("275");
            // The refresh replaces the text with the stations while keeping platform 2/5 and
            // blinking.
            Assert.Equal(new[] { "Pardubice hl.n.", "Brno hl.n." }, řádek.ÚdajeTabule("").SměrovéStanice);
            Assert.Equal("2/5", řádek.ÚdajeTabule("").NástupištěKolej);
            Assert.True(řádek.Bliká);
        }
    }
}
