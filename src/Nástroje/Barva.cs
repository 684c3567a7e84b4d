using System.Collections.Generic;
using System.Drawing;

namespace NorreDex.Nástroje
{
    /// <summary>
    /// Statická třída pro práci s barvami v nastavení programu
    /// </summary>
    static class Barva
    {
        /// <summary>
        /// Vrací jména barev dostupných v programu
        /// </summary>
        public static List<string> DostupnéBarvy
        {
            get
            {
                // The order of this list is the order the names are offered in settings; each name
                // must match a branch in VraťBarvu or it falls back to lime.
                return new List<string>() { Jazyk.Slovo("barva_zelena"), Jazyk.Slovo("barva_zluta"), Jazyk.Slovo("barva_oranzova"), Jazyk.Slovo("barva_svetlecer"), Jazyk.Slovo("barva_cervena"), Jazyk.Slovo("barva_modra"), Jazyk.Slovo("barva_bila") };
            }
        }
        /// <summary>
        /// Metoda pro vrácení barvy z názvu barvy na hlášenkách
        /// </summary>
        /// <param name="barva">Název barvy</param>
        /// <returns>Barva</returns>
        public static Color VraťBarvu(string barva)
        {
            // Names are compared with the current language's words, so a name saved under another
            // language matches nothing and yields lime.
            if (barva == Jazyk.Slovo("barva_zelena"))
                return Color.Lime;
            if (barva == Jazyk.Slovo("barva_zluta"))
                return Color.Yellow;
            else if (barva == Jazyk.Slovo("barva_oranzova"))
                return Color.Orange;
            else if (barva == Jazyk.Slovo("barva_svetlecer"))
                return Color.OrangeRed;
            else if (barva == Jazyk.Slovo("barva_cervena"))
                return Color.Red;
            else if (barva == Jazyk.Slovo("barva_modra"))
                return Color.LightBlue;
            else if (barva == Jazyk.Slovo("barva_bila"))
                return Color.White;
            // Any unknown name, including null or empty, gives lime, the same colour as the first
            // entry.
            return Color.Lime;
        }
        /// <summary>
        /// Metoda pro vrácení názvu barvy na hlášenkách z barvy hlášenky
        /// </summary>
        /// <param name="barva">Barva hlášenky</param>
        /// <returns>Název barvy</returns>
        public static string VraťNázevBarvy(Color barva)
        {
            // Matching goes by Color.Name, so only named known colours hit a case; a colour built
            // from ARGB values has a hex name and falls to the default.
            switch (barva.Name)
            {
                case "Lime":
                    return Jazyk.Slovo("barva_zelena");
                case "Yellow":
                    return Jazyk.Slovo("barva_zluta");
                case "Orange":
                    return Jazyk.Slovo("barva_oranzova");
                case "OrangeRed":
                    return Jazyk.Slovo("barva_svetlecer");
                case "Red":
                    return Jazyk.Slovo("barva_cervena");
                case "LightBlue":
                    return Jazyk.Slovo("barva_modra");
                case "White":
                    return Jazyk.Slovo("barva_bila");
                // Unknown colours map to the green name, mirroring the lime fallback in VraťBarvu.
                default: return Jazyk.Slovo("barva_zelena");
            }
        }
    }
}
