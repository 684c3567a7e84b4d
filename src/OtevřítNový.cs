/*
 * Startup window that lists grafikon names from the GFK folder and saved simulation names from the
 * SIM folder. It builds a ProgramStartInfo for the chosen item and opens the main window Form1
 * with it. Each button passes Spusť a factory rather than a finished object, so Spusť can catch
 * file-reading errors and keep this window up. After a successful start this window stays hidden
 * until Form1 raises FormClosed. It then refreshes both lists and shows itself again, except when
 * the application is exiting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorreDex.DialogováOkna;

namespace NorreDex
{
    /// <summary>
    /// Úvodní okno: nová simulace z grafikonu (GFK\*.gfk2) ve skutečném nebo zvoleném čase, nebo
    /// uložená simulace (SIM\*.sim) s grafikonem stejného názvu. Po dobu běhu hlavního okna je skryté.
    /// </summary>
    public partial class OtevřítNový : Form
    {
        public OtevřítNový()
        {
            InitializeComponent();

            // The captions are set from Jazyk.Slovo keys after InitializeComponent, so they
            // replace any designer text.
            this.Text = Jazyk.Slovo("Otev_Text");
            NováGroupBox.Text = Jazyk.Slovo("Otev_novasim");
            GrafikonyLabel.Text = Jazyk.Slovo("Otev_grafikony");
            SkutečnýČasRadioButton.Text = Jazyk.Slovo("Otev_skutecnycas");
            ZvolenýČasRadioButton.Text = Jazyk.Slovo("Otev_zvolenycas");
            SpustitButton.Text = Jazyk.Slovo("Otev_spustit");
            UloženáGroupBox.Text = Jazyk.Slovo("Otev_ulozenasim");
            SimulaceLabel.Text = Jazyk.Slovo("Otev_simulace");
            OtevřítButton.Text = Jazyk.Slovo("Otev_otevrit");
            KonecButton.Text = Jazyk.Slovo("Otev_konec");

            DateTime teď = DateTime.Now;
            // Seconds and fractions are dropped, so 14:37:52.318 becomes 14:37:00 in the picker.
            ČasPicker.Value = new DateTime(teď.Year, teď.Month, teď.Day, teď.Hour, teď.Minute, 0);
            NačtiSeznamy();
        }

        /// <summary>
        /// Názvy souborů dané přípony ve složce pracovního adresáře, bez přípony a seřazené.
        /// </summary>
        private static List<string> NázvySouborů(string složka, string maska)
        {
            // The folder path is relative, so it resolves against the current working directory. A
            // missing folder gives an empty list instead of an exception. For example,
            // GFK\Letní.gfk2 gives "Letní".
            List<string> názvy = new List<string>();
            if (Directory.Exists(složka))
            {
                foreach (string soubor in Directory.GetFiles(složka, maska))
                {
                    názvy.Add(Path.GetFileNameWithoutExtension(soubor));
                }
            }
            názvy.Sort();
            return názvy;
        }

        private void NačtiSeznamy()
        {
            GrafikonyListBox.Items.Clear();
            GrafikonyListBox.Items.AddRange(NázvySouborů("GFK", "*.gfk2").ToArray());
            if (GrafikonyListBox.Items.Count > 0) GrafikonyListBox.SelectedIndex = 0;
            SimulaceListBox.Items.Clear();
            SimulaceListBox.Items.AddRange(NázvySouborů("SIM", "*.sim").ToArray());
            if (SimulaceListBox.Items.Count > 0) SimulaceListBox.SelectedIndex = 0;
            SpustitButton.Enabled = GrafikonyListBox.Items.Count > 0;
            OtevřítButton.Enabled = SimulaceListBox.Items.Count > 0;
        }

        private void Chyba(string text)
        {
            MessageBox.Show(text, Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Načte grafikon (a simulaci) a otevře hlavní okno; chyba se ukáže a úvodní okno zůstane.
        /// </summary>
        private void Spusť(Func<ProgramStartInfo> vytvoř)
        {
            ProgramStartInfo info;
            try
            {
                // The factory runs inside this try, so exceptions from its constructor are
                // reported here.
                info = vytvoř();
                // Grafikon, který se nenačetl (null), vyhodí výjimku při čtení názvu.
                string název = info.NázevGrafikonu;
            }
            catch (NullReferenceException)
            {
                // Any null reference thrown by the factory or by the name read above is reported
                // as a grafikon load failure. This catch must stay ahead of the general Exception
                // catch, or it would never be reached.
                Chyba(Jazyk.Slovo("Otev_chybagfk"));
                return;
            }
            catch (Exception ex)
            {
                Chyba(Jazyk.Slovo("Otev_chybaspusteni") + Environment.NewLine + ex.Message);
                return;
            }

            // The window is hidden before Form1 is constructed and shown again only if
            // construction throws.
            this.Hide();
            Form1 f;
            try
            {
                f = new Form1(info);
            }
            catch (Exception ex)
            {
                // OpenForms is copied into a new list first, because closing a form while
                // enumerating the live collection changes it and throws InvalidOperationException.
                foreach (Form okno in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (okno is Spouštění) okno.Close();
                }
                this.Show();
                Chyba(Jazyk.Slovo("Otev_chybaspusteni") + Environment.NewLine + ex.Message);
                return;
            }
            // The handler is attached only after Form1 was built successfully, so a failed start
            // never triggers the return path.
            f.FormClosed += HlavníOkno_FormClosed;
        }

        private void HlavníOkno_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Po ukončení simulace se úvodní okno vrátí, aby šlo simulaci znovu otevřít.
            if (e.CloseReason == CloseReason.ApplicationExitCall || this.IsDisposed) return;
            // The lists are reloaded so that files added or removed while the main window was open
            // are shown.
            NačtiSeznamy();
            this.Show();
            this.Activate();
        }

        private void SpustitButton_Click(object sender, EventArgs e)
        {
            if (GrafikonyListBox.SelectedItem == null)
            {
                Chyba(Jazyk.Slovo("Otev_vybergfk"));
                return;
            }
            // Selecting "Letní" gives GFK\Letní.gfk2, using the platform's path separator.
            string grafikon = Path.Combine("GFK", (string)GrafikonyListBox.SelectedItem + ".gfk2");
            bool realTime = SkutečnýČasRadioButton.Checked;
            // Real time takes the clock at the moment of the click, not the picker value.
            DateTime čas = realTime ? DateTime.Now : ČasPicker.Value;
            Spusť(() => new ProgramStartInfoGrafikon(grafikon, realTime, čas));
        }

        private void OtevřítButton_Click(object sender, EventArgs e)
        {
            if (SimulaceListBox.SelectedItem == null)
            {
                Chyba(Jazyk.Slovo("Otev_vybersim"));
                return;
            }
            string název = (string)SimulaceListBox.SelectedItem;
            // A saved simulation needs a grafikon of the same name. It is checked here so that a
            // missing one gets its own message with the path.
            string grafikon = Path.Combine("GFK", název + ".gfk2");
            if (!File.Exists(grafikon))
            {
                Chyba(Jazyk.Slovo("Otev_chybisimgfk") + " " + grafikon);
                return;
            }
            Spusť(() => new ProgramStartInfoSimulace(grafikon, Path.Combine("SIM", název + ".sim")));
        }

        private void ZvolenýČasRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only this radio's CheckedChanged is handled. It still fires when the other radio is
            // chosen, because this one is then unchecked.
            ČasPicker.Enabled = ZvolenýČasRadioButton.Checked;
        }

        private void KonecButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
