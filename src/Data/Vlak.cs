/*
 * Models one service's stop at a single station and derives almost everything else from the
 * service's shared route list. The route is split into the stations before and after the station,
 * and which side is empty decides whether the train starts, ends or runs through here. An optional
 * disruption (Výluka, Zrušení or Odklon) reroutes the lists, excludes stations and replaces the
 * track reported by the track getters. Objects come only from ZDat, which must be called in route
 * order with one shared day offset. After that, VynulujPříznaky sets the announcement and board
 * flags for a control mode, and NastavPříznakyO/A switch the pending announcements between manual
 * and automatic.
 */
namespace NorreDex.Data
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Holds per-station timetable times, minute delays, tracks, announcement and board flags and
    /// an optional disruption. Route-based members are recomputed on every read and never cached,
    /// so a change to Mimořádnost or the route shows up immediately.
    /// </summary>
    [Serializable]
    public class Vlak
    {
        #region Proměnné
        /// <summary>
        /// Every split of the route compares entries against this name by string equality. If the
        /// name is not on the route, PříjezdováTrasa becomes the whole route and OdjezdováTrasa is
        /// empty.
        /// </summary>
        private string _stanice;
        /// <summary>
        /// Full stop list including passed-through stations; ZDat assigns the service's own list
        /// reference, not a copy, and the Trasa getter hides the passed stations.
        /// </summary>
        private List<string> _trasa;

        /// <summary>
        /// Scheduled times are full DateTimes built by ZDat; the delay fields are minutes added on
        /// read, e.g. 10:05 with delay 7 gives 10:12.
        /// </summary>
        public DateTime PravidelnýPříjezd;
        public int ZpožděníPříjezd;
        public DateTime PravidelnýOdjezd;
        public int ZpožděníOdjezd;

        /// <summary>
        /// Stored track; the getter may return a substituted value instead, and the setter refuses
        /// the substitute names so they never overwrite this.
        /// </summary>
        private Hrana _příjezdováKolej;
        /// <summary>
        /// Track last reported; ZměnaNástupiště compares it with the current track and then
        /// overwrites it.
        /// </summary>
        public  Hrana OhlášenáPříjezdováKolej;
        private Hrana _odjezdováKolej;
        public  Hrana OhlášenáOdjezdováKolej;

        /// <summary>
        /// Announcement states, set per control mode by the VynulujPříznakyHlášení variants;
        /// NastavPříznakyO/A only swap ZatímNeníPotřeba and Automaticky, so NotAvailable stays put.
        /// </summary>
        public OdbaveníHlášení OdbPřijede;
        public OdbaveníHlášení OdbVjíždí;
        public OdbaveníHlášení OdbZastavil;
        public OdbaveníHlášení OdbNastupujte;
        public OdbaveníHlášení OdbOdjede;
        public OdbaveníHlášení OdbZpoždění;

        /// <summary>
        /// Raw board flags read in priority order by VypsPříjezd, VypsOdjezd and VypsPN;
        /// VynulujPříznakyTabule clears them all.
        /// </summary>
        public bool VypsPříjezdBliká;
        public bool VypsPříjezdVypsánoNástupiště;
        public bool VypsPříjezdZobrazen;
        public bool VypsPříjezdSmazán;
        public bool VypsOdjezdBliká;
        public bool VypsOdjezdVypsánoNástupiště;
        public bool VypsOdjezdZobrazen;
        public bool VypsOdjezdSmazán;
        /// <summary>
        /// The only flag of its own that VypsPN reads; its other states are taken from the
        /// departure flags.
        /// </summary>
        public bool VypsPNZobrazen;
        
        public bool SmazánZVýpisu;

        public string DůvodZpožděníPříjezd;
        public string DůvodZpožděníOdjezd;

        /// <summary>
        /// Note keys taken from the station data in ZDat; they drive both the announcement addenda
        /// and TextyPoznámek.
        /// </summary>
        public List<string> IndexyPoznámek;

        /// <summary>
        /// Null means no disruption; otherwise it drives track substitution, OdkloněnáTrasa,
        /// VyloučenéStanice and ZískejRozsahMimořádnosti.
        /// </summary>
        public IMimořádnost Mimořádnost;

        /// <summary>
        /// True after the automatic resets and NastavPříznakyA, false after the manual ones and
        /// NastavPříznakyO.
        /// </summary>
        public bool AutomatickyŘízený;

        /// <summary>
        /// Set only in ZDat when the date note passes; NastavPříméVozy reads it to decide whether
        /// to link _vozyNaVlak.
        /// </summary>
        private PříméVozy _příméVozy;
        private Spoj _vozyNaVlak;

        /// <summary>
        /// Created lazily by the Jazyky getter, so it may stay null until first read.
        /// </summary>
        private List<string> _jazyky;
        /// <summary>
        /// Trasa removes these from the route; ProjíždíStanice reports only those that lie after
        /// this station.
        /// </summary>
        private List<string> _projíždíStanice;
        private List<string> _zastávkyNaZnamení;
        private List<string> _přípoje;
        /// <summary>
        /// Filled in ZDat from every note that carries addenda, in the order of IndexyPoznámek.
        /// </summary>
        private List<DodatekFráze> _dodatkyKHlášení;

        /// <summary>
        /// Its Druh value is looked up in DruhVlaku.VýčetAutobusů by both track getters.
        /// </summary>
        public DruhVlaku Druh;
        /// <summary>
        /// Číslo parses the part before the first '-'.
        /// </summary>
        public string ČísloSpoje;
        public string JménoSpoje;
        public string LinkaSpoje;
        public string Dopravce;
        public bool Mimořádný;
        public bool Mezistátní;
        public bool Motorový;
        #endregion Proměnné

        #region Vlastnosti

        /// <summary>
        /// Returns a substituted track rather than the stored one when a rule applies;
        /// MáPříjezdovouKolej relies on these substitute names.
        /// </summary>
        public Hrana PříjezdováKolej
        {
            get
            {
                // An empty VýchozíStanice means there is nothing before this station, so there is
                // no arrival side.
                if (this.VýchozíStanice != "")
                {
                    if (DruhVlaku.VýčetAutobusů.Contains(this.Druh.Druh))
                    {
                        return new Hrana("BUS");
                    }

                    // The scope is recomputed on every call, and each call rebuilds several route
                    // lists.
                    if (ZískejRozsahMimořádnosti() == RozsahMimořádnosti.NaCeléTrase || ZískejRozsahMimořádnosti() == RozsahMimořádnosti.NaPříjezdu)
                    {
                        if (Mimořádnost is Zrušení)
                        {
                            return new Hrana("-");
                        }
                        else if (this.Mimořádnost is Odklon && ZískejRozsahMimořádnosti() == RozsahMimořádnosti.NaCeléTrase)
                        {
                            return new Hrana("-");
                        }
                        else if (Mimořádnost is Výluka)
                        {
                                return new Hrana("BUS");
                        }
                    }
                    // Other scopes, such as a disruption only somewhere earlier on the route,
                    // leave the stored track in place.
                    return _příjezdováKolej;
                }
                // An empty name makes MáPříjezdovouKolej false.
                return new Hrana("");
            }
            // A value read back from the getter and written again cannot replace the stored track
            // with "BUS" or "-", while the empty name set by the constructor and Vynuluj is
            // accepted.
            set { if (value.NázevKoleje != "BUS" && value.NázevKoleje != "-") _příjezdováKolej = value; }
        }

        /// <summary>
        /// Mirror of PříjezdováKolej for the departure side, keyed on CílováStanice and the
        /// NaOdjezdu scope.
        /// </summary>
        public Hrana OdjezdováKolej
        {
            get
            {
                if (this.CílováStanice != "")
                {
                    if (DruhVlaku.VýčetAutobusů.Contains(this.Druh.Druh))
                    {
                        return new Hrana("BUS");
                    }

                    if (ZískejRozsahMimořádnosti() == RozsahMimořádnosti.NaCeléTrase || ZískejRozsahMimořádnosti() == RozsahMimořádnosti.NaOdjezdu)
                    {
                        if (Mimořádnost is Zrušení)
                        {
                            return new Hrana("-");
                        }
                        else if (Mimořádnost is Odklon && ZískejRozsahMimořádnosti() == RozsahMimořádnosti.NaCeléTrase)
                        {
                            return new Hrana("-");
                        }
                        else if (Mimořádnost is Výluka)
                        {
                            return new Hrana("BUS");
                        }
                    }
                    return _odjezdováKolej;
                }
                return new Hrana("");
            }
            set { if (value.NázevKoleje != "BUS" && value.NázevKoleje != "-") _odjezdováKolej = value; }
        }

        /// <summary>
        /// The first match wins: no arrival side, then deleted, then hidden, then blinking, then
        /// with platform. For example, Zobrazen and Bliká both true gives ZobrazenoBliká whatever
        /// VypsánoNástupiště holds.
        /// </summary>
        public OdbaveníTabule VypsPříjezd
        {
            get
            {
                if (this.Typ == TypVlaku.Začínající)
                    return OdbaveníTabule.NotAvailable;
                else if (VypsPříjezdSmazán)
                    return OdbaveníTabule.Smazáno;
                else if (!VypsPříjezdZobrazen)
                    return OdbaveníTabule.NeníZobrazeno;
                else if (VypsPříjezdBliká)
                    return OdbaveníTabule.ZobrazenoBliká;
                else if (VypsPříjezdVypsánoNástupiště)
                    return OdbaveníTabule.Zobrazeno;
                else
                    return OdbaveníTabule.ZobrazenoBezKoleje;
                    
            }
        }

        /// <summary>
        /// Same priority as VypsPříjezd, but NotAvailable when there is no departure side.
        /// </summary>
        public OdbaveníTabule VypsOdjezd
        {
            get
            {
                if (this.Typ == TypVlaku.Končící)
                    return OdbaveníTabule.NotAvailable;
                else if (VypsOdjezdSmazán)
                    return OdbaveníTabule.Smazáno;
                else if (!VypsOdjezdZobrazen)
                    return OdbaveníTabule.NeníZobrazeno;
                else if (VypsOdjezdBliká)
                    return OdbaveníTabule.ZobrazenoBliká;
                else if (VypsOdjezdVypsánoNástupiště)
                    return OdbaveníTabule.Zobrazeno;
                else
                    return OdbaveníTabule.ZobrazenoBezKoleje;
            }
        }

        /// <summary>
        /// Visibility comes from VypsPNZobrazen, but deletion, blinking and platform come from the
        /// departure flags, so deleting the departure also shows this as deleted.
        /// </summary>
        public OdbaveníTabule VypsPN
        {
            get
            {
                if (this.Typ == TypVlaku.Končící)
                    return OdbaveníTabule.NotAvailable;
                else if (VypsOdjezdSmazán)
                    return OdbaveníTabule.Smazáno;
                else if (!VypsPNZobrazen)
                    return OdbaveníTabule.NeníZobrazeno;
                else if (VypsOdjezdBliká)
                    return OdbaveníTabule.ZobrazenoBliká;
                else if (VypsOdjezdVypsánoNástupiště)
                    return OdbaveníTabule.Zobrazeno;
                else
                    return OdbaveníTabule.ZobrazenoBezKoleje;
            }
        }

        /// <summary>
        /// Decided from which side of the route is empty. On route [A,B,C], station A gives
        /// Začínající, station C gives Končící and B gives Průběžný. A station missing from a
        /// non-empty route counts as Končící, and a route holding only the station counts as
        /// Průběžný.
        /// </summary>
        public TypVlaku Typ
        {
            get
            {
                if (this.VýchozíStanice == "" && this.CílováStanice != "")
                {
                    return TypVlaku.Začínající;
                }
                else if (this.VýchozíStanice != "" && this.CílováStanice == "")
                {
                    return TypVlaku.Končící;
                }
                else
                {
                    return TypVlaku.Průběžný;
                }
            }
        }

        public PříméVozy PříméVozy
        {
             get { return _příméVozy; }
        }
        public Spoj VozyNaSpoj
        {
            get { return _vozyNaVlak; }
            set { _vozyNaVlak = value; }
        }

        /// <summary>
        /// Setting null is allowed; the next read replaces it with a new empty list.
        /// </summary>
        public List<string> Jazyky 
        {
            get
            {
                if (_jazyky == null)
                {
                    _jazyky = new List<string>();
                }
                return _jazyky;
            }
            set { _jazyky = value; }
        }

        public string Stanice
        {
            get { return _stanice; }
        }

        /// <summary>
        /// GetRange copies the route, so removing passed stations never changes _trasa or the
        /// service's list. Remove drops only the first occurrence of each name, and every read
        /// allocates a new list.
        /// </summary>
        public List<string> Trasa
        {
            get
            {
                List<string> zakladniTrasa = _trasa.GetRange(0, _trasa.Count);

                if (_projíždíStanice != null)
                {
                    foreach (string projíždí in _projíždíStanice)
                    {
                        zakladniTrasa.Remove(projíždí);
                    }
                }

                return zakladniTrasa;
            }
        }

        /// <summary>
        /// Stations before the first occurrence of _stanice, e.g. [A,B,C,D] at C gives [A,B]. When
        /// the station is missing or passed through, the whole route is returned.
        /// </summary>
        public List<string> PříjezdováTrasa
        {
            get
            {
                List<string> pTrasa = new List<string>();
                for (int index = 0; index < this.Trasa.Count && this.Trasa[index] != _stanice; index++)
                {
                    pTrasa.Add(this.Trasa[index]);
                }
                return pTrasa;
            }
        }
        /// <summary>
        /// The first loop only advances index to the station, and the increment steps past it, e.g.
        /// [A,B,C,D] at C gives [D]. A missing station leaves index at Count+1, so the result is
        /// empty.
        /// </summary>
        public List<string> OdjezdováTrasa
        {
            get
            {
                List<string> oTrasa = new List<string>();
                int index = 0;

                for (; index < this.Trasa.Count && this.Trasa[index] != _stanice; index++)
                {
                }
                index++;
                for (; index < Trasa.Count; index++)
                {
                    oTrasa.Add(this.Trasa[index]);
                }
                return oTrasa;
            }
        }

        /// <summary>
        /// The route after applying the disruption. Výluka and no disruption return Trasa
        /// unchanged.
        /// </summary>
        public List<string> OdkloněnáTrasa
        {
            get
            {
                // Keeps the stations up to ZeStanice inclusive, inserts OdklonováTrasa, then
                // resumes at DoStanice inclusive. For example, [A,B,C,D,E] with Ze B, Do D and
                // detour [X,Y] gives [A,B,X,Y,D,E].
                if (this.Mimořádnost is Odklon)
                {
                    List<string> oTrasa = new List<string>();
                    int index = 0;

                    for (; index < this.Trasa.Count && this.Trasa[index] != this.Mimořádnost.ZeStanice; index++)
                    {
                        oTrasa.Add(this.Trasa[index]);
                    }
                    // With VynecháváCílovou and ZeStanice at the first position, the start station
                    // is dropped, e.g. Ze A gives [X,Y,...].
                    if (!(index == 0 && (this.Mimořádnost as Odklon).VynecháváCílovou)) //[3.0.0.8]
                    {
                        // When ZeStanice is not on the route, index already equals Count and
                        // nothing more is added here.
                        if (index < this.Trasa.Count) //[4.3.0.3]
                        {
                            oTrasa.Add(this.Trasa[index]);
                        }
                    }
                    oTrasa.AddRange((this.Mimořádnost as Odklon).OdklonováTrasa);
                    // The search for DoStanice resumes from ZeStanice's position, so DoStanice is
                    // found only if it comes later on the route.
                    for (; index < this.Trasa.Count && this.Trasa[index] != this.Mimořádnost.DoStanice; index++)
                    {
                    }
                    // The tail is dropped only when DoStanice is the last station and
                    // VynecháváCílovou is set, e.g. Do E with the flag gives [A,B,X,Y].
                    if (!(this.Trasa[this.Trasa.Count - 1] == this.Mimořádnost.DoStanice && (this.Mimořádnost as Odklon).VynecháváCílovou)) //[3.0.0.8]
                    {
                        while (index < this.Trasa.Count) //[4.3.0.2]
                        {
                            oTrasa.Add(this.Trasa[index]);
                            index++;
                        }
                    }

                    return oTrasa;
                }
                else if (this.Mimořádnost is Zrušení)
                {
                    List<string> oTrasa = new List<string>();
                    int index = 0;

                    // Cancellation at the start keeps DoStanice onward, e.g. A→C on [A,B,C,D,E]
                    // gives [C,D,E]. HodnotaVýchozíStanice falls back to this station when the
                    // train starts here.
                    if (this.Mimořádnost.ZeStanice == this.HodnotaVýchozíStanice && this.Mimořádnost.DoStanice != this.HodnotaCílovéStanice)
                    {
                        while (index < this.Trasa.Count && this.Trasa[index] != this.Mimořádnost.DoStanice) index++;
                        while (index < this.Trasa.Count) oTrasa.Add(this.Trasa[index++]);
                    }
                    else if (this.Mimořádnost.ZeStanice != this.HodnotaVýchozíStanice && this.Mimořádnost.DoStanice == this.HodnotaCílovéStanice)
                    {
                        while (index < this.Trasa.Count && this.Trasa[index] != this.Mimořádnost.ZeStanice) oTrasa.Add(this.Trasa[index++]);
                        if (index < this.Trasa.Count) oTrasa.Add(this.Trasa[index]);
                    }
                    return oTrasa;
                }
                else
                {
                    return this.Trasa;
                }
            }
        }

        /// <summary>
        /// Unlike PříjezdováTrasa, the result is empty when the station is not on the effective
        /// route. OdkloněnáTrasa is rebuilt at each loop check and index.
        /// </summary>
        public List<string> OdkloněnáPříjezdováTrasa
        {
            get
            {
                List<string> oPTrasa = new List<string>();
                if (this.OdkloněnáTrasa.Contains(_stanice))
                {
                    for (int index = 0; index < this.OdkloněnáTrasa.Count && this.OdkloněnáTrasa[index] != _stanice; index++)
                    {
                        oPTrasa.Add(this.OdkloněnáTrasa[index]);
                    }
                }
                return oPTrasa;
            }
        }
        /// <summary>
        /// Uses the same Contains guard, so a station dropped by the disruption yields an empty
        /// list rather than running past the end.
        /// </summary>
        public List<string> OdkloněnáOdjezdováTrasa
        {
            get
            {
                List<string> oOTrasa = new List<string>();
                int index = 0;

                if (this.OdkloněnáTrasa.Contains(_stanice))
                {
                    for (; index < this.OdkloněnáTrasa.Count && this.OdkloněnáTrasa[index] != _stanice; index++)
                    {
                    }
                    index++;
                    for (; index < this.OdkloněnáTrasa.Count; index++)
                    {
                        oOTrasa.Add(this.OdkloněnáTrasa[index]);
                    }
                }
                return oOTrasa;
            }
        }

        /// <summary>
        /// Stations strictly between ZeStanice and DoStanice by position, for any disruption type,
        /// e.g. Ze B, Do D on [A..E] gives [C]. For an Odklon with VynecháváCílovou, everything
        /// after ZeStanice also counts when DoStanice is the destination, and everything before
        /// DoStanice when ZeStanice is the origin. IndexOf returns -1 for a missing name, so a
        /// missing ZeStanice counts as lying before every station.
        /// </summary>
        public List<string> VyloučenéStanice
        {
            get
            {
                List<string> vlc = new List<string>();
                if (Mimořádnost != null)
                {
                    foreach (string st in Trasa)
                    {
                        if ((this.Trasa.IndexOf(Mimořádnost.ZeStanice) < this.Trasa.IndexOf(st) && this.Trasa.IndexOf(st) < this.Trasa.IndexOf(Mimořádnost.DoStanice))  // klasicke umisteni "mezi" 
                        || (this.Trasa.IndexOf(Mimořádnost.ZeStanice) < this.Trasa.IndexOf(st) && this.Mimořádnost.DoStanice == this.HodnotaCílovéStanice && this.Mimořádnost is Odklon && (this.Mimořádnost as Odklon).VynecháváCílovou)   // cilova ignorovana
                        || (this.Trasa.IndexOf(st) < this.Trasa.IndexOf(Mimořádnost.DoStanice) && this.Mimořádnost.ZeStanice == this.HodnotaVýchozíStanice && this.Mimořádnost is Odklon && (this.Mimořádnost as Odklon).VynecháváCílovou )) // vychozi ignorovana
                        {
                            vlc.Add(st);
                        }
                    }
                }
                return vlc;
            }
        }

        /// <summary>
        /// Falls back to this station when nothing precedes it, so a starting train reports itself
        /// as origin.
        /// </summary>
        public string HodnotaVýchozíStanice
        {
            get
            {
                if (this.VýchozíStanice != "")
                {
                    return this.VýchozíStanice;
                }
                else
                {
                    return this.Stanice;
                }
            }
        }
        public string HodnotaCílovéStanice
        {
            get
            {
                if (this.CílováStanice != "")
                {
                    return this.CílováStanice;
                }
                else
                {
                    return this.Stanice;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when nothing precedes the station; Typ and the track getters
        /// treat that as having no arrival side.
        /// </summary>
        public string VýchozíStanice
        {
            get
            {
                if (this.PříjezdováTrasa.Count != 0)
                {
                    return this.PříjezdováTrasa[0];
                }
                return "";
            }
        }
        public string CílováStanice
        {
            get
            {
                if (this.OdjezdováTrasa.Count != 0)
                {
                    return this.OdjezdováTrasa[this.OdjezdováTrasa.Count - 1];
                }
                return "";
            }
        }
        /// <summary>
        /// Taken from the effective route; it also falls back to this station when the station is
        /// not on that route.
        /// </summary>
        public string SkutečnáHodnotaVýchozíStanice
        {
            get
            {
                if (this.OdkloněnáPříjezdováTrasa.Count != 0)
                {
                    return this.OdkloněnáPříjezdováTrasa[0];
                
                }
                return this.Stanice;
            }
        }
        public string SkutečnáHodnotaCílovéStanice
        {
            get
            {
                if (this.OdkloněnáOdjezdováTrasa.Count != 0)
                {
                    return this.OdkloněnáOdjezdováTrasa[this.OdkloněnáOdjezdováTrasa.Count - 1];
                }
                return this.Stanice;
            }
        }

        public List<string> Přípoje
        {
            get { return _přípoje; }
        }

        public List<DodatekFráze> DodatkyHlášení 
        {
            get { return _dodatkyKHlášení; }
            set { _dodatkyKHlášení = value; }
        }

        /// <summary>
        /// False for no arrival side and for either substitute, so it is true only for a stored
        /// real track.
        /// </summary>
        public bool MáPříjezdovouKolej
        {
            get
            {
                return (this.PříjezdováKolej.NázevKoleje != "" && this.PříjezdováKolej.NázevKoleje != "-" && this.PříjezdováKolej.NázevKoleje != "BUS");
            }
        }
        public bool MáOdjezdovouKolej
        {
            get
            {
                return (this.OdjezdováKolej.NázevKoleje != "" && this.OdjezdováKolej.NázevKoleje != "-" && this.OdjezdováKolej.NázevKoleje != "BUS");
            }
        }

        /// <summary>
        /// Works on raw _trasa because Trasa has already removed the passed stations. It keeps the
        /// _projíždíStanice entries that lie after this station, in _projíždíStanice order.
        /// </summary>
        public List<string> ProjíždíStanice
        {
            get
            {
                List<string> plPrStanice = new List<string>();
                {

                    int index = 0;

                    for (; index < _trasa.Count && _trasa[index] != _stanice; index++)
                    {
                    }
                    index++;
                    for (; index < _trasa.Count; index++)
                    {
                        plPrStanice.Add(_trasa[index]);
                    }
                }

                List<string> prStanice = new List<string>();
                if (_projíždíStanice != null)
                {
                    foreach (string ps in _projíždíStanice)
                    {
                        if (plPrStanice.Contains(ps))
                        {
                            prStanice.Add(ps);
                        }
                    }
                }

                return prStanice;
            }
        }
        /// <summary>
        /// Keeps only the request stops still ahead on OdjezdováTrasa, which is rebuilt for each
        /// entry checked.
        /// </summary>
        public List<string> ZastávkyNaZnamení
        {
            get
            {
                List<string> zastávky = new List<string>();
                if (_zastávkyNaZnamení != null)
                {
                    foreach(string ZS in _zastávkyNaZnamení)
                    {
                        if (this.OdjezdováTrasa.Contains(ZS))
                        {
                            zastávky.Add(ZS);
                        }
                    }
                }
                return zastávky;
            }
        }

        /// <summary>
        /// Checks this station itself against the raw list, while ZastávkyNaZnamení only covers
        /// later stations.
        /// </summary>
        public bool JeNaZnamení
        {
            get 
            {
                if (_zastávkyNaZnamení == null)
                {
                    return false;
                }
                return (_zastávkyNaZnamení.Contains(_stanice));
            }
        }

        /// <summary>
        /// A starting train has no arrival, so its first event is the departure, e.g. scheduled
        /// 08:00 with delay 3 gives 08:03.
        /// </summary>
        public DateTime PrvníSkutečnýVýskyt
        {
            get
            {
                if (this.Typ == TypVlaku.Začínající)
                {
                    return this.PravidelnýOdjezd.AddMinutes((double)(this.ZpožděníOdjezd));
                }
                return this.PravidelnýPříjezd.AddMinutes((double)(this.ZpožděníPříjezd));
            }
        }
        public DateTime PrvníPravidelnýVýskyt
        {
            get
            {
                if (this.Typ == TypVlaku.Začínající)
                {
                    return this.PravidelnýOdjezd;
                }
                return this.PravidelnýPříjezd;
            }
        }
        /// <summary>
        /// An ending train has no departure, so its last event is the arrival plus delay.
        /// </summary>
        public DateTime PosledníSkutečnýVýskyt
        {
            get
            {
                if (this.Typ == TypVlaku.Končící)
                {
                    return this.PravidelnýPříjezd.AddMinutes((double)(this.ZpožděníPříjezd));
                }
                return this.PravidelnýOdjezd.AddMinutes((double)(this.ZpožděníOdjezd));
            }
        }
        public DateTime PosledníPravidelnýVýskyt
        {
            get
            {
                if (this.Typ == TypVlaku.Končící)
                {
                    return this.PravidelnýPříjezd;
                }
                return this.PravidelnýOdjezd;
            }
        }
        #endregion Vlastnosti

        #region Konstruktory

        /// <summary>
        /// Private, so ZDat is the only way to create an object. The tracks go through the setters
        /// with empty names, which the setters accept, so later reads never see null.
        /// </summary>
        private Vlak()
         {
            _stanice = "";
            _trasa = new List<string>();
            this.PříjezdováKolej = new Hrana("");
            this.OhlášenáPříjezdováKolej = new Hrana("");
            this.OdjezdováKolej = new Hrana("");
            this.OhlášenáOdjezdováKolej = new Hrana("");
            this.DůvodZpožděníPříjezd = "";
            this.DůvodZpožděníOdjezd = "";
            this.IndexyPoznámek = new List<string>();
            _přípoje = new List<string>();
            _dodatkyKHlášení = new List<DodatekFráze>();
            _příméVozy = null;
        }

        #region statické
        /// <summary>
        /// Copies the service fields, the station data and the note addenda, and keeps the direct
        /// cars only if their date note holds for teď. Times are built on teď's date plus the
        /// shared posunutíDní, and the caller must pass the same variable for consecutive stations
        /// in route order. For example, arrival 23:58 and departure 00:02 at offset 0 moves the
        /// departure to the next day and raises the offset to 1 for later stations. The note at
        /// příméVozy.IndexJede is expected to be a PoznámkaVlakuDatum.
        /// </summary>
        public static Vlak ZDat(VlakData data, Spoj spoj, PříméVozy příméVozy, Grafikon.TabulkaPoznámek poznámky , DateTime teď, string kultura, ref int posunutíDní)
        {
            Vlak vlak = new Vlak();

            vlak.ČísloSpoje = spoj.ČísloSpoje;
            vlak.Druh = spoj.Druh;
            vlak.JménoSpoje = spoj.Název;
            vlak.LinkaSpoje = spoj.Linka;
            vlak.Dopravce = spoj.Dopravce;
            vlak.Mimořádný = spoj.Mimořádný;
            vlak.Mezistátní = spoj.Mezistátní;
            vlak.Motorový = spoj.Motorový;
            // The route, note keys and connections are list references from spoj and data, not
            // copies.
            vlak._stanice = data.Stanice;
            vlak._trasa = spoj.Trasa;
            vlak.IndexyPoznámek = data.IndexyPoznámek;
            vlak._přípoje = data.ČíslaPřípojů;
            // Duplicate keys add the same addenda twice.
            foreach (string ix in vlak.IndexyPoznámek)
            {
                if (poznámky.Poznámka(ix) is Grafikon.TabulkaPoznámek.PoznámkaVlakuDetail)
                {
                    vlak._dodatkyKHlášení.AddRange((poznámky.Poznámka(ix) as Grafikon.TabulkaPoznámek.PoznámkaVlakuDetail).DodatkyKHlášení);
                }
            }
            if (příméVozy != null && ((poznámky.Poznámka(příméVozy.IndexJede) as Grafikon.TabulkaPoznámek.PoznámkaVlakuDatum).PlatíProDatum(teď, kultura)))
            {
                vlak._příméVozy = příméVozy;
            }
            vlak._projíždíStanice = spoj.ProjíždíStanice;
            vlak._zastávkyNaZnamení = spoj.ZastávkyNaZnamení;
            // Seconds are zero and only hour and minute come from the data; the offset is applied
            // before comparing arrival with departure.
            vlak.PravidelnýPříjezd = (new DateTime(teď.Year, teď.Month, teď.Day, data.Příjezd.Hodina, data.Příjezd.Minuta, 0)).AddDays((double)posunutíDní);
            vlak.PravidelnýOdjezd = (new DateTime(teď.Year, teď.Month, teď.Day, data.Odjezd.Hodina, data.Odjezd.Minuta, 0)).AddDays((double)posunutíDní);
            // Only the departure moves forward, and the incremented offset then applies to every
            // later station.
            if (vlak.PravidelnýPříjezd > vlak.PravidelnýOdjezd)
            {
                    vlak.PravidelnýOdjezd = vlak.PravidelnýOdjezd.AddDays(1);
                    posunutíDní++;
            }
            
            return vlak; 
        }

        /// <summary>
        /// Links the service only if every check holds: the direct cars exist, their date note
        /// holds for the last scheduled event and the service number matches PřecházíNaVlak.
        /// DoStanice must also be on that service's route other than its last stop and departs
        /// there no earlier than this arrival, and this station lies between ZeStanice and
        /// DoStanice inclusive. The &amp;&amp; chain short-circuits, so VeStanici runs only after
        /// DoStanice is known to be on the trimmed route. A failed check leaves any earlier link in
        /// place.
        /// </summary>
        public void NastavPříméVozy(Spoj spoj, Grafikon.TabulkaPoznámek poznámky, string kultura)
        {
            if (this._příméVozy != null 
                && (poznámky.Poznámka(this._příméVozy.IndexJede) as Grafikon.TabulkaPoznámek.PoznámkaVlakuDatum).PlatíProDatum(this.PosledníPravidelnýVýskyt , kultura)
                && spoj.ČísloSpoje == this._příméVozy.PřecházíNaVlak 
                && (spoj.Trasa.GetRange(0,spoj.Trasa.Count -1)).Contains(this._příméVozy.DoStanice)
                && spoj.VeStanici(this._příméVozy.DoStanice).PravidelnýOdjezd >= this.PravidelnýPříjezd 
                && this.Trasa.IndexOf(this._příméVozy.ZeStanice) <= this.Trasa.IndexOf(this._stanice) 
                && this.Trasa.IndexOf(this._stanice) <= this.Trasa.IndexOf(this._příméVozy.DoStanice)
               )
            {
                this._vozyNaVlak = spoj;
            }
        }

        /// <summary>
        /// Output order follows ArgPoznámky.Poznámky, not IndexyPoznámek, and a key listed twice
        /// yields its text twice.
        /// </summary>
        public List<string> TextyPoznámek(Grafikon.TabulkaPoznámek ArgPoznámky)
        {
            List<string> lsText = new List<string>();
            foreach (Grafikon.TabulkaPoznámek.PoznámkaVlaku pzn in ArgPoznámky.Poznámky)
            {
                foreach (string ix in this.IndexyPoznámek)
                {
                    if (pzn.Index == ix)
                    {
                        lsText.Add(pzn.Text);
                    }
                }
            }
            return lsText;
        }

        #endregion statické

        #endregion Konstruktory
        
        #region Metody
        /// <summary>
        /// The first matching rule wins. On [A,B,C,D,E] at C, a cancellation B→D gives NaCeléTrase,
        /// A→C gives NaPříjezdu and C→E gives NaOdjezdu.
        /// </summary>
        public RozsahMimořádnosti ZískejRozsahMimořádnosti()
        {
            if (this.Mimořádnost == null)
            {
                return RozsahMimořádnosti.ŽádnáMimořádnost;
            }
            else if (Mimořádnost is Odklon)
            {
                if (this.VyloučenéStanice.Contains(this.Stanice))
                {
                    return RozsahMimořádnosti.NaCeléTrase;
                }
                else if (this.Mimořádnost.DoStanice == this.Stanice || this.PříjezdováTrasa.Contains(this.Mimořádnost.DoStanice))
                {
                    return RozsahMimořádnosti.NaPříjezdovéTrase;
                }
                else if (this.Mimořádnost.ZeStanice == this.Stanice || this.OdjezdováTrasa.Contains(this.Mimořádnost.ZeStanice))
                {
                    return RozsahMimořádnosti.NaOdjezdovéTrase;
                }
                else
                {
                    return RozsahMimořádnosti.ŽádnáMimořádnost;
                }
            }
            else
            {
                // ZeStanice before and DoStanice after this station means the station lies inside
                // the affected section.
                if (this.PříjezdováTrasa.Contains(this.Mimořádnost.ZeStanice) && this.OdjezdováTrasa.Contains(this.Mimořádnost.DoStanice))
                {
                    return RozsahMimořádnosti.NaCeléTrase;
                }
                else if (this.Mimořádnost.DoStanice == this.Stanice)
                {
                        return RozsahMimořádnosti.NaPříjezdu;
                }
                else if (this.Mimořádnost.ZeStanice == this.Stanice)
                {
                        return RozsahMimořádnosti.NaOdjezdu;
                }
                else if (this.PříjezdováTrasa.Contains(this.Mimořádnost.DoStanice))
                {
                    return RozsahMimořádnosti.NaPříjezdovéTrase;
                }
                else if (this.OdjezdováTrasa.Contains(this.Mimořádnost.ZeStanice))
                {
                    return RozsahMimořádnosti.NaOdjezdovéTrase;
                }
                else
                {
                    return RozsahMimořádnosti.ŽádnáMimořádnost;
                }
            }
        }

        /// <summary>
        /// Reads the characters before the first '-', e.g. "1234-1" gives 1234. int.Parse throws
        /// when that part is empty or not numeric, e.g. for "-5".
        /// </summary>
        public int Číslo()
        {
            if(this.ČísloSpoje.Contains("-"))
            {
                char[] plChar = this.ČísloSpoje.ToCharArray();
                string cislo = "";
                foreach (char charL in plChar)
                {
                    if (charL == '-')
                    {
                        break;
                    }
                    else
                    {
                        cislo += charL;
                    }
                }
                return int.Parse(cislo);
            }
            else
            {
                return int.Parse(this.ČísloSpoje);
            }
        }

        public DateTime SkutečnýPříjezd()
        {
            return this.PravidelnýPříjezd.AddMinutes((double)(this.ZpožděníPříjezd));
        }
        public DateTime SkutečnýOdjezd()
        {
            return this.PravidelnýOdjezd.AddMinutes((double)(this.ZpožděníOdjezd));
        }

        /// <summary>
        /// Resets delays, tracks and delay reasons only. The announced tracks and all flags are
        /// kept, and the tracks go through the setters with empty names.
        /// </summary>
        public void Vynuluj()
        {
            this.ZpožděníPříjezd = 0;
            this.ZpožděníOdjezd = 0;
            this.PříjezdováKolej = new Hrana("");
            this.OdjezdováKolej = new Hrana("");
            this.DůvodZpožděníPříjezd = "";
            this.DůvodZpožděníOdjezd = "";
        }

        /// <summary>
        /// Announcement flags are reset before the board flags.
        /// </summary>
        public void VynulujPříznaky(RežimyŘízení režimŘízení)
        {
            this.VynulujPříznakyHlášení(režimŘízení);
            this.VynulujPříznakyTabule();
        }
        public void VynulujPříznakyHlášení(RežimyŘízení režimŘízení)
        {
            // An unlisted mode leaves the announcement flags unchanged.
            switch (režimŘízení)
            {
                case RežimyŘízení.DálkovéManuální:
                    this.VynulujPříznakyHlášeníDO();
                    break;
                case RežimyŘízení.DálkovéAutomatické:
                    this.VynulujPříznakyHlášeníDA();
                    break;
                case RežimyŘízení.PlnéManuální:
                    this.VynulujPříznakyHlášeníPO();
                    break;
                case RežimyŘízení.PlnéAutomatické:
                    this.VynulujPříznakyHlášeníPA();
                    break;
                default:
                    break;
            }
        }
        public void VynulujPříznakyTabule()
        {
            this.VypsPříjezdBliká = false;
            this.VypsPříjezdVypsánoNástupiště = false;
            this.VypsPříjezdZobrazen = false;
            this.VypsPříjezdSmazán = false;
            this.VypsOdjezdBliká = false;
            this.VypsOdjezdVypsánoNástupiště = false;
            this.VypsOdjezdZobrazen = false;
            this.VypsOdjezdSmazán = false;
            this.VypsPNZobrazen = false;
            this.SmazánZVýpisu = false;
        }
        /// <summary>
        /// A through train is offered only OdbPřijede, the stop announcement only for an ending
        /// train and boarding and departure only for a starting one. OdbZpoždění is not touched
        /// here.
        /// </summary>
        private void VynulujPříznakyHlášeníDO()
        {
            this.OdbPřijede = OdbaveníHlášení.ZatímNeníPotřeba;
            this.OdbVjíždí = OdbaveníHlášení.NotAvailable;
            if (Typ == TypVlaku.Končící)
            {
                this.OdbZastavil = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            else
            {
                this.OdbZastavil = OdbaveníHlášení.NotAvailable;
            }
            if (Typ == TypVlaku.Začínající)
            {
                this.OdbNastupujte = OdbaveníHlášení.ZatímNeníPotřeba;
                this.OdbOdjede = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            else
            {
                this.OdbNastupujte = OdbaveníHlášení.NotAvailable;
                this.OdbOdjede = OdbaveníHlášení.NotAvailable;
            }
            this.AutomatickyŘízený = false;
        }
        /// <summary>
        /// Same availability per type as the manual variant, with Automaticky in place of
        /// ZatímNeníPotřeba.
        /// </summary>
        private void VynulujPříznakyHlášeníDA()
        {
            this.OdbPřijede = OdbaveníHlášení.Automaticky;
            this.OdbVjíždí = OdbaveníHlášení.NotAvailable;
            if (Typ == TypVlaku.Končící)
            {
                this.OdbZastavil = OdbaveníHlášení.Automaticky;
            }
            else
            {
                this.OdbZastavil = OdbaveníHlášení.NotAvailable;
            }
            if (Typ == TypVlaku.Začínající)
            {
                this.OdbNastupujte = OdbaveníHlášení.Automaticky;
                this.OdbOdjede = OdbaveníHlášení.Automaticky;
            }
            else
            {
                this.OdbNastupujte = OdbaveníHlášení.NotAvailable;
                this.OdbOdjede = OdbaveníHlášení.NotAvailable;
            }
            this.AutomatickyŘízený = true;
        }
        /// <summary>
        /// Entry and stop announcements are offered for ending and through trains, boarding and
        /// departure for starting and through ones.
        /// </summary>
        private void VynulujPříznakyHlášeníPO()
        {

            this.OdbPřijede = OdbaveníHlášení.ZatímNeníPotřeba;
            if (Typ == TypVlaku.Končící || Typ == TypVlaku.Průběžný)
            {
                this.OdbVjíždí = OdbaveníHlášení.ZatímNeníPotřeba;
                this.OdbZastavil = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            else
            {
                this.OdbVjíždí = OdbaveníHlášení.NotAvailable;
                this.OdbZastavil = OdbaveníHlášení.NotAvailable;
            }
            if (Typ == TypVlaku.Začínající || Typ == TypVlaku.Průběžný)
            {
                this.OdbNastupujte = OdbaveníHlášení.ZatímNeníPotřeba;
                this.OdbOdjede = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            else
            {
                this.OdbNastupujte = OdbaveníHlášení.NotAvailable;
                this.OdbOdjede = OdbaveníHlášení.NotAvailable;
            }
            // The delay announcement is offered only when at least one rounded delay is non-zero;
            // the rounding is done by ZaokrouhliZpožděníHlášení.
            if (NorreDex.Nástroje.PomocnéMetody.ZaokrouhliZpožděníHlášení(this.ZpožděníPříjezd) == 0 && NorreDex.Nástroje.PomocnéMetody.ZaokrouhliZpožděníHlášení(this.ZpožděníOdjezd) == 0)
            {
                this.OdbZpoždění = OdbaveníHlášení.NotAvailable;
            }
            else
            {
                this.OdbZpoždění = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            this.AutomatickyŘízený = false;
        }
        /// <summary>
        /// Same availability rules as the manual variant, with Automaticky for every announcement
        /// that applies.
        /// </summary>
        private void VynulujPříznakyHlášeníPA()
        {
            this.OdbPřijede = OdbaveníHlášení.Automaticky;
            if (Typ == TypVlaku.Končící || Typ == TypVlaku.Průběžný)
            {
                this.OdbVjíždí = OdbaveníHlášení.Automaticky;
                this.OdbZastavil = OdbaveníHlášení.Automaticky;
            }
            else
            {
                this.OdbVjíždí = OdbaveníHlášení.NotAvailable;
                this.OdbZastavil = OdbaveníHlášení.NotAvailable;
            }
            if (Typ == TypVlaku.Začínající || Typ == TypVlaku.Průběžný)
            {
                this.OdbNastupujte = OdbaveníHlášení.Automaticky;
                this.OdbOdjede = OdbaveníHlášení.Automaticky;
            }
            else
            {
                this.OdbNastupujte = OdbaveníHlášení.NotAvailable;
                this.OdbOdjede = OdbaveníHlášení.NotAvailable;
            }
            if (NorreDex.Nástroje.PomocnéMetody.ZaokrouhliZpožděníHlášení(this.ZpožděníPříjezd) == 0 && NorreDex.Nástroje.PomocnéMetody.ZaokrouhliZpožděníHlášení(this.ZpožděníOdjezd) == 0)
            {
                this.OdbZpoždění = OdbaveníHlášení.NotAvailable;
            }
            else
            {
                this.OdbZpoždění = OdbaveníHlášení.Automaticky;
            }
            this.AutomatickyŘízený = true;
        }

        /// <summary>
        /// Only automatic states become manual pending; NotAvailable and any other state stay as
        /// they are.
        /// </summary>
        public void NastavPříznakyO()
        {
            if (this.OdbPřijede == OdbaveníHlášení.Automaticky)
            {
                this.OdbPřijede = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            if (this.OdbVjíždí == OdbaveníHlášení.Automaticky)
            {
                this.OdbVjíždí = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            if (this.OdbZastavil == OdbaveníHlášení.Automaticky)
            {
                this.OdbZastavil = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            if (this.OdbNastupujte == OdbaveníHlášení.Automaticky)
            {
                this.OdbNastupujte = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            if (this.OdbOdjede == OdbaveníHlášení.Automaticky)
            {
                this.OdbOdjede = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            if (this.OdbZpoždění == OdbaveníHlášení.Automaticky)
            {
                this.OdbZpoždění = OdbaveníHlášení.ZatímNeníPotřeba;
            }
            this.AutomatickyŘízený = false;
        }
        /// <summary>
        /// Reverse of NastavPříznakyO, except that OdbPřijede of a starting train stays manual.
        /// </summary>
        public void NastavPříznakyA()
        {
            if (this.OdbPřijede == OdbaveníHlášení.ZatímNeníPotřeba && this.Typ != TypVlaku.Začínající)
            {
                this.OdbPřijede = OdbaveníHlášení.Automaticky;
            }
            if (this.OdbVjíždí == OdbaveníHlášení.ZatímNeníPotřeba)
            {
                this.OdbVjíždí = OdbaveníHlášení.Automaticky;
            }
            if (this.OdbZastavil == OdbaveníHlášení.ZatímNeníPotřeba)
            {
                this.OdbZastavil = OdbaveníHlášení.Automaticky;
            }
            if (this.OdbNastupujte == OdbaveníHlášení.ZatímNeníPotřeba)
            {
                this.OdbNastupujte = OdbaveníHlášení.Automaticky;
            }
            if (this.OdbOdjede == OdbaveníHlášení.ZatímNeníPotřeba)
            {
                this.OdbOdjede = OdbaveníHlášení.Automaticky;
            }
            if (this.OdbZpoždění == OdbaveníHlášení.ZatímNeníPotřeba)
            {
                this.OdbZpoždění = OdbaveníHlášení.Automaticky;
            }
            this.AutomatickyŘízený = true;
        }

        /// <summary>
        /// A change counts only when an announced track exists, its name differs from the current
        /// one, and either the platform differs or the service note is not "-". Both announced
        /// tracks are then overwritten, so a second call returns false unless the track changes
        /// again. The current value may be a "BUS" or "-" substitute, and that is what gets stored.
        /// </summary>
        public bool ZměnaNástupiště()
        {
            bool změna = false;
            if (this.OhlášenáPříjezdováKolej.NázevKoleje != "" && this.OhlášenáPříjezdováKolej.NázevKoleje != this.PříjezdováKolej.NázevKoleje)
            {
                if (!(this.OhlášenáPříjezdováKolej.Nástupiště == this.PříjezdováKolej.Nástupiště) || !(this.OhlášenáPříjezdováKolej.KolejSlužebníPoznámka == "-"))
                {
                    změna = true;
                }
            }
            if (this.OhlášenáOdjezdováKolej.NázevKoleje != "" && this.OhlášenáOdjezdováKolej.NázevKoleje != this.OdjezdováKolej.NázevKoleje)
            {
                if (!(this.OhlášenáOdjezdováKolej.Nástupiště == this.OdjezdováKolej.Nástupiště) || !(this.OhlášenáOdjezdováKolej.KolejSlužebníPoznámka == "-"))
                {
                    změna = true;
                }
            }
            this.OhlášenáPříjezdováKolej = this.PříjezdováKolej;
            this.OhlášenáOdjezdováKolej = this.OdjezdováKolej;
            return změna;
        }

        #endregion Metody

        #region ImementaceHranic

        /// <summary>
        /// Partial closure with a stand number; the Výluka branch of the track getters reports
        /// "BUS" for it.
        /// </summary>
        [Serializable]
        public class Výluka : IMimořádnost
        {
            public enum FormaPřepravy { Autobusy = 0, Tramvaje = 1, MHD = 2 }

            private string _stanoviště;
            private string _zeStanice;
            private string _doStanice;
            private string _kód;
            private FormaPřepravy _forma;

            public string Stanoviště { get { return _stanoviště; } set { _stanoviště = value; } }
            public string ZeStanice { get { return _zeStanice; } }
            public string DoStanice { get { return _doStanice; } }
            public string Kód { get { return _kód; } set { _kód = value; } }
            public FormaPřepravy Forma { get { return _forma; } }

            /// <summary>
            /// Generates a random code in 0..9999999 as text; the other constructors take or copy a
            /// code instead.
            /// </summary>
            public Výluka(string zeStanice, string doStanice, string stanoviště, FormaPřepravy forma)
            {
                _zeStanice = zeStanice;
                _doStanice = doStanice;
                _stanoviště = stanoviště;
                _forma = forma;
                _kód = new Random().Next(0, 10000000).ToString();
            }
            public Výluka(string zeStanice, string doStanice, FormaPřepravy forma, string kód)
            {
                _zeStanice = zeStanice;
                _doStanice = doStanice;
                _stanoviště = "";
                _forma = forma;
                _kód = kód;
            }
            /// <summary>
            /// Copies the route section, form and code from another closure and replaces only the
            /// stand.
            /// </summary>
            public Výluka(Výluka výluka, string stanoviště)
            {
                _zeStanice = výluka._zeStanice;
                _doStanice = výluka._doStanice;
                _forma = výluka._forma;
                _stanoviště = stanoviště;
                _kód = výluka._kód;
            }
        }
        /// <summary>
        /// Cancellation between two stations; OdkloněnáTrasa trims the route only when one end
        /// matches the origin or the destination.
        /// </summary>
        [Serializable]
        public class Zrušení : IMimořádnost
        {
            public enum NáhradníPřeprava { Neurčeno = 0, NeníZajištěna = 1, JeZajištěnaMHD = 2, JeZajištěnaAutobusem = 3 }

            private string _zeStanice;
            private string _doStanice;
            private string _kód;
            private NáhradníPřeprava _náhradníPřeprava;

            public string ZeStanice { get { return _zeStanice; } }
            public string DoStanice { get { return _doStanice; } }
            public string Kód { get { return _kód; } set { _kód = value; } }
            public NáhradníPřeprava NáhrPřeprava { get { return _náhradníPřeprava; } }

            public Zrušení(string zeStanice, string doStanice, NáhradníPřeprava náhradníPřeprava)
            {
                _zeStanice = zeStanice;
                _doStanice = doStanice;
                _náhradníPřeprava = náhradníPřeprava;
                _kód = new Random().Next(0, 10000000).ToString();
            }
            public Zrušení(string kód, string zeStanice, string doStanice, NáhradníPřeprava náhradníPřeprava)
            {
                _zeStanice = zeStanice;
                _doStanice = doStanice;
                _náhradníPřeprava = náhradníPřeprava;
                _kód = kód;
            }
        }
        /// <summary>
        /// Reroute from ZeStanice to DoStanice over OdklonováTrasa; VynecháváCílovou lets
        /// OdkloněnáTrasa drop a route end that coincides with the reroute end.
        /// </summary>
        [Serializable]
        public class Odklon : IMimořádnost
        {
            public enum NáhradníPřeprava { Neurčeno = 0, NeníZajištěna = 1, JeZajištěnaMHD = 2, JeZajištěnaAutobusem = 3 }

            private string _zeStanice;
            private string _doStanice;
            private List<string> _odklonováTrasa;
            private NáhradníPřeprava _náhradníPřeprava;
            private string _staniceND;
            private bool _vynecháváCílovou;
            private string _kód;
            
            public string ZeStanice { get { return _zeStanice; } }
            public string DoStanice { get { return _doStanice; } }
            public List<string> OdklonováTrasa { get { return _odklonováTrasa; } }
            public NáhradníPřeprava NáhrPřeprava { get { return _náhradníPřeprava; } }
            public string StaniceND { get { return _staniceND; } }
            public bool VynecháváCílovou { get { return _vynecháváCílovou; } }
            public string Kód { get { return _kód; } set { _kód = value; } }

            /// <summary>
            /// Swaps the ends and reverses the detour by inserting each station at the front, e.g.
            /// [X,Y,Z] becomes [Z,Y,X]. The initializer copies Kód, because the constructor would
            /// otherwise generate a new random one.
            /// </summary>
            public Odklon PřevrácenýSměr
            {
                get
                {
                    List<string> pomTrasa = new List<string>();
                    foreach(string st in this._odklonováTrasa)
                    {
                        pomTrasa.Insert(0,st);
                    }
                    return new Odklon(_doStanice, _zeStanice, pomTrasa,_náhradníPřeprava, _staniceND, this._vynecháváCílovou){Kód = this.Kód};
                }
            }

            /// <summary>
            /// A null detour becomes an empty list; any other list is stored by reference.
            /// </summary>
            public Odklon(string zeStanice, string doStanice, List<string> trasa, NáhradníPřeprava náhradníPřeprava, string staniceND, bool vynechatCílovou)
            {
                _zeStanice = zeStanice;
                _doStanice = doStanice;
                if (trasa == null)
                {
                    trasa = new List<string>();
                }
                _odklonováTrasa = trasa;
                _náhradníPřeprava = náhradníPřeprava;
                _staniceND = staniceND;
                _vynecháváCílovou = vynechatCílovou;
                _kód = new Random().Next(0, 10000000).ToString();
            }
        }

        /// <summary>
        /// ZeStanice and DoStanice are matched against route entries by exact string equality.
        /// </summary>
        public interface IMimořádnost
        {
            string ZeStanice { get; }
            string DoStanice { get; }
            string Kód { get; set; }

        }

        /// <summary>
        /// Results of ZískejRozsahMimořádnosti; the track getters act only on NaCeléTrase,
        /// NaPříjezdu and NaOdjezdu.
        /// </summary>
        public enum RozsahMimořádnosti { ŽádnáMimořádnost = 0, NaCeléTrase = 1, NaPříjezdovéTrase = 2, NaPříjezdu = 3, NaOdjezdovéTrase = 4, NaOdjezdu = 5 }

        /// <summary>
        /// Returned by Typ from which side of the station the route is empty.
        /// </summary>
        public enum TypVlaku { Začínající = 0, Průběžný = 1, Končící = 2 }

        #endregion ImementaceHranic
    }
}
