using System.Collections.Generic;
using System.IO;
using System.Text;

namespace NorreDex
{
    /// <summary>
    /// Texty uživatelského rozhraní v jazyce programu. Tabulka jazyka je textový soubor
    /// "&lt;název jazyka&gt;.lng" v pracovní složce; každý řádek má tvar klíč=text.
    /// </summary>
    public static class Jazyk
    {
        private static Dictionary<string, string> _slova = new Dictionary<string, string>();

        /// <summary>
        /// Načte tabulku jazyka podle jeho názvu (např. "Čeština"). Chybějící soubor ponechá
        /// prázdnou tabulku, takže Slovo vrací klíče.
        /// </summary>
        public static void ZeSouboru(string názevJazyka)
        {
            Dictionary<string, string> slova = new Dictionary<string, string>();
            string cesta = názevJazyka + ".lng";
            if (File.Exists(cesta))
            {
                foreach (string řádek in File.ReadAllLines(cesta, Encoding.UTF8))
                {
                    int i = řádek.IndexOf('=');
                    if (i > 0)
                    {
                        slova[řádek.Substring(0, i)] = řádek.Substring(i + 1).Replace("\\n", "\n");
                    }
                }
            }
            _slova = slova;
        }

        /// <summary>
        /// Vrací text pro daný klíč; neznámý klíč vrací sám sebe, nikdy null.
        /// </summary>
        public static string Slovo(string klíč)
        {
            string text;
            if (klíč != null && _slova.TryGetValue(klíč, out text))
            {
                return text;
            }
            return klíč ?? "";
        }
    }
}
