/*
 * Builds the spoken announcements for one train as ordered lists of sound-file identifiers, in
 * Czech or Slovak depending on `_jazyk`. The identifiers are named constants or literal paths such
 * as "S\\po" and "Z\\..." that a player later plays in list order. Each public method returns a
 * new list and only reads shared state: the train `_vlak`, the optional override object
 * `_doplňujícíInformace`, the station lists `_vybranéDo` and `_vybranéZe`, the flags
 * `_změnaNástupiště` and `První`, and program settings read through `ProgramSettings.GetProperty`.
 * Sentence fragments are produced by helpers on the class and its base (header, track, platform
 * location, addenda), and some of those helpers append straight to the list passed in. Any other
 * value of `_jazyk` gives a list holding only the jingle, or an empty list in `HlašZpoždění`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorreDex.Nástroje;

namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Obsahuje metody pro čtení základních hlášení.
    /// </summary>
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        #region Public metody
        /// <summary>
        /// Postaví roboskou windows hlášení odjezdosvého V101.
        /// </summary>
        /// <returns>Soubory pro přehrání</returns>
        public List<String> HlašOdjede()
        {
            // Files must be added in the exact order the sentence is spoken, because the list is
            // the playback order and nothing sorts it later.
            List<String> soubory = new List<string>();

            // The jingle opens the list for every language. If `_jazyk` is neither "CZ" nor "SK",
            // the jingle is the only thing returned.
            soubory.AddRange(this.PřehrajZnělku());

            #region Hlášení české

            // This is an exact, case-sensitive string comparison. Only "CZ" selects the Czech text
            // below.
            if (_jazyk == "CZ")
            {
                // The greeting follows a priority. A platform change wins. Otherwise, if override
                // info exists, only its `VáženíCestující` flag decides and the program setting is
                // ignored. Only when there is no override info do `První` and the setting decide.
                // Example: override info present with the flag false means no greeting, even if
                // the setting is on.
                if (_změnaNástupiště)
                {
                    soubory.Add(HlášeníVlakuZákladní.PozorZměnaNástupiště);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                }

                // The alternative "first platform" wording is used only when the setting holds
                // exactly that literal text and the train kind is not in the bus list. Buses
                // always fall through to the default wording.
                if ("U prvního nástupiště ukončete nástup do ..." == (String)ProgramSettings.GetProperty("Mutace hlášení odjezd")
                    && !(DruhVlaku.VýčetAutobusů).Contains(HlášenýVlak.Druh.Druh))
                {
                    // "Mimořádně" is spoken before the track phrase here, because in this variant
                    // the track comes first in the sentence.
                    if (this._doplňujícíInformace != null && this._doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(HlášeníVlakuZákladní.Mimořádně);
                    }
                    // In this variant the order is: track, "ukončete nástup", then the train
                    // header with "do". The header and destination follow the instruction rather
                    // than lead it.
                    soubory.AddRange(PřehrajNaKoleji2(_vlak.OdjezdováKolej));

                    soubory.Add(HlášeníVlakuZákladní.UkončeteNástup);

                    soubory.AddRange(PřehrajHlavičkuVlakuDo(this.HlášenýVlak, true));

                    // The detour wording is chosen only when the irregularity's scope is on
                    // departure or on the departure route and the irregularity object is an
                    // `Odklon`. Any other scope or type gives the plain "ve směru".
                    if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu
                    || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                    && _vlak.Mimořádnost is Vlak.Odklon)
                    {
                        soubory.Add(HlášeníVlakuZákladní.VeSměruOklon);
                    }
                    else
                    {
                        soubory.Add(HlášeníVlakuZákladní.VeSměru);
                    }
                    // The destinations come from `_vybranéDo`, which holds the stations chosen for
                    // announcing rather than the full route.
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                    // In this variant the regular departure time is always spoken and uses
                    // `PřehrajČas`. The default variant gates it behind a setting and uses the
                    // mid-sentence form.
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                    // `UmístěníNástupiště` appends to `soubory` itself instead of returning a
                    // list, so its position in the call sequence fixes where the platform location
                    // is heard.
                    UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);

                    // The irregularity and through-coach addenda come before the closing "vlak je
                    // připraven k odjezdu", so they stay inside the announcement body.
                    soubory.AddRange(HlašDodatekMimořádnost());
                    soubory.AddRange(this.PřehrajDodatekPříméVozy());
                    soubory.Add(HlášeníVlakuZákladní.VlakJePřipravenKOdjezdu);
                }
                else
                {
                    // The default Czech wording starts with the train header and then names the
                    // direction. The track is announced later through `PřehrajZKoleje`.
                    soubory.AddRange(this.PřehrajHlavičkuVlaku(this.HlášenýVlak, true));

                    if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu
                        || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                        && _vlak.Mimořádnost is Vlak.Odklon)
                    {
                        soubory.Add(HlášeníVlakuZákladní.VeSměruOklon);
                    }
                    else
                    {
                        soubory.Add(HlášeníVlakuZákladní.VeSměru);
                    }
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                    // The regular departure is spoken only when this setting is true. The setting
                    // must be stored as a boxed bool, because the cast throws for null or any
                    // other type.
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení odjede"))
                    {
                        soubory.Add("S\\po");
                        soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    }

                    // After "odjede", the optional "mimořádně" and then the track phrase follow,
                    // forming "odjede (mimořádně) z koleje ...".
                    soubory.Add(HlášeníVlakuZákladní.OdjedeWAV);

                    if (this._doplňujícíInformace != null && this._doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(HlášeníVlakuZákladní.Mimořádně);
                    }
                    soubory.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                        
                    UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);

                    soubory.AddRange(this.HlašDodatekMimořádnost());
                    soubory.AddRange(this.PřehrajDodatekPříméVozy());
					
                    if (!(DruhVlaku.VýčetAutobusů).Contains(this.HlášenýVlak.Druh.Druh))
                    {
                        soubory.Add(HlášeníVlakuZákladní.ProsímUkončeteNástupVlakJePřipravenKOdjezdu);
                    }
                    else
                    {
                        soubory.Add("S\\upn");
                    }
                }
            }
            #endregion

            #region Hlášení slovenské

            // The Slovak text mirrors the Czech default wording only. There is no first-platform
            // variant here, and the same "Hlásit pravidelný odjezd" setting controls the time.
            if (_jazyk == "SK")
            {
                if (_změnaNástupiště)
                {
                    // The greeting priority matches the Czech branch: platform change, then the
                    // override flag, then `První` together with the setting.
                    soubory.Add(HlášeníVlakuZákladní.SKPozorZmenaNástupišťa);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                }

                soubory.AddRange(this.PřehrajHlavičkuVlaku(this.HlášenýVlak, true));

                // The detour test is the same as in the Czech branch, with the Slovak
                // `SKSmerOdklon` and `SKSmer` phrases.
                if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu
                || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                && _vlak.Mimořádnost is Vlak.Odklon)
                {
                    soubory.Add(HlášeníVlakuZákladní.SKSmerOdklon);
                }
                else
                {
                    soubory.Add(HlášeníVlakuZákladní.SKSmer);
                }

                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení odjede"))
                {
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                }

                // Slovak uses a "stojí" phrase followed by `SKPřehrajNaKoleji` instead of "odjede
                // z koleje". `Mimořádně` is the same constant used in the Czech text.
                soubory.Add(HlášeníVlakuZákladní.SKStojí);

                if (this._doplňujícíInformace != null && this._doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(HlášeníVlakuZákladní.Mimořádně);
                }
                soubory.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));

                UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);

                // Slovak-specific versions of the irregularity and through-coach addenda are used,
                // in the same order as the Czech branch.
                soubory.AddRange(this.SKHlašDodatekMimořádnost());
                soubory.AddRange(this.SKPřehrajDodatekPříméVozy());

                if (!(DruhVlaku.VýčetAutobusů).Contains(this.HlášenýVlak.Druh.Druh))
                {
                    soubory.Add(HlášeníVlakuZákladní.SKUkončiteNástupVlakHneďOdíde);
                }
                else
                {
                    soubory.Add("S\\upn");
                }
            }
            #endregion

            return soubory;
        }

        /// <summary>
        /// Postaví roboskou windows hlášení zpoždění V102.
        /// </summary>
        /// <returns>Soubory pro přehrání</returns>
        public List<String> HlašZpoždění()
        {
            // The effective arrival delay is the train's value unless the override carries
            // something other than -1. Example: train 15 with override -1 gives 15, while override
            // 0 gives 0, which later suppresses the arrival part.
            int zpožděníP = _vlak.ZpožděníPříjezd;
            if (_doplňujícíInformace != null && _doplňujícíInformace.zpožděníP != -1)
            {
                zpožděníP = _doplňujícíInformace.zpožděníP;
            }
            // The departure delay uses the same override rule, with -1 meaning "no override".
            int zpožděníO = _vlak.ZpožděníOdjezd;
            if (_doplňujícíInformace != null && _doplňujícíInformace.zpožděníO != -1)
            {
                zpožděníO = _doplňujícíInformace.zpožděníO;
            }

            // Delay reasons are overridden only by a non-null value. An override of -1 or null
            // keeps the train's own data.
            String důvodP = _vlak.DůvodZpožděníPříjezd;
            if (_doplňujícíInformace != null && _doplňujícíInformace.důvodP != null)
            {
                důvodP = _doplňujícíInformace.důvodP;
            }
            String důvodO = _vlak.DůvodZpožděníOdjezd;
            if (_doplňujícíInformace != null && _doplňujícíInformace.důvodO != null)
            {
                důvodO = _doplňujícíInformace.důvodO;
            }

            // The arrival delay counts only if the train has an origin station and the rounded
            // delay is non-zero. The departure delay needs a destination station. A train starting
            // here therefore never announces an arrival delay.
            Boolean zpoždění_příjezd = _vlak.VýchozíStanice != "" && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníP) != 0;
            Boolean zpoždění_odjezd = _vlak.CílováStanice != "" && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO) != 0;
            // The override's `zpoždění` selector can restrict the announcement to one side. Any
            // other value of the selector leaves both flags as computed.
            if (_doplňujícíInformace != null)
            {
                if (_doplňujícíInformace.zpoždění == Hlášení.DoplňujícíInformace.Zpoždění.Odjezd)
                {
                    zpoždění_příjezd = false;
                }
                if (_doplňujícíInformace.zpoždění == Hlášení.DoplňujícíInformace.Zpoždění.Příjezd)
                {
                    zpoždění_odjezd = false;
                }
            }
            List<string> soubory = new List<string>();


            // With neither delay to announce, the method returns an empty list, not even the
            // jingle. Callers get nothing to play.
            if (zpoždění_příjezd
                || zpoždění_odjezd)
            {
                soubory.AddRange(this.PřehrajZnělku());

                #region Hlášení česky

                // The Czech text opens with "pozor, hlášení o zpoždění" and the train header
                // without the "do" form (second argument false).
                if (_jazyk == "CZ")
                {
                    soubory.Add(HlášeníVlakuZákladní.PozorHlášeníOZpoždění);
                    soubory.AddRange(this.PřehrajHlavičkuVlaku(this.HlášenýVlak, false));

                    // The arrival branch is taken whenever an arrival delay exists, even if a
                    // departure delay exists too. The departure-only branch runs only when there
                    // is no arrival delay.
                    if (zpoždění_příjezd)
                    {
                        #region Hlášení, když není konečný bod

                        soubory.Add(HlášeníVlakuZákladní.ZeSměru);
                        soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        soubory.Add("S\\pp");
                        soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));

                        // "který dále pokračuje" and the destinations are added only when the
                        // train has a destination station.
                        if (_vlak.CílováStanice != "")
                        {
                            soubory.Add(HlášeníVlakuZákladní.KterýDálePokračuje);
                            soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        }

                        // Above 360 rounded minutes a single "more than 6 hours" phrase replaces
                        // the number. In the Czech branch this also skips the separate
                        // departure-delay sentence, because that sentence sits inside the else
                        // block.
                        int zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníP);

                        if (zpoždění > 360)
                        {
                            soubory.Add(HlášeníVlakuZákladní.BudeNaSvémPříjezduVíceNež6HodinOpožděn);
                        }
                        else
                        {
                            // When the rounded arrival and departure delays are equal, one
                            // combined "příjezdu a odjezdu" phrase is used. The check at the
                            // separate departure sentence is the exact negation, so the departure
                            // figure is not repeated.
                            if (zpoždění_odjezd && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníP) == PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO))
                            {
                                soubory.Add(HlášeníVlakuZákladní.BudeNaSvémPříjezduAOdjezdu);
                            }
                            else
                            {
                                soubory.Add(HlášeníVlakuZákladní.BudeNaSvémPříjezdu);
                            }

                            // The minutes are split into hours by repeated subtraction. Example:
                            // 135 gives hodiny 2 and zpoždění 15, so "Z\\2h", "S\\a", "Z\\15zp".
                            // 120 gives "Z\\2hzp", and 45 gives "Z\\45zp".
                            int hodiny = 0;
                            while (zpoždění >= 60)
                            {
                                zpoždění -= 60;
                                hodiny++;
                            }
                            if (zpoždění == 0)
                            {
                                soubory.Add("Z\\" + hodiny + "hzp");
                            }
                            else if (hodiny == 0)
                            {
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }
                            else
                            {
                                soubory.Add("Z\\" + hodiny + "h");
                                soubory.Add("S\\a");
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }

                            // A different departure delay gets its own "a na svém odjezdu bude
                            // asi" clause. `zpoždění` is reused and `hodiny` reset before the same
                            // hour and minute split.
                            if (zpoždění_odjezd && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníP) != PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO))
                            {
                                zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO);

                                soubory.Add(HlášeníVlakuZákladní.ANaSvémOdjezduBudeAsi);

                                hodiny = 0;
                                while (zpoždění >= 60)
                                {
                                    zpoždění -= 60;
                                    hodiny++;
                                }
                                if (zpoždění == 0)
                                {
                                    soubory.Add("Z\\" + hodiny + "hzp");
                                }
                                else if (hodiny == 0)
                                {
                                    soubory.Add("Z\\" + zpoždění + "zp");
                                }
                                else
                                {
                                    soubory.Add("Z\\" + hodiny + "h");
                                    soubory.Add("S\\a");
                                    soubory.Add("Z\\" + zpoždění + "zp");
                                }
                            }
                        }
                        // The closing is always "zpoždění se může změnit", then the reason file,
                        // then the apology. The reason is the arrival reason and is appended as
                        // the "Z\\D\\" path plus the reason text.
                        soubory.Add(HlášeníVlakuZákladní.ZpožděníSeMůžeZměnit);
                        soubory.Add("Z\\D\\" + důvodP);
                        soubory.Add(HlášeníVlakuZákladní.OmluvteProsímZpoždění);
                        #endregion
                    }
                    else
                    {
                        #region Hlášení, když je konečný bod
                        // This branch is for departure-only delays. It names the direction and the
                        // regular departure, then the departure delay with the departure reason.
                        soubory.Add(HlášeníVlakuZákladní.VeSměru);
                        soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                        soubory.Add("S\\po");
                        soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
   

                        int zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO);

                        // The same 360-minute cutoff applies to the departure delay, using the
                        // departure-specific "more than 6 hours" phrase.
                        if (zpoždění > 360)
                        {
                            soubory.Add(HlášeníVlakuZákladní.BudeNaSvémOdjezduVíceNež6HodinOpožděn);
                        }
                        else
                        {
                            soubory.Add(HlášeníVlakuZákladní.BudeNaSvémOdjezdu);

                            // The hour and minute split is identical to the arrival case. Example:
                            // 60 gives "Z\\1hzp", and 75 gives "Z\\1h", "S\\a", "Z\\15zp".
                            int hodiny = 0;
                            while(zpoždění >= 60)
                            {
                                zpoždění -=60;
                                hodiny++;
                            }
                            if (zpoždění == 0)
                            {
                                soubory.Add("Z\\"+ hodiny + "hzp");
                            }
                            else if (hodiny == 0)
                            {
                                soubory.Add("Z\\"+zpoždění+"zp");
                            }
                            else
                            {
                                soubory.Add("Z\\"+hodiny+"h");
                                soubory.Add("S\\a");
                                soubory.Add("Z\\"+zpoždění+"zp");
                            }
                        }
                        soubory.Add(HlášeníVlakuZákladní.ZpožděníSeMůžeZměnit);
                        soubory.Add("Z\\D\\" + důvodO);
                        soubory.Add(HlášeníVlakuZákladní.OmluvteProsímZpoždění);
                        #endregion
                    }
                }
                #endregion

                #region Hlášení slovensky

                // The Slovak delay text reuses several Czech-named constants for the delay
                // phrases, such as `BudeNaSvémPříjezdu` and `ANaSvémOdjezduBudeAsi`, and uses
                // Slovak constants only for the opening, direction and closing.
                if (_jazyk == "SK")
                {
                    soubory.Add(HlášeníVlakuZákladní.SKPozorHlásenieOMeškaní);
                    soubory.AddRange(this.PřehrajHlavičkuVlaku(this.HlášenýVlak, false));

                    if (zpoždění_příjezd)
                    {
                        #region Hlášení, když není konečný bod
                        soubory.Add(HlášeníVlakuZákladní.SKZoSmeru);
                        soubory.AddRange(Hlášení.PřehrajŘadu(this._vybranéZe));
                        soubory.Add("S\\pp");
                        soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));

                        if (_vlak.CílováStanice != "")
                        {
                            soubory.Add(HlášeníVlakuZákladní.SKKtorýĎalejPokračujeSmer);
                            soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        }

                        int zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníP);

                        if (zpoždění > 360)
                        {
                            soubory.Add(HlášeníVlakuZákladní.BudeNaSvémPříjezduVíceNež6HodinOpožděn);
                        }
                        else
                        {
                            // At this point `zpoždění` still holds the rounded arrival delay, so
                            // this is the same equality test as in the Czech branch.
                            if (zpoždění_odjezd && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO) == zpoždění)
                            {
                                soubory.Add(HlášeníVlakuZákladní.BudeNaSvémPříjezduAOdjezdu);
                            }
                            else
                            {
                                soubory.Add(HlášeníVlakuZákladní.BudeNaSvémPříjezdu);
                            }

                            int hodiny = 0;
                            while (zpoždění >= 60)
                            {
                                zpoždění -= 60;
                                hodiny++;
                            }
                            if (zpoždění == 0)
                            {
                                soubory.Add("Z\\" + hodiny + "hzp");
                            }
                            else if (hodiny == 0)
                            {
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }
                            else
                            {
                                soubory.Add("Z\\" + hodiny + "h");
                                soubory.Add("S\\a");
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }
                        }

                        // Unlike the Czech branch, this departure clause sits outside the
                        // 360-minute else block. A differing departure delay is therefore still
                        // spoken after the "more than 6 hours" arrival phrase.
                        if (zpoždění_odjezd && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO) != PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníP))
                        {
                            zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO);

                            soubory.Add(HlášeníVlakuZákladní.ANaSvémOdjezduBudeAsi);

                            // A new `hodiny` is declared here because the earlier one belongs to
                            // the closed else block.
                            int hodiny = 0;
                            while (zpoždění >= 60)
                            {
                                zpoždění -= 60;
                                hodiny++;
                            }
                            if (zpoždění == 0)
                            {
                                soubory.Add("Z\\" + hodiny + "hzp");
                            }
                            else if (hodiny == 0)
                            {
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }
                            else
                            {
                                soubory.Add("Z\\" + hodiny + "h");
                                soubory.Add("S\\a");
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }
                        }
                        soubory.Add(HlášeníVlakuZákladní.SKOhlásenáDobaMeškaniaSaMôžeZmeniť);
                        soubory.Add("Z\\D\\" + důvodP);
                        soubory.Add(HlášeníVlakuZákladní.SKZaVzniknutéMeškanieSaOspravedlňujeme);
                        #endregion
                    }
                    else
                    {
                        #region Hlášení, když je konečný bod
                        // Slovak departure-only delay: direction, destinations, regular departure,
                        // then the delay split the same way as the Czech text.
                        soubory.Add(HlášeníVlakuZákladní.SKSmer);
                        soubory.AddRange(Hlášení.PřehrajŘadu(this._vybranéDo));
                        soubory.Add("S\\po");
                        soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýOdjezd));

                        int zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníO);

                        if (zpoždění > 360)
                        {
                            soubory.Add(HlášeníVlakuZákladní.BudeNaSvémOdjezduVíceNež6HodinOpožděn);
                        }
                        else
                        {
                            soubory.Add(HlášeníVlakuZákladní.BudeNaSvémOdjezdu);

                            int hodiny = 0;
                            while (zpoždění >= 60)
                            {
                                zpoždění -= 60;
                                hodiny++;
                            }
                            if (zpoždění == 0)
                            {
                                soubory.Add("Z\\" + hodiny + "hzp");
                            }
                            else if (hodiny == 0)
                            {
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }
                            else
                            {
                                soubory.Add("Z\\" + hodiny + "h");
                                soubory.Add("S\\a");
                                soubory.Add("Z\\" + zpoždění + "zp");
                            }
                        }
                        // The Slovak closing uses the departure reason, between the Slovak "may
                        // change" and apology phrases.
                        soubory.Add(HlášeníVlakuZákladní.SKOhlásenáDobaMeškaniaSaMôžeZmeniť);
                        soubory.Add("Z\\D\\" + důvodO);
                        soubory.Add(HlášeníVlakuZákladní.SKZaVzniknutéMeškanieSaOspravedlňujeme);
                        #endregion
                    }
                }

                #endregion
            }

            return soubory;
        }

        /// <summary>
        /// Postaví roboskou windows hlášení přestupujte V103.
        /// </summary>
        /// <returns>Soubory pro přehrání</returns>
        public List<String> HlašPřestupujte()
        {
            // The transfer announcement always starts with the jingle, then the language-specific
            // text.
            List<String> soubory = new List<string>();

            soubory.AddRange(this.PřehrajZnělku());

            #region Hlášení česky
            if (_jazyk == "CZ")
            {
                if (_změnaNástupiště)
                {
                    soubory.Add(HlášeníVlakuZákladní.PozorZměnaNástupiště);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                }

                if (this.DruhHlášení == DruhyHlášení.UrychleněPřestupujte)
                {
                    soubory.Add("S\\urpre");
                }
                else
                {
                    soubory.Add(HlášeníVlakuZákladní.PřestupujteWAV);
                }
                // The header uses the "do" form here, so it reads as a transfer into the named
                // train.
                soubory.AddRange(this.PřehrajHlavičkuVlakuDo(this.HlášenýVlak, true));

                if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu
                || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                && _vlak.Mimořádnost is Vlak.Odklon)
                {
                    soubory.Add(HlášeníVlakuZákladní.VeSměruOklon);
                }
                else
                {
                    // The non-detour case uses `Směr` rather than the `VeSměru` used by the
                    // departure announcement.
                    soubory.Add(HlášeníVlakuZákladní.Směr);
                }
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                // "který odjede", the optional "mimořádně" and the track phrase together form the
                // departure place.
                soubory.Add(HlášeníVlakuZákladní.KterýOdjede);
                if (this._doplňujícíInformace != null && this._doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(HlášeníVlakuZákladní.Mimořádně);
                }
                soubory.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));

                UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);

                // The regular departure time is always spoken in this announcement, with no
                // setting check, after the platform location.
                soubory.Add("S\\po");
                soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // The stop-on-request addendum is added before any irregularity text.
                soubory.AddRange(this.PřehrajDodatekProjíždíNaZnamení());

                // Replacement transport is announced only for an exclusion whose scope is the
                // departure route. `NejbližšíSpoj` also accepts the on-departure scope. The helper
                // appends to the list directly.
                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    && _vlak.Mimořádnost is Vlak.Výluka)
                {
                    this.PřehrajVÚsekuBudouCestujícíPřepraveni(soubory);
                }

                // For a cancellation on the departure route, the two-element list (from station,
                // to station) goes through `PřehrajŘadu`, then "vlak nejede" and a thank-you. Both
                // irregularity checks are independent `if`s, but one `Mimořádnost` object can
                // match only one type.
                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    && _vlak.Mimořádnost is Vlak.Zrušení)
                {
                    soubory.Add(HlášeníVlakuZákladní.VÚseku);
                    soubory.AddRange(Hlášení.PřehrajŘadu(new List<String> { _vlak.Mimořádnost.ZeStanice, _vlak.Mimořádnost.DoStanice }));
                    soubory.Add(HlášeníVlakuZákladní.VlakNejede);
                    soubory.Add(HlášeníVlakuZákladní.DěkujemeZaPochopení);
                }
            }
            #endregion

            #region Hlášení slovensky

            // The Slovak transfer text mirrors the Czech one, with "ktorý stojí" plus
            // `SKPřehrajNaKoleji` in place of "který odjede z koleje".
            if (_jazyk == "SK")
            {
                if (_změnaNástupiště)
                {
                    soubory.Add(HlášeníVlakuZákladní.SKPozorZmenaNástupišťa);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                }

                // The same `UrychleněPřestupujte` kind selects the hurried file, which is shared
                // between the two languages.
                if (this.DruhHlášení == DruhyHlášení.UrychleněPřestupujte)
                {
                    soubory.Add("S\\urpre");
                }
                else
                {
                    soubory.Add(HlášeníVlakuZákladní.SKPrestupujte);
                }
                soubory.AddRange(this.PřehrajHlavičkuVlakuDo(this.HlášenýVlak, true));

                if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu
                || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                && _vlak.Mimořádnost is Vlak.Odklon)
                {
                    soubory.Add(HlášeníVlakuZákladní.SKSmerOdklon);
                }
                else
                {
                    soubory.Add(HlášeníVlakuZákladní.SKSmer);
                }
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                soubory.Add(HlášeníVlakuZákladní.SKKtorýStojí);
                if (this._doplňujícíInformace != null && this._doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(HlášeníVlakuZákladní.Mimořádně);
                }

                soubory.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));

                UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);

                soubory.Add("S\\po");
                soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // The Slovak stop-on-request, replacement-transport and cancellation texts use
                // their SK helpers and constants, with the same scope tests as the Czech branch.
                soubory.AddRange(this.SKPřehrajDodatekProjíždíNaZnamení());

                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    && _vlak.Mimořádnost is Vlak.Výluka)
                {
                    this.SKPřehrajVÚsekuBudouCestujícíPřepraveni(soubory);
                }

                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    && _vlak.Mimořádnost is Vlak.Zrušení)
                {
                    soubory.Add(HlášeníVlakuZákladní.SKVÚseku);
                    soubory.AddRange(Hlášení.PřehrajŘadu(new List<String> { _vlak.Mimořádnost.ZeStanice, _vlak.Mimořádnost.DoStanice }));
                    soubory.Add(HlášeníVlakuZákladní.SKVlakNejde);
                    soubory.Add(HlášeníVlakuZákladní.SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                }
            }
            #endregion

            return soubory;
        }

        /// <summary>
        /// Postaví roboskou windows hlášení přestupujte - odjezd V104.
        /// </summary>
        /// <returns>Soubory pro přehrání</returns>
        public List<String> HlašPřestupujteOdjezd()
        {
            // The transfer-and-departure announcement is built like `HlašPřestupujte`. It has no
            // detour, exclusion or cancellation handling and ends with a departure-ready closing.
            List<String> soubory = new List<string>();

            soubory.AddRange(this.PřehrajZnělku());

            #region Hlášení česky
            if (_jazyk == "CZ")
            {
                if (_změnaNástupiště)
                {
                    soubory.Add(HlášeníVlakuZákladní.PozorZměnaNástupiště);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                }

                // The hurried variant here is keyed on `UrychleněPřestupujteOdjede`, a different
                // kind from the one checked in `HlašPřestupujte`.
                if (this.DruhHlášení == DruhyHlášení.UrychleněPřestupujteOdjede)
                {
                    soubory.Add("S\\urpre");
                }
                else
                {
                    soubory.Add(HlášeníVlakuZákladní.PřestupujteWAV);
                }
                soubory.AddRange(this.PřehrajHlavičkuVlakuDo(this.HlášenýVlak, true));

                // The direction is always the plain `Směr`. The detour wording is never chosen in
                // this announcement.
                soubory.Add(HlášeníVlakuZákladní.Směr);
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                soubory.Add(HlášeníVlakuZákladní.KterýOdjede);
                if (this._doplňujícíInformace != null && this._doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(HlášeníVlakuZákladní.Mimořádně);
                }
                soubory.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));

                UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);

                // Unlike `HlašPřestupujte`, the regular departure is gated by the same setting as
                // `HlašOdjede`. When enabled it uses `PřehrajČas`.
                if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení odjede"))
                {
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                if (!(DruhVlaku.VýčetAutobusů).Contains(this.HlášenýVlak.Druh.Druh))
                {
                    soubory.Add(HlášeníVlakuZákladní.VlakJePřipravenKOdjezdu);
                }
                else
                {
                    soubory.Add("S\\upn");
                }
            }
            #endregion

            #region Hlášení slovensky

            if (_jazyk == "SK")
            {
                if (_změnaNástupiště)
                {
                    soubory.Add(HlášeníVlakuZákladní.SKPozorZmenaNástupišťa);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                }

                if (this.DruhHlášení == DruhyHlášení.UrychleněPřestupujteOdjede)
                {
                    soubory.Add("S\\urpre");
                }
                else
                {
                    soubory.Add(HlášeníVlakuZákladní.SKPrestupujte);
                }
                soubory.AddRange(this.PřehrajHlavičkuVlakuDo(this.HlášenýVlak, true));

                soubory.Add(HlášeníVlakuZákladní.SKSmer);
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                // `od` only holds the `SKKtorýStojí` constant before it is added.
                String od = SKKtorýStojí;
                soubory.Add(od);
                if (this._doplňujícíInformace != null && this._doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(HlášeníVlakuZákladní.Mimořádně);
                }

                soubory.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));

                UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);

                if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení odjede"))
                {
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                // The Slovak closing follows the same bus test, with the Slovak "ready to depart"
                // phrase for trains.
                if (!(DruhVlaku.VýčetAutobusů).Contains(this.HlášenýVlak.Druh.Druh))
                {
                    soubory.Add(HlášeníVlakuZákladní.SKVlakJePripravenýNaOdchod);
                }
                else
                {
                    soubory.Add("S\\upn");
                }
            }
            #endregion

            return soubory;
        }

        /// <summary>
        /// Postaví roboskou windows hlášení nejbližší spoj V105.
        /// </summary>
        /// <returns>Soubory pro přehrání</returns>
        public List<String> HlašNejbližšíSpoj()
        {
            // The nearest-connection announcement names the destination first and the train
            // second. It gives the departure time but no track or platform.
            List<String> soubory = new List<string>();

            soubory.AddRange(this.PřehrajZnělku());

            #region Hlášení česky
            if (_jazyk == "CZ")
            {
                // There is no platform-change check here. The greeting depends only on the
                // override flag, or on `První` together with the setting when there is no
                // override.
                if (this._doplňujícíInformace != null)
                {
                    if (this._doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                    }
                }
                else if (this.První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.VáženíCestující);
                }

                // The sentence order is: "nejbližší spoj ve směru", the destinations, "je", the
                // train header in its mid-sentence form, then "po" and the regular departure.
                soubory.Add(HlášeníVlakuZákladní.NejbližšíSpojVeSměru);

                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                soubory.Add("S\\je");
                soubory.AddRange(this.PřehrajHlavičkuVlakuUprostřed(this.HlášenýVlak, true));

                soubory.Add("S\\po");
                soubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));


                // Here replacement transport is announced for an exclusion whose scope is either
                // the departure route or the departure itself. This is wider than in the transfer
                // announcements.
                if (this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    || this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                {
                    if (this._vlak.Mimořádnost is Vlak.Výluka)
                    {
                        this.PřehrajVÚsekuBudouCestujícíPřepraveni(soubory);
                    }
                }

                // The cancellation notice uses the same widened scope test. It names the segment
                // from `ZeStanice` to `DoStanice` and ends with a thank-you.
                if (this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    || this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                {
                    if (this._vlak.Mimořádnost is Vlak.Zrušení)
                    {
                        soubory.Add(HlášeníVlakuZákladní.VÚseku);
                        soubory.AddRange(Hlášení.PřehrajŘadu(new List<String> { _vlak.Mimořádnost.ZeStanice, _vlak.Mimořádnost.DoStanice }));
                        soubory.Add(HlášeníVlakuZákladní.VlakNejede);
                        soubory.Add(HlášeníVlakuZákladní.DěkujemeZaPochopení);
                    }
                }
            }
            #endregion

            #region Hlášení slovensky

            if (_jazyk == "SK")
            {
                if (this._doplňujícíInformace != null)
                {
                    if (this._doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                    }
                }
                else if (this.První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    soubory.Add(HlášeníVlakuZákladní.SKVáženíCestujúci);
                }

                // Slovak speaks the nearest-connection phrase and `SKSmer` as two files, where
                // Czech uses one combined constant.
                soubory.Add(HlášeníVlakuZákladní.SKNajbližšíSpoj);

                soubory.Add(HlášeníVlakuZákladní.SKSmer);
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                soubory.Add("S\\je");
                soubory.AddRange(this.PřehrajHlavičkuVlakuUprostřed(this.HlášenýVlak, true));

                soubory.Add("S\\po");
                soubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));


                // The Slovak exclusion and cancellation checks use the same widened scope as the
                // Czech branch, with SK helpers and phrases.
                if (this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    || this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                {
                    if (this._vlak.Mimořádnost is Vlak.Výluka)
                    {
                        this.SKPřehrajVÚsekuBudouCestujícíPřepraveni(soubory);
                    }
                }

                if (this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                    || this._vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                {
                    if (this._vlak.Mimořádnost is Vlak.Zrušení)
                    {
                        soubory.Add(HlášeníVlakuZákladní.SKVÚseku);
                        soubory.AddRange(Hlášení.PřehrajŘadu(new List<String> { _vlak.Mimořádnost.ZeStanice, _vlak.Mimořádnost.DoStanice }));
                        soubory.Add(HlášeníVlakuZákladní.SKVlakNejde);
                        soubory.Add(HlášeníVlakuZákladní.SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                    }
                }
            }
            #endregion

            return soubory;
        }
        #endregion
    }
}
