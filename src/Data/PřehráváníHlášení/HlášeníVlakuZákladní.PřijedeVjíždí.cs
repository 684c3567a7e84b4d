/*
 * Builds the ordered list of announcement segments for one train: HlašPřijede for an arrival and
 * HlašVjíždí for an entry. Each list starts with the entries from PřehrajZnělku and then follows
 * the branch for the language in _jazyk, which is compared only against "CZ" and "SK". Both
 * methods read the same instance state: the train in _vlak and HlášenýVlak, the optional
 * _doplňujícíInformace, the _změnaNástupiště flag, the station lists _vybranéZe and _vybranéDo,
 * and První, plus boolean and string values fetched from ProgramSettings by key. For the greeting
 * and the safety warnings, a present _doplňujícíInformace decides through its own flags, and the
 * global settings are read only when it is null. Segments are appended in announcement order, and
 * UmístěníNástupiště receives the list itself, so moving any call moves its words in the result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorreDex.Data.PřehráváníHlášení
{
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        /// <summary>
        /// Hlásí příjezd vlaku.
        /// </summary>
        public List<string> HlašPřijede()
        {
            // A new list is made on every call, so repeated calls never pile up segments; if
            // _jazyk is neither "CZ" nor "SK", the result holds only the PřehrajZnělku entries.
            List<string> hlášení = new List<string>();
            hlášení.AddRange(PřehrajZnělku());

            // The two language blocks are separate if statements rather than if/else, but _jazyk
            // cannot equal both strings, so at most one of them runs.
            if (_jazyk == "CZ")
            {
                /* Bezpečnostní upozornění: */
                if (_vlak.PříjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                {
                    // The opening safety warning is considered only when the arrival track's
                    // Upozornění is Kolejiště. When supplementary information is present, its
                    // BezpečnostníUpozornění flag alone decides and the global setting is not
                    // read, so a false flag suppresses the warning even if the setting is on.
                    if (_doplňujícíInformace != null)
                    {
                        if (_doplňujícíInformace.BezpečnostníUpozornění)
                        {
                            hlášení.Add(Upozornění3P);
                        }
                    }
                    else if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                    {
                        // The setting is unboxed with a direct bool cast, so the stored value must
                        // hold a bool for this line to succeed.
                        hlášení.Add(Upozornění3P);
                    }
                }

                /* Upozornění: */
                if (_změnaNástupiště)
                {
                    // The greeting slot holds at most one segment. A platform change replaces the
                    // greeting entirely, supplementary information decides next, and only without
                    // it does the setting apply, and then only to the announcement marked První.
                    hlášení.Add(PozorZměnaNástupiště);
                }
                else if (_doplňujícíInformace != null)
                {
                    // A present _doplňujícíInformace with VáženíCestující false gives no greeting,
                    // even for the První announcement with the setting switched on.
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        hlášení.Add(VáženíCestující);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    // Example: with no supplementary information, První false and the setting on,
                    // nothing is added, because the && needs both.
                    hlášení.Add(VáženíCestující);
                }

                /* Věta "k prvnímu nástupišti přijede ...": */
                if ("K prvnímu nástupišti přijede ..." == (string)ProgramSettings.GetProperty("Mutace hlášení přijede"))
                {
                    /* Mimořádně: */
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        // Mimořádně depends only on supplementary information; it has no settings
                        // fallback, so with _doplňujícíInformace null it is never added.
                        hlášení.Add(Mimořádně);
                    }

                    /* Na ... koleji přijede ... */
                    hlášení.AddRange(PřehrajNaKolej2(_vlak.PříjezdováKolej));
                    // In this sentence form the track phrase from PřehrajNaKolej2 comes before the
                    // verb and the train header after it. The default form further down reverses
                    // this, using PřehrajHlavičkuVlaku first and PřehrajNaKolej after the verb. As
                    // a result, the optional Mimořádně opens this sentence.
                    hlášení.Add(PřijedeWAV);

                    /* Hlavička vlaku */
                    hlášení.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));

                    /* Z/od/ze směru ... */
                    hlášení.Add(ZeSměru);
                    // _vybranéZe is passed whole to PřehrajŘadu, so the origin phrase names
                    // whatever stations were selected into it beforehand; this method does no
                    // filtering of its own.
                    hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                    /* Koncový vlak: */
                    if (_vlak.CílováStanice == "")
                    {
                        /* Pravidelný příjezd */
                        if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku"))
                        {
                            // This branch treats an empty CílováStanice as a train that ends here.
                            // The literal "S\\pp" entry is placed directly before the scheduled
                            // arrival time, and the pair is emitted only when the
                            // terminating-train setting is on.
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                        }

                        /* Nakonec vlak do Nejakého města nepojede: */
                        if (_vlak.VozyNaSpoj != null)
                        {
                            // A terminating train with VozyNaSpoj has three outcomes. An empty
                            // ČísloSpoje means the train ends and the direct-coach formation is
                            // announced. If the connecting train's departure track in this station
                            // has the same NázevKoleje as our arrival track, part of the train
                            // continues as that train. Otherwise the plain end-of-journey sentence
                            // is used, and it is dropped for bus kinds.
                            if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                            {
                                hlášení.Add(VlakZdeJízduKončí);
                                hlášení.AddRange(PřehrajPříméVozyJsouŘazeny());
                            }
                            else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                            {
                                // VeStanici is evaluated again here to get the connecting train at
                                // _vlak.Stanice. Its CílováStanice, header and PravidelnýOdjezd
                                // describe where and when the continuing part leaves.
                                Vlak obecný = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);
                                // _vlak.PříméVozy is dereferenced without a null check, so a
                                // terminating train whose VozyNaSpoj has a number must also carry
                                // PříméVozy for this line to run.
                                hlášení.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                                // The single destination is wrapped in a one-element list so that
                                // it goes through the same PřehrajŘadu path as multi-station
                                // lists.
                                hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string> { obecný.CílováStanice }));
                                hlášení.Add(Jako);
                                // The connecting train's header uses the variant without the
                                // carrier and follows the Jako segment.
                                hlášení.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(obecný));
                                // The "S\\po" literal comes directly before the departure time
                                // here and in every other branch that announces a
                                // PravidelnýOdjezd.
                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(obecný.PravidelnýOdjezd));	// a to ve...
                                // The platform location refers to the arrival track, which the
                                // condition above has shown to share its name with the connecting
                                // train's departure track.
                                UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);
                            }
                            else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                            {
                                // Kinds listed in DruhVlaku.VýčetAutobusů get no end-of-journey
                                // sentence; the check reads HlášenýVlak, not _vlak.
                                hlášení.Add(VlakZdeJízduKončí);
                            }
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            // The same rule applies when there is no VozyNaSpoj: a non-bus
                            // terminating train gets VlakZdeJízduKončí, and a bus gets no closing
                            // sentence.
                            hlášení.Add(VlakZdeJízduKončí);
                        }
                    }

                    /* Průběžný vlak: */
                    else
                    {
                        // Tracks are compared by their NázevKoleje strings, so two track objects
                        // with equal names count as the same track. A matching name announces the
                        // onward journey; a different name announces that the train ends here and
                        // points passengers to the departure track.
                        if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                        {
                            /* Pravidelný příjezd u projíždějícího vlaku: */
                            if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                            {
                                // The arrival time here goes through PřehrajČasUprostředVěty,
                                // whereas the different-track branch below uses PřehrajČas for the
                                // same value.
                                hlášení.Add("S\\pp");
                                hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            }

                            /* Odkloněný: */
                            if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                                && _vlak.Mimořádnost is Vlak.Odklon)
                            {
                                // The diversion wording is chosen only when
                                // ZískejRozsahMimořádnosti reports NaOdjezdovéTrase and
                                // Mimořádnost is also a Vlak.Odklon. Any other extraordinary event
                                // on the departure route falls back to KterýDálePokračuje.
                                hlášení.Add(KterýDálePokračujeOdklonem);
                            }

                            /* Normální odjezd: */
                            else
                            {
                                hlášení.Add(KterýDálePokračuje);
                            }

                            // _vybranéDo supplies the onward stations named after the continuation
                            // segment.
                            hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));	// a to ve...
                            // The platform location comes from the arrival track, which by the
                            // branch condition shares its name with the departure track.
                            UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);
                        }
                        else
                        {
                            /* Pravidelný příjezd u projíždějícího vlaku: */
                            if ((bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                            {
                                hlášení.Add("S\\pp");
                                hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                            }

                            // VlakZdeMimořádněKončí is always added on a track change. The
                            // redirection to the departure track follows only when OdjezdováKolej
                            // has a non-empty name; with an empty name, the sentence stops after
                            // the ending.
                            hlášení.Add(VlakZdeMimořádněKončí);
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                hlášení.Add(UpozorňujemeCestujícíSměr);
                                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                hlášení.Add(ŽeVlakOdjede);
                                // PřehrajZKoleje names the departure track, and the platform
                                // location below also comes from that track, not the arrival
                                // track.
                                hlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));	// a to ve...
                                UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                            }
                        }
                        // These three addenda run for every through train, whichever track branch
                        // was taken, in a fixed order: PřehrajDodatekProjíždíNaZnamení, then
                        // HlašDodatekMimořádnost, then PřehrajDodatekPříméVozy.
                        hlášení.AddRange(PřehrajDodatekProjíždíNaZnamení());

                        /* Příčina a důsledek: */
                        hlášení.AddRange(HlašDodatekMimořádnost());
                        hlášení.AddRange(PřehrajDodatekPříméVozy());
                    }
                }

                /* Věta "na kolej přijede ...": */
                else
                {
                    // This default sentence form is used whenever "Mutace hlášení přijede" holds
                    // any other string. The order is header, origin, optional scheduled arrival,
                    // then the verb and the track.
                    hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                    /* Z/od/ze směru ... */
                    hlášení.Add(ZeSměru);
                    hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                    // && binds tighter than ||, so this reads (terminating and the
                    // terminating-train setting) or (through and the through-train setting).
                    // Example: with CílováStanice "" and only the through-train setting on, the
                    // result is false and no arrival time is added.
                    if (_vlak.CílováStanice == "" && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku")
                        || _vlak.CílováStanice != "" && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                    {
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));	// plánovaný příjezd...
                    }

                    // PřijedeWAV comes after the origin and the optional arrival time here,
                    // whereas the other sentence form puts it right after the track phrase.
                    hlášení.Add(PřijedeWAV);

                    /* Mimořádně: */
                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                    {
                        hlášení.Add(Mimořádně);
                    }

                    /* Na ... koleji */
                    hlášení.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));


                    /* Koncový vlak: */
                    if (_vlak.CílováStanice == "")
                    {
                        /* Nakonec vlak do Nejakého města nepojede: */
                        if (_vlak.VozyNaSpoj != null)
                        {
                            // This repeats the terminating-train logic of the first sentence form,
                            // without the arrival time, which was already handled above.
                            if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                            {
                                hlášení.Add(VlakZdeJízduKončí);
                                hlášení.AddRange(PřehrajPříméVozyJsouŘazeny());
                            }
                            else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                            {
                                Vlak obecný = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);
                                hlášení.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                                hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string> { obecný.CílováStanice }));
                                hlášení.Add(Jako);
                                hlášení.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(obecný));
                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(obecný.PravidelnýOdjezd));	// a to ve...
                                UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);
                            }
                            else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                            {
                                hlášení.Add(VlakZdeJízduKončí);
                            }
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            hlášení.Add(VlakZdeJízduKončí);
                        }
                    }

                    /* Průběžný vlak: */
                    else
                    {
                        if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                        {
                            /* Odkloněný: */
                            if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                                && _vlak.Mimořádnost is Vlak.Odklon)
                            {
                                // These two literals take the places where the other form uses
                                // KterýDálePokračujeOdklonem and KterýDálePokračuje. The choice
                                // between them follows the same diversion test.
                                hlášení.Add("S\\vdpo");
                            }
                            else /* Normální odjezd: */
                            {
                                hlášení.Add("S\\vdp");
                            }
                            hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                            // The platform location here comes from OdjezdováKolej, while the
                            // matching branch of the first form passes PříjezdováKolej. Both have
                            // the same NázevKoleje at this point.
                            UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                        }
                        else
                        {
                            hlášení.Add(VlakZdeMimořádněKončí);
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                hlášení.Add(UpozorňujemeCestujícíSměr);
                                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                hlášení.Add(ŽeVlakOdjede);
                                hlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                hlášení.Add("S\\po");
                                hlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));	// a to ve...
                                UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                            }
                        }
                        // The same three addenda are added here, in the same order as in the first
                        // form.
                        hlášení.AddRange(PřehrajDodatekProjíždíNaZnamení());

                        /* Příčina a důsledek: */
                        hlášení.AddRange(HlašDodatekMimořádnost());
                        hlášení.AddRange(PřehrajDodatekPříméVozy());
                    }
                }

                /* Bezpečnostní upozornění: */
                if (_doplňujícíInformace != null)
                {
                    // The closing safety warnings depend on the departure track's Upozornění,
                    // unlike the opening one, which checks the arrival track for Kolejiště.
                    // Upozornění holds a single value, so at most one of Upozornění1P (Podchod)
                    // and Upozornění2P (Nadchod) is added.
                    if (_doplňujícíInformace.BezpečnostníUpozornění)
                    {
                        if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                        {
                            hlášení.Add(Upozornění1P);
                        }
                        if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                        {
                            hlášení.Add(Upozornění2P);
                        }
                    }
                }
                else
                {
                    // Without supplementary information, the global setting gates the Podchod and
                    // Nadchod checks instead of the BezpečnostníUpozornění flag.
                    if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                    {
                        if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                        {
                            hlášení.Add(Upozornění1P);
                        }
                    }
                    if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                    {
                        if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                        {
                            hlášení.Add(Upozornění2P);
                        }
                    }
                }

            }

            // The Slovak arrival has no opening Kolejiště warning, no choice of sentence form and
            // no closing Podchod or Nadchod warnings. It follows the default order, but the onward
            // direction of a through train comes before the arrival verb.
            if (_jazyk == "SK")
            {
                /* Upozornění: */
                if (_změnaNástupiště)
                {
                    // The greeting rules match the Czech block: a platform change first, then
                    // supplementary information, then the setting for První only.
                    hlášení.Add(SKPozorZmenaNástupišťa);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        hlášení.Add(SKVáženíCestujúci);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    hlášení.Add(SKVáženíCestujúci);
                }

                hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                /* Z/od/ze směru ... */
                hlášení.Add(SKZoSmeru);
                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                if (_vlak.CílováStanice == "" && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku")
                        || _vlak.CílováStanice != "" && (bool)ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku"))
                {
                    hlášení.Add("S\\pp");
                    hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));	// plánovaný příjezd...
                }

                /* Průběžný vlak: */
                if (_vlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    // This through-train test uses _vlak.Typ, while the ending logic below uses an
                    // empty CílováStanice. Because the onward direction is appended here, before
                    // SKPríde, the later through-train branch handles only a track change.
                    if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                    {
                        /* Odkloněný: */
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase
                                && _vlak.Mimořádnost is Vlak.Odklon)
                        {
                            hlášení.Add(SKKtorýĎalejPokračujeOdklonomSmer);
                        }

                        /* Normální odjezd: */
                        else
                        {
                            hlášení.Add(SKKtorýĎalejPokračujeSmer);
                        }

                        hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        hlášení.Add("S\\po");
                        // This departure time uses PřehrajČasUprostředVěty and is followed by
                        // SKPríde and the track phrase.
                        hlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    }
                }

                /* Příjezd: */
                hlášení.Add(SKPríde);

                /* Mimořádně: */
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.Mimořádně)
                    {
                        hlášení.Add(Mimořádně);
                    }
                }

                hlášení.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));
                // Unlike in the Czech forms, the platform location is appended right after the
                // arrival track for every Slovak arrival. A continuing connection further down
                // therefore calls UmístěníNástupiště a second time.
                UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);

                if (_vlak.CílováStanice == "")
                {
                    /* Nakonec vlak do Nejakého města nepojede: */
                    if (_vlak.VozyNaSpoj != null)
                    {
                        if (_vlak.VozyNaSpoj.ČísloSpoje == "")
                        {
                            hlášení.Add(SKVlakTuJazduKončí);
                            hlášení.AddRange(SKPřehrajPříméVozyJsouŘazeny());
                        }
                        else if (_vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje)
                        {
                            Vlak obecný = _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice);
                            // As in the Czech blocks, _vlak.PříméVozy must be set when VozyNaSpoj
                            // has a number, because its Řazení is read here.
                            hlášení.Add(SKPřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                            hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string> { obecný.CílováStanice }));
                            hlášení.Add(SKAko);
                            hlášení.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(obecný));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(Hlášení.PřehrajČas(obecný.PravidelnýOdjezd));
                            UmístěníNástupiště(_vlak.PříjezdováKolej, hlášení);
                        }
                        else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                        {
                            hlášení.Add(SKVlakTuJazduKončí);
                        }
                    }
                    else if (!DruhVlaku.VýčetAutobusů.Contains(HlášenýVlak.Druh.Druh))
                    {
                        hlášení.Add(SKVlakTuJazduKončí);
                    }
                }

                /* Průběžný vlak: */
                else
                {
                    // Only a track change adds anything here, since a through train that keeps its
                    // track had its onward direction appended before SKPríde. The redirection uses
                    // SKŽeVlakStojí and SKPřehrajNaKoleji rather than a from-track phrase.
                    if (_vlak.PříjezdováKolej.NázevKoleje != _vlak.OdjezdováKolej.NázevKoleje)
                    {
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
                        }
                    }
                    // The Slovak addenda follow the same order as the Czech ones: passing on
                    // signal, then cause and effect, then direct coaches.
                    hlášení.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                    /* Příčina a důsledek: */
                    hlášení.AddRange(SKHlašDodatekMimořádnost());
                    hlášení.AddRange(SKPřehrajDodatekPříméVozy());
                }
            }

            return hlášení;
        }

        /// <summary>
        /// Hlásí vjezd vlaku.
        /// </summary>
        public List<string> HlašVjíždí()
        {
            List<string> hlášení = new List<string>();
            // As in HlašPřijede, these entries open every result, and they are all that is
            // returned when _jazyk is neither "CZ" nor "SK".
            hlášení.AddRange(PřehrajZnělku());

            if (_jazyk == "CZ")
            {
                /* Upozornění: */
                if (_změnaNástupiště)
                {
                    hlášení.Add(PozorZměnaNástupiště);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        hlášení.Add(VáženíCestující);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    hlášení.Add(VáženíCestující);
                }

                // Entry has a single sentence form: greeting, header, origin, optional onward
                // clause, then PřijíždíWAV and the track. The "Mutace hlášení přijede" setting is
                // not read, and there is no ending, track-change handling or addenda.
                hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                /* Z/od/ze směru ... */
                hlášení.Add(ZeSměru);
                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                /* Průběžný vlak: */
                if (_vlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    // The onward direction is announced only for a Průběžný train that keeps the
                    // same track name; a track change adds nothing in the entry announcement.
                    if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                    {
                        hlášení.Add(KterýDálePokračuje);
                        hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    }
                }

                /* Končící vlak: */
                if (_vlak.Typ == Vlak.TypVlaku.Končící)
                {
                    /* Proforma, abychom zjistili, že vlak končí až o pár stanic dál: */
                    if (_vlak.VozyNaSpoj != null && _vlak.PříméVozy != null
                        && _vlak.PříméVozy.Řazení == ČástVlaku.VeVlaku)
                    {
                        // All three conditions must hold: VozyNaSpoj and PříméVozy are present and
                        // PříméVozy.Řazení equals ČástVlaku.VeVlaku. The destination named is
                        // VozyNaSpoj.CílováStanice, not this train's own.
                        hlášení.Add(KterýDálePokračuje);
                        hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string> { _vlak.VozyNaSpoj.CílováStanice }));
                    }
                }

                hlášení.Add(PřijíždíWAV);

                /* Mimořádně: */
                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                {
                    hlášení.Add(Mimořádně);
                }

                // PřehrajNaKolej uses the arrival track, and no platform location follows it in
                // the entry announcement.
                hlášení.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));

                /* Bezpečnostní upozornění: */
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.BezpečnostníUpozornění)
                    {
                        // UpozorněníV is added whatever the track's Upozornění value is, unlike
                        // the arrival announcement, which checks for Kolejiště, Podchod or
                        // Nadchod.
                        hlášení.Add(UpozorněníV);
                    }
                }
                else if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                {
                    // Without supplementary information the entry warning follows the global
                    // setting that the arrival announcement checks.
                    hlášení.Add(UpozorněníV);
                }
            }

            // The Slovak entry mirrors the Czech one, except that it has no safety warning at all.
            if (_jazyk == "SK")
            {
                /* Upozornění: */
                if (_změnaNástupiště)
                {
                    hlášení.Add(SKPozorZmenaNástupišťa);
                }
                else if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.VáženíCestující)
                    {
                        hlášení.Add(SKVáženíCestujúci);
                    }
                }
                else if (První && (bool)ProgramSettings.GetProperty("Hlásit \"vážení cestující\""))
                {
                    hlášení.Add(SKVáženíCestujúci);
                }

                hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));

                /* Z/od/ze směru ... */
                hlášení.Add(SKZoSmeru);
                hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));

                /* Průběžný vlak: */
                if (_vlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    if (_vlak.PříjezdováKolej.NázevKoleje == _vlak.OdjezdováKolej.NázevKoleje)
                    {
                        hlášení.Add(SKKtorýĎalejPokračujeSmer);
                        hlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    }
                }

                /* Končící vlak: */
                if (_vlak.Typ == Vlak.TypVlaku.Končící)
                {
                    /* Proforma, abychom zjistili, že vlak končí až o pár stanic dál: */
                    if (_vlak.VozyNaSpoj != null && _vlak.PříméVozy != null
                        && _vlak.PříméVozy.Řazení == ČástVlaku.VeVlaku)
                    {
                        // This uses the same three-part test as the Czech block, and the onward
                        // destination again comes from VozyNaSpoj.
                        hlášení.Add(SKKtorýĎalejPokračujeSmer);
                        hlášení.AddRange(Hlášení.PřehrajŘadu(new List<string> { _vlak.VozyNaSpoj.CílováStanice }));
                    }
                }

                hlášení.Add(SKPrichádza);

                /* Mimořádně: */
                if (_doplňujícíInformace != null)
                {
                    if (_doplňujícíInformace.Mimořádně)
                    {
                        hlášení.Add(Mimořádně);
                    }
                }

                // The Slovak entry ends with the arrival track phrase; no platform location or
                // warning is appended after it.
                hlášení.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));
            }

            return hlášení;
        }
    }
}
