/*
 * Lets the operator attach supplement phrases from the DoplHl registry of one culture to a train
 * and type in their placeholder arguments. The dialog edits its own copy of the assigned list. The
 * Přiřazené list box and the dodatky list are kept index-parallel. Add, remove and selection
 * changes all go through ZobrazArgumenty, which rebuilds the argument grid. Grid edits are written
 * straight back into the selected supplement's Parametry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DataProgramu;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Přiřazení dodatků k hlášení vlaku (z registru DoplHl kultury grafikonu) a zadání jejich
    /// argumentů ({s} stanice, {n} číslo, {t1}/{t2} čas).
    /// </summary>
    public partial class DodatkyKHlášení : Form
    {
        /// <summary>
        /// Registry for the culture given to the constructor; every lookup in the dialog goes
        /// through it.
        /// </summary>
        private RegistrPřepisů registr;
        /// <summary>
        /// Same order and length as the Přiřazené items; index i in one is index i in the other.
        /// </summary>
        private List<DodatekFráze> dodatky = new List<DodatekFráze>();

        public DodatkyKHlášení(string kultura)
        {
            InitializeComponent();
            registr = Program.dataProgramu.DoplHl(kultura);
            label1.Text = Jazyk.Slovo("DodHl_dostupne");
            label2.Text = Jazyk.Slovo("DodHl_prirazene");
            label3.Text = Jazyk.Slovo("DodHl_argumenty");
            Přidat.Text = Jazyk.Slovo("DodHl_pridat");
            Odebrat.Text = Jazyk.Slovo("DodHl_odebrat");
            DruhColumn.HeaderText = Jazyk.Slovo("DodHl_druharg");
            HodnotaColumn.HeaderText = Jazyk.Slovo("DodHl_hodnota");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
            // Items are added in registry order, so a Dostupné index equals an index into
            // registr.Přepisy.
            foreach (PřepisPoložky p in registr.Přepisy)
            {
                Dostupné.Items.Add(p.NázevPoložky);
            }
        }

        /// <summary>
        /// Dodatky vlaku. Dialog pracuje s kopií, takže Storno vlak nezmění.
        /// </summary>
        public List<DodatekFráze> PřiřazenéDodatky
        {
            get { return dodatky; }
            set
            {
                dodatky = new List<DodatekFráze>();
                Přiřazené.Items.Clear();
                foreach (DodatekFráze d in value)
                {
                    // Each supplement and its parameter list are copied, and a null list becomes
                    // empty.
                    dodatky.Add(new DodatekFráze(d.Dodatek, d.Parametry == null ? new List<string>() : new List<string>(d.Parametry)));
                    // An unknown key still gets a row, because the lookup falls back to an entry
                    // whose name is the key itself.
                    Přiřazené.Items.Add(registr.ZískejPřepis(d.Dodatek).NázevPoložky);
                }
                ZobrazArgumenty();
            }
        }

        private void Přidat_Click(object sender, EventArgs e)
        {
            if (Dostupné.SelectedIndex == -1)
            {
                return;
            }
            // Relies on the Dostupné list matching the registry order.
            PřepisPoložky p = registr.Přepisy[Dostupné.SelectedIndex];
            List<string> parametry = new List<string>();
            // One empty string per placeholder; two placeholders give two blanks.
            for (int i = 0; i < p.PočetArgumentů; i++)
            {
                parametry.Add("");
            }
            // The recording file name is stored as the key. ZískejPřepis falls back to matching
            // NázevSouboru when no entry name matches.
            dodatky.Add(new DodatekFráze(p.NázevSouboru, parametry));
            Přiřazené.Items.Add(p.NázevPoložky);
            // Selecting the new row raises SelectedIndexChanged, which shows its arguments.
            Přiřazené.SelectedIndex = Přiřazené.Items.Count - 1;
        }

        private void Odebrat_Click(object sender, EventArgs e)
        {
            int i = Přiřazené.SelectedIndex;
            if (i == -1)
            {
                return;
            }
            // Both lists are removed at the same index to keep them parallel.
            dodatky.RemoveAt(i);
            Přiřazené.Items.RemoveAt(i);
            ZobrazArgumenty();
        }

        private void Přiřazené_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZobrazArgumenty();
        }

        /// <summary>
        /// Vypíše text přepisu a argumenty zvoleného přiřazeného dodatku.
        /// </summary>
        private void ZobrazArgumenty()
        {
            Argumenty.Rows.Clear();
            PřepisText.Text = "";
            int i = Přiřazené.SelectedIndex;
            if (i == -1)
            {
                return;
            }
            PřepisPoložky p = registr.ZískejPřepis(dodatky[i].Dodatek);
            PřepisText.Text = p.TextPřepisu;
            List<string> druhy = p.DruhyArgumentů;
            for (int a = 0; a < druhy.Count; a++)
            {
                // Pads a parameter list that is shorter than the placeholder count. A stored list
                // of one value for a text with {s} and {t1} gets a second empty value.
                while (dodatky[i].Parametry.Count <= a)
                {
                    dodatky[i].Parametry.Add("");
                }
                // Anything other than {s} or {n}, meaning {t1} or {t2}, is labelled as a time.
                string druh = druhy[a] == "{s}" ? "DodHl_argstanice" : (druhy[a] == "{n}" ? "DodHl_argcislo" : "DodHl_argcas");
                Argumenty.Rows.Add(new object[] { Jazyk.Slovo(druh), dodatky[i].Parametry[a] });
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Rozepsaná hodnota argumentu se uloží i bez opuštění buňky.
            Argumenty.EndEdit();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void Argumenty_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int i = Přiřazené.SelectedIndex;
            // Only edits in the value column, for rows backed by a parameter, are stored.
            if (i == -1 || e.RowIndex < 0 || e.ColumnIndex != 1 || e.RowIndex >= dodatky[i].Parametry.Count)
            {
                return;
            }
            // An emptied cell is stored as an empty string, not null.
            dodatky[i].Parametry[e.RowIndex] = (string)Argumenty.Rows[e.RowIndex].Cells[1].Value ?? "";
        }
    }
}
