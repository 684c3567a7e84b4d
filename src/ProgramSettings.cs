/*
 * Holds all program settings in one Hashtable, keyed by the string constants declared here and
 * saved as a BinaryFormatter file. FromFile must run before GetProperty, SetProperty or
 * GetPropertyList, which use the table without checking it. FromFile creates the file from
 * defaults when it is missing and then reads it, accepting only the types listed in
 * NastaveníBinder. GetProperty falls back to the ResetHashTable default for keys absent from the
 * file. SetProperty changes memory only, and ToFile writes the whole table. The default table also
 * fixes the type each value is cast to by callers.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace NorreDex
{
    /// <summary>
    /// Nastavení programu
    /// </summary>
    static class ProgramSettings
    {
        #region Konstrukce

        /// <summary>
        /// A relative path, so FileStream resolves it against the process's current directory, not
        /// necessarily the executable's folder.
        /// </summary>
        private const string SettingsFile = "settings.cfg";

        /// <summary>
        /// The text of each constant is the key stored in the file. If the text changes, values
        /// saved under the old text are no longer found: GetProperty returns the default instead.
        /// The old entry still stays in the table and is written again by ToFile.
        /// </summary>
        public const string ProdlevaOdstraněníZGrafikonu = "Prodleva odstranění z grafikonu";

        public const string ŘízeníJazykUI = "Jazyk programu";
        public const string OznačitHlášeníKOdbavení = "Označit hlášení k odbavení";
        public const string OznačitNeúspěšnáHlášení = "Označit neúspěšná hlášení";
        public const string AutomatickyVypsatKolej = "Automaticky vypsat kolej";
        public const string ŘízeníAutomatickyPřiřaditKolej = "Automaticky přiřadit kolej";
        public const string ŘízeníNastavitKolejZvlášť = "Nastavit kolej a nástupiště zvlášť";
        public const string PředstihHlášeníPPlné = "Předstih hlášení P, plné řízení";
        public const string PředstihHlášeníVPlné = "Předstih hlášení V, plné řízení";
        public const string PředstihHlášeníZPlné = "Předstih hlášení Z, plné řízení";
        public const string PředstihHlášeníNPlné = "Předstih hlášení N, plné řízení";
        public const string PředstihHlášeníOPlné = "Předstih hlášení O, plné řízení";
        public const string PředstihHlášeníPDálkové = "Předstih hlášení P, dálkové řízení";
        public const string PředstihHlášeníZDálkové = "Předstih hlášení Z, dálkové řízení";
        public const string PředstihHlášeníNDálkové = "Předstih hlášení N, dálkové řízení";
        public const string PředstihHlášeníODálkové = "Předstih hlášení O, dálkové řízení";
        public const string PředstihVypsáníKoleje = "Předstih vypsání koleje";

        public const string BlikatPříjezdováTabule = "Blikat příjezdová tabule";
        public const string BlikatOdjezdováTabule = "Blikat odjezdová tabule";
        public const string PředstihBlikáníPříjezd = "Předstih blikání na příjezdové tabuli";
        public const string PředstihBlikáníOdjezd = "Předstih blikání na odjezdové tabuli";

        public const string ProdlevaSmazáníPříjezd = "Prodleva smazání příjezdu";
        public const string ProdlevaSmazáníOdjezd = "Prodleva smazání odjezdu";

        public const string TabuleBliknutíCelkem = "Délka bliknutí na tabuli - celkem";
        public const string TabuleBliknutí = "Délka bliknutí na tabuli - zmizení textu";
        public const string TabuleFontNorreDex = "Používat font NorreDex na tabulích";
        public const string TabulePopisekAJ = "Zobrazit anglický popisek na tabulích";
        public const string TabuleZaokrouhlovatZpoždění = "Zaokrouhlovat zobrazované zpoždění na tabulích";
        public const string TabuleSymbolyKategorií = "Zobrazit na tabulích symboly EC, IC, SC místo textu";
        public const string TabuleMenšíČísliceČíslo = "Zobrazit číslo vlaku menšími číslicemi";
        public const string TabuleMenšíČísliceZpoždění = "Zobrazit zpoždění menšími číslicemi";
        public const string TabuleMenšíČísliceNástupiště = "Zobrazit nástupiště menšími číslicemi";
        public const string TabuleMenšíČísliceKolej = "Zobrazit kolej menšími číslicemi";
        public const string TabuleBlikatDruh = "Blikat na tabulích - druh vlaku";
        public const string TabuleBlikatČíslo = "Blikat na tabulích - číslo vlaku";
        public const string TabuleBlikatČas = "Blikat na tabulích - čas";
        public const string TabulePeriodaZměnySměrovéStanice = "Perioda změny směrové stanice";
        public const string TabulePovolitVýstupMonitory = "Povolit HDMI/VGA výstup na obrazovky";
        public const string TabulePovolitNáhledOperátor = "Zobrazit přebytečné tabule u operátora";
        public const string TabuleVýstupHTML = "Zapnout výstup do HTML souborů";
        public const string TabuleIntervalBěžíčíText = "Perioda změny běžícího textu";
        public const string TabuleIntervalMěnícíSeText = "Perioda změny měnícího se textu";
        public const string TabuleIntervalObnovení = "Interval vykreslení obsahu na tabuli na obrazovce";
        public const string TabulePoužívatFTP = "Zobrazovat tabule online přes FTP";
        /// <summary>
        /// The FTP entries are ordinary strings in the table and are written into the settings file
        /// together with every other value.
        /// </summary>
        public const string TabuleServerFTP = "Adresa FTP serveru pro tabule";
        public const string TabuleUživatelFTP = "Uživatel FTP serveru pro tabule";
        public const string TabuleHesloFTP = "Heslo FTP serveru pro tabule";

        public const string HlášeníVáženíCestující = "Hlásit \"vážení cestující\"";
        public const string HlášeníHlásitČísloUVšech = "Hlásit číslo u všech vlaků";
        public const string KrátkéHlášeníOdjezdVýluka = "Krátké hlášení odjezdu při výluce";
        public const string HlášeníBezpečnostníUpozornění = "Hlásit bezpečnostní upozornění";
        public const string HlášeníNejdříveDopravce = "Hlásit nejdříve dopravce, pak linku";
        public const string HlášeníDeaktivovatVjíždí = "Deaktivovat hlášení Vjíždí";
        public const string HlášeníHlásitNázev = "Hlásit název vlaku";
        public const string HlášeníHlásitLinku = "Hlásit linku vlaku";
        public const string HlášeníHlásitDopravce = "Hlásit dopravce vlaku";
        public const string HlášeníHlásitZpožděný = "Hlásit vlak jako \"zpožděný\"";
        public const string HlášeníHlásitZpožděnýOd = "Minimální zpoždění, aby byl vlak \"zpožděný\"";
        public const string HlášeníHlásitPPProjíždějící = "Hlásit pravidelný příjezd u projíždějícího vlaku";
        public const string HlášeníHlásitPPKončící = "Hlásit pravidelný příjezd u končícího vlaku";
        public const string HlášeníHlásitPOBudePřistaven = "Hlásit pravidelný odjezd u hlášení bude přistaven";
        public const string HlášeníHlásitPOOdjede = "Hlásit pravidelný odjezd u hlášení odjede";
        public const string HlášeníHlásitPouzeNástupiště = "Hlásit pouze nástupiště";
        public const string AutomatickyHlásitPřípoje = "Automaticky hlásit přípoje";
        public const string HlásitVlakPřímýchVozů = "Hlásit vlak, na který přecházejí přímé vozy";
        public const string HlásitProjížděnéStanice = "Hlásit projížděné stanice";
        public const string HlásitZastávkyNaZnamení = "Hlásit zastávky na znamení";
        public const string HlášeníZnělkaStart = "Hlásit znělku na začátku hlášení";
        public const string HlášeníZnělkaBetween = "Hlásit znělku mezi hlášeními";
        public const string HlášeníZnělkaEnd = "Hlásit znělku na konci fronty";
        public const string HlášeníZnělkaArrival = "Hlásit znělku o příjezdu";
        public const string HlášeníZnělkaDelay = "Hlásit znělku o zpoždění";
        public const string HlášeníZnělkaMimořádnost = "Hlásit znělku při mimořádnosti";
        public const string HlášeníZnělkaStaniceStart = "Používat znělku stanice místo znělky START";
        public const string HlášeníMutacePřijede = "Mutace hlášení přijede";
        public const string HlášeníMutaceZastavil = "Mutace hlášení zastavil";
        public const string HlášeníMutacePřistavení = "Mutace hlášení přistavení";
        public const string HlášeníMutaceNástup = "Mutace hlášení nástup";
        public const string HlášeníMutaceOdjezd = "Mutace hlášení odjezd";
        public const string HlášeníPodrobnostZeSměruPřijede = "Podrobnost ze směru přijede";
        public const string HlášeníPodrobnostZeSměruZastavil = "Podrobnost ze směru přijel";
        public const string HlášeníPodrobnostZeSměruZastavillOdjede = "Podrobnost ze směru přijel + odjede";
        public const string HlášeníPodrobnostZeSměruZpoždění = "Podrobnost ze směru zpoždění";
        public const string HlášeníPodrobnostVeSměruPřijede = "Podrobnost ve směru přijede";
        public const string HlášeníPodrobnostVeSměruZastavil = "Podrobnost ve směru přijel";
        public const string HlášeníPodrobnostVeSměruZastavilOdjede = "Podrobnost ve směru přijel + odjede";
        public const string HlášeníPodrobnostVeSměruZpoždění = "Podrobnost ve směru zpoždění";
        public const string HlášeníPodrobnostVeSměruNastupujte = "Podrobnost ve směru nastupujte";
        public const string HlášeníPodrobnostVeSměruOdjede = "Podrobnost ve směru odjede";
        public const string HlášeníPodrobnostVeSměruPřistavení = "Podrobnost ve směru přistavení";
        public const string HlášeníPodrobnostVeSměruPřestup = "Podrobnost ve směru přestup";

        public const string ZobrazeníColumnCheckedStanice = "Zobrazit sloupec stanice";
        public const string ZobrazeníColumnCheckedČíslo = "Zobrazit sloupec číslo";
        public const string ZobrazeníColumnCheckedDruh = "Zobrazit sloupec druh";
        public const string ZobrazeníColumnCheckedDopravce = "Zobrazit sloupec dopravce";
        public const string ZobrazeníColumnCheckedNázev = "Zobrazit sloupec název";
        public const string ZobrazeníColumnCheckedVjíždí = "Zobrazit sloupec vjíždí";
        public const string ZobrazeníColumnCheckedZpoždění = "Zobrazit sloupec zpoždění";
        public const string ZobrazeníColumnCheckedTabule = "Zobrazit příznaky zobrazení na tabulích";
        public const string ZobrazeníOznačitAutomatickéSpoje = "Označit automaticky odbavované spoje";
        public const string ZobrazeníDoplňkováTlačítka = "Zobrazit doplňková tlačítka hlášení";
        public const string ZobrazeníKlávesovéZkratky = "Podtrhávat písmena klávesových zkratek";
        public const string ZobrazeníKlasickýVzhled = "Používat klasický vzhled";
        public const string ZobrazeníPočetŘádkůVýpisu = "Počet řádků výpisu grafikonu";
        public const string ZobrazeníVelikostNáhleduTabulí = "Velikost fontu v náhledu tabulí";

        /// <summary>
        /// Like the FTP entries, this is kept as a plain string value in the same serialized table.
        /// </summary>
        public const string PoužívatHeslo = "Používat heslo správce";
        public const string HesloSprávce = "Heslo správce";
        #endregion

        /// <summary>
        /// Stays null until FromFile or Reset assigns it. After that it is replaced wholesale,
        /// never cleared in place.
        /// </summary>
        private static Hashtable _tabulkaVlastností;

        /// <summary>
        /// Discards every stored value, including keys that have no default, and saves the defaults
        /// to disk at once. This differs from SetProperty, which only changes memory.
        /// </summary>
        public static void Reset()
        {
            ResetHashTable(ref _tabulkaVlastností);
            ToFile();
        }

        /// <summary>
        /// Takes a ref so it can fill either the live field or a throwaway local, as GetProperty
        /// does. It always assigns a new Hashtable, so a reference obtained earlier from
        /// GetPropertyList keeps pointing at the old table after Reset.
        /// </summary>
        private static void ResetHashTable(ref Hashtable tabulka)
        {
            tabulka = new Hashtable();

            // Hashtable.Add throws ArgumentException on a duplicate key. Every constant must
            // therefore have distinct text, or every reset and every GetProperty fallback would
            // throw.
            tabulka.Add(ProdlevaOdstraněníZGrafikonu, 60);

            // The boxed type of each default is what callers unbox to; for example, Program casts
            // this entry to string and ZobrazeníKlasickýVzhled to bool. An int value such as 60
            // cannot be unboxed as long or double.
            tabulka.Add(ŘízeníJazykUI, "Čeština");
            tabulka.Add(OznačitHlášeníKOdbavení, true);
            tabulka.Add(OznačitNeúspěšnáHlášení, true);
            tabulka.Add(ŘízeníAutomatickyPřiřaditKolej, true);
            tabulka.Add(ŘízeníNastavitKolejZvlášť, true);
            // The product is a constant int, here -360. Signs are kept as written, so this group
            // mixes negative values with positive ones, such as 15 for the Z keys.
            tabulka.Add(PředstihHlášeníPPlné, -6 * 60);
            tabulka.Add(PředstihHlášeníVPlné, -1 * 60);
            tabulka.Add(PředstihHlášeníZPlné, 15);
            tabulka.Add(PředstihHlášeníNPlné, -8 * 60);
            tabulka.Add(PředstihHlášeníOPlné, -2 * 60);
            tabulka.Add(PředstihHlášeníPDálkové, -4 * 60);
            tabulka.Add(PředstihHlášeníZDálkové, 15);
            tabulka.Add(PředstihHlášeníNDálkové, -5 * 60);
            tabulka.Add(PředstihHlášeníODálkové, -1 * 60);
            tabulka.Add(AutomatickyVypsatKolej, false);
            tabulka.Add(PředstihVypsáníKoleje, 10);

            tabulka.Add(BlikatPříjezdováTabule, false);
            tabulka.Add(BlikatOdjezdováTabule, true);
            tabulka.Add(PředstihBlikáníPříjezd, 0);
            tabulka.Add(PředstihBlikáníOdjezd, 0);

            tabulka.Add(ProdlevaSmazáníPříjezd, 3);
            tabulka.Add(ProdlevaSmazáníOdjezd, 3);

            tabulka.Add(TabuleBliknutíCelkem, 1000);
            tabulka.Add(TabuleBliknutí, 500);
            tabulka.Add(TabuleFontNorreDex, false);
            tabulka.Add(TabulePopisekAJ, false);
            tabulka.Add(TabuleZaokrouhlovatZpoždění, true);
            tabulka.Add(TabuleSymbolyKategorií, true);
            tabulka.Add(TabuleMenšíČísliceČíslo, false);
            tabulka.Add(TabuleMenšíČísliceZpoždění, false);
            tabulka.Add(TabuleMenšíČísliceNástupiště, false);
            tabulka.Add(TabuleMenšíČísliceKolej, false);
            tabulka.Add(TabulePeriodaZměnySměrovéStanice, 2);
            tabulka.Add(TabuleBlikatDruh, false);
            tabulka.Add(TabuleBlikatČíslo, false);
            tabulka.Add(TabuleBlikatČas, true);
            tabulka.Add(TabulePovolitVýstupMonitory, true);
            tabulka.Add(TabulePovolitNáhledOperátor, true);
            tabulka.Add(TabuleVýstupHTML, true);
            tabulka.Add(TabuleIntervalBěžíčíText, 200);
            tabulka.Add(TabuleIntervalMěnícíSeText, 4000);
            tabulka.Add(TabuleIntervalObnovení, 100);
            tabulka.Add(TabulePoužívatFTP, false);
            tabulka.Add(TabuleServerFTP, "");
            tabulka.Add(TabuleUživatelFTP, "");
            tabulka.Add(TabuleHesloFTP, "");

            tabulka.Add(HlášeníVáženíCestující, true);
            tabulka.Add(HlášeníHlásitČísloUVšech, false);
            tabulka.Add(KrátkéHlášeníOdjezdVýluka, false);
            tabulka.Add(HlášeníBezpečnostníUpozornění, true);
            tabulka.Add(HlášeníNejdříveDopravce, false);
            tabulka.Add(HlášeníDeaktivovatVjíždí, false);
            tabulka.Add(HlášeníHlásitNázev, true);
            tabulka.Add(HlášeníHlásitLinku, true);
            tabulka.Add(HlášeníHlásitDopravce, true);
            tabulka.Add(HlášeníHlásitZpožděný, true);
            tabulka.Add(HlášeníHlásitZpožděnýOd, 5);
            tabulka.Add(HlášeníHlásitPPProjíždějící, true);
            tabulka.Add(HlášeníHlásitPPKončící, true);
            tabulka.Add(HlášeníHlásitPOBudePřistaven, true);
            tabulka.Add(HlášeníHlásitPOOdjede, true);
            tabulka.Add(HlášeníHlásitPouzeNástupiště, false);
            tabulka.Add(AutomatickyHlásitPřípoje, false);
            tabulka.Add(HlásitVlakPřímýchVozů, false);
            tabulka.Add(HlásitProjížděnéStanice, true);
            tabulka.Add(HlásitZastávkyNaZnamení, true);
            tabulka.Add(HlášeníZnělkaStart, true);
            tabulka.Add(HlášeníZnělkaBetween, true);
            tabulka.Add(HlášeníZnělkaEnd, true);
            tabulka.Add(HlášeníZnělkaArrival, false);
            tabulka.Add(HlášeníZnělkaDelay, false);
            tabulka.Add(HlášeníZnělkaMimořádnost, false);
            tabulka.Add(HlášeníZnělkaStaniceStart, true);
            tabulka.Add(HlášeníMutacePřijede, @"... přijede k prvnímu nástupišti.");
            tabulka.Add(HlášeníMutaceZastavil, @"... přijel k prvnímu nástupišti.");
            tabulka.Add(HlášeníMutacePřistavení, @"... bude přistaven k prvnímu nástupišti.");
            tabulka.Add(HlášeníMutaceNástup, @"... odjede od prvního nástupiště.");
            tabulka.Add(HlášeníMutaceOdjezd, @"... odjede od prvního nástupiště.");
            // These are boxed as the Podrobnost enum, which is in the binder's list. Any new value
            // type used as a default must also be added there, or loading a saved file that
            // contains it fails.
            tabulka.Add(HlášeníPodrobnostZeSměruPřijede, Podrobnost.Koncová);
            tabulka.Add(HlášeníPodrobnostZeSměruZastavil, Podrobnost.Koncová);
            tabulka.Add(HlášeníPodrobnostZeSměruZastavillOdjede, Podrobnost.Koncová);
            tabulka.Add(HlášeníPodrobnostZeSměruZpoždění, Podrobnost.Koncová);
            tabulka.Add(HlášeníPodrobnostVeSměruPřijede, Podrobnost.Všechny);
            tabulka.Add(HlášeníPodrobnostVeSměruZastavil, Podrobnost.Vybrané);
            tabulka.Add(HlášeníPodrobnostVeSměruZastavilOdjede, Podrobnost.Koncová);
            tabulka.Add(HlášeníPodrobnostVeSměruZpoždění, Podrobnost.Vybrané);
            tabulka.Add(HlášeníPodrobnostVeSměruNastupujte, Podrobnost.Všechny);
            tabulka.Add(HlášeníPodrobnostVeSměruOdjede, Podrobnost.Vybrané);
            tabulka.Add(HlášeníPodrobnostVeSměruPřistavení, Podrobnost.Vybrané);
            tabulka.Add(HlášeníPodrobnostVeSměruPřestup, Podrobnost.Koncová);

            tabulka.Add(ZobrazeníColumnCheckedStanice, true);
            tabulka.Add(ZobrazeníColumnCheckedČíslo, true);
            tabulka.Add(ZobrazeníColumnCheckedDruh, true);
            tabulka.Add(ZobrazeníColumnCheckedDopravce, true);
            tabulka.Add(ZobrazeníColumnCheckedNázev, true);
            tabulka.Add(ZobrazeníColumnCheckedVjíždí, true);
            tabulka.Add(ZobrazeníColumnCheckedZpoždění, true);
            tabulka.Add(ZobrazeníColumnCheckedTabule, true);
            tabulka.Add(ZobrazeníOznačitAutomatickéSpoje, true);
            tabulka.Add(ZobrazeníDoplňkováTlačítka, false);
            tabulka.Add(ZobrazeníKlávesovéZkratky, true);
            tabulka.Add(ZobrazeníKlasickýVzhled, false);
            tabulka.Add(ZobrazeníPočetŘádkůVýpisu, 100);
            // 12f is stored as float, not double, so it must be unboxed as float.
            tabulka.Add(ZobrazeníVelikostNáhleduTabulí, 12f);

            tabulka.Add(PoužívatHeslo, false);
            tabulka.Add(HesloSprávce, "");
        }

        /// <summary>
        /// Vrátí tabulku vlastností
        /// </summary>
        public static Hashtable GetPropertyList()
        {
            // Returns the live table, not a copy. Edits through it bypass SetProperty and are
            // saved by the next ToFile.
            return _tabulkaVlastností;
        }

        /// <summary>
        /// Vrátí hodnotu vlastnosti, případně její výchozí hodnotu
        /// </summary>
        public static object GetProperty(string propertyName)
        {
            // The key match is an exact, case-sensitive string comparison.
            if (_tabulkaVlastností.Contains(propertyName))
            {
                return _tabulkaVlastností[propertyName];
            }
            else
            {
                // A miss rebuilds the full default table on every call and does not insert the
                // default into _tabulkaVlastností. For example, a file without HlášeníZnělkaDelay
                // yields false each time, and that key is not saved unless SetProperty adds it.
                Hashtable tabulkaTemp = new Hashtable();
                ResetHashTable(ref tabulkaTemp);
                if (tabulkaTemp.Contains(propertyName))
                {
                    return tabulkaTemp[propertyName];
                }
                else
                {
                    // Reached only for names that have no default. Callers that unbox the result,
                    // as with (bool), would then throw NullReferenceException.
                    return null;
                }
            }
        }

        /// <summary>
        /// Nastaví hodnotu vlastnosti
        /// </summary>
        public static void SetProperty(string propertyName, object propertyValue)
        {
            // Values are stored without any type check. The value's type must be one
            // NastaveníBinder allows, or the next FromFile fails with SerializationException.
            if (_tabulkaVlastností.Contains(propertyName))
            {
                _tabulkaVlastností[propertyName] = propertyValue;
            }
            else
            {
                // Unknown names become new keys and are persisted by the next ToFile.
                _tabulkaVlastností.Add(propertyName, propertyValue);
            }
        }

        /// <summary>
        /// Načte nastavení ze souboru
        /// </summary>
        public static void FromFile()
        {
            // Ensures a file exists before the read below, by writing the default table first.
            if (File.Exists(SettingsFile) == false)
            {
                Reset();
                ToFile();
            }

            // Opens with FileMode.Open, which requires the file to exist. The table read from it
            // replaces the in-memory one entirely.
            FileStream fs = new FileStream(SettingsFile, FileMode.Open);
            BinaryFormatter bf = new BinaryFormatter();
            // Restricts what Deserialize may create. A disallowed type aborts the whole read with
            // SerializationException, which is not caught here and reaches Program.Main.
            bf.Binder = new NastaveníBinder();
            // The root object must be a Hashtable. Another allowed root, such as string, throws
            // InvalidCastException at this cast.
            _tabulkaVlastností = (Hashtable)bf.Deserialize(fs);
            fs.Close();
        }

        /// <summary>
        /// Uloží nastavení do souboru
        /// </summary>
        public static void ToFile()
        {
            // FileMode.Create truncates or creates the file, so after a successful write it holds
            // exactly the current table.
            try
            {
                FileStream fs = new FileStream(SettingsFile, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                // Written without a binder, so any value type present in the table is written.
                // Reading it back still goes through NastaveníBinder.
                bf.Serialize(fs, _tabulkaVlastností);
                fs.Close();
            }
            catch
            {
                // Failures are reported only by this message box and are not rethrown, so Reset
                // and Program.Main's finally block carry on.
                MessageBox.Show("Chyba při zapisování nastavení.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Povolí při načítání nastavení pouze očekávané typy
        /// </summary>
        private sealed class NastaveníBinder : SerializationBinder
        {
            /// <summary>
            /// Types are matched by full name, so each entry must be the exact type of a stored
            /// value; a derived or similarly named type does not match.
            /// </summary>
            private static readonly Type[] _povolenéTypy =
            {
                typeof(Hashtable), typeof(object[]), typeof(string), typeof(string[]),
                typeof(int), typeof(long), typeof(bool), typeof(float), typeof(double),
                typeof(decimal), typeof(DateTime), typeof(TimeSpan), typeof(Podrobnost)
            };

            /// <summary>
            /// Ignores assemblyName, so a type with a listed full name from any assembly binds to
            /// the local type. Returning a type lets Deserialize build it, and throwing stops the
            /// whole read.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type typ in _povolenéTypy)
                {
                    if (typ.FullName == typeName)
                    {
                        return typ;
                    }
                }
                // Includes the rejected type name so a failed load shows which value caused it.
                throw new SerializationException("Nepovolený typ v souboru nastavení: " + typeName);
            }
        }
    }
}
