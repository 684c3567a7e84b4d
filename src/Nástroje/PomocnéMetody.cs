/*
 * Static helpers for the train display: they map board and announcement states to text and icons,
 * pick train-type and grouping icons, round delays, format seconds, measure text width for boards
 * and check fonts. Holiday lookups read the data held in Program.dataProgramu, and board delay
 * rounding reads a program setting on every call. The icons in the static fields are loaded once,
 * when the class is first used, and both icon methods share them.
 */
using System;
using System.Collections.Generic;
using NorreDex.Data;
using NorreDex.Nástroje;
using System.Drawing;


namespace NorreDex.Nástroje
{
    static class PomocnéMetody
    {
        public static bool JeSvátek(DateTime datum, string kultura)
        {
            List<DateTime> svátky = Program.dataProgramu.Svátky(kultura).Svátky;
            // A holiday entry with year 1 acts as a yearly holiday, matched by month and day
            // alone; other entries match one exact date. DateTime equality also compares the time
            // of day, so datum must be at midnight to match.
            return svátky.Contains(datum) || svátky.Contains(new DateTime(1, datum.Month, datum.Day));
        }

        public static string VraťTextOdbaveníTabule(OdbaveníTabule odbavení)
        {
            if (odbavení == OdbaveníTabule.ZobrazenoBezKoleje)
                return Jazyk.Slovo("todt_zobrazen");
            else if (odbavení == OdbaveníTabule.NeníZobrazeno)
                return Jazyk.Slovo("todt_nezobrazen");
            else if (odbavení == OdbaveníTabule.NeNaTabuli)
                return "-";
            else if (odbavení == OdbaveníTabule.Smazáno)
                return Jazyk.Slovo("todt_smazan");
            else if (odbavení == OdbaveníTabule.Zobrazeno)
                return Jazyk.Slovo("todt_zobrazenko");
            else if (odbavení == OdbaveníTabule.ZobrazenoBliká)
                return Jazyk.Slovo("todt_zobrazenbl");
            // Any other value falls back to "-", the same text as NeNaTabuli.
            return "-";
        }
        /// <summary>
        /// Each call returns the same cached Image instance, so callers share these objects.
        /// </summary>
        private static Image Obrázek0 = Properties.Resources._0;
        private static Image Obrázek1 = Properties.Resources._1;
        private static Image Obrázek1A = Properties.Resources._1A;
        private static Image Obrázek2 = Properties.Resources._2;
        private static Image Obrázek3 = Properties.Resources._3;
        private static Image Obrázek4 = Properties.Resources._4;
        private static Image Obrázek5 = Properties.Resources._5;
        private static Image Obrázek6 = Properties.Resources._6;
        public static Image VraťObrázekOdbaveníHlášení(OdbaveníHlášení odbavení)
        {
            if (odbavení == OdbaveníHlášení.NeNaTabuli)
                return Obrázek0;
            else if (odbavení == OdbaveníHlášení.ZatímNeníPotřeba)
                return Obrázek1;
            else if (odbavení == OdbaveníHlášení.Automaticky)
                return Obrázek1A;
            else if (odbavení == OdbaveníHlášení.NeníOdbaveno)
                return Obrázek2;
            else if (odbavení == OdbaveníHlášení.VeFrontě)
                return Obrázek3;
            else if (odbavení == OdbaveníHlášení.HlásíSe)
                return Obrázek4;
            else if (odbavení == OdbaveníHlášení.Odbaveno)
                return Obrázek5;
            return Obrázek0;
        }
        public static Image VraťObrázekOdbaveníTabule(OdbaveníTabule odbavení)
        {
            // NeNaTabuli and Smazáno share the empty icon, so a deleted train looks the same as
            // one never on the board.
            if (odbavení == OdbaveníTabule.NeNaTabuli)
                return Obrázek0;
            else if (odbavení == OdbaveníTabule.Smazáno)
                return Obrázek0;
            else if (odbavení == OdbaveníTabule.ZobrazenoBliká)
                return Obrázek6;
            else if (odbavení == OdbaveníTabule.Zobrazeno)
                return Obrázek5;
            else if (odbavení == OdbaveníTabule.ZobrazenoBezKoleje)
                return Obrázek4;
            else if (odbavení == OdbaveníTabule.NeníZobrazeno)
                return Obrázek1;
            return Obrázek0;
        }
        public static Image VraťObrázekTypVlaku(Vlak vlak)
        {
            if (vlak.Typ == Vlak.TypVlaku.Končící)
            {
                // A terminating train only checks for disruption on arrival, and a starting train
                // only on departure. Any other range, NaCeléTrase included, gives these the plain
                // icon.
                if (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    return Properties.Resources.konciciVyluka;
                else return Properties.Resources.koncici;
            }
            else if (vlak.Typ == Vlak.TypVlaku.Průběžný)
            {
                if (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    return Properties.Resources.prubeznyVylukaP;
                else if (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                    return Properties.Resources.prubeznyVylukaO;
                else if (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    return Properties.Resources.prubeznyVyluka;
                else return Properties.Resources.prubezny;
            }
            else if (vlak.Typ == Vlak.TypVlaku.Začínající)
            {
                if (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                    return Properties.Resources.zacinajiciVyluka;
                else return Properties.Resources.zacinajici;
            }
            // A Typ outside the three handled values yields null.
            return null;
        }
        public static Image VraťObrázekSeskupit(Spoj spoj, Vlak vlak)
        {
            // Grouping icons follow the train's position in its connection. A lone train gets no
            // mark. The first train shows plus or minus from Seskupen, the last shows the end
            // mark, and any other train, including one not in the list, shows the middle mark.
            if (spoj.Vlaky.Count == 1)
                return Properties.Resources.s_nic;
            else if (spoj.Vlaky.IndexOf(vlak) == 0)
            {
                if (spoj.Seskupen)
                    return Properties.Resources.s_plus;
                else return Properties.Resources.s_minus;
            }
            else if (spoj.Vlaky.IndexOf(vlak) == spoj.Vlaky.Count - 1)
                return Properties.Resources.s_konec;
            else return Properties.Resources.s_stred;
        }
        /// <summary>
        /// Delays round down to steps of 5 up to 60 and to steps of 10 above: 47 gives 45, 60 gives
        /// 60, 67 gives 60. The C# remainder keeps the sign of the dividend, so -7 gives -5,
        /// rounding toward zero.
        /// </summary>
        public static int ZaokrouhliZpožděníHlášení(int zpoždění)
        {
            if (zpoždění <= 60)
                return zpoždění - zpoždění % 5;
            else return zpoždění - zpoždění % 10;
        }
        public static int ZaokrouhliZpožděníTabule(int zpoždění)
        {
            // With the setting on, 13 becomes 10. With it off, the value passes through unchanged.
            if ((bool)ProgramSettings.GetProperty("Zaokrouhlovat zobrazované zpoždění na tabulích"))
                return zpoždění - zpoždění % 5;
            return zpoždění;
        }
        public static string ČasNaŘetězec(int početSekund)
        {
            string čas = "";
            // Negative input is clamped, so -5 gives "0 s".
            if (početSekund < 0) početSekund = 0;
            // Minutes appear only from 60 seconds up: 125 gives "2 m 5 s", 60 gives "1 m 0 s" and
            // 45 gives "45 s".
            if (početSekund >= 60)
                čas += (početSekund / 60).ToString() + " m ";
            čas += (početSekund % 60).ToString() + " s";
            return čas;
        }

        /// <summary>
        /// The width is a decimal so half-width glyphs can add up exactly. Each UTF-16 char counts
        /// once, and an empty string gives 0.
        /// </summary>
        public static decimal DélkaTextu(string text, bool VISLTABULE)
        {
            decimal délka = 0;
            foreach (char znak in text)
            {
                // On the NORREDEX board narrow glyphs and the space count as half a character, so "Il"
                // measures 1 there and 2 elsewhere.
                switch (znak)
                {
                    case 'l':
                    case 'í':
                    case 'ĺ':
                    case 'ľ':
                    case 'I':
                    case 'i':
                    case 'j':
                    case ';':
                    case ':':
                    case '.':
                    case ',':
                    case '!':
                    case 'Í':
                    case ' ':
                        if (VISLTABULE)
                            délka += 0.5m;
                        else délka += 1; break;
                    default: délka += 1; break;
                }
            }
            return délka;
        }
        public static bool NainstalovánFont(string názevFontu, FontStyle styl)
        {
            // When the family is not installed, the Font constructor substitutes a fallback
            // family. The Name then differs, so the case-sensitive comparison returns false.
            Font font = new Font(názevFontu, 12.0f, styl);
            return font.Name == názevFontu;
        }
    }
}
