// ZÁSTUPCE EDITORU GRAFIKONU
// Tento program zastupuje samostatný editor grafikonů produktu, který není součástí tohoto kódu.
// Sestaví skutečný Grafikon třídami projektu z textového popisu a zapíše ho metodou
// Grafikon.DoSouboru; druhým režimem otevře nad grafikonem registr poznámek (RegistrPoznámek),
// jak ho hostí skutečný editor.
//
// Spuštění (z pracovní složky programu, kde je Čeština.lng, settings.cfg, dataprog.cfg; pod Mono
// s MONO_IOMAP=all):
//   EditorGrafikonu.exe <popis.txt> [<výstup.gfk2>]   zapíše grafikon (bez výstupu do GFK\<název>.gfk2)
//   EditorGrafikonu.exe --poznamky <soubor.gfk2>      registr poznámek; po zavření grafikon uloží
//
// Formát popisu: jeden záznam na řádek, pole oddělená '|', prázdné řádky a řádky s '#' se
// přeskakují, seznamy uvnitř pole odděluje ',' (u poznámek ';'). Volitelná pole na konci lze vynechat.
//   GRAFIKON <název>
//   KULTURA <CZ|SK|EN|DE>
//   PLATNOST <od d.M.yyyy>|<do d.M.yyyy>
//   STANICE <název>|<zkratka>|<režim PO/PA/DO/DA>|[<znělka>]|[<znělka zpoždění>]|[<barva>]|[<minut na přestup>]
//       obsluhovaná stanice (Grafikon.Stanice); ostatní stanice stačí uvést v trasách vlaků
//   KOLEJ <stanice>|<nástupiště>|<kolej>|[<sektory, např. ABC>]|[<služební poznámka>]|[<upozornění Žádné/Podchod/Nadchod/Kolejiště>]|[<od budovy 0/1>]|[<poloha>]
//       kolej kolejiště stanice v pořadí zápisu; její název je "<nástupiště>/<kolej>" (bez nástupiště jen "<kolej>")
//   POZNAMKA <index ≥ 100>|<text>|<jede: úseky>|[<nejede: úseky>]
//       poznámka s datem jízdy; úseky oddělené ';', úsek = <dny> nebo <dny>@<od d.M.yyyy>-<do d.M.yyyy>,
//       dny: V vždy, X pracovní dny, + neděle a svátky, 1–7 dny v týdnu (např. "67" nebo "X+")
//   DOPLNUJICI <index D100…>|<text>|[<dodatky: klíč nebo klíč:param,param; …>]|[<doplňkový text příjezd>]|[<odjezd>]|[<poznámky tabule příjezd ř1;ř2>]|[<odjezd>]
//   VLAK <druh>|<číslo>|<název>|<linka>|<dopravce>|<trasa st1,st2,…>|[<jazyky CZ,SK>]|[<index jede, výchozí 1>]
//     a za ním řádky k tomuto vlaku:
//   ZASTAVENI <stanice>|<příjezd h:mm>|<odjezd h:mm>|[<přípoje č1,č2>]|[<indexy poznámek>]
//       zastavení v pořadí trasy (aspoň v obsluhovaných stanicích); "-" = stejný čas jako druhý
//   KOLEJE <stanice>|<příjezdová kolej>|<odjezdová kolej>      (Grafikon.ZvolenéKoleje)
//   VYBRANE <HLASENI|TABULE>|<stanice,…>                      (VybranéStaniceHlášení / Tabule)
//   MONITOR <stanice>|<Příjezdová/Odjezdová/Podchodová/Nástupištní>|<název>|<index>|<Monitor1–4/MonitorVlastní>|[<popis>]|[<řádků>]|[<velikost písma>]|[<sloupce druh:znaků[:zarovnání],…>]
//       výstup na monitor (VýstupMonitorData); sloupce, řádky a písmo čte jen MonitorVlastní
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NorreDex;
using NorreDex.Data;
using NorreDex.Data.SprávaTabulí;
using NorreDex.Data.SprávaTabulí.OknaTabulí;
using NorreDex.Editor;
using static NorreDex.Data.Grafikon.TabulkaPoznámek;

namespace EditorGrafikonu
{
    static class ZástupceEditoru
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Totéž, co program potřebuje před prvním oknem (Program.Main).
            ProgramSettings.FromFile();
            Jazyk.ZeSouboru((string)ProgramSettings.GetProperty(ProgramSettings.ŘízeníJazykUI));
            Program.dataProgramu = NorreDex.DataProgramu.ProgData.ZeSouboru("dataprog.cfg");
            try
            {
                if (args.Length == 2 && args[0] == "--poznamky")
                {
                    return Poznámky(args[1]);
                }
                if (args.Length == 1 || args.Length == 2)
                {
                    Grafikon g = PopisGrafikonu.Přečti(args[0]);
                    string výstup = args.Length == 2 ? args[1] : Path.Combine("GFK", g.Název + ".gfk2");
                    string složka = Path.GetDirectoryName(výstup);
                    if (složka != "") Directory.CreateDirectory(složka);
                    g.DoSouboru(výstup);
                    Console.WriteLine("Grafikon '{0}' zapsán do {1}: {2} stanic, {3} spojů, {4} výstupů.",
                        g.Název, výstup, g.Stanice.Count, g.Spoje.Count, g.Výstupy.Count);
                    return 0;
                }
                Console.Error.WriteLine("Použití: EditorGrafikonu.exe <popis.txt> [<výstup.gfk2>]");
                Console.Error.WriteLine("         EditorGrafikonu.exe --poznamky <soubor.gfk2>");
                return 2;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Chyba: " + ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Registr poznámek nad grafikonem; po zavření okna se grafikon uloží zpět.
        /// </summary>
        static int Poznámky(string cesta)
        {
            Grafikon g = Grafikon.ZeSouboru(cesta);
            if (g == null)
            {
                Console.Error.WriteLine("Grafikon " + cesta + " se nepodařilo načíst.");
                return 1;
            }
            Application.EnableVisualStyles();
            Application.Run(new RegistrPoznámek(g, g.Kultura));
            g.DoSouboru(cesta);
            Console.WriteLine("Grafikon '{0}' uložen do {1}: {2} poznámek.", g.Název, cesta, g.PoznámkyVlaků.Poznámky.Count);
            return 0;
        }
    }

    /// <summary>
    /// Čtení textového popisu grafikonu (formát v hlavičce souboru).
    /// </summary>
    static class PopisGrafikonu
    {
        public static Grafikon Přečti(string soubor)
        {
            Grafikon g = null;
            SpojData spoj = null;
            int číslo = 0;
            foreach (string celýŘádek in File.ReadAllLines(soubor, Encoding.UTF8))
            {
                číslo++;
                string řádek = celýŘádek.Trim();
                if (řádek == "" || řádek.StartsWith("#")) continue;
                int mezera = řádek.IndexOf(' ');
                string klíč = mezera < 0 ? řádek : řádek.Substring(0, mezera);
                string[] p = (mezera < 0 ? "" : řádek.Substring(mezera + 1)).Split('|');
                for (int i = 0; i < p.Length; i++) p[i] = p[i].Trim();
                try
                {
                    if (klíč == "GRAFIKON") { g = new Grafikon(p[0]); continue; }
                    if (g == null) throw new Exception("popis musí začínat řádkem GRAFIKON");
                    switch (klíč)
                    {
                        case "KULTURA": g.Kultura = p[0]; break;
                        case "PLATNOST": g.ZačátekPlatnosti = Datum(p[0]); g.KonecPlatnosti = Datum(p[1]); break;
                        case "STANICE": g.Stanice.Add(NováStanice(p)); break;
                        case "KOLEJ":
                            ObsluhovanáStanice(g, p[0]).KolejištěStanice.SeznamKolejí().Add(new Hrana(p[1], p[2], Pole(p, 6) == "1", Pole(p, 3),
                                Pole(p, 4), Pole(p, 5) == "" ? BezpečnostníUpozorněníKolej.Žádné : Výčet<BezpečnostníUpozorněníKolej>(p[5]), false, Pole(p, 7)));
                            break;
                        case "POZNAMKA":
                            if (int.Parse(p[0]) < 100) throw new Exception("index poznámky musí být aspoň 100");
                            g.PoznámkyVlaků.Nastav(new PoznámkaVlakuDatum(p[0], p[1], Úseky(Pole(p, 2)), Úseky(Pole(p, 3))));
                            break;
                        case "DOPLNUJICI":
                            if (!p[0].StartsWith("D") || int.Parse(p[0].Substring(1)) < 100) throw new Exception("index musí být D100 a vyšší");
                            g.PoznámkyVlaků.Nastav(new PoznámkaVlakuDetail(p[0], p[1], Dodatky(Pole(p, 2)), Pole(p, 3), Pole(p, 4),
                                Seznam(Pole(p, 5), ';'), Seznam(Pole(p, 6), ';')));
                            break;
                        case "VLAK":
                            spoj = new SpojData();
                            spoj.Druh = new DruhVlaku(p[0]);
                            spoj.Číslo = p[1];
                            spoj.Název = p[2];
                            spoj.Linka = p[3];
                            spoj.Dopravce = p[4];
                            spoj.Trasa = Seznam(p[5], ',');
                            spoj.Jazyky = Seznam(Pole(p, 6), ',');
                            spoj.IndexJede = Pole(p, 7) == "" ? "1" : p[7];
                            spoj.Projíždí = new List<string>();
                            spoj.NaZnamení = new List<string>();
                            if (spoj.Trasa.Count < 2) throw new Exception("trasa musí mít aspoň dvě stanice");
                            if (!(g.PoznámkyVlaků.Poznámka(spoj.IndexJede) is PoznámkaVlakuDatum)) throw new Exception("neznámá poznámka s datem jízdy " + spoj.IndexJede);
                            g.Spoje.Add(spoj);
                            break;
                        case "ZASTAVENI":
                            PatříKVlaku(spoj, p[0]);
                            string příjezd = Pole(p, 1) == "-" || Pole(p, 1) == "" ? Pole(p, 2) : p[1];
                            string odjezd = Pole(p, 2) == "-" || Pole(p, 2) == "" ? příjezd : p[2];
                            VlakData zastavení = new VlakData(p[0], Čas.ZTextu(příjezd), Čas.ZTextu(odjezd), Seznam(Pole(p, 3), ','));
                            zastavení.IndexyPoznámek.AddRange(Seznam(Pole(p, 4), ','));
                            spoj.Vlaky.Add(zastavení);
                            break;
                        case "KOLEJE":
                            PatříKVlaku(spoj, p[0]);
                            if (p[1] != "") g.ZvolenéKoleje.PřidejPříjezdovouKolej(p[0], spoj.Číslo, spoj.VýchozíStanice, spoj.CílováStanice, p[1]);
                            if (Pole(p, 2) != "") g.ZvolenéKoleje.PřidejOdjezdovouKolej(p[0], spoj.Číslo, spoj.VýchozíStanice, spoj.CílováStanice, p[2]);
                            break;
                        case "VYBRANE":
                            PatříKVlaku(spoj, null);
                            (p[0] == "TABULE" ? g.VybranéStaniceTabule : g.VybranéStaniceHlášení)
                                .Přidej(spoj.Číslo, spoj.VýchozíStanice, spoj.CílováStanice, Seznam(p[1], ','));
                            break;
                        case "MONITOR":
                            ObsluhovanáStanice(g, p[0]);
                            g.Výstupy.Add(new VýstupMonitorData(p[0], Výčet<DruhyVýstupu>(p[1]), p[2], Pole(p, 5), Výčet<Monitory>(p[4]),
                                int.Parse(p[3]), Sloupce(Pole(p, 8)), Pole(p, 6) == "" ? 6 : int.Parse(p[6]),
                                new List<string>(), Pole(p, 7) == "" ? 20 : int.Parse(p[7]), false));
                            break;
                        default:
                            throw new Exception("neznámý záznam " + klíč);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(soubor + ", řádek " + číslo + ": " + ex.Message);
                }
            }
            if (g == null) throw new Exception(soubor + ": chybí řádek GRAFIKON");
            foreach (SpojData s in g.Spoje)
            {
                if (s.Vlaky.Count == 0) throw new Exception("vlak " + s.Číslo + " nemá žádné zastavení");
            }
            return g;
        }

        static string Pole(string[] p, int i)
        {
            return i < p.Length ? p[i] : "";
        }

        static List<string> Seznam(string text, char oddělovač)
        {
            List<string> seznam = new List<string>();
            foreach (string s in text.Split(oddělovač)) if (s.Trim() != "") seznam.Add(s.Trim());
            return seznam;
        }

        static T Výčet<T>(string text)
        {
            return (T)Enum.Parse(typeof(T), text);
        }

        static DateTime Datum(string text)
        {
            return DateTime.ParseExact(text, "d.M.yyyy", CultureInfo.InvariantCulture);
        }

        static StaniceDataGrafikonu NováStanice(string[] p)
        {
            StaniceDataGrafikonu s = new StaniceDataGrafikonu();
            s.Název = p[0];
            s.ZkrácenýNázev = Pole(p, 1);
            switch (Pole(p, 2))
            {
                case "PA": s.RežimŘízení = RežimyŘízení.PlnéAutomatické; break;
                case "DO": s.RežimŘízení = RežimyŘízení.DálkovéManuální; break;
                case "DA": s.RežimŘízení = RežimyŘízení.DálkovéAutomatické; break;
                default: s.RežimŘízení = RežimyŘízení.PlnéManuální; break;
            }
            s.Znělka = Pole(p, 3);
            s.ZnělkaZpoždění = Pole(p, 4);
            if (Pole(p, 5) != "") s.Barva = int.Parse(p[5]);
            if (Pole(p, 6) != "") s.ČasNaPřestup = int.Parse(p[6]);
            return s;
        }

        static StaniceDataGrafikonu ObsluhovanáStanice(Grafikon g, string název)
        {
            foreach (StaniceDataGrafikonu s in g.Stanice) if (s.Název == název) return s;
            throw new Exception("stanice " + název + " není uvedena řádkem STANICE");
        }

        static void PatříKVlaku(SpojData spoj, string stanice)
        {
            if (spoj == null) throw new Exception("záznam patří za řádek VLAK");
            if (stanice != null && !spoj.Trasa.Contains(stanice)) throw new Exception("stanice " + stanice + " není v trase vlaku " + spoj.Číslo);
        }

        static List<ÚsekData> Úseky(string text)
        {
            List<ÚsekData> úseky = new List<ÚsekData>();
            foreach (string úsek in Seznam(text, ';'))
            {
                string[] části = úsek.Split('@');
                DnyVTýdnu dny = DnyVTýdnu.Žádný;
                foreach (char z in části[0])
                {
                    switch (z)
                    {
                        case 'V': dny |= DnyVTýdnu.Vždy; break;
                        case 'X': dny |= DnyVTýdnu.PracovníDen; break;
                        case '+': dny |= DnyVTýdnu.NeděleSvátky; break;
                        case '1': dny |= DnyVTýdnu.Pondělí; break;
                        case '2': dny |= DnyVTýdnu.Úterý; break;
                        case '3': dny |= DnyVTýdnu.Středa; break;
                        case '4': dny |= DnyVTýdnu.Čtvrtek; break;
                        case '5': dny |= DnyVTýdnu.Pátek; break;
                        case '6': dny |= DnyVTýdnu.Sobota; break;
                        case '7': dny |= DnyVTýdnu.Neděle; break;
                        default: throw new Exception("neznámý den '" + z + "'");
                    }
                }
                DateTime od = new DateTime(), @do = new DateTime();
                if (části.Length > 1)
                {
                    string[] meze = části[1].Split('-');
                    od = Datum(meze[0]);
                    @do = Datum(meze[1]);
                }
                úseky.Add(new ÚsekData(od, @do, dny));
            }
            return úseky;
        }

        static List<DodatekFráze> Dodatky(string text)
        {
            List<DodatekFráze> dodatky = new List<DodatekFráze>();
            foreach (string dodatek in Seznam(text, ';'))
            {
                string[] části = dodatek.Split(':');
                dodatky.Add(new DodatekFráze(části[0], části.Length > 1 ? Seznam(části[1], ',') : new List<string>()));
            }
            return dodatky;
        }

        static SloupceTabule Sloupce(string text)
        {
            List<SloupecTabule> sloupce = new List<SloupecTabule>();
            foreach (string sloupec in Seznam(text, ','))
            {
                string[] části = sloupec.Split(':');
                sloupce.Add(new SloupecTabule(Výčet<DruhySloupců>(části[0]), int.Parse(části[1]),
                    části.Length > 2 ? Výčet<ZarovnáníSloupců>(části[2]) : ZarovnáníSloupců.Nalevo));
            }
            // Šířka řádku se počítá jako u monitorů programu (mezera za každým sloupcem).
            return Monitor1.SestavSloupce(sloupce.ToArray());
        }
    }
}
