/*
 * Holds the display texts of one train row on a board and derives column texts from them. Most
 * values are fixed at construction, but the delay and the track text can be replaced later. The
 * platform, track and route getters parse or join the stored values on each read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NorreDex.Nástroje;

namespace NorreDex.Data.SprávaTabulí
{
    /// <summary>
    /// Údaje vlaku, jak se zobrazují na tabuli (texty sloupců a barva řádku).
    /// </summary>
    [Serializable]
    public class ÚdajeVlaku
    {
        private string _druh;
        private string _číslo;
        private string _název;
        private string _linka;
        private string _dopravce;
        private string _koncováStanice;
        private List<string> _směrovéStanice;
        private string _čas;
        private string _názevKoleje;
        private string _zpoždění;
        private Color _barva;

        /// <summary>
        /// The default row has empty texts, no route stations and a lime colour.
        /// </summary>
        public ÚdajeVlaku()
            : this("", "", "", "", "", "", new List<string>(), "", "", "", Color.Lime)
        {
        }

        public ÚdajeVlaku(string druh, string číslo, string název, string linka, string dopravce, string koncováStanice,
            List<string> směrovéStanice, string čas, string názevKoleje, string zpoždění, Color barva)
        {
            _druh = druh;
            _číslo = číslo;
            _název = název;
            _linka = linka;
            _dopravce = dopravce;
            _koncováStanice = koncováStanice;
            _směrovéStanice = směrovéStanice;
            _čas = čas;
            _názevKoleje = názevKoleje;
            _zpoždění = zpoždění;
            _barva = barva;
        }

        public string Druh { get { return _druh; } }
        public string Číslo { get { return _číslo; } }
        public string Název { get { return _název; } }
        public string Linka { get { return _linka; } }
        public string Dopravce { get { return _dopravce; } }
        public string KoncováStanice { get { return _koncováStanice; } }
        /// <summary>
        /// Returns the stored list itself, so changes made through it alter this row.
        /// </summary>
        public List<string> SměrovéStanice { get { return _směrovéStanice; } }
        public string Čas { get { return _čas; } }
        public Color Barva { get { return _barva; } }
        public string Zpoždění { get { return _zpoždění; } set { _zpoždění = value; } }

        /// <summary>
        /// Vypsaná kolej ve tvaru "nástupiště/kolej sektory|služební poznámka"; prázdná, dokud
        /// nástupiště není vypsáno.
        /// </summary>
        public string NázevKoleje { get { return _názevKoleje; } set { _názevKoleje = value; } }

        /// <summary>
        /// Směrové stanice oddělené čárkou.
        /// </summary>
        public string SměrováStanice
        {
            get { return string.Join(", ", _směrovéStanice.ToArray()); }
        }

        /// <summary>
        /// Nástupiště a kolej bez sektorů a služební poznámky ("2/4").
        /// </summary>
        public string NástupištěKolej
        {
            // Keeps the text before '|' and then the part before the first space, so "2/4
            // A-C|note" gives "2/4". An empty track text gives "".
            get { return _názevKoleje.Split('|')[0].Split(' ')[0]; }
        }

        public string Nástupiště
        {
            // Takes the text before '/', so "2/4" gives "2"; without a '/' the platform is empty.
            get { return NástupištěKolej.Contains("/") ? NástupištěKolej.Remove(NástupištěKolej.IndexOf('/')) : ""; }
        }

        public string Kolej
        {
            // Takes the text after '/', or the whole value when there is no '/', so both "2/4" and
            // "4" give "4".
            get { return NástupištěKolej.Contains("/") ? NástupištěKolej.Substring(NástupištěKolej.IndexOf('/') + 1) : NástupištěKolej; }
        }

        /// <summary>
        /// Směrové stanice vtěsnané do daného počtu znaků: stanice se spojují čárkou, dokud se
        /// vejdou; co se nevejde, tvoří další skupinu oddělenou '|', která se na tabuli střídá.
        /// </summary>
        public string KrátkáSměrováStanice(int početZnaků, bool font)
        {
            List<string> skupiny = new List<string>();
            string skupina = "";
            foreach (string stanice in _směrovéStanice)
            {
                // A station that cannot fit even on its own is dropped, not truncated.
                if (PomocnéMetody.DélkaTextu(stanice, font) > početZnaků)
                {
                    continue;
                }
                string delší = skupina == "" ? stanice : skupina + ", " + stanice;
                // Stations are packed greedily, with width measured by DélkaTextu. If "A, B" fits
                // but "A, B, C" does not, the result is "A, B|C".
                if (PomocnéMetody.DélkaTextu(delší, font) <= početZnaků)
                {
                    skupina = delší;
                }
                else
                {
                    skupiny.Add(skupina);
                    skupina = stanice;
                }
            }
            // The last group is added only when it is not empty, so an empty list, or one holding
            // only oversized stations, returns "".
            if (skupina != "")
            {
                skupiny.Add(skupina);
            }
            return string.Join("|", skupiny.ToArray());
        }
    }
}
