using System;
using System.Collections.Generic;
using System.Linq;

namespace NorreDex.Data.SprávaTabulí
{
    /// <summary>
    /// Řádky jedné tabule stanice (příjezdy nebo odjezdy): řádky vlaků seřazené podle času, za
    /// každým jeho doplňkové řádky, a informační řádek. Výstupy drží odkaz na tuto instanci.
    /// </summary>
    [Serializable]
    public class ŘádkyTabule
    {
        private List<ŘádekHlavní> _hlavní = new List<ŘádekHlavní>();
        private List<ŘádekDoplňkový> _doplňkové = new List<ŘádekDoplňkový>();
        private ŘádekInformační _informační = new ŘádekInformační();

        public ŘádekInformační InformačníŘádek
        {
            get { return _informační; }
            set { _informační = value ?? new ŘádekInformační(); }
        }

        /// <summary>
        /// Informační řádek vyhrazený určité tabuli na určeném řádku; program žádné takové
        /// řádky nedefinuje, proto vždy null.
        /// </summary>
        public ŘádekInformační InfořádekTabule(string tabule, int index)
        {
            return null;
        }

        private List<ŘádekVlak> Seřazené()
        {
            List<ŘádekVlak> řádky = new List<ŘádekVlak>();
            foreach (ŘádekHlavní h in _hlavní.OrderBy(ř => ř.Čas))
            {
                řádky.Add(h);
                řádky.AddRange(_doplňkové.Where(d => d.Číslo == h.Číslo));
            }
            return řádky;
        }

        /// <summary>
        /// i-tý řádek vlaku (hlavní i doplňkové) podle času; za koncem null.
        /// </summary>
        public ŘádekVlak ŘádekČíslo(int i)
        {
            List<ŘádekVlak> řádky = Seřazené();
            return i >= 0 && i < řádky.Count ? řádky[i] : null;
        }

        public int PočetŘádků()
        {
            return Seřazené().Count;
        }

        public ŘádekHlavní ŘádekVlak(string číslo)
        {
            return _hlavní.FirstOrDefault(ř => ř.Číslo == číslo);
        }

        /// <summary>
        /// Hlavní řádky vlaků na daných kolejích podle času; s pouzeVypsané jen ty, u kterých je
        /// vypsáno nástupiště.
        /// </summary>
        public List<ŘádekHlavní> VraťŘádkyKolej(List<string> koleje, bool pouzeVypsané)
        {
            List<ŘádekHlavní> řádky = new List<ŘádekHlavní>();
            foreach (ŘádekHlavní ř in _hlavní.OrderBy(ř => ř.Čas))
            {
                string kolej = ř.Kolej.Split('|')[0].Split(' ')[0];
                string čísloKoleje = kolej.Contains("/") ? kolej.Substring(kolej.IndexOf('/') + 1) : kolej;
                if ((!pouzeVypsané || ř.VypsatNástupiště) && (koleje.Contains(kolej) || koleje.Contains(čísloKoleje)))
                {
                    řádky.Add(ř);
                }
            }
            return řádky;
        }

        public void Přidej(ŘádekHlavní řádek)
        {
            Smaž(řádek.Číslo);
            _hlavní.Add(řádek);
        }

        /// <summary>
        /// Odstraní hlavní řádek vlaku; doplňkové řádky zůstanou pro případné nové vypsání.
        /// </summary>
        public void Smaž(string číslo)
        {
            _hlavní.RemoveAll(ř => ř.Číslo == číslo);
        }

        public void NastavKolej(string číslo, string kolej)
        {
            ŘádekHlavní ř = ŘádekVlak(číslo);
            if (ř != null)
            {
                ř.Kolej = kolej;
            }
        }

        /// <summary>
        /// Skryje vypsané nástupiště vlaku; kolej řádku zůstává pro další vypsání.
        /// </summary>
        public void SmažNástupiště(string číslo)
        {
            ŘádekHlavní ř = ŘádekVlak(číslo);
            if (ř != null)
            {
                string kolej = ř.Kolej;
                ř.Kolej = "";
                ř.VypsatNástupiště = true;
                ř.VypsatNástupiště = false;
                ř.Kolej = kolej;
            }
        }

        public void PřidejDoplňkovýŘádek(ŘádekDoplňkový řádek)
        {
            _doplňkové.Add(řádek);
        }

        public void SmažDoplňkovýŘádek(string číslo)
        {
            _doplňkové.RemoveAll(ř => ř.Číslo == číslo);
        }

        /// <summary>
        /// Převezme řádky uložené v simulaci; instance zůstává, protože na ni odkazují výstupy.
        /// </summary>
        public void Obnov(ŘádkyTabule uložené)
        {
            _hlavní = new List<ŘádekHlavní>(uložené._hlavní);
            _doplňkové = new List<ŘádekDoplňkový>(uložené._doplňkové);
            _informační = uložené._informační ?? new ŘádekInformační();
        }

        public void SmažVšechnyIŘ()
        {
            _informační = new ŘádekInformační();
        }
    }
}
