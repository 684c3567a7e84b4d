/*
 * Lists and edits the train-note table of one timetable, which the constructor receives, stores
 * and shows in the grid after translating every caption. Add, edit, copy-and-edit, remove and
 * import each change the table through Nastav or Odstraň and then add, overwrite or remove grid
 * rows one by one; only the constructor rebuilds the whole list. Each button and its menu item
 * call the same method. The first grid cell holds the note's index, which edit, copy and remove
 * read back as the key for finding the note in the table.
 */
using System;
using System.Windows.Forms;

namespace NorreDex.Editor
{
    public partial class RegistrPoznámek : Form
    {
        /// <summary>
        /// The timetable whose note table every action reads and changes; set in the constructor
        /// before the grid is first filled.
        /// </summary>
        NorreDex.Data.Grafikon EditovanýGrafikon;

        /// <summary>
        /// Culture string handed unchanged to each NováPoznámka dialog this form opens.
        /// </summary>
        string _kultura;

        public RegistrPoznámek(NorreDex.Data.Grafikon Grafikon, string kultura)
        {
            // Must run before the translation block, because that block sets captions on controls
            // this call creates.
            InitializeComponent();
            _kultura = kultura;

            #region Překlad formuláře

            this.Text = Jazyk.Slovo("RegPo_Text");
            editorToolStripMenuItem.Text = Jazyk.Slovo("RegPo_editor");
            importPoznámekZJinéhoGVDToolStripMenuItem.Text = Jazyk.Slovo("RegPo_import");
            zavřítToolStripMenuItem.Text = Jazyk.Slovo("RegPo_zavrit");
            poznámkyToolStripMenuItem.Text = Jazyk.Slovo("RegPo_poznamka");
            přidatToolStripMenuItem.Text = Jazyk.Slovo("RegPo_pridat");
            upravitToolStripMenuItem.Text = Jazyk.Slovo("RegPo_upravit");
            kopírovatAUpravitToolStripMenuItem.Text = Jazyk.Slovo("RegPo_kopupr");
            odebratToolStripMenuItem.Text = Jazyk.Slovo("RegPo_odebrat");
            zobrazeníToolStripMenuItem.Text = Jazyk.Slovo("RegPo_zobrazeni");
            DataJízdyMenuItem.Text = Jazyk.Slovo("RegPo_zobrdatum");
            DetailVlakuMenuItem.Text = Jazyk.Slovo("RegPo_zobrdet");
            IndexColumn.HeaderText = Jazyk.Slovo("RegPo_index");
            TextColumn.HeaderText = Jazyk.Slovo("RegPo_text");
            PřidatButton.Text = Jazyk.Slovo("RegPo_pridat_a");
            UpravitButton.Text = Jazyk.Slovo("RegPo_upravit_a");
            button1.Text = Jazyk.Slovo("RegPo_kopupr_a");
            OdebratButton.Text = Jazyk.Slovo("RegPo_odebrat_a");

            #endregion

            EditovanýGrafikon = Grafikon;

            // Called only after EditovanýGrafikon is assigned, since the rebuild reads its note
            // table.
            AktualizujVýpisPoznámek();
        }

        /// <summary>
        /// Clears the grid and adds one row of index and text for each note whose kind is switched
        /// on in the Zobrazení menu; a note of neither checked kind gets no row.
        /// </summary>
        void AktualizujVýpisPoznámek()
        {
            VýpisPoznámek.Rows.Clear();
            foreach (NorreDex.Data.Grafikon.TabulkaPoznámek.PoznámkaVlaku pwnmk in EditovanýGrafikon.PoznámkyVlaků.Poznámky)
            {
                // The two kind tests are separate ifs, so with only DetailVlakuMenuItem checked,
                // date notes are skipped and detail notes still get rows.
                if ((pwnmk is NorreDex.Data.Grafikon.TabulkaPoznámek.PoznámkaVlakuDatum) && DataJízdyMenuItem.Checked)
                    VýpisPoznámek.Rows.Add(pwnmk.Index, pwnmk.Text);
                if ((pwnmk is NorreDex.Data.Grafikon.TabulkaPoznámek.PoznámkaVlakuDetail) && DetailVlakuMenuItem.Checked)
                    VýpisPoznámek.Rows.Add(pwnmk.Index, pwnmk.Text);
            }
        }

        void Přidat()
        {
            // The next free index for each note kind, date and detail, is passed to the dialog for
            // the new note.
            NováPoznámka NovaPoznamk = new NováPoznámka(EditovanýGrafikon.PoznámkyVlaků.NovýIndexDatum,
                EditovanýGrafikon.PoznámkyVlaků.NovýIndexDoplňující, _kultura);
            if (NovaPoznamk.ShowDialog() == DialogResult.OK)
            {
                EditovanýGrafikon.PoznámkyVlaků.Nastav(NovaPoznamk.Poznámka);
                // The new row is appended to the grid directly instead of rebuilding the list.
                VýpisPoznámek.Rows.Add(NovaPoznamk.Poznámka.Index, NovaPoznamk.Poznámka.Text);
            }
        }

        void Upravit()
        {
            // Designer settings MultiSelect false and FullRowSelect leave at most one selected
            // row, so only row 0 is read.
            if (VýpisPoznámek.SelectedRows.Count != 0)
            {
                // The index in the first cell is cast to string and used to fetch the stored note,
                // which the dialog opens for editing.
                NováPoznámka NovaPoznamk = new NováPoznámka(EditovanýGrafikon.PoznámkyVlaků.Poznámka((string)VýpisPoznámek.SelectedRows[0].Cells[0].Value), _kultura);
                NovaPoznamk.Text = "Upravit poznámku";
                if (NovaPoznamk.ShowDialog() == DialogResult.OK)
                {
                    EditovanýGrafikon.PoznámkyVlaků.Nastav(NovaPoznamk.Poznámka);
                    // Both cells of the selected row are overwritten, because the dialog returns a
                    // note whose index and text are both shown again.
                    VýpisPoznámek.SelectedRows[0].Cells[0].Value = NovaPoznamk.Poznámka.Index;
                    VýpisPoznámek.SelectedRows[0].Cells[1].Value = NovaPoznamk.Poznámka.Text;
                }
            }
            else
                MessageBox.Show("Nebyla zvolena poznámka k úpravě.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void KopírovatUpravit()
        {
            if (VýpisPoznámek.SelectedRows.Count != 0)
            {
                // The selected note is passed in together with both next free indexes; the result
                // is stored and appended as an extra row, and the selected note stays as it was.
                NováPoznámka NovaPoznamk = new NováPoznámka(
                    EditovanýGrafikon.PoznámkyVlaků.NovýIndexDatum,
                    EditovanýGrafikon.PoznámkyVlaků.NovýIndexDoplňující,
                    EditovanýGrafikon.PoznámkyVlaků.Poznámka((string)VýpisPoznámek.SelectedRows[0].Cells[0].Value), _kultura);
                NovaPoznamk.Text = "Kopírovat a upravit poznámku";
                if (NovaPoznamk.ShowDialog() == DialogResult.OK)
                {
                    EditovanýGrafikon.PoznámkyVlaků.Nastav(NovaPoznamk.Poznámka);
                    VýpisPoznámek.Rows.Add(NovaPoznamk.Poznámka.Index, NovaPoznamk.Poznámka.Text);
                }
            }
            else
                MessageBox.Show("Nebyla zvolena poznámka k úpravě.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void Odebrat()
        {
            if (VýpisPoznámek.SelectedRows.Count != 0)
            {
                // The index is read once so it can be compared with every train's IndexJede and
                // then passed to Odstraň.
                string index = (string)VýpisPoznámek.SelectedRows[0].Cells[0].Value;
                // If any train has this index as IndexJede, removal stops at the first such train;
                // the message names it by Druh and Číslo, and neither table nor grid change.
                foreach (NorreDex.Data.SpojData spoj in EditovanýGrafikon.Spoje)
                    if (spoj.IndexJede == index)
                    {
                        MessageBox.Show("Tuto poznámku nelze odstranit, je používána pro vlak " + spoj.Druh + spoj.Číslo + ".", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                // The grid row is removed only when Odstraň returns true, so the grid does not
                // lose a row the table still holds.
                if (EditovanýGrafikon.PoznámkyVlaků.Odstraň(index))
                    VýpisPoznámek.Rows.RemoveAt(VýpisPoznámek.SelectedRows[0].Index);
            }
            else
                MessageBox.Show("Nebyla zvolena poznámka k odebrání.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region Zpracování událostí

        /// <summary>
        /// Each button and menu item handler below only forwards to the shared action method, so
        /// both entry points behave alike.
        /// </summary>
        private void PřidatButton_Click(object sender, EventArgs e)
        {
            Přidat();
        }

        private void UpravitButton_Click(object sender, EventArgs e)
        {
            Upravit();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            KopírovatUpravit();
        }

        private void OdebratButton_Click(object sender, EventArgs e)
        {
            Odebrat();
        }

        private void přidatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Přidat();
        }

        private void upravitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Upravit();
        }

        private void kopírovatAUpravitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KopírovatUpravit();
        }

        private void odebratToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Odebrat();
        }

        private void RegistrPoznámek_Load(object sender, EventArgs e)
        {
        }

        private void DataJízdyMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void DetailVlakuMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RegistrPoznámek_Paint(object sender, PaintEventArgs e)
        {
            // On every paint the form's window handle is passed to
            // ExternMethods.ZobrazPodtrženíAlt.
            ExternMethods.ZobrazPodtrženíAlt(this.Handle);
        }

        #endregion

        private void importPoznámekZJinéhoGVDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            // The file dialog opens in the GFK folder under the current working directory and
            // shows only .gfk2 files.
            OpenFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + "\\GFK";
            OpenFileDialog.Filter = "Grafikony aplikace NORREDEX 4.3|*.gfk2";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Any failure while loading or importing is reported in a message. Notes
                // already imported before the failure stay in the timetable.
                try
                {
                    // The whole other timetable is loaded, but only its note table is read below.
                    Data.Grafikon file = NorreDex.Data.Grafikon.ZeSouboru(OpenFileDialog.FileName);

                    foreach (NorreDex.Data.Grafikon.TabulkaPoznámek.PoznámkaVlaku PořadíPoznámky in file.PoznámkyVlaků.Poznámky)
                    {
                        if (PořadíPoznámky is NorreDex.Data.Grafikon.TabulkaPoznámek.PoznámkaVlakuDatum)
                        {
                            // Each date note is given the edited timetable's next free date index
                            // before Nastav, so the index it had in the other file is not kept.
                            PořadíPoznámky.Index = EditovanýGrafikon.PoznámkyVlaků.NovýIndexDatum;
                            EditovanýGrafikon.PoznámkyVlaků.Nastav(PořadíPoznámky);
                            VýpisPoznámek.Rows.Add(PořadíPoznámky.Index, PořadíPoznámky.Text);
                        }
                        if (PořadíPoznámky is NorreDex.Data.Grafikon.TabulkaPoznámek.PoznámkaVlakuDetail)
                        {
                            // Detail notes are renumbered the same way, with the next free detail
                            // index, then stored and appended as a grid row.
                            PořadíPoznámky.Index = EditovanýGrafikon.PoznámkyVlaků.NovýIndexDoplňující;
                            EditovanýGrafikon.PoznámkyVlaků.Nastav(PořadíPoznámky);
                            VýpisPoznámek.Rows.Add(PořadíPoznámky.Index, PořadíPoznámky.Text);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Import poznámek se nezdařil: " + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
