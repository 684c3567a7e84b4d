using System;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    partial class NastaveníProgramu
    {
        private void PředstihZastavil_ValueChanged(object sender, EventArgs e)
        {
            PředstihZastavilLabel.Text = ČasNaText(PředstihZastavil.Value);
        }

        private void PředstihNástup_ValueChanged(object sender, EventArgs e)
        {
            PředstihNástupLabel.Text = ČasNaText(PředstihNástup.Value);
        }

        private void PředstihOdjezd_ValueChanged(object sender, EventArgs e)
        {
            PředstihOdjezdLabel.Text = ČasNaText(PředstihOdjezd.Value);
        }

        private void PředstihPříjezdDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihPříjezdDálkovéLabel.Text = ČasNaText(PředstihPříjezdDálkové.Value);
        }

        private void PředstihZastavilDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihZastavilDálkovéLabel.Text = ČasNaText(PředstihZastavilDálkové.Value);
        }

        private void PředstihNástupDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihNástupDálkovéLabel.Text = ČasNaText(PředstihNástupDálkové.Value);
        }

        private void PředstihOdjezdDálkové_ValueChanged(object sender, EventArgs e)
        {
            PředstihOdjezdDálkovéLabel.Text = ČasNaText(PředstihOdjezdDálkové.Value);
        }

        private void Přehled_Click(object sender, EventArgs e)
        {
            PřehledNastavení o = new PřehledNastavení();
            o.ShowDialog();
        }

        private void NastaveníProgramu_Paint(object sender, PaintEventArgs e)
        {
            ExternMethods.ZobrazPodtrženíAlt(this.Handle);
        }

        private void PředstihPříjezd_ValueChanged_1(object sender, EventArgs e)
        {
        }

        #region Dispose
        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, pokud by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
