using System;
using System.IO;
using System.Reflection;
using NorreDex;
using NorreDex.Data;
using NorreDex.DataProgramu;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorreDex.Tests
{
    /// <summary>
    /// Každý test běží v nové pracovní složce programu: jazyk, výchozí nastavení, data programu
    /// a zkratky se načtou jako v Program.Main; vzorový grafikon zapíše zástupce editoru grafikonu.
    /// </summary>
    public abstract class Prostředí : IDisposable
    {
        private static readonly string _výstup = AppDomain.CurrentDomain.BaseDirectory;
        protected readonly string Složka;

        /// <summary>Středa 16. 12. 2026 v 10:00, kdy jede i vlak v pracovní dny.</summary>
        protected static readonly DateTime Středa = new DateTime(2026, 12, 16, 10, 0, 0);

        protected Prostředí()
        {
            Složka = Path.Combine(Path.GetTempPath(), "NorreDexTest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Složka);
            File.Copy(Path.Combine(_výstup, "Čeština.lng"), Path.Combine(Složka, "Čeština.lng"));
            Directory.SetCurrentDirectory(Složka);
            ProgramSettings.FromFile();
            ZkrácenéNázvy.ZeSouboru();
            Program.dataProgramu = ProgData.ZeSouboru("dataprog.cfg");
            Jazyk.ZeSouboru((string)ProgramSettings.GetProperty(ProgramSettings.ŘízeníJazykUI));
        }

        /// <summary>
        /// Zapíše vzorový grafikon zástupcem editoru (jako uživatel) a vrátí jeho cestu, jak ji
        /// předává úvodní okno.
        /// </summary>
        protected static string VzorovýGrafikon()
        {
            Directory.CreateDirectory("GFK");
            SpusťEditor(Path.Combine(_výstup, "Vzor.txt"), Path.Combine("GFK", "Vzor.gfk2"));
            return @"GFK\Vzor.gfk2";
        }

        protected static int SpusťEditor(params string[] argumenty)
        {
            MethodInfo main = Assembly.Load("EditorGrafikonu").GetType("EditorGrafikonu.ZástupceEditoru")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (int)main.Invoke(null, new object[] { argumenty });
        }

        /// <summary>
        /// Simulace vzorového grafikonu od daného času, jak ji spouští hlavní okno.
        /// </summary>
        protected static Simulace VzorováSimulace(DateTime čas)
        {
            Grafikon g = Grafikon.ZeSouboru(VzorovýGrafikon());
            Simulace s = Simulace.ZGrafikonu(g.Název, false, čas, g, (o, e) => { });
            s.NačtiDále();
            return s;
        }

        public virtual void Dispose()
        {
            Directory.SetCurrentDirectory(_výstup);
            try { Directory.Delete(Složka, true); } catch { }
        }
    }
}
