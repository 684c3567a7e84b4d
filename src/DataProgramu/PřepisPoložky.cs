/*
 * Holds one transcript entry: its operator-facing name, a recording file name, three transcript
 * texts and a flag. DruhyArgumentů scans TextPřepisu for placeholders, and PočetArgumentů counts
 * them, so how many arguments an entry needs is always derived from its text.
 */
using System;
using System.Collections.Generic;

namespace NorreDex.DataProgramu
{
    /// <summary>
    /// Jedna položka registru přepisů: nahrávka (NázevSouboru), její název pro obsluhu a texty
    /// přepisu. Zástupné symboly {s}, {n}, {t1}, {t2} v TextPřepisu jsou argumenty položky.
    /// </summary>
    [Serializable]
    public class PřepisPoložky
    {
        /// <summary>
        /// No placeholder here is a prefix of another, so at most one kind can match at any
        /// position in the text.
        /// </summary>
        private static readonly string[] _druhyArgumentů = { "{s}", "{n}", "{t1}", "{t2}" };

        public string NázevPoložky;
        public string NázevSouboru;
        public string TextPřepisu;
        public string TextPřepisuDo;
        public string TextPřepisuKeStanovišti;
        public bool VynechatČíslo;

        public PřepisPoložky(string názevPoložky, string názevSouboru, string textPřepisu, string textPřepisuDo, string textPřepisuKeStanovišti, bool vynechatČíslo)
        {
            NázevPoložky = názevPoložky;
            NázevSouboru = názevSouboru;
            TextPřepisu = textPřepisu;
            TextPřepisuDo = textPřepisuDo;
            TextPřepisuKeStanovišti = textPřepisuKeStanovišti;
            VynechatČíslo = vynechatČíslo;
        }

        /// <summary>
        /// Druhy argumentů v pořadí, v jakém stojí v textu přepisu.
        /// </summary>
        public List<string> DruhyArgumentů
        {
            get
            {
                List<string> druhy = new List<string>();
                // A null text yields an empty list, so PočetArgumentů is 0.
                if (TextPřepisu == null) { return druhy; }
                int i = 0;
                while (i < TextPřepisu.Length)
                {
                    string nalezený = null;
                    foreach (string druh in _druhyArgumentů)
                    {
                        // An ordinal comparison of the text slice at position i, so near the end
                        // of the text a partial symbol such as "{t" does not match.
                        if (string.CompareOrdinal(TextPřepisu, i, druh, 0, druh.Length) == 0) { nalezený = druh; }
                    }
                    // The scan jumps past a matched symbol and records repeats, so "Vlak {n} do
                    // {s} a {s}" yields {n}, {s}, {s}.
                    if (nalezený != null) { druhy.Add(nalezený); i += nalezený.Length; }
                    else { i++; }
                }
                return druhy;
            }
        }

        public int PočetArgumentů
        {
            // Rescans the whole text on every read.
            get { return DruhyArgumentů.Count; }
        }
    }
}
