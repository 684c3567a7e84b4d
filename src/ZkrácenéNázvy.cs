/*
 * Keeps three static Hashtables mapping full names to abbreviations, one each for stations,
 * carriers and train names. ZeSouboru replaces the tables from a binary-serialized array in
 * zkratky.cfg, and DoSouboru writes them back in the same order. Lookups return the abbreviation
 * when one exists, otherwise the name unchanged. The Tabulka properties expose the live objects,
 * but ZeSouboru swaps in new ones, so references taken before a reload keep pointing at the old
 * tables.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace NorreDex
{
    /// <summary>
    /// Zkrácené názvy stanic, dopravců a názvů vlaků pro tabule a výpis. Ukládají se do souboru
    /// zkratky.cfg v pracovní složce; chybějící soubor dává prázdné tabulky.
    /// </summary>
    public static class ZkrácenéNázvy
    {
        /// <summary>
        /// This relative path is resolved against the current working directory.
        /// </summary>
        private const string SouborZkratek = "zkratky.cfg";

        private static Hashtable _stanice = new Hashtable();
        private static Hashtable _dopravci = new Hashtable();
        private static Hashtable _názvy = new Hashtable();

        public static Hashtable TabulkaStanice { get { return _stanice; } }
        public static Hashtable TabulkaDopravci { get { return _dopravci; } }
        public static Hashtable TabulkaNázvyVlaků { get { return _názvy; } }

        public static void ZeSouboru()
        {
            // The tables are reset before reading, so a missing file leaves them empty. If
            // deserialization throws, they also stay empty and the exception propagates to the
            // caller.
            _stanice = new Hashtable();
            _dopravci = new Hashtable();
            _názvy = new Hashtable();
            if (File.Exists(SouborZkratek))
            {
                using (FileStream proud = new FileStream(SouborZkratek, FileMode.Open))
                {
                    // Index 0 is stations, 1 is carriers and 2 is train names, matching the array
                    // written at 250. A file holding anything else fails the cast, and one with
                    // fewer than three tables throws IndexOutOfRangeException.
                    Hashtable[] tabulky = (Hashtable[])new BinaryFormatter().Deserialize(proud);
                    _stanice = tabulky[0];
                    _dopravci = tabulky[1];
                    _názvy = tabulky[2];
                }
            }
        }

        public static void DoSouboru()
        {
            // FileMode.Create truncates an existing file, so the whole file is rewritten from the
            // current tables.
            using (FileStream proud = new FileStream(SouborZkratek, FileMode.Create))
            {
                new BinaryFormatter().Serialize(proud, new Hashtable[] { _stanice, _dopravci, _názvy });
            }
        }

        private static string Zkrať(Hashtable tabulka, string název)
        {
            // The null check is needed because Hashtable.ContainsKey throws on a null key. A null
            // name comes back as null, and a name with no entry, such as "Praha hl.n.", comes back
            // unchanged.
            if (název != null && tabulka.ContainsKey(název))
            {
                return (string)tabulka[název];
            }
            return název;
        }

        /// <summary>
        /// Název stanice pro tabule (pole o 20 znacích): zkratka, pokud existuje, jinak plný název.
        /// </summary>
        public static string ZkraťStanici20(string stanice) { return Zkrať(_stanice, stanice); }
        /// <summary>
        /// This gives the same result as ZkraťStanici20. Neither method checks the length of what
        /// it returns.
        /// </summary>
        public static string ZkraťStaniciPokudMožno(string stanice) { return Zkrať(_stanice, stanice); }
        public static string ZkraťDopravcePokudMožno(string dopravce) { return Zkrať(_dopravci, dopravce); }
        public static string ZkraťNázevPokudMožno(string název) { return Zkrať(_názvy, název); }

        /// <summary>
        /// Unlike the Zkrať methods, these have no null check, so a null argument makes
        /// Hashtable.ContainsKey throw ArgumentNullException.
        /// </summary>
        public static bool ObsahujeStanici(string stanice) { return _stanice.ContainsKey(stanice); }
        public static bool ObsahujeDopravce(string dopravce) { return _dopravci.ContainsKey(dopravce); }
        public static bool ObsahujeNázev(string název) { return _názvy.ContainsKey(název); }

        /// <summary>
        /// The indexer adds a missing key or overwrites an existing one. Changes live only in
        /// memory until DoSouboru is called.
        /// </summary>
        public static void NastavStanici(string plný, string zkratka) { _stanice[plný] = zkratka; }
        public static void NastavDopravce(string plný, string zkratka) { _dopravci[plný] = zkratka; }
        public static void NastavNázev(string plný, string zkratka) { _názvy[plný] = zkratka; }

        /// <summary>
        /// Removing a key that is not present does nothing.
        /// </summary>
        public static void SmažStanici(string plný) { _stanice.Remove(plný); }
        public static void SmažDopravce(string plný) { _dopravci.Remove(plný); }
        public static void SmažNázev(string plný) { _názvy.Remove(plný); }
    }
}
