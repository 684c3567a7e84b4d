/*
 * Builds the ordered lists of playback entries for the extra parts of a train announcement: safety
 * warnings, platform position, add-on phrases with arguments, direct through cars, request stops
 * and passed stations, and disruption notices with replacement transport. Each builder either
 * returns a fresh List<string> or appends to a list the caller passes in, so the order of the Add
 * calls is the order in which the entries are played. Most methods read shared state on the class,
 * namely _vlak, HlášenýVlak, DruhHlášení and _jazyk, and several check ProgramSettings flags that
 * switch optional parts on or off. The SK-prefixed methods follow the same control flow as their
 * unprefixed twins but use the SK-prefixed phrase constants, and a few of them skip settings
 * checks that the twins make. The static helpers take only their arguments, so they can be reused
 * by either language path.
 */
using System.Collections.Generic;
using System.Reflection;
using System;
using System.Windows.Forms;
using NorreDex.DataProgramu;
namespace NorreDex.Data.PřehráváníHlášení
{
    public partial class HlášeníVlakuZákladní : HlášeníVlaku
    {
        private List<string> _vybranéZe; // místo, kde je vlak z
        private List<string> _vybranéDo;  // místo, kde je vlak do
        private bool _změnaNástupiště;  // existuje změna nástupiště
        /// <summary>
        /// Appends at most one warning entry for the departure track. The three tests compare one
        /// enum value, so no more than one of them can match. If the announcement has its own extra
        /// information, its BezpečnostníUpozornění flag decides and the global setting is ignored.
        /// Otherwise the global "Hlásit bezpečnostní upozornění" setting decides.
        /// </summary>
        void BezpečnostN(List<string> SeznamWAV)
        {
            //Na bezpečnostní upozornění Název Kolejiště
            //Přejděte přes podchod na Název vněkolejiště
            //Přejděte přes nadchod na Název kolejiště (navíc v mimoúrovňové stanici)
            //Pozor na čelní náraz! Odstavená souprava!
            if (_doplňujícíInformace != null)
            {
                // A per-announcement false suppresses the warning even when the global setting is
                // on.
                if (_doplňujícíInformace.BezpečnostníUpozornění)
                {
                    if (this._vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                        SeznamWAV.Add(Upozornění1N);
                    if (this._vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                        SeznamWAV.Add(Upozornění2N);
                    if (this._vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                        SeznamWAV.Add(Upozornění3N);
                }
            }
            else
            {
                // The setting must hold a boxed bool. Unboxing a null or a value of another type
                // throws here instead of quietly skipping the warning.
                if ((bool)ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění"))
                {
                    if (this._vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Podchod)
                        SeznamWAV.Add(Upozornění1N);
                    if (this._vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Nadchod)
                        SeznamWAV.Add(Upozornění2N);
                    if (this._vlak.OdjezdováKolej.Upozornění == BezpečnostníUpozorněníKolej.Kolejiště)
                        SeznamWAV.Add(Upozornění3N);
                }
            }
        }
        /// <summary>
        /// Adds the platform-position entry only when the track has a non-empty Poloha. An empty
        /// string adds nothing, and the caller's list stays as it was.
        /// </summary>
        void UmístěníNástupiště(Hrana kolej, List<string> SeznamWAV)
        {
            //Z 4. nástupiště
            if (kolej.Poloha != "")
                SeznamWAV.Add("DO\\N\\" + kolej.Poloha);
        }

        /*
*1 - žádný nebo které je
*2 - text
*3 - celé číslo
*4 - datum
*5 - čas
*6 - vagon+sezení
*/
        public static List<string> PřehrajDodatekSArgumentem(DodatekFráze dodatek, RegistrPřepisů registr)
        {
            // Turns one add-on phrase into entries. The phrase name is split around its arguments:
            // "_a", then argument 1, "_b", then argument 2, "_c", and so on. Example: for phrase
            // "X" with two arguments the result is DO\D\X_a, the entries for Parametry[0],
            // DO\D\X_b, the entries for Parametry[1], DO\D\X_c. With zero arguments it is just
            // DO\D\X. At most four arguments are played, so a fifth one is ignored.
            List<string> SeznamWAV = new List<string>();
            // The same registry entry is looked up twice, once for the count and once for the
            // argument kinds. Both lookups must refer to the same phrase for the indexes below to
            // line up.
            int PočetArgumentů = registr.ZískejPřepis(dodatek.Dodatek).PočetArgumentů;
            List<string> DruhyArgumentů = registr.ZískejPřepis(dodatek.Dodatek).DruhyArgumentů;
            if (PočetArgumentů == 0)
                SeznamWAV.Add("DO\\D\\" + dodatek.Dodatek);
            else
            {
                // If Parametry or DruhyArgumentů holds fewer items than PočetArgumentů, the
                // indexing throws. The empty catch then keeps the entries added so far, so a
                // partly played phrase is returned instead of an error.
                try
                {
                    SeznamWAV.Add("DO\\D\\" + dodatek.Dodatek + "_a");
                    SeznamWAV.AddRange(PřehrajArgument(DruhyArgumentů[0], dodatek.Parametry[0]));
                    SeznamWAV.Add("DO\\D\\" + dodatek.Dodatek + "_b");
                    // Each later block runs only when the count reaches it. Every argument is
                    // followed by the next lettered part of the phrase, which closes the sentence
                    // after the last argument.
                    if (PočetArgumentů >= 2)
                    {
                        SeznamWAV.AddRange(PřehrajArgument(DruhyArgumentů[1], dodatek.Parametry[1]));
                        SeznamWAV.Add("DO\\D\\" + dodatek.Dodatek + "_c");
                    }
                    if (PočetArgumentů >= 3)
                    {
                        SeznamWAV.AddRange(PřehrajArgument(DruhyArgumentů[2], dodatek.Parametry[2]));
                        SeznamWAV.Add("DO\\D\\" + dodatek.Dodatek + "_d");
                    }
                    if (PočetArgumentů >= 4)
                    {
                        SeznamWAV.AddRange(PřehrajArgument(DruhyArgumentů[3], dodatek.Parametry[3]));
                        SeznamWAV.Add("DO\\D\\" + dodatek.Dodatek + "_e");
                    }
                }
                catch { }
            }
            return SeznamWAV;
        }
        /// <summary>
        /// Plays "direct cars to &lt;destination&gt; are placed ..." whenever there is a
        /// destination to name. That destination comes from the connecting train (VozyNaSpoj) if
        /// there is one, and otherwise from the direct cars' own CílováStanice. With no connecting
        /// train and an empty CílováStanice, an empty list is returned.
        /// </summary>
        private List<string> PřehrajPříméVozyJsouŘazeny()
        {
            List<string> SeznamWAV = new List<string>();
            if (_vlak.VozyNaSpoj != null || _vlak.PříméVozy.CílováStanice != "")
            {
                SeznamWAV.Add("S\\pvds");
                if (_vlak.VozyNaSpoj != null)
                    SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.VozyNaSpoj.CílováStanice }));
                else
                    SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.PříméVozy.CílováStanice }));
                // The placement phrase depends on which part of the train carries the direct cars
                // (Řazení). It always comes last, after the destination.
                SeznamWAV.Add(this.PřehrajJsouŘazeny(_vlak.PříméVozy.Řazení));
            }
            return SeznamWAV;
        }
        /// <summary>
        /// Maps the train part that carries the direct cars to its "continues further" phrase. The
        /// front and rear parts have dedicated constants, and any other ČástVlaku value falls back
        /// to a fixed generic entry.
        /// </summary>
        private string PřehrajČástDálePokračuje(ČástVlaku část)
        {
            switch (část)
            {
                case  ČástVlaku.VPředníČástiVlaku:
                    return PředníČástVlakuDálePokračujeVeSměru;
                case  ČástVlaku.VZadníČástiVlaku:
                    return ZadníČástVlakuDálePokračujeVeSměru;
                default:
                    return "S\\vdp";
            }
        }
        /// <summary>
        /// Chooses which direct-car notice fits the current station and announcement kind. If the
        /// station lies outside the stretch where the cars run, nothing is played. Without a
        /// connecting train, only the placement is played. With a connecting train, one of two
        /// branches runs: one at the cars' last station and one before it.
        /// </summary>
        private List<string> PřehrajDodatekPříméVozy()
        {
            List<string> SeznamWAV = new List<string>();
            if (_vlak.PříméVozy != null)
            {
                // required to include all special cases where at least one hlášení is not triggered
                if ((_vlak.Trasa.IndexOf(_vlak.PříméVozy.ZeStanice) > _vlak.Trasa.IndexOf(_vlak.Stanice)) || (_vlak.Trasa.IndexOf(_vlak.Stanice) > _vlak.Trasa.IndexOf(_vlak.PříméVozy.DoStanice)))
                    return SeznamWAV;

                if (_vlak.VozyNaSpoj == null)
                {
                    SeznamWAV.AddRange(PřehrajPříméVozyJsouŘazeny());
                }
                else
                {
                    // At the cars' last station, the hand-over is announced only if the connecting
                    // train leaves from the track this train arrives on, and only for arrival or
                    // stop announcements. Otherwise the cars stay on the same platform for the
                    // announcement and no separate notice is needed.
                    if (_vlak.Stanice == _vlak.PříméVozy.DoStanice && _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje &&
                        (((this.DruhHlášení == DruhyHlášení.Přijede) || (this.DruhHlášení == DruhyHlášení.Zastavil) || (this.DruhHlášení == DruhyHlášení.ZastavilOdjede))))
                    {
                        // vlak2 is the connecting train's instance at the hand-over station. Its
                        // destination, header and scheduled departure time fill the "continues to
                        // ... as ... at ..." sentence.
                        Vlak vlak2 = _vlak.VozyNaSpoj.VeStanici(_vlak.PříméVozy.DoStanice);
                        SeznamWAV.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                        SeznamWAV.AddRange(PřehrajŘadu(new List<string> { vlak2.CílováStanice }));
                        SeznamWAV.Add(Jako);
                        SeznamWAV.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(vlak2));
                        SeznamWAV.Add("S\\po");
                        SeznamWAV.AddRange(PřehrajČas(vlak2.PravidelnýOdjezd));
                    }
                    else if (_vlak.Stanice != _vlak.PříméVozy.DoStanice && this.DruhHlášení != DruhyHlášení.ZastavilOdjede)
                    {
                        if ((bool)ProgramSettings.GetProperty("Hlásit vlak, na který přecházejí přímé vozy"))
                        {
                            // This branch names the hand-over station (PříméVozy.DoStanice) first,
                            // because the change happens there and not at the current station.
                            Vlak vlak2 = _vlak.VozyNaSpoj.VeStanici(_vlak.PříméVozy.DoStanice);
                            SeznamWAV.Add(ZeStanice);
                            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.PříméVozy.DoStanice }));
                            SeznamWAV.Add(PřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { vlak2.CílováStanice }));
                            SeznamWAV.Add(Jako);
                            SeznamWAV.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(vlak2));
                        }
                        else
                        {
                            SeznamWAV.AddRange(PřehrajPříméVozyJsouŘazeny());
                        }
                    }
                }
            }
            return SeznamWAV;
        }
        /// <summary>
        /// Collects the request-stop and pass-through notices. The "stops only on request" sentence
        /// for the current station is played only in arrival announcements. The lists of later
        /// request stops and passed stations each depend on their own global setting.
        /// </summary>
        private List<string> PřehrajDodatekProjíždíNaZnamení()
        {
            List<string> SeznamWAV = new List<string>();
            if (_vlak.JeNaZnamení && DruhHlášení == DruhyHlášení.Přijede)
                SeznamWAV.Add(VlakZastavujePouzeNaZnamení);

            if (_vlak.ZastávkyNaZnamení != null && (bool)ProgramSettings.GetProperty("Hlásit zastávky na znamení"))
            {
                // A single station and several stations use different lead-in entries, which lets
                // the sentence agree with the count. An empty list matches neither test and adds
                // nothing.
                if (_vlak.ZastávkyNaZnamení.Count == 1)
                {
                    SeznamWAV.Add(VeStanici);
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ZastávkyNaZnamení));
                    SeznamWAV.Add(VlakZastavujeJenNaZnameníNeboPožádání);
                }
                if (_vlak.ZastávkyNaZnamení.Count > 1)
                {
                    SeznamWAV.Add("S\\vsti");
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ZastávkyNaZnamení));
                    SeznamWAV.Add(VlakZastavujeJenNaZnameníNeboPožádání);
                }
            }
            // The same one-versus-many split applies to passed stations, with the lead-ins Stanici
            // and Stanice.
            if (_vlak.ProjíždíStanice != null && (bool)ProgramSettings.GetProperty("Hlásit projížděné stanice"))
            {
                if (_vlak.ProjíždíStanice.Count == 1)
                {
                    SeznamWAV.Add(Stanici);
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ProjíždíStanice));
                    SeznamWAV.Add(VlakProjíždí);
                }
                if (_vlak.ProjíždíStanice.Count > 1)
                {
                    SeznamWAV.Add(Stanice);
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ProjíždíStanice));
                    SeznamWAV.Add(VlakProjíždí);
                }
            }
            return SeznamWAV;
        }
        /// <summary>
        /// Builds the disruption part of an announcement. The train's own add-on phrases come
        /// first, each expanded with the registry for the current language. Then the disruption
        /// blocks follow: closure and cancellation only when the scope is the departure route, and
        /// diversion for either the departure route or the departure itself. The entries are
        /// appended in this order, so the add-on phrases are always heard first.
        /// </summary>
        public List<string> HlašDodatekMimořádnost()
        {
            List<string> SeznamWAV = new List<string>();
            if (this.HlášenýVlak.DodatkyHlášení != null)
            {
                foreach (DodatekFráze dodatek in this.HlášenýVlak.DodatkyHlášení)
                {
                    // The registry is fetched again for every phrase, using _jazyk to choose the
                    // language's rewrite set.
                    SeznamWAV.AddRange(PřehrajDodatekSArgumentem(dodatek, Program.dataProgramu.DoplHl(_jazyk)));
                }
            }
            #region Mimořádnost MHD
            //bude na traťovém úseku... nebudou přepraveni
            if ((this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase) && this.HlášenýVlak.Mimořádnost is Vlak.Výluka)
            {
                PřehrajVÚsekuBudouCestujícíPřepraveni(SeznamWAV);
            }

            // vlak nejede - náhradní doprava zajištěna autobusem mezi stanicemi
            if (this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase && this.HlášenýVlak.Mimořádnost is Vlak.Zrušení)
            {
                SeznamWAV.Add(VÚseku);
                // The affected stretch is read as two stations, from and to, passed to PřehrajŘadu
                // as a two-item list.
                SeznamWAV.AddRange(PřehrajŘadu(new List<string> { ((Vlak.Zrušení)(this.HlášenýVlak.Mimořádnost)).ZeStanice, ((Vlak.Zrušení)(this.HlášenýVlak.Mimořádnost)).DoStanice }));
                SeznamWAV.Add(VlakNejede);
                // The cast picks the Zrušení overload at compile time, so its
                // replacement-transport wording is used and not the diversion one.
                PřehrajNáhradníPřeprava(SeznamWAV, (Vlak.Zrušení)this.HlášenýVlak.Mimořádnost);
                SeznamWAV.Add(DěkujemeZaPochopení);
            }
            if (this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase || this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
            {
                if (this.HlášenýVlak.Mimořádnost is Vlak.Odklon)
                {
                    SeznamWAV.Add(VlakJeVedenOdklonemMimoStanice);
                    // Names the stations the diverted train skips, then, only if the diversion
                    // route has stations, the ones where it stops instead. An empty OdklonováTrasa
                    // leaves out the whole "and at station ... the train stops" sentence.
                    SeznamWAV.AddRange(PřehrajŘadu(this.HlášenýVlak.VyloučenéStanice));
                    if (((Vlak.Odklon)(this.HlášenýVlak.Mimořádnost)).OdklonováTrasa.Count != 0)
                    {
                        SeznamWAV.Add(AVeStanici);
                        SeznamWAV.AddRange(PřehrajŘadu(((Vlak.Odklon)(this.HlášenýVlak.Mimořádnost)).OdklonováTrasa));
                        SeznamWAV.Add(VlakMimořádněStaví);
                    }
                    // This overload reads _vlak.Mimořádnost, while the surrounding tests read
                    // HlášenýVlak.Mimořádnost. The cast succeeds only if that object is also an
                    // Odklon.
                    PřehrajNáhradníPřeprava(SeznamWAV, (Vlak.Odklon)this._vlak.Mimořádnost);
                    SeznamWAV.Add(DěkujemeZaPochopení);
                }
            }
            #endregion
            return SeznamWAV;
        }
        /// <summary>
        /// Appends the closure notice: the stretch from and to, a fixed link entry, the form of
        /// transport, the location entry for the closure's Stanoviště, and the closing thanks.
        /// Autobusy shares its branch with default, so any form not listed is announced as buses.
        /// </summary>
        private void PřehrajVÚsekuBudouCestujícíPřepraveni(List <string> SeznamWAV)
        {
            SeznamWAV.Add(VÚseku);
            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { ((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).ZeStanice, ((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).DoStanice }));
            SeznamWAV.Add("S\\bc");
            switch (((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).Forma)
            {
                case Vlak.Výluka.FormaPřepravy.Autobusy:
                default:
                    SeznamWAV.Add(PřepraveniAutobusy);
                    break;
                case Vlak.Výluka.FormaPřepravy.Tramvaje:
                    SeznamWAV.Add(PřepraveniTramvajemi);
                    break;
                case Vlak.Výluka.FormaPřepravy.MHD:
                    SeznamWAV.Add("S\\pmhd");
                    break;
            }
            // The location entry is built from _vlak.Mimořádnost, while the form and stretch come
            // from HlášenýVlak.Mimořádnost. Both must hold a Výluka, or the cast throws.
            SeznamWAV.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_a");
            SeznamWAV.Add(DěkujemeZaPochopení);
        }
        /// <summary>
        /// Differs from the closure notice above in its lead-in entries and in its stretch. The
        /// stretch runs from the current station to the disruption's DoStanice, not between the
        /// closure's two stations.
        /// </summary>
        private void PřehrajŽeVÚsekuBudouPřepraveni(List <string> SeznamWAV)
        {
            SeznamWAV.Add(ŽeVÚseku);
            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.Stanice, this._vlak.Mimořádnost.DoStanice }));
            SeznamWAV.Add("S\\bud");
            switch (((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).Forma)
            {
                case Vlak.Výluka.FormaPřepravy.Autobusy:
                default:
                    SeznamWAV.Add(PřepraveniAutobusy);
                    break;
                case Vlak.Výluka.FormaPřepravy.Tramvaje:
                    SeznamWAV.Add(PřepraveniTramvajemi);
                    break;
                case Vlak.Výluka.FormaPřepravy.MHD:
                    SeznamWAV.Add("S\\pmhd");
                    break;
            }
            SeznamWAV.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_a");
            SeznamWAV.Add(DěkujemeZaPochopení);
        }
        /// <summary>
        /// Adds nothing when the replacement transport is Neurčeno. Otherwise it adds the heading
        /// entry followed by at most one status entry, because the three tests compare one enum
        /// value. A value other than the three listed would leave the heading on its own.
        /// </summary>
        private static void PřehrajNáhradníPřeprava(List<string> SeznamWAV, Vlak.Zrušení zrušení)
        {
            if (zrušení.NáhrPřeprava != Vlak.Zrušení.NáhradníPřeprava.Neurčeno)
            {
                SeznamWAV.Add(NáhradníPřeprava);
                if (zrušení.NáhrPřeprava == Vlak.Zrušení.NáhradníPřeprava.NeníZajištěna)
                {
                    SeznamWAV.Add(NeníZajištěna);
                    // hláška - náhradní doprava není zajištěna
                }
                if (zrušení.NáhrPřeprava == Vlak.Zrušení.NáhradníPřeprava.JeZajištěnaMHD)
                {
                    SeznamWAV.Add("S\\jzmhd");
                    // hláška - náhradní doprava je zajištěna MHD
                }
                if (zrušení.NáhrPřeprava == Vlak.Zrušení.NáhradníPřeprava.JeZajištěnaAutobusem)
                {
                    SeznamWAV.Add(JeZajištěnaAutobusemNP);
                    // hláška - náhradní doprava je zajištěna autobusem
                }
            }
        }
        /// <summary>
        /// Works like the cancellation overload, but between the heading and the status it can
        /// insert "to station" followed by the station entry built from StaniceND. It does this
        /// only when StaniceND is non-empty.
        /// </summary>
        private static void PřehrajNáhradníPřeprava(List<string> SeznamWAV, Vlak.Odklon odklon)
        {
            if (odklon.NáhrPřeprava != Vlak.Odklon.NáhradníPřeprava.Neurčeno)
            {
                SeznamWAV.Add(NáhradníPřeprava);
                if (odklon.StaniceND != "")
                {
                    SeznamWAV.Add(DoStanice);
                    // The verbatim string keeps the single backslash, so the entry is ST\ followed
                    // by the station name. This matches the separator used by the escaped literals
                    // elsewhere.
                    SeznamWAV.Add(@"ST\" + odklon.StaniceND);
                }
                if (odklon.NáhrPřeprava == Vlak.Odklon.NáhradníPřeprava.NeníZajištěna)
                {
                    SeznamWAV.Add(NeníZajištěna);
                    // hláška - náhradní doprava není zajištěna
                }
                if (odklon.NáhrPřeprava == Vlak.Odklon.NáhradníPřeprava.JeZajištěnaMHD)
                {
                    SeznamWAV.Add("S\\jzmhd");
                    // hláška - náhradní doprava je zajištěna MHD
                }
                if (odklon.NáhrPřeprava == Vlak.Odklon.NáhradníPřeprava.JeZajištěnaAutobusem)
                {
                    SeznamWAV.Add(JeZajištěnaAutobusemNP);
                    // hláška - náhradní doprava je zajištěna autobusem
                }
            }
        }
        /// <summary>
        /// Same decision as PřehrajPříméVozyJsouŘazeny. Only the final placement phrase comes from
        /// SKPřehrajJsouŘazeny.
        /// </summary>
        private List<string> SKPřehrajPříméVozyJsouŘazeny()
        {
            List<string> SeznamWAV = new List<string>();
            if (_vlak.VozyNaSpoj != null || _vlak.PříméVozy.CílováStanice != "")
            {
                SeznamWAV.Add("S\\pvds");
                if (_vlak.VozyNaSpoj != null)
                    SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.VozyNaSpoj.CílováStanice }));
                else
                    SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.PříméVozy.CílováStanice }));
                SeznamWAV.Add(this.SKPřehrajJsouŘazeny(_vlak.PříméVozy.Řazení));
            }
            return SeznamWAV;
        }
        /// <summary>
        /// Front and rear map to the SK constants. Any other value shares the same fixed fallback
        /// entry as the unprefixed version.
        /// </summary>
        private string SKPřehrajČástDálePokračuje(ČástVlaku část)
        {
            switch (část)
            {
                case ČástVlaku.VPředníČástiVlaku:
                    return SKPrednáČasťVlakuĎalejPokračuje;
                case ČástVlaku.VZadníČástiVlaku:
                    return SKZadnáČasťVlakuĎalejPokračuje;
                default:
                    return "S\\vdp";
            }
        }
        /// <summary>
        /// Same route-index filter and branch rules as PřehrajDodatekPříméVozy, including the track
        /// and announcement-kind test at the hand-over station. Only the linking constants and the
        /// placement helper differ.
        /// </summary>
        private List<string> SKPřehrajDodatekPříméVozy()
        {
            List<string> SeznamWAV = new List<string>();
            if (_vlak.PříméVozy != null)
            {
                // required to include all special cases where at least one hlášení is not triggered
                if ((_vlak.Trasa.IndexOf(_vlak.PříméVozy.ZeStanice) > _vlak.Trasa.IndexOf(_vlak.Stanice)) || (_vlak.Trasa.IndexOf(_vlak.Stanice) > _vlak.Trasa.IndexOf(_vlak.PříméVozy.DoStanice)))
                    return SeznamWAV;

                if (_vlak.VozyNaSpoj == null)
                {
                    SeznamWAV.AddRange(this.SKPřehrajPříméVozyJsouŘazeny());
                }
                else
                {
                    if (_vlak.Stanice == _vlak.PříméVozy.DoStanice && _vlak.VozyNaSpoj.VeStanici(_vlak.Stanice).OdjezdováKolej.NázevKoleje == _vlak.PříjezdováKolej.NázevKoleje &&
                        (((this.DruhHlášení == DruhyHlášení.Přijede) || (this.DruhHlášení == DruhyHlášení.Zastavil) || (this.DruhHlášení == DruhyHlášení.ZastavilOdjede))))
                    {
                        Vlak vlak2 = _vlak.VozyNaSpoj.VeStanici(_vlak.PříméVozy.DoStanice);
                        SeznamWAV.Add(SKPřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                        SeznamWAV.AddRange(PřehrajŘadu(new List<string> { vlak2.CílováStanice }));
                        SeznamWAV.Add(SKAko);
                        SeznamWAV.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(vlak2));
                        SeznamWAV.Add("S\\po");
                        SeznamWAV.AddRange(PřehrajČas(vlak2.PravidelnýOdjezd));
                    }
                    else if (_vlak.Stanice != _vlak.PříméVozy.DoStanice && this.DruhHlášení != DruhyHlášení.ZastavilOdjede)
                    {
                        // The setting checked here is the same one the unprefixed version uses, so
                        // one switch controls both variants.
                        if ((bool)ProgramSettings.GetProperty("Hlásit vlak, na který přecházejí přímé vozy"))
                        {
                            Vlak vlak2 = _vlak.VozyNaSpoj.VeStanici(_vlak.PříméVozy.DoStanice);
                            SeznamWAV.Add(SKZoStanice);
                            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.PříméVozy.DoStanice }));
                            SeznamWAV.Add(SKPřehrajČástDálePokračuje(_vlak.PříméVozy.Řazení));
                            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { vlak2.CílováStanice }));
                            SeznamWAV.Add(SKAko);
                            SeznamWAV.AddRange(PřehrajHlavičkuVlakuBezDopravceUprostřed(vlak2));
                        }
                        else
                        {
                            SeznamWAV.AddRange(this.SKPřehrajPříméVozyJsouŘazeny());
                        }
                    }
                }
            }
            return SeznamWAV;
        }
        /// <summary>
        /// Same structure as PřehrajDodatekProjíždíNaZnamení, but the request-stop and
        /// passed-station lists depend only on being non-null. No ProgramSettings flag is read, so
        /// a non-empty list is always announced.
        /// </summary>
        private List<string> SKPřehrajDodatekProjíždíNaZnamení()
        {
            List<string> SeznamWAV = new List<string>();
            if (_vlak.JeNaZnamení && DruhHlášení == DruhyHlášení.Přijede)
                SeznamWAV.Add(SKVtejtoStaniciVlakZastavujeIbaNaZnamenie);

            if (_vlak.ZastávkyNaZnamení != null)
            {
                // Here the fixed "S\\vsti" entry introduces a single request stop, and
                // SKVStaniciach introduces several.
                if (_vlak.ZastávkyNaZnamení.Count == 1)
                {
                    SeznamWAV.Add("S\\vsti");
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ZastávkyNaZnamení));
                    SeznamWAV.Add(SKVlakZastavujeIbaNaZnamenieAleboPožiadanie);
                }
                if (_vlak.ZastávkyNaZnamení.Count > 1)
                {
                    SeznamWAV.Add(SKVStaniciach);
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ZastávkyNaZnamení));
                    SeznamWAV.Add(SKVlakZastavujeIbaNaZnamenieAleboPožiadanie);
                }
            }
            if (_vlak.ProjíždíStanice != null)
            {
                if (_vlak.ProjíždíStanice.Count == 1)
                {
                    SeznamWAV.Add(SKStanicu);
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ProjíždíStanice));
                    SeznamWAV.Add(SKVlakPrecházdza);
                }
                if (_vlak.ProjíždíStanice.Count > 1)
                {
                    SeznamWAV.Add(SKStanice);
                    SeznamWAV.AddRange(PřehrajŘadu(_vlak.ProjíždíStanice));
                    SeznamWAV.Add(SKVlakPrecházdza);
                }
            }
            return SeznamWAV;
        }
        /// <summary>
        /// Follows the same order and conditions as HlašDodatekMimořádnost. The add-on phrases use
        /// the registry for _jazyk, and the cancellation and closing entries use SK constants.
        /// </summary>
        public List<string> SKHlašDodatekMimořádnost()
        {
            List<string> SeznamWAV = new List<string>();
            if (this.HlášenýVlak.DodatkyHlášení != null)
            {
                foreach (DodatekFráze dodatek in this.HlášenýVlak.DodatkyHlášení)
                {
                    // PřehrajDodatekSArgumentem is static and shared, so only the registry
                    // argument changes between languages.
                    SeznamWAV.AddRange(PřehrajDodatekSArgumentem(dodatek, Program.dataProgramu.DoplHl(_jazyk)));
                }
            }
            #region Mimořádnost MHD
            //bude na traťovém úseku... nebudou přepraveni
            if (this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase && this.HlášenýVlak.Mimořádnost is Vlak.Výluka)
            {
                SKPřehrajVÚsekuBudouCestujícíPřepraveni(SeznamWAV);

            }

            // vlak nejede - náhradní doprava zajištěna autobusem mezi stanicemi
            if (this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase && this.HlášenýVlak.Mimořádnost is Vlak.Zrušení)
            {
                SeznamWAV.Add(SKVÚseku);
                SeznamWAV.AddRange(PřehrajŘadu(new List<string> { ((Vlak.Zrušení)(this.HlášenýVlak.Mimořádnost)).ZeStanice, ((Vlak.Zrušení)(this.HlášenýVlak.Mimořádnost)).DoStanice }));
                SeznamWAV.Add(SKVlakNejde);
                SKPřehrajNáhradníPřeprava(SeznamWAV, (Vlak.Zrušení)this.HlášenýVlak.Mimořádnost);
                SeznamWAV.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
            }
            if (this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase || this.HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
            {
                if (this.HlášenýVlak.Mimořádnost is Vlak.Odklon)
                {
                    // The diversion sentence uses the same constants as the unprefixed path. Only
                    // the replacement transport and the closing entry come from SK constants.
                    SeznamWAV.Add(VlakJeVedenOdklonemMimoStanice);
                    SeznamWAV.AddRange(PřehrajŘadu(this.HlášenýVlak.VyloučenéStanice));
                    if (((Vlak.Odklon)(this.HlášenýVlak.Mimořádnost)).OdklonováTrasa.Count != 0)
                    {
                        SeznamWAV.Add(AVeStanici);
                        SeznamWAV.AddRange(PřehrajŘadu(((Vlak.Odklon)(this.HlášenýVlak.Mimořádnost)).OdklonováTrasa));
                        SeznamWAV.Add(VlakMimořádněStaví);
                    }
                    // As in the other variant, this cast reads _vlak.Mimořádnost and relies on it
                    // being an Odklon when HlášenýVlak's disruption is one.
                    SKPřehrajNáhradníPřeprava(SeznamWAV, (Vlak.Odklon)this._vlak.Mimořádnost);
                    SeznamWAV.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
                }
            }
            #endregion
            return SeznamWAV;
        }
        /// <summary>
        /// Same sequence as PřehrajVÚsekuBudouCestujícíPřepraveni, with SK lead-in,
        /// form-of-transport and closing constants. The fixed link, MHD and location entries are
        /// shared with it.
        /// </summary>
        private void SKPřehrajVÚsekuBudouCestujícíPřepraveni(List<string> SeznamWAV)
        {
            SeznamWAV.Add(SKVÚseku);
            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { ((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).ZeStanice, ((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).DoStanice }));
            SeznamWAV.Add("S\\bc");
            switch (((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).Forma)
            {
                case Vlak.Výluka.FormaPřepravy.Autobusy:
                default:
                    SeznamWAV.Add(SKPrepraveníAutobusmi);
                    break;
                case Vlak.Výluka.FormaPřepravy.Tramvaje:
                    SeznamWAV.Add(SKPrepraveníTramvajami);
                    break;
                case Vlak.Výluka.FormaPřepravy.MHD:
                    SeznamWAV.Add("S\\pmhd");
                    break;
            }
            SeznamWAV.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_a");
            SeznamWAV.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
        }
        /// <summary>
        /// SK counterpart of PřehrajŽeVÚsekuBudouPřepraveni. The stretch runs from the current
        /// station to the disruption's DoStanice, and the same casts to Výluka apply.
        /// </summary>
        private void SKPřehrajŽeVÚsekuBudouPřepraveni(List<string> SeznamWAV)
        {
            SeznamWAV.Add(SKŽeVÚseku);
            SeznamWAV.AddRange(PřehrajŘadu(new List<string> { _vlak.Stanice, this._vlak.Mimořádnost.DoStanice }));
            SeznamWAV.Add("S\\bud");
            switch (((Vlak.Výluka)(this.HlášenýVlak.Mimořádnost)).Forma)
            {
                case Vlak.Výluka.FormaPřepravy.Autobusy:
                default:
                    SeznamWAV.Add(SKPrepraveníAutobusmi);
                    break;
                case Vlak.Výluka.FormaPřepravy.Tramvaje:
                    SeznamWAV.Add(SKPrepraveníTramvajami);
                    break;
                case Vlak.Výluka.FormaPřepravy.MHD:
                    SeznamWAV.Add("S\\pmhd");
                    break;
            }
            SeznamWAV.Add("S\\SND\\" + ((Vlak.Výluka)this._vlak.Mimořádnost).Stanoviště + "_a");
            SeznamWAV.Add(SKZaVzniknutéKomplikácieSaOspravedlňujeme);
        }
        /// <summary>
        /// Same rules as the cancellation overload above. Neurčeno adds nothing, and any other
        /// value adds the SK heading plus at most one status entry.
        /// </summary>
        private static void SKPřehrajNáhradníPřeprava(List<string> SeznamWAV, Vlak.Zrušení zrušení)
        {
            if (zrušení.NáhrPřeprava != Vlak.Zrušení.NáhradníPřeprava.Neurčeno)
            {
                SeznamWAV.Add(SKNáhradnáPreprava);
                if (zrušení.NáhrPřeprava == Vlak.Zrušení.NáhradníPřeprava.NeníZajištěna)
                    SeznamWAV.Add(SKNiejeZaistená);
                if (zrušení.NáhrPřeprava == Vlak.Zrušení.NáhradníPřeprava.JeZajištěnaMHD)
                    SeznamWAV.Add("S\\jzmhd");
                if (zrušení.NáhrPřeprava == Vlak.Zrušení.NáhradníPřeprava.JeZajištěnaAutobusem)
                    SeznamWAV.Add(SKJeZaistenáNáhradnýmiAutobusmi);
            }
        }
        /// <summary>
        /// Same rules as the diversion overload above. The optional "to station" pair appears only
        /// for a non-empty StaniceND, and it uses the SK lead-in with the shared ST\ entry.
        /// </summary>
        private static void SKPřehrajNáhradníPřeprava(List<string> SeznamWAV, Vlak.Odklon odklon)
        {
            if (odklon.NáhrPřeprava != Vlak.Odklon.NáhradníPřeprava.Neurčeno)
            {
                SeznamWAV.Add(SKNáhradnáPreprava);
                if (odklon.StaniceND != "")
                {
                    SeznamWAV.Add(SKDoStanice);
                    SeznamWAV.Add(@"ST\" + odklon.StaniceND);
                }
                if (odklon.NáhrPřeprava == Vlak.Odklon.NáhradníPřeprava.NeníZajištěna)
                    SeznamWAV.Add(SKNiejeZaistená);
                if (odklon.NáhrPřeprava == Vlak.Odklon.NáhradníPřeprava.JeZajištěnaMHD)
                    SeznamWAV.Add("S\\jzmhd");
                if (odklon.NáhrPřeprava == Vlak.Odklon.NáhradníPřeprava.JeZajištěnaAutobusem)
                    SeznamWAV.Add(SKJeZaistenáNáhradnýmiAutobusmi);
            }
        }
    }
}
