using System;
using System.Collections.Generic;

namespace NorreDex.DataProgramu
{
    /// <summary>
    /// Seznam položek přepisu jednoho druhu (druhy vlaků, fráze, dodatky...) pro jeden jazyk.
    /// </summary>
    [Serializable]
    public class RegistrPřepisů
    {
        public List<PřepisPoložky> Přepisy;

        public RegistrPřepisů()
        {
            Přepisy = new List<PřepisPoložky>();
        }

        public void Přidej(PřepisPoložky položka)
        {
            Přepisy.Add(položka);
        }

        /// <summary>
        /// Položka podle klíče (názvu položky nebo nahrávky). Neznámý klíč vrací náhradní položku,
        /// jejíž texty jsou klíč sám.
        /// </summary>
        public PřepisPoložky ZískejPřepis(string klíč)
        {
            foreach (PřepisPoložky p in Přepisy)
            {
                if (p.NázevPoložky == klíč) { return p; }
            }
            return ZískejPřepisSouboru(klíč);
        }

        /// <summary>
        /// Položka podle názvu nahrávky; neznámý název vrací náhradní položku.
        /// </summary>
        public PřepisPoložky ZískejPřepisSouboru(string soubor)
        {
            foreach (PřepisPoložky p in Přepisy)
            {
                if (p.NázevSouboru == soubor) { return p; }
            }
            return new PřepisPoložky(soubor, soubor, soubor, soubor, soubor, false);
        }
    }
}
