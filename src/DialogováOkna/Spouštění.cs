using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Úvodní okno zobrazené během načítání simulace; Simulace ukazuje název grafikonu.
    /// </summary>
    public partial class Spouštění : Form
    {
        public Spouštění()
        {
            InitializeComponent();
            this.Text = Jazyk.Slovo("Spust_Text");
            this.Nadpis.Text = Jazyk.Slovo("Spust_nadpis");
            this.Čekejte.Text = Jazyk.Slovo("Spust_cekejte");
        }
    }
}
