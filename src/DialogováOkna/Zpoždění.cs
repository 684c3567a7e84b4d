using System;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DataProgramu;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Nastavení zpoždění vlaku na příjezdu a odjezdu a jeho důvodu. Volající vyplní pravidelné
    /// časy a současná zpoždění a po OK sám zapíše výsledek do simulace.
    /// </summary>
    public partial class Zpoždění : Form
    {
        /// <summary>
        /// Dokud je false, změna hodnot nepřepočítává očekávané časy ani odjezd (volající tak
        /// může dosadit současná zpoždění). Nastaví se při zobrazení okna.
        /// </summary>
        public bool Načteno;
        public DateTime PravidelnýPříjezd;
        public DateTime PravidelnýOdjezd;

        private RegistrPřepisů _důvody;
        private string _důvodPříjezdPředtím;

        public Zpoždění(Simulace simulace, Vlak vlak)
        {
            InitializeComponent();
            PříjezdGroupBox.Text = Jazyk.Slovo("Zpozd_prijezd");
            OdjezdGroupBox.Text = Jazyk.Slovo("Zpozd_odjezd");
            label3.Text = Jazyk.Slovo("Zpozd_minrovno");
            label7.Text = Jazyk.Slovo("Zpozd_minrovno");
            label4.Text = Jazyk.Slovo("Zpozd_duvod");
            label6.Text = Jazyk.Slovo("Zpozd_duvod");
            PřenéstNaPřípoje.Text = Jazyk.Slovo("Zpozd_prenest");
            HlásitZpoždění.Text = Jazyk.Slovo("Zpozd_hlasit");
            button1.Text = Jazyk.Slovo("Zpozd_ok");
            button2.Text = Jazyk.Slovo("Zpozd_storno");

            // Důvody nabízí registr důvodů zpoždění v jazyce grafikonu; lze napsat i vlastní text.
            _důvody = Program.dataProgramu.Zpoždění(simulace.Grafikon.Kultura);
            foreach (PřepisPoložky důvod in _důvody.Přepisy)
            {
                DůvodPříjezdComboBox.Items.Add(důvod.NázevPoložky);
                DůvodOdjezdComboBox.Items.Add(důvod.NázevPoložky);
            }
            DůvodPříjezdComboBox.Text = NázevDůvodu(vlak.DůvodZpožděníPříjezd);
            DůvodOdjezdComboBox.Text = NázevDůvodu(vlak.DůvodZpožděníOdjezd);
            _důvodPříjezdPředtím = DůvodPříjezdComboBox.Text;
            Načteno = true;
        }

        /// <summary>
        /// Důvod zpoždění na příjezdu: název nahrávky z registru důvodů (Z\D\...), jinak napsaný text.
        /// </summary>
        public string DůvodZpožděníPříjezd
        {
            get { return SouborDůvodu(DůvodPříjezdComboBox.Text); }
        }

        public string DůvodZpožděníOdjezd
        {
            get { return SouborDůvodu(DůvodOdjezdComboBox.Text); }
        }

        private string SouborDůvodu(string text)
        {
            foreach (PřepisPoložky důvod in _důvody.Přepisy)
                if (důvod.NázevPoložky == text) return důvod.NázevSouboru;
            return text.Trim();
        }

        private string NázevDůvodu(string soubor)
        {
            if (soubor == null) return "";
            foreach (PřepisPoložky důvod in _důvody.Přepisy)
                if (důvod.NázevSouboru == soubor) return důvod.NázevPoložky;
            return soubor;
        }

        private void Zpoždění_Load(object sender, EventArgs e)
        {
            Načteno = true;
        }

        private void HodnotaZpožděníPříjezd_ValueChanged(object sender, EventArgs e)
        {
            if (!Načteno) return;
            label2.Text = PravidelnýPříjezd.AddMinutes((double)HodnotaZpožděníPříjezd.Value).ToShortTimeString();
            // Volající zapíše příjezd a pak odjezd z tohoto okna; odjezd proto roste s příjezdem
            // stejně jako ve Spoj.NastavZpožděníPříjezd (minuta na obrat, odečte se pobyt), aby
            // zápis odjezdu nesnížil zpoždění přenesené z příjezdu.
            if (OdjezdGroupBox.Enabled && PříjezdGroupBox.Enabled)
            {
                int obrat = PravidelnýPříjezd == PravidelnýOdjezd ? 0 : 1;
                decimal odjezd = HodnotaZpožděníPříjezd.Value + obrat - (decimal)(PravidelnýOdjezd - PravidelnýPříjezd).TotalMinutes;
                if (odjezd > HodnotaZpožděníOdjezd.Value)
                    HodnotaZpožděníOdjezd.Value = Math.Min(odjezd, HodnotaZpožděníOdjezd.Maximum);
            }
        }

        private void HodnotaZpožděníOdjezd_ValueChanged(object sender, EventArgs e)
        {
            if (!Načteno) return;
            label8.Text = PravidelnýOdjezd.AddMinutes((double)HodnotaZpožděníOdjezd.Value).ToShortTimeString();
        }

        private void DůvodPříjezdComboBox_TextChanged(object sender, EventArgs e)
        {
            // Dokud je důvod odjezdu stejný jako důvod příjezdu, mění se s ním.
            if (Načteno && OdjezdGroupBox.Enabled && DůvodOdjezdComboBox.Text == _důvodPříjezdPředtím)
                DůvodOdjezdComboBox.Text = DůvodPříjezdComboBox.Text;
            _důvodPříjezdPředtím = DůvodPříjezdComboBox.Text;
        }

        /// <summary>
        /// Převezme číslo napsané do pole. Mono po zápisu textu, který se nezměnil (UpdateEditText),
        /// nechá příznak ChangingText nastavený; první změna textu pak neplatí za úpravu uživatele
        /// a Value napsané číslo nepřevezme (ani po opuštění pole).
        /// </summary>
        internal static void PřevezmiNapsané(object sender, EventArgs e)
        {
            NumericUpDown pole = (NumericUpDown)sender;
            decimal hodnota;
            if (decimal.TryParse(pole.Text, out hodnota))
                pole.Value = Math.Max(pole.Minimum, Math.Min(pole.Maximum, hodnota));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PřevezmiNapsané(HodnotaZpožděníPříjezd, e);
            PřevezmiNapsané(HodnotaZpožděníOdjezd, e);
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
