/*
 * Holds one through-coach record for a train: the section between two stations, the index of the
 * note saying when it runs, the consist part, and one string that is read either as a connecting
 * train number or as a destination station. All values are set once in the constructor and are
 * only read afterwards.
 */
using System;

namespace NorreDex.Data
{
    [Serializable()]
    public class PříméVozy
    {
        private string _zeStanice;
        private string _doStanice;
        private string _přecházíNaVlak;
        /// <summary>
        /// Holds either a train number or a station name. Which one it is gets decided on every
        /// read by whether int.Parse accepts the text.
        /// </summary>
        private string _indexJede;
        private ČástVlaku _řazení;

        public string ZeStanice
        {
            get
            {
                return _zeStanice;
            }
        }
        public string DoStanice
        {
            get
            {
                return _doStanice;
            }
        }

        public string PřecházíNaVlak
        {
            get
            {
                try
                {
                    // The parse result is thrown away and only tests the text. For example, "1234"
                    // is returned unchanged, while "Praha", an empty string or a number too large
                    // for int throws and gives an empty string here, so CílováStanice returns the
                    // text instead.
                    int.Parse(_přecházíNaVlak);
                    return _přecházíNaVlak;
                }
                catch { return ""; }
            }
        }

        public string CílováStanice
        {
            get
            {
                try
                {
                    int.Parse(_přecházíNaVlak);
                    return "";
                }
                catch { return _přecházíNaVlak; }
            }
        }

        public string IndexJede
        {
            get
            {
                return _indexJede;
            }
        }

        public ČástVlaku Řazení
        {
            get
            {
                return _řazení;
            }
        }

        public PříméVozy(string zeStanice, string doStanice, string naVlak, string indexJede, ČástVlaku řazení)
        { 
            _zeStanice = zeStanice;
            _doStanice = doStanice;
            _přecházíNaVlak = naVlak;
            _indexJede = indexJede;
            _řazení = řazení;
        }
    }
}
