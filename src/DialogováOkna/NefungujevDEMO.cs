using System;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Upozornění, že zvolená funkce není v demoverzi programu k dispozici.
    /// </summary>
    public partial class NefungujevDEMO : Form
    {
        public NefungujevDEMO()
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("Demo_Text");
            this.Zpráva.Text = Jazyk.Slovo("Demo_zprava");
            this.OK.Text = Jazyk.Slovo("Demo_ok");
        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
