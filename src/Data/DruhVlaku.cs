using System;
using System.Collections.Generic;
using System.Drawing;

namespace NorreDex.Data
{
    /// <summary>
    /// Druh vlaku (kategorie) podle kódu, např. "Os", "R", "EC" nebo "Bus".
    /// </summary>
    [Serializable]
    public class DruhVlaku
    {
        private string _druh;

        public DruhVlaku(string druh)
        {
            _druh = druh;
        }

        public string Druh
        {
            get { return _druh; }
        }

        public override string ToString()
        {
            return _druh;
        }

        /// <summary>
        /// Název nahrávky druhu vlaku (složky K, K2, K3) v daném jazyce.
        /// </summary>
        public string FragmentHlášení(string jazyk)
        {
            return Program.dataProgramu.Druhy(jazyk).ZískejPřepis(_druh).NázevSouboru;
        }

        /// <summary>
        /// Barva textu vlaku na černé obrazovce.
        /// </summary>
        public Color BarvaMonitor(string kultura)
        {
            if (VýčetČervené(kultura).Contains(_druh)) return Color.Red;
            if (VýčetModré(kultura).Contains(_druh)) return Color.LightBlue;
            if (VýčetZelené(kultura).Contains(_druh)) return Color.Lime;
            return Color.Yellow;
        }

        /// <summary>
        /// Druhy, které jsou autobusy (kolej "BUS", bez hlášení "vlak zde končí").
        /// </summary>
        public static List<string> VýčetAutobusů
        {
            get { return new List<string>() { "Bus", "NAD" }; }
        }

        public static List<string> VýčetČervené(string kultura)
        {
            return new List<string>() { "EC", "IC", "SC", "EN", "Ex" };
        }

        public static List<string> VýčetModré(string kultura)
        {
            return new List<string>() { "R", "Rx" };
        }

        public static List<string> VýčetZelené(string kultura)
        {
            return new List<string>() { "Bus", "NAD" };
        }

        public static List<string> VýčetTučné(string kultura)
        {
            return new List<string>() { "Sp", "Zr" };
        }

        public static List<string> VýčetHTMLČervené
        {
            get { return new List<string>() { "EC", "IC", "SC", "EN", "Ex", "R", "Rx" }; }
        }

        public static List<string> VýčetHTMLZelené
        {
            get { return new List<string>() { "Os", "Sp", "Zr" }; }
        }
    }
}
