/*
 * Builds, as a list of strings in the order they are appended, the announcement for a train whose
 * Mimořádnost is a Výluka, Zrušení or Odklon, in Czech or Slovak. Every list starts with the
 * PřehrajZnělku output. A branch is then picked by _jazyk, then by the runtime type of
 * _vlak.Mimořádnost, and, for Výluka and Zrušení, by the value ZískejRozsahMimořádnosti returns.
 * Each branch appends segment fields, path-like literals under S\ and the output of helpers such
 * as Hlášení.PřehrajŘadu and Hlášení.PřehrajČas, and a few helpers are handed the list itself.
 * Inputs come from instance state: _vlak, _jazyk, _vybranéZe, _vybranéDo, _doplňujícíInformace and
 * HlášenýVlak.
 */
namespace NorreDex.Data.PřehráváníHlášení
{
    using System.Collections.Generic;
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        /// <summary>
        /// Creates a new list on each call, so changing the order of the Add and AddRange calls
        /// changes the order of the result. When no branch matches, only the PřehrajZnělku entries
        /// come back. That happens for a _jazyk other than CZ or SK, for a Mimořádnost of another
        /// type or null (is yields false for null), or for a scope value not tested here.
        /// </summary>
        public List<string> HlašMimořádnostPřijede()
        {
            List<string> noveSoubory = new List<string>();
            // The jingle entries come first in every case, before any language or type check.
            noveSoubory.AddRange(PřehrajZnělku());
            // String == in C# is an ordinal, case-sensitive comparison, so a _jazyk of "cz"
            // matches neither this test nor the SK test below.
            if (_jazyk == "CZ")
            {
                // The is test chooses the branch by runtime type; the casts and as conversions
                // inside this block rely on that test having passed.
                if (this._vlak.Mimořádnost is Vlak.Výluka)
                {
                    // NaPříjezdu: after the opening and the form entry, the train header is built
                    // with PřehrajHlavičkuVlakuGenitiv, followed by the stations of _vybranéZe and
                    // the arrival time. A departure part follows when the checks below pass.
                    if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        noveSoubory.Add(PozorHlášeníOVýluce);
                        // The entry is assembled from the Výluka's Stanoviště. For example, a
                        // Stanoviště of A1 gives the entry S\SND\A1_b.
                        noveSoubory.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_b");
                        // Forma selects one of three entries. The switch has no default, so any
                        // other Forma value adds nothing and the sentence goes straight on to the
                        // train header.
                        switch ((this._vlak.Mimořádnost as Vlak.Výluka).Forma)
                        {
                            case Vlak.Výluka.FormaPřepravy.Autobusy:
                                noveSoubory.Add("S\\prbus");
                                break;
                            case Vlak.Výluka.FormaPřepravy.MHD:
                                noveSoubory.Add("S\\prmhd");
                                break;
                            case Vlak.Výluka.FormaPřepravy.Tramvaje:
                                noveSoubory.Add("S\\prtr");
                                break;
                        }
                        // HlášenýVlak is passed to each header helper in this method, so the train
                        // these entries describe comes from that member rather than from _vlak
                        // directly.
                        noveSoubory.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        noveSoubory.Add(ZeSměru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        // Here and in the other Výluka branches the arrival time goes through
                        // Hlášení.PřehrajČas. The Zrušení and Odklon branches pass the same
                        // PravidelnýPříjezd to PřehrajČasUprostředVěty instead; that pairing is
                        // kept branch by branch.
                        noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add("S\\npk");
                        // The departure part is added only when CílováStanice and
                        // OdjezdováKolej.NázevKoleje both differ from the empty string. Otherwise
                        // the list ends after the S\npk entry. A train with a CílováStanice but no
                        // departure track name gets no departure part.
                        if (this._vlak.CílováStanice != "")
                        {
                            if (this._vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                noveSoubory.Add(UpozorňujemeCestujícíSměr);
                                noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                noveSoubory.Add(ŽeVlakOdjede);
                                // The null test must come first: with _doplňujícíInformace null,
                                // the && short-circuits and Mimořádně is never read. The same
                                // guarded pattern repeats wherever a track is announced.
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    noveSoubory.Add(Mimořádně);
                                }
                                // Order here: track entries from PřehrajZKoleje, then
                                // UmístěníNástupiště, then S\po and the departure time, then the
                                // two addenda. UmístěníNástupiště is handed the list itself
                                // instead of returning entries.
                                noveSoubory.AddRange(PřehrajZKoleje(this._vlak.OdjezdováKolej));
                                UmístěníNástupiště(this._vlak.OdjezdováKolej, noveSoubory);
                                noveSoubory.Add("S\\po");
                                noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                                noveSoubory.AddRange(PřehrajDodatekProjíždíNaZnamení());
                                noveSoubory.AddRange(PřehrajDodatekPříméVozy());
                                // BezpečnostN is also handed the list and is called last, so
                                // whatever it contributes closes the departure part.
                                BezpečnostN(noveSoubory);
                            }
                        }
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        // NaCeléTrase: unlike NaPříjezdu, the S\prbus entry is added whatever
                        // Forma holds. The continuation uses S\npp and _vybranéDo without checking
                        // CílováStanice or the departure track.
                        noveSoubory.Add(PozorHlášeníOVýluce);
                        noveSoubory.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_b");
                        noveSoubory.Add("S\\prbus");
                        noveSoubory.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        noveSoubory.Add(ZeSměru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add("S\\npp");
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        noveSoubory.Add("S\\po");
                        noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaOdjezdu)
                    {
                        // NaOdjezdu: the track read in this branch is PříjezdováKolej, not
                        // OdjezdováKolej.
                        noveSoubory.Add(PozorHlášeníOVýluce);
                        // Upozornění3P is inserted only for an arrival track whose Upozornění
                        // equals Kolejiště; any other value adds nothing.
                        if (_vlak.PříjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                        {
                            noveSoubory.Add(Upozornění3P);
                        }
                        // The setting picks one of two word orders by exact match with this
                        // literal. On a match, the track comes first (PřehrajNaKolej2, PřijedeWAV,
                        // then PřehrajHlavičkuVlakuUprostřed). Otherwise the header comes first
                        // and the track last via PřehrajNaKolej. Any other value, even one
                        // differing only in spacing or punctuation, selects the second order.
                        if ((string)ProgramSettings.GetProperty("Mutace hlášení přijede") == "K prvnímu nástupišti přijede ...")
                        {
                            if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                            {
                                noveSoubory.Add(Mimořádně);
                            }


                            // This order pairs PřehrajNaKolej2 with PřehrajHlavičkuVlakuUprostřed
                            // and PřehrajČas. The other order pairs PřehrajNaKolej with
                            // PřehrajHlavičkuVlaku and PřehrajČasUprostředVěty. The helpers belong
                            // to their word order.
                            noveSoubory.AddRange(PřehrajNaKolej2(this._vlak.PříjezdováKolej));
                            noveSoubory.Add(PřijedeWAV);
                            noveSoubory.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));
                            noveSoubory.Add(ZeSměru);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            noveSoubory.Add("S\\pp");
                            noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýPříjezd));
                        }
                        else
                        {
                            // The true argument is passed in the NaOdjezdu branches, while the
                            // other PřehrajHlavičkuVlaku calls in this method omit it.
                            noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                            noveSoubory.Add(ZeSměru);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            noveSoubory.Add("S\\pp");
                            noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                            noveSoubory.Add(PřijedeWAV);

                            // In this order Mimořádně follows PřijedeWAV and sits just before the
                            // track. In the other order it opens the sentence, before
                            // PřehrajNaKolej2.
                            if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                            {
                                noveSoubory.Add(Mimořádně);
                            }

                            noveSoubory.AddRange(PřehrajNaKolej(this._vlak.PříjezdováKolej));
                        }
                        // Both word orders converge here. The closing entries and the _vybranéDo
                        // stations are appended the same way whichever setting was read.
                        noveSoubory.Add(VlakZdeJízduKončí);

                        noveSoubory.Add(DoVlakuNenastupujte);
                        noveSoubory.Add(UpozorňujemeCestujícíSměr);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        // This helper is handed the list and is the last step of the Výluka
                        // NaOdjezdu announcement; nothing is appended after it.
                        PřehrajŽeVÚsekuBudouPřepraveni(noveSoubory);
                    }
                }
                else if (this._vlak.Mimořádnost is Vlak.Zrušení)
                {
                    // The Zrušení is cast once and reused for the station checks and
                    // PřehrajNáhradníPřeprava. Some lines below repeat the as conversion inline on
                    // the same Mimořádnost.
                    Vlak.Zrušení zruseni = this._vlak.Mimořádnost as Vlak.Zrušení;
                    if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        // NaPříjezdu: the opening is ProsímPozor plus VěnujtePozornostHlášení
                        // instead of the Výluka opening, and the header uses PřehrajHlavičkuVlaku
                        // rather than the genitive helper.
                        noveSoubory.Add(ProsímPozor);
                        noveSoubory.Add(VěnujtePozornostHlášení);
                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        noveSoubory.Add(ZeSměru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add("S\\zpdnp");
                        // The station sentence is added only when zruseni.ZeStanice lies on
                        // PříjezdováTrasa and differs from HodnotaVýchozíStanice. Example: with
                        // PříjezdováTrasa A, B, C and origin A, a ZeStanice of B adds VeStanici, B
                        // and VlakMimořádněKončí, while a ZeStanice of A or D adds nothing.
                        if (this._vlak.PříjezdováTrasa.Contains(zruseni.ZeStanice) && this._vlak.HodnotaVýchozíStanice != zruseni.ZeStanice)
                        {
                            noveSoubory.Add(VeStanici);
                            // Wrapping the single station in a new list lets Hlášení.PřehrajŘadu,
                            // which takes a list, voice just one station.
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { (this._vlak.Mimořádnost as Vlak.Zrušení).ZeStanice }));
                            noveSoubory.Add(VlakMimořádněKončí);
                        }
                        // Handed both the list and the Zrušení. Whatever it adds lands between the
                        // station sentence above and DěkujemeZaPochopení.
                        PřehrajNáhradníPřeprava(noveSoubory, zruseni);
                        noveSoubory.Add(DěkujemeZaPochopení);
                        // After the closing entry, the same departure part as in the Výluka
                        // NaPříjezdu branch follows, under the same two empty-string checks.
                        if (this._vlak.CílováStanice != "")
                        {
                            if (this._vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                noveSoubory.Add(UpozorňujemeCestujícíSměr);
                                noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                noveSoubory.Add(ŽeVlakOdjede);
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    noveSoubory.Add(Mimořádně);
                                }
                                noveSoubory.AddRange(PřehrajZKoleje(this._vlak.OdjezdováKolej));
                                UmístěníNástupiště(this._vlak.OdjezdováKolej, noveSoubory);
                                noveSoubory.Add("S\\po");
                                noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                                noveSoubory.AddRange(PřehrajDodatekProjíždíNaZnamení());
                                noveSoubory.AddRange(PřehrajDodatekPříméVozy());
                                BezpečnostN(noveSoubory);
                            }
                        }
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        // NaCeléTrase: both the arrival and the departure time go through
                        // PřehrajČasUprostředVěty, with the _vybranéDo stations between them,
                        // before ZProvozníchDůvodůNejede.
                        noveSoubory.Add(ProsímPozor);
                        noveSoubory.Add(VěnujtePozornostHlášení);
                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        noveSoubory.Add(ZeSměru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add(KterýDálePokračuje);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        noveSoubory.Add("S\\po");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýOdjezd));
                        noveSoubory.Add(ZProvozníchDůvodůNejede);

                        // At most one of the two station checks adds entries. The ZeStanice test
                        // on PříjezdováTrasa comes first, and DoStanice on OdjezdováTrasa is
                        // tested only if it fails. Example: ZeStanice B on the arrival route and
                        // DoStanice E on the departure route yields only the sentence for B.
                        if (this._vlak.PříjezdováTrasa.Contains(zruseni.ZeStanice) && this._vlak.HodnotaVýchozíStanice != zruseni.ZeStanice)
                        {
                            noveSoubory.Add(VeStanici);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { (this._vlak.Mimořádnost as Vlak.Zrušení).ZeStanice }));
                            noveSoubory.Add(VlakMimořádněKončí);
                        }
                        else if (this._vlak.OdjezdováTrasa.Contains(zruseni.DoStanice) && this._vlak.HodnotaCílovéStanice != zruseni.DoStanice)
                        {
                            // This opener is Hlášení.Stanice, reached through Hlášení, not one of
                            // the instance's own segment fields.
                            noveSoubory.Add(Hlášení.Stanice);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { (this._vlak.Mimořádnost as Vlak.Zrušení).DoStanice }));
                            noveSoubory.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                        }
                        // The same helper as in the NaPříjezdu scope, called after whichever
                        // station sentence applied, or after none.
                        PřehrajNáhradníPřeprava(noveSoubory, zruseni);

                        noveSoubory.Add(DěkujemeZaPochopení);
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaOdjezdu)
                    {
                        // NaOdjezdu for Zrušení follows the Výluka NaOdjezdu structure, with the
                        // same setting-driven word order. It closes instead with
                        // VlakZdeMimořádněKončí, a section sentence and the DoStanice check.
                        noveSoubory.Add(ProsímPozor);
                        noveSoubory.Add(VěnujtePozornostHlášení);

                        if (_vlak.PříjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                        {
                            noveSoubory.Add(Upozornění3P);
                        }
                        // The same literal comparison as in the Výluka NaOdjezdu branch; both
                        // branches must be kept in step if the setting's text changes.
                        if ((string)ProgramSettings.GetProperty("Mutace hlášení přijede") == "K prvnímu nástupišti přijede ...")
                        {
                            if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                            {
                                noveSoubory.Add(Mimořádně);
                            }

                            noveSoubory.AddRange(PřehrajNaKolej2(this._vlak.PříjezdováKolej));
                            noveSoubory.Add(PřijedeWAV);
                            noveSoubory.AddRange(PřehrajHlavičkuVlakuUprostřed(HlášenýVlak, true));
                            noveSoubory.Add(ZeSměru);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            noveSoubory.Add("S\\pp");
                            noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýPříjezd));
                        }
                        else
                        {
                            noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                            noveSoubory.Add(ZeSměru);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                            noveSoubory.Add("S\\pp");
                            noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                            noveSoubory.Add(PřijedeWAV);
                            if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                            {
                                noveSoubory.Add(Mimořádně);
                            }
                            noveSoubory.AddRange(PřehrajNaKolej(this._vlak.PříjezdováKolej));
                        }
                        // Both word orders converge here before the shared closing entries.
                        noveSoubory.Add(VlakZdeMimořádněKončí);
                        noveSoubory.Add(DoVlakuNenastupujte);
                        noveSoubory.Add(UpozorňujemeCestujícíSměr);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        noveSoubory.Add(ŽeVÚseku);
                        // The section is passed as the current _vlak.Stanice followed by
                        // Mimořádnost.DoStanice, read through the base type. PřehrajŘadu therefore
                        // receives exactly two stations, in that order.
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { this._vlak.Stanice, this._vlak.Mimořádnost.DoStanice }));
                        noveSoubory.Add(VlakNejede);
                        // Only the DoStanice check applies in this scope. Example: with
                        // OdjezdováTrasa D, E, F and destination F, a DoStanice of E adds the
                        // sentence, while F adds nothing.
                        if (this._vlak.OdjezdováTrasa.Contains(zruseni.DoStanice) && this._vlak.HodnotaCílovéStanice != zruseni.DoStanice)
                        {
                            noveSoubory.Add(Hlášení.Stanice);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { (this._vlak.Mimořádnost as Vlak.Zrušení).DoStanice }));
                            noveSoubory.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                        }
                        PřehrajNáhradníPřeprava(noveSoubory, zruseni);

                        noveSoubory.Add(DěkujemeZaPochopení);
                    }
                }
                else if (this._vlak.Mimořádnost is Vlak.Odklon)
                {
                    // Odklon has no scope split: one block serves every ZískejRozsahMimořádnosti
                    // value, and the inner braces only group statements.
                    Vlak.Odklon odklon = this._vlak.Mimořádnost as Vlak.Odklon;
                    {
                        noveSoubory.Add(ProsímPozor);
                        noveSoubory.Add(VěnujtePozornostHlášení);
                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        noveSoubory.Add(ZeSměru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        // The continuation with _vybranéDo and PravidelnýOdjezd is skipped when
                        // Typ is Končící; any other Typ gets it.
                        if (_vlak.Typ != Vlak.TypVlaku.Končící)
                        {
                            noveSoubory.Add(KterýDálePokračuje);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            noveSoubory.Add("S\\po");
                            noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýOdjezd));
                        }
                        // These two literal entries follow in every Odklon announcement, whatever
                        // the Typ.
                        noveSoubory.Add("S\\zpdnp");
                        noveSoubory.Add("S\\vvomts");

                        // The same helper as in Zrušení, here given the Odklon object.
                        PřehrajNáhradníPřeprava(noveSoubory, odklon);
                        noveSoubory.Add(DěkujemeZaPochopení);
                    }
                }




            }
            // Slovak block. Its branch structure follows the Czech block, using SK-prefixed fields
            // and helpers where they exist. The S\ literals, Mimořádně, Upozornění3P,
            // UmístěníNástupiště and BezpečnostN are shared with the Czech block.
            if (_jazyk == "SK")
            {
                // The same runtime type test as in Czech; a Mimořádnost of another type adds
                // nothing after the jingle.
                if (this._vlak.Mimořádnost is Vlak.Výluka)
                {
                    if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        noveSoubory.Add(SKPozorHlásenieOVýluke);
                        // The same Stanoviště entry as in Czech, for example S\SND\A1_b for a
                        // Stanoviště of A1.
                        noveSoubory.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_b");
                        switch ((this._vlak.Mimořádnost as Vlak.Výluka).Forma)
                        {
                            case Vlak.Výluka.FormaPřepravy.Autobusy:
                                noveSoubory.Add("S\\prbus");
                                break;
                            case Vlak.Výluka.FormaPřepravy.MHD:
                                noveSoubory.Add("S\\prmhd");
                                break;
                            case Vlak.Výluka.FormaPřepravy.Tramvaje:
                                noveSoubory.Add("S\\prtr");
                                break;
                        }
                        noveSoubory.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        noveSoubory.Add(SKZoSmeru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add("S\\npk");
                        // The same two empty-string checks as in Czech. The departure part here
                        // uses SKŽeVlakStojí and SKPřehrajNaKoleji, and the addenda come from the
                        // SK helpers.
                        if (this._vlak.CílováStanice != "")
                        {
                            if (this._vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                noveSoubory.Add(SKUpozorňujemeCestujúcichSmer);
                                noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                noveSoubory.Add(SKŽeVlakStojí);
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    noveSoubory.Add(Mimořádně);
                                }
                                noveSoubory.AddRange(SKPřehrajNaKoleji(this._vlak.OdjezdováKolej));
                                UmístěníNástupiště(this._vlak.OdjezdováKolej, noveSoubory);
                                noveSoubory.Add("S\\po");
                                noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                                noveSoubory.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                                noveSoubory.AddRange(SKPřehrajDodatekPříméVozy());
                                BezpečnostN(noveSoubory);
                            }
                        }
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        // Unlike the Czech NaCeléTrase, the form entry is the field
                        // SKPríduAutobusyNáhradnejPrepravy rather than the S\prbus literal.
                        noveSoubory.Add(SKPozorHlásenieOVýluke);
                        noveSoubory.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_b");
                        noveSoubory.Add(SKPríduAutobusyNáhradnejPrepravy);
                        noveSoubory.AddRange(PřehrajHlavičkuVlakuGenitiv(HlášenýVlak));
                        noveSoubory.Add(SKZoSmeru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add("S\\npp");
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        noveSoubory.Add("S\\po");
                        noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaOdjezdu)
                    {
                        // The Slovak NaOdjezdu has a single word order. The Mutace hlášení přijede
                        // setting is not read, so the header always comes first and the track, via
                        // PřehrajNaKolej, last.
                        noveSoubory.Add(PozorHlášeníOVýluce);
                        if (_vlak.PříjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                        {
                            noveSoubory.Add(Upozornění3P);
                        }
                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                        noveSoubory.Add(SKZoSmeru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add(SKPríde);
                        if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                        {
                            noveSoubory.Add(Mimořádně);
                        }
                        noveSoubory.AddRange(PřehrajNaKolej(this._vlak.PříjezdováKolej));
                        noveSoubory.Add(SKVlakTuJazduKončí);
                        noveSoubory.Add(SKDoVlakuNenastupujte);
                        noveSoubory.Add(SKUpozorňujemeCestujúcichSmer);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        // The Slovak helper is handed the list and ends this announcement.
                        SKPřehrajŽeVÚsekuBudouPřepraveni(noveSoubory);
                    }
                }
                else if (this._vlak.Mimořádnost is Vlak.Zrušení)
                {
                    // Slovak Zrušení scopes contain no station checks. Each one closes with
                    // SKZaVzniknutéKomplikácieSaOspravedlňujeme, or with the departure part that
                    // follows it.
                    if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaPříjezdu)
                    {
                        // One combined field opens each Slovak Zrušení and Odklon announcement,
                        // where the Czech block appends ProsímPozor and VěnujtePozornostHlášení
                        // separately.
                        noveSoubory.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        noveSoubory.Add(SKZoSmeru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add("S\\zpdnp");
                        noveSoubory.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);

                        // The same departure part and checks as the Slovak Výluka NaPříjezdu
                        // branch, appended after the closing field.
                        if (this._vlak.CílováStanice != "")
                        {
                            if (this._vlak.OdjezdováKolej.NázevKoleje != "")
                            {
                                noveSoubory.Add(SKUpozorňujemeCestujúcichSmer);
                                noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                                noveSoubory.Add(SKŽeVlakStojí);
                                if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                                {
                                    noveSoubory.Add(Mimořádně);
                                }
                                noveSoubory.AddRange(SKPřehrajNaKoleji(this._vlak.OdjezdováKolej));
                                UmístěníNástupiště(this._vlak.OdjezdováKolej, noveSoubory);
                                noveSoubory.Add("S\\po");
                                noveSoubory.AddRange(Hlášení.PřehrajČas(this._vlak.PravidelnýOdjezd));
                                noveSoubory.AddRange(SKPřehrajDodatekProjíždíNaZnamení());
                                noveSoubory.AddRange(SKPřehrajDodatekPříméVozy());
                                BezpečnostN(noveSoubory);
                            }
                        }
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        // The sentence shape matches the Czech NaCeléTrase, with both times
                        // through PřehrajČasUprostředVěty.
                        noveSoubory.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        noveSoubory.Add(SKZoSmeru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add(SKKtorýĎalejPokračujeSmer);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        noveSoubory.Add("S\\po");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýOdjezd));
                        noveSoubory.Add(SKZPrevádzkovýchDôvodovNejde);
                        noveSoubory.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                    }
                    else if (this._vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaOdjezdu)
                    {
                        // Like the Slovak Výluka NaOdjezdu, there is no setting-driven order, and
                        // SKPřehrajNaKolej on PříjezdováKolej puts the track after SKPríde.
                        noveSoubory.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                        if (_vlak.PříjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                        {
                            noveSoubory.Add(Upozornění3P);
                        }

                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, true));
                        noveSoubory.Add(SKZoSmeru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        noveSoubory.Add(SKPríde);
                        if (_doplňujícíInformace != null && _doplňujícíInformace.Mimořádně)
                        {
                            noveSoubory.Add(Mimořádně);
                        }
                        noveSoubory.AddRange(SKPřehrajNaKolej(this._vlak.PříjezdováKolej));
                        noveSoubory.Add(SKVlakTuMimoriadneKončí);
                        noveSoubory.Add(SKDoVlakuNenastupujte);
                        noveSoubory.Add(SKUpozorňujemeCestujúcichSmer);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        noveSoubory.Add(SKŽeVÚseku);
                        // As in Czech, the section is the current _vlak.Stanice followed by
                        // Mimořádnost.DoStanice, read through the base type.
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(new List<string> { this._vlak.Stanice, this._vlak.Mimořádnost.DoStanice }));
                        noveSoubory.Add(SKVlakNejde);
                        noveSoubory.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                    }
                }
                else if (this._vlak.Mimořádnost is Vlak.Odklon)
                {
                    {
                        // The Odklon entries are appended for any scope value, as in the Czech
                        // block.
                        noveSoubory.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                        noveSoubory.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak));
                        noveSoubory.Add(SKZoSmeru);
                        noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéZe));
                        noveSoubory.Add("S\\pp");
                        noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýPříjezd));
                        // The same Typ test as in Czech: a Končící train skips the continuation
                        // with _vybranéDo and the departure time.
                        if (_vlak.Typ != Vlak.TypVlaku.Končící)
                        {
                            noveSoubory.Add(SKKtorýĎalejPokračujeSmer);
                            noveSoubory.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                            noveSoubory.Add("S\\po");
                            noveSoubory.AddRange(Hlášení.PřehrajČasUprostředVěty(this._vlak.PravidelnýOdjezd));
                        }
                        noveSoubory.Add("S\\zpdnp");
                        noveSoubory.Add("S\\vvomts");
                        // After the two shared literal entries, the Slovak Odklon announcement
                        // ends with this field.
                        noveSoubory.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);


                    }
                }


            }
            // This is the only return. Every path, including those that add nothing after the
            // jingle, returns the list created at the top.
            return noveSoubory;
        }
    }
}
