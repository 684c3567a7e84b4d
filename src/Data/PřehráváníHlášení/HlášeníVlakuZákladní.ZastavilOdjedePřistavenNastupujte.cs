/*
 * Builds the ordered lists of sound-clip entries for three train announcements: arrival at a
 * platform, the train being brought to its departure track, and boarding. Each public method first
 * adds the jingle, then appends Czech ("CZ") or Slovak ("SK") clips depending on _jazyk; any other
 * value returns the jingle alone. The wording and order depend on the train state in _vlak (target
 * station, arrival and departure tracks, type, through cars, extraordinary event) and on string
 * and bool values read through ProgramSettings.GetProperty. Entries are appended strictly in
 * sentence order, so moving an Add or AddRange call moves those words within the announcement.
 */
using System;
using System.Collections.Generic;

namespace NorreDex.Data.PřehráváníHlášení
{
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        /// <summary>
        /// Returns a new list on each call. The CZ block has two layouts, chosen by the "Mutace
        /// hlášení zastavil" setting; the SK block has one layout.
        /// </summary>
        public List<String> HlašZastavilOdjede()
        {
            List<String> soubory = new List<string>();
            // The jingle is the first entry, so it is present even when _jazyk matches neither
            // language code.
            soubory.AddRange(PřehrajZnělku());
            // The CZ and SK blocks are separate ifs rather than else-if. Since _jazyk cannot equal
            // both strings, at most one of them runs.
            if (_jazyk == "CZ")
            {
                // When the platform-change flag is set, its warning precedes even the station
                // name.
                if (_změnaNástupiště)
                    soubory.Add(PozorZměnaNástupiště);

                // The station clip is the fixed prefix plus the station name, so station "Brno"
                // yields the entry "S\\S\\Brno".
                soubory.Add("S\\S\\" + _vlak.Stanice);
                // Exact string comparison with the stored wording variant. Convert.ToString turns
                // a null setting into an empty string, so a missing or different value takes the
                // header-first layout in the else branch. This layout names the track first:
                // track, "přijel", train header, "ze směru", origin stations.
                if (Convert.ToString(ProgramSettings.GetProperty("Mutace hlášení zastavil")) == "K prvnímu nástupišti přijel ...")
                {
                    // Mimořádně goes before the track, matching the track-first word order. The
                    // null check covers announcements that were given no extra information.
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(Mimořádně);
                    }
                    soubory.AddRange(PřehrajNaKolej2(_vlak.PříjezdováKolej));
                    soubory.Add(PřijelWAV);
                    soubory.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));
                    soubory.Add(ZeSměru);
                    // The stations in _vybranéZe are spoken as one series after the "ze směru"
                    // clip.
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                    // An empty target station marks a train that ends here. Any non-empty value,
                    // null included, takes the continuing branch because the comparison is by
                    // value.
                    if (_vlak.CílováStanice == "") //pokud vlak končí na nádraží
                    {
                        // The cast unboxes the stored setting, so the property must hold a bool.
                        // When it is true, the scheduled arrival is spoken in the full time form
                        // after the "S\\pp" clip.
                        if ((bool) ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku"))
                        {
                            soubory.Add("S\\pp");
                            soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                        }
                        
                        //přímé vozy mají zastávku

                        if (_vlak.VozyNaSpoj != null)
                        {
                            // Through cars exist. An empty connection number gives the
                            // end-of-journey clip followed by the clips from
                            // PřehrajPříméVozyJsouŘazeny. This case adds the end clip even for bus
                            // kinds, unlike the two cases below.
                            if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                            {
                                //jsou přímé vozy bez dopravce ve vlaku

                                soubory.Add(VlakZdeJízduKončíVystupte);
                                soubory.AddRange(PřehrajPříméVozyJsouŘazeny());
                            }
                            else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                            {
                                //na této koleji jede dál tímto směrem
                                Vlak v = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);
                                // Reached only when the connecting service, looked up for this
                                // station, departs from the same track the train arrived on (for
                                // example, both are "3"). The continuing part is then announced
                                // with the connecting train's own destination, its header without
                                // operator, and its scheduled departure.
                                soubory.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                                // The single destination is wrapped in a one-element list so the
                                // series player can be reused.
                                soubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { v.CílováStanice }));
                                soubory.Add(Jako);
                                soubory.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(v));
                                soubory.Add("S\\po");
                                soubory.AddRange(Hlášení.PřehrajČas(v.PravidelnýOdjezd));
                            }
                            else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                            {
                                // The connecting part leaves from another track, so only the
                                // end-of-journey clip is added. It is skipped when the train kind
                                // is listed in DruhVlaku.VýčetAutobusů.
                                soubory.Add(VlakZdeJízduKončíVystupte);
                            }
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            // No through cars. The same bus rule applies: a terminating bus gets
                            // no end-of-journey clip, so its announcement ends after the origins
                            // and the optional time.
                            soubory.Add(VlakZdeJízduKončíVystupte);
                        }

                    }
                    else
                    {
                        //vlak pokračuje

                        if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                        {
                            // The train continues from its arrival track. This branch checks the
                            // through-train setting and uses the mid-sentence time form, whereas
                            // the terminating branch above uses PřehrajČas.
                            if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                            {
                                soubory.Add("S\\pp");
                                soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            }
                            // The diversion wording is chosen only when the extraordinary event is
                            // an Odklon and its range is NaOdjezdu or NaOdjezdovéTrase. Any other
                            // event type or range keeps the plain continuation clip.
                            if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                 _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase) &&
                                _vlak.Mimořádnost is Vlak.Odklon) 
                            {
                                soubory.Add(KterýDálePokračujeOdklonem);
                            }
                            else
                            {
                                soubory.Add(KterýDálePokračuje);
                            }
                            // The destinations in _vybranéDo follow the continuation clip, then
                            // "S\\po" and the scheduled departure time.
                            soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            soubory.Add("S\\po");
                            soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                            // The extraordinary-event addendum sits between the departure time and
                            // the closing call, which stays last.
                            soubory.AddRange(HlašDodatekMimořádnost());
                            soubory.Add(ProsímUkončeteNástupVlakJePřipravenKOdjezdu);
                        }
                        else
                        {
                            //končí nebo zvláštní odjezd na jinou než příjezdovou kolej
                            if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                            {
                                // The arrival and departure tracks differ. The arrival time here
                                // is still gated by the through-train setting, not the terminating
                                // one, and uses the full time form.
                                soubory.Add("S\\pp");
                                soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                            }
                            // The train is announced as ending here extraordinarily. The rest is
                            // added only when a departure track name is set, so an empty name
                            // leaves just this sentence.
                            soubory.Add(VlakZdeMimořádněKončí);
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                // Example: arrival on track "1" and departure from "2" gives: ends
                                // here, warning to travellers in the onward direction,
                                // destinations, "že vlak odjede", track 2, "S\\po", time,
                                // addendum, ready to depart.
                                soubory.Add(UpozorňujemePokračujícíSměr);
                                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                soubory.Add(ŽeVlakOdjede);
                                soubory.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                soubory.Add("S\\po");
                                soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                                soubory.AddRange(HlašDodatekMimořádnost());
                                // Closes with VlakJePřipravenKOdjezdu instead of the combined
                                // finish-boarding clip used in the same-track branch.
                                soubory.Add(VlakJePřipravenKOdjezdu);
                            }                            
                        }                        
                    }
                }
                else
                {
                    //hlášení u posledního nástupiště
                    soubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                    // Header-first layout, used for every setting value other than the track-first
                    // wording: header, "ze směru", origins, optional arrival time, "přijel",
                    // optional Mimořádně, track.
                    soubory.Add(ZeSměru);
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                    // Whether the arrival time is spoken depends on Typ. Končící uses the
                    // terminating setting and Průběžný uses the through-train setting; any other
                    // type never gets the time. Example: a Průběžný train with the through setting
                    // off gets no time even if the terminating setting is on.
                    if ((_vlak.Typ == Vlak.TypVlaku.Končící && (bool) ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku")) ||
                        (_vlak.Typ == Vlak.TypVlaku.Průběžný && (bool) ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku")))
                    {
                        soubory.Add("S\\pp");
                        soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));    
                    }
                    // In this layout "přijel" follows the header and the time, and Mimořádně goes
                    // between the verb and the track.
                    soubory.Add(PřijelWAV);

                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(Mimořádně);
                    }
                    // Uses PřehrajNaKolej, not the PřehrajNaKolej2 of the track-first layout.
                    soubory.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));
                    // The terminating and continuing logic below mirrors the first layout, minus
                    // the arrival-time clips, which were already placed before "přijel".
                    if (_vlak.CílováStanice == "") //pokud vlak končí na nádraží
                    {
                        //přímé vozy mají zastávku

                        if (_vlak.VozyNaSpoj != null)
                        {
                            // These are the same three through-car cases as in the first layout. A
                            // change to them must be repeated in the first layout and in the SK
                            // block.
                            if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                            {
                                //jsou přímé vozy bez dopravce ve vlaku

                                soubory.Add(VlakZdeJízduKončíVystupte);
                                soubory.AddRange(PřehrajPříméVozyJsouŘazeny());
                            }
                            else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                            {
                                //na této koleji jede dál tímto směrem
                                Vlak v = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);
                                soubory.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                                soubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { v.CílováStanice }));
                                soubory.Add(Jako);
                                soubory.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(v));
                                soubory.Add("S\\po");
                                soubory.AddRange(Hlášení.PřehrajČas(v.PravidelnýOdjezd));
                            }
                            else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                            {
                                soubory.Add(VlakZdeJízduKončíVystupte);
                            }
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            soubory.Add(VlakZdeJízduKončíVystupte);
                        }
                        
                    }
                    else
                    {
                        //vlak pokračuje
                        if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                        {
                            // Same diversion test as above, but the clips are given as the literal
                            // paths "S\\vdpo" and "S\\vdp", in the positions where the first
                            // layout uses KterýDálePokračujeOdklonem and KterýDálePokračuje.
                            if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                 _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase) &&
                                _vlak.Mimořádnost is Vlak.Odklon)
                            {
                                soubory.Add("S\\vdpo");
                            }
                            else
                            {
                                soubory.Add("S\\vdp");
                            }
                            soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            soubory.Add("S\\po");
                            soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                            soubory.AddRange(HlašDodatekMimořádnost());
                            soubory.Add(ProsímUkončeteNástupVlakJePřipravenKOdjezdu);
                        }
                        else
                        {
                            //končí nebo zvláštní odjezd na jinou než příjezdovou kolej
                            soubory.Add(VlakZdeMimořádněKončí);
                            // With different tracks there is no arrival-time clip here, unlike the
                            // matching branch of the first layout.
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                soubory.Add(UpozorňujemePokračujícíSměr);
                                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                soubory.Add(ŽeVlakOdjede);
                                soubory.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                soubory.Add("S\\po");
                                soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                                soubory.AddRange(HlašDodatekMimořádnost());
                                soubory.Add(VlakJePřipravenKOdjezdu);
                            }                            
                        }
                    }
                }
            }
            if (_jazyk == "SK")
            {
                if (_změnaNástupiště)
                    soubory.Add(PozorZměnaNástupiště);

                // SK uses a single layout: station, header, "zo smeru", origins, optional arrival
                // time, the onward direction for through trains, "prišiel", optional Mimořádně,
                // track.
                soubory.Add("S\\S\\" + _vlak.Stanice);
                soubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                soubory.Add(SKZoSmeru);
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                // Same Typ-based arrival-time rule as the CZ header-first layout, in mid-sentence
                // form.
                if ((_vlak.Typ == Vlak.TypVlaku.Končící && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku")) ||
                (_vlak.Typ == Vlak.TypVlaku.Průběžný && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku")))
                {
                    soubory.Add("S\\pp");
                    soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                }

                // The onward direction and departure time are spoken before "prišiel" only for
                // Průběžný trains that stay on the arrival track.
                if (_vlak.Typ == Vlak.TypVlaku.Průběžný)
                {                   
                    if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                    {
                        // Unlike the CZ test, the diversion clip requires the range
                        // NaOdjezdovéTrase alone, so an Odklon with range NaOdjezdu keeps the
                        // plain SKKtorýĎalejPokračujeSmer.
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase &&
                         _vlak.Mimořádnost is Vlak.Odklon)
                        {
                            soubory.Add(SKKtorýĎalejPokračujeOdklonomSmer);
                        }
                        else
                        {
                            soubory.Add(SKKtorýĎalejPokračujeSmer);
                        }
                        soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        soubory.Add("S\\po");
                        // The departure time uses the mid-sentence form because "prišiel" and the
                        // track still follow.
                        soubory.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    }
                }
                soubory.Add(SKPrišiel);
                
                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(Mimořádně);
                }
                soubory.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));
                // This split tests the target station, not Typ, so it is independent of the
                // Průběžný check above.
                if (_vlak.CílováStanice == "") //pokud vlak končí na nádraží
                {
                    //přímé vozy mají zastávku

                    if (_vlak.VozyNaSpoj != null)
                    {
                        // The through-car cases match CZ, with the SK clip and the SK helpers for
                        // marshalling and continuation.
                        if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                        {
                            //jsou přímé vozy bez dopravce ve vlaku

                            soubory.Add(SKVlakTuJazduKončíVystúpte);
                            soubory.AddRange(SKPřehrajPříméVozyJsouŘazeny());
                        }
                        else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                        {
                            //na této koleji jede dál tímto směrem
                            Vlak v = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);
                            soubory.Add(SKPřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                            soubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { v.CílováStanice }));
                            soubory.Add(SKAko);
                            soubory.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(v));
                            soubory.Add("S\\po");
                            soubory.AddRange(Hlášení.PřehrajČas(v.PravidelnýOdjezd));
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            soubory.Add(SKVlakTuJazduKončíVystúpte);
                        }
                    }
                    else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                    {
                        soubory.Add(SKVlakTuJazduKončíVystúpte);
                    }

                }
                else
                {
                    //vlak pokračuje

                    if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                    {
                        // Continuing on the same track: the direction and time were already spoken
                        // before "prišiel" (for Průběžný trains), so only the addendum and the
                        // closing boarding call are added.
                        soubory.AddRange(SKHlašDodatekMimořádnost());
                        soubory.Add(SKUkončiteNástupVlakHneďOdíde);
                    }
                    else
                    {
                        //končí nebo zvláštní odjezd na jinou než příjezdovou kolej
                        soubory.Add(SKVlakTuMimoriadneKončí);
                        // With different tracks the structure follows CZ, but the departure track
                        // is phrased with SKŽeVlakStojí and SKPřehrajNaKoleji.
                        if (_vlak.OdjezdováKolej.NázevKoleje != "")
                        {
                            soubory.Add(SKUpozorňujemeCestujúcichSmer);
                            soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            soubory.Add(SKŽeVlakStojí);
                            soubory.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));
                            soubory.Add("S\\po");
                            soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                            soubory.AddRange(SKHlašDodatekMimořádnost());
                            soubory.Add(SKVlakJePripravenýNaOdchod);
                        }
                    }
                }
            }
            // The list holds only the jingle when _jazyk is neither language code.
            return soubory;
        }

        /// <summary>
        /// Builds the announcement around BudePřistavenWAV. Only the departure track OdjezdováKolej
        /// is used; the arrival track plays no part.
        /// </summary>
        public List<String> HlašBudePřistaven()
        {
            List<String> soubory = new List<string>();
            soubory.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                // Opening courtesy clip. A platform change takes precedence. Otherwise, if extra
                // information exists, only its VáženíCestující flag decides and the global setting
                // is ignored. Only without extra information does the setting apply, and then only
                // when První is true.
                if (_změnaNástupiště)
                    soubory.Add(PozorZměnaNástupiště);
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(VáženíCestující);
                    }
                }
                else if (První &&
                (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                    soubory.Add(VáženíCestující);

                // Track-first variant: optional Mimořádně, track, "bude přistaven", header,
                // direction, destinations, departure time (always spoken), platform location.
                if (Convert.ToString(ProgramSettings.GetProperty("Mutace hlášení přistavení")) == "K prvnímu nástupišti bude přistaven ...")
                {
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(Mimořádně);
                    }
                    soubory.AddRange(PřehrajNaKolej2(_vlak.OdjezdováKolej));
                    soubory.Add(BudePřistavenWAV);
                    soubory.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                    // The diversion test matches the arrival announcement: an Odklon whose range
                    // covers the departure or the departure route selects VeSměruOklon.
                    if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                        _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                        && _vlak.Mimořádnost is Vlak.Odklon)
                    {
                        soubory.Add(VeSměruOklon);
                    }
                    else
                    {
                        soubory.Add(VeSměru);
                    }
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                    // UmístěníNástupiště is given the list itself rather than returning clips, so
                    // whatever it contributes belongs at this point of the sentence.
                    UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);
                }
                else
                {
                    // Header-first variant, used for any other setting value. Here the departure
                    // time is optional and comes after the platform location.
                    soubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                    if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                        _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                        && _vlak.Mimořádnost is Vlak.Odklon)
                    {
                        soubory.Add(VeSměruOklon);
                    }
                    else
                    {
                        soubory.Add(VeSměru);
                    }
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    soubory.Add(BudePřistavenWAV);
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(Mimořádně);
                    }
                    soubory.AddRange(PřehrajNaKolej(_vlak.OdjezdováKolej));
                    UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);
                    // The departure time is appended only when this setting is true; the
                    // track-first variant above always includes it.
                    if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení bude přistaven"))
                    {
                        soubory.Add("S\\po");
                        soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                    }
                }

                // Tail shared by both CZ variants, in this order: BezpečnostN (also handed the
                // list), then the addenda for pass-through on signal, the extraordinary event and
                // the through cars.
                BezpečnostN(soubory);
                soubory.AddRange(PřehrajDodatekProjíždíNaZnamení());
                soubory.AddRange(HlašDodatekMimořádnost());
                soubory.AddRange(PřehrajDodatekPříméVozy());
            }
            if (_jazyk == "SK")
            {
                // SK has no wording variants. The courtesy-clip rules match CZ, then come the
                // header, direction, destinations, "bude pristavený", track, location and optional
                // time.
                if (_změnaNástupiště)
                    soubory.Add(SKPozorZmenaNástupišťa);
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(SKVáženíCestujúci);
                    }
                }
                else if (První &&
                (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                    soubory.Add(SKVáženíCestujúci);
                soubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                     _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                    && _vlak.Mimořádnost is Vlak.Odklon)
                {
                    soubory.Add(SKSmerOdklon);
                }
                else
                {
                    soubory.Add(SKSmer);
                }
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                soubory.Add(SKBudePristavený);
                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(Mimořádně);
                }
                soubory.AddRange(SKPřehrajNaKolej(_vlak.OdjezdováKolej));
                UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);
                if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení bude přistaven"))
                {
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                // Same tail as CZ, with the SK addenda. BezpečnostN and UmístěníNástupiště are the
                // same calls in both languages.
                BezpečnostN(soubory);
                soubory.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                soubory.AddRange(SKHlašDodatekMimořádnost());
                soubory.AddRange(SKPřehrajDodatekPříméVozy());
            }
            return soubory;
        }

        /// <summary>
        /// Boarding announcement. CZ picks one of three layouts from the "Mutace hlášení nástup"
        /// setting; bus kinds always get the third.
        /// </summary>
        public List<String> HlašNastupujte()
        {
            List<String> soubory = new List<string>();
            soubory.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                if (_změnaNástupiště)
                    soubory.Add(PozorZměnaNástupiště);
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(VáženíCestující);
                    }
                }
                else if (První &&
                (bool) ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                    soubory.Add(VáženíCestující);


                // Both named variants require the train kind to be absent from VýčetAutobusů.
                // Example: the track-first setting with a bus kind skips both tests and produces
                // the "odjede" layout.
                if ((Convert.ToString(ProgramSettings.GetProperty("Mutace hlášení nástup")) == "U prvního nástupiště nastupujte do ...") &&
                    !DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                {
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(Mimořádně);
                    }
                    // Track-first boarding: optional Mimořádně, at-track phrase, "Nastupujte",
                    // header in its PřehrajHlavičkuVlakuDo form, direction, destinations, time,
                    // location.
                    soubory.AddRange(PřehrajNaKoleji2(_vlak.OdjezdováKolej));
                    soubory.Add(Nastupujte);
                    soubory.AddRange(PřehrajHlavičkuVlakuDo(HlášenýVlak, true));

                    if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                        _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                        && _vlak.Mimořádnost is Vlak.Odklon)
                    {
                        soubory.Add(VeSměruOklon);
                    }
                    else
                    {
                        soubory.Add(VeSměru);
                    }
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                    UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);
                }
                else if ((Convert.ToString(ProgramSettings.GetProperty("Mutace hlášení nástup")) == "... stojí u prvního nástupiště.") &&
                        !DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                {
                    // "Stojí" layout: header, direction, destinations, "stojí", optional
                    // Mimořádně, at-track phrase, location, then the departure time (always
                    // spoken).
                    soubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                    if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                        _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                        && _vlak.Mimořádnost is Vlak.Odklon)
                    {
                        soubory.Add(VeSměruOklon);
                    }
                    else
                    {
                        soubory.Add(VeSměru);
                    }
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    soubory.Add(Stojí);
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(Mimořádně);
                    }
                    soubory.AddRange(PřehrajNaKoleji(_vlak.OdjezdováKolej));
                    UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }
                else
                {
                    // Fallback layout for any other setting value and for every bus: "odjede" with
                    // the from-track phrase from PřehrajZKoleje, then location and time.
                    soubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                    if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                        _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                        && _vlak.Mimořádnost is Vlak.Odklon)
                    {
                        soubory.Add(VeSměruOklon);
                    }
                    else
                    {
                        soubory.Add(VeSměru);
                    }
                    soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    soubory.Add(OdjedeWAV);
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        soubory.Add(Mimořádně);
                    }
                    soubory.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                    UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);
                    soubory.Add("S\\po");
                    soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                }

                // Same tail as in HlašBudePřistaven: BezpečnostN first, then the three addenda in
                // fixed order.
                BezpečnostN(soubory);
                soubory.AddRange(PřehrajDodatekProjíždíNaZnamení());
                soubory.AddRange(HlašDodatekMimořádnost());
                soubory.AddRange(PřehrajDodatekPříméVozy());
            }
            if (_jazyk == "SK")
            {
                // SK boarding has only the "stojí" form, whatever the setting or train kind; the
                // courtesy-clip rules match CZ.
                if (_změnaNástupiště)
                    soubory.Add(SKPozorZmenaNástupišťa);
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        soubory.Add(SKVáženíCestujúci);
                    }
                }
                else if (První &&
                (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                    soubory.Add(SKVáženíCestujúci);
                soubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                if ((_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu ||
                     _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                    && _vlak.Mimořádnost is Vlak.Odklon)
                {
                   soubory.Add(SKSmerOdklon);
                }
                else
                {
                    soubory.Add(SKSmer);
                }
                soubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                soubory.Add(SKStojí);
                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                {
                    soubory.Add(Mimořádně);
                }
                soubory.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));
                UmístěníNástupiště(_vlak.OdjezdováKolej, soubory);
                soubory.Add("S\\po");
                soubory.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                // The SK tail mirrors CZ with the SK addenda.
                BezpečnostN(soubory);
                soubory.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                soubory.AddRange(SKHlašDodatekMimořádnost());
                soubory.AddRange(SKPřehrajDodatekPříméVozy());
            }
            // As in the other methods, a _jazyk matching neither code leaves only the jingle.
            return soubory;
        }
    }
}
