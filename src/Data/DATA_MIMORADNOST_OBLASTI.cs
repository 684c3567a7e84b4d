/*
 * Describes area-wide disruptions that apply between a start and an end time to the services
 * matched by a Filtr, with flags for a note and an additional row plus an information-row text.
 * The abstract base gives each instance a random numeric code as a string. VýlukaOblasti and
 * OdklonOblasti copy that code into the Vlak.Výluka or Vlak.Odklon they wrap, so the wrapped value
 * carries the same code as the area record, while ZrušeníOblasti holds its replacement transport
 * behind a read-only property.
 */
using System;
using System.Collections;

namespace NorreDex.Data
{
    [Serializable]
    public abstract class MimořádnostOblasti
    {
        public DateTime ČasZahájení;
        public DateTime ČasUkončení;
        public Filtr FiltrSpojů;
        public bool Poznámka;
        public bool DoplňkovýŘádek;
        public string InformačníŘadek;
        public string Kód;

        protected MimořádnostOblasti(DateTime časZahájení, DateTime časUkončení, Filtr filtrSpojů, bool poznámka, bool doplňkovýŘádek, string informačníŘádek)
        {
            this.ČasZahájení = časZahájení;
            this.ČasUkončení = časUkončení;
            this.FiltrSpojů = filtrSpojů;
            this.Poznámka = poznámka;
            this.DoplňkovýŘádek = doplňkovýŘádek;
            this.InformačníŘadek = informačníŘádek;
            // The code is the decimal text of a number from 0 to 9,999,999, drawn from a new
            // Random instance for each record.
            Kód = (new Random()).Next(0, 10000000).ToString();
        }
    }

    [Serializable]
    public class VýlukaOblasti : MimořádnostOblasti
    {
        public Vlak.Výluka Výluka;
        public Hashtable StanovištěNAD;

        public VýlukaOblasti(Vlak.Výluka výluka, Hashtable stanovištěNAD, DateTime časZahájení, DateTime časUkončení, Filtr filtrSpojů, bool poznámka, bool doplňkovýŘádek, string informačníŘádek)
            : base(časZahájení, časUkončení, filtrSpojů, poznámka, doplňkovýŘádek, informačníŘádek)
        {
            this.Výluka = výluka;
            // The base constructor has already run at this point, so base.Kód is set by the time
            // it is copied.
            this.Výluka.Kód = base.Kód;
            this.StanovištěNAD = stanovištěNAD;
        }
    }

    [Serializable]
    public class ZrušeníOblasti : MimořádnostOblasti
    {
        private Vlak.Zrušení.NáhradníPřeprava _náhradníPřeprava;

        #region Vlastnosti

        /// <summary>
        /// Unlike the public fields of the other subclasses, the replacement transport can be set
        /// only through the constructor.
        /// </summary>
        public Vlak.Zrušení.NáhradníPřeprava NáhradníPřeprava
        {
            get { return _náhradníPřeprava; }
        }

        #endregion

        public ZrušeníOblasti(DateTime časZahájení, DateTime časUkončení, Vlak.Zrušení.NáhradníPřeprava náhradníPřeprava, Filtr filtrSpojů, bool poznámka, bool doplňkovýŘádek, string informačníŘádek)
            : base(časZahájení, časUkončení, filtrSpojů, poznámka, doplňkovýŘádek, informačníŘádek)
        {
            this._náhradníPřeprava = náhradníPřeprava;
        }
    }

    [Serializable]
    public class OdklonOblasti : MimořádnostOblasti
    {
        public Vlak.Odklon Odklon;

        public OdklonOblasti(Vlak.Odklon odklon, DateTime časZahájení, DateTime časUkončení, Filtr filtrSpojů, bool poznámka, bool doplňkovýŘádek, string informačníŘádek)
            : base(časZahájení, časUkončení, filtrSpojů, poznámka, doplňkovýŘádek, informačníŘádek)
        {
            this.Odklon = odklon;
            // The copy uses the same ordering as in VýlukaOblasti: the base code exists before it
            // is assigned here.
            this.Odklon.Kód = base.Kód;
        }
    }
}
