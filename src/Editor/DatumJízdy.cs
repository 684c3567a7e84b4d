/*
 * Dialog for entering when a train runs: an optional date range plus either "always" or a set of
 * day flags, returned in the public Datum field. The constructor replaces the designer texts with
 * localized ones and records the starting "from" date in Hodnota. The checkbox handlers enable the
 * inputs that apply. The two picker handlers keep "from" no later than "to". The OK handler
 * validates the input, builds Datum, then sets DialogResult, so a caller should read Datum only
 * after an OK result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static NorreDex.Data.Grafikon.TabulkaPoznámek;

namespace NorreDex.Editor
{
    /// <summary>
    /// Přidání či úprava údajů o datu jízdy.
    /// </summary>
    public partial class DatumJízdy : Form
    {
        /// <summary>
        /// Údaje o datu jízdy.
        /// </summary>
        public NorreDex.Data.Grafikon.TabulkaPoznámek.ÚsekData Datum;

        /// <summary>
        /// Umožní uživateli zadat informace o datu údaje jízdy.
        /// </summary>
        public DatumJízdy()
        {
            // Must run first: the localized texts below overwrite the texts this call gives the
            // controls it creates.
            InitializeComponent();

            //Nastavení textu na formu a jazyka:
            this.Text = Jazyk.Slovo("DatJizy_Text");
            this.groupBox2.Text = Jazyk.Slovo("DatJizy_casusek");
            this.ÚsekCheckBox.Text = Jazyk.Slovo("DatJizy_omezit");
            this.label1.Text = Jazyk.Slovo("DatJizy_od");
            this.label2.Text = Jazyk.Slovo("DatJizy_do");
            this.VždyCheckBox.Text = Jazyk.Slovo("DatJizy_vzdy");
            this.PracovníDnyCheckBox.Text = Jazyk.Slovo("DatJizy_pracdny");
            this.NeděleSvátkyCheckBox.Text = Jazyk.Slovo("DatJizy_nedeles");
            this.DnyGroupBox.Text = Jazyk.Slovo("DatJizy_dnyvtyd");
            this.PondělíCheckBox.Text = Jazyk.Slovo("DatJizy_pondeli");
            this.ÚterýCheckBox.Text = Jazyk.Slovo("DatJizy_utery");
            this.StředaCheckBox.Text = Jazyk.Slovo("DatJizy_streda");
            this.ČtvrtekCheckBox.Text = Jazyk.Slovo("DatJizy_ctvrtek");
            this.PátekCheckBox.Text = Jazyk.Slovo("DatJizy_patek");
            this.SobotaCheckBox.Text = Jazyk.Slovo("DatJizy_sobota");
            this.NeděleCheckBox.Text = Jazyk.Slovo("DatJizy_nedele");
            this.OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            this.Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");

            // Both pickers start on the same date, so Hodnota starts equal to the "to" date; this
            // is what lets "to" follow "from" in OdDateTime_ValueChanged.
            Hodnota = OdDateTime.Value;
        }

        /// <summary>
        /// Uložení nastavení
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //Ošetření vstupu:
            DateTime DT1 = new DateTime();
            // If no range is set, DT1 and DT2 keep the default DateTime value and are passed to
            // ÚsekData as they are.
            DateTime DT2 = new DateTime();
            if (ÚsekCheckBox.Checked == true)
            {
                // This compares full values including the time of day, but only the date parts are
                // stored below.
                if (OdDateTime.Value > DoDateTime.Value)
                {
                    MessageBox.Show(NorreDex.Jazyk.Slovo("DatJizy_chyba1"), NorreDex.Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                DT1 = OdDateTime.Value.Date;
                DT2 = DoDateTime.Value.Date;
            }

            // D starts as Žádný, and each checked option adds its flag to it.
            NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu D = DnyVTýdnu.Žádný;

            // When "always" is checked, the other boxes are disabled but keep their Checked state,
            // so they are deliberately ignored here.
            if (VždyCheckBox.Checked == true)
            {
                D = DnyVTýdnu.Vždy;
            }
            else
            {
                if (PracovníDnyCheckBox.Checked == true)
                {
                    // Each branch first XORs D with Žádný and then ORs in its own flag; every day
                    // option below repeats this same pair of steps.
                    D = D ^ DnyVTýdnu.Žádný;
                    D = D | DnyVTýdnu.PracovníDen;//Typově bezpečné (součtová schéma)
                }

                if (NeděleSvátkyCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.NeděleSvátky; //Typově bezpečné (součtová schéma)
                }

                if (PondělíCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Pondělí; //Typově bezpečné (součtová schéma)
                }

                if (ÚterýCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Úterý; //Typově bezpečné (součtová schéma)
                }

                if (StředaCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Středa; //Typově bezpečné (součtová schéma)
                }

                if (ČtvrtekCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Čtvrtek; //Typově bezpečné (součtová schéma)
                }

                if (PátekCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Pátek; //Typově bezpečné (součtová schéma)
                }

                if (SobotaCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Sobota;//Typově bezpečné (součtová schéma)
                }

                if (NeděleCheckBox.Checked == true)
                {
                    D = D ^ NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Žádný;
                    D = D | NorreDex.Data.Grafikon.TabulkaPoznámek.DnyVTýdnu.Neděle; //Typově bezpečné (součtová schéma)
                }
            }


            // A zero result means no usable day option was chosen; the dialog stays open because
            // DialogResult is not set.
            if ((int)D == 0)
            {
                MessageBox.Show(NorreDex.Jazyk.Slovo("DatJizy_chyba2"), NorreDex.Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Datum is assigned before DialogResult, so it is ready when the modal dialog closes.
            Datum = new ÚsekData(DT1, DT2, D);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Konec bez uložení nastavení
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Cancel leaves Datum unassigned by this dialog.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Omezení časem
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers start disabled in the designer, matching the unchecked range box.
            OdDateTime.Enabled = ÚsekCheckBox.Checked;
            DoDateTime.Enabled = ÚsekCheckBox.Checked;
        }

        /// <summary>
        /// Omezení dny v týdnu
        /// </summary>
        private void VždyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // "Always" starts checked, so the day options become editable only after it is
            // unchecked.
            PracovníDnyCheckBox.Enabled = VždyCheckBox.Checked != true;
            NeděleSvátkyCheckBox.Enabled = VždyCheckBox.Checked != true;
            DnyGroupBox.Enabled = VždyCheckBox.Checked != true;
        }

        /// <summary>
        /// Ošetření obou datetimepickeru najednou
        /// </summary>
        private void OdDateTime_ValueChanged(object sender, EventArgs e)
        {
            // "To" follows "from" while it still shows the previous "from" date. For example, with
            // both on 5 March, moving "from" to 10 March also moves "to" to 10 March; moving it to
            // 1 March pulls "to" back to 1 March.
            if (DoDateTime.Value.Date == Hodnota.Date)
            {
                DoDateTime.Value = OdDateTime.Value;
            }
            // Otherwise "to" is left alone unless it would fall before "from". With "to" set to 20
            // March, moving "from" to 25 March pushes "to" to 25 March.
            if (OdDateTime.Value.Date > DoDateTime.Value.Date)
            {
                DoDateTime.Value = OdDateTime.Value;
            }
            // Hodnota is updated last, so the next change compares against this date.
            Hodnota = OdDateTime.Value;
        }

        /// <summary>
        /// Ošetření obou datetimepickeru najednou
        /// </summary>
        private void DoDateTime_ValueChanged(object sender, EventArgs e)
        {
            // Moving "to" before "from" drags "from" back. For example, with "from" 10 and "to"
            // 12, setting "to" to 8 makes "from" 8. That change re-enters OdDateTime_ValueChanged,
            // which finds the dates equal, changes nothing, and stores 8 in Hodnota.
            if (OdDateTime.Value.Date > DoDateTime.Value.Date)
            {
                OdDateTime.Value = DoDateTime.Value;
            }
        }

        private void DatumJízdy_Paint(object sender, PaintEventArgs e)
        {
            // This runs on every repaint, not just once, and receives the form's window handle,
            // which exists by the time Paint is raised.
            ExternMethods.ZobrazPodtrženíAlt(this.Handle);
        }
    }
}
