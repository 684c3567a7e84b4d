/*
 * Filtering and display-board logic: Filtr decides whether a train (Vlak) or a service (Spoj) is
 * shown, and the Tabule classes lay out the rows a board displays. A Filtr from the parameterless
 * constructor is empty and passes everything, while FiltrVlaku and FiltrSpoje build non-empty
 * filters whose criteria must all pass together. Tabule.ZDat turns stored board data into a
 * concrete board whose rows come from the simulation's station. Reading ZobrazenéŘádky then fills
 * a fixed number of slots: information rows for a specific board win, a shared information row may
 * take the last slot, and the remaining slots are filled from the row source in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorreDex.Data
{
    [Serializable]
    public class Filtr
    {
        #region Pole

        /// <summary>
        /// True only for a filter from the parameterless constructor; both checks then return true
        /// without reading any other field.
        /// </summary>
        private bool _prázdný;
        private List<string> _druhy;
        private bool _výchozíSpoje;
        private bool _průběžnéSpoje;
        private bool _končícíSpoje;
        private List<string> _zobrazenéStanice;
        private bool _zpožděníPod;
        private int _zpožděníČíslo;
        private List<string> _jedePřes;
        private bool _odfiltrovatSmazané;
        private bool _odfiltrovatAutomatické;
        /// <summary>
        /// Značí, že se zobrazí všechny vlaky s mimořádností da nebude za tuto ochranu zobrazen žádný vlak, co MOŽNÁ jede výlukou/zrušením/odklonem.
        /// </summary>
        private bool _zobrazitSMimořádností;
        /// <summary>
        /// Značí, že se zobrazí všechny vlaky bez mimořádnosti, ale nezobrazí žádné, co se potkal s mimořádností.
        /// </summary>
        private bool _zobrazitBezMimořádnosti;

        #endregion

        public bool Prázdný
        {
            get { return _prázdný; }
        }

        public List<string> Druhy
        {
            get { return _druhy; }
        }

        public List<string> JedePřes
        {
            get { return _jedePřes; }
        }

        public Filtr()
        {
            this._prázdný = true;
        }

        /// <summary>
        /// The lists are stored by reference, so later edits by the caller change what the filter
        /// lets through.
        /// </summary>
        public static Filtr FiltrVlaku(List<string> zobrazenéKategorie,
                                        bool výchozíSpoje, bool průběžnéSpoje, bool končícíSpoje, List<string> zobrazenéStanice,
                                        bool zpožděníPod, int zpožděníČíslo, List<string> jedePřes, bool odfiltrovatSmazané,
                                        bool odfiltrovatAutomatické, bool zobrazitSMimořádností, bool zobrazitBezMimořádnosti)
        {
            return new Filtr()
            {
                _prázdný = false,
                _druhy = zobrazenéKategorie,
                _výchozíSpoje = výchozíSpoje,
                _průběžnéSpoje = průběžnéSpoje,
                _končícíSpoje = končícíSpoje,
                _zobrazenéStanice = zobrazenéStanice,
                _zpožděníPod = zpožděníPod,
                _zpožděníČíslo = zpožděníČíslo,
                _jedePřes = jedePřes,
                _odfiltrovatSmazané = odfiltrovatSmazané,
                _odfiltrovatAutomatické = odfiltrovatAutomatické,
                _zobrazitSMimořádností = zobrazitSMimořádností,
                _zobrazitBezMimořádnosti = zobrazitBezMimořádnosti
            };
        }

        /// <summary>
        /// Only the kinds and the via stations are set here; the other criteria keep their defaults
        /// (false, 0, null). JeSpojZobrazen reads only these two lists.
        /// </summary>
        public static Filtr FiltrSpoje(List<string> zobrazenéKategorie,
                                        List<string> jedePřes)
        {
            return new Filtr()
            {
                _prázdný = false,
                _druhy = zobrazenéKategorie,
                _jedePřes = jedePřes,
            };
        }

        /// <summary>
        /// A null train is never shown, even by an empty filter. Otherwise every criterion below is
        /// computed and all of them must hold.
        /// </summary>
        public bool JeVlakZobrazen(Vlak vlak)
        {
            if (vlak == null) return false;

            if (_prázdný) return true;

            #region Druh
            bool zobrazitDruh = false;
            // The kind must match one entry by its ToString text, so an empty kind list shows no
            // train.
            foreach (string druh in this._druhy)
            {
                if (druh == vlak.Druh.ToString()) zobrazitDruh = true;
            }
            #endregion

            #region Tím začíná a končí
            // Passes if any enabled case matches: an empty VýchozíStanice for _výchozíSpoje, both
            // stations non-empty for _průběžnéSpoje, or an empty CílováStanice for _končícíSpoje.
            // With all three flags off, no train passes.
            bool zobrazitTímKončí = false;
            if (_výchozíSpoje && vlak.VýchozíStanice == "") zobrazitTímKončí = true;
            if (_průběžnéSpoje && vlak.CílováStanice != "" && vlak.VýchozíStanice != "") zobrazitTímKončí = true;
            if (_končícíSpoje && vlak.CílováStanice == "") zobrazitTímKončí = true;
            #endregion

            #region Zastávka
            bool zobrazitZastávku = false;
            // The train's Stanice must equal one of the listed stations; an empty list rejects
            // every train.
            foreach (string stanice in this._zobrazenéStanice)
            {
                if (stanice == vlak.Stanice) zobrazitZastávku = true;
            }
            #endregion

            #region Zpoždění

            bool zpoždění = false;
            // The larger of the arrival and departure delays is compared. With _zpožděníPod set it
            // must be at most the limit, otherwise at least the limit, so both modes accept a
            // delay equal to the limit. Example: arrival 2, departure 5 and limit 3 under
            // _zpožděníPod gives 5 > 3, so the train is rejected.
            int zpoždění0 = vlak.ZpožděníPříjezd;
            if (vlak.ZpožděníOdjezd > vlak.ZpožděníPříjezd)
                zpoždění0 = vlak.ZpožděníOdjezd;

            if (this._zpožděníPod)
            {
                if (zpoždění0 <= this._zpožděníČíslo)
                    zpoždění = true;
            }
            else
            {
                if (zpoždění0 >= this._zpožděníČíslo)
                    zpoždění = true;
            }

            #endregion

            #region Spoj jede přes

            bool jedePřes = false;
            // An empty via list accepts every train; otherwise one listed station found by Trasa's
            // Contains is enough.
            if (_jedePřes.Count == 0) jedePřes = true;
            foreach (string stanice in this._jedePřes)
            {
                if (vlak.Trasa.Contains(stanice)) jedePřes = true;
            }

            #endregion

            #region Odfiltrovat smazané
            bool jeOdfiltrováno = false;
            // The train is rejected only when filtering of deleted trains is on and the train is
            // marked SmazánZVýpisu.
            if (!_odfiltrovatSmazané || !vlak.SmazánZVýpisu) jeOdfiltrováno = true;
            #endregion

            #region Odfiltrovat automatické
            bool jeOdflitrovánoAutomatické = false;
            // The train is rejected only when the flag is on and the train is AutomatickyŘízený.
            if (!_odfiltrovatAutomatické || !vlak.AutomatickyŘízený) jeOdflitrovánoAutomatické = true;

            #endregion

            #region Mimořádnosti
            bool jeOdflitrovánoMimořádnosti = false;
            // A disruption across the whole route counts as "with disruption".
            bool zobrazitSpojSMimořádností = _zobrazitSMimořádností && (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase);
            // With both flags set, every train passes either way, the same as having both off;
            // with exactly one flag set, only the matching group passes. The range is fetched
            // again for each comparison.
            bool zobrazitSpojBezMimořádnosti = _zobrazitBezMimořádnosti && (vlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && vlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && vlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase);
            bool zobrazitSpojCokoliv = !_zobrazitBezMimořádnosti && !_zobrazitSMimořádností;
            if (zobrazitSpojSMimořádností || zobrazitSpojBezMimořádnosti || zobrazitSpojCokoliv)
                jeOdflitrovánoMimořádnosti = true;
            #endregion

            #region Výsledek

            //Zde dochází k rozeznání, zda vlak, který je výsledkem projdení seznamu, půjde přidat. (true=ano, false=ne)
             if (zobrazitDruh && zobrazitTímKončí && zobrazitZastávku && zpoždění && jedePřes && jeOdfiltrováno && jeOdflitrovánoAutomatické && jeOdflitrovánoMimořádnosti) return true;

            return false;
            #endregion
        }

        /// <summary>
        /// Only the kind and the via stations are tested, under the same rules as in
        /// JeVlakZobrazen: an empty kind list rejects every service, and an empty via list accepts
        /// any route.
        /// </summary>
        public bool JeSpojZobrazen(Spoj spoj)
        {
            if (_prázdný) return true;

            bool zobrazitDruh = false;
            foreach (string druh in this._druhy)
            {
                if (druh == spoj.Druh.ToString()) zobrazitDruh = true;
            }

            bool jedePřes = false;
            if (_jedePřes.Count == 0) jedePřes = true;
            foreach (string stanice in this._jedePřes)
            {
                if (spoj.Trasa.Contains(stanice)) jedePřes = true;
            }

            if (zobrazitDruh && jedePřes) return true;

            return false;
        }
    }

    public static class NástrojeTabulí
    {
        /// <summary>
        /// Maps a board kind to its localized label through Jazyk.Slovo keys; any other kind gets
        /// the generic board label.
        /// </summary>
        public static string DruhVýstupuToString(DruhyVýstupu druhVýstupu)
        {
            switch (druhVýstupu)
            {
                case DruhyVýstupu.Příjezdová:
                    return Jazyk.Slovo("tab_prijezdova");
                case DruhyVýstupu.Odjezdová:
                    return Jazyk.Slovo("tab_odjezdova");
                case DruhyVýstupu.Podchodová:
                    return Jazyk.Slovo("tab_podchodova");
                case DruhyVýstupu.Nástupištní:
                    return Jazyk.Slovo("tab_nastupistni");
                default:
                    return Jazyk.Slovo("tab_tabule");
            }
        }
    }

    [Serializable]
    public abstract class Tabule : IVýstup
    {
        #region Proměnné

        protected string _stanice;

        protected DruhyVýstupu _druh;

        protected string _název;

        protected string _popis;

        protected SprávaTabulí.SloupceTabule _sloupce;

        /// <summary>
        /// Number of display slots; every ZobrazenéŘádky array, in the base class and in the
        /// overrides, has exactly this length.
        /// </summary>
        protected int _početŘádků;

        /// <summary>
        /// Row source taken from the simulation's station in ZDat; the subclasses read both rows
        /// and information rows from it.
        /// </summary>
        protected SprávaTabulí.ŘádkyTabule _řádky;

        protected string _port;

        #endregion

        #region Vlastnosti

        public string Stanice
        {
            get { return _stanice; }
        }

        public DruhyVýstupu Druh
        {
            get { return _druh; }
        }

        public string Název
        {
            get { return _název; }
        }

        public string Popis
        {
            get { return _popis; }
        }

        public SprávaTabulí.SloupceTabule Sloupce
        {
            get { return _sloupce; }
        }

        public int PočetŘádků
        {
            get { return _početŘádků; }
        }

        public SprávaTabulí.ŘádkyTabule Řádky
        {
            get { return _řádky; }
        }

        /// <summary>
        /// Seznam spojů v pořadí dle vstupu a následně příjezdu.
        /// </summary>
        public virtual SprávaTabulí.IŘádek[] ZobrazenéŘádky
        {
            // In the base class every slot is null, and subclasses override this to fill the
            // slots.
            get { return new SprávaTabulí.IŘádek[PočetŘádků]; }
        }

        public bool FontNORREDEX
        {
            get
            {
                return true;
            }
        }

        public string Port
        {
            get { return _port; }
        }
        #endregion

        public Tabule(string stanice, DruhyVýstupu druh, string název, string popis, int početŘádků, SprávaTabulí.SloupceTabule sloupce, SprávaTabulí.ŘádkyTabule řádky, string port)
        {
            this._stanice = stanice;
            this._druh = druh;
            this._název = název;
            this._popis = popis;
            this._port = port;
            this._početŘádků = početŘádků;
            this._sloupce = sloupce;
            this._řádky = řádky;
        }

        /// <summary>
        /// The station named in data is looked up in simulace. A kind whose numeric value is 0
        /// reads that station's Příjezdy, and any other kind reads its Odjezdy. The switch then
        /// picks the board class, and any kind not listed becomes an OdjezdováTabule; only platform
        /// and underpass boards receive the assigned tracks.
        /// </summary>
        public static Tabule ZDat(TabuleData data, long posunutí, Simulace simulace)
        {
            SprávaTabulí.ŘádkyTabule řádky = simulace.StaniceNázev(data.Stanice).Odjezdy;
            if ((int)data.Druh == 0)
                řádky = simulace.StaniceNázev(data.Stanice).Příjezdy;

            switch (data.Druh)
            {
                case DruhyVýstupu.Příjezdová:
                    return new PříjezdováTabule(data.Stanice, data.Název, data.Popis, data.PočetŘádků, data.Sloupce, řádky, data.Port);
                case DruhyVýstupu.Nástupištní:
                    return new NástupištníTabule(data.Stanice, data.Název, data.Popis, data.PočetŘádků, data.Sloupce, řádky, data.Port, data.PřiřazenéKoleje);
                case DruhyVýstupu.Podchodová:
                    return new PodchodováTabule(data.Stanice, data.Název, data.Popis, data.PočetŘádků, data.Sloupce, řádky, data.Port, data.PřiřazenéKoleje);
                default:
                    return new OdjezdováTabule(data.Stanice, data.Název, data.Popis, data.PočetŘádků, data.Sloupce, řádky, data.Port);
            }
        }

        /// <summary>
        /// Base boards report no services; HlavníTabule overrides this to return the numbers of the
        /// main rows it shows.
        /// </summary>
        public virtual List<string> ZobrazenéSpoje()
        {
            return new List<string>();
        }

        public void Aktivuj()
        {
        }

        public void Deaktivuj()
        {
        }
    }

    [Serializable]
    public abstract class HlavníTabule : Tabule
    {
        /// <summary>
        /// Fills each slot in order by priority. First comes an information row set for this board
        /// name and slot. For the last slot only, the shared information row comes next if it is
        /// not empty. Otherwise the slot takes the next unused row. indexŘádkůTabule advances only
        /// when a row is taken, so information rows push trains down rather than skip them.
        /// Example: 4 slots, a non-empty shared row, 6 rows and no board rows give rows 0–2 in
        /// slots 0–2 and the shared row in slot 3; with only 2 rows, slot 2 stays null.
        /// </summary>
        public override SprávaTabulí.IŘádek[] ZobrazenéŘádky
        {
            get
            {
                SprávaTabulí.IŘádek[] vrácení = new SprávaTabulí.IŘádek[PočetŘádků];

                int indexŘádku = 0;
                int indexŘádkůTabule = 0;

                for (; indexŘádku < PočetŘádků; indexŘádku++)
                {
                    // InfořádekTabule is called twice per slot, once to test and once to store.
                    if (_řádky.InfořádekTabule(_název, indexŘádku) != null)
                    {
                        vrácení[indexŘádku] = _řádky.InfořádekTabule(_název, indexŘádku);
                    }
                    else if (indexŘádku == PočetŘádků - 1 && !_řádky.InformačníŘádek.Prázdný)
                    {
                        vrácení[indexŘádku] = _řádky.InformačníŘádek;
                    }
                    else if (indexŘádkůTabule < _řádky.PočetŘádků())
                    {
                        vrácení[indexŘádku] = _řádky.ŘádekČíslo(indexŘádkůTabule);
                        indexŘádkůTabule++;
                    }
                }

                return vrácení;
            }
        }

        public HlavníTabule(string stanice, DruhyVýstupu druh, string název, string popis, int početŘádků, SprávaTabulí.SloupceTabule sloupce, SprávaTabulí.ŘádkyTabule řádky, string port)
            : base(stanice, druh, název, popis, početŘádků, sloupce, řádky, port)
        {
        }

        /// <summary>
        /// Only ŘádekHlavní entries add a number; information rows and null slots fail the is test
        /// and are skipped.
        /// </summary>
        public override List<string> ZobrazenéSpoje()
        {
            List<string> vrácení = new List<string>();
            foreach (SprávaTabulí.IŘádek řádek in ZobrazenéŘádky)
            {
                if (řádek is SprávaTabulí.ŘádekHlavní)
                {
                    vrácení.Add((řádek as SprávaTabulí.ŘádekHlavní).Číslo);
                }
            }

            return vrácení;
        }
    }

    [Serializable]
    public class OdjezdováTabule : HlavníTabule
    {
        public OdjezdováTabule(string stanice, string název, string popis, int početŘádků, SprávaTabulí.SloupceTabule sloupce, SprávaTabulí.ŘádkyTabule řádky, string port)
            : base(stanice, DruhyVýstupu.Odjezdová, název, popis, početŘádků, sloupce, řádky, port)
        {
        }
    }

    [Serializable]
    public class PříjezdováTabule : HlavníTabule
    {
        public PříjezdováTabule(string stanice, string název, string popis, int početŘádků, SprávaTabulí.SloupceTabule sloupce, SprávaTabulí.ŘádkyTabule řádky, string port)
            : base(stanice, DruhyVýstupu.Příjezdová, název, popis, početŘádků, sloupce, řádky, port)
        {
        }
    }

    [Serializable]
    public class PodchodováTabule : Tabule
    {
        /// <summary>
        /// Track names passed to VraťŘádkyKolej to choose which rows this board shows.
        /// </summary>
        private List<string> _přiřazenéKoleje;

        public List<string> PřiřazenéKoleje
        {
            get { return _přiřazenéKoleje; }
        }

        /// <summary>
        /// Uses the same slot priority as HlavníTabule, with two differences. Rows come from
        /// VraťŘádkyKolej for the assigned tracks (second argument true), computed once per read.
        /// The shared information row takes the last slot only when it is flagged Podchodové.
        /// </summary>
        public override SprávaTabulí.IŘádek[] ZobrazenéŘádky
        {
            get
            {
                SprávaTabulí.IŘádek[] vrácení = new SprávaTabulí.IŘádek[PočetŘádků];

                int indexŘádku = 0;
                int indexŘádkůTabule = 0;

                List<SprávaTabulí.ŘádekHlavní> zobrazené = _řádky.VraťŘádkyKolej(_přiřazenéKoleje, true);

                for (; indexŘádku < PočetŘádků; indexŘádku++)
                {
                    if (_řádky.InfořádekTabule(_název, indexŘádku) != null)
                    {
                        vrácení[indexŘádku] = _řádky.InfořádekTabule(_název, indexŘádku);
                    }
                    else if (!this.Řádky.InformačníŘádek.Prázdný && this.Řádky.InformačníŘádek.Podchodové && indexŘádku == PočetŘádků - 1)
                    {
                        vrácení[indexŘádku] = this.Řádky.InformačníŘádek;
                    }
                    else if (indexŘádkůTabule < zobrazené.Count)
                    {
                        vrácení[indexŘádku] = zobrazené[indexŘádkůTabule];
                        indexŘádkůTabule++;
                    }
                }

                return vrácení;
            }
        }

        public PodchodováTabule(string stanice, string název, string popis, int početŘádků, SprávaTabulí.SloupceTabule sloupce, SprávaTabulí.ŘádkyTabule řádky, string port, List<string> přiřazenéKoleje)
            : base(stanice, DruhyVýstupu.Podchodová, název, popis, početŘádků, sloupce, řádky, port)
        {
            // The list is kept by reference, so later changes by the caller change which rows are
            // selected.
            _přiřazenéKoleje = přiřazenéKoleje;
        }
    }
}
