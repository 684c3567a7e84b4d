/*
 * Dialog for entering an information line: the constructor localizes the captions and loads the
 * available colours, and Infořádek builds a fresh ŘádekInformační from the text, mode and colour
 * each time it is read. The station list and the board checkboxes are public fields that the
 * caller reads itself.
 */
using System.Windows.Forms;
using NorreDex.Data.SprávaTabulí;
using NorreDex.Nástroje;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Informační řádek (běžící nebo měnící se text) pro tabule vybraných stanic.
    /// </summary>
    public partial class InformačníŘádek : Form
    {
        public InformačníŘádek(string kultura)
        {
            InitializeComponent();
            label1.Text = Jazyk.Slovo("InfoRad_text");
            label2.Text = Jazyk.Slovo("InfoRad_barva");
            label3.Text = Jazyk.Slovo("InfoRad_stanice");
            BěžícíText.Text = Jazyk.Slovo("InfoRad_bezici");
            MěnícíSeText.Text = Jazyk.Slovo("InfoRad_menici");
            CheckBoxPříjezd.Text = Jazyk.Slovo("InfoRad_prijezd");
            CheckBoxOdjezd.Text = Jazyk.Slovo("InfoRad_odjezd");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
            BarvaŘádku.Items.AddRange(Barva.DostupnéBarvy.ToArray());
            // Preselecting the first colour gives BarvaŘádku.Text a value for the lookup in
            // Infořádek.
            BarvaŘádku.SelectedIndex = 0;
        }

        /// <summary>
        /// Nový informační řádek podle zadání v dialogu.
        /// </summary>
        public ŘádekInformační Infořádek
        {
            get
            {
                // The mode is changing text only when MěnícíSeText is checked; otherwise it is
                // running text.
                return new ŘádekInformační(Řádek.Text, MěnícíSeText.Checked ? ŘádkyInformační.MěnícíSeText : ŘádkyInformační.BěžícíText, Barva.VraťBarvu(BarvaŘádku.Text));
            }
        }
    }
}
