/*
 * A dialog for picking an extra announcement phrase, stations and further languages, with a
 * read-only preview of the phrase's transcription. The constructor translates the captions, checks
 * the timetable culture's own language and fills the phrase list from that culture's transcription
 * entries. Changing the phrase or a language check rebuilds the preview: first in the timetable
 * culture, then one line for each further checked language. Callers read Fráze, DalšíJazykyHlášení
 * and the public Stanice list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorreDex.DataProgramu;
using NorreDex.Přepis;
using NorreDex.Data;

namespace NorreDex.DialogováOkna
{
    public partial class DoplňkováHlášení : Form
    {
        /// <summary>
        /// These positions match the item order in the language list, and the constructor rewrites
        /// those items with localized names by these indices.
        /// </summary>
        const int indexCZ = 0;
        const int indexSK = 1;
        const int indexEN = 2;
        const int indexDE = 3;

        private Grafikon grafikonVstup;

        public List<string> Argumenty;

        /// <summary>
        /// Maps checked item texts back to codes by comparing them with the same localized words
        /// the constructor wrote into the list. The timetable culture is removed because the
        /// preview already shows it first. For example, with culture SK and Čeština and Slovenština
        /// checked, the list goes from CZ, SK to CZ.
        /// </summary>
        public List<string> DalšíJazykyHlášení
        {

            get
            {
                List<string> output = new List<string>();
                foreach (object i in VybranéJazykyHlášení.CheckedItems)
                {

                    if ((string)i == Jazyk.Slovo("ja_cestina") && !output.Contains("CZ"))
                    {
                        output.Add("CZ");
                    }

                    if ((string)i == Jazyk.Slovo("ja_slovenstina") && !output.Contains("SK"))
                    {
                        output.Add("SK");
                    }

                    if ((string)i == Jazyk.Slovo("ja_anglictina") && !output.Contains("EN"))
                    {
                        output.Add("EN");
                    }
                    if ((string)i == Jazyk.Slovo("ja_nemcina") && !output.Contains("DE"))
                    {
                        output.Add("DE");
                    }

                }
                output.Remove(grafikonVstup.Kultura);
                return output;
            }
        }

        public string Fráze
        {
            get
            {
                // With no phrase selected this returns an empty string rather than indexing the
                // list.
                if (VýběrHlášení.SelectedIndex == -1)
                {
                    return "";
                }
                // The combo index can be used on Přepisy directly because the constructor added
                // the combo items in the same order, from the same culture.
                return Program.dataProgramu.Fráze(grafikonVstup.Kultura).Přepisy[VýběrHlášení.SelectedIndex].NázevSouboru;
            }
        }

        
        public DoplňkováHlášení(Grafikon grafikon)
        {
            InitializeComponent();
            grafikonVstup = grafikon;

            // Checking an item raises ItemCheck, whose BeginInvoke can fail here because the
            // window may not exist yet. The try/catch in that handler absorbs this.
            if (grafikon.Kultura == "CZ")
            {
                VybranéJazykyHlášení.SetItemChecked(indexCZ, true);
            }

            if (grafikon.Kultura == "SK")
            {
                VybranéJazykyHlášení.SetItemChecked(indexSK, true);
            }

            if (grafikon.Kultura == "EN")
            {
                VybranéJazykyHlášení.SetItemChecked(indexEN, true);
            }
            if (grafikon.Kultura == "DE")
            {
                VybranéJazykyHlášení.SetItemChecked(indexDE, true);
            }

            this.Text = Jazyk.Slovo("DoplHlaseni_Text");
            tabPage1.Text = Jazyk.Slovo("DoplHlaseni_hlaseni");
            tabPage2.Text = Jazyk.Slovo("DoplHlaseni_stanice");
            tabPage3.Text = Jazyk.Slovo("DoplHlaseni_jazyky");
            label1.Text = Jazyk.Slovo("DoplHlaseni_nazevhl");
            Hlásit.Text = Jazyk.Slovo("DoplHlaseni_hlasit");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
            VybranéJazykyHlášení.Items[indexCZ] = Jazyk.Slovo("ja_cestina");
            VybranéJazykyHlášení.Items[indexSK] = Jazyk.Slovo("ja_slovenstina");
            VybranéJazykyHlášení.Items[indexEN] = Jazyk.Slovo("ja_anglictina");
            VybranéJazykyHlášení.Items[indexDE] = Jazyk.Slovo("ja_nemcina");

            foreach (PřepisPoložky i in Program.dataProgramu.Fráze(grafikonVstup.Kultura).Přepisy)
            {
                VýběrHlášení.Items.Add(i.NázevPoložky);
            }
        }

        private void DoplňkováHlášení_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the NefungujevDEMO dialog modally; nothing is returned to the caller from here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            new NefungujevDEMO().ShowDialog();
        }

       


        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktualizujPřepis();
        }

        private void AktualizujPřepis()
        {
            PřepisHlášení.Text = "";
            // Each call passes a one-element list holding the "DO\F\" prefix joined to the phrase
            // file name, together with a culture code.
            PřepisHlášení.Text = NorreDex.Přepis.PřepisHlášení.Přepiš(new List<string>(new string[] { "DO\\F\\" + Fráze }),grafikonVstup.Kultura);
                 

            foreach (string i in DalšíJazykyHlášení)
            {

                PřepisHlášení.Text += "\n" + NorreDex.Přepis.PřepisHlášení.Přepiš(new List<string>(new string[] { "DO\\F\\" + Fráze }), i);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void DoplňkováHlášení_Paint(object sender, PaintEventArgs e)
        {
            ExternMethods.ZobrazPodtrženíAlt(Handle);
        }

        private void VybranéJazykyHlášení_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Forces the timetable's own language to stay checked, so the user can't uncheck it.
            if(grafikonVstup.Kultura == "CZ" && e.Index == indexCZ)
            {
                e.NewValue = CheckState.Checked;
            }

            if(grafikonVstup.Kultura == "SK" && e.Index == indexSK)
            {
                e.NewValue = CheckState.Checked;
            }

            if(grafikonVstup.Kultura == "EN" && e.Index == indexEN)
            {
                e.NewValue = CheckState.Checked;
            }

            if(grafikonVstup.Kultura == "DE" && e.Index == indexDE)
            {
                e.NewValue = CheckState.Checked;
            }

            try
            {
                // The update is deferred because CheckedItems doesn't yet show the new state while
                // ItemCheck is running.
                this.BeginInvoke(new Action(() => { AktualizujPřepis(); }));
            }
            catch { }
            
        }
    }
}
