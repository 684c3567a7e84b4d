/*
 * Builds the ordered list of string items that makes up one announcement for the train in _vlak,
 * based on its Mimořádnost, and returns it without playing or outputting anything. The path is
 * chosen first by _jazyk ("CZ" or "SK"), then by the runtime type of the Mimořádnost (Výluka,
 * Zrušení or Odklon), then by the scope returned from ZískejRozsahMimořádnosti (NaPříjezdu,
 * NaCeléTrase or NaOdjezdu). Each branch mixes literal items, shared fields such as ZeSměru, and
 * sequences from Přehraj* helpers fed with the instance state _vlak, _vybranéZe, _vybranéDo,
 * _doplňujícíInformace and HlášenýVlak. A few helpers get the list itself and add to it in place,
 * so the order of calls fixes where their items fall.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace NorreDex.Data.PřehráváníHlášení
{
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        /// <summary>
        /// Returns a new list on every call, owned by the caller. If _jazyk is neither "CZ" nor
        /// "SK", or the Mimořádnost type or its scope fits no branch below, the result holds only
        /// what PřehrajZnělku supplied.
        /// </summary>
        public List<string> HlášMimořádnostZastavilOdjede()
        {
            var hlášení = new List<string>();

            // This is added before any language or type test, so every result starts with these
            // items, even one that is otherwise empty.
            hlášení.AddRange(PřehrajZnělku());
            #region CZ

            // The CZ and SK blocks are two separate ifs, not if/else. Each compares _jazyk for
            // exact string equality, so at most one block runs, and a value in another case, such
            // as "cz", runs neither.
            if (_jazyk == "CZ")
            {
                // Výluka is tested first. The else further down handles Zrušení and Odklon, so a
                // Mimořádnost of any other type adds nothing in CZ.
                if (_vlak.Mimořádnost is Vlak.Výluka)
                {
                    // ZískejRozsahMimořádnosti is called again by each else-if below instead of
                    // being stored once. A value outside the three handled scopes adds nothing
                    // beyond the opening items.
                    if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        // The item is built by plain concatenation, so _vlak.Stanice goes into the
                        // item text unchanged; an empty Stanice leaves just the prefix.
                        hlášení.Add("S\\S\\" + _vlak.Stanice);
                        // The as cast cannot give null here, because the enclosing is test already
                        // matched Výluka. Stanoviště is placed between the literal prefix and the
                        // "_b" suffix.
                        hlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                        // Each matching Forma adds exactly one item. A Forma value not listed in
                        // the three cases adds none, and the sequence goes straight on to the
                        // train header.
                        switch((_vlak.Mimořádnost as Vlak.Výluka).Forma)
                        {
                            case Vlak.Výluka.FormaPřepravy.Autobusy:
                                hlášení.Add("S\\pibus");
                                break;
                            case Vlak.Výluka.FormaPřepravy.MHD:
                                hlášení.Add("S\\pimhd");
                                break;
                            case Vlak.Výluka.FormaPřepravy.Tramvaje:
                                hlášení.Add("S\\pitr");
                                break;
                        }
                        // The train header, the origin list _vybranéZe and the scheduled arrival
                        // time follow the opening items in this fixed order. Moving any call
                        // changes the order of items in the result.
                        hlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        hlášení.Add(ZeSměru);
                        hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(PřehrajČas(_vlak.PravidelnýPříjezd));
                        hlášení.Add("S\\npk");

                        // The onward-departure part is added only when both CílováStanice and the
                        // departure track's NázevKoleje are non-empty strings. If either is empty,
                        // the result ends after the preceding fixed item.
                        if (_vlak.CílováStanice != "")
                        {
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                hlášení.Add(UpozorňujemePokračujícíSměr);
                                hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                                hlášení.Add(ŽeVlakOdjede);
                                // The Mimořádně item is added only when extra information exists
                                // and its Mimořádně flag is set. It always comes before the track
                                // items.
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    hlášení.Add(Mimořádně);
                                };
                                hlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                // UmístěníNástupiště, and BezpečnostN below, receive the list
                                // itself instead of returning items. Whatever they add lands
                                // exactly here: after the track items and before the departure
                                // time.
                                UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                                hlášení.Add("S\\po");
                                hlášení.AddRange(PřehrajČas(_vlak.PravidelnýOdjezd));
                                hlášení.Add(ProsímUkončeteNástupVlakJePřipravenKOdjezdu);
                                BezpečnostN(hlášení);
                            }
                        }
                    }
                    else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        // For the whole-route scope, the arrival and departure details are joined
                        // in one unconditional sequence. Unlike the arrival-scope branch, there is
                        // no check on CílováStanice or on the departure track.
                        hlášení.Add("S\\S\\" + _vlak.Stanice);
                        hlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                        // Forma is not consulted here: the same literal item is added whatever
                        // Forma the Výluka has.
                        hlášení.Add("S\\pibus");
                        hlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        hlášení.Add(ZeSměru);
                        hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(PřehrajČas(_vlak.PravidelnýPříjezd));
                        hlášení.Add("S\\npp");
                        hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                        hlášení.Add("S\\po");
                        hlášení.AddRange(PřehrajČas(_vlak.PravidelnýOdjezd));
                        hlášení.Add("S\\upn");
                    }
                    else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                    {
                        // In the departure scope the station item comes first, followed by one of
                        // two orderings chosen by a program setting.
                        hlášení.Add("S\\S\\" + _vlak.Stanice);
                        // The setting value is cast to string and compared for exact equality with
                        // one literal text; any other value, including null, takes the else
                        // branch. The first ordering puts the optional Mimořádně item and the
                        // arrival track before the train header. The second puts the header,
                        // origin and arrival time first and the track last.
                        if ((string)ProgramSettings.GetProperty("Mutace hlášení zastavil") == "K prvnímu nástupišti přijel ...")
                        {
                            if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                            {
                                hlášení.Add(Mimořádně);
                            }
                            // This ordering uses PřehrajNaKolej2 and the other uses
                            // PřehrajNaKolej, so each ordering keeps its own track helper.
                            hlášení.AddRange(PřehrajNaKolej2(_vlak.PříjezdováKolej));
                            hlášení.Add(PřijelWAV);
                            // Both orderings in this branch pass true to the header helper. The
                            // arrival-scope and whole-route branches call their header helpers
                            // without that argument.
                            hlášení.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));
                            hlášení.Add(ZeSměru);
                            hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(PřehrajČas(_vlak.PravidelnýPříjezd));
                        }
                        else
                        {
                            hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                            hlášení.Add(ZeSměru);
                            hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                            hlášení.Add("S\\pp");
                            // Here further items follow the time, and PřehrajČasUprostředVěty is
                            // used. The first ordering, where the time ends its block, uses
                            // PřehrajČas.
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            hlášení.Add(PřijelWAV);
                            if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                            {
                                hlášení.Add(Mimořádně);
                            }
                            hlášení.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));
                        }
                        // Both orderings rejoin here. The closing items, the destination list and
                        // the section part are shared by both.
                        hlášení.Add(VlakZdeJízduKončí);
                        hlášení.Add(DoVlakuNenastupujte);
                        hlášení.Add(UpozorňujemeCestujícíSměr);
                        hlášení.AddRange(PřehrajŘadu(_vybranéDo));

                        // PřehrajŽeVÚsekuBudouPřepraveni writes into the list directly, so its
                        // items fall between the destination list and the final literal.
                        PřehrajŽeVÚsekuBudouPřepraveni(hlášení);
                        hlášení.Add("S\\upn");
                    }
                }
                else
                {
                    // This is reached for any Mimořádnost that is not a Výluka. Only Zrušení and
                    // Odklon add items; any other type leaves just the opening items.
                    if (_vlak.Mimořádnost is Vlak.Zrušení)
                    {
                        // zruseniHl is the same object as _vlak.Mimořádnost, cast once. Later
                        // lines that recast Mimořádnost inline with as get the same reference.
                        Vlak.Zrušení zruseniHl = _vlak.Mimořádnost as Vlak.Zrušení;
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                        {
                            // The arrival-scope and whole-route Zrušení branches open with these
                            // two fixed items instead of the station item used by the Výluka
                            // branches.
                            hlášení.Add(ProsímPozor);
                            hlášení.Add(VěnujtePozornostHlášení);
                            hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                            hlášení.Add(ZeSměru);
                            hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            hlášení.Add("S\\zpdnp");
                            // The partial-run clause is added only when ZeStanice lies on the
                            // arrival route but is not the origin value. For example, with
                            // PříjezdováTrasa A, B, C, origin value A and ZeStanice B, the clause
                            // names B; with ZeStanice A, or a station not on the route, it is
                            // skipped.
                            if (_vlak.PříjezdováTrasa.Contains(zruseniHl.ZeStanice) && _vlak.HodnotaVýchozíStanice != zruseniHl.ZeStanice)
                            {
                                hlášení.Add(VeStanici);
                                // A one-element list is passed, so PřehrajŘadu handles the single
                                // station the same way it handles the origin and destination
                                // lists.
                                hlášení.AddRange(PřehrajŘadu(new List<string>() { (_vlak.Mimořádnost as Vlak.Zrušení).ZeStanice }));
                                hlášení.Add(VlakMimořádněKončí);
                            }
                            // PřehrajNáhradníPřeprava receives both the list and the Zrušení, and
                            // adds its items in place before the closing fixed item.
                            PřehrajNáhradníPřeprava(hlášení, zruseniHl);
                            hlášení.Add(DěkujemeZaPochopení);
                            // As in the Výluka arrival branch, the onward-departure part needs
                            // both a non-empty CílováStanice and a named departure track.
                            if (_vlak.CílováStanice != "")
                            {
                                if (_vlak.OdjezdováKolej.NázevKoleje != "")
                                {
                                    hlášení.Add(UpozorňujemeCestujícíSměr);
                                    hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                                    hlášení.Add(ŽeVlakOdjede);
                                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                    {
                                        hlášení.Add(Mimořádně);
                                    }
                                    hlášení.AddRange(PřehrajZKoleje(_vlak.OdjezdováKolej));
                                    UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                                    hlášení.Add("S\\po");
                                    hlášení.AddRange(PřehrajČas(_vlak.PravidelnýOdjezd));
                                    hlášení.Add(ProsímUkončeteNástupVlakJePřipravenKOdjezdu);
                                    BezpečnostN(hlášení);
                                }
                            }
                        }
                        else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {

                            hlášení.Add(ProsímPozor);
                            hlášení.Add(VěnujtePozornostHlášení);

                            hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                            hlášení.Add(ZeSměru);
                            hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            // For whole-route cancellation, the continuation list and the
                            // departure time are added before the closing items. The result
                            // therefore covers both arrival and departure, with no check on the
                            // departure track.
                            hlášení.Add(KterýDálePokračuje);
                            hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                            hlášení.Add(ZProvozníchDůvodůNejede);

                            // The two station clauses are exclusive: the DoStanice clause is tried
                            // only when the ZeStanice test fails. For example, with arrival route
                            // A, B, departure route C, D, origin value A, destination value D and
                            // DoStanice C, ZeStanice B gives only the ZeStanice clause. ZeStanice
                            // A fails its test because A is the origin, so the DoStanice clause
                            // for C is added instead.
                            if (_vlak.PříjezdováTrasa.Contains(zruseniHl.ZeStanice) && _vlak.HodnotaVýchozíStanice != zruseniHl.ZeStanice)
                            {
                                hlášení.Add(VeStanici);
                                hlášení.AddRange(PřehrajŘadu(new List<string>() { (_vlak.Mimořádnost as Vlak.Zrušení).ZeStanice }));
                                hlášení.Add(VlakMimořádněKončí);
                            }
                            else if (_vlak.OdjezdováTrasa.Contains(zruseniHl.DoStanice) && _vlak.HodnotaCílovéStanice != zruseniHl.DoStanice)
                            {
                                hlášení.Add(Stanice);
                                hlášení.AddRange(PřehrajŘadu(new List<string>() { (_vlak.Mimořádnost as Vlak.Zrušení).DoStanice }));
                                hlášení.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                            }

                            // This runs whichever station clause, if any, was added above.
                            PřehrajNáhradníPřeprava(hlášení, zruseniHl);
                            hlášení.Add(DěkujemeZaPochopení);
                        }
                        else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                        {
                            // Departure-scope cancellation repeats the two settings-driven
                            // orderings of the Výluka departure branch; only the items after the
                            // rejoin differ.
                            hlášení.Add("S\\S\\" + _vlak.Stanice);
                            if ((string)ProgramSettings.GetProperty("Mutace hlášení zastavil") == "K prvnímu nástupišti přijel ...")
                            {
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    hlášení.Add(Mimořádně);
                                }
                                hlášení.AddRange(PřehrajNaKolej2(_vlak.PříjezdováKolej));
                                hlášení.Add(PřijelWAV);
                                hlášení.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));
                                hlášení.Add(ZeSměru);
                                hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                                hlášení.Add("S\\pp");
                                hlášení.AddRange(PřehrajČas(_vlak.PravidelnýPříjezd));
                            }
                            else
                            {
                                hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                                hlášení.Add(ZeSměru);
                                hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                                hlášení.Add("S\\pp");
                                hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                                hlášení.Add(PřijelWAV);
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    hlášení.Add(Mimořádně);
                                }
                                hlášení.AddRange(PřehrajNaKolej(_vlak.PříjezdováKolej));
                            }
                            // From here the items differ from the Výluka departure branch: the
                            // affected section is named explicitly, from this station to the
                            // Zrušení's end station.
                            hlášení.Add(VlakZdeMimořádněKončí);
                            hlášení.Add(DoVlakuNenastupujte);
                            hlášení.Add(UpozorňujemeCestujícíSměr);
                            hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                            hlášení.Add(ŽeVÚseku);
                            // The section is passed as a two-element list: the current Stanice,
                            // then Mimořádnost.DoStanice, read through the base type without a
                            // cast.
                            hlášení.AddRange(PřehrajŘadu(new List<string>() { _vlak.Stanice, _vlak.Mimořádnost.DoStanice }));
                            hlášení.Add(VlakNejede);

                            // Only the DoStanice clause can be added here. It applies when
                            // DoStanice lies on the departure route and is not the destination
                            // value.
                            if (_vlak.OdjezdováTrasa.Contains(zruseniHl.DoStanice) && _vlak.HodnotaCílovéStanice != zruseniHl.DoStanice)
                            {
                                hlášení.Add(Stanice);
                                hlášení.AddRange(PřehrajŘadu(new List<string>() { (_vlak.Mimořádnost as Vlak.Zrušení).DoStanice }));
                                hlášení.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                            }
                            PřehrajNáhradníPřeprava(hlášení, zruseniHl);
                            hlášení.Add(DěkujemeZaPochopení);
                        }
                    }
                    else if(_vlak.Mimořádnost is Vlak.Odklon)
                    {
                        // Odklon has no scope test, so every scope produces the same sequence.
                        hlášení.Add(ProsímPozor);
                        hlášení.Add(VěnujtePozornostHlášení);
                        hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        hlášení.Add(ZeSměru);
                        hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                        // For a train of type Končící, the continuation list and departure time
                        // are skipped, leaving only the origin and arrival time before the literal
                        // items.
                        if (_vlak.Typ != Vlak.TypVlaku.Končící)
                        {
                            hlášení.Add(KterýDálePokračuje);
                            hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                        }
                        hlášení.Add("S\\zpdnp");
                        hlášení.Add("S\\vvomts");
                        // The Odklon goes to PřehrajNáhradníPřeprava, the same helper the Zrušení
                        // branches call with a Zrušení.
                        PřehrajNáhradníPřeprava(hlášení, _vlak.Mimořádnost as Vlak.Odklon);
                        hlášení.Add(DěkujemeZaPochopení);
                    }
                }
            }
            #endregion

            #region SK
            // The SK block mirrors the CZ structure but uses SK-prefixed fields and helpers. The
            // Mimořádně item, the literal items and the list helpers are shared with CZ.
            if (_jazyk == "SK")
            {

                if (_vlak.Mimořádnost is Vlak.Výluka)
                {
                    if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        hlášení.Add("S\\S\\" + _vlak.Stanice);
                        hlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                        // As in CZ, each of the three Forma cases adds one item, and any other
                        // Forma adds none.
                        switch ((_vlak.Mimořádnost as Vlak.Výluka).Forma)
                        {
                            case Vlak.Výluka.FormaPřepravy.Autobusy:
                                hlášení.Add("S\\pibus");
                                break;
                            case Vlak.Výluka.FormaPřepravy.MHD:
                                hlášení.Add("S\\pimhd");
                                break;
                            case Vlak.Výluka.FormaPřepravy.Tramvaje:
                                hlášení.Add("S\\prtr");
                                break;
                        }
                        hlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        hlášení.Add(SKZoSmeru);
                        hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(PřehrajČas(_vlak.PravidelnýPříjezd));
                        hlášení.Add("S\\npk");

                        // The departure part again needs both a non-empty CílováStanice and a
                        // named departure track. SK uses SKPřehrajNaKoleji for the track and its
                        // own closing field.
                        if (_vlak.CílováStanice != "")
                        {
                            if (_vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                hlášení.Add(SKUpozorňujemeCestujúcichSmer);
                                hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                                hlášení.Add(SKŽeVlakStojí);
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    hlášení.Add(Mimořádně);
                                };
                                hlášení.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));
                                UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                                hlášení.Add("S\\po");
                                hlášení.AddRange(PřehrajČas(_vlak.PravidelnýOdjezd));
                                hlášení.Add(SKUkončiteNástupVlakHneďOdíde);
                                BezpečnostN(hlášení);
                            }
                        }
                    }
                    else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        hlášení.Add("S\\S\\" + _vlak.Stanice);
                        hlášení.Add("S\\SND\\" + (_vlak.Mimořádnost as Vlak.Výluka).Stanoviště + "_b");
                        // The whole-route SK Výluka uses a field instead of a literal for this
                        // item, again regardless of Forma.
                        hlášení.Add(SKPrišliAutobusyNáhradnejPrepravy);
                        hlášení.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        hlášení.Add(SKZoSmeru);
                        hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(PřehrajČas(_vlak.PravidelnýPříjezd));
                        hlášení.Add("S\\npp");
                        hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                        hlášení.Add("S\\po");
                        hlášení.AddRange(PřehrajČas(_vlak.PravidelnýOdjezd));
                        hlášení.Add("S\\upn");
                    }
                    else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                    {
                        // SK has no setting-driven variant here: the header, origin and arrival
                        // time always come first and the arrival track last.
                        hlášení.Add("S\\S\\" + _vlak.Stanice);
                        hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                        hlášení.Add(SKZoSmeru);
                        hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                        hlášení.Add(SKPrišiel);
                        if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                        {
                            hlášení.Add(Mimořádně);
                        }
                        hlášení.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));

                        hlášení.Add(SKVlakTuJazduKončí);
                        hlášení.Add(SKDoVlakuNenastupujte);
                        hlášení.Add(SKUpozorňujemeCestujúcichSmer);
                        hlášení.AddRange(PřehrajŘadu(_vybranéDo));

                        // Like its CZ counterpart, SKPřehrajŽeVÚsekuBudouPřepraveni adds into the
                        // list in place, before the final literal.
                        SKPřehrajŽeVÚsekuBudouPřepraveni(hlášení);
                        hlášení.Add("S\\upn");
                    }
                }
                else
                {
                    // Only Zrušení and Odklon add items in this else; any other non-Výluka type
                    // leaves the opening items unchanged.
                    if (_vlak.Mimořádnost is Vlak.Zrušení)
                    {
                        if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                        {
                            // This single SK attention field replaces the two CZ attention items.
                            hlášení.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                            hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                            hlášení.Add(SKZoSmeru);
                            hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            hlášení.Add("S\\zpdnp");

                            // The SK arrival branch has no partial-run station clause and no
                            // PřehrajNáhradníPřeprava call. It goes straight to the closing field
                            // and the optional departure part.
                            hlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                            if (_vlak.CílováStanice != "")
                            {
                                if (_vlak.OdjezdováKolej.NázevKoleje != "")
                                {
                                    hlášení.Add(SKUpozorňujemeCestujúcichSmer);
                                    hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                                    hlášení.Add(SKŽeVlakStojí);
                                    if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                    {
                                        hlášení.Add(Mimořádně);
                                    }
                                    hlášení.AddRange(SKPřehrajNaKoleji(_vlak.OdjezdováKolej));
                                    UmístěníNástupiště(_vlak.OdjezdováKolej, hlášení);
                                    hlášení.Add("S\\po");
                                    hlášení.AddRange(PřehrajČas(_vlak.PravidelnýOdjezd));
                                    hlášení.Add(SKUkončiteNástupVlakHneďOdíde);
                                    BezpečnostN(hlášení);
                                }
                            }
                        }
                        else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {

                            hlášení.Add(SKPozorVenujtePozornosťTomutoHláseniu);

                            hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                            hlášení.Add(SKZoSmeru);
                            hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            // Whole-route SK cancellation adds the continuation and departure time
                            // unconditionally, then two closing fields, with no station clauses.
                            hlášení.Add(SKKtorýĎalejPokračujeSmer);
                            hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                            hlášení.Add(SKZPrevádzkovýchDôvodovNejde);
                            hlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                        }
                        else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                        {
                            // Up to the arrival track this follows the order of the SK Výluka
                            // departure branch; the cancellation-specific closing items come after
                            // it.
                            hlášení.Add("S\\S\\" + _vlak.Stanice);
                            hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                            hlášení.Add(SKZoSmeru);
                            hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                            hlášení.Add("S\\pp");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                            hlášení.Add(SKPrišiel);
                            if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                            {
                                hlášení.Add(Mimořádně);
                            }
                            hlášení.AddRange(SKPřehrajNaKolej(_vlak.PříjezdováKolej));

                            hlášení.Add(SKVlakTuMimoriadneKončí);
                            hlášení.Add(SKDoVlakuNenastupujte);
                            hlášení.Add(SKUpozorňujemeCestujúcichSmer);
                            hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                            hlášení.Add(SKŽeVÚseku);
                            // As in CZ, the cancelled section is the two-element list of the
                            // current Stanice and Mimořádnost.DoStanice.
                            hlášení.AddRange(PřehrajŘadu(new List<string>() { _vlak.Stanice, _vlak.Mimořádnost.DoStanice }));
                            hlášení.Add(SKVlakNejde);


                            hlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                        }
                    }
                    else if (_vlak.Mimořádnost is Vlak.Odklon)
                    {
                        // SK Odklon follows the CZ Odklon sequence but ends with the SK closing
                        // field instead of PřehrajNáhradníPřeprava and the CZ closing item.
                        hlášení.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                        hlášení.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        hlášení.Add(SKZoSmeru);
                        hlášení.AddRange(PřehrajŘadu(_vybranéZe));
                        hlášení.Add("S\\pp");
                        hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýPříjezd));
                        // As in CZ, the continuation is skipped for Končící trains.
                        if (_vlak.Typ != Vlak.TypVlaku.Končící)
                        {
                            hlášení.Add(SKKtorýĎalejPokračujeSmer);
                            hlášení.AddRange(PřehrajŘadu(_vybranéDo));
                            hlášení.Add("S\\po");
                            hlášení.AddRange(PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                        }
                        hlášení.Add("S\\zpdnp");
                        hlášení.Add("S\\vvomts");

                        hlášení.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);                    }
                }
                
            }
            #endregion

            // The list is returned as built, with items in the exact order they were added. A
            // helper that returns an empty sequence adds nothing through AddRange.
            return hlášení;
        }
    }
}
