/*
 * Describes one column of a board row: its kind, width in characters, alignment and, for arrow
 * columns, four lists of tracks. Hodnota turns a ŘádekHlavní into this column's text. It takes the
 * field that matches the kind from the row's per-board ÚdajeVlaku, applies blinking or time-based
 * alternation, and then picks one of several '|'-separated alternatives by time period. Last, it
 * trims and pads the text to the column width. SloupceTabule.VraťŘádek calls Hodnota for every
 * column that is not NovýŘádek and joins the results. The output depends on DateTime.Now, so
 * repeated calls can return different text.
 */
using System;
using System.Collections.Generic;
using NorreDex.Nástroje;

namespace NorreDex.Data.SprávaTabulí
{
    /// <summary>
    /// Sloupec na tabuli
    /// 
    /// Sloupce v tomto kontextu znamenají to, co je na tabuli za sebou. Nejde tedy jen o určité sloupce textu, ale např. i nástupiště,
    ///	které se do 'normálních' sloupců nevejde.
    /// </summary>
    [Serializable]
    public struct SloupecTabule
    {
        #region Proměnné

        /// <summary>
        /// Druh sloupce
        /// </summary>
        private DruhySloupců _druh;

        /// <summary>
        /// Počet znaků ve sloupci
        /// </summary>
        private int _početZnaků;

        /// <summary>
        /// Jak se má zarovnávat text v tomto sloupci
        /// </summary>
        private ZarovnáníSloupců _zarovnání;

        /// <summary>
        /// Pokud jsou sloupky koleje, je zde to, co je v jakém sloupku.
        /// 
        /// 0 = ↑
        /// 1 = ↓
        /// 2 = →
        /// 3 = ←
        /// </summary>
        private List<string>[] _koleje;

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Druh sloupce
        /// </summary>
        public DruhySloupců Druh
        {
            get { return _druh; }
        }

        /// <summary>
        /// Počet znaků ve sloupci
        /// </summary>
        public int PočetZnaků
        {
            get { return _početZnaků; }
        }

        /// <summary>
        /// Jak se má zarovnávat text v tomto sloupci
        /// </summary>
        public ZarovnáníSloupců Zarovnání
        {
            get { return _zarovnání; }
        }
        /// <summary>
        /// Localised name of the alignment for display; any value other than Střed or Napravo,
        /// including Nalevo, falls through to the left-alignment word.
        /// </summary>
        public string ZarovnáníSloupcůToString
        {
            get
            {
                switch (_zarovnání)
                {
                    case ZarovnáníSloupců.Střed:
                        return Jazyk.Slovo("zar_sted");
                    case ZarovnáníSloupců.Napravo:
                        return Jazyk.Slovo("zar_napravo");
                    default:
                        return Jazyk.Slovo("zar_nalevo");
                }
            }
        }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor, kterému se předá o jaký druh sloupce jde, jaký má mít počet znaků a jak má být zarovnáván text v něm
        /// </summary>
        public SloupecTabule(DruhySloupců druh, int početZnaků, ZarovnáníSloupců zarovnání)
        {
            _druh = druh;
            _početZnaků = početZnaků;
            _zarovnání = zarovnání;
            // Always four lists, indexed 0 ↑, 1 ↓, 2 →, 3 ←, matching the order Hodnota tests
            // them. This constructor fills them empty, so the Contains calls never meet a null
            // list.
            _koleje = new List<string>[4];
            for (int i = 0; i < 4; i++)
            {
                _koleje[i] = new List<string>();
            }
        }

        /// <summary>
        /// Konstruktor pro podmíněný údaj, kterému se předá info o kolejích, jaký má mít počet znaků a jak má být zarovnáván text v něm
        /// </summary>
        public static SloupecTabule PodmíněnýÚdaj(List<string>[] koleje, int početZnaků, ZarovnáníSloupců zarovnání)
        {
            // Builds an arrow column through the normal constructor, then the object initializer
            // replaces the four fresh empty lists with the caller's array. That array is kept by
            // reference, so later changes to it show on the board.
            return new SloupecTabule(DruhySloupců.ŠipkaKNástupišti, početZnaků, zarovnání)
            {
                _koleje = koleje
            };
        }
        #endregion

        #region Privátní metody

        /// <summary>
        /// Pokud je zapnuto nastavení, které to povoluje, vrátí dolní indexy
        /// </summary>
        private static string ZmenšiČíslo(string text, bool zmenšit)
        {
            // Swaps each ASCII digit for its Unicode subscript twin, so "12" becomes "₁₂"; letters
            // and other characters stay as they are, and with zmenšit false the text comes back
            // unchanged.
            if (zmenšit)
            {
                text = text.Replace("0", "₀");
                text = text.Replace("1", "₁");
                text = text.Replace("2", "₂");
                text = text.Replace("3", "₃");
                text = text.Replace("4", "₄");
                text = text.Replace("5", "₅");
                text = text.Replace("6", "₆");
                text = text.Replace("7", "₇");
                text = text.Replace("8", "₈");
                text = text.Replace("9", "₉");
            }

            return text;
        }
        #endregion

        #region Veřejné metody

        /// <summary>
        /// Vrátí obsah sloupce s přidaným výplňovým znakem, pokud je potřeba, nebo ho zkrátí
        /// </summary>
        /// <returns>Obsahu sloupce</returns>
        public string Hodnota(ŘádekHlavní řádek, string tabule, bool VISLFONT)
        {
            string hodnota = "";

            // The lists are tested in order 0 to 3 and the first one holding the row's track wins,
            // so a track listed in both 0 and 2 shows ↑. A track found in none gives a single
            // space, which the padding below widens to the column width.
            if (_druh == DruhySloupců.ŠipkaKNástupišti)
            {
                if (_koleje[0].Contains(řádek.Kolej))
                {
                    hodnota = "↑";
                }
                else if (_koleje[1].Contains(řádek.Kolej))
                {
                    hodnota = "↓";
                }
                else if (_koleje[2].Contains(řádek.Kolej))
                {
                    hodnota = "→";
                }
                else if (_koleje[3].Contains(řádek.Kolej))
                {
                    hodnota = "←";
                }
                else
                {
                    hodnota = " ";
                }
            }
            else
            {
                // Board-specific data if NastavÚdajeTabule stored some under this board name,
                // otherwise the row's default data.
                ÚdajeVlaku údaje = řádek.ÚdajeTabule(tabule);

                #region Bliká
                // Milliseconds into the current minute, modulo the total blink period; the text is
                // hidden during the first part of each period. Example: total 1000, hidden 300,
                // time 12.450 s gives 12450 % 1000 = 450, not below 300, so visible. The row's own
                // Bliká flag must also be set.
                bool bliká = (((DateTime.Now.Second * 1000 + DateTime.Now.Millisecond)
                    % (int)ProgramSettings.GetProperty("Délka bliknutí na tabuli - celkem"))
                            < (int)ProgramSettings.GetProperty("Délka bliknutí na tabuli - zmizení textu"))
                    && řádek.Bliká;
                #endregion

                switch (_druh)
                {
                    // Leaving the switch with hodnota still "" blanks the column for this phase;
                    // the padding below then fills it with spaces.
                    case DruhySloupců.Kategorie:
                        if (bliká && (bool)ProgramSettings.GetProperty("Blikat na tabulích - druh vlaku"))
                        {
                            break;
                        }

                        hodnota = údaje.Druh;
                        break;
                    case DruhySloupců.Číslo:
                        if (bliká && (bool)ProgramSettings.GetProperty("Blikat na tabulích - číslo vlaku"))
                        {
                            break;
                        }

                        hodnota = ZmenšiČíslo(údaje.Číslo, VISLFONT && (bool)
                            ProgramSettings.GetProperty("Zobrazit číslo vlaku menšími číslicemi"));
                        break;
                    case DruhySloupců.Linka:
                        hodnota = údaje.Linka;
                        break;
                    case DruhySloupců.ČísloLinka:
                        // Alternates every two seconds: seconds whose value mod 4 is 0 or 1 show
                        // the number, 2 or 3 show the line. If the line is empty, the number
                        // always shows.
                        if (DateTime.Now.Second % 4 < 2 || údaje.Linka == "")
                        {
                            hodnota = ZmenšiČíslo(údaje.Číslo, VISLFONT && (bool)
                            ProgramSettings.GetProperty("Zobrazit číslo vlaku menšími číslicemi"));
                        }
                        else
                        {
                            hodnota = údaje.Linka;
                        }
                        break;
                    case DruhySloupců.Cílová:
                        hodnota = údaje.KoncováStanice;
                        break;
                    case DruhySloupců.Směrová:
                        // An empty short via-station leaves hodnota "", so the column is padded to
                        // blanks.
                        if (údaje.KrátkáSměrováStanice(_početZnaků, VISLFONT) == "")
                        {
                            break;
                        }

                        hodnota = údaje.KrátkáSměrováStanice(_početZnaků, VISLFONT);
                        break;
                    case DruhySloupců.CílováSměrová:
                        hodnota = údaje.KoncováStanice;
                        // The via-station gets what is left after the destination and the hyphen.
                        // Example: width 20 and "PRAHA" (5 characters) leaves 20 - 1 - 5 = 14
                        // characters.
                        String směr = údaje.KrátkáSměrováStanice(_početZnaků - 1 - hodnota.Length, VISLFONT);
                        if (směr == "")
                        {
                            break;
                        }

                        hodnota += "-" + směr;
                        break;
                    case DruhySloupců.Čas:
                        if (bliká && (bool)ProgramSettings.GetProperty("Blikat na tabulích - čas"))
                        {
                            break;
                        }

                        hodnota = údaje.Čas;
                        break;
                    case DruhySloupců.NástupištěKolej:
                        hodnota = ZmenšiČíslo(údaje.NástupištěKolej, VISLFONT && (bool)
                            ProgramSettings.GetProperty("Zobrazit nástupiště menšími číslicemi") && (bool)
                            ProgramSettings.GetProperty("Zobrazit kolej menšími číslicemi"));
                        break;
                    case DruhySloupců.Nástupiště:
                        hodnota = ZmenšiČíslo(údaje.Nástupiště, VISLFONT && (bool)
                            ProgramSettings.GetProperty("Zobrazit nástupiště menšími číslicemi"));
                        break;
                    case DruhySloupců.Kolej:
                        hodnota = ZmenšiČíslo(údaje.Kolej, VISLFONT && (bool)
                            ProgramSettings.GetProperty("Zobrazit kolej menšími číslicemi"));
                        break;
                    case DruhySloupců.Zpoždění:
                        hodnota = ZmenšiČíslo(údaje.Zpoždění, VISLFONT && (bool)
                            ProgramSettings.GetProperty("Zobrazit zpoždění menšími číslicemi"));
                        break;
                    case DruhySloupců.PlusZpoždění:
                        // An empty delay string leaves the column blank instead of showing a lone
                        // "+". ŘádekHlavní stores an empty string for zero delay.
                        if (údaje.Zpoždění == "")
                        {
                            break;
                        }

                        hodnota = "+" + ZmenšiČíslo(údaje.Zpoždění, VISLFONT && (bool)
                            ProgramSettings.GetProperty("Zobrazit zpoždění menšími číslicemi"));
                        break;
                    case DruhySloupců.SměrSměrová:
                        // Five characters are reserved for the "směr " prefix. With no
                        // via-station, five spaces keep the column the same width as that prefix.
                        if (údaje.KrátkáSměrováStanice(_početZnaků - 5, VISLFONT) != "")
                        {
                            hodnota = "směr " + údaje.KrátkáSměrováStanice(_početZnaků - 5, VISLFONT);
                        }
                        else
                        {
                            hodnota = "     ";
                        }
                        break;
                    case DruhySloupců.Dopravce:
                        hodnota = údaje.Dopravce;
                        break;
                    case DruhySloupců.Název:
                        hodnota = údaje.Název;
                        break;
                    case DruhySloupců.LinkaNázev:
                        // Shows the line during the first two seconds of every four, and the name
                        // otherwise. An empty line always gives the name; an empty name always
                        // gives the line.
                        if (údaje.Linka != "" && (DateTime.Now.Second % 4 < 2 || údaje.Název == ""))
                        {
                            hodnota = údaje.Linka;
                        }
                        else
                        {
                            hodnota = údaje.Název;
                        }
                        break;
                    case DruhySloupců.ČísloDopravce:
                        // Same two-second alternation as ČísloLinka, but with no empty check, so
                        // an empty carrier shows as a blank phase.
                        if (DateTime.Now.Second % 4 < 2)
                        {
                            hodnota = ZmenšiČíslo(údaje.Číslo, VISLFONT && 
                                (bool)ProgramSettings.GetProperty("Zobrazit číslo vlaku menšími číslicemi"));
                        }
                        else
                        {
                            hodnota = údaje.Dopravce;
                        }
                        break;
                }
            }

            #region Více hodnot

            // Some data fields may be null; normalising to "" keeps Split from throwing.
            if (hodnota == null)
            {
                hodnota = "";
            }

            // A value may hold several alternatives separated by '|' that rotate over time; text
            // without '|' gives one element and is always shown.
            string[] hodnoty = hodnota.Split('|');
            // Seconds since midnight divided by the period setting give the number of the current
            // period, so that setting must not be zero. Example: 00:01:12 with period 5 gives 72 /
            // 5 = 14; with 3 alternatives, 14 % 3 = 2 selects the third.
            int dlouhá = (DateTime.Now.Hour * 60 * 60 + DateTime.Now.Minute * 60 + DateTime.Now.Second)
                / (int)ProgramSettings.GetProperty("Perioda změny směrové stanice");
            int poradí = dlouhá % hodnoty.Length;

            hodnota = hodnoty[poradí];

            #endregion

            #region Nastaví na příslušnou délku

            // Width is measured with PomocnéMetody.DélkaTextu for the chosen font rather than by
            // Length. The loop drops characters from the end until the measured width fits.
            while (PomocnéMetody.DélkaTextu(hodnota, VISLFONT) > _početZnaků)
            {
                hodnota = hodnota.Remove(hodnota.Length - 1);
            }

            if (ZarovnáníSloupců.Nalevo == _zarovnání)
            {
                while (PomocnéMetody.DélkaTextu(hodnota, VISLFONT) < _početZnaků)
                {
                    hodnota += " ";
                }
            }

            if (ZarovnáníSloupců.Napravo == _zarovnání)
            {
                while (PomocnéMetody.DélkaTextu(hodnota, VISLFONT) < _početZnaků)
                {
                    hodnota = " " + hodnota;
                }
            }

            if (ZarovnáníSloupců.Střed == _zarovnání)
            {
                while (PomocnéMetody.DélkaTextu(hodnota, VISLFONT) < _početZnaků)
                {
                    // Parity decides which side gains the next space, so padding alternates sides.
                    // Example, where DélkaTextu matches Length: width 6 and "ABC" grows to "ABC ",
                    // then " ABC ", then " ABC  ".
                    if (hodnota.Length % 2 == 0)
                    {
                        hodnota = " " + hodnota;
                    }
                    else
                    {
                        hodnota += " ";
                    }
                }
            }
            #endregion

            // A line-break column returns a bare "\n" whatever padding was done above. VraťŘádek
            // handles NovýŘádek columns itself and does not call Hodnota for them.
            if (_druh == DruhySloupců.NovýŘádek)
            {
                hodnota = "\n";
            }

            return hodnota;
        }
        #endregion
    }
}
