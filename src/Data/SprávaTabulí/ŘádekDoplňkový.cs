using System;
using NorreDex.Nástroje;

namespace NorreDex.Data.SprávaTabulí
{
    /// <summary>
    /// Doplňkový řádek tabule pod řádkem vlaku (např. text o výluce).
    /// </summary>
    [Serializable]
    public class ŘádekDoplňkový : ŘádekVlak
    {
        private string _text;

        public ŘádekDoplňkový(DruhVlaku druh, string číslo, DateTime čas, string text)
            : base(druh, číslo, čas)
        {
            _text = text;
        }

        public string Text
        {
            get { return _text; }
        }

        /// <summary>
        /// Text zkrácený na šířku tabule.
        /// </summary>
        public string ZobrazenýText(int početZnaků, bool font)
        {
            string text = _text;
            while (text.Length > 0 && PomocnéMetody.DélkaTextu(text, font) > početZnaků)
            {
                text = text.Remove(text.Length - 1);
            }
            return text;
        }
    }
}
