/*
 * Builds the ordered list of recording paths that make up one train announcement, in Czech or
 * Slovak. SeznamNahrávek picks the builder from the announcement kind (DruhHlášení), whether the
 * arrival track is named "Z", and the disruption scope reported by the train. The two builders
 * shown here cover the boarding and departure announcements for a disrupted train. Each builder
 * starts with the chime and appends segments in spoken order, reading the train, the destination
 * list _vybranéDo and the language code stored through the constructors. ToString gives the
 * announcement's label, adding a disruption suffix and, for a non-default language, the language
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorreDex.Data.PřehráváníHlášení
{
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {

        // Přehrání hlášení o mimořádnosti - nástup
        public List<string> HlašMimořádnostNastupujte()
        {
            // The list holds recording paths in the order they are played. Callers receive this
            // list as the whole announcement.
            List<string> seznam = new List<string>();

            // The chime is always added first. So if the language is neither "CZ" nor "SK", or the
            // disruption is none of the three handled types, the result is the chime alone.
            seznam.AddRange(PřehrajZnělku());

            // The CZ and SK blocks are separate ifs rather than an if/else, but _jazyk can match
            // only one of them.
            if (_jazyk == "CZ")
            {
                // The `as` cast yields null when Mimořádnost is null or not an IMimořádnost, and
                // `is` on null is false. A train without a disruption therefore falls through
                // every branch.
                if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Výluka)
                {
                    // Planned-closure variant: a warning, the train header, the destinations, the
                    // regular departure time, the reason, and then the section where passengers
                    // are carried by other means.
                    seznam.Add(PozorHlášeníOVýluce);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(VeSměru);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    // This fixed recording sits between the destination list and the time. The
                    // time is then played in its mid-sentence form, not the stand-alone form.
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(ZDůvoduVýlukyNejede);
                    // The helper appends its segments directly into seznam instead of returning a
                    // list, so it must run after the reason segment to keep the spoken order.
                    PřehrajVÚsekuBudouCestujícíPřepraveni(seznam);
                }
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Zrušení)
                {
                    // This branch is only entered when Mimořádnost is a Zrušení, so the cast
                    // cannot return null here.
                    Vlak.Zrušení zrušení = _vlak.Mimořádnost as Vlak.Zrušení;

                    seznam.Add(ProsímPozor);
                    seznam.Add(VěnujtePozornostHlášení);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(VeSměru);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));

                        // A cancelled train gets the operational-reasons wording, not the closure
                        // wording.
                        seznam.Add(ZProvozníchDůvodůNejede);

                        //Je vlak zrušen na určité části? Například jede do Čeladné a už nejede dál
                        if (_vlak.OdjezdováTrasa.Contains(zrušení.DoStanice) && _vlak.HodnotaCílovéStanice != zrušení.DoStanice)
                        {
                            // Partial cancellation: the cancellation's DoStanice lies on the
                            // departure route but is not the final destination. That station is
                            // then announced as the train's exceptional starting station. Example:
                            // route A, B, C with destination C and DoStanice B announces B; with
                            // DoStanice C nothing is added.
                            seznam.Add(Hlášení.Stanice);
                            // The single station is wrapped in a one-item list so it is voiced by
                            // the same series player used for destinations.
                            seznam.AddRange(Hlášení.PřehrajŘadu(new List<string>() { ((_vlak.Mimořádnost as Vlak.IMimořádnost) as Vlak.Zrušení).DoStanice }));
                            seznam.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                        }

                        // The replacement-transport segments are added in every cancellation case,
                        // whether the cancellation is partial or not.
                        PřehrajNáhradníPřeprava(seznam, zrušení);

                    seznam.Add(DěkujemeZaPochopení);
                }
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Odklon)
                {
                    // Diversion variant: the same opening as a cancellation, followed by a fixed
                    // recording and the replacement transport for the Odklon.
                    seznam.Add(ProsímPozor);
                    seznam.Add(VěnujtePozornostHlášení);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(VeSměru);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(ZProvozníchDůvodůNejede);

                    seznam.Add("S\\vvomts");
                    // The Odklon is passed to the same replacement-transport helper that the
                    // cancellation branch uses.
                    PřehrajNáhradníPřeprava(seznam, _vlak.Mimořádnost as Vlak.Odklon);
                    seznam.Add(DěkujemeZaPochopení);
                }
            }

            // The Slovak texts are shorter than the Czech ones. Only the closure variant adds
            // replacement information. Cancellation and diversion end with the apology right after
            // the reason.
            if (_jazyk == "SK")
            {
                if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Výluka)
                {
                    seznam.Add(SKPozorHlásenieOVýluke);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(SKSmer);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(SKZDôvoduVýlukyNejde);
                    // This is the Slovak counterpart of the closure helper. It also appends
                    // straight into seznam.
                    SKPřehrajVÚsekuBudouCestujícíPřepraveni(seznam);
                    seznam.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                }
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Zrušení)
                {
                    // Slovak cancellation has no partial-route check and no replacement transport,
                    // unlike the Czech branch.
                    seznam.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(SKSmer);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(SKZPrevádzkovýchDôvodovNejde);
                    seznam.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                }
                // Odklon
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Odklon)
                {
                    seznam.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(SKSmer);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(SKZPrevádzkovýchDôvodovNejde);

                    // The diversion keeps the same fixed recording as in Czech, but no
                    // replacement-transport helper follows it.
                    seznam.Add("S\\vvomts");
                    seznam.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                }
            }

            // The list is returned even when only the chime was added.
            return seznam;

        }
        // Hlášení mimořádnost - odjezd
        public List<string> HlašMimořádnostOdjede()
        {
            // The departure announcement mirrors the boarding one, except that Czech and Slovak
            // closures end with a fixed closing recording instead of thanks or an apology.
            List<string> seznam = new List<string>();

            seznam.AddRange(PřehrajZnělku());
            if (_jazyk == "CZ")
            {
                if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Výluka)
                {
                    // A program setting chooses a short closure announcement. The cast assumes the
                    // property holds a bool.
                    if ((bool)ProgramSettings.GetProperty("Krátké hlášení odjezdu při výluce"))
                    {
                        // Short form: final call, the destinations, the departure time in its
                        // stand-alone form, a recording for the stop location, and the closing
                        // recording. The train header and reason are left out.
                        seznam.Add(PosledníVýzvaSměr);
                        seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        seznam.AddRange(Hlášení.PřehrajČas(_vlak.PravidelnýOdjezd));
                        // The recording path is composed from the Výluka's Stanoviště with "_a"
                        // appended. Its file name therefore depends on the Stanoviště value.
                        // Example: a Stanoviště value X gives the path under the SND folder named
                        // X_a.
                        seznam.Add("S\\SND\\" + ((_vlak.Mimořádnost as Vlak.IMimořádnost) as Vlak.Výluka).Stanoviště + "_a");
                        seznam.Add("S\\upn");
                    }
                    else
                    {
                        // Long form: the same segments as the boarding closure announcement,
                        // followed by the closing recording.
                        seznam.Add(PozorHlášeníOVýluce);
                        seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                        seznam.Add(VeSměru);
                        seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                        seznam.Add("S\\po");
                        seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                        seznam.Add(ZDůvoduVýlukyNejede);
                        PřehrajVÚsekuBudouCestujícíPřepraveni(seznam);
                        seznam.Add("S\\upn");
                    }
                }
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Zrušení)
                {
                    // This branch is identical to the boarding cancellation. It includes the same
                    // partial-route check against the departure route and the destination station.
                    Vlak.Zrušení zrušení = _vlak.Mimořádnost as Vlak.Zrušení;

                    seznam.Add(ProsímPozor);
                    seznam.Add(VěnujtePozornostHlášení);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(VeSměru);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));

                        seznam.Add(ZProvozníchDůvodůNejede);

                        //Je vlak zrušen na určité části? Například jede do Čeladné a už nejede dál
                        if (_vlak.OdjezdováTrasa.Contains(zrušení.DoStanice) && _vlak.HodnotaCílovéStanice != zrušení.DoStanice)
                        {
                            seznam.Add(Hlášení.Stanice);
                            seznam.AddRange(Hlášení.PřehrajŘadu(new List<string>() { ((_vlak.Mimořádnost as Vlak.IMimořádnost) as Vlak.Zrušení).DoStanice }));
                            seznam.Add(JeMimořádněVýchozíStanicíTohotoVlaku);
                        }

                        PřehrajNáhradníPřeprava(seznam, zrušení);

                    seznam.Add(DěkujemeZaPochopení);
                }
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Odklon)
                {
                    // The diversion departure text matches the boarding one.
                    seznam.Add(ProsímPozor);
                    seznam.Add(VěnujtePozornostHlášení);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(VeSměru);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(ZProvozníchDůvodůNejede);

                    seznam.Add("S\\vvomts");
                    PřehrajNáhradníPřeprava(seznam, _vlak.Mimořádnost as Vlak.Odklon);
                    

                    seznam.Add(DěkujemeZaPochopení);
                }
            }

            // The Slovak departure texts repeat the boarding ones, except that the closure variant
            // ends with the closing recording instead of the apology.
            if (_jazyk == "SK")
            {
                if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Výluka)
                {

                    seznam.Add(SKPozorHlásenieOVýluke);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(SKSmer);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(SKZDôvoduVýlukyNejde);
                    SKPřehrajVÚsekuBudouCestujícíPřepraveni(seznam);
                    // The Slovak closure departure announcement has no apology line, unlike the
                    // Slovak boarding one.
                    seznam.Add("S\\upn");
                }
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Zrušení)
                {
                    // Slovak cancellation again skips the partial-route and replacement segments.
                    seznam.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(SKSmer);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(SKZPrevádzkovýchDôvodovNejde);
                    seznam.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                }
                // Odklon
                else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Odklon)
                {
                    seznam.Add(SKPozorVenujtePozornosťTomutoHláseniu);
                    seznam.AddRange(PřehrajHlavičkuVlaku(HlášenýVlak, false));
                    seznam.Add(SKSmer);
                    seznam.AddRange(Hlášení.PřehrajŘadu(_vybranéDo));
                    seznam.Add("S\\po");
                    seznam.AddRange(Hlášení.PřehrajČasUprostředVěty(_vlak.PravidelnýOdjezd));
                    seznam.Add(SKZPrevádzkovýchDôvodovNejde);

                    seznam.Add("S\\vvomts");
                    seznam.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);

                }
            }
            // An empty-content case still returns the chime, as in the boarding builder.
            return seznam;
        }

        /// <summary>
        /// Wraps _změnaNástupiště. Both constructors reset it to false, so it only becomes true
        /// when a caller sets it.
        /// </summary>
        public bool ZměnaNástupiště
        {
            get { return _změnaNástupiště; }
            set { _změnaNástupiště = value; }
        }

        #region Konstruktor
        /// <summary>
        /// Stores the origin and destination selections next to the base announcement data. The
        /// base receives false as its second argument in both constructors.
        /// </summary>
        public HlášeníVlakuZákladní(
            DruhyHlášení hlášení,
            Vlak vlak,
            List<string> vybranéZe,
            List<string> vybranéDo,
            string jazyk,
            bool defaultníJazyk)
            : base(
            hlášení,
            false,
            vlak,
            jazyk,
            defaultníJazyk)
        {
            _změnaNástupiště = false;
            // The lists are stored by reference, not copied. Later changes made by the caller to
            // these lists appear in the next built announcement.
            _vybranéZe = vybranéZe;
            _vybranéDo = vybranéDo;
        }

        /// <summary>
        /// Same as the first constructor, but it also keeps the supplementary information passed by
        /// the caller.
        /// </summary>
        public HlášeníVlakuZákladní(
            DruhyHlášení hlášení,
            Vlak vlak,
            List<string> vybranéZe,
            List<string> vybranéDo,
            Hlášení.DoplňujícíInformace doplňujícíInformace,
            string jazyk,
            bool defaultníJazyk)
            : base(
            hlášení,
            false,
            vlak,
            jazyk,
            defaultníJazyk)
        {
            _změnaNástupiště = false;
            _vybranéZe = vybranéZe;
            _vybranéDo = vybranéDo;
            // Only this constructor sets _doplňujícíInformace.
            _doplňujícíInformace = doplňujícíInformace;
        }
        #endregion Konstruktor

        /// <summary>
        /// Selects the builder in a fixed order of checks. The first matching else-if block wins.
        /// Inside a block, the separate ifs compare the single DruhHlášení value, so at most one
        /// builder runs. A kind not listed in the chosen block leaves the list empty.
        /// </summary>
        public override List<string> SeznamNahrávek()
        {
            // This stays empty when no builder matches. For example, Vjíždí at a stop, or
            // BudePřistaven when the whole route is disrupted, returns an empty list.
            List<string> seznam = new List<string>();

            // Delay, next connection and already-departed announcements are chosen before any
            // track or disruption check, so they ignore the disruption scope.
            if (DruhHlášení == DruhyHlášení.Zpoždění)
            {
                seznam = HlašZpoždění();
            }
            else if (DruhHlášení == DruhyHlášení.NejbližšíSpoj)
            {
                seznam = HlašNejbližšíSpoj();
            }
            else if (DruhHlášení == DruhyHlášení.UžOdjel)
            {
                seznam = HlašUžOdjel();
            }
            // Hlášení na zastávce
            else if (_vlak.PříjezdováKolej.NázevKoleje == "Z")
            {
                // An arrival track named "Z" selects the stop variants. This block is reached
                // regardless of any disruption and has no Vjíždí or transfer builders.
                if (DruhHlášení == DruhyHlášení.Přijede)
                {
                    seznam = HlašPřijedeZastávka();
                }
                if (DruhHlášení == DruhyHlášení.Zastavil)
                {
                    seznam = HlašPřijelZastávka();
                }

                if (DruhHlášení == DruhyHlášení.ZastavilOdjede)
                {
                    seznam = HlašPřijelOdjedeZastávka();
                }

                if (DruhHlášení == DruhyHlášení.BudePřistaven)
                {
                    seznam = HlašBudePřistavenZastávka();
                }

                if (DruhHlášení == DruhyHlášení.Nastupujte)
                {
                    seznam = HlašNastupujteZastávka();
                }

                if (DruhHlášení == DruhyHlášení.Odjede)
                {
                    seznam = HlašOdjedeZastávka();
                }
            }
            // Bez mimořádnosti nebo mimořádnost jen na části příjezdové/odjezdové trasy
            else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.ŽádnáMimořádnost 
                || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdovéTrase
                || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase 
                || ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Odklon && _vlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase))
            {
                // Regular announcements are used when there is no disruption, when it is only on
                // the arrival or departure route, or when it is a diversion not covering the whole
                // route.
                if (DruhHlášení == DruhyHlášení.Přijede)
                {
                    seznam = HlašPřijede();
                }

                if (DruhHlášení == DruhyHlášení.Vjíždí)
                {
                    seznam = HlašVjíždí();
                }

                if (DruhHlášení == DruhyHlášení.Zastavil)
                {
                    seznam = HlašZastavil();
                }

                if (DruhHlášení == DruhyHlášení.ZastavilOdjede)
                {
                    seznam = HlašZastavilOdjede();
                }

                if (DruhHlášení == DruhyHlášení.BudePřistaven)
                {
                    seznam = HlašBudePřistaven();
                }

                if (DruhHlášení == DruhyHlášení.Nastupujte)
                {
                    seznam = HlašNastupujte();
                }

                if (DruhHlášení == DruhyHlášení.Odjede)
                {
                    seznam = HlašOdjede();
                }

                // The normal and hurried transfer kinds share one builder, and likewise the
                // departure pair.
                if (DruhHlášení == DruhyHlášení.Přestupujte || DruhHlášení == DruhyHlášení.UrychleněPřestupujte)
                {
                    seznam = HlašPřestupujte();
                }

                if (DruhHlášení == DruhyHlášení.PřestupujteOdjede
                    || DruhHlášení == DruhyHlášení.UrychleněPřestupujteOdjede)
                {
                    seznam = HlašPřestupujteOdjezd();
                }
            }
            // Nejede na celé trase nebo je to odklon (jede jen na část trasy)
            else if ((_vlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Odklon || _vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
            {
                // Because diversions not covering the whole route were caught above, a diversion
                // reaches this block only when the scope is NaCeléTrase, assuming the scope does
                // not change between calls. Here every arrival and departure kind uses the
                // disruption builders.
                if (DruhHlášení == DruhyHlášení.Přijede)
                {
                    seznam = HlašMimořádnostPřijede();
                }

                if (DruhHlášení == DruhyHlášení.Zastavil)
                {
                    seznam = HlašMimořádnostZastavil();
                }

                if (DruhHlášení == DruhyHlášení.ZastavilOdjede)
                {
                    seznam = HlášMimořádnostZastavilOdjede();
                }

                if (DruhHlášení == DruhyHlášení.Nastupujte)
                {
                    seznam = HlašMimořádnostNastupujte();
                }

                if (DruhHlášení == DruhyHlášení.Odjede)
                {
                    seznam = HlašMimořádnostOdjede();
                }
            }
            else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
            {
                // With the disruption only on arrival, the arrival kinds use disruption builders.
                // Boarding, departure and transfer kinds use the regular ones. The hurried
                // transfer kinds are not listed here.
                if (DruhHlášení == DruhyHlášení.Přijede)
                {
                    seznam = HlašMimořádnostPřijede();
                }

                if (DruhHlášení == DruhyHlášení.Zastavil)
                {
                    seznam = HlašMimořádnostZastavil();
                }

                if (DruhHlášení == DruhyHlášení.ZastavilOdjede)
                {
                    seznam = HlášMimořádnostZastavilOdjede();
                }

                // Example: a train with a disruption on arrival and kind BudePřistaven ends up in
                // HlašBudePřistaven, the regular builder.
                if (DruhHlášení == DruhyHlášení.BudePřistaven)
                {
                    seznam = HlašBudePřistaven();
                }

                if (DruhHlášení == DruhyHlášení.Nastupujte)
                {
                    seznam = HlašNastupujte();
                }

                if (DruhHlášení == DruhyHlášení.Odjede)
                {
                    seznam = HlašOdjede();
                }

                if (DruhHlášení == DruhyHlášení.Přestupujte)
                {
                    seznam = HlašPřestupujte();
                }

                if (DruhHlášení == DruhyHlášení.PřestupujteOdjede)
                {
                    seznam = HlašPřestupujteOdjezd();
                }
            }
            else if (_vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
            {
                // With the disruption only on departure, entering the station is announced
                // normally. The arrival, stop, boarding and departure kinds use the disruption
                // builders. BudePřistaven and the transfer kinds yield an empty list.
                if (DruhHlášení == DruhyHlášení.Vjíždí)
                {
                    seznam = HlašVjíždí();
                }

                if (DruhHlášení == DruhyHlášení.Přijede)
                {
                    seznam = HlašMimořádnostPřijede();
                }

                if (DruhHlášení == DruhyHlášení.Zastavil)
                {
                    seznam = HlašMimořádnostZastavil();
                }

                if (DruhHlášení == DruhyHlášení.ZastavilOdjede)
                {
                    seznam = HlášMimořádnostZastavilOdjede();
                }

                if (DruhHlášení == DruhyHlášení.Nastupujte)
                {
                    seznam = HlašMimořádnostNastupujte();
                }

                if (DruhHlášení == DruhyHlášení.Odjede)
                {
                    seznam = HlašMimořádnostOdjede();
                }
            }

            // The result is whichever builder was selected, or the empty list created above.
            return seznam;
        }

        /// <summary>
        /// Appends a localized disruption word to the base label, then the language code for
        /// non-default languages.
        /// </summary>
        public override string ToString()
        {
            // The suffix stays empty for kinds or scopes that none of the checks below cover.
            string suffix = "";

            // Arrival-side disruption (NaPříjezdu or NaCeléTrase) marks only the arrival and stop
            // kinds. Zrušení is checked after Výluka, so it would win if both checks were true.
            if (HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
            {
                if (DruhHlášení == DruhyHlášení.Přijede || DruhHlášení == DruhyHlášení.Zastavil || DruhHlášení == DruhyHlášení.ZastavilOdjede)
                {
                    if ((HlášenýVlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Výluka)
                    {
                        suffix = Jazyk.Slovo("hl_vyluka");
                    }
                    if ((HlášenýVlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Zrušení)
                    {
                        suffix = Jazyk.Slovo("hl_zruseni");
                    }
                }
            }

            // Departure-side disruption (NaOdjezdu or NaCeléTrase) marks the arrival, stop,
            // provision, boarding and departure kinds. For NaCeléTrase this repeats the first
            // block with a wider set of kinds.
            if (HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
            {
                if (DruhHlášení == DruhyHlášení.Přijede ||
                    DruhHlášení == DruhyHlášení.Zastavil || 
                    DruhHlášení == DruhyHlášení.ZastavilOdjede ||
                    DruhHlášení == DruhyHlášení.BudePřistaven ||
                    DruhHlášení == DruhyHlášení.Nastupujte || 
                    DruhHlášení == DruhyHlášení.Odjede)
                {
                    if ((HlášenýVlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Výluka)
                    {
                        suffix = Jazyk.Slovo("hl_vyluka");
                    }
                    if ((HlášenýVlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Zrušení)
                    {
                        suffix = Jazyk.Slovo("hl_zruseni");
                    }
                }
            }

            // This runs last, so a whole-route diversion always gets the diversion suffix,
            // whatever the kind of announcement.
            if (HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase && (HlášenýVlak.Mimořádnost as Vlak.IMimořádnost) is Vlak.Odklon)
            {
                suffix = Jazyk.Slovo("hl_odklon");
            }

            // Only an announcement in a non-default language shows its code. Example: base label
            // L, a whole-route closure, kind Odjede and _jazyk "SK" give L followed by the closure
            // word and " [SK]".
            if (_defaultníJazyk)
            {
                return base.ToString() + suffix;
            }
            else
            {
                return base.ToString() + suffix + " [" + _jazyk + "]";
            }
        }
    }
}
