using System;
using System.Collections.Generic;
using static NorreDex.Data.Grafikon;

namespace NorreDex.Data
{
    /// <summary>
    /// Data spoje pro ukládání, jedno zastavení = jeden objekt VlakData.
    /// </summary>
    [Serializable()]
    public class SpojData
    {
        public List<VlakData> Vlaky;
        public DruhVlaku Druh;
        public string Číslo;
        public string Název;
        public string Linka;
        public string Dopravce;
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
        public List<string> Trasa;
        public string IndexJede;
        public PříméVozy PříméVozy;
        /// <summary>
        /// Stanice, kterými jede tento vlak, ale nestaví zde.
        /// </summary>
        public List<string> Projíždí;
        /// <summary>
        /// Seznam stanic, které byly přidány ze služební jízdní doby, neobsahuje zastávku pro cestující, ale vlak se nepředjíždí.
        /// </summary>
        public List<string> NaZnamení;
        
        /// <summary>
        /// Index jazyků do kterých se má přepsat nápis pro označení jazyků nástupiště
        /// </summary>
        private List<string> jazyky;

        /// <summary>
        /// Start time: the departure if the first stored stop is the route's origin, otherwise its
        /// arrival; with no stops it is a default Čas. Throws if Vlaky has items but Trasa is
        /// empty.
        /// </summary>
        public Čas PrvníČas
        {
            get
            {
                if (Vlaky.Count != 0)
                {
                    if (Vlaky[0].Stanice == Trasa[0])
                    {
                        return Vlaky[0].Odjezd;
                    }
                    return Vlaky[0].Příjezd;
                }
                return new Čas();
            }
        }
        /// <summary>
        /// End time: the arrival if the last stored stop is the route's terminus, otherwise its
        /// departure.
        /// </summary>
        public Čas PosledníČas
        {
            get
            {
                if (Vlaky.Count != 0)
                {
                    if (Vlaky[Vlaky.Count - 1].Stanice == Trasa[Trasa.Count - 1])
                    {
                        return Vlaky[Vlaky.Count - 1].Příjezd;
                    }
                    return Vlaky[Vlaky.Count - 1].Odjezd;
                }
                return new Čas();
            }
        }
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
        /// Zjistí, jestli spoj v daný den jede
        /// </summary>
        public bool SpojJede( TabulkaPoznámek poznámky, DateTime datum, string kultura)
        {
            // Requires the IndexJede note to be a PoznámkaVlakuDatum, or this throws on the null
            // cast result.
            return (poznámky.Poznámka(IndexJede) as TabulkaPoznámek.PoznámkaVlakuDatum).PlatíProDatum(datum, kultura);
        }

        /// <summary>
        /// Index jazyků do kterých se má přepsat nápis pro označení jazyků nástupiště
        /// </summary>
        public List<string> Jazyky
        {
            get
            {
                if (this.jazyky == null)
                {
                    this.jazyky = new List<string>();
                }
                return this.jazyky;
            }
            set
            {
                this.jazyky = value;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SpojData()
        {
            Vlaky = new List<VlakData>();
            Druh = new DruhVlaku("");
            Číslo = "";
            Název = "";
            Linka = "";
            Dopravce = "";
            Trasa = new List<string>();
            IndexJede = "";
            this.PříméVozy = null;
            this.Jazyky = new List<string>();
        }
        /// <summary>
        /// Provede duplikaci dat pro používání Undo
        /// </summary>
        /// <param name="data">Data pro duplikaci</param>
        public static SpojData ZDat(SpojData data)
        {
            SpojData sdata = new SpojData();

            sdata.Vlaky = new List<VlakData>(data.Vlaky);
            sdata.Druh = data.Druh;
            sdata.Číslo = data.Číslo;
            sdata.Název = data.Název;
            sdata.Linka = data.Linka;
            sdata.Dopravce = data.Dopravce;
            sdata.Mimořádný = data.Mimořádný;
            sdata.Mezistátní = data.Mezistátní;
            sdata.Motorový = data.Motorový;
            sdata.Trasa = new List<string>(data.Trasa);
            sdata.IndexJede = data.IndexJede;
            sdata.PříméVozy = data.PříméVozy;
            sdata.Jazyky = new List<string>(data.Jazyky);
            sdata.Projíždí = data.Projíždí == null ? null : new List<string>(data.Projíždí);
            sdata.NaZnamení = data.NaZnamení == null ? null : new List<string>(data.NaZnamení);

            return sdata;
        }
    }
}
