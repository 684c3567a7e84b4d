using System;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Dotaz na heslo správce před otevřením nastavení programu
    /// </summary>
    public partial class Heslo : Form
    {
        public Heslo()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Only the exact stored password gives OK; anything else returns Cancel, so the
            // settings dialog that asked closes again.
            if (this.HesloTextBox.Text == (string)ProgramSettings.GetProperty(ProgramSettings.HesloSprávce))
                this.DialogResult = DialogResult.OK;
            else
            {
                MessageBox.Show(Jazyk.Slovo("Mozn_HesloChybne"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
