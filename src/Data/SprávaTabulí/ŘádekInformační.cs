using System;
using System.Collections.Generic;
using System.Drawing;
using NorreDex.Nástroje;

namespace NorreDex.Data.SprávaTabulí
{
    /// <summary>
    /// Informační řádek tabule: běžící text, nebo text měnící se po částech.
    /// </summary>
    [Serializable]
    public class ŘádekInformační : IŘádek
    {
        private string _text;
        private ŘádkyInformační _druh;
        private Color _barva;

        /// <summary>
        /// Zobrazuje se i na nástupištních tabulích.
        /// </summary>
        public bool Nástupištní = true;

        /// <summary>
        /// Zobrazuje se i na podchodových tabulích.
        /// </summary>
        public bool Podchodové = true;

        public ŘádekInformační()
            : this("", ŘádkyInformační.BěžícíText, Color.White)
        {
        }

        public ŘádekInformační(string text, ŘádkyInformační druh, Color barva)
        {
            _text = text ?? "";
            _druh = druh;
            _barva = barva;
        }

        public string Text { get { return _text; } }
        public ŘádkyInformační Druh { get { return _druh; } }
        public bool Prázdný { get { return _text == ""; } }

        public Color BarvaMonitor(string tabule, string kultura)
        {
            return _barva;
        }

        /// <summary>
        /// Část textu, která se právě vejde na tabuli. Běžící text se posouvá o znak za periodu
        /// "Perioda změny běžícího textu", měnící se text se střídá po stránkách s periodou
        /// "Perioda změny měnícího se textu" (obojí v milisekundách).
        /// </summary>
        public string ZobrazenýText(int početZnaků, bool font)
        {
            long ms = (long)DateTime.Now.TimeOfDay.TotalMilliseconds;
            if (_druh == ŘádkyInformační.BěžícíText)
            {
                if (PomocnéMetody.DélkaTextu(_text, font) <= početZnaků)
                {
                    return _text;
                }
                string pás = _text + "   ";
                int posun = (int)(ms / (int)ProgramSettings.GetProperty(ProgramSettings.TabuleIntervalBěžíčíText) % pás.Length);
                string text = pás.Substring(posun) + pás.Substring(0, posun);
                return Zkrať(text, početZnaků, font);
            }
            List<string> stránky = new List<string>();
            string stránka = "";
            foreach (string slovo in _text.Split(' '))
            {
                string delší = stránka == "" ? slovo : stránka + " " + slovo;
                if (stránka != "" && PomocnéMetody.DélkaTextu(delší, font) > početZnaků)
                {
                    stránky.Add(stránka);
                    stránka = slovo;
                }
                else
                {
                    stránka = delší;
                }
            }
            stránky.Add(stránka);
            int index = (int)(ms / (int)ProgramSettings.GetProperty(ProgramSettings.TabuleIntervalMěnícíSeText) % stránky.Count);
            return Zkrať(stránky[index], početZnaků, font);
        }

        private static string Zkrať(string text, int početZnaků, bool font)
        {
            while (text.Length > 0 && PomocnéMetody.DélkaTextu(text, font) > početZnaků)
            {
                text = text.Remove(text.Length - 1);
            }
            return text;
        }
    }
}
