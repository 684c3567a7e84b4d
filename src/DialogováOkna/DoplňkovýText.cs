/*
 * A dialog for a train's extra line of text, with checkboxes for the arrival and departure boards.
 * The caller reads the public controls after OK, whose DialogResult is set in the designer.
 */
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Text doplňkového řádku vlaku na příjezdové a/nebo odjezdové tabuli.
    /// </summary>
    public partial class DoplňkovýText : Form
    {
        public DoplňkovýText()
        {
            InitializeComponent();
            label1.Text = Jazyk.Slovo("DoplTxt_text");
            CheckBoxPříjezd.Text = Jazyk.Slovo("DoplTxt_prijezd");
            CheckBoxOdjezd.Text = Jazyk.Slovo("DoplTxt_odjezd");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
        }
    }
}
