/*
 * Stores one stop of a train in the form used for saving: the station name, the arrival and
 * departure times, the note indexes and the connecting train numbers. Spoj.ZDat turns each of
 * these stops into a Vlak.
 */
using System;
using System.Collections.Generic;

namespace NorreDex.Data
{
    /// <summary>
    /// Zastavení se časem příjezdu a odjezdu - verze pro ukládání, bez dlouhých textů
    /// </summary>
    [Serializable()]
    public class VlakData
    {
        public NorreDex.Data.Čas Příjezd;
        public NorreDex.Data.Čas Odjezd;
        public List<string> IndexyPoznámek;
        public string Stanice;
        public List<string> ČíslaPřípojů;

        public VlakData(string StaniceVlaku, NorreDex.Data.Čas ČasPříjezdu, NorreDex.Data.Čas ČasOdjezdu, List<string> číslaPřípojů)
        {
            this.Stanice = StaniceVlaku;
            this.Příjezd = ČasPříjezdu;
            this.Odjezd = ČasOdjezdu;
            // The note list always starts empty. The list of connecting trains is stored exactly
            // as it is passed in.
            this.IndexyPoznámek = new List<string>();
            this.ČíslaPřípojů = číslaPřípojů;
        }
    }
}
