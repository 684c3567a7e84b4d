/*
 * Runs one simulation of station announcements and arrival and departure boards, built from a
 * timetable (Grafikon): served stations, served trains (Spoj) with one Vlak entry per station,
 * outputs (monitors, boards) and area-wide disruptions. Simulation time is Teď, which is the wall
 * clock plus a fixed offset in seconds; the offset is set by the factory methods and shifted by
 * PosuňSimulaci. NačtiDále is called repeatedly to drop trains that are over and add the ones now
 * running; PřidejSpoj registers each train in three lists and in its stations, then applies the
 * stored area disruptions again. The disruption methods change a train and rewrite its board rows
 * at each affected station. ZkontrolujAutomatickáHlášení gathers flag changes from stations and
 * outputs into one event, and OdešliVýstup periodically renders HTML pages from an embedded
 * template, writes them to disk and uploads them over FTP on a BackgroundWorker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;

using NorreDex.Data.SprávaTabulí;

namespace NorreDex.Data
{
    public class Simulace //jedna simulace
    {
        #region třídy
        /// <summary>
        /// One FTP upload round: the rendered pages, keyed by file name, together with the server
        /// settings. A new instance is built by OdešliVýstupHTML for each round and passed as the
        /// worker argument, so the background thread reads only this object.
        /// </summary>
        public class ZápisFTP
        {
            /// <summary>
            /// Page file name (station name plus "_prijezdy.htm" or "_odjezdy.htm") mapped to the
            /// full HTML text; _tabuleFTP_DoWork appends each key to AdresaFTP to form the upload
            /// target.
            /// </summary>
            private Dictionary<string, string> _stránky;
            private string _adresaFTP;
            private string _uživatelFTP;
            private string _hesloFTP;

            public Dictionary<string, string> Stránky { get { return _stránky; } }
            public string AdresaFTP { get { return _adresaFTP; } }
            public string UživatelFTP { get { return _uživatelFTP; } }
            public string HesloFTP { get { return _hesloFTP; } }

            public ZápisFTP(string adresa,string uživatel, string heslo)
            {
                _adresaFTP = adresa;
                // Ensures AdresaFTP + file name forms a path; a base "dir" becomes "dir/", while
                // "dir/" is kept as is. A null address throws here at EndsWith.
                if(!_adresaFTP.EndsWith("/")){_adresaFTP += "/";}
                _uživatelFTP = uživatel;
                _hesloFTP = heslo;
                _stránky = new Dictionary<string, string>();
            }
        }
        #endregion

        #region PROMĚNNÉ

        /// <summary>
        /// Zero in real-time mode. Otherwise the requested start time minus the creation moment, in
        /// whole seconds: asking for a start one hour ahead gives 3600. Teď adds it to
        /// DateTime.Now, and PosuňSimulaci adds to it.
        /// </summary>
        private long _posunutí; //posunutí od reálného času
        private string _název; //název simulace
        private Grafikon _grafikon; //grafikon
        /// <summary>
        /// Master list of served trains; ZDat uses the saved data's list object itself here, not a
        /// copy.
        /// </summary>
        private List<Spoj> _spoje; //obsluhované spoje
        /// <summary>
        /// Same trains as _spoje, sorted by PrvníPravidelnýVýskyt. PřidejSpoj and OdstraňSpoj keep
        /// all three lists holding the same trains.
        /// </summary>
        private List<Spoj> _spojePodlePříjezdu;
        /// <summary>
        /// Same trains as _spoje, sorted by PosledníPravidelnýVýskyt.
        /// </summary>
        private List<Spoj> _spojePodleOdjezdu;
        private List<Stanice> _stanice; //obsluhované stanice
        private List<IVýstup> _výstupy; //použité výstupy (monitor, tabule, rezervační terminál)
        /// <summary>
        /// PřidejSpoj applies every entry here to each newly added train, so a disruption entered
        /// earlier also reaches trains loaded later.
        /// </summary>
        private List<MimořádnostOblasti> _mimořádnosti; //seznam mimořádností (výluk, zrušení, odklonů), které se v simulaci použily (pro pozdější uložení simulace)
        /// <summary>
        /// Only grows within this class, and ZDat leaves it empty, so a restored simulation starts
        /// with no user-removed numbers.
        /// </summary>
        private List<string> _odstraněnéUživatelem = new List<string>(); //čísla spojů, které uživatel odstranil; NačtiDále je znovu nepřidá

        private bool _realTime; //je simulace v reálném čele?

        private BackgroundWorker _tabuleFTP; //aktualizace stránek s tabulemi na FTP serveru (v asynchronu)

        /// <summary>
        /// Mode flag stored by NastavAutomatikuP and pushed to every station; ZDat assigns it from
        /// saved data without pushing it to the stations.
        /// </summary>
        private bool _automatikaP;
        /// <summary>
        /// Counterpart of _automatikaP, set by NastavAutomatikuD.
        /// </summary>
        private bool _automatikaD;

        /// <summary>
        /// Public delegate field, not an event. Stations forward their DalšíHlášení to it and
        /// ZkontrolujAutomatickáHlášení invokes it directly, so it needs at least one handler.
        /// </summary>
        public EventHandler DalšíHlášeníVSimulaci; //propojení na další hlášení ve stanicích

        #endregion

        #region KONSTRUKTOR

        /// <summary>
        /// Private so that instances come only from ZGrafikonu or ZDat, which fill every list.
        /// </summary>
        private Simulace() { }
        /// <summary>
        /// Creates a fresh simulation with no trains; trains arrive later through NačtiDále. In
        /// simulated mode the offset is čas minus now, truncated to whole seconds: a čas 90.7 s
        /// ahead gives 90. Stations and outputs are built from the timetable, both mode flags are
        /// set off and pushed to the stations, and the disruption list starts empty.
        /// </summary>
        public static Simulace ZGrafikonu(string název, bool realTime,DateTime čas, Grafikon grafikon, EventHandler dalšíHlášení)
        {
            Simulace s = new Simulace();
            // The worker and its DoWork handler exist from creation, so OdešliVýstupHTML can start
            // uploads at any time.
            s._tabuleFTP = new BackgroundWorker();
            s._tabuleFTP.DoWork += s._tabuleFTP_DoWork;
            s._název = název;
            s._realTime = realTime;
            if (realTime)
            {
                s._posunutí = 0;
            }
            else
            {
                // The cast truncates toward zero, so a fraction of a second is dropped in either
                // direction.
                s._posunutí = (long)(čas - DateTime.Now).TotalSeconds;
            }
            s._grafikon = grafikon;
            s.DalšíHlášeníVSimulaci += dalšíHlášení;

            //stanice partu
            s._stanice = new List<Stanice>();
            foreach (StaniceDataGrafikonu stn in grafikon.Stanice)
            {
                Stanice st = Stanice.ZDat(stn);
                // Every station gets the timetable's selected-station settings for announcements
                // and boards.
                st.Informace.VybranéStaniceHlášení = grafikon.VybranéStaniceHlášení;
                st.Informace.VybranéStaniceTabule = grafikon.VybranéStaniceTabule;
                // Binds to the delegate instance held in DalšíHlášeníVSimulaci at this moment, so
                // handlers added to it later are not reached through station events; a null
                // dalšíHlášení makes this binding throw.
                st.DalšíHlášení += s.DalšíHlášeníVSimulaci.Invoke;
                s._stanice.Add(st);
            }

            //spoje partu
            s._spoje = new List<Spoj>();
            s._spojePodlePříjezdu = new List<Spoj>();
            s._spojePodleOdjezdu = new List<Spoj>();

            //výstupy partu
            s._výstupy = new List<IVýstup>();
            // Each output data item becomes a monitor or a board; other kinds produce no output.
            // Outputs receive the offset as a value, so later shifts reach only monitors, through
            // PosunČasu in PosuňSimulaci.
            foreach(IVýstupData v in grafikon.Výstupy)
            {
                if (v is VýstupMonitorData)
                {
                    s._výstupy.Add(VýstupMonitor.ZDat(v as VýstupMonitorData, s._posunutí,s));
                }
                if(v is TabuleData)
                {
                    s._výstupy.Add(Tabule.ZDat(v as TabuleData, s._posunutí,s));
                }
            }
            // Called after the stations exist so that the off state reaches every one of them.
            s.NastavAutomatikuP(false);
            s.NastavAutomatikuD(false);

            //mimořádnosti partu
            s._mimořádnosti = new List<MimořádnostOblasti>();

            return s;
        }

        /// <summary>
        /// Restores a saved simulation. The offset is recomputed from the saved Čas relative to the
        /// restore moment, so time that passed while it was saved does not advance the simulation.
        /// Trains are registered in stations with PřidejVlak directly, not through PřidejSpoj, so
        /// no automatic track choice, listing flags or disruption replay happen here. Saved station
        /// values are applied after all trains are added, and the mode flags and disruptions are
        /// assigned from the saved data.
        /// </summary>
        public static Simulace ZDat(SimulaceData simulace, Grafikon grafikon, EventHandler dalšíHlášení)
        {
            Simulace s = new Simulace();
            s._tabuleFTP = new BackgroundWorker();
            s._tabuleFTP.DoWork += s._tabuleFTP_DoWork;
            s._název = simulace.Název;
            s._realTime = simulace.RealTime;
            if (simulace.RealTime)
            {
                s._posunutí = 0;
            }
            else
            {
                s._posunutí = (long)(simulace.Čas - DateTime.Now).TotalSeconds;
            }
            s._grafikon = grafikon;
            s.DalšíHlášeníVSimulaci += dalšíHlášení;
            s._stanice = new List<Stanice>();
            foreach (StaniceDataGrafikonu stn in grafikon.Stanice)
            {
                Stanice st = Stanice.ZDat(stn);
                st.Informace.VybranéStaniceHlášení = grafikon.VybranéStaniceHlášení;
                st.Informace.VybranéStaniceTabule = grafikon.VybranéStaniceTabule;
                st.DalšíHlášení += s.DalšíHlášeníVSimulaci.Invoke;
                s._stanice.Add(st);
            }
            s._spoje = simulace.Spoje;
            // Sorted copies are built once here; from then on PřidejSpoj re-sorts them on each
            // addition.
            s._spojePodlePříjezdu = simulace.Spoje.OrderBy(o => o.PrvníPravidelnýVýskyt).ToList();
            s._spojePodleOdjezdu = simulace.Spoje.OrderBy(o => o.PosledníPravidelnýVýskyt).ToList();
            foreach(Spoj spoj in simulace.Spoje)
            {
                foreach(Vlak v in spoj.Vlaky)
                {
                    // StaniceNázev returns the first station when the name matches none, so each
                    // saved Vlak lands in some station.
                    s.StaniceNázev(v.Stanice).PřidejVlak(v,grafikon,grafikon.Kultura);
                }
            }
            foreach (StaniceDataSimulace st in simulace.Stanice)
            {
                s.StaniceNázev(st.Název).ObnovHodnotySimulace(st);
            }
            s._výstupy = new List<IVýstup>();
            foreach (IVýstupData iv in grafikon.Výstupy)
            {
                if (iv is VýstupMonitorData)
                {
                    s._výstupy.Add(VýstupMonitor.ZDat(iv as VýstupMonitorData, s._posunutí, s));
                }
                if (iv is TabuleData)
                {
                    s._výstupy.Add(Tabule.ZDat(iv as TabuleData, s._posunutí,s));
                }
            }
            s._automatikaP = simulace.AutomatikaP;
            s._automatikaD = simulace.AutomatikaD;
            s._mimořádnosti = simulace.Mimořádnosti;

            return s;
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Current simulation time: the wall clock in real-time mode, otherwise the wall clock
        /// shifted by _posunutí. With an offset of -600 it runs ten minutes behind. Each read calls
        /// DateTime.Now again, so two reads within one method can differ slightly.
        /// </summary>
        public DateTime Teď
        {
            get
            {
                if (_realTime) { return DateTime.Now; }
                else { return DateTime.Now.AddSeconds(_posunutí); }
            }
        }
        public bool RealTime { get { return _realTime; } }
        public string Název { get { return _název; } }
        public Grafikon Grafikon { get { return _grafikon; } set { _grafikon = value; } }
        #region PROPERTIES SPOJŮ
        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<Spoj> ObsluhovanéSpoje { get { return _spoje; } }
        /// <summary>
        /// Returns the current sorted list. PřidejSpoj replaces it with a newly sorted list, so a
        /// reference taken before an addition doesn't see later trains.
        /// </summary>
        public List<Spoj> ObsluhovanéSpojePodlePříjezdu { get { return _spojePodlePříjezdu; } }
        public List<Spoj> ObsluhovanéSpojePodleOdjezdu { get { return _spojePodleOdjezdu; } }
        /// <summary>
        /// Sorts on each call into a new list, using the first regular occurrence at the given
        /// station for arrivals and the last one for departures; OrderBy keeps the original order
        /// for equal keys.
        /// </summary>
        public List<Spoj> ObsluhovanéSpojePodleStanice(string stanice,bool příjezd)
        {
            if (příjezd)
            {
                return _spoje.OrderBy(o => o.PrvníPravidelnýVýskytVeStanici(stanice)).ToList();
            }
            else
            {
                return _spoje.OrderBy(o => o.PosledníPravidelnýVýskytVeStanici(stanice)).ToList();
            }
        }
        #endregion
        #region PROPERTIES VLAKŮ
        /// <summary>
        /// Flattens the Vlak entries of all trains in _spoje order into a new list on each read.
        /// </summary>
        public List<Vlak> ObsluhovanéVlaky
        {
            get
            {
                List<Vlak> vlaky = new List<Vlak>();
                foreach(Spoj spoj in ObsluhovanéSpoje)
                {
                    vlaky.AddRange(spoj.Vlaky);
                }
                return vlaky;
            }
        }
        public List<Vlak> ObsluhovanéVlakyPodlePříjezdu
        {
            get
            {
                List<Vlak> vlaky = new List<Vlak>();
                foreach (Spoj spoj in _spojePodlePříjezdu)
                {
                    vlaky.AddRange(spoj.Vlaky);
                }
                return vlaky;
            }
        }
        public List<Vlak> ObsluhovanéVlakyPodleOdjezdu
        {
            get
            {
                List<Vlak> vlaky = new List<Vlak>();
                foreach (Spoj spoj in _spojePodleOdjezdu)
                {
                    vlaky.AddRange(spoj.Vlaky);
                }
                return vlaky;
            }
        }
        /// <summary>
        /// Same flattening as above, but in the per-station order from
        /// ObsluhovanéSpojePodleStanice.
        /// </summary>
        public List<Vlak> ObsluhovanéVlakyPodleStanice(string stanice,bool příjezd)
        {
            List<Vlak> vlaky = new List<Vlak>();
            foreach (Spoj spoj in ObsluhovanéSpojePodleStanice(stanice,příjezd))
            {
                vlaky.AddRange(spoj.Vlaky);
            }
            return vlaky;
        }
        #endregion
        #region PROPERTIES STANIC
        public List<Stanice> ObsluhovanéStanice { get { return _stanice; } }
        /// <summary>
        /// Builds a new list of full station names on every read; NačtiDále reads it once per
        /// candidate Vlak.
        /// </summary>
        public List<string> SeznamObsluhovanýchStanic
        {
            get
            {
                List<string> stanice = new List<string>();
                foreach(Stanice st in _stanice)
                {
                    stanice.Add(st.Název);
                }
                return stanice;
            }
        }
        #endregion
        #region PROPERTIES VÝSTUPY
        public List<IVýstup> Výstupy { get { return _výstupy; } }
        #endregion
        /// <summary>
        /// True when both timetable bounds hold default(DateTime), which means no limit. Otherwise
        /// Teď must be strictly after the start and before the end plus one day, so an end at
        /// midnight of day D allows the whole of day D. If only one bound is set and the end is
        /// left as default, the end plus one day lies in year 1 and the result is false.
        /// </summary>
        public bool PlatnéDatum
        {
            get
            {
                if(this.Grafikon.ZačátekPlatnosti == new DateTime() && this.Grafikon.KonecPlatnosti == new DateTime())
                {
                    return true; //bez omezení
                }
                else
                {
                    if(this.Grafikon.ZačátekPlatnosti < Teď)
                    {
                        return Teď < this.Grafikon.KonecPlatnosti.AddDays(1);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        public bool AutomatickýRežimP { get { return _automatikaP; } }
        public bool AutomatickýRežimD { get { return _automatikaD; } }

        public List<MimořádnostOblasti> Mimořádnosti { get { return _mimořádnosti; } }

        #endregion

        #region METODY

        #region Práce se simulací

        /// <summary>
        /// Two steps. Trains whose last actual occurrence plus the removal delay setting lies
        /// before Teď are removed. Then two passes over the timetable build candidate trains that
        /// differ in the fourth argument of Spoj.ZDat and in the time window, trim each one to
        /// served stations, and collect the ones that run. New trains are added only after both
        /// passes, then direct-car links are refreshed, and the removed and added lists are
        /// returned.
        /// </summary>
        public OdstraněnéPřidanéSpoje NačtiDále() //metoda odebere prošlé spoje a přidá z grafikonu do seznamu obsluhovaných spojů ty, které jedou.
        {
            //odebrat spoje
            List<Spoj> odstraněné = ObsluhovanéSpoje.Where(x => x.PosledníSkutečnýVýskyt.AddMinutes((int)ProgramSettings.GetProperty("Prodleva odstranění z grafikonu")) < Teď).ToList();
            foreach (Spoj s in odstraněné)
            {
                OdstraňSpoj(s.ČísloSpoje);
            }

            //přidat spoje
            List<Spoj> spoje = new List<Spoj>();
            // Copy of the user-removed numbers, so the list marks them as already added without
            // changing _odstraněnéUživatelem; numbers added by the first pass are appended here
            // and skipped by the second.
            List<string> přidané = new List<string>(_odstraněnéUživatelem); //odstraněné uživatelem se berou jako už přidané

            //spoje v traťovém slovníku jedoucí
            foreach (SpojData spoj in Grafikon.Spoje)
            {
                // Skips numbers already served or already taken before building a Spoj from the
                // data.
                if (!ObsahujeSpojČíslo(spoj.Číslo) && !přidané.Contains(spoj.Číslo))
                {
                    Spoj s = Spoj.ZDat(spoj, Teď, this.Grafikon.PoznámkyVlaků,false,this.Grafikon.Kultura);
                    //kontrola jestli vlak nemá žádnou z obsluhovaných stanic v trase
                    List<Vlak> odeber = new List<Vlak>();
                    // Vlak entries are collected first and removed afterwards, because removing
                    // from s.Vlaky while enumerating it would throw.
                    foreach (Vlak v in s.Vlaky)
                    {
                        if (!SeznamObsluhovanýchStanic.Contains(v.Stanice))
                        {
                            odeber.Add(v);
                        }
                    }
                    foreach (Vlak v in odeber)
                    {
                        s.Vlaky.Remove(v);
                    }
                    // A train with no stop at any served station is discarded.
                    if (s.Vlaky.Count != 0)
                    {
                        //pravidlo přidávání a udržování spoje v grafikonu
                        if (s.PosledníSkutečnýVýskyt.AddMinutes((int)ProgramSettings.GetProperty("Prodleva odstranění z grafikonu")) > Teď
                            && s.Jede(this.Grafikon.PoznámkyVlaků, this.Grafikon.Kultura)
                            && !ObsahujeSpojČíslo(s.ČísloSpoje)
                            && !přidané.Contains(s.ČísloSpoje))
                        {
                            spoje.Add(s);
                            přidané.Add(s.ČísloSpoje);
                        }
                    }
                }
            }

            //spoje v traťovém slovníku v dodatku jedoucí
            foreach (SpojData spoj in Grafikon.Spoje)
            {
                if (!ObsahujeSpojČíslo(spoj.Číslo) && !přidané.Contains(spoj.Číslo))
                {
                    Spoj s = Spoj.ZDat(spoj, Teď, this.Grafikon.PoznámkyVlaků,true,this.Grafikon.Kultura);
                    //kontrola jestli vlak nemá žádnou z obsluhovaných stanic v trase
                    List<Vlak> odeber = new List<Vlak>();
                    foreach (Vlak v in s.Vlaky)
                    {
                        if (!SeznamObsluhovanýchStanic.Contains(v.Stanice))
                        {
                            odeber.Add(v);
                        }
                    }
                    foreach (Vlak v in odeber)
                    {
                        s.Vlaky.Remove(v);
                    }
                    if (s.Vlaky.Count != 0)
                    {
                        //pravidlo přidávání a udržování spoje v grafikonu
                        if (s.PosledníSkutečnýVýskyt < Teď.AddDays(1)
                            && s.Jede(this.Grafikon.PoznámkyVlaků, this.Grafikon.Kultura)
                            && !ObsahujeSpojČíslo(s.ČísloSpoje)
                            && !přidané.Contains(s.ČísloSpoje))
                        {
                            spoje.Add(s);
                            přidané.Add(s.ČísloSpoje);
                        }
                    }
                }
            }

            //přidat nové spoje
            foreach(Spoj spoj in spoje)
            {
                PřidejSpoj(spoj);
            }

            //aktualizovat údaje o přímých vozech
            foreach(Spoj spoj in ObsluhovanéSpoje)
            {
                foreach(Vlak vlak in spoj.Vlaky)
                {
                    if(vlak.PříméVozy != null && vlak.VozyNaSpoj == null)
                    {
                        //pokud je ičv s přímými vozy, které dosud nejsou nastavené
                        foreach (Spoj s in ObsluhovanéSpoje)
                        {
                            //projdu všechny spoje z grafikonu, zda tam není spoj s číslem ičv
                            vlak.NastavPříméVozy(s, this.Grafikon.PoznámkyVlaků, this.Grafikon.Kultura);
                        }
                    }
                }
            }

            // odstraněné holds trains already removed from every list and station; spoje holds the
            // ones just added.
            return new OdstraněnéPřidanéSpoje(odstraněné, spoje);
        }

        /// <summary>
        /// Shifts the simulation clock by the given seconds (negative values move it back). Pending
        /// and current announcements are cleared at every station first, then the offset changes,
        /// NačtiDále adds and removes trains for the new Teď, and finally each monitor output is
        /// told the shift; other outputs keep the offset they received at creation.
        /// </summary>
        public void PosuňSimulaci(long sekundy)
        {
            foreach (Stanice st in _stanice)
            {
                st.SmažFrontuHlášení();
                st.SmažHlášení(0, false);
            }
            _posunutí += sekundy;
            NačtiDále();
            foreach (IVýstup iv in _výstupy)
            {
                if (iv is VýstupMonitor)
                {
                    (iv as VýstupMonitor).Monitor.PosunČasu(sekundy);
                }
            }
        }

        #region Práce s vlaky a spoji

        /// <summary>
        /// Appends the train to _spoje and rebuilds both sorted lists as new lists. Each Vlak goes
        /// to the first station whose full name matches exactly (short names are not used here); a
        /// Vlak at an unserved station is skipped. Finally every stored area disruption is applied
        /// to this train.
        /// </summary>
        public void PřidejSpoj(Spoj spoj)
        {
            _spoje.Add(spoj);
            _spojePodlePříjezdu.Add(spoj);
            _spojePodlePříjezdu = _spojePodlePříjezdu.OrderBy(o => o.PrvníPravidelnýVýskyt).ToList();
            _spojePodleOdjezdu.Add(spoj);
            _spojePodleOdjezdu = _spojePodleOdjezdu.OrderBy(o => o.PosledníPravidelnýVýskyt).ToList();
            foreach (Vlak v in spoj.Vlaky)
            {
                for (int u = 0; u < ObsluhovanéStanice.Count; u++)
                {
                    if (ObsluhovanéStanice[u].Název == v.Stanice)
                    {
                        // With automatic track assignment on, the arrival and departure tracks
                        // come from the choices stored in ZvolenéKoleje by NastavPříjezdovouKolej
                        // and NastavOdjezdovouKolej, with sectors cleared.
                        if ((bool)ProgramSettings.GetProperty("Automaticky přiřadit kolej"))
                        {
                            Hrana pKolej = ObsluhovanéStanice[u].KolejištěStanice.HranaNázev(this.Grafikon.ZvolenéKoleje.VraťPříjezdovouKolej(v.Stanice, v.ČísloSpoje, spoj.VýchozíStanice, spoj.CílováStanice));
                            pKolej.Sektory = "";
                            v.PříjezdováKolej = pKolej;
                            Hrana oKolej = ObsluhovanéStanice[u].KolejištěStanice.HranaNázev(this.Grafikon.ZvolenéKoleje.VraťOdjezdovouKolej(v.Stanice, v.ČísloSpoje, spoj.VýchozíStanice, spoj.CílováStanice));
                            oKolej.Sektory = "";
                            v.OdjezdováKolej = oKolej;
                        }

                        // Flags are reset according to the control mode of the station the Vlak
                        // belongs to.
                        v.VynulujPříznaky(StaniceNázev(v.Stanice).RežimŘízení);
                        // A Končící Vlak is judged by its arrival, any other by its departure.
                        // Example: departure 10:00, departure delay setting 5 minutes, Teď 10:06;
                        // 10:05 is before 10:06, so the Vlak is marked as removed from the listing
                        // before it reaches the station.
                        if (v.Typ == Vlak.TypVlaku.Končící)
                        {
                            if (v.PravidelnýPříjezd.AddMinutes((int)ProgramSettings.GetProperty("Prodleva smazání příjezdu")) < Teď)
                            {
                                v.SmazánZVýpisu = true;
                            }
                        }
                        else
                        {
                            if (v.PravidelnýOdjezd.AddMinutes((int)ProgramSettings.GetProperty("Prodleva smazání odjezdu")) < Teď)
                            {
                                v.SmazánZVýpisu = true;
                            }
                        }
                        ObsluhovanéStanice[u].PřidejVlak(v, this.Grafikon, this.Grafikon.Kultura);
                        // Stops at the first station with a matching name, so each Vlak is added
                        // to one station only.
                        break;
                    }
                }
            }
            // Runs after the Vlak entries are registered, because the disruption methods look them
            // up through the stations to rewrite board rows.
            foreach (MimořádnostOblasti mo in this.Mimořádnosti)
            {
                if (mo is VýlukaOblasti) { NastavVýlukuSpoje(mo as VýlukaOblasti, spoj); }
                if (mo is ZrušeníOblasti) { NastavZrušeníSpoje(mo as ZrušeníOblasti, spoj); }
                if (mo is OdklonOblasti) { NastavOdklonSpoje(mo as OdklonOblasti, spoj); }
            }
        }

        /// <summary>
        /// Removes the train from every station first, then every entry with this number from all
        /// three lists; an unknown number changes nothing in the lists.
        /// </summary>
        public void OdstraňSpoj(string čísloSpoje)
        {
            foreach (Stanice st in ObsluhovanéStanice)
            {
                st.OdstraňVlak(čísloSpoje);
            }
            _spoje.RemoveAll(x => x.ČísloSpoje == čísloSpoje);
            _spojePodlePříjezdu.RemoveAll(x => x.ČísloSpoje == čísloSpoje);
            _spojePodleOdjezdu.RemoveAll(x => x.ČísloSpoje == čísloSpoje);
        }

        /// <summary>
        /// Records the number before removing, so later NačtiDále calls keep skipping it.
        /// </summary>
        public void OdstraňSpojUživatelem(string čísloSpoje)
        {
            _odstraněnéUživatelem.Add(čísloSpoje);
            OdstraňSpoj(čísloSpoje);
        }

        /// <summary>
        /// Linear search returning the first train with the number. On a miss it returns a new Spoj
        /// that is in no list of this simulation, so callers can chain on the result without a null
        /// check.
        /// </summary>
        public Spoj SpojČíslo(string čísloSpoje)
        {
            foreach (Spoj s in ObsluhovanéSpoje)
            {
                if (s.ČísloSpoje == čísloSpoje)
                {
                    return s;
                }
            }
            return new Spoj();
        }

        #endregion

        /// <summary>
        /// Returns the first station, in list order, whose full or short name equals the argument.
        /// With no match it returns the first station, and with no stations at all the index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Stanice StaniceNázev(string názevStanice)
        {
            foreach (Stanice st in _stanice)
            {
                if (st.Název == názevStanice)
                {
                    return st;
                }
                if (st.ZkrácenýNázev == názevStanice)
                {
                    return st;
                }
            }
            return _stanice[0];
        }

        /// <summary>
        /// Same lookup for outputs by Název: first match, otherwise the first output, and an empty
        /// output list throws.
        /// </summary>
        public IVýstup VýstupNázev(string názevVýstupu)
        {
            foreach (IVýstup iv in _výstupy)
            {
                if (iv.Název == názevVýstupu)
                {
                    return iv;
                }
            }
            return _výstupy[0];
        }

        /// <summary>
        /// Checks _spoje only; numbers in _odstraněnéUživatelem are not counted.
        /// </summary>
        public bool ObsahujeSpojČíslo(string čísloSpoje)
        {
            foreach (Spoj s in ObsluhovanéSpoje)
            {
                if (s.ČísloSpoje == čísloSpoje)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Nastavení vlaků v simulaci
        /// <summary>
        /// The track text may carry sectors after the first space: "2 2c SC" splits into track "2"
        /// and sectors "2c SC", while "2" alone clears the sectors. The chosen edge is set on the
        /// Vlak, its display text goes to the station's arrival rows, and the choice is stored in
        /// ZvolenéKoleje, where PřidejSpoj reads it when automatic assignment is on.
        /// </summary>
        public void NastavPříjezdovouKolej(string názevStanice, string čísloSpoje, string čísloKoleje)
        {
            Hrana pKolej = new Hrana("");
            if (čísloKoleje.Contains(" "))
            {
                //obsahuje také sektory (2 2c SC)
                string sekt = čísloKoleje.Substring(čísloKoleje.IndexOf(" ") + 1);
                čísloKoleje = čísloKoleje.Remove(čísloKoleje.IndexOf(" "));
                pKolej = StaniceNázev(názevStanice).KolejištěStanice.HranaNázev(čísloKoleje);
                pKolej.Sektory = sekt;
            }
            else
            {
                pKolej = StaniceNázev(názevStanice).KolejištěStanice.HranaNázev(čísloKoleje);
                pKolej.Sektory = "";
            }
            StaniceNázev(názevStanice).VlakČíslo(čísloSpoje).PříjezdováKolej = pKolej;

            StaniceNázev(názevStanice).Příjezdy.NastavKolej(čísloSpoje, pKolej.NástupištěKolejSektorSluPo);

            this.Grafikon.ZvolenéKoleje.PřidejPříjezdovouKolej(názevStanice, čísloSpoje, SpojČíslo(čísloSpoje).VýchozíStanice, SpojČíslo(čísloSpoje).CílováStanice, pKolej.NázevKoleje);
        }
        /// <summary>
        /// Departure counterpart of NastavPříjezdovouKolej, with the same split at the first space
        /// and the same storage in ZvolenéKoleje.
        /// </summary>
        public void NastavOdjezdovouKolej(string názevStanice, string čísloSpoje, string čísloKoleje)
        {
            Hrana oKolej = new Hrana("");
            if (čísloKoleje.Contains(" "))
            {
                //obsahuje také sektory (2 2c SC)
                string sekt = čísloKoleje.Substring(čísloKoleje.IndexOf(" ") + 1);
                čísloKoleje = čísloKoleje.Remove(čísloKoleje.IndexOf(" "));
                oKolej = StaniceNázev(názevStanice).KolejištěStanice.HranaNázev(čísloKoleje);
                oKolej.Sektory = sekt;
            }
            else
            {
                oKolej = StaniceNázev(názevStanice).KolejištěStanice.HranaNázev(čísloKoleje);
                oKolej.Sektory = "";
            }
            StaniceNázev(názevStanice).VlakČíslo(čísloSpoje).OdjezdováKolej = oKolej;

            StaniceNázev(názevStanice).Odjezdy.NastavKolej(čísloSpoje, oKolej.NástupištěKolejSektorSluPo);

            this.Grafikon.ZvolenéKoleje.PřidejOdjezdovouKolej(názevStanice, čísloSpoje, SpojČíslo(čísloSpoje).VýchozíStanice, SpojČíslo(čísloSpoje).CílováStanice, oKolej.NázevKoleje);
        }
        /// <summary>
        /// Sets the arrival delay on the train at one station, optionally passes it on to
        /// connecting trains, then refreshes board delays at every station.
        /// </summary>
        public void NastavZpožděníPříjezd(string stanice, string čísloSpoje, int hodnotaZpoždění, string důvodZpoždění, bool přenášetNaPřípoje)
        {
            SpojČíslo(čísloSpoje).NastavZpožděníPříjezd(stanice, hodnotaZpoždění, důvodZpoždění);
            if (přenášetNaPřípoje) { PřenesZpoždění(čísloSpoje); }
            foreach (Stanice st in _stanice)
            {
                st.ZpožděníTabule();
            }
        }
        /// <summary>
        /// Departure counterpart; PřenesZpoždění calls it with přenášetNaPřípoje false, so
        /// propagation stops after one level.
        /// </summary>
        public void NastavZpožděníOdjezd(string stanice, string čísloSpoje, int hodnotaZpoždění, string důvodZpoždění, bool přenášetNaPřípoje)
        {
            SpojČíslo(čísloSpoje).NastavZpožděníOdjezd(stanice, hodnotaZpoždění, důvodZpoždění);
            if (přenášetNaPřípoje) { PřenesZpoždění(čísloSpoje); }
            foreach (Stanice st in _stanice)
            {
                st.ZpožděníTabule();
            }
        }
        /// <summary>
        /// For each Vlak of the train with a nonzero arrival delay, each listed connection at the
        /// same station is considered if it is Průběžný or Začínající, departs regularly after this
        /// arrival and less than 12 hours later, and is still listed. The required departure delay
        /// is the gap from the regular departure to SkutečnýPříjezd() in whole minutes plus the
        /// station's transfer time, and it is only ever raised, never lowered.
        /// </summary>
        private void PřenesZpoždění(string čísloSpoje)
        {
            //mechanismus přenosu zpoždění na přípoje
            foreach (Vlak v in SpojČíslo(čísloSpoje).Vlaky)
            {
                Stanice stnice = StaniceNázev(v.Stanice);
                if (v.ZpožděníPříjezd != 0)
                {
                    if (v.Přípoje != null)
                    {
                        foreach (string inC in v.Přípoje)
                        {
                            Vlak vx = stnice.VlakČíslo(inC);
                            if (vx != null)
                            {
                                if (vx.Typ == Vlak.TypVlaku.Průběžný || vx.Typ == Vlak.TypVlaku.Začínající)
                                {
                                    if ((v.PravidelnýPříjezd < vx.PravidelnýOdjezd)
                                        && (vx.PravidelnýOdjezd < v.PravidelnýPříjezd.AddHours(12))
                                        && (vx.SmazánZVýpisu == false))
                                    {
                                        // Example: SkutečnýPříjezd() gives 10:15, the connection
                                        // departs regularly at 10:05, transfer time 3: 10 + 3 = 13
                                        // minutes. The cast truncates, so a gap of 10.9 minutes
                                        // counts as 10.
                                        int zpožděníOdjezd = (int)(v.SkutečnýPříjezd() - vx.PravidelnýOdjezd).TotalMinutes + StaniceNázev(v.Stanice).Informace.ČasNaPřestup;
                                        // A connection already delayed by at least the required
                                        // value is left alone.
                                        if (zpožděníOdjezd > vx.ZpožděníOdjezd)
                                        {
                                            NastavZpožděníOdjezd(stnice.Název, vx.ČísloSpoje, zpožděníOdjezd, "čekání na zpožděný přípoj", false);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies a closure to one train, then reprints rows at each station in its scope: arrival
        /// rows for NaPříjezdu or NaCeléTrase, departure rows for NaOdjezdu or NaCeléTrase.
        /// tabulkaStanovišť is passed through to Spoj.NastavVýluku.
        /// </summary>
        public void NastavVýluku(string čísloSpoje, Vlak.Výluka výluka, Hashtable tabulkaStanovišť)
        {
            Spoj sp = SpojČíslo(čísloSpoje);
            sp.NastavVýluku(výluka, tabulkaStanovišť);
            foreach (Vlak v in sp.Vlaky)
            {
                if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    StaniceNázev(v.Stanice).VypišVlakPříjezd(v.ČísloSpoje, Grafikon.Kultura);
                }
                if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    StaniceNázev(v.Stanice).VypišVlakOdjezd(v.ČísloSpoje, Grafikon.Kultura);
                }
            }
        }
        /// <summary>
        /// Cancellation counterpart of NastavVýluku, with the same scope rules for reprinting rows.
        /// </summary>
        public void NastavZrušení(string čísloSpoje, Vlak.Zrušení zrušení)
        {
            Spoj sp = SpojČíslo(čísloSpoje);
            sp.NastavZrušení(zrušení);
            foreach (Vlak v in sp.Vlaky)
            {
                if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    StaniceNázev(v.Stanice).VypišVlakPříjezd(v.ČísloSpoje, Grafikon.Kultura);
                }
                if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    StaniceNázev(v.Stanice).VypišVlakOdjezd(v.ČísloSpoje, Grafikon.Kultura);
                }
            }
        }
        /// <summary>
        /// Applies a diversion to one train and rewrites the direction stations at every station of
        /// the train.
        /// </summary>
        public void NastavOdklon(string čísloSpoje, Vlak.Odklon odklon)
        {
            Spoj sp = SpojČíslo(čísloSpoje);
            sp.NastavOdklon(odklon);
            foreach(Vlak v in sp.Vlaky)
            {
                StaniceNázev(v.Stanice).PřepišSměrovéStaniceSpoje(v.ČísloSpoje);
            }
        }
        /// <summary>
        /// Clears the platform shown for the affected rows and resets their printed-platform flags.
        /// The scope is read before sp.ZrušMimořádnost() runs, so rows are cleared according to the
        /// disruption being removed.
        /// </summary>
        public void ZrušMimořádnost(string čísloSpoje)
        {
            Spoj sp = SpojČíslo(čísloSpoje);
            foreach (Vlak v in sp.Vlaky)
            {
                if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    StaniceNázev(v.Stanice).VlakČíslo(v.ČísloSpoje).VypsPříjezdVypsánoNástupiště = false;
                    StaniceNázev(v.Stanice).Příjezdy.SmažNástupiště(v.ČísloSpoje);
                }
                if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    StaniceNázev(v.Stanice).VlakČíslo(v.ČísloSpoje).VypsOdjezdVypsánoNástupiště = false;
                    StaniceNázev(v.Stanice).Odjezdy.SmažNástupiště(v.ČísloSpoje);
                }
            }
            sp.ZrušMimořádnost();
        }
        /// <summary>
        /// Applies the closure to every served train that matches, sets the information line if the
        /// closure is active now, and stores it so PřidejSpoj applies it to trains added later.
        /// </summary>
        public void NastavVýlukuOblast(VýlukaOblasti výlukaOblasti)
        {
            foreach (Spoj s in this.ObsluhovanéSpoje)
            {
                NastavVýlukuSpoje(výlukaOblasti, s);
            }
            NastavIŘMimořádnosti(výlukaOblasti);
            this.Mimořádnosti.Add(výlukaOblasti);
        }
        /// <summary>
        /// A train matches when both closure stations lie on its route, its whole regular span lies
        /// within the closure window, and the closure's filter shows it. The closure is stored in
        /// the train's own direction: on route A, B, C, D a closure entered from D to B gives index
        /// 3 &gt; 1, so the train gets a closure from B to D. Rows already deleted are left
        /// untouched.
        /// </summary>
        private void NastavVýlukuSpoje(VýlukaOblasti výlukaOblasti, Spoj spoj)
        {
            if(spoj.Trasa.Contains(výlukaOblasti.Výluka.ZeStanice) && spoj.Trasa.Contains(výlukaOblasti.Výluka.DoStanice)
                && spoj.PosledníPravidelnýVýskyt <= výlukaOblasti.ČasUkončení
                && spoj.PrvníPravidelnýVýskyt >= výlukaOblasti.ČasZahájení
                && výlukaOblasti.FiltrSpojů.JeSpojZobrazen(spoj))
            {
                if (spoj.Trasa.IndexOf(výlukaOblasti.Výluka.ZeStanice) < spoj.Trasa.IndexOf(výlukaOblasti.Výluka.DoStanice))
                {
                    spoj.NastavVýluku(new Vlak.Výluka(výlukaOblasti.Výluka.ZeStanice, výlukaOblasti.Výluka.DoStanice, výlukaOblasti.Výluka.Forma, výlukaOblasti.Kód),výlukaOblasti.StanovištěNAD);
                }
                else
                {
                    spoj.NastavVýluku(new Vlak.Výluka(výlukaOblasti.Výluka.DoStanice, výlukaOblasti.Výluka.ZeStanice, výlukaOblasti.Výluka.Forma, výlukaOblasti.Kód), výlukaOblasti.StanovištěNAD);
                }
                foreach (Vlak v in spoj.Vlaky)
                {
                    if (v.VypsPříjezd != OdbaveníTabule.Smazáno && v.VypsPříjezd != OdbaveníTabule.SmazánoSím)
                    {
                        // Reprints the arrival row, and when Poznámka is set, replaces its
                        // direction stations with the note template split on '|', one line per
                        // part; a template without '|' gives one line.
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            StaniceNázev(v.Stanice).VypišVlakPříjezd(v.ČísloSpoje, Grafikon.Kultura);
                            if (výlukaOblasti.Poznámka)
                            {
                                List<string> poznámka = new List<string>();
                                foreach (string p in Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).VýlukaPoznámka.Split('|'))
                                {
                                    poznámka.Add(p);
                                }
                                StaniceNázev(v.Stanice).NastavSměrovéStanicePříjezdy(v.ČísloSpoje, poznámka);
                            }
                        }
                        // The supplementary line also covers NaPříjezdovéTrase, so a Vlak whose
                        // arrival path is affected gets the line without a reprinted row. {s1} and
                        // {s2} in the template become the shortened names of the Vlak's disruption
                        // endpoints.
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdovéTrase || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            if (výlukaOblasti.DoplňkovýŘádek)
                            {
                                ŘádekDoplňkový dopl = new ŘádekDoplňkový(v.Druh, v.ČísloSpoje, v.PravidelnýPříjezd,Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).VýlukaDŘ.Replace("{s1}",ZkrácenéNázvy.ZkraťStanici20 (v.Mimořádnost.ZeStanice)).Replace("{s2}",ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.DoStanice)));
                                StaniceNázev(v.Stanice).Příjezdy.PřidejDoplňkovýŘádek(dopl);
                            }
                        }
                    }
                    // Departure side, mirroring the arrival block with NaOdjezdu and
                    // NaOdjezdovéTrase.
                    if (v.VypsOdjezd != OdbaveníTabule.Smazáno && v.VypsOdjezd != OdbaveníTabule.SmazánoSím)
                    {
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            StaniceNázev(v.Stanice).VypišVlakOdjezd(v.ČísloSpoje, Grafikon.Kultura);
                            if (výlukaOblasti.Poznámka)
                            {
                                List<string> poznámka = new List<string>();
                                foreach (string p in Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).VýlukaPoznámka.Split('|'))
                                {
                                    poznámka.Add(p);
                                }
                                StaniceNázev(v.Stanice).NastavSměrovéStaniceOdjezdy(v.ČísloSpoje, poznámka);
                            }
                        }
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            if (výlukaOblasti.DoplňkovýŘádek)
                            {
                                ŘádekDoplňkový dopl = new ŘádekDoplňkový(v.Druh, v.ČísloSpoje, v.PravidelnýOdjezd,Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).VýlukaDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.ZeStanice)).Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.DoStanice)));
                                StaniceNázev(v.Stanice).Odjezdy.PřidejDoplňkovýŘádek(dopl);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cancellation counterpart of NastavVýlukuOblast: applied to served trains, information
        /// line, then stored for later trains.
        /// </summary>
        public void NastavZrušeníOblast(ZrušeníOblasti zrušeníOblasti)
        {
            foreach (Spoj s in this.ObsluhovanéSpoje)
            {
                NastavZrušeníSpoje(zrušeníOblasti, s);
            }
            NastavIŘMimořádnosti(zrušeníOblasti);
            this.Mimořádnosti.Add(zrušeníOblasti);
        }
        /// <summary>
        /// Only when the text is non-empty and Teď lies within the start (inclusive) and end
        /// (exclusive) of the disruption, the same scrolling white line is set for arrivals and
        /// departures at every station. It is checked only when the disruption is entered.
        /// </summary>
        private void NastavIŘMimořádnosti(MimořádnostOblasti mimořádnostOblasti)
        {
            //v případě zadání informačního řádku je nastaven na všechny stanice
            if (mimořádnostOblasti.InformačníŘadek != "" && mimořádnostOblasti.ČasZahájení <= Teď && Teď < mimořádnostOblasti.ČasUkončení)
            {
                foreach (Stanice st in this.ObsluhovanéStanice)
                {
                    st.NastavInformačníŘádekPříjezdy(new ŘádekInformační(mimořádnostOblasti.InformačníŘadek, ŘádkyInformační.BěžícíText, Color.White));
                    st.NastavInformačníŘádekOdjezdy(new ŘádekInformační(mimořádnostOblasti.InformačníŘadek, ŘádkyInformační.BěžícíText, Color.White));
                }
            }
        }
        /// <summary>
        /// Unlike closures and diversions, no route check: a matching train is cancelled from its
        /// starting to its final station, subject only to the time window and the filter. Row
        /// handling follows the same pattern as NastavVýlukuSpoje.
        /// </summary>
        private void NastavZrušeníSpoje(ZrušeníOblasti zrušeníOblasti, Spoj spoj)
        {
            if (spoj.PosledníPravidelnýVýskyt <= zrušeníOblasti.ČasUkončení && spoj.PrvníPravidelnýVýskyt >= zrušeníOblasti.ČasZahájení && zrušeníOblasti.FiltrSpojů.JeSpojZobrazen(spoj))
            {
                spoj.NastavZrušení(new Vlak.Zrušení(zrušeníOblasti.Kód, spoj.VýchozíStanice, spoj.CílováStanice, zrušeníOblasti.NáhradníPřeprava));
                foreach (Vlak v in spoj.Vlaky)
                {
                    if (v.VypsPříjezd != OdbaveníTabule.Smazáno && v.VypsPříjezd != OdbaveníTabule.SmazánoSím)
                    {
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            StaniceNázev(v.Stanice).VypišVlakPříjezd(v.ČísloSpoje, Grafikon.Kultura);
                            if (zrušeníOblasti.Poznámka)
                            {
                                List<string> poznámka = new List<string>();
                                foreach (string p in Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).ZrušeníPoznámka.Split('|'))
                                {
                                    poznámka.Add(p);
                                }
                                StaniceNázev(v.Stanice).NastavSměrovéStanicePříjezdy(v.ČísloSpoje, poznámka);
                            }
                        }
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdovéTrase || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            if (zrušeníOblasti.DoplňkovýŘádek)
                            {
                                ŘádekDoplňkový dopl = new ŘádekDoplňkový(v.Druh, v.ČísloSpoje, v.PravidelnýPříjezd, Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).ZrušeníDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.ZeStanice)).Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.DoStanice)));
                                StaniceNázev(v.Stanice).Příjezdy.PřidejDoplňkovýŘádek(dopl);
                            }
                        }
                    }
                    if (v.VypsOdjezd != OdbaveníTabule.Smazáno && v.VypsOdjezd != OdbaveníTabule.SmazánoSím)
                    {
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            StaniceNázev(v.Stanice).VypišVlakOdjezd(v.ČísloSpoje, Grafikon.Kultura);
                            if (zrušeníOblasti.Poznámka)
                            {
                                List<string> poznámka = new List<string>();
                                foreach (string p in Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).ZrušeníPoznámka.Split('|'))
                                {
                                    poznámka.Add(p);
                                }
                                StaniceNázev(v.Stanice).NastavSměrovéStaniceOdjezdy(v.ČísloSpoje, poznámka);
                            }
                        }
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            if (zrušeníOblasti.DoplňkovýŘádek)
                            {
                                ŘádekDoplňkový dopl = new ŘádekDoplňkový(v.Druh, v.ČísloSpoje, v.PravidelnýOdjezd, Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).ZrušeníDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.ZeStanice)).Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.DoStanice)));
                                StaniceNázev(v.Stanice).Odjezdy.PřidejDoplňkovýŘádek(dopl);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Diversion counterpart of NastavVýlukuOblast.
        /// </summary>
        public void NastavOdklonOblast(OdklonOblasti odklonOblasti)
        {
            foreach (Spoj s in this.ObsluhovanéSpoje)
            {
                NastavOdklonSpoje(odklonOblasti, s);
            }
            NastavIŘMimořádnosti(odklonOblasti);
            this.Mimořádnosti.Add(odklonOblasti);
        }
        /// <summary>
        /// Same matching as closures; for a train running against the entered direction, the
        /// diversion is stored as PřevrácenýSměr so its stations follow the train.
        /// </summary>
        private void NastavOdklonSpoje(OdklonOblasti odklonOblasti, Spoj spoj)
        {
            if (spoj.Trasa.Contains(odklonOblasti.Odklon.ZeStanice) 
                && spoj.Trasa.Contains(odklonOblasti.Odklon.DoStanice) 
                && spoj.PosledníPravidelnýVýskyt <= odklonOblasti.ČasUkončení 
                && spoj.PrvníPravidelnýVýskyt >= odklonOblasti.ČasZahájení
                && odklonOblasti.FiltrSpojů.JeSpojZobrazen(spoj))
            {
                if (spoj.Trasa.IndexOf(odklonOblasti.Odklon.ZeStanice) < spoj.Trasa.IndexOf(odklonOblasti.Odklon.DoStanice))
                {
                    spoj.NastavOdklon(odklonOblasti.Odklon);
                }
                else
                {
                    spoj.NastavOdklon(odklonOblasti.Odklon.PřevrácenýSměr);
                }
                foreach (Vlak v in spoj.Vlaky)
                {
                    if (v.VypsPříjezd != OdbaveníTabule.Smazáno && v.VypsPříjezd != OdbaveníTabule.SmazánoSím)
                    {
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            StaniceNázev(v.Stanice).VypišVlakPříjezd(v.ČísloSpoje, Grafikon.Kultura);
                            if (odklonOblasti.Poznámka)
                            {
                                List<string> poznámka = new List<string>();
                                foreach (string p in Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).OdklonPoznámka.Split('|'))
                                {
                                    poznámka.Add(p);
                                }
                                StaniceNázev(v.Stanice).NastavSměrovéStanicePříjezdy(v.ČísloSpoje, poznámka);
                            }
                        }
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdovéTrase || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            if (odklonOblasti.DoplňkovýŘádek)
                            {
                                ŘádekDoplňkový dopl = new ŘádekDoplňkový(v.Druh, v.ČísloSpoje, v.PravidelnýPříjezd, Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).OdklonDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.ZeStanice)).Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.DoStanice)));
                                StaniceNázev(v.Stanice).Příjezdy.PřidejDoplňkovýŘádek(dopl);
                            }
                        }
                    }
                    if (v.VypsOdjezd != OdbaveníTabule.Smazáno && v.VypsOdjezd != OdbaveníTabule.SmazánoSím)
                    {
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            StaniceNázev(v.Stanice).VypišVlakOdjezd(v.ČísloSpoje, Grafikon.Kultura);
                            if (odklonOblasti.Poznámka)
                            {
                                List<string> poznámka = new List<string>();
                                foreach (string p in Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).OdklonPoznámka.Split('|'))
                                {
                                    poznámka.Add(p);
                                }
                                StaniceNázev(v.Stanice).NastavSměrovéStaniceOdjezdy(v.ČísloSpoje, poznámka);
                            }
                        }
                        if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdovéTrase || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                        {
                            if (odklonOblasti.DoplňkovýŘádek)
                            {
                                ŘádekDoplňkový dopl = new ŘádekDoplňkový(v.Druh, v.ČísloSpoje, v.PravidelnýOdjezd, Program.dataProgramu.Mimořádnosti(this.Grafikon.Kultura).OdklonDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.ZeStanice)).Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(v.Mimořádnost.DoStanice)));
                                StaniceNázev(v.Stanice).Odjezdy.PřidejDoplňkovýŘádek(dopl);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears platforms and printed-platform flags per scope for every train, then removes each
        /// train's disruption. The stored list _mimořádnosti is left as is, so PřidejSpoj still
        /// applies its entries to trains added later.
        /// </summary>
        public void ZrušVšechnyMimořádnosti()
        {
            foreach(Spoj s in ObsluhovanéSpoje)
            {
                foreach(Vlak v in s.Vlaky)
                {
                    if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        StaniceNázev(v.Stanice).Příjezdy.SmažNástupiště(v.ČísloSpoje);
                        StaniceNázev(v.Stanice).VlakČíslo(v.ČísloSpoje).VypsPříjezdVypsánoNástupiště = false;
                    }
                    if (v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || v.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        StaniceNázev(v.Stanice).Odjezdy.SmažNástupiště(v.ČísloSpoje);
                        StaniceNázev(v.Stanice).VlakČíslo(v.ČísloSpoje).VypsOdjezdVypsánoNástupiště = false;
                    }
                }
                s.ZrušMimořádnost();
            }
        }
        #endregion

        /// <summary>
        /// Exactly one station, matched by full name, gets Příposlech; all others are turned off,
        /// so an unknown name turns it off everywhere.
        /// </summary>
        public void NastavStaniciPříposlech(string názevStanice)
        {
            foreach (Stanice s in ObsluhovanéStanice)
            {
                if (s.Název == názevStanice)
                {
                    s.Příposlech = true;
                }
                else
                {
                    s.Příposlech = false;
                }
            }
        }
        /// <summary>
        /// Rewrites the direction stations of the train at every station it serves.
        /// </summary>
        public void PřepišSměrovéStaniceTabule(string čísloVlaku)
        {
            Spoj spoj = SpojČíslo(čísloVlaku);
            foreach(Vlak v in spoj.Vlaky)
            {
                StaniceNázev(v.Stanice).PřepišSměrovéStaniceSpoje(v.ČísloSpoje);
            }
        }

        /// <summary>
        /// Collects flag changes from each station's automatic-announcement check at the current
        /// Teď in the given language, adds the board display changes, and raises
        /// DalšíHlášeníVSimulaci once with all of them.
        /// </summary>
        public void ZkontrolujAutomatickáHlášení(string jazyk)
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            for (int i = 0; i < _stanice.Count; i++)
            {
                změny.Přidej(_stanice[i].ZkontrolujAutomatickáHlášení(Teď,jazyk));
            }
            změny.Přidej(ZkontrolujStavTabulí());
            DalšíHlášeníVSimulaci(this, změny);
        }
        /// <summary>
        /// For each output, each train it currently shows has the matching shown flag set on its
        /// Vlak (departure, arrival or platform kind). A change is reported only on the switch from
        /// false to true, so each Vlak and kind is reported once while the flag stays set. Outputs
        /// of other kinds add nothing.
        /// </summary>
        public ZměnaPříznakuEventArgs ZkontrolujStavTabulí()
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            foreach (IVýstup iv in Výstupy)
            {
                if (iv.Druh == DruhyVýstupu.Odjezdová)
                {
                    foreach (string spoj in iv.ZobrazenéSpoje())
                    {
                        Vlak v = StaniceNázev(iv.Stanice).VlakČíslo(spoj);
                        if (v.VypsOdjezdZobrazen == false)
                        {
                            v.VypsOdjezdZobrazen = true;
                            změny.Přidej(v, PříznakOdbavení.Odjezdové);
                        }
                    }
                }
                if (iv.Druh == DruhyVýstupu.Příjezdová)
                {
                    foreach (string spoj in iv.ZobrazenéSpoje())
                    {
                        Vlak v = StaniceNázev(iv.Stanice).VlakČíslo(spoj);
                        if (v.VypsPříjezdZobrazen == false)
                        {
                            v.VypsPříjezdZobrazen = true;
                            změny.Přidej(v, PříznakOdbavení.Příjezdové);
                        }
                    }
                }
                if (iv.Druh == DruhyVýstupu.Nástupištní)
                {
                    foreach (string spoj in iv.ZobrazenéSpoje())
                    {
                        Vlak v = StaniceNázev(iv.Stanice).VlakČíslo(spoj);
                        if (v.VypsPNZobrazen == false)
                        {
                            v.VypsPNZobrazen = true;
                            změny.Přidej(v, PříznakOdbavení.Nástupištní);
                        }
                    }
                }
            }
            return změny;
        }

        /// <summary>
        /// Throttle on the wall clock, not Teď: the HTML export runs only in the first 100 ms of a
        /// second divisible by 5. At 12:00:05.040 it runs, at 12:00:06.040 it doesn't; a caller
        /// ticking faster than every 100 ms can hit one window more than once.
        /// </summary>
        public void OdešliVýstup()//aktualizace výstupů: tabule, rezervační terminály
        {
            //výstupy v HTML
            if (DateTime.Now.Millisecond < 100)
            {
                if (DateTime.Now.Second % 5 == 0)
                {
                    OdešliVýstupHTML();
                }
            }
        }
        /// <summary>
        /// Runs when HTML files or FTP display is enabled. Reads the embedded template once, then
        /// for each station fills the header placeholders and the rows for arrivals and departures,
        /// collects both pages for upload, and writes local copies into the TAB folder under the
        /// current working directory. The upload starts only when FTP is enabled and no earlier
        /// upload is running.
        /// </summary>
        private void OdešliVýstupHTML()
        {
            //aktualizace stránek na FTP serveru
            if ((bool)ProgramSettings.GetProperty("Zapnout výstup do HTML souborů") || (bool)ProgramSettings.GetProperty("Zobrazovat tabule online přes FTP"))
            {
                ZápisFTP zapisovat = new ZápisFTP(
                    (string)ProgramSettings.GetProperty("Adresa FTP serveru pro tabule"),
                    (string)ProgramSettings.GetProperty("Uživatel FTP serveru pro tabule"),
                    (string)ProgramSettings.GetProperty("Heslo FTP serveru pro tabule"));

                Assembly _assembly = Assembly.GetExecutingAssembly();
                string název = "NorreDex.tabule.htm";
                string textHTML = "";
                // GetManifestResourceStream returns null for a missing resource, which makes the
                // StreamReader constructor throw.
                using (Stream st = _assembly.GetManifestResourceStream(název))
                {
                    using (StreamReader sr = new StreamReader(st))
                    {
                        textHTML = sr.ReadToEnd();
                    }
                }
                if (!Directory.Exists("TAB"))
                {
                    Directory.CreateDirectory("TAB");
                }
                foreach (Stanice st in ObsluhovanéStanice)
                {
                    string textPříjezdní = textHTML;
                    textPříjezdní = textPříjezdní.Replace("#value01#", "Příjezdy " + st.Název);
                    textPříjezdní = textPříjezdní.Replace("#value03#", this.Teď.ToShortDateString() + " " + this.Teď.ToShortTimeString());
                    textPříjezdní = textPříjezdní.Replace("#value0A#", "Vlak");
                    textPříjezdní = textPříjezdní.Replace("#value0B#", "VÝCHOZÍ STANICE, směr");
                    textPříjezdní = textPříjezdní.Replace("#value0C#", "PŘÍJEZD");
                    textPříjezdní = textPříjezdní.Replace("#value0D#", "Kolej");
                    ZískejTextHTML(ref textPříjezdní, st.Příjezdy);
                    // Dictionary.Add throws on a duplicate key, so two stations with the same
                    // Název stop the export.
                    zapisovat.Stránky.Add(st.Název + "_prijezdy.htm", textPříjezdní);
                    // Write failures, such as a locked file, are swallowed so the export goes on
                    // with the next page.
                    try
                    {
                        // Encoding.Unicode writes UTF-16 with a byte-order mark; the uploaded copy
                        // is encoded as UTF-8 in _tabuleFTP_DoWork.
                        using (StreamWriter wr = new StreamWriter("TAB\\" + st.Název + "_prijezdy.htm", false, Encoding.Unicode))//vypsání do html
                        {
                            wr.Write(textPříjezdní);
                        }
                    }
                    catch
                    { }
                    string textOdjezdní = textHTML;
                    textOdjezdní = textOdjezdní.Replace("#value01#", "Odjezdy " + st.Název);
                    textOdjezdní = textOdjezdní.Replace("#value03#", this.Teď.ToShortDateString() + " " + this.Teď.ToShortTimeString());
                    textOdjezdní = textOdjezdní.Replace("#value0A#", "Vlak");
                    textOdjezdní = textOdjezdní.Replace("#value0B#", "CÍLOVÁ STANICE, směr");
                    textOdjezdní = textOdjezdní.Replace("#value0C#", "ODJEZD");
                    textOdjezdní = textOdjezdní.Replace("#value0D#", "Kolej");
                    ZískejTextHTML(ref textOdjezdní, st.Odjezdy);
                    zapisovat.Stránky.Add(st.Název + "_odjezdy.htm", textOdjezdní);
                    // The departure file is written to disk only when HTML file output is on.
                    if ((bool)ProgramSettings.GetProperty("Zapnout výstup do HTML souborů"))
                    {
                        try
                        {
                            using (StreamWriter wr = new StreamWriter("TAB\\" + st.Název + "_odjezdy.htm", false, Encoding.Unicode))
                            {
                                wr.Write(textOdjezdní);
                            }
                        }
                        catch
                        { }
                    }
                }
                // Skips this round while the previous upload is still running; the catch also
                // covers RunWorkerAsync throwing when the worker is busy.
                if (!_tabuleFTP.IsBusy && (bool)ProgramSettings.GetProperty("Zobrazovat tabule online přes FTP"))
                {
                    try
                    {
                        _tabuleFTP.RunWorkerAsync(zapisovat);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Runs on a worker thread. Each page is uploaded as a separate FTP file with the stored
        /// credentials and a content length equal to its UTF-8 byte count. The catch encloses the
        /// whole loop, so the first failure ends the round and the remaining pages wait for the
        /// next one.
        /// </summary>
        private void _tabuleFTP_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ZápisFTP zápis = (ZápisFTP)e.Argument;
                foreach (KeyValuePair<string, string> kvp in zápis.Stránky)
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(zápis.AdresaFTP + kvp.Key);

                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    request.Credentials = new NetworkCredential(zápis.UživatelFTP,zápis.HesloFTP);

                    byte[] fileBytes = Encoding.UTF8.GetBytes(kvp.Value);
                    request.ContentLength = fileBytes.Length;

                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(fileBytes, 0, fileBytes.Length);
                    requestStream.Close();
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills eight slots (c = 1 to 8) of the template; for slot 3, the placeholders are
        /// "#value3A#" to "#value3J#". Index i walks the rows: each slot takes row i as its main
        /// row, then consumes every following supplementary row into its J placeholder. With rows
        /// [H1, D1, D2, H2], slot 1 gets H1 and "D1&lt;br&gt;D2&lt;br&gt;", and slot 2 gets H2. A
        /// row that isn't ŘádekHlavní leaves its slot blank but still advances i. The returned
        /// string is the same text passed by ref.
        /// </summary>
        private string ZískejTextHTML(ref string textHTML, ŘádkyTabule řádky)
        {
            int i = 0;
            for (int c = 1; c < 9; c++)
            {
                ŘádekHlavní řd = řádky.ŘádekČíslo(i) as ŘádekHlavní;
                string druhACíslo = "";
                string linkaAJmeno = "";
                string linkaAJméno = "";
                string koncováStanice = "";
                string směroveStanice = "";
                string čas = "";
                string zpoždění = "";
                string nástupištěAKoleje = "";
                string blikaS = "False";
                if (řd != null)
                {
                    if (řd != null)
                    {
                        ÚdajeVlaku ÚVl = řd.ÚdajeTabule("");
                        // Emblem colour is blue by default, green for kinds in VýčetHTMLZelené and
                        // red for kinds in VýčetHTMLČervené; the red check runs last, so red wins
                        // when a kind is in both.
                        string barvaProEmblém = "blue";
                        if (DruhVlaku.VýčetHTMLZelené.Contains(ÚVl.Druh))
                        {
                            barvaProEmblém = "green";
                        }
                        if (DruhVlaku.VýčetHTMLČervené.Contains(ÚVl.Druh))
                        {
                            barvaProEmblém = "red";
                        }
                        textHTML = textHTML.Replace("#value" + c + "K#", barvaProEmblém);
                        druhACíslo = ÚVl.Druh + " " + ÚVl.Číslo;
                        linkaAJmeno = "";
                        // Line and name are joined with ", " when both are present, either one
                        // alone is used when the other is empty, and the slot stays empty when
                        // neither is set.
                        if (ÚVl.Linka == "" && ÚVl.Název != "")
                        {
                            linkaAJméno = ÚVl.Název;
                        }
                        else if (ÚVl.Linka != "" && ÚVl.Název == "")
                        {
                            linkaAJméno = ÚVl.Linka;
                        }
                        else if (ÚVl.Linka != "" && ÚVl.Název != "")
                        {
                            linkaAJméno = ÚVl.Linka + ", " + ÚVl.Název;
                        }
                        koncováStanice = ÚVl.KoncováStanice;
                        // Direction stations are joined with ", "; an empty list leaves the slot
                        // empty.
                        if (ÚVl.SměrovéStanice.Count != 0)
                        {
                            směroveStanice = ÚVl.SměrovéStanice[0];
                            for (int indexSměrové = 1; indexSměrové < ÚVl.SměrovéStanice.Count; indexSměrové++)
                            {
                                směroveStanice = směroveStanice + ", " + ÚVl.SměrovéStanice[indexSměrové];
                            }
                        }
                        čas = ÚVl.Čas;
                        // A non-empty delay is shown with a leading "+"; an empty one shows
                        // nothing.
                        if (ÚVl.Zpoždění != "")
                        {
                            zpoždění = "+" + ÚVl.Zpoždění;
                        }
                        nástupištěAKoleje = ÚVl.NástupištěKolej;
                        // Written as the bool's text, "True" or "False".
                        blikaS = řd.Bliká.ToString();
                    }
                }
                textHTML = textHTML.Replace("#value" + (c).ToString() + "A#", druhACíslo);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "B#", linkaAJmeno);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "C#", linkaAJméno);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "D#", koncováStanice);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "E#", směroveStanice);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "F#", čas);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "G#", zpoždění);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "H#", nástupištěAKoleje);
                textHTML = textHTML.Replace("#value" + (c).ToString() + "I#", blikaS);
                i++;
                string text = "";
                // Stops at the first row that isn't supplementary, leaving i on the next slot's
                // main row.
                while (řádky.ŘádekČíslo(i) is ŘádekDoplňkový)
                {
                    ŘádekDoplňkový řd2 = řádky.ŘádekČíslo(i) as ŘádekDoplňkový;
                    text = text + řd2.Text + "<br>";
                    i++;
                }
                textHTML = textHTML.Replace("#value" + (c).ToString() + "J#", text);
            }
            // The information line goes in once for the whole page, after all slots are filled.
            textHTML = textHTML.Replace("#value02#", řádky.InformačníŘádek.Text);
            return textHTML;
        }
        
        /// <summary>
        /// Deactivates every output first, then shuts down every station.
        /// </summary>
        public void Ukonči()//ukončené simulace odstraní své stanice a výstupy
        {
            foreach (IVýstup output in this.Výstupy)
            {
                output.Deaktivuj();
            }
            foreach (Stanice stanice in this.ObsluhovanéStanice)
            {
                stanice.Ukonči();
            }
        }

        /// <summary>
        /// Stores the flag and pushes it to every station.
        /// </summary>
        public void NastavAutomatikuP(bool automatika)
        {
            this._automatikaP = automatika;
            foreach (Stanice st in ObsluhovanéStanice)
            {
                st.NastavAutomatikuP(automatika);
            }
        }
        /// <summary>
        /// Departure counterpart of NastavAutomatikuP.
        /// </summary>
        public void NastavAutomatikuD(bool automatika)
        {
            this._automatikaD = automatika;
            foreach (Stanice st in ObsluhovanéStanice)
            {
                st.NastavAutomatikuD(automatika);
            }
        }
        #endregion
    }
}
