using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data.SprávaTabulí;
using NorreDex.Nástroje;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Úprava údajů, které řádek vlaku ukazuje na jedné tabuli, nebo na všech ("").
    /// Výsledek Retry znamená obnovení zobrazení podle grafikonu.
    /// </summary>
    public partial class EditaceZobrazení : Form
    {
        /// <summary>
        /// The row being edited. Changes go straight into it: OK writes new values and Obnovit
        /// deletes this board's override.
        /// </summary>
        private ŘádekHlavní řádekVstup;
        private string tabule;

        public EditaceZobrazení(ŘádekHlavní řádek, string názevTabule)
        {
            InitializeComponent();
            řádekVstup = řádek;
            tabule = názevTabule;
            label1.Text = Jazyk.Slovo("EdZobr_druh");
            label2.Text = Jazyk.Slovo("EdZobr_cislo");
            label3.Text = Jazyk.Slovo("EdZobr_nazev");
            label4.Text = Jazyk.Slovo("EdZobr_linka");
            label5.Text = Jazyk.Slovo("EdZobr_dopravce");
            label6.Text = Jazyk.Slovo("EdZobr_konc");
            label7.Text = Jazyk.Slovo("EdZobr_smer");
            label8.Text = Jazyk.Slovo("EdZobr_cas");
            label9.Text = Jazyk.Slovo("EdZobr_kolej");
            label10.Text = Jazyk.Slovo("EdZobr_zpozd");
            label11.Text = Jazyk.Slovo("EdZobr_barva");
            Obnovit.Text = Jazyk.Slovo("EdZobr_obnovit");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
            // The colour names must be in the list before the SelectedItem assignment further
            // down, or that assignment cannot pick one.
            BarvaComboBox.Items.AddRange(Barva.DostupnéBarvy.ToArray());

            // These values fill the editor fields only. The row is not changed until OK is
            // pressed.
            ÚdajeVlaku údaje = řádek.ÚdajeTabule(názevTabule);
            DruhTextBox.Text = údaje.Druh;
            ČísloTextBox.Text = údaje.Číslo;
            NázevTextBox.Text = údaje.Název;
            LinkaTextBox.Text = údaje.Linka;
            DopravceTextBox.Text = údaje.Dopravce;
            KoncováTextBox.Text = údaje.KoncováStanice;
            // Směrové stanice po jedné na řádek.
            SměrTextBox.Lines = údaje.SměrovéStanice.ToArray();
            ČasTextBox.Text = údaje.Čas;
            KolejTextBox.Text = údaje.NázevKoleje;
            ZpožděníTextBox.Text = údaje.Zpoždění;
            BarvaComboBox.SelectedItem = Barva.VraťNázevBarvy(údaje.Barva);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            List<string> směr = new List<string>();
            foreach (string stanice in SměrTextBox.Lines)
            {
                // Blank lines and surrounding spaces are dropped, so an empty box gives an empty
                // direction list.
                if (stanice.Trim() != "")
                {
                    směr.Add(stanice.Trim());
                }
            }
            // The colour is looked up by the combo box text, so it must be one of the names from
            // Barva.DostupnéBarvy.
            řádekVstup.NastavÚdajeTabule(tabule, new ÚdajeVlaku(DruhTextBox.Text, ČísloTextBox.Text, NázevTextBox.Text, LinkaTextBox.Text,
                DopravceTextBox.Text, KoncováTextBox.Text, směr, ČasTextBox.Text, KolejTextBox.Text, ZpožděníTextBox.Text, Barva.VraťBarvu(BarvaComboBox.Text)));
            DialogResult = DialogResult.OK;
        }

        private void Obnovit_Click(object sender, EventArgs e)
        {
            // Jedna tabule se vrátí k výchozím údajům řádku; pro všechny tabule ("") řádek znovu
            // vypíše volající podle grafikonu.
            if (tabule != "")
            {
                řádekVstup.SmažÚdajeTabule(tabule);
            }
            // Retry is returned in both cases, so the caller always redraws the row.
            DialogResult = DialogResult.Retry;
        }
    }
}
