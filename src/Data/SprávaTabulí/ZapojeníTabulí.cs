/*
 * Shows a read-only dialog listing every output of the given simulation, one grid row per monitor
 * or serial board. The constructor translates the captions, keeps the simulation and then fills
 * the grid once. The OK button only closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace NorreDex.Data.SprávaTabulí {
    public partial class ZapojeníTabulí : Form {
        public ZapojeníTabulí(Simulace simulace) {
            InitializeComponent();

            Text                      = Jazyk.Slovo("ZapojeniTabuli_Text");
            Aktivní           .HeaderText = Jazyk.Slovo("ZapojeniTabuli_aktivni");
            DruhVýstupu       .HeaderText = Jazyk.Slovo("ZapojeniTabuli_druh");
            JménoVýstupu      .HeaderText = Jazyk.Slovo("ZapojeniTabuli_vystup");
            Stanice           .HeaderText = Jazyk.Slovo("ZapojeniTabuli_stanice");
            Tabule            .HeaderText = Jazyk.Slovo("ZapojeniTabuli_tabule");
            Název            .HeaderText = Jazyk.Slovo("ZapojeniTabuli_nazev");
            Popis             .HeaderText = Jazyk.Slovo("ZapojeniTabuli_popis");
            button1.Text = Jazyk.Slovo("ZapojeniTabuli_ok");

            // The field must be set before the fill below, which reads the simulation's outputs
            // from it.
            _simulace = simulace;
            AktualizujVýpisZapojeníTabulí();
        }

        #region Interní
        private Simulace _simulace;
        /// <summary>
        /// Rows are added without clearing the grid first, so a second call would list each output
        /// twice.
        /// </summary>
        private void AktualizujVýpisZapojeníTabulí() {
            foreach (IVýstup výstup in _simulace.Výstupy) {
                if (výstup is VýstupMonitor) {
                    VýstupMonitor monitor = (VýstupMonitor)výstup;

                    // Values follow the grid's column order: active, kind, output, station, board,
                    // name, description. A monitor is active only if its index is below the number
                    // of connected screens and the setting is on. For example, index 2 with two
                    // screens is inactive.
                    TabulkaZapojení.Rows.Add(new object[] {
                                             monitor.Index<Screen.AllScreens.Length && (bool)ProgramSettings.GetProperty("Povolit HDMI/VGA výstup na obrazovky"),
                                             Jazyk.Slovo("ZapojeniTabuli_monitor"),
                                             monitor.Index,
                                             monitor.Stanice,
                                             NástrojeTabulí.DruhVýstupuToString(monitor.Druh),
                                             monitor.Název,
                                             monitor.Popis
                        });
                }

                if (výstup is Tabule) {
                    Tabule tabule = (Tabule)výstup;

                    // Serial boards are always shown inactive, and their kind text is not
                    // translated.
                    TabulkaZapojení.Rows.Add(new object[] {
                                             false,
                                             "SERIAL",
                                             tabule.Port,
                                             tabule.Stanice,
                                             NástrojeTabulí.DruhVýstupuToString(tabule.Druh),
                                             tabule.Název,
                                             tabule.Popis
                        });
                }
            }
        }

        /// <summary>
        /// Setting the result closes the dialog when it is shown modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
