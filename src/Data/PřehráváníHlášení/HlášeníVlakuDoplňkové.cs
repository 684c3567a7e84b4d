/*
 * Builds recording-key lists for extraordinary announcements tied to one train, covering the ten
 * kinds dispatched in SeznamNahrávek. It reads train data through the HlášeníVlaku base fields
 * _vlak and _jazyk. It also uses the base helpers for the jingle, times, train numbers, train
 * headers and track phrases. SeznamNahrávek picks a private builder by DruhHlášení. Each builder
 * starts with the jingle and then adds a Czech or Slovak block chosen by exact match on _jazyk.
 * Station names are played as keys of the form "ST\\" followed by the station value taken from the
 * train.
 */
using System;
using System.Collections.Generic;


namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Mimořádné hlášení k vlaku
    /// </summary>
    public class HlášeníVlakuDoplňkové : HlášeníVlaku
    {
        /// <summary>
        /// Konstruktor hlášení
        /// </summary>
        /// <param name="druh">Druh hlášení</param>
        /// <param name="vlak">Hlášený vlak</param>
        /// <param name="jazyk">Jazyk v němž má být hlášení vysíláno</param>
        /// <param name="defaultníJazyk">Defaultní jazyk</param>
        public HlášeníVlakuDoplňkové(DruhyHlášení druh, Vlak vlak, string jazyk, bool defaultníJazyk) : base(druh, false, vlak, jazyk, defaultníJazyk) { }
        /// <summary>
        /// Doplňující informace hlášení vlaku
        /// </summary>
        /// <param name="druh">Druh hlášení</param>
        /// <param name="vlak">Hlášený vlak</param>
        /// <param name="doplňujícíInformace">Doplňující informace</param>
        /// <param name="jazyk">Jazyk v němž má být hlášení vysíláno</param>
        /// <param name="defaultníJazyk">Defaultní jazyk</param>
        public HlášeníVlakuDoplňkové(DruhyHlášení druh, Vlak vlak, Hlášení.DoplňujícíInformace doplňujícíInformace, string jazyk, bool defaultníJazyk) : base(druh, false, vlak, jazyk, defaultníJazyk) { this._doplňujícíInformace = doplňujícíInformace; }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Posun
        /// </summary>
        private List<String> HlašPosunVlaku()
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            // As in every builder here, a _jazyk other than "CZ" or "SK" leaves only the jingle in
            // the list.
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                // Shunting is announced on the departure track (OdjezdováKolej). The train is
                // identified by destination and scheduled departure time, not by number.
                seznam.AddRange(PřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.SeBudePosunovatSVlakem);
                seznam.Add(Hlášení.Směr);
                // Destination keys are "ST\\" plus SkutečnáHodnotaCílovéStanice, so a recording
                // must exist under that key for every destination value in use.
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                // PravidelnýOdjezd is the scheduled time, so a delayed train is still named by its
                // timetable departure.
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                seznam.Add(Hlášení.DoVlakuNenastupujte);
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.SKSaBudePosunovaťSVlakom);
                seznam.Add(Hlášení.SKSmer);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                seznam.Add(Hlášení.SKDoVlakuNenastupujte);
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Nenastupujte
        /// </summary>
        private List<String> HlašNenastupujte()
        {
            // This builder shares its opening with HlašNáhradníSouprava and HlašOdsunutí:
            // attention key, departure track, NenastupujteDoVlaku, direction, destination and
            // scheduled time. It ends there, while the other two append one closing key, so a
            // change to the shared part must be repeated in all three.
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                seznam.AddRange(PřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.NenastupujteDoVlaku);
                seznam.Add(Hlášení.Směr);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.SKNenastupujteDoVlaku);
                seznam.Add(Hlášení.SKSmer);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení NáhradníSoupravaVlaku
        /// </summary>
        private List<String> HlašNáhradníSouprava()
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                seznam.AddRange(PřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.NenastupujteDoVlaku);
                seznam.Add(Hlášení.Směr);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                // This closing key is the only difference between the replacement-set notice and
                // the plain do-not-board one.
                seznam.Add(Hlášení.KVlakuBudePřistavenaNáhradníSouprava);
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.SKNenastupujteDoVlaku);
                seznam.Add(Hlášení.SKSmer);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                seznam.Add(Hlášení.SKPreSpojBudePristavenáNáhradnáSúprava);
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Odsunutí
        /// </summary>
        private List<String> HlašOdsunutí()
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.ProsímPozor);
                seznam.AddRange(PřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.NenastupujteDoVlaku);
                seznam.Add(Hlášení.Směr);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                // This closing key is the only difference between the move-away notice and the
                // plain do-not-board one.
                seznam.Add(Hlášení.SoupravaBudeOdsunuta);
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKProsímPozor);
                seznam.AddRange(SKPřehrajNaKoleji2(this._vlak.OdjezdováKolej));
                seznam.Add(Hlášení.SKNenastupujteDoVlaku);
                seznam.Add(Hlášení.SKSmer);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                seznam.Add(Hlášení.SKSúpravaBudeOdsunutá);
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Změna nástupiště (příjezd)
        /// </summary>
        private List<String> HlašZměnaNástupištěP()
        {
            // Arrival-side platform change. After the train header it names the origin
            // (SkutečnáHodnotaVýchozíStanice) and announces the arrival track, PříjezdováKolej.
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.PozorZměnaNástupiště);
                seznam.AddRange(PřehrajHlavičkuVlaku(this._vlak, true));
                seznam.Add(Hlášení.ZeSměru);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaVýchozíStanice);
                // The continuation to the destination is added only for a Průběžný train whose
                // arrival and departure track names are equal. Arrival "2" with departure "2" adds
                // it; arrival "2" with departure "4" omits it, as does any other train type.
                if (this._vlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    if (this._vlak.PříjezdováKolej.NázevKoleje == this._vlak.OdjezdováKolej.NázevKoleje)
                    {
                        seznam.Add(Hlášení.KterýDálePokračuje);
                        seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                    }
                }
                // The Czech block plays the track with PřehrajNaKolej, and the Slovak block with
                // SKPřehrajNaKolej after SKPríde.
                seznam.Add(Hlášení.PřijedeWAV);
                seznam.AddRange(PřehrajNaKolej(this._vlak.PříjezdováKolej));
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKPozorZmenaNástupišťa);
                seznam.AddRange(PřehrajHlavičkuVlaku(this._vlak, true));
                seznam.Add(Hlášení.SKZoSmeru);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaVýchozíStanice);
                if (this._vlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    if (this._vlak.PříjezdováKolej.NázevKoleje == this._vlak.OdjezdováKolej.NázevKoleje)
                    {
                        seznam.Add(Hlášení.SKKtorýĎalejPokračujeSmer);
                        seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                    }
                }
                seznam.Add(Hlášení.SKPríde);
                seznam.AddRange(SKPřehrajNaKolej(this._vlak.PříjezdováKolej));
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Změna nástupiště (odjezd)
        /// </summary>
        private List<String> HlašZměnaNástupištěO()
        {
            // Departure-side platform change: it names the destination and the departure track.
            // The Czech block uses PřehrajZKoleje after OdjedeWAV, while the Slovak block uses
            // SKPřehrajNaKoleji after SKStojí, so each language uses a different track helper
            // here.
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.PozorZměnaNástupiště);
                seznam.AddRange(PřehrajHlavičkuVlaku(this._vlak, true));
                seznam.Add(Hlášení.VeSměru);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add(Hlášení.OdjedeWAV);
                seznam.AddRange(PřehrajZKoleje(this._vlak.OdjezdováKolej));
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKPozorZmenaNástupišťa);
                seznam.AddRange(PřehrajHlavičkuVlaku(this._vlak, true));
                seznam.Add(Hlášení.SKSmer);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add(Hlášení.SKStojí);
                seznam.AddRange(SKPřehrajNaKoleji(this._vlak.OdjezdováKolej));
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Službační - (vyčkání) na zpožděný vlak
        /// </summary>
        private List<String> HlašSHPřípoj()
        {
            // The service notices identify the train by the number from Číslo() via
            // PřehrajČísloVlaku instead of by a header. This one also adds destination and
            // scheduled departure before the waiting-for-connection key.
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.SlužebníHlášení);
                seznam.Add(Hlášení.InformaceProVlakČíslo);
                seznam.AddRange(Hlášení.PřehrajČísloVlaku(this._vlak.Číslo()));
                seznam.Add(Hlášení.Směr);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                seznam.Add(Hlášení.VlakČekáNaZpožděnýPřípoj);
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKSlužobnéHlásenie);
                seznam.Add(Hlášení.SKInformáciaPreVlakČíslo);
                seznam.AddRange(Hlášení.PřehrajČísloVlaku(this._vlak.Číslo()));
                seznam.Add(Hlášení.SKSmer);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\po");
                seznam.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                seznam.Add(Hlášení.SKVlakČakáNaZmeškanýPrípoj);
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Službační - (pro policii)
        /// </summary>
        private List<String> HlašSHPolicie()
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.SlužebníHlášení);
                seznam.Add(Hlášení.ŽádámePříslušníkyPolicie);
                seznam.Add(Hlášení.AbySeDostaviliKVlaku);
                // The Czech block plays Číslo as its own key before the number. The Slovak block
                // uses the combined SKAbySaDostaviliKVlakuČíslo, so its list has one key fewer at
                // this point.
                seznam.Add(Hlášení.Číslo);
                seznam.AddRange(Hlášení.PřehrajČísloVlaku(this._vlak.Číslo()));
                //uložím si kolej pro přehrání
                Hrana kolejPřehrání = this._vlak.PříjezdováKolej;
                // Prefers the arrival track and falls back to the departure track when the arrival
                // name is empty, "-" or "BUS". For example, arrival "BUS" with departure "5"
                // announces track 5, and arrival "3" is announced as 3 whatever the departure
                // track.
                if (kolejPřehrání.NázevKoleje == "" || kolejPřehrání.NázevKoleje == "-" || kolejPřehrání.NázevKoleje == "BUS")
                {
                    kolejPřehrání = this._vlak.OdjezdováKolej;
                }
                seznam.AddRange(PřehrajNaKolej(kolejPřehrání));
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKSlužobnéHlásenie);
                seznam.Add(Hlášení.SKŽiadamePríslušníkovPolície);
                seznam.Add(Hlášení.SKAbySaDostaviliKVlakuČíslo);
                seznam.AddRange(Hlášení.PřehrajČísloVlaku(this._vlak.Číslo()));
                //uložím si kolej pro přehrání
                Hrana kolejPřehrání = this._vlak.PříjezdováKolej;
                // Same fallback rule as the Czech block; the chosen track is then played with
                // SKPřehrajNaKolej.
                if (kolejPřehrání.NázevKoleje == "" || kolejPřehrání.NázevKoleje == "-" || kolejPřehrání.NázevKoleje == "BUS")
                {
                    kolejPřehrání = this._vlak.OdjezdováKolej;
                }
                seznam.AddRange(SKPřehrajNaKolej(kolejPřehrání));
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení Službační - (pro záchranku)
        /// </summary>
        private List<String> HlašSHZáchrannáSlužba()
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                seznam.Add(Hlášení.SlužebníHlášení);
                // Identical to HlašSHPolicie except for the requested service key, including the
                // arrival-to-departure track fallback. A change to that rule belongs in both
                // methods.
                seznam.Add(Hlášení.ŽádámePříslušníkyZáchrannéSlužby);
                seznam.Add(Hlášení.AbySeDostaviliKVlaku);
                seznam.Add(Hlášení.Číslo);
                seznam.AddRange(Hlášení.PřehrajČísloVlaku(this._vlak.Číslo()));
                //uložím si kolej pro přehrání
                Hrana kolejPřehrání = this._vlak.PříjezdováKolej;
                // Same empty, "-" or "BUS" test as in HlašSHPolicie; only then is the departure
                // track used.
                if (kolejPřehrání.NázevKoleje == "" || kolejPřehrání.NázevKoleje == "-" || kolejPřehrání.NázevKoleje == "BUS")
                {
                    kolejPřehrání = this._vlak.OdjezdováKolej;
                }
                seznam.AddRange(PřehrajNaKolej(kolejPřehrání));
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKSlužobnéHlásenie);
                seznam.Add(Hlášení.SKŽiadamePríslušníkovZáchrannejSlužby);
                seznam.Add(Hlášení.SKAbySaDostaviliKVlakuČíslo);
                seznam.AddRange(Hlášení.PřehrajČísloVlaku(this._vlak.Číslo()));
                //uložím si kolej pro přehrání
                Hrana kolejPřehrání = this._vlak.PříjezdováKolej;
                if (kolejPřehrání.NázevKoleje == "" || kolejPřehrání.NázevKoleje == "-" || kolejPřehrání.NázevKoleje == "BUS")
                {
                    kolejPřehrání = this._vlak.OdjezdováKolej;
                }
                seznam.AddRange(SKPřehrajNaKolej(kolejPřehrání));
            }
            return seznam;
        }
        /// <summary>
        /// Metoda generující seznam nahrávek pro hlášení - vlak P nak. kol. N jako první odjede GV
        /// </summary>
        private List<String> HlašJakoPrvníPojede()
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                // Opens with JakoPrvní and the destination rather than the attention key used
                // elsewhere. It then plays the header from
                // PřehrajHlavičkuVlakuBezDopravceUprostřed and the departure track.
                seznam.Add(Hlášení.JakoPrvní);
                seznam.Add(Hlášení.VeSměru);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\poj");
                seznam.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(this._vlak));
                seznam.Add(Hlášení.KterýOdjede);
                seznam.AddRange(PřehrajZKoleje(this._vlak.OdjezdováKolej));
            }
            if (_jazyk == "SK")
            {
                seznam.Add(Hlášení.SKAkoPrvý);
                seznam.Add(Hlášení.SKSmer);
                seznam.Add("ST\\" + this._vlak.SkutečnáHodnotaCílovéStanice);
                seznam.Add("S\\poj");
                seznam.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(this._vlak));
                seznam.Add(Hlášení.SKKtorýStojí);
                // The Slovak ending uses SKKtorýStojí with SKPřehrajNaKoleji, while the Czech
                // ending uses KterýOdjede with PřehrajZKoleje.
                seznam.AddRange(SKPřehrajNaKoleji(this._vlak.OdjezdováKolej));
            }
            return seznam;
        }

        /// <summary>
        /// Metoda vrací seznam nahrávek pro příslušné hlášení
        /// </summary>
        public override List<String> SeznamNahrávek()
        {
            // The list starts empty and the switch has no default branch, so any kind outside the
            // ten handled cases returns an empty list, without the jingle.
            List<String> seznamNahrávek = new List<string>();
            switch (this.DruhHlášení)
            {
                case DruhyHlášení.PosunVlaku:
                    seznamNahrávek = HlašPosunVlaku(); break;
                case DruhyHlášení.NenastupujteDoVlaku:
                    seznamNahrávek = HlašNenastupujte(); break;
                case DruhyHlášení.NáhradníSoupravaVlaku:
                    seznamNahrávek = HlašNáhradníSouprava(); break;
                case DruhyHlášení.OdsunutíVlaku:
                    seznamNahrávek = HlašOdsunutí(); break;
                case DruhyHlášení.ZměnaNástP:
                    seznamNahrávek = HlašZměnaNástupištěP(); break;
                case DruhyHlášení.ZměnaNástO:
                    seznamNahrávek = HlašZměnaNástupištěO(); break;
                case DruhyHlášení.SHPřípoj:
                    seznamNahrávek = HlašSHPřípoj(); break;
                case DruhyHlášení.SHPolicie:
                    seznamNahrávek = HlašSHPolicie(); break;
                case DruhyHlášení.SHZáchrannáSlužba:
                    seznamNahrávek = HlašSHZáchrannáSlužba(); break;
                case DruhyHlášení.JakoPrvníPojede:
                    seznamNahrávek = HlašJakoPrvníPojede(); break;
            }
            return seznamNahrávek;
        }
        public override String ToString()
        {
            // The language is appended in brackets only when it is not the default; for _jazyk
            // "SK" this gives the base label followed by " [SK]".
            if (_defaultníJazyk)
                return base.ToString();
            return base.ToString() + " [" + this._jazyk + "]";
        }
    }
}
