using System;
using System.Collections.Generic;
using System.Collections;
using static NorreDex.Data.Grafikon;
using System.Windows.Forms;
using NorreDex.Nástroje;

namespace NorreDex.Data
{
    /// <summary>
    /// A train service built from SpojData for one date: one Vlak per stop, with delays passed on
    /// down the route.
    /// </summary>
    [Serializable()]
    public class Spoj
    {
        /// <summary>
        /// Seznam zastavení tohoto vlaku
        /// </summary>
        public List<Vlak> Vlaky;
        /// <summary>
        /// Druh vlaku, např. 'Os' pro osobní
        /// </summary>
        public DruhVlaku Druh;
        /// <summary>
        /// Číslo vlaku
        /// </summary>
        public string ČísloSpoje;
        /// <summary>
        /// Jméno vlaku
        /// </summary>
        public string Název;
        /// <summary>
        /// Číslo linky
        /// </summary>
        public string Linka;
        /// <summary>
        /// Dopravce vlaku
        /// </summary>
        public string Dopravce;
        /// <summary>
        /// Je vlak mimořádný?
        /// </summary>
        public bool Mimořádný;
        /// <summary>
        /// Je vlak na mezistátní trati?
        /// Pokud je, musí se doplnit poznámky 
        /// </summary>
        public bool Mezistátní;
        /// <summary>
        /// Je vlak hnán naftovou soupravou?
        /// </summary>
        public bool Motorový;
        /// <summary>
        /// Stanice, ve kterých vlak staví.
        /// </summary>
        public List<string> Trasa;
        /// <summary>
        /// Index poznámky který určuje, kdy tento vlak jede.
        /// </summary>
        public string IndexPoznámkyJede;
        /// <summary>
        /// Stanice, kterými jede tento vlak, ale neposkytuje zde služby a nestaví tu.
        /// </summary>
        public List<string> ProjíždíStanice;
        /// <summary>
        /// Stanice, které byly přidány ze služební jízdní doby, neobsahuje zastávku pro cestující, ale vlak se nepředjíždí.
        /// </summary>
        public List<string> ZastávkyNaZnamení;
        /// <summary>
        /// Pokud je spoj součástí soupravy s jiným spojem, tato hodnota je True, jinak False
        /// </summary>
        public bool Seskupen;

        private DateTime _prvníPravidelnýVýskyt;
        private DateTime _posledníPravidelnýVýskyt;
        private List<string> _jazyky;

        public string VýchozíStanice
        {
            get
            {
                if (Trasa.Count > 0)
                    return Trasa[0];
                return "";
            }
        }
        public string CílováStanice
        {
            get
            {
                if (Trasa.Count > 0)
                    return Trasa[Trasa.Count - 1];
                return "";
            }
        }

        /// <summary>
        /// Index jazyků do kterých se má přepsat nápis pro označení jazyků nástupiště
        /// </summary>
        public List<string> Jazyky
        {
            get
            {
                if (this._jazyky == null)
                {
                    this._jazyky = new List<string>();
                }
                return this._jazyky;
            }
            set
            {
                // Assigning the list here also pushes the same reference to every stop, so Vlaky
                // must already be filled or later stops keep their old list.
                this._jazyky = value; foreach (Vlak vlak in Vlaky)
                {
                    vlak.Jazyky = value;
                }
            }
        }

        /// <summary>
        /// Získá spoj ze surových dat
        /// </summary>
        /// <param name="Data">Data vlaku</param>
        /// <param name="Teď">Datum dne</param>
        /// <param name="poznámky">Přidružený objekt pro práci s poznámkami.</param>
        /// <param name="Zítra">Vynutí posun ke dni + 1</param>
        /// <param name="kultura">Kultura pro vyhodnocení poznámek</param>
        public static Spoj ZDat(SpojData Data, DateTime Teď, TabulkaPoznámek poznámky, bool Zítra, string kultura)
        {
            Spoj výsledek = new Spoj();

            výsledek.Druh = Data.Druh;
            výsledek.ČísloSpoje = Data.Číslo;
            výsledek.Název = Data.Název;
            výsledek.Linka = Data.Linka;
            výsledek.Dopravce = Data.Dopravce;
            výsledek.Mimořádný = Data.Mimořádný;
            výsledek.Mezistátní = Data.Mezistátní;
            výsledek.Motorový = Data.Motorový;
            výsledek.Trasa = Data.Trasa;
            výsledek.IndexPoznámkyJede = Data.IndexJede;
            výsledek.ProjíždíStanice = Data.Projíždí;
            výsledek.ZastávkyNaZnamení = Data.NaZnamení;
            výsledek.Seskupen = false;
            výsledek.Jazyky = Data.Jazyky;

            // The day offset added to the date; it starts at 1 when Zítra forces the next day and
            // grows each time the time wraps past midnight.
            int DaťPřičti = 0;
            if (Zítra)
                DaťPřičti++;
            DateTime PrvníČas = new DateTime();
            foreach (VlakData vlak in Data.Vlaky)
            {
                // An arrival earlier than the previous departure means the run crossed midnight,
                // e.g. departure 23:50 then arrival 00:10 adds one day.
                if (new DateTime(Teď.Year, Teď.Month, Teď.Day, vlak.Příjezd.Hodina, vlak.Příjezd.Minuta, 0).AddDays(DaťPřičti) < PrvníČas)
                {
                    DaťPřičti++;
                }
                // The offset is passed by ref, so Vlak.ZDat may move it on as well before the next
                // stop's departure time is computed.
                Vlak předanýVlak = Vlak.ZDat(vlak, výsledek, Data.PříméVozy, poznámky, Teď,
                    kultura, ref DaťPřičti);

                předanýVlak.Jazyky = výsledek.Jazyky;

                výsledek.Vlaky.Add(předanýVlak);
                // This stop's departure becomes the baseline for checking the next arrival for a
                // midnight crossing.
                PrvníČas = new DateTime(Teď.Year, Teď.Month, Teď.Day, vlak.Odjezd.Hodina, vlak.Odjezd.Minuta, 0).AddDays(DaťPřičti);
            }

            return výsledek;
        }

        /// <summary>
        /// Vytvoří prázdný spoj
        /// </summary>
        public Spoj()
        {
            Vlaky = new List<Vlak>();
            Druh = new DruhVlaku("Os");
            ČísloSpoje = "";
            Název = "";
            Linka = "";
            Dopravce = "";
            Trasa = new List<string>();
            IndexPoznámkyJede = "";
            Seskupen = false;
        }

        /// <summary>
        /// Najde vlak s danou stanicí
        /// </summary>
        /// <param name="názevStanice">Stanice</param>
        public Vlak VeStanici(string názevStanice)
        {
            foreach (Vlak vlak in this.Vlaky)
            {
                if (vlak.Stanice == názevStanice)
                {
                    return vlak;
                }
            }
            return null;
        }

        public DateTime PrvníSkutečnýVýskyt
        {
            get
            {
                return Vlaky[0].PrvníSkutečnýVýskyt;
            }
        }
        public DateTime PrvníPravidelnýVýskyt
        {
            get
            {
                // Cached on first read; default(DateTime) means not yet computed. Throws if Vlaky
                // is empty.
                if (_prvníPravidelnýVýskyt == default(DateTime))
                    _prvníPravidelnýVýskyt = Vlaky[0].PrvníPravidelnýVýskyt;
                return _prvníPravidelnýVýskyt;  
            }
        }
        public DateTime PrvníPravidelnýVýskytVeStanici(string stanice)
        {
            // A station not on the route falls back to the first stop's time for the whole
            // service.
            if (Trasa.Contains(stanice))
            {
                return VeStanici(stanice).PrvníPravidelnýVýskyt;
            }
            return PrvníPravidelnýVýskyt;
        }
        public DateTime PosledníSkutečnýVýskyt
        {
            get
            {
                return Vlaky[Vlaky.Count - 1].PosledníSkutečnýVýskyt;
            }
        }
        public DateTime PosledníPravidelnýVýskyt
        {
            get
            {
                // Cached like PrvníPravidelnýVýskyt, from the last stop.
                if (_posledníPravidelnýVýskyt == default(DateTime))
                    _posledníPravidelnýVýskyt = Vlaky[Vlaky.Count - 1].PosledníPravidelnýVýskyt;
                return _posledníPravidelnýVýskyt;  
            }
        }
        public DateTime PosledníPravidelnýVýskytVeStanici(string stanice)
        {
            if (Trasa.Contains(stanice))
            {
                return VeStanici(stanice).PosledníPravidelnýVýskyt;
            }
            return PosledníPravidelnýVýskyt;
        }

        public bool Jede( TabulkaPoznámek Poznámky, string kultura)
        {
            // Assumes the note under IndexPoznámkyJede is a PoznámkaVlakuDatum; any other note
            // type makes the cast give null and this throws.
            return (Poznámky.Poznámka(IndexPoznámkyJede) as TabulkaPoznámek.PoznámkaVlakuDatum).PlatíProDatum(this.PrvníPravidelnýVýskyt, kultura);
        }

        /// <summary>
        /// Nastaví u všech zastávek vlaku mimořádnost výluky
        /// </summary>
        /// <param name="výluka">Výluka s informacemi o omezení.</param>
        /// <param name="stanoviště">Pole indexovaná podle názvu stanice jménem stanoviště z výluky.</param>
        public void NastavVýluku(NorreDex.Data.Vlak.Výluka výluka, Hashtable stanoviště)
        {
            foreach (Vlak vlak in this.Vlaky)
            {
                // The Hashtable is indexed by station name; a station with no entry gets a null
                // stand name.
                vlak.Mimořádnost = new Vlak.Výluka(výluka, (string)stanoviště[vlak.Stanice]);
            }
        }
        /// <summary>
        /// Nastaví u všech zastávek vlaku mimořádnost zrušeno
        /// </summary>
        /// <param name="zrušení">Zrušení s informacemi o odřeknutí.</param>
        public void NastavZrušení(Vlak.Zrušení zrušení)
        {
            foreach (Vlak vlak in this.Vlaky)
            {
                vlak.Mimořádnost = zrušení;
            }
        }
        /// <summary>
        /// Nastaví u všech zastávek vlaku mimořádnost odklonu.
        /// </summary>
        /// <param name="odklon">Informace o vlaku a jeho odklonu.</param>
        public void NastavOdklon(Vlak.Odklon odklon)
        {
            foreach (Vlak vlak in this.Vlaky)
            {
                vlak.Mimořádnost = odklon;
            }
        }
        /// <summary>
        /// Odstraní mimořádnost u všech vlaků v místě
        /// </summary>
        public void ZrušMimořádnost()
        {
            foreach (Vlak vlak in this.Vlaky)
            {
                vlak.Mimořádnost = null;
            }
        }

        public void NastavZpožděníPříjezd(string stanice, int zpožděníPříjezd, string důvodZpoždění)
        {
            Vlak vlak = this.VeStanici(stanice);
            if (vlak != null)
            {
                // Handling for the announcement resets only when the rounded delay is non-zero and
                // differs from the rounded delay already shown.
                if (PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníPříjezd) != 0
                    && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníPříjezd) != PomocnéMetody.ZaokrouhliZpožděníHlášení(vlak.ZpožděníPříjezd))
                {
                    vlak.OdbZpoždění = OdbaveníHlášení.ZatímNeníPotřeba;
                }

                vlak.ZpožděníPříjezd = zpožděníPříjezd;
                vlak.DůvodZpožděníPříjezd = důvodZpoždění;
                if (vlak.Typ != Vlak.TypVlaku.Končící)
                {
                    // A stop with different arrival and departure times gets one extra minute of
                    // dwell. For example, arrival delay 10, scheduled dwell 3 min: 10 + 1 - 3 = 8
                    // min departure delay.
                    int ObrátkovýChas = 1;
                    if (vlak.PravidelnýPříjezd == vlak.PravidelnýOdjezd)
                    {
                        ObrátkovýChas = 0;
                    }
                    int novýOdjezd = zpožděníPříjezd + ObrátkovýChas - (Int32)(vlak.PravidelnýOdjezd - vlak.PravidelnýPříjezd).TotalMinutes;
                    // Departure delay only ever grows here, so a smaller computed value never
                    // lowers an existing one.
                    if (novýOdjezd > vlak.ZpožděníOdjezd)
                    {
                        this.NastavZpožděníOdjezd(stanice, novýOdjezd, důvodZpoždění);
                    }
                }

            }
        }

        public void NastavZpožděníOdjezd(string stanice, int zpožděníOdjezd, string důvodZpoždění)
        {
            Vlak vlak = this.VeStanici(stanice);
            if (vlak != null)
            {
                if (PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníOdjezd) != 0
                    && PomocnéMetody.ZaokrouhliZpožděníHlášení(zpožděníOdjezd) != PomocnéMetody.ZaokrouhliZpožděníHlášení(vlak.ZpožděníOdjezd))
                {
                    vlak.OdbZpoždění = OdbaveníHlášení.ZatímNeníPotřeba;
                }

                vlak.ZpožděníOdjezd = zpožděníOdjezd;
                vlak.DůvodZpožděníOdjezd = důvodZpoždění;
                // Passes the delay to the next stop's arrival only when it would increase it;
                // this, together with NastavZpožděníPříjezd, keeps the recursion walking forward
                // until the last stop or until no increase happens.
                if (Vlaky.IndexOf(vlak) != Vlaky.Count - 1)
                {
                    Vlak další = Vlaky[Vlaky.IndexOf(vlak) + 1];
                    if (další.ZpožděníPříjezd < zpožděníOdjezd)
                    {
                        this.NastavZpožděníPříjezd(další.Stanice, zpožděníOdjezd, důvodZpoždění);
                    }
                }
            }
        }
    }
}
