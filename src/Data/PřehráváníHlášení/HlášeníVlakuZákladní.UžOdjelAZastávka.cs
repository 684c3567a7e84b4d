/*
 * Builds the ordered word lists for announcements about a train at a stop or one that has already
 * left, one public method per situation, each returning a new List<string>. Every method first
 * adds the words from PřehrajZnělku, then a Czech sequence when _jazyk is "CZ" or a Slovak one
 * when it is "SK". Any other value leaves only the jingle words. Inside a branch the words come
 * from class constants, instance helpers such as PřehrajHlavičkuVlaku, the static
 * Hlášení.PřehrajŘadu and time helpers, and fields set elsewhere: _vlak, _vybranéZe, _vybranéDo,
 * _doplňujícíInformace and První. Several choices are read from ProgramSettings on each call, so
 * the same train can give a different list after a settings change.
 */
using System.Collections.Generic;

namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Reprezentuje hlášení vlaku od jízdního řádu
    /// </summary>
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        /// <summary>
        /// Vrací pole rozpoznaných slov v hlášení pro odjedoucí vlak
        /// </summary>
        public List<string> HlašUžOdjel()
        {
            // A new list is made on every call, so the caller owns the result and repeated calls
            // never add to an earlier list.
            List<string> slova = new List<string>();

            // The jingle is added before any language check, so even an unsupported _jazyk value
            // returns these words.
            slova.AddRange(PřehrajZnělku());

            if (_jazyk == "CZ")
            {
                // When supplementary information exists, its VáženíCestující flag alone decides
                // the greeting, and První and the global setting are ignored. Only when it is null
                // does the greeting need both První and the setting.
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(VáženíCestující);
                }
                else
                {
                    if (První)
                    {
                        // GetProperty returns an object that is unboxed by the cast. A stored
                        // value that is not a bool throws InvalidCastException, and a null throws
                        // NullReferenceException instead of skipping the greeting.
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(VáženíCestující);
                    }
                }
                // This is the only method in the file that uses PřehrajHlavičkuVlaku rather than
                // the Uprostřed variant. It passes the same true argument.
                slova.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                // Only a disruption whose scope is NaOdjezdu or NaOdjezdovéTrase can change the
                // direction word, and ZískejRozsahMimořádnosti may be evaluated twice. Example:
                // scope NaOdjezdovéTrase with Mimořádnost being an Odklon gives VeSměruOklon. The
                // same scope with another disruption type, or any other scope, gives VeSměru.
                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                {
                    if (_vlak.Mimořádnost is Vlak.Odklon)
                        slova.Add(VeSměruOklon);
                    else
                        slova.Add(VeSměru);
                }
                else
                    slova.Add(VeSměru);

                // The destinations come from _vybranéDo and are expanded into words by
                // Hlášení.PřehrajŘadu.
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                // A fixed token placed right before the scheduled departure time. The same literal
                // precedes the departure time in every method of this file.
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));

                // Example: with _doplňujícíInformace null, První true, the greeting setting true
                // and no disruption, the list is jingle, VáženíCestující, header words, VeSměru,
                // destination words, the token, time words, UžOdjel.
                slova.Add(UžOdjel);
            }

            // The SK branch follows the CZ steps one for one and swaps each word constant for its
            // SK counterpart. The header, destination and time helpers are the same calls as in
            // CZ.
            if (_jazyk == "SK")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(SKVáženíCestujúci);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(SKVáženíCestujúci);
                    }
                }
                slova.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                // The disruption check is the same as in CZ, so both languages pick the diversion
                // wording under the same conditions.
                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                {
                    if (_vlak.Mimořádnost is Vlak.Odklon)
                        slova.Add(SKSmerOdklon);
                    else
                        slova.Add(SKSmer);
                }
                else
                    slova.Add(SKSmer);

                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));

                slova.Add(SKUžOdišiel);
            }

            // The list is returned as built. If _jazyk is neither CZ nor SK, it holds only the
            // jingle words.
            return slova;
        }

        /// <summary>
        /// Vrací pole rozpoznaných slov v hlášení pro příjezd vlaku do zastávky
        /// </summary>
        public List<string> HlašPřijedeZastávka()
        {
            List<string> slova = new List<string>();

            slova.AddRange(PřehrajZnělku());

            if (_jazyk == "CZ")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(VáženíCestující);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(VáženíCestující);
                    }
                }

                // The origin comes before the verb: ZeSměru, then the _vybranéZe list, then
                // PřijedeWAV.
                slova.Add(ZeSměru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));//ze směru

                slova.Add(PřijedeWAV);

                // From here on, the header uses the Uprostřed variant, as in all the remaining
                // methods.
                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                // An empty CílováStanice selects the terminating wording. A null CílováStanice is
                // not equal to "" and takes the continuing branch.
                if (_vlak.CílováStanice == "")
                {//konci zde jizdu
                    // In the terminating branch the arrival time is spoken with PřehrajČas. The
                    // continuing branch below uses PřehrajČasUprostředVěty for the same arrival
                    // time.
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku"))
                    {
                        slova.Add("S\\pp");
                        slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                    }
                    slova.Add(VlakZdeJízduKončí);
                }
                else
                {
                    // This setting is separate from the one for terminating trains, so the arrival
                    // time can be announced for one kind of train and not for the other.
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                    {
                        slova.Add("S\\pp");//pp
                        slova.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                    }
                    // A continuing train gets its further destinations and scheduled departure
                    // after the arrival part.
                    slova.Add(KterýDálePokračuje);
                    slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    slova.Add("S\\po");
                    slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                // The three appendices are added in a fixed order after the main sentence,
                // whichever branch ran above.
                slova.AddRange(PřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(HlašDodatekMimořádnost());
                slova.AddRange(PřehrajDodatekPříméVozy());
            }

            if (_jazyk == "SK")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(SKVáženíCestujúci);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(SKVáženíCestujúci);
                    }
                }

                slova.Add(SKZoSmeru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));//ze směru

                slova.Add(SKPríde);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                // The terminating test and both setting lookups are the same as in CZ. Only the
                // word constants differ.
                if (_vlak.CílováStanice == "")
                {//konci zde jizdu
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku"))
                    {
                        slova.Add("S\\pp");
                        slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                    }
                    slova.Add(SKVlakTuJazduKončí);
                }
                else
                {
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                    {
                        slova.Add("S\\pp");//pp
                        slova.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                    }
                    slova.Add(SKKtorýĎalejPokračujeSmer);
                    slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    slova.Add("S\\po");
                    slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                // The SK branch calls the SK-prefixed appendix helpers instead of the CZ ones, in
                // the same order.
                slova.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(SKHlašDodatekMimořádnost());
                slova.AddRange(SKPřehrajDodatekPříméVozy());
            }

            return slova;
        }

        /// <summary>
        /// Vrací pole rozpoznaných slov v hlášení pro příjezd a odjezd vlaku ze zastávky
        /// </summary>
        public List<string> HlašPřijelZastávka()
        {
            List<string> slova = new List<string>();

            slova.AddRange(PřehrajZnělku());

            if (_jazyk == "CZ")
            {
                // The list opens with a station-specific token built from _vlak.Stanice, and there
                // is no greeting step. A null Stanice concatenates as empty, which leaves just the
                // prefix.
                slova.Add("S\\Z\\" + _vlak.Stanice);//z vybrané stanice

                slova.Add(ZeSměru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));//ze směru

                // PřijelWAV is used here where HlašPřijedeZastávka uses PřijedeWAV. The rest
                // follows the same layout.
                slova.Add(PřijelWAV);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                if (_vlak.CílováStanice == "")
                {//konci zde jizdu
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku"))
                    {
                        slova.Add("S\\pp");
                        slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                    }
                    // The terminating ending uses VlakZdeJízduKončíVystupte instead of the
                    // VlakZdeJízduKončí used in HlašPřijedeZastávka.
                    slova.Add(VlakZdeJízduKončíVystupte);
                }
                else
                {
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                    {
                        slova.Add("S\\pp");//pp
                        slova.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                    }
                    slova.Add(KterýDálePokračuje);
                    slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    slova.Add("S\\po");
                    slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                slova.AddRange(PřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(HlašDodatekMimořádnost());
                slova.AddRange(PřehrajDodatekPříméVozy());
            }

            if (_jazyk == "SK")
            {
                // The station token is built the same way for both languages.
                slova.Add("S\\Z\\" + _vlak.Stanice);//z vybrané stanice

                slova.Add(SKZoSmeru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));//ze směru

                slova.Add(SKPrišiel);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                if (_vlak.CílováStanice == "")
                {//konci zde jizdu
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku"))
                    {
                        slova.Add("S\\pp");
                        slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                    }
                    // This is the SK counterpart of the terminating ending with the request to
                    // alight.
                    slova.Add(SKVlakTuJazduKončíVystúpte);
                }
                else
                {
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                    {
                        slova.Add("S\\pp");//pp
                        slova.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                    }
                    slova.Add(SKKtorýĎalejPokračujeSmer);
                    slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    slova.Add("S\\po");
                    slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                slova.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(SKHlašDodatekMimořádnost());
                slova.AddRange(SKPřehrajDodatekPříméVozy());
            }

            return slova;
        }

        /// <summary>
        /// Vrací pole rozpoznaných slov v hlášení pro příjezd a hned odjezd vlaku ze zastávky
        /// </summary>
        public List<string> HlašPřijelOdjedeZastávka()
        {
            List<string> slova = new List<string>();

            slova.AddRange(PřehrajZnělku());

            if (_jazyk == "CZ")
            {
                // There is no greeting, no settings lookup and no CílováStanice test, so the
                // continuing wording is always used. None of the appendix helpers is called.
                slova.Add("S\\Z\\" + _vlak.Stanice);//z vybrané stanice

                slova.Add(ZeSměru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));//ze směru

                slova.Add(PřijelWAV);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(KterýDálePokračuje);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // The closing request ends the list directly after the departure time.
                slova.Add(ProsímUkončeteNástupVlakJePřipravenKOdjezdu);
            }

            if (_jazyk == "SK")
            {
                slova.Add("S\\Z\\" + _vlak.Stanice);//z vybrané stanice

                slova.Add(SKZoSmeru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));//ze směru

                slova.Add(SKPrišiel);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(SKKtorýĎalejPokračujeSmer);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // The SK closing uses its own constant, and the structure matches the CZ branch.
                slova.Add(SKUkončiteNástupVlakHneďOdíde);
            }

            return slova;
        }

        /// <summary>
        /// Vrací pole rozpoznaných slov v hlášení pro vlak, kdy bude ještě přistaven
        /// </summary>
        public List<string> HlašBudePřistavenZastávka()
        {
            List<string> slova = new List<string>();

            slova.AddRange(PřehrajZnělku());

            if (_jazyk == "CZ")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(VáženíCestující);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(VáženíCestující);
                    }
                }

                // NaZastávku and BudePřistavenWAV open the body. The direction word is always
                // VeSměru, with no disruption check like the one in HlašUžOdjel.
                slova.Add(NaZastávku);
                slova.Add(BudePřistavenWAV);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(VeSměru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                // PřehrajČas is used after the token here, while HlašUžOdjel uses
                // PřehrajČasUprostředVěty in the same place.
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                slova.AddRange(PřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(HlašDodatekMimořádnost());
                slova.AddRange(PřehrajDodatekPříméVozy());
            }

            if (_jazyk == "SK")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(SKVáženíCestujúci);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(SKVáženíCestujúci);
                    }
                }

                // The SK body uses SKNaZastávku and SKBudePristavený, then SKSmer without a
                // disruption check.
                slova.Add(SKNaZastávku);
                slova.Add(SKBudePristavený);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(SKSmer);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // The SK appendices are added in the same order as the CZ ones.
                slova.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(SKHlašDodatekMimořádnost());
                slova.AddRange(SKPřehrajDodatekPříméVozy());
            }

            return slova;
        }

        /// <summary>
        /// Vrací pole rozpoznaných slov v hlášení pro vlak, když stojí na zastávce
        /// </summary>
        public List<string> HlašNastupujteZastávka()
        {
            List<string> slova = new List<string>();

            slova.AddRange(PřehrajZnělku());
            
            if (_jazyk == "CZ")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(VáženíCestující);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(VáženíCestující);
                    }
                }

                // The CZ body is word for word the same as in HlašOdjedeZastávka up to the
                // departure time. The two methods differ only in what follows it.
                slova.Add(ZeZastávky);
                slova.Add(OdjedeWAV);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(VeSměru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // All three appendices are added here, while HlašOdjedeZastávka keeps only the
                // disruption one.
                slova.AddRange(PřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(HlašDodatekMimořádnost());
                slova.AddRange(PřehrajDodatekPříméVozy());
            }

            if (_jazyk == "SK")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(SKVáženíCestujúci);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(SKVáženíCestujúci);
                    }
                }

                // The SK branch opens with SKNaZastávke and SKStojí, which is a different pair of
                // words from the CZ ZeZastávky and OdjedeWAV.
                slova.Add(SKNaZastávke);
                slova.Add(SKStojí);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(SKSmer);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // The SK appendices follow in the CZ order.
                slova.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                slova.AddRange(SKHlašDodatekMimořádnost());
                slova.AddRange(SKPřehrajDodatekPříméVozy());
            }

            return slova;
        }

        /// <summary>
        /// Vrací pole rozpoznaných slov v hlášení pro vlak, když právě odjíždí ze zastávky
        /// </summary>
        public List<string> HlašOdjedeZastávka()
        {
            List<string> slova = new List<string>();

            slova.AddRange(PřehrajZnělku());

            if (_jazyk == "CZ")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(VáženíCestující);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(VáženíCestující);
                    }
                }

                // The opening matches the CZ branch of HlašNastupujteZastávka.
                slova.Add(ZeZastávky);
                slova.Add(OdjedeWAV);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(VeSměru);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // Only the disruption appendix is kept here. The passing-on-request and
                // through-coach appendices are not added, and the closing request follows the
                // disruption words.
                slova.AddRange(HlašDodatekMimořádnost());

                slova.Add(ProsímUkončeteNástupVlakJePřipravenKOdjezdu);
            }

            if (_jazyk == "SK")
            {
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                        slova.Add(SKVáženíCestujúci);
                }
                else
                {
                    if (První)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                            slova.Add(SKVáženíCestujúci);
                    }
                }

                // The SK opening is the same SKNaZastávke and SKStojí pair as in
                // HlašNastupujteZastávka.
                slova.Add(SKNaZastávke);
                slova.Add(SKStojí);

                slova.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                slova.Add(SKSmer);
                slova.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                slova.Add("S\\po");//po
                slova.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // As in CZ, only the disruption appendix comes before the SK closing request.
                slova.AddRange(SKHlašDodatekMimořádnost());

                slova.Add(SKUkončiteNástupVlakHneďOdíde);
            }
            // If _jazyk is neither CZ nor SK, only the jingle words are returned.
            return slova;
        }
    }
}
