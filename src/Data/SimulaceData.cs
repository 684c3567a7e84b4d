/*
 * Snapshots a running simulation and writes it to a file or reads it back with BinaryFormatter.
 * ZeSimulace takes the simulation's time, automatic modes, served trains and exceptions, and it
 * rebuilds each station as its name with arrival and departure rows. DoSouboru serializes the
 * whole object graph, so every type reachable from these fields must be serializable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace NorreDex.Data
{
    /// <summary>
    /// Uložená simulace (SIM\&lt;název&gt;.sim): obsluhované spoje se zpožděními a příznaky, řádky
    /// tabulí stanic, režimy automatiky a mimořádnosti oblastí.
    /// </summary>
    [Serializable]
    public class SimulaceData
    {
        public string Název;
        public bool RealTime;
        public DateTime Čas;
        public List<Spoj> Spoje;
        public List<StaniceDataSimulace> Stanice;
        public bool AutomatikaP;
        public bool AutomatikaD;
        public List<MimořádnostOblasti> Mimořádnosti;

        /// <summary>
        /// Zachytí stav běžící simulace.
        /// </summary>
        public static SimulaceData ZeSimulace(Simulace simulace)
        {
            SimulaceData d = new SimulaceData();
            d.Název = simulace.Název;
            d.RealTime = simulace.RealTime;
            d.Čas = simulace.Teď;
            d.Spoje = simulace.ObsluhovanéSpoje;
            d.Stanice = new List<StaniceDataSimulace>();
            foreach (Stanice st in simulace.ObsluhovanéStanice)
            {
                // Each station is reduced to its name and its arrival and departure rows; no other
                // station state goes into the snapshot.
                d.Stanice.Add(new StaniceDataSimulace(st.Název, st.Příjezdy, st.Odjezdy));
            }
            d.AutomatikaP = simulace.AutomatickýRežimP;
            d.AutomatikaD = simulace.AutomatickýRežimD;
            d.Mimořádnosti = simulace.Mimořádnosti;
            return d;
        }

        public static SimulaceData ZeSouboru(string cesta)
        {
            // FileMode.Open throws if the file is missing, and the cast throws if the file holds
            // another type.
            using (FileStream proud = new FileStream(cesta, FileMode.Open))
            {
                return (SimulaceData)new BinaryFormatter().Deserialize(proud);
            }
        }

        public void DoSouboru(string cesta)
        {
            string složka = Path.GetDirectoryName(cesta.Replace('\\', Path.DirectorySeparatorChar));
            // A bare file name yields an empty folder name, which is skipped. FileMode.Create then
            // overwrites any existing file.
            if (složka != "" && !Directory.Exists(složka))
            {
                Directory.CreateDirectory(složka);
            }
            using (FileStream proud = new FileStream(cesta, FileMode.Create))
            {
                new BinaryFormatter().Serialize(proud, this);
            }
        }
    }
}
