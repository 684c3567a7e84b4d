/*
 * Builds the ordered list of recording keys for a safety announcement about one track: shunting, a
 * passing train, Nenastupujte or Odsunutí, in Czech or Slovak. The constructor stores the track
 * and passes the kind, language and default-language flag to the Hlášení base. SeznamNahrávek then
 * picks one of four private builders by DruhHlášení. Each builder starts with the jingle from
 * PřehrajZnělku and appends phrase keys for the language in _jazyk, using PřehrajNaKoleji2 or
 * SKPřehrajNaKoleji2 for the track part. ToString builds a display label from the base label and
 * the track name.
 */
using System;
using System.Collections.Generic;

namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Mimořádné hlášení
    /// </summary>
    public class BezpečnostníHlášení : Hlášení
    {
        /// <summary>
        /// Track the announcement refers to. It is set only in the constructor and is dereferenced
        /// by every builder and by ToString, so a null track throws as soon as either is called.
        /// </summary>
        private Hrana _hlášenáKolej;
        /// <summary>
        /// Konstruktor hlášení
        /// </summary>
        /// <param name="druh">Druh hlášení</param>
        /// <param name="kolej">Předmět mimořádného hlášení</param>
        /// <param name="jazyk">Jazyk v němž má být hlášení vysíláno</param>
        /// <param name="defaultníJazyk">Defaultní jazyk</param>
        public BezpečnostníHlášení(DruhyHlášení druh, Hrana kolej, string jazyk, bool defaultníJazyk) : base(druh, false, jazyk, defaultníJazyk) { this._hlášenáKolej = kolej; }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Posun
        /// </summary>
        private List<String> HlašPosun(Hrana kolej)
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            // The language is chosen by exact string match on "CZ" or "SK". Any other value skips
            // both blocks, and the result holds only the jingle.
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                seznam.AddRange(PřehrajNaKoleji2(kolej));
                seznam.Add(Hlášení.SeBudePosunovat);
                // The closing key depends on the track's Upozornění. Nadchod or Podchod selects
                // UstupteOdHrany, Kolejiště selects NevstupujteDoKolejiště, and any other value
                // falls back to UpozorněníV.
                if(kolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod || kolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                {
                    seznam.Add(Hlášení.UstupteOdHrany);
                }
                else if (kolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                {
                    seznam.Add(Hlášení.NevstupujteDoKolejiště);
                }
                else
                {
                    seznam.Add(Hlášení.UpozorněníV);
                }
            }
            // This is a separate if rather than else-if, but _jazyk cannot equal both strings, so
            // at most one language block runs.
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(kolej));
                seznam.Add(Hlášení.SKSaBudePosunovať);
                // Same three-way choice on Upozornění as in the Czech block, with the Slovak keys
                // used for Nadchod/Podchod and for Kolejiště.
                if (kolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod || kolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                {
                    seznam.Add(Hlášení.SKŽiadCestUstOdHrNástADbaliNaSvojuOsBezp);
                }
                else if (kolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                {
                    seznam.Add(Hlášení.SKŽiadCestNevstDoKolADbaliNaSvojuOsBezp);
                }
                else
                {
                    seznam.Add(Hlášení.UpozorněníV);
                }
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Průjezd
        /// </summary>
        private List<String> HlašPrůjezd(Hrana kolej)
        {
            // Same layout as HlašPosun: jingle, attention key, track phrase, then the
            // Upozornění-based closing. Only the middle key differs (ProjedeVlak, or
            // SKBudePrechádzaťVlak in Slovak), so a change to the closing rule has to be made in
            // both methods.
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                seznam.AddRange(PřehrajNaKoleji2(kolej));
                seznam.Add(Hlášení.ProjedeVlak);
                if (kolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod || kolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                {
                    seznam.Add(Hlášení.UstupteOdHrany);
                }
                else if (kolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                {
                    seznam.Add(Hlášení.NevstupujteDoKolejiště);
                }
                else
                {
                    seznam.Add(Hlášení.UpozorněníV);
                }
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(kolej));
                seznam.Add(Hlášení.SKBudePrechádzaťVlak);
                if (kolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod || kolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                {
                    seznam.Add(Hlášení.SKŽiadCestUstOdHrNástADbaliNaSvojuOsBezp);
                }
                else if (kolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                {
                    seznam.Add(Hlášení.SKŽiadCestNevstDoKolADbaliNaSvojuOsBezp);
                }
                else
                {
                    seznam.Add(Hlášení.UpozorněníV);
                }
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Nenastupujte (hlavní nahrávky)
        /// </summary>
        private List<String> HlašNenastupujte(Hrana kolej)
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                seznam.AddRange(PřehrajNaKoleji2(kolej));
                // Fixed recording key placed between the track phrase and the closing. The Slovak
                // block inserts the same key.
                seznam.Add("S\\ndps");
                seznam.Add(Hlášení.DěkujemeZaPochopení);
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(kolej));
                seznam.Add("S\\ndps");
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Odsunutí
        /// </summary>
        private List<String> HlašOdsunutí(Hrana kolej)
        {
            // Builds the same opening as HlašNenastupujte, including the same fixed key, then adds
            // SoupravaBudeOdsunuta (SKSúpravaBudeOdsunutá in Slovak) before any closing.
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                seznam.AddRange(PřehrajNaKoleji2(kolej));
                seznam.Add("S\\ndps");
                seznam.Add(Hlášení.SoupravaBudeOdsunuta);
                seznam.Add(Hlášení.DěkujemeZaPochopení);
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(kolej));
                seznam.Add("S\\ndps");
                seznam.Add(Hlášení.SKSúpravaBudeOdsunutá);
            }
            return seznam;
        }
        /// <summary>
        /// Metoda vrací seznam nahrávek pro příslušné hlášení
        /// </summary>
        public override List<String> SeznamNahrávek()
        {
            // Dispatches on the kind given to the constructor. Only Posun, Průjezd, Nenastupujte
            // and Odsunutí are handled; any other kind returns an empty list, without even the
            // jingle.
            if (this.DruhHlášení == DruhyHlášení.Posun)
            {
                return HlašPosun(this._hlášenáKolej);
            }
            if (this.DruhHlášení == DruhyHlášení.Průjezd)
            {
                return HlašPrůjezd(this._hlášenáKolej);
            }
            if (this.DruhHlášení == DruhyHlášení.Nenastupujte)
            {
                return HlašNenastupujte(this._hlášenáKolej);
            }
            if (this.DruhHlášení == DruhyHlášení.Odsunutí)
            {
                return HlašOdsunutí(this._hlášenáKolej);
            }
            return new List<String>();
        }
        public override string ToString()
        {
            // With the default language the label has no language suffix. Otherwise the language
            // is appended in brackets: for a track named 3 and _jazyk "SK", the result is the base
            // label followed by " 3 [SK]".
            if (_defaultníJazyk)
                return base.ToString() + " " + this._hlášenáKolej.NázevKoleje;
            return base.ToString() + " " + this._hlášenáKolej.NázevKoleje + " [" + this._jazyk + "]";
        }
    }
}
