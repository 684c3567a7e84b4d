/*
 * Event data that lists which trains had which handling flag changed. It keeps two parallel lists,
 * where item i of Vlaky belongs with item i of Příznaky.
 */
using System;
using System.Collections.Generic;

namespace NorreDex.Data
{
    public class ZměnaPříznakuEventArgs : EventArgs
    {
        private List<Vlak> _vlaky;
        private List<PříznakOdbavení> _příznaky;

        public ZměnaPříznakuEventArgs()
        {
            _vlaky = new List<Vlak>();
            _příznaky = new List<PříznakOdbavení>();
        }

        public void Přidej(Vlak vlak, PříznakOdbavení příznak)
        {
            _vlaky.Add(vlak);
            _příznaky.Add(příznak);
        }

        /// <summary>
        /// Copies the other change's pairs in order. Pairs are matched by index, so the other
        /// object's two lists must have the same length, as its Přidej(Vlak, PříznakOdbavení) keeps
        /// them.
        /// </summary>
        public void Přidej(ZměnaPříznakuEventArgs změna)
        {
            for (int i = 0; i < změna.Vlaky.Count; i++)
            {
                this.Přidej(
                    změna.Vlaky[i],
                    změna.Příznaky[i]);
            }
        }

        public List<Vlak> Vlaky
        {
            get { return _vlaky; }
        }

        public List<PříznakOdbavení> Příznaky
        {
            get { return _příznaky; }
        }
    }
}
