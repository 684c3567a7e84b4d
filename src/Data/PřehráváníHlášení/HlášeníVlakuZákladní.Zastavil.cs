/*
 * Builds the list of string entries for an announcement about a train that has stopped at
 * _vlak.Stanice, in the language given by _jazyk. Entries are appended in speaking order: first
 * the PřehrajZnělku entries, then the CZ or SK sentence. The shape of that sentence depends on
 * settings read from ProgramSettings, on whether _vlak.CílováStanice is empty, on whether the
 * arrival and departure track names match, and on whether the rounded departure delay exceeds the
 * rounded arrival delay. Smaller pieces come from helper methods of this partial class and from
 * Hlášení.PřehrajČas and Hlášení.PřehrajŘadu; their results are spliced in with AddRange. The
 * method assigns none of the instance fields it reads (_vlak, _vybranéZe, _vybranéDo,
 * _doplňujícíInformace and others), so they must be set before the call.
 */
using System.Collections.Generic;
using NorreDex.Nástroje;

namespace NorreDex.Data.PřehráváníHlášení
{
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        /// <summary>
        /// Hlášení "Vlak č.xx zastavil na xx. Koleji"
        /// </summary>
        /// <returns>Seznam hlášení k zahlášení</returns>
        public List<string> HlašZastavil()
        {
            // A new list is created on every call, so the caller owns the result and repeated
            // calls never accumulate entries.
            List<string> hlášení = new List<string>();

            // The PřehrajZnělku entries come first for every language. The CZ and SK checks below
            // are two separate ifs with no fallback, so for any other _jazyk value these entries
            // are all that is returned.
            hlášení.AddRange(PřehrajZnělku());

            // Both CZ layouts share the platform-change warning and the station entry; the setting
            // checked below then picks one of the two layouts.
            if (_jazyk == "CZ")
            {
                if (_změnaNástupiště)
                {
                    // The platform-change warning goes in before the station entry, so only the
                    // PřehrajZnělku entries are heard ahead of it.
                    hlášení.Add(PozorZměnaNástupiště);
                }

                // The station name is appended to the fixed prefix S\S\ as a single entry.
                hlášení.Add("S\\S\\" + _vlak.Stanice);

                // The setting is cast to string and compared by exact, case-sensitive equality.
                // Only the value "K prvnímu nástupišti přijel ..." selects this layout, where the
                // track comes before PřijelWAV and the train header. Any other value, including
                // null, falls through to the layout in the else branch, which opens with the
                // header.
                if ("K prvnímu nástupišti přijel ..." == (string)ProgramSettings.GetProperty("Mutace hlášení zastavil"))
                {
                    // The null check guards the read of the Mimořádně flag. In this layout the
                    // Mimořádně entry precedes the track; the other layout places it after
                    // PřijelWAV.
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        hlášení.Add(Mimořádně);
                    }

                    // This layout names the arrival track with PřehrajNaKolej2 at the start of the
                    // sentence, while the other layout uses PřehrajNaKolej after PřijelWAV.
                    hlášení.AddRange(PřehrajNaKolej2(_vlak.PříjezdováKolej));

                    hlášení.Add(PřijelWAV);

                    hlášení.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                    // ZeSměru is followed by the entries that PřehrajŘadu builds from the whole
                    // _vybranéZe list.
                    hlášení.Add(ZeSměru);

                    hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                    // An empty CílováStanice selects the branch that closes with
                    // VlakZdeJízduKončíVystupte or with the VozyNaSpoj continuation. A non-empty
                    // value selects the branch about the onward journey to _vybranéDo. Only that
                    // second branch adds the delay part, the safety notices and the Dodatek
                    // entries.
                    if (_vlak.CílováStanice == "")
                    {
                        // In this branch the scheduled-arrival part depends only on the setting
                        // for terminating trains, not on _vlak.Typ as in the other layout. The
                        // cast unboxes the stored object and throws if it is not a bool.
                        if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku"))
                        {
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                        }

                        // With VozyNaSpoj set, there are three cases. An empty ČísloSpoje gives
                        // the end message plus PřehrajPříméVozyJsouŘazeny. A run whose departure
                        // track name at this Stanice equals the arrival track name gives the
                        // continuation sentence. Otherwise only the end message is added, and only
                        // for a Druh not listed in DruhVlaku.VýčetAutobusů.
                        if (_vlak.VozyNaSpoj != null)
                        {
                            if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                            {
                                hlášení.Add(VlakZdeJízduKončíVystupte);
                                hlášení.AddRange(PřehrajPříméVozyJsouŘazeny());
                            }
                            else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                            {
                                // The run returned by VeStanici for this Stanice supplies the
                                // destination, header and PravidelnýOdjezd of the continuation.
                                // Its result is dereferenced without a null check, both in the
                                // condition above and here, so it must not be null whenever
                                // VozyNaSpoj has a non-empty ČísloSpoje.
                                Vlak jízda = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);

                                // PřehrajČástDálePokračuje returns a single entry built from the
                                // Řazení of the arriving _vlak's PříméVozy, not of the continuing
                                // run. _vlak.PříméVozy is dereferenced, so it must be set whenever
                                // this case is reached.
                                hlášení.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));

                                // The single CílováStanice is wrapped in a new one-item list
                                // because PřehrajŘadu takes a list, as it does for _vybranéZe and
                                // _vybranéDo.
                                hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>() { jízda.CílováStanice }));

                                hlášení.Add(Jako);

                                // The continuing run is introduced with
                                // PřehrajHlavičkuVlakuBezDopravceUprostřed rather than the header
                                // helpers used for HlášenýVlak.
                                hlášení.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(jízda));

                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(jízda.PravidelnýOdjezd));

                                // UmístěníNástupiště receives the list itself instead of returning
                                // entries, so whatever it adds lands at this point of the
                                // sentence. It is given the arrival track, which the condition
                                // above has matched by name to the continuation's departure track.
                                UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);
                            }
                            else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                            {
                                // A Druh listed in DruhVlaku.VýčetAutobusů gets no end message, so
                                // such a vehicle whose continuation leaves from another track gets
                                // no closing sentence at all.
                                hlášení.Add(VlakZdeJízduKončíVystupte);
                            }
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            // When VozyNaSpoj is null the same exclusion applies. For a Druh that
                            // is not listed, VlakZdeJízduKončíVystupte becomes the last entry of
                            // the list.
                            hlášení.Add(VlakZdeJízduKončíVystupte);
                        }
                    }
                    else
                    {
                        // Tracks are compared by NázevKoleje, not by reference. Equal names lead
                        // to the continuation sentence from the same track. Different names lead
                        // to VlakZdeMimořádněKončí and an optional notice about the departure
                        // track.
                        if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                        {
                            // Here the setting for through trains decides the scheduled-arrival
                            // part, and the time goes through PřehrajČasUprostředVěty. The
                            // differing-track case below uses PřehrajČas for the same value.
                            if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                            {
                                hlášení.Add("S\\pp");
                                hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            }

                            // The Odklon variant is chosen only if ZískejRozsahMimořádnosti
                            // returns NaOdjezdu or NaOdjezdovéTrase and Mimořádnost is a
                            // Vlak.Odklon. Any other range, or an Odklon with another range, falls
                            // to KterýDálePokračuje. The SK path accepts only NaOdjezdovéTrase.
                            if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                            {
                                if (_vlak.Mimořádnost is Vlak.Odklon)
                                {
                                    hlášení.Add(KterýDálePokračujeOdklonem);
                                }
                                else
                                {
                                    hlášení.Add(KterýDálePokračuje);
                                }
                            }
                            else
                            {
                                hlášení.Add(KterýDálePokračuje);
                            }

                            // The onward stations from _vybranéDo come next, followed by S\po and
                            // the scheduled departure time.
                            hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                            hlášení.Add("S\\po");
                            hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                            // The platform location is added for the departure track, which in
                            // this case has the same name as the arrival track.
                            UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                        }
                        else
                        {
                            if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                            {
                                hlášení.Add("S\\pp");
                                hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                            }

                            // VlakZdeMimořádněKončí is always added when the track names differ.
                            // The onward notice below is added only when the departure track has a
                            // non-empty name, so a train with no departure track name gets the end
                            // message alone.
                            hlášení.Add(VlakZdeMimořádněKončí);

                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                hlášení.Add(UpozorňujemePokračujícíSměr);
                                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                hlášení.Add(ŽeVlakOdjede);
                                // PřehrajZKoleje names the departure track after ŽeVlakOdjede.
                                // UmístěníNástupiště below also receives OdjezdováKolej rather
                                // than the arrival track.
                                hlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                                UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                            }
                        }

                        // The delay part is added only when the rounded departure delay is
                        // strictly greater than the rounded arrival delay. For example, rounded
                        // values of 5 and 15 add it, while 10 and 10 do not. The spoken value
                        // below is the rounded departure delay, not the difference between the
                        // two.
                        if (PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníPříjezd) < PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníOdjezd))
                        {
                            hlášení.Add("S\\uczv");

                            int zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníOdjezd);

                            // Values above 360 get the single
                            // BudeNaSvémOdjezduVíceNež6HodinOpožděn entry with no number. A value
                            // of exactly 360 still takes the numeric path and yields Z\6hzp.
                            if (zpoždění > 360)
                            {
                                hlášení.Add(BudeNaSvémOdjezduVíceNež6HodinOpožděn);
                            }
                            else
                            {
                                hlášení.Add(BudeNaSvémOdjezdu);

                                int hodin = 0;

                                // The empty-bodied loop splits the value into whole hours in hodin
                                // and a remainder below 60 in zpoždění, like division and modulo
                                // by 60. For 150 it runs twice, leaving hodin 2 and zpoždění 30.
                                for (; zpoždění >= 60; zpoždění -= 60, hodin++) ;

                                // There are three spoken forms. For example, 120 gives Z\2hzp, 45
                                // gives Z\45zp, and 150 gives Z\2h, S\a, Z\30zp.
                                if (zpoždění == 0)
                                {
                                    //pouze hodiny zpoždění
                                    hlášení.Add("Z\\" + hodin + "hzp");
                                }
                                else if (hodin == 0)
                                {
                                    //pouze minuty zpoždění
                                    hlášení.Add("Z\\" + zpoždění + "zp");
                                }
                                else
                                {
                                    //hodiny a minuty zpoždění
                                    hlášení.Add("Z\\" + hodin + "h");
                                    // S\a joins the hour entry and the minute entry only when both
                                    // parts are non-zero.
                                    hlášení.Add("S\\a");
                                    hlášení.Add("Z\\" + zpoždění + "zp");
                                }
                            }
                        }

                        // The Z\D\ entry is appended whether or not the delay part above was
                        // added, and DůvodZpožděníOdjezd is concatenated as it is.
                        hlášení.Add("Z\\D\\" + _vlak.DůvodZpožděníOdjezd);

                        // When _doplňujícíInformace is present, only its BezpečnostníUpozornění
                        // flag decides and the global setting is ignored. Without it, the setting
                        // "Hlásit bezpečnostní upozornění" decides. In both cases Podchod on
                        // OdjezdováKolej yields Upozornění1Z and Nadchod yields Upozornění2Z.
                        if (_doplňujícíInformace != null)
                        {
                            if (_doplňujícíInformace.BezpečnostníUpozornění)
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                {
                                    hlášení.Add(Upozornění1Z);
                                }

                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                {
                                    hlášení.Add(Upozornění2Z);
                                }
                            }
                        }
                        else
                        {
                            // Each check reads the setting again and unboxes it as bool, and a
                            // non-bool value throws.
                            if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                {
                                    hlášení.Add(Upozornění1Z);
                                }
                            }

                            if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                {
                                    hlášení.Add(Upozornění2Z);
                                }
                            }
                        }

                        // The three Dodatek entry sets close the CZ announcement in this fixed
                        // order and are reached only for a non-empty CílováStanice.
                        hlášení.AddRange(PřehrajDodatekProjíždíNaZnamení());

                        hlášení.AddRange(HlašDodatekMimořádnost());

                        hlášení.AddRange(PřehrajDodatekPříméVozy());
                    }
                }
                else
                {
                    // This second CZ layout handles any other value of "Mutace hlášení zastavil".
                    // The HlášenýVlak header and the from-direction come first, then the optional
                    // scheduled arrival, then PřijelWAV, Mimořádně and the track.
                    hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                    hlášení.Add(ZeSměru);

                    hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                    // Because && binds tighter than ||, this reads as (Končící and its setting) or
                    // (Průběžný and its setting). A _vlak.Typ of any other value never adds the
                    // scheduled arrival here. Unlike the first layout, this choice follows Typ
                    // rather than CílováStanice and the track names.
                    if ((_vlak.Typ == Vlak.TypVlaku.Končící && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku")
                        || (_vlak.Typ == Vlak.TypVlaku.Průběžný && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))))
                    {
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                    }

                    hlášení.Add(PřijelWAV);

                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        hlášení.Add(Mimořádně);
                    }

                    // Here the arrival track goes through PřehrajNaKolej and comes after PřijelWAV
                    // and the optional Mimořádně.
                    hlášení.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));

                    // The VozyNaSpoj handling below has the same three cases, the same null-free
                    // VeStanici precondition and the same bus exclusion as in the first layout.
                    if (_vlak.CílováStanice == "")
                    {
                        if (_vlak.VozyNaSpoj != null)
                        {
                            if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                            {
                                hlášení.Add(VlakZdeJízduKončíVystupte);
                                hlášení.AddRange(PřehrajPříméVozyJsouŘazeny());
                            }
                            else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                            {
                                Vlak jízda = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);

                                hlášení.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));

                                hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>() { jízda.CílováStanice }));

                                hlášení.Add(Jako);

                                hlášení.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(jízda));

                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(jízda.PravidelnýOdjezd));

                                UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);
                            }
                            else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                            {
                                hlášení.Add(VlakZdeJízduKončíVystupte);
                            }
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            hlášení.Add(VlakZdeJízduKončíVystupte);
                        }
                    }
                    else
                    {
                        if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                        {
                            // The range and Odklon test is the same as in the first layout, but
                            // this layout adds the literal entries S\vdpo or S\vdp where the first
                            // one uses KterýDálePokračujeOdklonem or KterýDálePokračuje.
                            if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase)
                            {
                                if (_vlak.Mimořádnost is Vlak.Odklon)
                                {
                                    hlášení.Add("S\\vdpo");
                                }
                                else
                                {
                                    hlášení.Add("S\\vdp");
                                }
                            }
                            else
                            {
                                hlášení.Add("S\\vdp");
                            }

                            hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                            hlášení.Add("S\\po");
                            hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                            UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);

                            // In this layout the delay part, the Z\D\ reason and the
                            // _doplňujícíInformace-driven safety notices belong only to the
                            // same-track case. The differing-track case below adds no delay part.
                            if (PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníPříjezd) < PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníOdjezd))
                            {
                                hlášení.Add("S\\uczv");

                                int zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníOdjezd);

                                if (zpoždění > 360)
                                {
                                    hlášení.Add(BudeNaSvémOdjezduVíceNež6HodinOpožděn);
                                }
                                else
                                {
                                    hlášení.Add(BudeNaSvémOdjezdu);

                                    int hodin = 0;

                                    for (; zpoždění >= 60; zpoždění -= 60, hodin++) ;

                                    if (zpoždění == 0)
                                    {
                                        //pouze hodiny zpoždění
                                        hlášení.Add("Z\\" + hodin + "hzp");
                                    }
                                    else if (hodin == 0)
                                    {
                                        //pouze minuty zpoždění
                                        hlášení.Add("Z\\" + zpoždění + "zp");
                                    }
                                    else
                                    {
                                        //hodiny a minuty zpoždění
                                        hlášení.Add("Z\\" + hodin + "h");
                                        hlášení.Add("S\\a");
                                        hlášení.Add("Z\\" + zpoždění + "zp");
                                    }
                                }
                            }

                            hlášení.Add("Z\\D\\" + _vlak.DůvodZpožděníOdjezd);

                            if (_doplňujícíInformace != null)
                            {
                                if (_doplňujícíInformace.BezpečnostníUpozornění)
                                {
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                    {
                                        hlášení.Add(Upozornění1Z);
                                    }

                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                    {
                                        hlášení.Add(Upozornění2Z);
                                    }
                                }
                            }
                            else
                            {
                                if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                                {
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                    {
                                        hlášení.Add(Upozornění1Z);
                                    }
                                }

                                if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                                {
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                    {
                                        hlášení.Add(Upozornění2Z);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Differing track names again give VlakZdeMimořádněKončí, with the
                            // onward notice only for a non-empty departure track name.
                            hlášení.Add(VlakZdeMimořádněKončí);

                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                hlášení.Add(UpozorňujemePokračujícíSměr);
                                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                hlášení.Add(ŽeVlakOdjede);
                                hlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                                UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);

                                // Here _doplňujícíInformace plays no part: the global setting
                                // alone decides the safety notices, and only when the departure
                                // track has a name.
                                if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                                {
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                    {
                                        hlášení.Add(Upozornění1Z);
                                    }
                                }

                                if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                                {
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                    {
                                        hlášení.Add(Upozornění2Z);
                                    }
                                }
                            }
                        }

                        // The closing Dodatek entries are again reached only for a non-empty
                        // CílováStanice, after either track case.
                        hlášení.AddRange(PřehrajDodatekProjíždíNaZnamení());

                        hlášení.AddRange(HlašDodatekMimořádnost());

                        hlášení.AddRange(PřehrajDodatekPříméVozy());
                    }
                }
            }

            // In the SK path, the platform-change warning, station entry and header come first,
            // followed by SKZoSmeru with _vybranéZe and the Typ-based scheduled arrival. After
            // that, the order differs from CZ.
            if (_jazyk == "SK")
            {
                if (_změnaNástupiště)
                {
                    hlášení.Add(SKPozorZmenaNástupišťa);
                }

                hlášení.Add("S\\S\\" + _vlak.Stanice);

                hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                hlášení.Add(SKZoSmeru);

                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                if ((_vlak.Typ == Vlak.TypVlaku.Končící && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku")
                    || (_vlak.Typ == Vlak.TypVlaku.Průběžný && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))))
                {
                    hlášení.Add("S\\pp");
                    hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                }

                // For a Průběžný train with matching track names, the continuation direction and
                // scheduled departure are spoken before SKPrišiel, whereas CZ places them after
                // the track. The Odklon variant needs NaOdjezdovéTrase together with a
                // Vlak.Odklon; NaOdjezdu is not enough here.
                if (_vlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                    {
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                            && _vlak.Mimořádnost is Vlak.Odklon)
                        {
                            hlášení.Add(SKKtorýĎalejPokračujeOdklonomSmer);
                        }
                        else
                        {
                            hlášení.Add(SKKtorýĎalejPokračujeSmer);
                        }

                        hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                        hlášení.Add("S\\po");
                        // This departure time goes through PřehrajČasUprostředVěty, while the
                        // later SK departure times use PřehrajČas.
                        hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    }
                }

                // SKPrišiel and the optional Mimořádně follow, whether or not the continuation
                // sentence was added above.
                hlášení.Add(SKPrišiel);

                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                {
                    hlášení.Add(Mimořádně);
                }

                hlášení.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));
                // In SK the platform location for the arrival track is always added right after
                // the track, so the VozyNaSpoj continuation below ends with the departure time and
                // does not add it again.
                UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);

                // The same three VozyNaSpoj cases and bus exclusion as in CZ apply here, using the
                // SK members SKVlakTuJazduKončíVystúpte, SKPřehrajPříméVozyJsouŘazeny,
                // SKPřehrajČástDálePokračuje and SKAko.
                if (_vlak.CílováStanice == "")
                {
                    if (_vlak.VozyNaSpoj != null)
                    {
                        if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                        {
                            hlášení.Add(SKVlakTuJazduKončíVystúpte);
                            hlášení.AddRange(SKPřehrajPříméVozyJsouŘazeny());
                        }
                        else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                        {
                            Vlak jízda = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);

                            hlášení.Add(SKPřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));

                            hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>() { jízda.CílováStanice }));

                            hlášení.Add(SKAko);

                            hlášení.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(jízda));

                            hlášení.Add("S\\po");
                            hlášení.AddRange(Hlášení.PřehrajČas(jízda.PravidelnýOdjezd));
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            hlášení.Add(SKVlakTuJazduKončíVystúpte);
                        }
                    }
                    else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                    {
                        hlášení.Add(SKVlakTuJazduKončíVystúpte);
                    }
                }
                else
                {
                    // No continuation sentence is added here; that happened above only when Typ is
                    // Průběžný. A train with a non-empty CílováStanice, matching tracks and
                    // another Typ therefore gets the delay and safety parts without any onward
                    // direction.
                    if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                    {
                        // The delay part works as in CZ and uses the same BudeNaSvémOdjezdu
                        // members and hour and minute split; for example, 75 gives Z\1h, S\a,
                        // Z\15zp.
                        if (PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníPříjezd) < PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníOdjezd))
                        {
                            hlášení.Add("S\\uczv");

                            int zpoždění = PomocnéMetody.ZaokrouhliZpožděníHlášení(_vlak.ZpožděníOdjezd);

                            if (zpoždění > 360)
                            {
                                hlášení.Add(BudeNaSvémOdjezduVíceNež6HodinOpožděn);
                            }
                            else
                            {
                                hlášení.Add(BudeNaSvémOdjezdu);

                                int hodin = 0;

                                for (; zpoždění >= 60; zpoždění -= 60, hodin++) ;

                                if (zpoždění == 0)
                                {
                                    //pouze hodiny zpoždění
                                    hlášení.Add("Z\\" + hodin + "hzp");
                                }
                                else if (hodin == 0)
                                {
                                    //pouze minuty zpoždění
                                    hlášení.Add("Z\\" + zpoždění + "zp");
                                }
                                else
                                {
                                    //hodiny a minuty zpoždění
                                    hlášení.Add("Z\\" + hodin + "h");
                                    hlášení.Add("S\\a");
                                    hlášení.Add("Z\\" + zpoždění + "zp");
                                }
                            }
                        }

                        hlášení.Add("Z\\D\\" + _vlak.DůvodZpožděníOdjezd);

                        // The safety notices follow the same rule as in the CZ same-track case:
                        // the flag on _doplňujícíInformace when present, otherwise the global
                        // setting.
                        if (_doplňujícíInformace != null)
                        {
                            if (_doplňujícíInformace.BezpečnostníUpozornění)
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                {
                                    hlášení.Add(Upozornění1Z);
                                }

                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                {
                                    hlášení.Add(Upozornění2Z);
                                }
                            }
                        }
                        else
                        {
                            if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                {
                                    hlášení.Add(Upozornění1Z);
                                }
                            }

                            if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                {
                                    hlášení.Add(Upozornění2Z);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With differing track names, SKVlakTuMimoriadneKončí is always added. The
                        // onward notice, SKPřehrajNaKoleji, the departure time, the platform
                        // location and the setting-driven safety notices follow only for a
                        // non-empty departure track name.
                        hlášení.Add(SKVlakTuMimoriadneKončí);

                        if (_vlak.OdjezdováKolej.NázevKoleje != "")
                        {
                            hlášení.Add(SKUpozorňujemeCestujúcichSmer);
                            hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            hlášení.Add(SKŽeVlakStojí);
                            hlášení.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                            UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);

                            if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                {
                                    hlášení.Add(Upozornění1Z);
                                }
                            }

                            if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                            {
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                {
                                    hlášení.Add(Upozornění2Z);
                                }
                            }
                        }
                    }

                    // The SK Dodatek entries close the list for a non-empty CílováStanice after
                    // either track case, in the same order as the CZ ones.
                    hlášení.AddRange(SKPřehrajDodatekProjíždíNaZnamení());

                    hlášení.AddRange(SKHlašDodatekMimořádnost());

                    hlášení.AddRange(SKPřehrajDodatekPříméVozy());
                }
            }

            // The list is returned directly, and nothing from it is kept between calls.
            return hlášení;
        }
    }
}
