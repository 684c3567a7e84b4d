/*
 * Bundles the inputs for the two run modes. The base class keeps the Grafikon file path and gives
 * an empty NázevGrafikonu. ProgramStartInfoGrafikon loads the Grafikon in its constructor and
 * keeps a real-time flag and a DateTime. ProgramStartInfoSimulace loads both the Grafikon and
 * SimulaceData in its constructor. Building either subclass therefore does the file reading, and
 * their getters only return what the constructor stored.
 */
using NorreDex.Data;
using System;

namespace NorreDex
{
    /// <summary>
    /// Informace o vstupních parametrech v závislosti na provozním módu aplikace
    /// </summary>
    public abstract class ProgramStartInfo
    {
        protected string _adresaGrafikonu;
        public virtual string AdresaGrafikonu { get { return _adresaGrafikonu; } }
        public virtual string NázevGrafikonu { get { return ""; } }
    }

    /// <summary>
    /// Informace o vstupních parametrech pro operátorský mód
    /// </summary>
    public sealed class ProgramStartInfoGrafikon : ProgramStartInfo
    {
        private Grafikon _grafikon;
        private bool _realTime;
        private DateTime _čas;

        public ProgramStartInfoGrafikon(string adresaGrafikonu, bool realTime, DateTime čas)
        {
            _adresaGrafikonu = adresaGrafikonu;
            _grafikon = Grafikon.ZeSouboru(adresaGrafikonu);
            _realTime = realTime;
            _čas = čas;
        }

        public Grafikon Grafikon { get { return _grafikon; } }
        public DateTime Čas { get { return _čas; } }
        public bool RealTime { get { return _realTime; } }
        /// <summary>
        /// Overrides the base's empty string with Název from the Grafikon loaded in the
        /// constructor.
        /// </summary>
        public override string NázevGrafikonu { get { return _grafikon.Název; } }
    }

    /// <summary>
    /// Informace o vstupních parametrech pro simulační mód
    /// </summary>
    public sealed class ProgramStartInfoSimulace : ProgramStartInfo
    {
        private Grafikon _grafikon;
        private SimulaceData _simulace;

        public ProgramStartInfoSimulace(string adresaGrafikonu, string adresaSimulace)
        {
            _adresaGrafikonu = adresaGrafikonu;
            _grafikon = Grafikon.ZeSouboru(adresaGrafikonu);
            _simulace = SimulaceData.ZeSouboru(adresaSimulace);
        }

        public Grafikon Grafikon { get { return _grafikon; } }
        public SimulaceData Simulace { get { return _simulace; } }
        public override string NázevGrafikonu { get { return _grafikon.Název; } }
    }
}
