/*
 * Keeps per-language program data in dictionaries keyed by a culture string such as "CZ":
 * RegistrPřepisů registries for several text groups, mimořádnosti texts and holiday lists. Every
 * accessor creates and stores an empty entry the first time a language is requested, so callers
 * never get null, and later changes to the returned object are kept. The whole object is saved to
 * and loaded from one file with BinaryFormatter. Výchozí fills a new instance through the same
 * accessors when no file exists yet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace NorreDex.DataProgramu
{
    /// <summary>
    /// Texty poznámek a doplňkových řádků tabulí při mimořádnostech; poznámky se dělí znakem '|'
    /// na řádky, šablony řádků nahrazují {s1} a {s2} stanicemi úseku.
    /// </summary>
    [Serializable]
    public class TextyMimořádností
    {
        public string VýlukaPoznámka;
        public string OdklonPoznámka;
        public string ZrušeníPoznámka;
        public string VýlukaDŘ;
        public string OdklonDŘ;
        public string ZrušeníDŘ;

        public TextyMimořádností(string výlukaPoznámka, string odklonPoznámka, string zrušeníPoznámka, string výlukaDŘ, string odklonDŘ, string zrušeníDŘ)
        {
            VýlukaPoznámka = výlukaPoznámka;
            OdklonPoznámka = odklonPoznámka;
            ZrušeníPoznámka = zrušeníPoznámka;
            VýlukaDŘ = výlukaDŘ;
            OdklonDŘ = odklonDŘ;
            ZrušeníDŘ = zrušeníDŘ;
        }
    }

    /// <summary>
    /// Svátky jedné země; datum s rokem 1 se opakuje každý rok.
    /// </summary>
    [Serializable]
    public class SeznamSvátků
    {
        public List<DateTime> Svátky = new List<DateTime>();
    }

    /// <summary>
    /// Data programu (přepisy druhů vlaků, frází, dodatků, stanovišť, umístění nástupišť a důvodů
    /// zpoždění, texty mimořádností a svátky) pro jazyky CZ, SK, EN a DE. Ukládá se do dataprog.cfg.
    /// </summary>
    [Serializable]
    public class ProgData
    {
        /// <summary>
        /// Keys are compared exactly and case-sensitively, so "cz" and "CZ" get separate entries.
        /// </summary>
        private Dictionary<string, RegistrPřepisů> _druhy = new Dictionary<string, RegistrPřepisů>();
        private Dictionary<string, RegistrPřepisů> _fráze = new Dictionary<string, RegistrPřepisů>();
        private Dictionary<string, RegistrPřepisů> _doplHl = new Dictionary<string, RegistrPřepisů>();
        private Dictionary<string, RegistrPřepisů> _stanoviště = new Dictionary<string, RegistrPřepisů>();
        private Dictionary<string, RegistrPřepisů> _umístěníNást = new Dictionary<string, RegistrPřepisů>();
        private Dictionary<string, RegistrPřepisů> _zpoždění = new Dictionary<string, RegistrPřepisů>();
        private Dictionary<string, TextyMimořádností> _mimořádnosti = new Dictionary<string, TextyMimořádností>();
        private Dictionary<string, SeznamSvátků> _svátky = new Dictionary<string, SeznamSvátků>();

        /// <summary>
        /// Each accessor delegates to Registr, which stores a new empty registry for an unknown
        /// language and returns the stored object.
        /// </summary>
        public RegistrPřepisů Druhy(string kultura) { return Registr(_druhy, kultura); }
        public RegistrPřepisů Fráze(string kultura) { return Registr(_fráze, kultura); }
        public RegistrPřepisů DoplHl(string kultura) { return Registr(_doplHl, kultura); }
        public RegistrPřepisů Stanoviště(string kultura) { return Registr(_stanoviště, kultura); }
        public RegistrPřepisů UmístěníNást(string kultura) { return Registr(_umístěníNást, kultura); }
        public RegistrPřepisů Zpoždění(string kultura) { return Registr(_zpoždění, kultura); }

        public TextyMimořádností Mimořádnosti(string kultura)
        {
            // An unknown language gets texts made of six empty strings, stored so that later edits
            // are saved.
            if (!_mimořádnosti.ContainsKey(kultura))
            {
                _mimořádnosti[kultura] = new TextyMimořádností("", "", "", "", "", "");
            }
            return _mimořádnosti[kultura];
        }

        public SeznamSvátků Svátky(string kultura)
        {
            // An unknown language gets an empty holiday list, stored in the same way.
            if (!_svátky.ContainsKey(kultura))
            {
                _svátky[kultura] = new SeznamSvátků();
            }
            return _svátky[kultura];
        }

        private static RegistrPřepisů Registr(Dictionary<string, RegistrPřepisů> registry, string kultura)
        {
            // The registry is created and stored before it is returned, so repeated calls for one
            // language always return the same object.
            if (!registry.ContainsKey(kultura))
            {
                registry[kultura] = new RegistrPřepisů();
            }
            return registry[kultura];
        }

        /// <summary>
        /// Načte data programu; chybějící soubor (první spuštění) dává výchozí data.
        /// </summary>
        public static ProgData ZeSouboru(string cesta)
        {
            // Missing file: the defaults are returned but not written; the file first appears when
            // DoSouboru is called.
            if (!File.Exists(cesta))
            {
                return Výchozí();
            }
            using (FileStream proud = new FileStream(cesta, FileMode.Open))
            {
                // The deserialized graph is cast to ProgData; a file holding another type fails
                // the cast with InvalidCastException.
                return (ProgData)new BinaryFormatter().Deserialize(proud);
            }
        }

        public void DoSouboru(string cesta)
        {
            // FileMode.Create overwrites an existing file. Every type reachable from this object
            // must be marked [Serializable] for BinaryFormatter to write it.
            using (FileStream proud = new FileStream(cesta, FileMode.Create))
            {
                new BinaryFormatter().Serialize(proud, this);
            }
        }

        private static void Druh(RegistrPřepisů registr, string kód, string text, string textDo, bool vynechatČíslo)
        {
            // kód fills both the first and second arguments, so a train kind uses the same code in
            // both places; vynechatČíslo is passed through unchanged.
            registr.Přidej(new PřepisPoložky(kód, kód, text, textDo, "", vynechatČíslo));
        }

        private static void Položka(RegistrPřepisů registr, string soubor, string název, string text)
        {
            // The same text goes into both text arguments, and soubor is the second argument, as
            // in Druh.
            registr.Přidej(new PřepisPoložky(název, soubor, text, text, "", false));
        }

        /// <summary>
        /// Výchozí data prvního spuštění.
        /// </summary>
        public static ProgData Výchozí()
        {
            ProgData d = new ProgData();

            // The accessor creates and stores the CZ registry, which the Druh calls below then
            // fill.
            RegistrPřepisů cz = d.Druhy("CZ");
            Druh(cz, "Os", "osobní vlak", "osobního vlaku", false);
            Druh(cz, "Sp", "spěšný vlak", "spěšného vlaku", false);
            Druh(cz, "R", "rychlík", "rychlíku", false);
            Druh(cz, "Rx", "expresní rychlík", "expresního rychlíku", false);
            Druh(cz, "Ex", "expres", "expresu", false);
            Druh(cz, "IC", "vlak InterCity", "vlaku InterCity", false);
            Druh(cz, "EC", "vlak EuroCity", "vlaku EuroCity", false);
            Druh(cz, "EN", "vlak EuroNight", "vlaku EuroNight", false);
            Druh(cz, "SC", "vlak SuperCity", "vlaku SuperCity", false);
            // Bus and NAD are the only CZ kinds that pass true for vynechatČíslo.
            Druh(cz, "Bus", "autobus", "autobusu", true);
            Druh(cz, "NAD", "autobus náhradní dopravy", "autobusu náhradní dopravy", true);

            // The SK list differs from the CZ one: it has Zr instead of Sp and no Rx or NAD.
            RegistrPřepisů sk = d.Druhy("SK");
            Druh(sk, "Os", "osobný vlak", "osobného vlaku", false);
            Druh(sk, "Zr", "zrýchlený vlak", "zrýchleného vlaku", false);
            Druh(sk, "R", "rýchlik", "rýchlika", false);
            Druh(sk, "Ex", "expres", "expresu", false);
            Druh(sk, "IC", "vlak InterCity", "vlaku InterCity", false);
            Druh(sk, "EC", "vlak EuroCity", "vlaku EuroCity", false);
            Druh(sk, "EN", "vlak EuroNight", "vlaku EuroNight", false);
            Druh(sk, "SC", "vlak SuperCity", "vlaku SuperCity", false);
            Druh(sk, "Bus", "autobus", "autobusu", true);

            // Phrases are defined only for CZ; any other language gets an empty registry when
            // first requested. Placeholders such as {n} stay in the text.
            RegistrPřepisů fráze = d.Fráze("CZ");
            Položka(fráze, "koureni", "Zákaz kouření", "Upozorňujeme cestující, že kouření je ve všech prostorách stanice zakázáno.");
            Položka(fráze, "zavazadla", "Zavazadla", "Nenechávejte prosím svá zavazadla bez dozoru.");
            Položka(fráze, "nejede", "Vlak nejede", "Vlak číslo {n} dnes nejede.");

            RegistrPřepisů dopl = d.DoplHl("CZ");
            Položka(dopl, "restaurace", "Restaurační vůz", "Vlak má řazen restaurační vůz.");
            Položka(dopl, "mistenky", "Povinné místenky", "Ve vlaku je povinná rezervace místa.");
            Položka(dopl, "kolo", "Přeprava kol", "Přeprava jízdních kol je možná jen ve voze {n}.");

            // The SK supplements reuse the second arguments of the CZ ones ("restaurace",
            // "mistenky", "kolo").
            RegistrPřepisů doplSk = d.DoplHl("SK");
            Položka(doplSk, "restaurace", "Reštauračný vozeň", "Vlak má radený reštauračný vozeň.");
            Položka(doplSk, "mistenky", "Povinné miestenky", "Vo vlaku je povinná rezervácia miesta.");
            Položka(doplSk, "kolo", "Preprava bicyklov", "Preprava bicyklov je možná len vo vozni {n}.");

            RegistrPřepisů zpoždění = d.Zpoždění("CZ");
            Položka(zpoždění, "zavada", "Technická závada", "Důvodem zpoždění je technická závada vlaku.");
            Položka(zpoždění, "vyluka", "Výluka trati", "Důvodem zpoždění je výluka trati.");
            Položka(zpoždění, "pripoj", "Čekání na přípoj", "Důvodem zpoždění je čekání na zpožděný přípoj.");

            // Built directly, because this item has an empty third text and a non-empty fifth
            // argument, which Položka cannot express.
            d.Stanoviště("CZ").Přidej(new PřepisPoložky("Stanoviště 1", "st1", "Náhradní doprava odjíždí ze stanoviště číslo 1 před nádražní budovou.",
                "", "Ke stanovišti číslo 1 před nádražní budovou", false));

            // Stored in the dictionary directly, without going through Mimořádnosti. The note
            // "VÝLUKA|náhradní doprava" splits on '|' into two lines.
            d._mimořádnosti["CZ"] = new TextyMimořádností("VÝLUKA|náhradní doprava", "ODKLON", "VLAK NEJEDE",
                "Mezi st. {s1} a {s2} náhradní autobusová doprava", "Odklon mezi st. {s1} a {s2}", "Vlak nejede v úseku {s1} - {s2}");
            d._mimořádnosti["SK"] = new TextyMimořádností("VÝLUKA|náhradná doprava", "OBCHÁDZKA", "VLAK NEJDE",
                "Medzi st. {s1} a {s2} náhradná autobusová doprava", "Obchádzka medzi st. {s1} a {s2}", "Vlak nejde v úseku {s1} - {s2}");

            // Each pair is month then day, used as new DateTime(1, month, day). For example, {5,
            // 8} becomes 8 May of year 1. CZ gets eleven dates and SK thirteen.
            foreach (int[] den in new int[][] { new[] { 1, 1 }, new[] { 5, 1 }, new[] { 5, 8 }, new[] { 7, 5 }, new[] { 7, 6 }, new[] { 9, 28 },
                new[] { 10, 28 }, new[] { 11, 17 }, new[] { 12, 24 }, new[] { 12, 25 }, new[] { 12, 26 } })
            {
                // The first Svátky("CZ") call creates the list, and later iterations append to
                // that same list.
                d.Svátky("CZ").Svátky.Add(new DateTime(1, den[0], den[1]));
            }
            foreach (int[] den in new int[][] { new[] { 1, 1 }, new[] { 1, 6 }, new[] { 5, 1 }, new[] { 5, 8 }, new[] { 7, 5 }, new[] { 8, 29 },
                new[] { 9, 1 }, new[] { 9, 15 }, new[] { 11, 1 }, new[] { 11, 17 }, new[] { 12, 24 }, new[] { 12, 25 }, new[] { 12, 26 } })
            {
                d.Svátky("SK").Svátky.Add(new DateTime(1, den[0], den[1]));
            }
            return d;
        }
    }
}
