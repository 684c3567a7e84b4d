using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Výběr přípojů vlaku, které se mají v dané stanici ohlásit.
    /// </summary>
    public partial class VybratPřípoje : Form
    {
        /// <summary>
        /// Čísla zaškrtnutých přípojů (po OK).
        /// </summary>
        public List<string> hlášenéPřípoje = new List<string>();

        private List<string> čísla = new List<string>();

        public VybratPřípoje(string čísloSpoje, Stanice stanice)
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("VybPrip_Text") + čísloSpoje;
            label1.Text = Jazyk.Slovo("VybPrip_popis");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
            Vlak vlak = stanice.VlakČíslo(čísloSpoje);
            if (vlak != null && vlak.Přípoje != null)
            {
                foreach (string číslo in vlak.Přípoje)
                {
                    // Nabízí se jen přípoje, které v této stanici jsou.
                    Vlak přípoj = stanice.VlakČíslo(číslo);
                    if (přípoj != null && !čísla.Contains(číslo))
                    {
                        čísla.Add(číslo);
                        Přípoje.Items.Add(přípoj.Druh.Druh + " " + přípoj.ČísloSpoje + "  " + přípoj.PravidelnýOdjezd.ToShortTimeString() + "  " + přípoj.SkutečnáHodnotaCílovéStanice, true);
                    }
                }
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            hlášenéPřípoje = new List<string>();
            foreach (int i in Přípoje.CheckedIndices)
            {
                hlášenéPřípoje.Add(čísla[i]);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
