using System.Windows.Forms;

namespace NorreDex.Editor
{
    /// <summary>
    /// Druh zkracovaného názvu; určuje popisek a nejvyšší délku zkratky.
    /// </summary>
    public enum VelikostZkratky
    {
        stanice,
        dopravce,
        název,
    }

    /// <summary>
    /// Dialog pro zadání plného názvu a jeho zkratky (stanice, dopravce nebo názvu vlaku).
    /// </summary>
    public partial class Zkratka : Form
    {
        public Zkratka(VelikostZkratky velikost)
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("Zkratka_Text");
            label2.Text = Jazyk.Slovo("EdZkr_zkratka");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
            switch (velikost)
            {
                case VelikostZkratky.stanice:
                    label1.Text = Jazyk.Slovo("EdZkr_stanice");
                    // Tabule vypisují stanice do pole o 20 znacích (ZkraťStanici20).
                    ZkratkaTextBox.MaxLength = 20;
                    break;
                case VelikostZkratky.dopravce:
                    label1.Text = Jazyk.Slovo("EdZkr_dopravce");
                    ZkratkaTextBox.MaxLength = 10;
                    break;
                default:
                    label1.Text = Jazyk.Slovo("EdZkr_název");
                    ZkratkaTextBox.MaxLength = 20;
                    break;
            }
        }
    }
}
