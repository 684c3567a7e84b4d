using System;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Okno nápovědy. Hlavní okno ho vytvoří jednou a znovu zobrazuje, proto se při zavření jen skryje.
    /// </summary>
    public partial class Nápověda : Form
    {
        public Nápověda()
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("Napoveda_Text");
            this.Zavřít.Text = Jazyk.Slovo("Napoveda_zavrit");
            this.TextNápovědy.Text = String.Join(Environment.NewLine + Environment.NewLine, new string[] {
                Jazyk.Slovo("Napoveda_nadpis"),
                Jazyk.Slovo("Napoveda_spusteni"),
                Jazyk.Slovo("Napoveda_vypis"),
                Jazyk.Slovo("Napoveda_hlaseni"),
                Jazyk.Slovo("Napoveda_fronta"),
                Jazyk.Slovo("Napoveda_tabule"),
                Jazyk.Slovo("Napoveda_mimoradnosti"),
                Jazyk.Slovo("Napoveda_nastaveni") });
        }

        private void Zavřít_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void Nápověda_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Okno zavřené uživatelem se jen skryje, aby ho hlavní okno mohlo zobrazit znovu.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
