/*
 * Collects train-list filter settings from the form's controls and turns them into a Filtr. The
 * constructor localizes the captions, lists every train kind as checked and sets a default Filtr.
 * Load then checks every station the caller has put into SeznamStanic. On OK, the checked kinds,
 * the checked stations and the non-blank route lines go with the other options to
 * Filtr.FiltrVlaku, and its result replaces Filtr. On Cancel, Filtr keeps its earlier value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DataProgramu;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Filtr výpisu vlaků. Volající naplní SeznamStanic obsluhovanými stanicemi; po OK je ve
    /// vlastnosti Filtr filtr sestavený z nastavení okna.
    /// </summary>
    public partial class FiltrVlak : Form
    {
        public Filtr Filtr { get; private set; }

        public FiltrVlak(string kultura)
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("FiltrV_Text");
            label2.Text = Jazyk.Slovo("FiltrV_stanice");
            label3.Text = Jazyk.Slovo("FiltrV_druhy");
            groupBox1.Text = Jazyk.Slovo("FiltrV_vlaky");
            VýchozíSpoje.Text = Jazyk.Slovo("FiltrV_vychozi");
            PrůběžnéSpoje.Text = Jazyk.Slovo("FiltrV_prubezne");
            KončícíSpoje.Text = Jazyk.Slovo("FiltrV_koncici");
            groupBox2.Text = Jazyk.Slovo("FiltrV_zpozdeni");
            ZpožděníOd.Text = Jazyk.Slovo("FiltrV_alespon");
            ZpožděníDo.Text = Jazyk.Slovo("FiltrV_nejvyse");
            label4.Text = Jazyk.Slovo("FiltrV_min");
            label5.Text = Jazyk.Slovo("FiltrV_jedepres");
            OdfiltrovatSmazané.Text = Jazyk.Slovo("FiltrV_smazane");
            OdfiltrovatAutomatické.Text = Jazyk.Slovo("FiltrV_automaticke");
            groupBox3.Text = Jazyk.Slovo("FiltrV_mimoradnosti");
            MimořádnostVše.Text = Jazyk.Slovo("FiltrV_vse");
            MimořádnostS.Text = Jazyk.Slovo("FiltrV_smim");
            MimořádnostBez.Text = Jazyk.Slovo("FiltrV_bezmim");
            button1.Text = Jazyk.Slovo("FiltrV_ok");
            button2.Text = Jazyk.Slovo("FiltrV_storno");

            // Druhy vlaků se porovnávají s Vlak.Druh.ToString(), tj. s kódem druhu (Os, R, ...).
            foreach (PřepisPoložky druh in Program.dataProgramu.Druhy(kultura).Přepisy)
                DruhyVlaků.Items.Add(druh.NázevPoložky, true);
            // Gives Filtr a value even when the dialog is cancelled, so the property is not null
            // after a Cancel.
            Filtr = new Filtr();
        }

        private void FiltrVlak_Load(object sender, EventArgs e)
        {
            // Stanice doplnil volající až po konstruktoru; na začátku jsou zobrazeny všechny.
            for (int i = 0; i < SeznamStanic.Items.Count; i++) SeznamStanic.SetItemChecked(i, true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            List<string> druhy = new List<string>();
            // Items were added as NázevPoložky, so each checked item casts back to that name; with
            // nothing checked the list is empty.
            foreach (object druh in DruhyVlaků.CheckedItems) druhy.Add((string)druh);
            List<string> stanice = new List<string>();
            foreach (object st in SeznamStanic.CheckedItems) stanice.Add(st.ToString());
            List<string> jedePřes = new List<string>();
            // Each line is trimmed and blank lines are dropped: "  Brno ", "" and " " give just
            // ["Brno"].
            foreach (string řádek in JedePřes.Lines)
                if (řádek.Trim() != "") jedePřes.Add(řádek.Trim());

            // The delay number is cast to int; ZpožděníOd itself is not read here, only whether
            // ZpožděníDo is checked.
            Filtr = Filtr.FiltrVlaku(druhy, VýchozíSpoje.Checked, PrůběžnéSpoje.Checked, KončícíSpoje.Checked, stanice,
                ZpožděníDo.Checked, (int)ZpožděníČíslo.Value, jedePřes, OdfiltrovatSmazané.Checked,
                OdfiltrovatAutomatické.Checked, MimořádnostS.Checked, MimořádnostBez.Checked);
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
