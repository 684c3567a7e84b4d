/*
 * Edits one train note of either of two kinds: a date note holding Jede and Nejede lists of
 * ÚsekData, or a detail note holding announcement supplements, extra texts and board notes. The
 * private constructor localizes the labels. The three public constructors start a new note, edit
 * an existing one or copy one; the last two load the note through Načti and lock its kind. Both
 * kind groups sit in the same place, and DruhRadioButton_CheckedChanged shows only the chosen one
 * and, for a new note, switches to the free index of that kind. OK builds a fresh note from the
 * visible kind's controls alone and stores it in Poznámka.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DialogováOkna;
using static NorreDex.Data.Grafikon.TabulkaPoznámek;

namespace NorreDex.Editor
{
    /// <summary>
    /// Přidání, úprava nebo kopie poznámky vlaku: poznámka s datem jízdy (úseky Jede/Nejede zadané
    /// dialogem DatumJízdy) nebo poznámka s detaily vlaku (dodatky k hlášení, doplňkové texty a
    /// poznámky na tabulích). Po OK je výsledek v Poznámka.
    /// </summary>
    public partial class NováPoznámka : Form
    {
        /// <summary>
        /// Nová poznámka; platí jen po DialogResult.OK.
        /// </summary>
        public PoznámkaVlaku Poznámka;

        /// <summary>
        /// Culture used to look up supplement names and passed on to the DodatkyKHlášení dialog.
        /// </summary>
        private string _kultura;
        /// <summary>
        /// Free indices of each kind. Only the new-note constructor sets them, so they stay null
        /// when editing or copying.
        /// </summary>
        private string _indexDatum;
        private string _indexDoplňující;
        /// <summary>
        /// Working copy of the supplements. Načti and DodatkyButton_Click replace it rather than
        /// edit it.
        /// </summary>
        private List<DodatekFráze> _dodatky = new List<DodatekFráze>();

        private NováPoznámka(string kultura)
        {
            InitializeComponent();
            _kultura = kultura;

            this.Text = Jazyk.Slovo("NovPozn_Text");
            DruhGroupBox.Text = Jazyk.Slovo("NovPozn_druh");
            DatumRadioButton.Text = Jazyk.Slovo("NovPozn_datum");
            DetailRadioButton.Text = Jazyk.Slovo("NovPozn_detail");
            IndexLabel.Text = Jazyk.Slovo("NovPozn_index");
            TextLabel.Text = Jazyk.Slovo("NovPozn_text");
            DatumGroupBox.Text = Jazyk.Slovo("NovPozn_datum");
            JedeLabel.Text = Jazyk.Slovo("NovPozn_jede");
            NejedeLabel.Text = Jazyk.Slovo("NovPozn_nejede");
            JedePřidat.Text = Jazyk.Slovo("NovPozn_pridat");
            NejedePřidat.Text = Jazyk.Slovo("NovPozn_pridat");
            JedeOdebrat.Text = Jazyk.Slovo("NovPozn_odebrat");
            NejedeOdebrat.Text = Jazyk.Slovo("NovPozn_odebrat");
            DetailGroupBox.Text = Jazyk.Slovo("NovPozn_detail");
            DodatkyLabel.Text = Jazyk.Slovo("NovPozn_dodatky");
            DodatkyButton.Text = Jazyk.Slovo("NovPozn_upravitdod");
            DoplňkovýPLabel.Text = Jazyk.Slovo("NovPozn_doplP");
            DoplňkovýOLabel.Text = Jazyk.Slovo("NovPozn_doplO");
            PoznámkyPLabel.Text = Jazyk.Slovo("NovPozn_tabP");
            PoznámkyOLabel.Text = Jazyk.Slovo("NovPozn_tabO");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
        }

        /// <summary>
        /// Nová poznámka; index je další volný index zvoleného druhu.
        /// </summary>
        public NováPoznámka(string novýIndexDatum, string novýIndexDoplňující, string kultura)
            : this(kultura)
        {
            _indexDatum = novýIndexDatum;
            _indexDoplňující = novýIndexDoplňující;
            IndexTextBox.Text = novýIndexDatum;
        }

        /// <summary>
        /// Úprava poznámky; index a druh zůstávají.
        /// </summary>
        public NováPoznámka(PoznámkaVlaku poznámka, string kultura)
            : this(kultura)
        {
            Načti(poznámka);
            IndexTextBox.Text = poznámka.Index;
        }

        /// <summary>
        /// Kopie poznámky pod dalším volným indexem jejího druhu.
        /// </summary>
        public NováPoznámka(string novýIndexDatum, string novýIndexDoplňující, PoznámkaVlaku předloha, string kultura)
            : this(kultura)
        {
            Načti(předloha);
            // The copy takes the free index that matches the template's kind, because the kind
            // cannot be changed afterwards.
            IndexTextBox.Text = předloha is PoznámkaVlakuDatum ? novýIndexDatum : novýIndexDoplňující;
        }

        private void Načti(PoznámkaVlaku poznámka)
        {
            // Disabling the kind group locks the kind and also stops
            // DruhRadioButton_CheckedChanged from replacing the index.
            DruhGroupBox.Enabled = false;
            TextTextBox.Text = poznámka.Text;
            if (poznámka is PoznámkaVlakuDatum)
            {
                PoznámkaVlakuDatum d = poznámka as PoznámkaVlakuDatum;
                DatumRadioButton.Checked = true;
                foreach (ÚsekData ú in d.Jede) JedeListBox.Items.Add(ú);
                foreach (ÚsekData ú in d.Nejede) NejedeListBox.Items.Add(ú);
            }
            else
            {
                // Any note that is not a date note is handled as a detail note.
                PoznámkaVlakuDetail d = poznámka as PoznámkaVlakuDetail;
                // Checking this raises DruhRadioButton_CheckedChanged, which shows DetailGroupBox
                // and hides DatumGroupBox.
                DetailRadioButton.Checked = true;
                // This is a new list, so changes to _dodatky leave the loaded note's list
                // untouched.
                _dodatky = new List<DodatekFráze>(d.DodatkyKHlášení);
                VypišDodatky();
                DoplňkovýPTextBox.Text = d.DoplňkovýTextP;
                DoplňkovýOTextBox.Text = d.DoplňkovýTextO;
                PoznámkyPTextBox.Lines = d.PoznámkyTabuleP.ToArray();
                PoznámkyOTextBox.Lines = d.PoznámkyTabuleO.ToArray();
            }
        }

        private void VypišDodatky()
        {
            DodatkyListBox.Items.Clear();
            foreach (DodatekFráze d in _dodatky)
            {
                // Shows each supplement by the item name of its transcription for _kultura. The
                // list is rebuilt from _dodatky after every change.
                DodatkyListBox.Items.Add(Program.dataProgramu.DoplHl(_kultura).ZískejPřepis(d.Dodatek).NázevPoložky);
            }
        }

        private static List<ÚsekData> Úseky(ListBox seznam)
        {
            List<ÚsekData> úseky = new List<ÚsekData>();
            // Every item is an ÚsekData, because items come only from Načti and PřidejÚsek.
            foreach (object o in seznam.Items) úseky.Add((ÚsekData)o);
            return úseky;
        }

        private static List<string> Řádky(TextBox text)
        {
            List<string> řádky = new List<string>();
            // Drops empty and whitespace-only lines but keeps the others untrimmed: lines "A", "
            // " and " B" give "A" and " B".
            foreach (string ř in text.Lines) if (ř.Trim() != "") řádky.Add(ř);
            return řádky;
        }

        private static void PřidejÚsek(ListBox seznam)
        {
            DatumJízdy datum = new DatumJízdy();
            // Only an OK result adds a range; cancelling leaves the list unchanged.
            if (datum.ShowDialog() == DialogResult.OK)
            {
                seznam.Items.Add(datum.Datum);
            }
        }

        private void DruhRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both groups share the same location and size, so exactly one is visible at a time.
            DatumGroupBox.Visible = DatumRadioButton.Checked;
            DetailGroupBox.Visible = DetailRadioButton.Checked;
            // Nová poznámka dostane volný index zvoleného druhu.
            if (DruhGroupBox.Enabled && _indexDatum != null)
            {
                // This runs only for a new note: editing and copying disable DruhGroupBox and
                // leave _indexDatum null.
                IndexTextBox.Text = DatumRadioButton.Checked ? _indexDatum : _indexDoplňující;
            }
        }

        private void JedePřidat_Click(object sender, EventArgs e)
        {
            PřidejÚsek(JedeListBox);
        }

        private void NejedePřidat_Click(object sender, EventArgs e)
        {
            PřidejÚsek(NejedeListBox);
        }

        private void JedeOdebrat_Click(object sender, EventArgs e)
        {
            // Does nothing when no item is selected.
            if (JedeListBox.SelectedIndex >= 0) JedeListBox.Items.RemoveAt(JedeListBox.SelectedIndex);
        }

        private void NejedeOdebrat_Click(object sender, EventArgs e)
        {
            if (NejedeListBox.SelectedIndex >= 0) NejedeListBox.Items.RemoveAt(NejedeListBox.SelectedIndex);
        }

        private void DodatkyButton_Click(object sender, EventArgs e)
        {
            DodatkyKHlášení dodatky = new DodatkyKHlášení(_kultura);
            // The dialog gets a copy, so cancelling it leaves _dodatky as it was.
            dodatky.PřiřazenéDodatky = new List<DodatekFráze>(_dodatky);
            if (dodatky.ShowDialog() == DialogResult.OK)
            {
                _dodatky = dodatky.PřiřazenéDodatky;
                VypišDodatky();
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (DatumRadioButton.Checked)
            {
                // Only the controls of the chosen kind are read; anything entered in the hidden
                // group is dropped.
                Poznámka = new PoznámkaVlakuDatum(IndexTextBox.Text, TextTextBox.Text, Úseky(JedeListBox), Úseky(NejedeListBox));
            }
            else
            {
                // Copies _dodatky so the new note does not share the working list with this
                // dialog.
                Poznámka = new PoznámkaVlakuDetail(IndexTextBox.Text, TextTextBox.Text, new List<DodatekFráze>(_dodatky),
                    DoplňkovýPTextBox.Text, DoplňkovýOTextBox.Text, Řádky(PoznámkyPTextBox), Řádky(PoznámkyOTextBox));
            }
            DialogResult = DialogResult.OK;
        }

        private void Zrušit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
