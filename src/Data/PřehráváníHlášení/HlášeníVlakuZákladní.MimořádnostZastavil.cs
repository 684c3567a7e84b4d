/*
 * Builds the announcement, as a list of strings, for a train that has stopped under an
 * irregularity, for a _jazyk of "CZ" or "SK". The single method reads shared instance state and
 * does not assign any of it: _vlak, _jazyk, _vybranéZe, _vybranéDo, _doplňujícíInformace and
 * HlášenýVlak. So that state must be set before the call. It branches first on language, then on
 * the runtime type of _vlak.Mimořádnost (Vlak.Výluka, Vlak.Zrušení or Vlak.Odklon), then on the
 * scope from _vlak.ZískejRozsahMimořádnosti(). Each branch appends literals, named entries and
 * helper output in a fixed order, and some helpers receive the list and add to it in place.
 */
using System;
using System.Collections.Generic;

namespace NorreDex.Data.PřehráváníHlášení
{
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        /// <summary>
        /// Returns a new list that starts with the PřehrajZnělku entries in every case. If _jazyk
        /// is neither value, or Mimořádnost is none of the three handled types, or the scope
        /// matches no tested value, only those opening entries are returned. A null Mimořádnost
        /// counts here, because `is` is false for null. Example: _jazyk "DE" with any train returns
        /// just the PřehrajZnělku output.
        /// </summary>
        public List<String> HlašMimořádnostZastavil()
        {
            List<String> seznamHlášení = new List<String>();
            // The opening entries come first in every outcome, before the language is even
            // checked.
            seznamHlášení.AddRange(PřehrajZnělku());
            // The CZ and SK blocks are two separate ifs, not an else-if chain; because _jazyk
            // holds one string, at most one of them runs.
            if (_jazyk=="CZ")
            {
                // Výluka has three scope branches, each calling ZískejRozsahMimořádnosti again.
                // Because they form an else-if chain, a value other than NaPříjezdu, NaCeléTrase
                // or NaOdjezdu adds nothing here.
                if (_vlak.Mimořádnost is Vlak.Výluka)
                {
                    // NaPříjezdu: the arrival sentence uses the Výluka's Stanoviště and Forma. A
                    // departure part follows only when the train has both a target station and a
                    // named departure track.
                    if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        // The entry is the prefix joined directly with _vlak.Stanice; an empty
                        // Stanice leaves just the bare prefix "S\\S\\".
                        seznamHlášení.Add("S\\S\\" + _vlak.Stanice);
                        // The `as` cast cannot give null here, because the enclosing `is` test
                        // already matched. The "_b" suffix is appended to Stanoviště, so
                        // Stanoviště "3" gives "S\\SND\\3_b".
                        seznamHlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                        // Only Autobusy, MHD and Tramvaje add an entry. Any other Forma value
                        // passes through the switch with nothing appended, so the sentence goes
                        // straight on to the train header.
                        switch ((_vlak.Mimořádnost as Vlak.Výluka).Forma)
                        {
                            case Vlak.Výluka.FormaPřepravy.Autobusy:
                                seznamHlášení.Add("S\\pibus");
                                break;
                            case Vlak.Výluka.FormaPřepravy.MHD:
                                seznamHlášení.Add("S\\pimhd");
                                break;
                            case Vlak.Výluka.FormaPřepravy.Tramvaje:
                                seznamHlášení.Add("S\\pitr");
                                break;
                        }
                        // The header is the genitive variant called with false; the NaOdjezdu
                        // branches instead use the plain or Uprostřed header with true.
                        seznamHlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak, false));
                        // odkud
                        seznamHlášení.Add(ZeSměru);
                        // _vybranéZe supplies the station names read after ZeSměru. It is only
                        // passed through here, so its content and order are fixed by whatever set
                        // the field.
                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        // prijezd
                        seznamHlášení.Add("S\\pp");
                        // The arrival time uses PřehrajČas here, while the Zrušení and Odklon
                        // branches use PřehrajČasUprostředVěty for the same value.
                        seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));

                        // The departure part below sits under two checks: a non-empty
                        // CílováStanice and a non-empty OdjezdováKolej.NázevKoleje. If either is
                        // empty, the announcement ends after this entry.
                        seznamHlášení.Add("S\\npk");
                        //kam
                        if (_vlak.CílováStanice != "")
                        {
                            // Pokud má vlak odjezdovou stanici.
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                // Odjezd na kolej
                                seznamHlášení.Add(UpozorňujemePokračujícíSměr);
                                // _vybranéDo is the destination selection and plays the same role
                                // for the onward stations that _vybranéZe plays for the origin.
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                seznamHlášení.Add(ŽeVlakOdjede);

                                // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnuto
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    // The null test comes first, so && short-circuits before the
                                    // Mimořádně flag is read on a null object. The same guard
                                    // recurs in every branch that can add Mimořádně.
                                    seznamHlášení.Add(Mimořádně);
                                }

                                // The track entries come from PřehrajZKoleje. UmístěníNástupiště
                                // then receives the same track and the list itself, so anything it
                                // adds lands after those entries and before "S\\po".
                                seznamHlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                UmístěníNástupiště(_vlak.OdjezdováKolej, seznamHlášení);

                                // The departure time follows the track and platform entries. After
                                // it come the add-ons in fixed order:
                                // PřehrajDodatekProjíždíNaZnamení, PřehrajDodatekPříméVozy, then
                                // BezpečnostN, which is handed the list.
                                seznamHlášení.Add("S\\po");
                                seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                                // zkontrolujeme  dodatek projíždění
                                seznamHlášení.AddRange(PřehrajDodatekProjíždíNaZnamení());

                                //zkontrolujeme zda má vlak přímý vůz
                                seznamHlášení.AddRange(PřehrajDodatekPříméVozy());
								
								// zaměstnanci N - NEMACKO
                                BezpečnostN(seznamHlášení);
                            }
                        }
                    }
                    else
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            // NaCeléTrase opens like NaPříjezdu, but "S\\pibus" is added whatever
                            // the Výluka's Forma is. The sentence runs header, origin, arrival
                            // time, "S\\npp", destination, departure time.
                            seznamHlášení.Add("S\\S\\" + _vlak.Stanice);
                            seznamHlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                            seznamHlášení.Add("S\\pibus");
                            seznamHlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak, false));
                            // odkud
                            seznamHlášení.Add(ZeSměru);
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            // prijezd
                            seznamHlášení.Add("S\\pp");
                            seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                            // Unlike NaPříjezdu, the destination list follows with no check of
                            // CílováStanice or OdjezdováKolej, and no track, platform or add-on
                            // entries come after it.
                            seznamHlášení.Add("S\\npp");
                            // kam
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            // odjezd
                            seznamHlášení.Add("S\\po");
                            // The departure time is the last entry of this branch.
                            seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                        }
                    else
                            if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                            {
                                // Přijezd a Kam (Odkud stále jako normální)
                                seznamHlášení.Add("S\\S\\" + _vlak.Stanice);


                                // The setting is cast to string and compared to one exact literal;
                                // any other value selects the else block. Both blocks carry the
                                // same content in a different order. The first starts with the
                                // track (PřehrajNaKolej2) and PřijelWAV, then gives the header.
                                // The else block starts with the header and ends with the track
                                // (PřehrajNaKolej).
                                if ((string)ProgramSettings.GetProperty("Mutace hlášení zastavil") == "K prvnímu nástupišti přijel ...")
                                {
                                    #region Mutace ... na kolej
                                    // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnot
                                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                    {
                                        // In this ordering Mimořádně comes before the track
                                        // entries. In the else block it follows PřijelWAV, again
                                        // directly before the track.
                                        seznamHlášení.Add(Mimořádně);
                                    }

                                    seznamHlášení.AddRange(PřehrajNaKolej2(_vlak.PříjezdováKolej));
                                    seznamHlášení.Add(PřijelWAV);

                                    // The header uses the Uprostřed variant with true, since in
                                    // this order it comes after the track and PřijelWAV rather
                                    // than opening the sentence.
                                    seznamHlášení.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));
                                    seznamHlášení.Add(ZeSměru);
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                                    seznamHlášení.Add("S\\pp");
                                    // This ordering ends the arrival part with PřehrajČas. The
                                    // else block uses PřehrajČasUprostředVěty followed by
                                    // PřijelWAV.
                                    seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                                    #endregion
                                }
                                else
                                {

                                    // Cislo vlaku
                                    seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                                    // odkud
                                    seznamHlášení.Add(ZeSměru);
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                                    // ..... prijel
                                    seznamHlášení.Add("S\\pp");
                                    seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                                    seznamHlášení.Add(PřijelWAV);

                                    // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnot
                                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                    {
                                        seznamHlášení.Add(Mimořádně);
                                    }

                                    // The arrival track comes last in this ordering, through
                                    // PřehrajNaKolej rather than the PřehrajNaKolej2 used by the
                                    // other ordering.
                                    seznamHlášení.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));
                                }
                                // Both orderings rejoin here: the ending notice, the do-not-board
                                // entry, and the onward stations from _vybranéDo.
                                // PřehrajŽeVÚsekuBudouPřepraveni follows, which is handed the list
                                // and adds in place.
                                seznamHlášení.Add(VlakZdeJízduKončí);
                                seznamHlášení.Add(DoVlakuNenastupujte);
                                seznamHlášení.Add(UpozorňujemeCestujícíSměr);
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                PřehrajŽeVÚsekuBudouPřepraveni(seznamHlášení);

                                // The safety notice is chosen from the departure track, not the
                                // arrival track used above. Podchod adds Upozornění1Z, Nadchod
                                // adds Upozornění2Z, and any other Upozornění value adds nothing.
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                {
                                    seznamHlášení.Add(Upozornění1Z);
                                }
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                {
                                    seznamHlášení.Add(Upozornění2Z);
                                }
                            }
                }
                else if (_vlak.Mimořádnost is Vlak.Zrušení)
                {
                    // zrušení is the same object as _vlak.Mimořádnost. The inline `as
                    // Vlak.Zrušení` casts further down yield this same reference.
                    Vlak.Zrušení zrušení = _vlak.Mimořádnost as Vlak.Zrušení;
                    // Zrušení NaPříjezdu gives attention entries, a non-genitive header, origin
                    // and arrival time. Then come an optional early-end sentence, replacement
                    // transport, thanks, and the guarded departure section.
                    if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        seznamHlášení.Add(ProsímPozor);
                        seznamHlášení.Add(VěnujtePozornostHlášení);
                        seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                        seznamHlášení.Add(ZeSměru);
                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        seznamHlášení.Add("S\\pp");
                        seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                        seznamHlášení.Add("S\\zpdnp");

                        // Jen pokud vlak končí před odkazovanou stanicí
                        if (_vlak.PříjezdováTrasa.Contains(zrušení.ZeStanice) && _vlak.HodnotaVýchozíStanice != zrušení.ZeStanice)
                        {
                            // Do stanice {0} ukončujeme jízdu
                            seznamHlášení.Add(VeStanici);
                            // This is reached only when ZeStanice is in PříjezdováTrasa and is not
                            // the train's starting station. Example: route [A, B, C] with starting
                            // station A and ZeStanice B names B. ZeStanice A or D adds nothing.
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>() {
                        (_vlak.Mimořádnost as Vlak.Zrušení).ZeStanice
                        }));
                            seznamHlášení.Add(VlakMimořádněKončí);
                        }
                        // PřehrajNáhradníPřeprava receives the list and the Zrušení, so its
                        // entries land between the optional early-end sentence and
                        // DěkujemeZaPochopení.
                        PřehrajNáhradníPřeprava(seznamHlášení, zrušení);
                        seznamHlášení.Add(DěkujemeZaPochopení);

                        //kam
                        if (_vlak.CílováStanice != "")
                        {
                            // Pokud má vlak odjezdovou stanici.
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                // Odjezd na kolej
                                seznamHlášení.Add(UpozorňujemeCestujícíSměr);
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                seznamHlášení.Add(ŽeVlakOdjede);

                                // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnuto
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    seznamHlášení.Add(Mimořádně);
                                }

                                // Track, platform, departure time and add-ons follow the same
                                // order as in the Výluka NaPříjezdu branch. The code is written
                                // out separately in each branch, so a change to one does not carry
                                // over to the other.
                                seznamHlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                UmístěníNástupiště(_vlak.OdjezdováKolej, seznamHlášení);

                                seznamHlášení.Add("S\\po");
                                seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                                // zkontrolujeme  dodatek projíždění
                                seznamHlášení.AddRange(PřehrajDodatekProjíždíNaZnamení());

                                //zkontrolujeme zda má vlak přímý vůz
                                seznamHlášení.AddRange(PřehrajDodatekPříméVozy());

                                // zaměstnanci N - NEMACKO
                                BezpečnostN(seznamHlášení);
                            }
                        }

                    }
                    else
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            // NaCeléTrase reads the whole route, origin through destination and
                            // departure time, before ZProvozníchDůvodůNejede. At most one of the
                            // two route notes follows.
                            seznamHlášení.Add(ProsímPozor);
                            seznamHlášení.Add(VěnujtePozornostHlášení);
                            seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                            seznamHlášení.Add(ZeSměru);
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            seznamHlášení.Add("S\\pp");
                            seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            seznamHlášení.Add(KterýDálePokračuje);
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            seznamHlášení.Add("S\\po");
                            seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                            seznamHlášení.Add(ZProvozníchDůvodůNejede);
                            // Jen pokud vlak končí před odkazovanou stanicí
                            if (_vlak.PříjezdováTrasa.Contains(zrušení.ZeStanice) && _vlak.HodnotaVýchozíStanice != zrušení.ZeStanice)
                            {
                                // Do stanice {0} ukončujeme jízdu
                                seznamHlášení.Add(VeStanici);
                                // This is the early-end note under the same ZeStanice test as in
                                // NaPříjezdu. When it holds, the DoStanice test below is never
                                // evaluated.
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>() {
                            (_vlak.Mimořádnost as Vlak.Zrušení).ZeStanice
                        }));
                                seznamHlášení.Add(VlakMimořádněKončí);
                            }
                            else if (_vlak.OdjezdováTrasa.Contains(zrušení.DoStanice) && _vlak.HodnotaCílovéStanice != zrušení.DoStanice)
                            {
                                // This is reached only when the ZeStanice test failed, and
                                // DoStanice must also be on OdjezdováTrasa and not be the target
                                // station. Example: departure route [C, D, E] with target E and
                                // DoStanice D names D. If ZeStanice also qualified, this note is
                                // skipped.
                                seznamHlášení.Add(Hlášení.Stanice);
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>(){(_vlak.Mimořádnost as Vlak.Zrušení).DoStanice}));
                                seznamHlášení.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                            }
                            // Replacement transport and thanks follow whichever route note was
                            // added, or come straight after ZProvozníchDůvodůNejede when neither
                            // applied.
                            PřehrajNáhradníPřeprava(seznamHlášení, zrušení);
                            seznamHlášení.Add(DěkujemeZaPochopení);
                        }

                    else
                                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                                {
                                    // Přijezd a Kam (Odkud stále jako normální)
                                    seznamHlášení.Add("S\\S\\" + _vlak.Stanice);

                                    // This uses the same setting and the same two orderings as the
                                    // Výluka NaOdjezdu branch; only the entries after the track
                                    // differ.
                                    if ((string)ProgramSettings.GetProperty("Mutace hlášení zastavil") == "K prvnímu nástupišti přijel ...")
                                    {
                                        #region Mutace ... na kolej
                                        // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnot
                                        if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                        {
                                            seznamHlášení.Add(Mimořádně);
                                        }

                                        seznamHlášení.AddRange(PřehrajNaKolej2(_vlak.PříjezdováKolej));
                                        seznamHlášení.Add(PřijelWAV);

                                        seznamHlášení.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));
                                        seznamHlášení.Add(ZeSměru);
                                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                                        seznamHlášení.Add("S\\pp");
                                        seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                                        #endregion
                                    }
                                    else
                                    {
                                    // Cislo vlaku
                                    seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                                    // odkud
                                    seznamHlášení.Add(ZeSměru);
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                                    // přijezd
                                    seznamHlášení.Add("S\\pp");
                                    seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                                    seznamHlášení.Add(PřijelWAV);

                                    // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnot
                                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                    {
                                        seznamHlášení.Add(Mimořádně);
                                    }

                                    seznamHlášení.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));
                                    }
                                    // VlakZdeMimořádněKončí takes the place of the
                                    // VlakZdeJízduKončí used in the Výluka case.
                                    seznamHlášení.Add(VlakZdeMimořádněKončí);
                                    seznamHlášení.Add(DoVlakuNenastupujte);
                                    seznamHlášení.Add(UpozorňujemeCestujícíSměr);
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));

                                    seznamHlášení.Add(ŽeVÚseku);
                                    // The section is given as two stations: the current Stanice
                                    // and DoStanice, read through the base Mimořádnost, which is
                                    // the same object as zrušení.
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>() { _vlak.Stanice, _vlak.Mimořádnost.DoStanice }));
                                    seznamHlášení.Add(VlakNejede);

                                    // Unlike NaCeléTrase, only the DoStanice note is checked here;
                                    // ZeStanice is not consulted in this branch.
                                    if (_vlak.OdjezdováTrasa.Contains(zrušení.DoStanice) && _vlak.HodnotaCílovéStanice != zrušení.DoStanice)
                                    {
                                        seznamHlášení.Add(Hlášení.Stanice);
                                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>(){(_vlak.Mimořádnost as Vlak.Zrušení).DoStanice}));
                                        seznamHlášení.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                                    }

                                    // Replacement transport and thanks come after the two-station
                                    // section and the optional DoStanice note.
                                    PřehrajNáhradníPřeprava(seznamHlášení, zrušení);
                                    seznamHlášení.Add(DěkujemeZaPochopení);


                                    // As in the Výluka case, the safety notice depends on the
                                    // departure track's Upozornění and comes after the thanks
                                    // entry.
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                    {
                                        seznamHlášení.Add(Upozornění1Z);
                                    }
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                    {
                                        seznamHlášení.Add(Upozornění2Z);
                                    }
                                }
                }
                else if (_vlak.Mimořádnost is Vlak.Odklon)
                {
                    // Odklon builds one sentence and never calls ZískejRozsahMimořádnosti, so the
                    // scope has no effect on it.
                    seznamHlášení.Add(ProsímPozor);
                    seznamHlášení.Add(VěnujtePozornostHlášení);
                    // Cislo vlaku
                    seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    // odkud
                    seznamHlášení.Add(ZeSměru);
                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                    // přijezd
                    seznamHlášení.Add("S\\pp");
                    seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                    //kam
                    if (_vlak.Typ != Vlak.TypVlaku.Končící)
                    {
                        // The continuing part is added for every Typ except Končící. Example: a
                        // Končící train gets origin and arrival time only; any other Typ also gets
                        // KterýDálePokračuje, _vybranéDo and the departure time.
                        seznamHlášení.Add(KterýDálePokračuje);
                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        seznamHlášení.Add("S\\po");
                        seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    }
                    seznamHlášení.Add("S\\zpdnp");
                    seznamHlášení.Add("S\\vvomts");
                    // The Odklon object is passed where the Zrušení branches pass a Zrušení, so
                    // PřehrajNáhradníPřeprava accepts both.
                    PřehrajNáhradníPřeprava(seznamHlášení, (_vlak.Mimořádnost as Vlak.Odklon));
                    seznamHlášení.Add(DěkujemeZaPochopení);
                }

            }
            // SK follows the CZ structure with SK-prefixed entries and helpers, but several
            // branches are shorter. Its Výluka NaOdjezdu ignores the ordering setting. Its Zrušení
            // adds no route notes or replacement transport. Its Odklon ends with the apology
            // entry.
            if (_jazyk == "SK")
            {
                if (_vlak.Mimořádnost is Vlak.Výluka)
                {
                    if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        seznamHlášení.Add("S\\S\\" + _vlak.Stanice);
                        seznamHlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                        // As in CZ, Forma values other than the three listed add nothing.
                        switch ((_vlak.Mimořádnost as Vlak.Výluka).Forma)
                        {
                            case Vlak.Výluka.FormaPřepravy.Autobusy:
                                seznamHlášení.Add("S\\pibus");
                                break;
                            case Vlak.Výluka.FormaPřepravy.MHD:
                                seznamHlášení.Add("S\\pimhd");
                                break;
                            case Vlak.Výluka.FormaPřepravy.Tramvaje:
                                seznamHlášení.Add("S\\prtr");
                                break;
                        }
                        seznamHlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak, false));
                        // odkud
                        seznamHlášení.Add(SKZoSmeru);
                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        // prijezd
                        seznamHlášení.Add("S\\pp");
                        seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));

                        seznamHlášení.Add("S\\npk");
                        //kam
                        if (_vlak.CílováStanice != "")
                        {
                            // Pokud má vlak odjezdovou stanici.
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                // Odjezd na kolej
                                seznamHlášení.Add(SKUpozorňujemeCestujúcichSmer);
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                // SKŽeVlakStojí replaces ŽeVlakOdjede, and the track entries below
                                // come from SKPřehrajNaKoleji. UmístěníNástupiště and BezpečnostN
                                // are the same calls as in CZ.
                                seznamHlášení.Add(SKŽeVlakStojí);

                                // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnuto
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    seznamHlášení.Add(Mimořádně);
                                }

                                seznamHlášení.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));
                                UmístěníNástupiště(_vlak.OdjezdováKolej, seznamHlášení);

                                seznamHlášení.Add("S\\po");
                                seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                                // zkontrolujeme  dodatek projíždění
                                seznamHlášení.AddRange(SKPřehrajDodatekProjíždíNaZnamení());

                                //zkontrolujeme zda má vlak přímý vůz
                                seznamHlášení.AddRange(SKPřehrajDodatekPříméVozy());
								
								// zaměstnanci N - NEMACKO
                                BezpečnostN(seznamHlášení);

                            }
                        }
                    }
                    else
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            seznamHlášení.Add("S\\S\\" + _vlak.Stanice);
                            seznamHlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                            // A named SK entry replaces the "S\\pibus" literal that CZ uses, again
                            // without looking at Forma.
                            seznamHlášení.Add(SKPrišliAutobusyNáhradnejPrepravy);
                            seznamHlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak, false));

                            seznamHlášení.Add(SKZoSmeru);
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            // prijezd
                            seznamHlášení.Add("S\\pp");
                            seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýPříjezd));
                            seznamHlášení.Add("S\\npp");
                            // kam
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            // odjezd
                            seznamHlášení.Add("S\\po");
                            // As in CZ, NaCeléTrase ends with the departure time and has no track
                            // or platform entries.
                            seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                        }
                    else
                            if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                            {
                                // Přijezd a Kam (Odkud stále jako normální)
                                seznamHlášení.Add("S\\S\\" + _vlak.Stanice);
                                // Cislo vlaku
                                seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                                // odkud
                                seznamHlášení.Add(SKZoSmeru);
                                // SK NaOdjezdu has only the header-first ordering; the "Mutace
                                // hlášení zastavil" setting is not read in the SK block.
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                                // ..... prijel
                                seznamHlášení.Add("S\\pp");
                                seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                                seznamHlášení.Add(SKPrišiel);

                                // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnot
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    seznamHlášení.Add(Mimořádně);
                                }

                                // The arrival track comes from SKPřehrajNaKolej and goes directly
                                // before the ending notice.
                                seznamHlášení.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));

                                seznamHlášení.Add(SKVlakTuJazduKončí);
                                seznamHlášení.Add(SKDoVlakuNenastupujte);
                                seznamHlášení.Add(SKUpozorňujemeCestujúcichSmer);
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                // The SK counterpart of PřehrajŽeVÚsekuBudouPřepraveni is handed
                                // the list, so its entries land after the onward stations and
                                // before the safety notice.
                                SKPřehrajŽeVÚsekuBudouPřepraveni(seznamHlášení);

                                // The safety notice entries are the same Upozornění1Z and
                                // Upozornění2Z as in CZ, chosen from the departure track.
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                {
                                    seznamHlášení.Add(Upozornění1Z);
                                }
                                if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                {
                                    seznamHlášení.Add(Upozornění2Z);
                                }

                            }

                }
                else if (_vlak.Mimořádnost is Vlak.Zrušení)
                {
                    // SK Zrušení keeps no zrušení local. None of its scopes checks ZeStanice or
                    // DoStanice or calls PřehrajNáhradníPřeprava; each one closes its sentence
                    // with the apology entry instead.
                    if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        // A single SK entry stands in for the two CZ attention entries.
                        seznamHlášení.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                        seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                        seznamHlášení.Add(SKZoSmeru);
                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        seznamHlášení.Add("S\\pp");
                        seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                        seznamHlášení.Add("S\\zpdnp");
                        // The apology comes directly after "S\\zpdnp" and before the guarded
                        // departure section.
                        seznamHlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);

                        //kam
                        if (_vlak.CílováStanice != "")
                        {
                            // Pokud má vlak odjezdovou stanici.
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                // Odjezd na kolej
                                seznamHlášení.Add(SKUpozorňujemeCestujúcichSmer);
                                seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                seznamHlášení.Add(SKŽeVlakStojí);

                                // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnuto
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    seznamHlášení.Add(Mimořádně);
                                }

                                seznamHlášení.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));
                                UmístěníNástupiště(_vlak.OdjezdováKolej, seznamHlášení);

                                seznamHlášení.Add("S\\po");
                                seznamHlášení.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));

                                // zkontrolujeme  dodatek projíždění
                                seznamHlášení.AddRange(SKPřehrajDodatekProjíždíNaZnamení());

                                //zkontrolujeme zda má vlak přímý vůz
                                seznamHlášení.AddRange(SKPřehrajDodatekPříméVozy());
								
								// zaměstnanci N - NEMACKO
                                BezpečnostN(seznamHlášení);
                            }
                        }
                    }
                    else
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            // NaCeléTrase reads the full route with the mid-sentence time helper,
                            // then SKVlakNejde and the apology. No route notes follow.
                            seznamHlášení.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                            seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                            seznamHlášení.Add(SKZoSmeru);
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            seznamHlášení.Add("S\\pp");
                            seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            seznamHlášení.Add(SKKtorýĎalejPokračujeSmer);
                            seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            seznamHlášení.Add("S\\po");
                            seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                            seznamHlášení.Add(SKVlakNejde);
                            seznamHlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);

                        }

                    else
                                if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                                {
                                    // Přijezd a Kam (Odkud stále jako normální)
                                    seznamHlášení.Add("S\\S\\" + _vlak.Stanice);
                                    // Cislo vlaku
                                    seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                                    // odkud
                                    seznamHlášení.Add(SKZoSmeru);
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                                    // přijezd
                                    seznamHlášení.Add("S\\pp");
                                    seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                                    seznamHlášení.Add(SKPrišiel);

                                    // Doplňující informace, jen pokud nejsou prázdné a jen pokud je zapnot
                                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                    {
                                        seznamHlášení.Add(Mimořádně);
                                    }

                                    seznamHlášení.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));
                                    // SKVlakTuMimoriadneKončí is used here, against
                                    // SKVlakTuJazduKončí in the Výluka case.
                                    seznamHlášení.Add(SKVlakTuMimoriadneKončí);
                                    seznamHlášení.Add(SKDoVlakuNenastupujte);
                                    seznamHlášení.Add(SKUpozorňujemeCestujúcichSmer);
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                    seznamHlášení.Add(SKŽeVÚseku);
                                    // This is the same two-station section as in CZ: the current
                                    // Stanice and the irregularity's DoStanice.
                                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(new List<string>() { _vlak.Stanice, _vlak.Mimořádnost.DoStanice }));
                                    seznamHlášení.Add(SKVlakNejde);

                                    // The apology takes the place of the DoStanice note,
                                    // replacement transport and thanks that CZ adds at this point.
                                    seznamHlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);


                                    // The safety notice from the departure track comes last, after
                                    // the apology.
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                                    {
                                        seznamHlášení.Add(Upozornění1Z);
                                    }
                                    if (_vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                                    {
                                        seznamHlášení.Add(Upozornění2Z);
                                    }
                                }
                }
                else if (_vlak.Mimořádnost is Vlak.Odklon)
                {
                    // SK Odklon matches CZ up to "S\\vvomts", with one attention entry and
                    // SKKtorýĎalejPokračujeSmer opening the continuing part.
                    seznamHlášení.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                    // Cislo vlaku
                    seznamHlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    // odkud
                    seznamHlášení.Add(SKZoSmeru);
                    seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                    // přijezd
                    seznamHlášení.Add("S\\pp");
                    seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                    //kam
                    if (_vlak.Typ != Vlak.TypVlaku.Končící)
                    {
                        seznamHlášení.Add(SKKtorýĎalejPokračujeSmer);
                        seznamHlášení.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        seznamHlášení.Add("S\\po");
                        seznamHlášení.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    }
                    seznamHlášení.Add("S\\zpdnp");
                    seznamHlášení.Add("S\\vvomts");
                    // The branch ends with the apology. No replacement transport is added here,
                    // unlike the CZ Odklon.
                    seznamHlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);

                }

            }
            // The list is returned exactly as built, with no filtering or deduplication. Its order
            // is the order of the appends above. For example, in CZ Zrušení NaOdjezdu,
            // Upozornění1Z lands after DěkujemeZaPochopení.
            return seznamHlášení;
        }
    }
}
