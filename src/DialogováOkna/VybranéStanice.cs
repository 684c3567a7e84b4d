using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Výběr stanic trasy spoje, které se jmenují v hlášení (podrobnost hlášení "vybrané").
    /// Výběr se zapíše do tabulky vybraných stanic hlášení grafikonu, kterou sdílejí všechny
    /// stanice simulace, pod číslem spoje a jeho výchozí a cílovou stanicí.
    /// </summary>
    public partial class VybranéStanice : Form
    {
        private Grafikon _grafikon;
        private string _číslo;
        private string _výchozí;
        private string _cílová;

        public VybranéStanice(Spoj spoj, Simulace simulace)
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("VybrSt_Text");
            label1.Text = Jazyk.Slovo("VybrSt_stanice");
            button1.Text = Jazyk.Slovo("VybrSt_ok");
            button2.Text = Jazyk.Slovo("VybrSt_storno");

            _grafikon = simulace.Grafikon;
            _číslo = spoj.ČísloSpoje;
            // Stejný klíč, jakým se tabulka čte u vlaků (Vlak.HodnotaVýchozíStanice/HodnotaCílovéStanice).
            _výchozí = spoj.Vlaky.Count > 0 ? spoj.Vlaky[0].HodnotaVýchozíStanice : spoj.VýchozíStanice;
            _cílová = spoj.Vlaky.Count > 0 ? spoj.Vlaky[0].HodnotaCílovéStanice : spoj.CílováStanice;
            foreach (string stanice in spoj.Trasa)
            {
                SeznamStanic.Items.Add(stanice, _grafikon.VybranéStaniceHlášení.JeVSeznamu(_číslo, _výchozí, _cílová, stanice));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            List<string> vybrané = new List<string>();
            foreach (object stanice in SeznamStanic.CheckedItems) vybrané.Add((string)stanice);
            _grafikon.VybranéStaniceHlášení.Přidej(_číslo, _výchozí, _cílová, vybrané);
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
