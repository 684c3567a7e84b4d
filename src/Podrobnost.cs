using System;
using Font = System.Drawing.Font;
using C = System.Drawing.Color;
using SC = System.Drawing.SystemColors;
using SkrytíDopravyExterními = System.UInt32;
using System.Windows.Forms;


namespace NorreDex
{
    /// <summary>
    /// Podrobnosti pro Schéma.
    /// </summary>
    public enum Podrobnost
    {
        /// <summary>
        /// Vypisují se pouze koncové body souprav a odklony.
        /// </summary>
        Koncová = 0,
        /// <summary>
        /// Vypisují se některé vlaky podle uživatelského nastavení. <c>[nust].popis</c>
        /// </summary>
        Vybrané = 1,
        /// <summary>
        /// Vypíší se všechny vlaky.
        /// </summary>
        Všechny = 2,
    }

}
