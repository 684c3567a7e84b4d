/*
 * Keeps the state of one station in a running simulation: its trains, an arrival board and a
 * departure board (two ŘádkyTabule), and an announcement queue. PřidejVlak builds board rows from
 * each train, and the Vypiš, Blikej and Smaž methods rebuild or change those rows while copying
 * the same state into the train's Vyps flags. ZkontrolujAutomatickáHlášení is called repeatedly
 * with the current time. For each train it queues announcements whose time window has opened,
 * through Zkontroluj, and then runs the automatic board steps in ZkontrolujTabule, gathering every
 * change into one ZměnaPříznakuEventArgs for the caller. Queue changes started from outside are
 * reported through the DalšíHlášení event. The grafikon data in _informace is set only by ZDat,
 * and almost every member reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.Data.SprávaTabulí;
using NorreDex.Nástroje;

namespace NorreDex.Data
{
    /// <summary>
    /// Obsluhovaná stanice běžící simulace: její vlaky, řádky příjezdových a odjezdových tabulí,
    /// fronta hlášení s přehrávačem a automatické odbavování podle nastavení.
    /// </summary>
    public class Stanice
    {
        /// <summary>
        /// Kolejiště stanice (koleje s nástupišti a sektory), uložené v grafikonu.
        /// </summary>
        [Serializable]
        public class Kolejiště
        {
            private List<Hrana> _koleje = new List<Hrana>();

            /// <summary>
            /// Koleje v pořadí kolejiště; vrací vlastní seznam, který plní editor grafikonu.
            /// </summary>
            public List<Hrana> SeznamKolejí()
            {
                return _koleje;
            }

            /// <summary>
            /// Kolej daného názvu; neznámý název dává novou kolej toho názvu.
            /// </summary>
            public Hrana HranaNázev(string název)
            {
                // Linear search with exact string comparison; if names repeat, the first track in
                // list order wins.
                foreach (Hrana kolej in _koleje)
                {
                    if (kolej.NázevKoleje == název)
                    {
                        return kolej;
                    }
                }
                // The fallback track is not added to _koleje, so each call with the same unknown
                // name returns a separate object, and SeznamKolejí never lists it.
                return new Hrana(název);
            }
        }

        /// <summary>
        /// Set only in ZDat; Název, Kolejiště, RežimŘízení and the announcement and board helpers
        /// all dereference it, so a station created from null data throws on first use.
        /// </summary>
        private StaniceDataGrafikonu _informace;
        private List<Vlak> _vlaky = new List<Vlak>();
        /// <summary>
        /// These two instances live as long as the station; ObnovHodnotySimulace copies saved rows
        /// into them instead of replacing them.
        /// </summary>
        private ŘádkyTabule _příjezdy = new ŘádkyTabule();
        private ŘádkyTabule _odjezdy = new ŘádkyTabule();
        private FrontaHlášení _fronta = new FrontaHlášení();
        /// <summary>
        /// Language passed to the most recent PřidejVlak call, "CZ" until then;
        /// PřepišSměrovéStaniceSpoje has no language parameter and uses this value.
        /// </summary>
        private string _kultura = "CZ";

        /// <summary>
        /// Vyvolá se se ZměnaPříznakuEventArgs, když se posune fronta hlášení nebo změní příznak
        /// odbavení vlaku.
        /// </summary>
        public event EventHandler DalšíHlášení;

        /// <summary>
        /// The private constructor forces creation through ZDat, which supplies _informace.
        /// </summary>
        private Stanice() { }

        public static Stanice ZDat(StaniceDataGrafikonu data)
        {
            Stanice st = new Stanice();
            st._informace = data;
            return st;
        }

        #region Vlastnosti

        public StaniceDataGrafikonu Informace { get { return _informace; } }
        public string Název { get { return _informace.Název; } }
        public string ZkrácenýNázev { get { return _informace.ZkrácenýNázev; } }
        public Kolejiště KolejištěStanice { get { return _informace.KolejištěStanice; } }
        public RežimyŘízení RežimŘízení { get { return _informace.RežimŘízení; } }
        public ŘádkyTabule Příjezdy { get { return _příjezdy; } }
        public ŘádkyTabule Odjezdy { get { return _odjezdy; } }
        public FrontaHlášení FrontaStanice { get { return _fronta; } }
        /// <summary>
        /// Returns the live list; adding or removing through it skips the board and queue updates
        /// that PřidejVlak and OdstraňVlak perform.
        /// </summary>
        public List<Vlak> Vlaky { get { return _vlaky; } }

        /// <summary>
        /// Hlášení této stanice jsou slyšet; fronta běží i bez příposlechu.
        /// </summary>
        public bool Příposlech
        {
            get { return _fronta.Příposlech; }
            set { _fronta.Příposlech = value; }
        }

        #endregion

        #region Vlaky

        public Vlak VlakČíslo(string čísloSpoje)
        {
            // Returns null for an unknown number; PřidejVlak removes duplicates, so at most one
            // train matches.
            return _vlaky.FirstOrDefault(v => v.ČísloSpoje == čísloSpoje);
        }

        public void PřidejVlak(Vlak v, Grafikon g, string kultura)
        {
            _kultura = kultura;
            // Any earlier train with the same number is dropped first, which keeps numbers unique
            // for VlakČíslo.
            _vlaky.RemoveAll(x => x.ČísloSpoje == v.ČísloSpoje);
            _vlaky.Add(v);
            // A train flagged SmazánZVýpisu is stored but gets no rows; VypišVlak clears the flag
            // and writes the rows later.
            if (!v.SmazánZVýpisu)
            {
                // A starting train gets no arrival row and an ending train no departure row; other
                // types get both. Přidej replaces any row with the same number, and unlike
                // VypišVlakPříjezd nothing is copied from the old row.
                if (v.Typ != Vlak.TypVlaku.Začínající)
                {
                    _příjezdy.Přidej(ŘádekPříjezd(v, kultura));
                }
                if (v.Typ != Vlak.TypVlaku.Končící)
                {
                    _odjezdy.Přidej(ŘádekOdjezd(v, kultura));
                }
            }
        }

        public void OdstraňVlak(string čísloSpoje)
        {
            // Rows, supplementary rows and queued announcements are removed even if no train with
            // this number was stored.
            _vlaky.RemoveAll(v => v.ČísloSpoje == čísloSpoje);
            _příjezdy.Smaž(čísloSpoje);
            _odjezdy.Smaž(čísloSpoje);
            _příjezdy.SmažDoplňkovýŘádek(čísloSpoje);
            _odjezdy.SmažDoplňkovýŘádek(čísloSpoje);
            _fronta.SmažHlášeníVlaku(čísloSpoje);
        }

        /// <summary>
        /// Obnoví řádky tabulí uložené v simulaci.
        /// </summary>
        public void ObnovHodnotySimulace(StaniceDataSimulace s)
        {
            // Obnov copies the saved lists into the existing objects, so outputs holding
            // references to Příjezdy and Odjezdy see the restored rows. Trains and the queue are
            // left as they are.
            _příjezdy.Obnov(s.Příjezdy);
            _odjezdy.Obnov(s.Odjezdy);
        }

        #endregion

        #region Tabule

        /// <summary>
        /// Keeps only the route stations chosen for the board, in route order. Example: route [A,
        /// B, C, D] with chosen {D, B} gives [B, D].
        /// </summary>
        private List<string> SměrovéStanice(Vlak v, List<string> trasa)
        {
            List<string> vybrané = _informace.VybranéStaniceTabule.VraťSeznamStanic(v.ČísloSpoje, v.HodnotaVýchozíStanice, v.HodnotaCílovéStanice);
            return trasa.Where(s => vybrané.Contains(s)).ToList();
        }

        private ŘádekHlavní ŘádekPříjezd(Vlak v, string kultura)
        {
            List<string> směr = SměrovéStanice(v, v.OdkloněnáPříjezdováTrasa);
            // The actual origin is shown as the row's terminal station, so it is taken out of the
            // via list; List.Remove drops only its first occurrence.
            směr.Remove(v.SkutečnáHodnotaVýchozíStanice);
            return new ŘádekHlavní(v.Druh, v.ČísloSpoje, v.JménoSpoje, v.LinkaSpoje, v.Dopravce, v.SkutečnáHodnotaVýchozíStanice,
                směr, v.PravidelnýPříjezd, v.PříjezdováKolej.NástupištěKolejSektorSluPo, v.ZpožděníPříjezd, kultura);
        }

        private ŘádekHlavní ŘádekOdjezd(Vlak v, string kultura)
        {
            List<string> směr = SměrovéStanice(v, v.OdkloněnáOdjezdováTrasa);
            // Same as for arrivals, with the actual destination taken out because it becomes the
            // terminal station.
            směr.Remove(v.SkutečnáHodnotaCílovéStanice);
            return new ŘádekHlavní(v.Druh, v.ČísloSpoje, v.JménoSpoje, v.LinkaSpoje, v.Dopravce, v.SkutečnáHodnotaCílovéStanice,
                směr, v.PravidelnýOdjezd, v.OdjezdováKolej.NástupištěKolejSektorSluPo, v.ZpožděníOdjezd, kultura);
        }

        /// <summary>
        /// Znovu sestaví řádek vlaku na příjezdové tabuli z grafikonu a vypíše na něm nástupiště.
        /// </summary>
        public void VypišVlakPříjezd(string čísloSpoje, string kultura)
        {
            Vlak v = VlakČíslo(čísloSpoje);
            // Unknown trains and starting trains have no arrival row to write.
            if (v == null || v.Typ == Vlak.TypVlaku.Začínající) return;
            ŘádekHlavní řádek = ŘádekPříjezd(v, kultura);
            ŘádekHlavní starý = _příjezdy.ŘádekVlak(čísloSpoje);
            // The row is rebuilt from the grafikon, so only blinking is carried over from the old
            // row; this keeps an already blinking row blinking.
            if (starý != null) řádek.Bliká = starý.Bliká;
            // ZkontrolujTabule checks this flag, so a row written here is not written again
            // automatically.
            řádek.VypsatNástupiště = true;
            _příjezdy.Přidej(řádek);
            // Mirrors the board state into the train's flags, the reverse of SmažVlakPříjezd.
            v.VypsPříjezdSmazán = false;
            v.VypsPříjezdVypsánoNástupiště = true;
        }

        public void VypišVlakOdjezd(string čísloSpoje, string kultura)
        {
            Vlak v = VlakČíslo(čísloSpoje);
            // Unknown trains and ending trains have no departure row to write.
            if (v == null || v.Typ == Vlak.TypVlaku.Končící) return;
            ŘádekHlavní řádek = ŘádekOdjezd(v, kultura);
            ŘádekHlavní starý = _odjezdy.ŘádekVlak(čísloSpoje);
            if (starý != null) řádek.Bliká = starý.Bliká;
            řádek.VypsatNástupiště = true;
            _odjezdy.Přidej(řádek);
            v.VypsOdjezdSmazán = false;
            v.VypsOdjezdVypsánoNástupiště = true;
        }

        /// <summary>
        /// Vypíše vlak na příjezdové i odjezdové tabule; vlak smazaný z výpisu znovu zobrazí.
        /// </summary>
        public void VypišVlak(string čísloSpoje, string kultura)
        {
            Vlak v = VlakČíslo(čísloSpoje);
            if (v == null) return;
            // The flag is cleared first. Each half then skips its own board by train type, so a
            // starting train gets only its departure row.
            v.SmazánZVýpisu = false;
            VypišVlakPříjezd(čísloSpoje, kultura);
            VypišVlakOdjezd(čísloSpoje, kultura);
        }

        public void BlikejPříjezd(string čísloSpoje)
        {
            ŘádekHlavní řádek = _příjezdy.ŘádekVlak(čísloSpoje);
            Vlak v = VlakČíslo(čísloSpoje);
            // Both the row and the train must exist, so the row's Bliká and the train's
            // VypsPříjezdBliká change together.
            if (řádek == null || v == null) return;
            řádek.Bliká = true;
            v.VypsPříjezdBliká = true;
        }

        public void BlikejOdjezd(string čísloSpoje)
        {
            ŘádekHlavní řádek = _odjezdy.ŘádekVlak(čísloSpoje);
            Vlak v = VlakČíslo(čísloSpoje);
            if (řádek == null || v == null) return;
            řádek.Bliká = true;
            v.VypsOdjezdBliká = true;
        }

        public void SmažVlakPříjezd(string čísloSpoje)
        {
            // The main row is removed even for an unknown train, while supplementary rows stay.
            // The train's flags are reset only if the train is found.
            _příjezdy.Smaž(čísloSpoje);
            Vlak v = VlakČíslo(čísloSpoje);
            if (v == null) return;
            v.VypsPříjezdSmazán = true;
            v.VypsPříjezdBliká = false;
            v.VypsPříjezdVypsánoNástupiště = false;
        }

        public void SmažVlakOdjezd(string čísloSpoje)
        {
            _odjezdy.Smaž(čísloSpoje);
            Vlak v = VlakČíslo(čísloSpoje);
            if (v == null) return;
            v.VypsOdjezdSmazán = true;
            v.VypsOdjezdBliká = false;
            v.VypsOdjezdVypsánoNástupiště = false;
        }

        /// <summary>
        /// Smaže vlak z tabulí i z výpisu.
        /// </summary>
        public void SmažVlak(string čísloSpoje)
        {
            SmažVlakPříjezd(čísloSpoje);
            SmažVlakOdjezd(čísloSpoje);
            Vlak v = VlakČíslo(čísloSpoje);
            // With this flag set, ZkontrolujAutomatickáHlášení skips the train and PřidejVlak
            // creates no rows for it.
            if (v != null) v.SmazánZVýpisu = true;
        }

        /// <summary>
        /// Přenese aktuální zpoždění vlaků do řádků tabulí.
        /// </summary>
        public void ZpožděníTabule()
        {
            foreach (Vlak v in _vlaky)
            {
                ŘádekHlavní p = _příjezdy.ŘádekVlak(v.ČísloSpoje);
                // Each board gets its own delay: arrival rows use ZpožděníPříjezd and departure
                // rows ZpožděníOdjezd, both rounded by ZaokrouhliZpožděníTabule. Trains with no
                // row are skipped.
                if (p != null) p.Zpoždění = PomocnéMetody.ZaokrouhliZpožděníTabule(v.ZpožděníPříjezd);
                ŘádekHlavní o = _odjezdy.ŘádekVlak(v.ČísloSpoje);
                if (o != null) o.Zpoždění = PomocnéMetody.ZaokrouhliZpožděníTabule(v.ZpožděníOdjezd);
            }
        }

        /// <summary>
        /// Znovu sestaví koncové a směrové stanice řádků vlaku (po odklonu) se zachováním stavu řádků.
        /// </summary>
        public void PřepišSměrovéStaniceSpoje(string čísloSpoje)
        {
            Vlak v = VlakČíslo(čísloSpoje);
            if (v == null) return;
            // Uses _kultura because this method takes no language. A board with no row for the
            // train stays without one.
            PřepišŘádek(_příjezdy, čísloSpoje, ŘádekPříjezd(v, _kultura));
            PřepišŘádek(_odjezdy, čísloSpoje, ŘádekOdjezd(v, _kultura));
        }

        private static void PřepišŘádek(ŘádkyTabule řádky, string čísloSpoje, ŘádekHlavní nový)
        {
            ŘádekHlavní starý = řádky.ŘádekVlak(čísloSpoje);
            // With no existing row no new one is added, so a deleted train does not return to the
            // board.
            if (starý == null) return;
            // Blinking, the track text and platform visibility are kept from the old row, so a
            // track set with NastavKolej survives. Only the stations and the other grafikon fields
            // are refreshed.
            nový.Bliká = starý.Bliká;
            nový.Kolej = starý.Kolej;
            nový.VypsatNástupiště = starý.VypsatNástupiště;
            řádky.Přidej(nový);
        }

        public void NastavSměrovéStanicePříjezdy(string čísloSpoje, List<string> text)
        {
            NastavSměrovéStanice(_příjezdy.ŘádekVlak(čísloSpoje), text);
        }

        public void NastavSměrovéStaniceOdjezdy(string čísloSpoje, List<string> text)
        {
            NastavSměrovéStanice(_odjezdy.ŘádekVlak(čísloSpoje), text);
        }

        private static void NastavSměrovéStanice(ŘádekHlavní řádek, List<string> text)
        {
            // An unknown row is ignored silently.
            if (řádek == null) return;
            // Reads the row's data under key "" and writes back an identical copy with only the
            // via list replaced. The list is copied, so later changes to the caller's list do not
            // reach the row.
            ÚdajeVlaku ú = řádek.ÚdajeTabule("");
            řádek.NastavÚdajeTabule("", new ÚdajeVlaku(ú.Druh, ú.Číslo, ú.Název, ú.Linka, ú.Dopravce, ú.KoncováStanice,
                new List<string>(text), ú.Čas, ú.NázevKoleje, ú.Zpoždění, ú.Barva));
        }

        public void NastavInformačníŘádekPříjezdy(ŘádekInformační řádek)
        {
            // The ŘádkyTabule setter turns null into a new empty ŘádekInformační.
            _příjezdy.InformačníŘádek = řádek;
        }

        public void NastavInformačníŘádekOdjezdy(ŘádekInformační řádek)
        {
            _odjezdy.InformačníŘádek = řádek;
        }

        #endregion

        #region Hlášení

        private void Oznam(ZměnaPříznakuEventArgs změny)
        {
            // With no subscriber, nothing is raised and the change arguments are discarded.
            if (DalšíHlášení != null)
            {
                DalšíHlášení(this, změny);
            }
        }

        /// <summary>
        /// Maps an announcement kind and direction to the name of a ProgramSettings property
        /// holding the detail level. Přijede and Vjíždí share one setting. Kinds that only concern
        /// onward travel return null for the from-direction, and kinds not listed return null for
        /// both directions.
        /// </summary>
        private static string Nastavení(DruhyHlášení druh, bool zeSměru)
        {
            switch (druh)
            {
                case DruhyHlášení.Přijede:
                case DruhyHlášení.Vjíždí:
                    return zeSměru ? ProgramSettings.HlášeníPodrobnostZeSměruPřijede : ProgramSettings.HlášeníPodrobnostVeSměruPřijede;
                case DruhyHlášení.Zastavil:
                    return zeSměru ? ProgramSettings.HlášeníPodrobnostZeSměruZastavil : ProgramSettings.HlášeníPodrobnostVeSměruZastavil;
                case DruhyHlášení.ZastavilOdjede:
                    return zeSměru ? ProgramSettings.HlášeníPodrobnostZeSměruZastavillOdjede : ProgramSettings.HlášeníPodrobnostVeSměruZastavilOdjede;
                case DruhyHlášení.Zpoždění:
                    return zeSměru ? ProgramSettings.HlášeníPodrobnostZeSměruZpoždění : ProgramSettings.HlášeníPodrobnostVeSměruZpoždění;
                case DruhyHlášení.Nastupujte:
                    return zeSměru ? null : ProgramSettings.HlášeníPodrobnostVeSměruNastupujte;
                case DruhyHlášení.Odjede:
                    return zeSměru ? null : ProgramSettings.HlášeníPodrobnostVeSměruOdjede;
                case DruhyHlášení.BudePřistaven:
                    return zeSměru ? null : ProgramSettings.HlášeníPodrobnostVeSměruPřistavení;
                case DruhyHlášení.Přestupujte:
                case DruhyHlášení.PřestupujteOdjede:
                case DruhyHlášení.UrychleněPřestupujte:
                case DruhyHlášení.UrychleněPřestupujteOdjede:
                    return zeSměru ? null : ProgramSettings.HlášeníPodrobnostVeSměruPřestup;
            }
            return null;
        }

        private static Podrobnost PodrobnostHlášení(DruhyHlášení druh, bool zeSměru)
        {
            string nastavení = Nastavení(druh, zeSměru);
            // A null setting name means Koncová. Example: Odjede with zeSměru true gives null, so
            // ZískejStaniceZeSměru returns only the actual origin. Otherwise the property value is
            // read by name and cast to Podrobnost.
            return nastavení == null ? Podrobnost.Koncová : (Podrobnost)ProgramSettings.GetProperty(nastavení);
        }

        /// <summary>
        /// Stanice, ze kterých vlak přijíždí, podle nastavení podrobnosti hlášení: koncová,
        /// koncová a vybrané, nebo všechny.
        /// </summary>
        public List<string> ZískejStaniceZeSměru(DruhyHlášení druh, Vlak v)
        {
            List<string> trasa = v.OdkloněnáPříjezdováTrasa;
            switch (PodrobnostHlášení(druh, true))
            {
                case Podrobnost.Všechny:
                    return trasa;
                case Podrobnost.Vybrané:
                    List<string> vybrané = _informace.VybranéStaniceHlášení.VraťSeznamStanic(v.ČísloSpoje, v.HodnotaVýchozíStanice, v.HodnotaCílovéStanice);
                    // The origin always comes first, followed by the chosen stations in route
                    // order, with no second copy of the origin. Example: route [A, B, C], origin
                    // A, chosen {C} gives [A, C].
                    List<string> ze = new List<string>() { v.SkutečnáHodnotaVýchozíStanice };
                    ze.AddRange(trasa.Where(s => vybrané.Contains(s) && s != v.SkutečnáHodnotaVýchozíStanice));
                    return ze;
                default:
                    return new List<string>() { v.SkutečnáHodnotaVýchozíStanice };
            }
        }

        /// <summary>
        /// Stanice, do kterých vlak pokračuje, podle nastavení podrobnosti hlášení.
        /// </summary>
        public List<string> ZískejStaniceVeSměru(DruhyHlášení druh, Vlak v)
        {
            List<string> trasa = v.OdkloněnáOdjezdováTrasa;
            switch (PodrobnostHlášení(druh, false))
            {
                case Podrobnost.Všechny:
                    return trasa;
                case Podrobnost.Vybrané:
                    List<string> vybrané = _informace.VybranéStaniceHlášení.VraťSeznamStanic(v.ČísloSpoje, v.HodnotaVýchozíStanice, v.HodnotaCílovéStanice);
                    // The mirror case: chosen stations come in route order and the destination is
                    // appended last exactly once. Example: route [X, Y, Z], destination Z, chosen
                    // {X, Z} gives [X, Z].
                    List<string> ve = trasa.Where(s => vybrané.Contains(s) && s != v.SkutečnáHodnotaCílovéStanice).ToList();
                    ve.Add(v.SkutečnáHodnotaCílovéStanice);
                    return ve;
                default:
                    return new List<string>() { v.SkutečnáHodnotaCílovéStanice };
            }
        }

        /// <summary>
        /// Zařadí hlášení vlaku do fronty stanice v jazyce grafikonu a v dalších jazycích vlaku.
        /// </summary>
        public void OdbavHlášení(DruhyHlášení druh, string čísloSpoje, string kultura)
        {
            Vlak v = VlakČíslo(čísloSpoje);
            // An unknown train queues nothing and raises no event.
            if (v == null) return;
            foreach (Hlášení h in HlášeníVlaku(druh, v, kultura))
            {
                // Each announcement goes through OdbavHlášení(Hlášení), so DalšíHlášení is raised
                // once per language.
                OdbavHlášení(h);
            }
        }

        /// <summary>
        /// Hlášení vlaku v jazyce grafikonu a kopie v dalších jazycích vlaku, se znělkami stanice.
        /// </summary>
        private List<Hlášení> HlášeníVlaku(DruhyHlášení druh, Vlak v, string kultura)
        {
            List<string> ze = ZískejStaniceZeSměru(druh, v);
            List<string> ve = ZískejStaniceVeSměru(druh, v);
            // The main announcement uses kultura and passes true. The loop adds one copy for every
            // other language in v.Jazyky, so a language listed twice gives two copies.
            List<Hlášení> hlášení = new List<Hlášení>() { new HlášeníVlakuZákladní(druh, v, ze, ve, kultura, true) };
            foreach (string jazyk in v.Jazyky)
            {
                if (jazyk != kultura)
                {
                    hlášení.Add(new HlášeníVlakuZákladní(druh, v, ze, ve, jazyk, false));
                }
            }
            foreach (Hlášení h in hlášení)
            {
                // The jingles are set here because Zkontroluj queues these announcements directly,
                // without passing through OdbavHlášení(Hlášení).
                h.ZnělkaStanice = _informace.Znělka;
                h.ZnělkaStaniceZpoždění = _informace.ZnělkaZpoždění;
            }
            return hlášení;
        }

        /// <summary>
        /// Zařadí hlášení do fronty stanice se znělkami stanice.
        /// </summary>
        public void OdbavHlášení(Hlášení hlášení)
        {
            hlášení.ZnělkaStanice = _informace.Znělka;
            hlášení.ZnělkaStaniceZpoždění = _informace.ZnělkaZpoždění;
            // The change arguments returned by the queue are passed straight to DalšíHlášení.
            Oznam(_fronta.Přidej(hlášení));
        }

        /// <summary>
        /// Ohlásí přestup na přípoje vlaku, které staví v této stanici; null znamená všechny.
        /// </summary>
        public void HlásitPřípoje(string čísloSpoje, string kultura, List<string> přípoje)
        {
            Vlak v = VlakČíslo(čísloSpoje);
            if (v == null) return;
            // A null list means the train's own Přípoje. Connections that are not trains of this
            // station are skipped, and each remaining one is announced under its own number.
            foreach (string přípoj in přípoje ?? v.Přípoje)
            {
                if (VlakČíslo(přípoj) != null)
                {
                    OdbavHlášení(DruhyHlášení.Přestupujte, přípoj, kultura);
                }
            }
        }

        public void SmažFrontuHlášení()
        {
            Oznam(_fronta.SmažFrontu());
        }

        /// <summary>
        /// Smaže hlášení: index 0 je právě hrané hlášení, index i ≥ 1 je i-tá položka fronty.
        /// </summary>
        public void SmažHlášení(int index, bool b)
        {
            Oznam(_fronta.Smaž(index));
        }

        public void PosuňHlášeníDříve(int index)
        {
            _fronta.PosuňDříve(index);
            // PosuňDříve returns no change arguments, so empty ones are raised to signal a
            // refresh; PosuňHlášeníPozději does the same.
            Oznam(new ZměnaPříznakuEventArgs());
        }

        public void PosuňHlášeníPozději(int index)
        {
            _fronta.PosuňPozději(index);
            Oznam(new ZměnaPříznakuEventArgs());
        }

        public void PozastavFrontu()
        {
            Oznam(_fronta.Pozastav());
        }

        public void PokračujFrontu()
        {
            Oznam(_fronta.Pokračuj());
        }

        public void Ukonči()
        {
            // Ending the queue raises no event.
            _fronta.Ukonči();
        }

        #endregion

        #region Automatika

        public void NastavAutomatikuP(bool automatika)
        {
            // Only a station in the full automatic or full manual mode is switched, and it stays
            // within that pair; other modes are left unchanged. The train flags are then reset for
            // every train.
            if (RežimŘízení == RežimyŘízení.PlnéAutomatické || RežimŘízení == RežimyŘízení.PlnéManuální)
            {
                _informace.RežimŘízení = automatika ? RežimyŘízení.PlnéAutomatické : RežimyŘízení.PlnéManuální;
                NastavPříznaky(automatika);
            }
        }

        public void NastavAutomatikuD(bool automatika)
        {
            // The remote pair works like NastavAutomatikuP: only stations already in a remote mode
            // are switched.
            if (RežimŘízení == RežimyŘízení.DálkovéAutomatické || RežimŘízení == RežimyŘízení.DálkovéManuální)
            {
                _informace.RežimŘízení = automatika ? RežimyŘízení.DálkovéAutomatické : RežimyŘízení.DálkovéManuální;
                NastavPříznaky(automatika);
            }
        }

        private void NastavPříznaky(bool automatika)
        {
            foreach (Vlak v in _vlaky)
            {
                // The mode decides which of the train's two flag methods is called; each train
                // gets the same one.
                if (automatika) v.NastavPříznakyA();
                else v.NastavPříznakyO();
            }
        }

        /// <summary>
        /// Posune frontu hlášení, zařadí hlášení vlaků, jejichž čas (s předstihem podle nastavení
        /// stanice) nastal (hlášení Zastavil a Nastupujte jsou v DEMO verzi nedostupná), označí zmeškaná a k odbavení čekající hlášení a provede automatické
        /// akce tabulí (vypsání koleje, blikání, smazání). Vrací změněné příznaky.
        /// </summary>
        public ZměnaPříznakuEventArgs ZkontrolujAutomatickáHlášení(DateTime teď, string jazyk)
        {
            // The queue is advanced first, and the change arguments it returns collect all further
            // changes from this pass.
            ZměnaPříznakuEventArgs změny = _fronta.Aktualizuj(DateTime.Now);
            // Iterates over a copy, so changes to _vlaky during the loop do not break the
            // enumeration.
            foreach (Vlak v in _vlaky.ToList())
            {
                // Trains taken off the listing get neither announcements nor automatic board
                // steps.
                if (v.SmazánZVýpisu) continue;
                DateTime příjezd = v.SkutečnýPříjezd();
                DateTime odjezd = v.SkutečnýOdjezd();
                if (v.Typ == Vlak.TypVlaku.Začínající)
                {
                    // A starting train has no arrival, so its BudePřistaven announcement uses the
                    // Přijede flag and a window from odjezd plus the lead (in seconds) to odjezd.
                    // Example: odjezd 10:00 and a lead of -300 give a window from 9:55 to 10:00.
                    Zkontroluj(ref v.OdbPřijede, PříznakOdbavení.Přideje, DruhyHlášení.BudePřistaven, v, odjezd.AddSeconds(_informace.PředstihHlášeníPřijede), odjezd, teď, jazyk, změny);
                }
                else
                {
                    Zkontroluj(ref v.OdbPřijede, PříznakOdbavení.Přideje, DruhyHlášení.Přijede, v, příjezd.AddSeconds(_informace.PředstihHlášeníPřijede), příjezd, teď, jazyk, změny);
                    if (!(bool)ProgramSettings.GetProperty(ProgramSettings.HlášeníDeaktivovatVjíždí))
                    {
                        // When the setting disables Vjíždí, it is neither queued nor marked.
                        // Otherwise its window stays open until two minutes after arrival.
                        Zkontroluj(ref v.OdbVjíždí, PříznakOdbavení.Vjíždí, DruhyHlášení.Vjíždí, v, příjezd.AddSeconds(_informace.PředstihHlášeníVjíždí), příjezd.AddMinutes(2), teď, jazyk, změny);
                    }
                }
                if (v.Typ != Vlak.TypVlaku.Končící)
                {
                    Zkontroluj(ref v.OdbOdjede, PříznakOdbavení.Odjede, DruhyHlášení.Odjede, v, odjezd.AddSeconds(_informace.PředstihHlášeníOdjede), odjezd, teď, jazyk, změny);
                }
                // A delay announcement is considered only when one of the rounded delays is
                // nonzero. Its window starts at the scheduled time (departure for starting trains,
                // arrival otherwise) shifted by the Přijede lead, and it closes at
                // PrvníSkutečnýVýskyt.
                if (PomocnéMetody.ZaokrouhliZpožděníHlášení(v.ZpožděníPříjezd) != 0 || PomocnéMetody.ZaokrouhliZpožděníHlášení(v.ZpožděníOdjezd) != 0)
                {
                    DateTime pravidelně = v.Typ == Vlak.TypVlaku.Začínající ? v.PravidelnýOdjezd : v.PravidelnýPříjezd;
                    Zkontroluj(ref v.OdbZpoždění, PříznakOdbavení.Zpoždění, DruhyHlášení.Zpoždění, v, pravidelně.AddSeconds(_informace.PředstihHlášeníPřijede), v.PrvníSkutečnýVýskyt, teď, jazyk, změny);
                }
                // Board steps run for every listed train after its announcements, whatever their
                // outcome.
                ZkontrolujTabule(v, příjezd, odjezd, teď, jazyk, změny);
            }
            return změny;
        }

        /// <summary>
        /// Passing stav by ref lets the method write the train's flag field directly. Only
        /// Automaticky queues announcements, and only while čas ≤ teď ≤ konec, both ends included.
        /// Past konec, Automaticky or ZatímNeníPotřeba becomes NeníOdbaveno if
        /// OznačitNeúspěšnáHlášení is on. Inside the window, ZatímNeníPotřeba becomes NeníOdbaveno
        /// if OznačitHlášeníKOdbavení is on. NeníOdbaveno matches none of the branches, so each
        /// flag is marked at most once.
        /// </summary>
        private void Zkontroluj(ref OdbaveníHlášení stav, PříznakOdbavení příznak, DruhyHlášení druh, Vlak v, DateTime čas, DateTime konec, DateTime teď, string jazyk, ZměnaPříznakuEventArgs změny)
        {
            if (stav == OdbaveníHlášení.Automaticky && čas <= teď && teď <= konec)
            {
                foreach (Hlášení h in HlášeníVlaku(druh, v, jazyk))
                {
                    // Queue changes are added to změny instead of being raised, so the caller
                    // reports the whole pass at once.
                    změny.Přidej(_fronta.Přidej(h));
                }
            }
            else if ((stav == OdbaveníHlášení.Automaticky || stav == OdbaveníHlášení.ZatímNeníPotřeba) && teď > konec
                && (bool)ProgramSettings.GetProperty(ProgramSettings.OznačitNeúspěšnáHlášení))
            {
                stav = OdbaveníHlášení.NeníOdbaveno;
                změny.Přidej(v, příznak);
            }
            else if (stav == OdbaveníHlášení.ZatímNeníPotřeba && čas <= teď && teď <= konec
                && (bool)ProgramSettings.GetProperty(ProgramSettings.OznačitHlášeníKOdbavení))
            {
                stav = OdbaveníHlášení.NeníOdbaveno;
                změny.Přidej(v, příznak);
            }
        }

        private void ZkontrolujTabule(Vlak v, DateTime příjezd, DateTime odjezd, DateTime teď, string jazyk, ZměnaPříznakuEventArgs změny)
        {
            bool vypsatKolej = (bool)ProgramSettings.GetProperty(ProgramSettings.AutomatickyVypsatKolej);
            int předstihKoleje = (int)ProgramSettings.GetProperty(ProgramSettings.PředstihVypsáníKoleje);
            ŘádekHlavní p = _příjezdy.ŘádekVlak(v.ČísloSpoje);
            if (p != null)
            {
                // Deletion comes before the other steps. Example: arrival 10:00 and
                // ProdlevaSmazáníPříjezd 3 remove the row from 10:03 on, and no writing or
                // blinking happens after that.
                if (teď >= příjezd.AddMinutes((int)ProgramSettings.GetProperty(ProgramSettings.ProdlevaSmazáníPříjezd)))
                {
                    SmažVlakPříjezd(v.ČísloSpoje);
                    změny.Přidej(v, PříznakOdbavení.Příjezdové);
                }
                else
                {
                    // The platform is written automatically only if the setting is on, it is not
                    // shown yet, the train has an arrival track and the lead time has begun.
                    // Example: PředstihVypsáníKoleje 5 and arrival 10:00 write it from 9:55.
                    if (vypsatKolej && !p.VypsatNástupiště && v.MáPříjezdovouKolej && teď >= příjezd.AddMinutes(-předstihKoleje))
                    {
                        VypišVlakPříjezd(v.ČísloSpoje, jazyk);
                        změny.Přidej(v, PříznakOdbavení.Příjezdové);
                    }
                    if ((bool)ProgramSettings.GetProperty(ProgramSettings.BlikatPříjezdováTabule) && !p.Bliká
                        && teď >= příjezd.AddMinutes(-(int)ProgramSettings.GetProperty(ProgramSettings.PředstihBlikáníPříjezd)))
                    {
                        // VypišVlakPříjezd may have replaced the row, but BlikejPříjezd looks it
                        // up again, so the current row is the one marked.
                        BlikejPříjezd(v.ČísloSpoje);
                        změny.Přidej(v, PříznakOdbavení.Příjezdové);
                    }
                }
            }
            ŘádekHlavní o = _odjezdy.ŘádekVlak(v.ČísloSpoje);
            if (o != null)
            {
                // Departure rows follow the same order as arrival rows: deletion after
                // ProdlevaSmazáníOdjezd minutes comes first, then writing and blinking.
                if (teď >= odjezd.AddMinutes((int)ProgramSettings.GetProperty(ProgramSettings.ProdlevaSmazáníOdjezd)))
                {
                    SmažVlakOdjezd(v.ČísloSpoje);
                    změny.Přidej(v, PříznakOdbavení.Odjezdové);
                }
                else
                {
                    if (vypsatKolej && !o.VypsatNástupiště && v.MáOdjezdovouKolej && teď >= odjezd.AddMinutes(-předstihKoleje))
                    {
                        VypišVlakOdjezd(v.ČísloSpoje, jazyk);
                        změny.Přidej(v, PříznakOdbavení.Odjezdové);
                    }
                    if ((bool)ProgramSettings.GetProperty(ProgramSettings.BlikatOdjezdováTabule) && !o.Bliká
                        && teď >= odjezd.AddMinutes(-(int)ProgramSettings.GetProperty(ProgramSettings.PředstihBlikáníOdjezd)))
                    {
                        // BlikejOdjezd also looks the row up again, so a row just rebuilt by
                        // VypišVlakOdjezd gets the blinking.
                        BlikejOdjezd(v.ČísloSpoje);
                        změny.Přidej(v, PříznakOdbavení.Odjezdové);
                    }
                }
            }
        }

        #endregion
    }
}
