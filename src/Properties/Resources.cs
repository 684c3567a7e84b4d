/*
 * Image properties, each of which opens the embedded manifest resource
 * NorreDex.Properties.Prazdny.png and decodes a new Bitmap on every read. Nothing is cached, so
 * each read yields a distinct object that the caller owns and may dispose.
 */
using System.Drawing;

namespace NorreDex.Properties
{
    /// <summary>
    /// Obrázky programu. Kresby příznaků, typů vlaků a seskupení nejsou k dispozici: každý obrázek
    /// je prázdný zástupný obrázek 16x16 (vložený prostředek Prazdny.png).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Prázdný()
        {
            // The stream is left open because a Bitmap built from a stream needs it for the
            // Bitmap's lifetime. If the resource name does not match, GetManifestResourceStream
            // returns null and the Bitmap constructor rejects it.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("NorreDex.Properties.Prazdny.png"));
        }

        internal static Bitmap _0 { get { return Prázdný(); } }
        internal static Bitmap _00 { get { return Prázdný(); } }
        internal static Bitmap _01 { get { return Prázdný(); } }
        internal static Bitmap _1 { get { return Prázdný(); } }
        internal static Bitmap _1A { get { return Prázdný(); } }
        internal static Bitmap _2 { get { return Prázdný(); } }
        internal static Bitmap _3 { get { return Prázdný(); } }
        internal static Bitmap _4 { get { return Prázdný(); } }
        internal static Bitmap _5 { get { return Prázdný(); } }
        internal static Bitmap _6 { get { return Prázdný(); } }
        internal static Bitmap koncici { get { return Prázdný(); } }
        internal static Bitmap konciciVyluka { get { return Prázdný(); } }
        internal static Bitmap prubezny { get { return Prázdný(); } }
        internal static Bitmap prubeznyVyluka { get { return Prázdný(); } }
        internal static Bitmap prubeznyVylukaP { get { return Prázdný(); } }
        internal static Bitmap prubeznyVylukaO { get { return Prázdný(); } }
        internal static Bitmap zacinajici { get { return Prázdný(); } }
        internal static Bitmap zacinajiciVyluka { get { return Prázdný(); } }
        internal static Bitmap s_nic { get { return Prázdný(); } }
        internal static Bitmap s_plus { get { return Prázdný(); } }
        internal static Bitmap s_minus { get { return Prázdný(); } }
        internal static Bitmap s_konec { get { return Prázdný(); } }
        internal static Bitmap s_stred { get { return Prázdný(); } }
        internal static Bitmap konec { get { return Prázdný(); } }
    }
}
