/*
 * Holds per-station data in two forms: StaniceDataGrafikonu carries a station's timetable
 * settings, and StaniceDataSimulace bundles a station name with its arrival and departure row sets
 * for a running simulation. In StaniceDataGrafikonu the control mode is kept as a two-letter code
 * in _režimŘízení, and RežimŘízení, RežimŘízeníString and most of the announcement lead-time
 * properties all read that one code. The code is written only by the constructor and the
 * RežimŘízení setter, so these properties stay consistent with each other. Tabule.ZDat looks up a
 * StaniceDataSimulace by station name and uses its Příjezdy or Odjezdy as a board's rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorreDex.Data
{
    [Serializable]
    public class StaniceDataGrafikonu
    {
        /// <summary>
        /// Two-letter control-mode code; the constructor sets "PO", and the RežimŘízení setter
        /// writes "DO", "DA", "PO" or "PA".
        /// </summary>
        private string _režimŘízení;
        public Grafikon.TabulkaVybranýchStanic VybranéStaniceHlášení;
        public Grafikon.TabulkaVybranýchStanic VybranéStaniceTabule;
        public string Název;
        public string ZkrácenýNázev;
        public Stanice.Kolejiště KolejištěStanice;
        public int Barva;
        public string Znělka;
        public string ZnělkaZpoždění;
        /// <summary>
        /// Raw stored transfer time, where 0 means unset; read it through ČasNaPřestup.
        /// </summary>
        private int časProPřestup;
        public Image PlánekStanice;

        #region Vlastnosti

        /// <summary>
        /// A stored 0, which is also the value of a new instance, reads as 3, so 0 can never be
        /// read back: setting 0 then reading gives 3, while setting 5 gives 5.
        /// </summary>
        public int ČasNaPřestup
        {
            get
            {
                if (časProPřestup == 0)
                {
                    return 3;
                }
                return časProPřestup;
            }
            set { časProPřestup = value; }
        }

        /// <summary>
        /// True only when the track layout has exactly one track and that track is named "Z"; zero
        /// tracks or several tracks give false. SeznamKolejí is called twice, once for the count
        /// and once for the element.
        /// </summary>
        public bool JednokolejnáZastávka
        {
            get
            {
                if (this.KolejištěStanice.SeznamKolejí().Count == 1)
                {
                    return this.KolejištěStanice.SeznamKolejí()[0].NázevKoleje == "Z";
                }
                return false;
            }
        }

        /// <summary>
        /// Tato stanice zůstane defaultně nastavena na plné manuální řízení.
        /// </summary>
        public RežimyŘízení RežimŘízení
        {
            get
            {
                // Any code other than "DO", "DA" or "PA" reads as PlnéManuální, and that includes
                // "PO" and an unset code.
                switch (_režimŘízení)
                {
                    case "DO":
                        return RežimyŘízení.DálkovéManuální;
                    case "DA":
                        return RežimyŘízení.DálkovéAutomatické;
                    case "PA":
                        return RežimyŘízení.PlnéAutomatické;
                    default:
                        return RežimyŘízení.PlnéManuální;
                }
            }
            set
            {
                // An enum value outside the four listed cases leaves the stored code unchanged.
                switch (value)
                {
                    case RežimyŘízení.DálkovéManuální:
                        _režimŘízení = "DO";
                        break;
                    case RežimyŘízení.DálkovéAutomatické:
                        _režimŘízení = "DA";
                        break;
                    case RežimyŘízení.PlnéManuální:
                        _režimŘízení = "PO";
                        break;
                    case RežimyŘízení.PlnéAutomatické:
                        _režimŘízení = "PA";
                        break;
                }
            }
        }

        public string RežimŘízeníString
        {
            get
            {
                // Follows the same mapping as the RežimŘízení getter, so any unrecognised code is
                // also shown as full manual.
                switch (_režimŘízení)
                {
                    case "DO":
                        return "Dálkové manuální";
                    case "DA":
                        return "Dálkové automatické";
                    case "PA":
                        return "Plné automatické";
                    default:
                        return "Plné manuální";
                }
            }
        }

        public int PředstihHlášeníPřijede
        {
            get
            {
                // The codes "PO" and "PA" use the full-control settings key, and every other code
                // uses the remote-control key. The setting must hold a boxed int, because a cast
                // from object does not convert.
                if (_režimŘízení == "PO" || _režimŘízení == "PA")
                {
                    return (int)(ProgramSettings.GetProperty("Předstih hlášení P, plné řízení"));
                }
                return ((int)ProgramSettings.GetProperty("Předstih hlášení P, dálkové řízení"));
            }
        }

        public int PředstihHlášeníVjíždí
        {
            get
            {
                    // Unlike the other lead times, this one always reads the full-control key,
                    // whatever the control mode.
                    return (int)(ProgramSettings.GetProperty("Předstih hlášení V, plné řízení"));
            }
        }

        public int PředstihHlášeníZastavil
        {
            get
            {
                if (_režimŘízení == "PO" || _režimŘízení == "PA")
                {
                    return (int)(ProgramSettings.GetProperty("Předstih hlášení Z, plné řízení"));
                }
                return (int)(ProgramSettings.GetProperty("Předstih hlášení Z, dálkové řízení"));
            }
        }

        public int PředstihHlášeníNastupujte
        {
            get
            {
                if (_režimŘízení == "PO" || _režimŘízení == "PA")
                {
                    return (int)(ProgramSettings.GetProperty("Předstih hlášení N, plné řízení"));
                }
                return ((int)ProgramSettings.GetProperty("Předstih hlášení N, dálkové řízení"));
            }
        }

        public int PředstihHlášeníOdjede
        {
            get
            {
                if (_režimŘízení == "PO" || _režimŘízení == "PA")
                {
                    return (int)(ProgramSettings.GetProperty("Předstih hlášení O, plné řízení"));
                }
                return ((int)ProgramSettings.GetProperty("Předstih hlášení O, dálkové řízení"));
            }
        }

        #endregion

        /// <summary>
        /// A new station starts in "PO" mode, with an empty name, an empty track layout and two
        /// empty selected-station tables, so JednokolejnáZastávka can be read right away.
        /// </summary>
        public StaniceDataGrafikonu()
        {
            this._režimŘízení = "PO";
            this.Název = "";
            this.KolejištěStanice = new Stanice.Kolejiště();
            this.VybranéStaniceHlášení = new Grafikon.TabulkaVybranýchStanic();
            this.VybranéStaniceTabule = new Grafikon.TabulkaVybranýchStanic();
        }
    }

    /// <summary>
    /// Read-only bundle: the name and both row sets are fixed by the constructor and have no
    /// setters.
    /// </summary>
    [Serializable]
    public class StaniceDataSimulace
    {
        private string _název;

        private SprávaTabulí.ŘádkyTabule _příjezdy;

        private SprávaTabulí.ŘádkyTabule _odjezdy;

        public StaniceDataSimulace(string název, SprávaTabulí.ŘádkyTabule příjezdy, SprávaTabulí.ŘádkyTabule odjezdy)
        {
            _název = název;
            _příjezdy = příjezdy;
            _odjezdy = odjezdy;
        }

        #region Vlastnosti

        public string Název
        {
            get { return _název; }
        }

        public SprávaTabulí.ŘádkyTabule Příjezdy
        {
            get { return _příjezdy; }
        }

        public SprávaTabulí.ŘádkyTabule Odjezdy
        {
            get { return _odjezdy; }
        }

        #endregion
    }
}
