/*
 * Starts the application by loading ProgramSettings, ZkrácenéNázvy and the ProgData file, then
 * applies visual styles and the Jazyk language from the settings and runs the OtevřítNový form. A
 * finally block writes all three stores back even if the form throws.
 */
using System;
using System.Windows.Forms;

namespace NorreDex
{
    static class Program
    {
        public static DataProgramu.ProgData dataProgramu;

        /// <summary>
        /// Hlavní vstupní bod aplikace
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                ProgramSettings.FromFile();
                ZkrácenéNázvy.ZeSouboru();

                dataProgramu = DataProgramu.ProgData.ZeSouboru("dataprog.cfg");

                // EnableVisualStyles takes effect only for forms created after it, so settings
                // must be loaded first to decide it.
                if ((bool)ProgramSettings.GetProperty(ProgramSettings.ZobrazeníKlasickýVzhled) == false)
                {
                    Application.EnableVisualStyles();
                }

                Jazyk.ZeSouboru((string)ProgramSettings.GetProperty(ProgramSettings.ŘízeníJazykUI));
                Application.Run(new NorreDex.OtevřítNový());
            }
            finally
            {
                ProgramSettings.ToFile();
                ZkrácenéNázvy.DoSouboru();

                dataProgramu.DoSouboru("dataprog.cfg");
            }
        }
    }
}
