using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Výběr sektorů nástupiště z těch, které kolej má. Sektory koleje jsou buď oddělené mezerou
    /// či čárkou ("A B C"), nebo každý znak je jeden sektor ("ABC"); výsledek má tentýž zápis,
    /// takže hlášení, které čte sektory po znacích, dostane "BC" z "ABC".
    /// </summary>
    public partial class VybranéSektory : Form
    {
        private string _oddělovač;

        public VybranéSektory(string sektoryKoleje, string zvolenéSektory)
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("VybrSek_Text");
            label1.Text = Jazyk.Slovo("VybrSek_sektory");
            button1.Text = Jazyk.Slovo("VybrSek_ok");
            button2.Text = Jazyk.Slovo("VybrSek_storno");

            if (sektoryKoleje == null) sektoryKoleje = "";
            _oddělovač = sektoryKoleje.Trim().IndexOfAny(new char[] { ' ', ',' }) >= 0 ? " " : "";
            List<string> zvolené = Rozděl(zvolenéSektory, _oddělovač != "");
            foreach (string sektor in Rozděl(sektoryKoleje, _oddělovač != ""))
            {
                SektoryListBox.Items.Add(sektor, zvolené.Contains(sektor));
            }
        }

        /// <summary>
        /// Zvolené sektory v pořadí koleje, ve stejném zápisu jako sektory koleje.
        /// </summary>
        public string SeznamSektorů
        {
            get
            {
                List<string> zvolené = new List<string>();
                foreach (object sektor in SektoryListBox.CheckedItems) zvolené.Add((string)sektor);
                return string.Join(_oddělovač, zvolené.ToArray());
            }
        }

        private static List<string> Rozděl(string sektory, bool oddělené)
        {
            List<string> seznam = new List<string>();
            if (string.IsNullOrEmpty(sektory)) return seznam;
            if (oddělené)
                seznam.AddRange(sektory.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries));
            else
                foreach (char znak in sektory)
                    if (znak != ' ' && znak != ',') seznam.Add(znak.ToString());
            return seznam;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
