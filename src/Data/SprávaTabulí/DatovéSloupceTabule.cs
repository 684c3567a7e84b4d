/*
 * Enumerates the column kinds with contiguous values from 0 to 19.
 */
using System.Drawing;
using SC = System.Drawing.SystemColors;

namespace NorreDex.Data.SprávaTabulí
{
    public enum DruhySloupců
    {
        Prázdný = 0,
        Kategorie = 1, // TXP kategorie (Os, R, Sp, Pv, Tel, atd)
        Číslo = 2,
        Linka = 3,
        ČísloLinka = 4,
        Cílová = 5,
        Směrová = 6,
        CílováSměrová = 7,
        Čas = 8,
        NástupištěKolej = 9,
        Nástupiště = 10,
        Kolej = 11,
        Zpoždění = 12,
        PlusZpoždění = 13,
        SměrSměrová = 14,
        ŠipkaKNástupišti = 15,
        Dopravce = 16,
        Název = 17,
        LinkaNázev = 18,
        ČísloDopravce = 19,
        /// <summary>
        /// Set at 100, well outside the contiguous 0–19 block of the other members.
        /// </summary>
        NovýŘádek = 100,
    }
}
