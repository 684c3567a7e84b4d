/*
 * Tests the main window's train grid "VýpisGrafikonu" the way a user would, through menu items and
 * dialogs. Each test opens the Středa timetable through the inherited helpers. When a menu click
 * should show a dialog, the test sets up its handler with PřiDialogu before the click. It then
 * checks which rows are visible, their order, which columns show, the control layout, row colours
 * and the values stored in ProgramSettings. One test builds its own timetable with SpusťEditor and
 * replaces Okno so that it gets an overtaking case the template lacks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorreDex.DialogováOkna;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Výpis vlaků v hlavním okně: filtr, řazení, sloupce, boční panel, doplňková tlačítka a automaty.</summary>
    public class VýpisTesty : HlavníOkno
    {
        /// <summary>Klikne na položku hlavní nabídky jako uživatel (i se zaškrtnutím při CheckOnClick).</summary>
        private void Nabídka(string položka)
        {
            Prvek<ToolStripMenuItem>(položka).PerformClick();
            // HlásitChyby runs after every menu click made through this helper, so no test has to
            // call it.
            HlásitChyby();
        }

        /// <summary>
        /// The grid is looked up by name on every read instead of being cached in a field.
        /// </summary>
        private DataGridView Výpis { get { return Prvek<DataGridView>("VýpisGrafikonu"); } }

        /// <summary>
        /// Ignores row visibility and returns the station code from cell 1 and the train number
        /// from cell 2 of the top row, e.g. { "PA", "5099" }, which shows the current sort order.
        /// </summary>
        private string[] PrvníŘádek()
        {
            DataGridViewRow r = Výpis.Rows[0];
            return new[] { (string)r.Cells[1].Value, (string)r.Cells[2].Value };
        }

        [Fact]
        public void FiltrZúžíVýpisAJehoVypnutíVrátíVšechnyVlaky()
        {
            Otevři(Středa);
            // All on an empty sequence is true, so this holds even when no row is visible; the
            // Contains check that follows rules that out.
            Func<string, bool> jenStanice = st => Výpis.Rows.Cast<DataGridViewRow>()
                .Where(r => r.Visible).All(r => (string)r.Cells[1].Value == st);

            // The first pass unchecks Pardubice hl.n. but leaves through button2_Click; the
            // asserts show this drops the change, with the filter still empty and the menu item
            // unchecked.
            PřiDialogu<FiltrVlak>(d => { d.SeznamStanic.SetItemChecked(d.SeznamStanic.Items.IndexOf("Pardubice hl.n."), false); Klikni(d, "button2_Click"); });
            Nabídka("FiltrMenuItem");
            Assert.False(Prvek<ToolStripMenuItem>("FiltrMenuItem").Checked);
            Assert.True(Okno.AplikovanýFiltr.Prázdný);

            // The same change confirmed with button1_Click leaves only rows whose station cell is
            // "KO" visible.
            PřiDialogu<FiltrVlak>(d => { d.SeznamStanic.SetItemChecked(d.SeznamStanic.Items.IndexOf("Pardubice hl.n."), false); Klikni(d, "button1_Click"); });
            Nabídka("FiltrMenuItem");
            Assert.True(jenStanice("KO"));
            Assert.Contains(Výpis.Rows.Cast<DataGridViewRow>(), r => r.Visible);

            // No handler is set up for this third click, which turns the filter off and brings the
            // PA rows back.
            Nabídka("FiltrMenuItem");
            Assert.Contains(Výpis.Rows.Cast<DataGridViewRow>(), r => r.Visible && (string)r.Cells[1].Value == "PA");
            // Exactly two FiltrVlak entries prove that the third click opened no dialog.
            Assert.Equal(new[] { "FiltrVlak", "FiltrVlak" }, Dialogy);
        }

        [Fact]
        public void PoFiltruJeZvolenýPrvníViditelnýVlak()
        {
            Otevři(Středa);
            PřiDialogu<FiltrVlak>(d =>
            {
                d.SeznamStanic.SetItemChecked(d.SeznamStanic.Items.IndexOf("Kolín"), false);
                CheckedListBox druhy = (CheckedListBox)Člen(d, "DruhyVlaků");
                // Only the kind "R" stays checked, so together with Kolín unchecked the top row
                // becomes hidden.
                for (int i = 0; i < druhy.Items.Count; i++) druhy.SetItemChecked(i, (string)druhy.Items[i] == "R");
                Klikni(d, "button1_Click");
            });
            Nabídka("FiltrMenuItem");
            // The hidden top row together with a visible selected row shows that the selection
            // moves to the first visible train, here R 880.
            Assert.False(Výpis.Rows[0].Visible);
            Assert.True(Výpis.SelectedRows[0].Visible);
            Assert.Equal("R 880", Okno.ZvolenýVlak.Druh + " " + Okno.ZvolenýVlak.ČísloSpoje);
        }

        [Fact]
        public void PoPřeřazeníVýpisuLzeZvolenýVlakVypsatASmazat()
        {
            Otevři(Středa);
            // The grid is re-sorted before the train is picked, so selection and the Vypsat/Smazat
            // buttons must work on the new row order.
            Nabídka("OdjezdŘazeníMenuItem");
            Vyber("Pardubice hl.n.", "880");
            Assert.True(Prvek<Button>("TlačítkoVypsat").Enabled);
            Assert.True(Prvek<Button>("TlačítkoSmazat").Enabled);
        }

        [Fact]
        public void VýpisSeŘadíPodlePříjezduOdjezduAStanice()
        {
            // Osobní vlak 5099 vyjede z Pardubic před EC 275, ale do Kolína dojede až po něm.
            string popis = Path.Combine(Složka, "Předjetí.txt");
            // The leading "\n" keeps the VLAK line on a line of its own even if Vzor.txt has no
            // trailing newline.
            File.WriteAllText(popis, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Vzor.txt"))
                + "\nVLAK Os|5099||S2|České dráhy|Pardubice hl.n.,Přelouč,Kolín\nZASTAVENI Pardubice hl.n.|-|10:20\nZASTAVENI Kolín|11:40|-\n");
            Directory.CreateDirectory("GFK");
            // An exit code of 0 is required before the compiled file is opened.
            Assert.Equal(0, SpusťEditor(popis, Path.Combine("GFK", "Předjetí.gfk2")));
            Okno = new Form1(new ProgramStartInfoGrafikon(@"GFK\Předjetí.gfk2", false, Středa));

            // Under the default order, PA 5099 is on top.
            Assert.Equal(new[] { "PA", "5099" }, PrvníŘádek());
            Nabídka("OdjezdŘazeníMenuItem");
            // Choosing departure order unchecks arrival order, so only one of the two items is
            // checked at a time.
            Assert.False(Prvek<ToolStripMenuItem>("PříjezdŘazeníMenuItem").Checked);
            Assert.Equal(new[] { "KO", "275" }, PrvníŘádek());

            DataGridView stanice = Prvek<DataGridView>("TabulkaHlášení");
            // Clearing the selection first leaves row 1 as the only selected station, which makes
            // it ZvolenáStanice.
            stanice.ClearSelection();
            stanice.Rows[1].Selected = true;
            Assert.Equal("Pardubice hl.n.", Okno.ZvolenáStanice.Název);
            Nabídka("StaniceŘazeníMenuItem");
            Assert.Equal(new[] { "PA", "5099" }, PrvníŘádek());
        }

        [Fact]
        public void SloupceVýpisuPodleNabídkySeUložíDoNastavení()
        {
            Otevři(Středa);
            // With the Vjíždí announcement turned off before the menu click, the Vjíždí column
            // must stay hidden whatever its menu item says.
            ProgramSettings.SetProperty(ProgramSettings.HlášeníDeaktivovatVjíždí, true);
            // Clicking the checked carrier item hides column 5 and writes false to the matching
            // setting.
            Nabídka("ZobrazeníDopravceMenuItem");
            Assert.False(Výpis.Columns[5].Visible);
            Assert.False((bool)ProgramSettings.GetProperty("Zobrazit sloupec dopravce"));
            // Sloupec Vjíždí zůstane skrytý, dokud je hlášení Vjíždí vypnuté, i když je v nabídce zaškrtnutý.
            Assert.True(Prvek<ToolStripMenuItem>("ZobrazeníVjíždíMenuItem").Checked);
            Assert.False(Výpis.Columns[19].Visible);
            // Column 6 is checked to show that the click affects only the carrier column.
            Assert.True(Výpis.Columns[6].Visible);
        }

        [Fact]
        public void BočníPanelADoplňkováTlačítkaPodleNabídky()
        {
            Otevři(Středa);
            Button přijede = Prvek<Button>("TlačítkoPřijede");
            // The top before the change is stored so the shift can be checked later.
            int výška = přijede.Top;
            Nabídka("BočníPanelMenuItem");
            Assert.False(Prvek<Panel>("panel1").Visible);
            Assert.True(Okno.SkrývatPanel);
            // Once the side panel is hidden, narrowing the window must not push TlačítkoVypsat off
            // the left edge.
            Okno.Width = 900;
            Assert.True(Prvek<Button>("TlačítkoVypsat").Left >= 0);

            Assert.False(Prvek<Button>("TlačítkoPřestup").Visible);
            Nabídka("DoplňkováTlačítkaMenuItem");
            Assert.True(Prvek<Button>("TlačítkoPřestup").Visible);
            Assert.True(Prvek<Button>("TlačítkoNejbližšíSpoj").Visible);
            // Showing the extra buttons moves TlačítkoPřijede up by exactly 32 pixels.
            Assert.Equal(výška - 32, přijede.Top);
            Assert.True((bool)ProgramSettings.GetProperty("Zobrazit doplňková tlačítka hlášení"));
        }

        [Fact]
        public void KliknutíNaZáhlavíSloupceSeskupeníNicNezmění()
        {
            Otevři(Středa);
            int viditelné = Výpis.Rows.Cast<DataGridViewRow>().Count(r => r.Visible);
            // A RowIndex of -1 means the header cell of column 0, so the click must not change how
            // many rows are visible.
            Klikni("VýpisGrafikonu_CellClick", new DataGridViewCellEventArgs(0, -1));
            Assert.Equal(viditelné, Výpis.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
        }

        [Fact]
        public void AutomatickyOdbavovanéVlakySeVeVýpisuOznačí()
        {
            Otevři(Středa);
            // Rows start black; turning on AutomatikaP makes EC 275 at Kolín automatic and greys
            // its row.
            Assert.Equal(Color.Black, Výpis.Rows[0].DefaultCellStyle.ForeColor);
            Nabídka("AutomatikaPMenuItem");
            Assert.True(Simulace.StaniceNázev("Kolín").VlakČíslo("275").AutomatickyŘízený);
            Assert.Equal(Color.Gray, Výpis.Rows[0].DefaultCellStyle.ForeColor);
            // Turning the marking off restores black even though the train stays automatic, and
            // stores false.
            Nabídka("OznačitAutomatyMenuItem");
            Assert.Equal(Color.Black, Výpis.Rows[0].DefaultCellStyle.ForeColor);
            Assert.False((bool)ProgramSettings.GetProperty("Označit automaticky odbavované spoje"));
        }
    }
}
