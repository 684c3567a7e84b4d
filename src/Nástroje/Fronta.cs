using System;
using System.Collections.Generic;

namespace NorreDex.Nástroje
{
    /// <summary>
    /// Třída popisující mechanismus fronty.
    /// </summary>
    /// <typeparam name="T">Typ prvků uložených ve frontě.</typeparam>
    public class Fronta<T>
    {
        /// <summary>
        /// A list instead of Queue&lt;T&gt; so items can be read, inserted and moved at any
        /// position.
        /// </summary>
        private List<T> _seznam;

        /// <summary>
        /// Vrací počet prvků ve frontě
        /// </summary>
        public int Počet
        {
            get { return _seznam.Count; }
        }
        /// <summary>
        /// Inicializuje instanci tohoto typu
        /// </summary>
        public Fronta()
        {
            _seznam = new List<T>();
        }
        /// <summary>
        /// Vrací prvek s daným indexem bez jeho smazání
        /// </summary>
        /// <param name="index">Index prvku</param>
        /// <returns>Prvek</returns>
        public T Prvek(int index)
        {
            return _seznam[index];
        }
        /// <summary>
        /// Vrací a odebere první prvek z fronty
        /// </summary>
        /// <returns>Prvek</returns>
        public T ZFronty()
        {
            // Throws on an empty queue; check Počet first.
            T prvek = _seznam[0];
            _seznam.RemoveAt(0);
            return prvek;
        }
        /// <summary>
        /// Vloží prvek na konec fronty
        /// </summary>
        public void DoFronty(T prvek)
        {
            _seznam.Add(prvek);
        }
        /// <summary>
        /// Vloží určený prvek na určený index
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="prvek">Prvek</param>
        public void Vlož(int index, T prvek)
        {
            _seznam.Insert(index, prvek);
        }
        /// <summary>
        /// Smaže prvek na daném indexu
        /// </summary>
        public void SmažNaIndexu(int index)
        {
            _seznam.RemoveAt(index);
        }
        /// <summary>
        /// Převede celou frontu na pole prvků
        /// </summary>
        public T[] PřeveďNaPole()
        {
            return _seznam.ToArray();
        }
        public bool PosuňDopředu(int index)
        {
            // Moves the item one place toward the front; after inserting at index-1 the original
            // sits at index+1 and is removed there. Index 0 is left alone and gives false.
            if (index != 0)
            {
                _seznam.Insert(index - 1, _seznam[index]);
                _seznam.RemoveAt(index + 1);
                return true;
            }
            return false;
        }
        public bool PosuňDozadu(int index)
        {
            // Moves the item one place toward the end by inserting a copy after its successor and
            // then removing the original. The last item gives false; a negative index is not
            // guarded.
            if (index < _seznam.Count - 1)
            {
                _seznam.Insert(index + 2, _seznam[index]);
                _seznam.RemoveAt(index);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Vrací poslední prvek ve frontě bez jeho smazání
        /// </summary>
        /// <returns>Prvek</returns>
        public T Poslední()
        {
            // An empty queue gives default(T) rather than throwing, unlike ZFronty.
            if (Počet == 0) return default(T);
            else return _seznam[_seznam.Count - 1];
        }
        /// <summary>
        /// Vrací prvek s daným indexem ve frontě
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Prvek</returns>
        public T this[int index]
        {
            get { return _seznam[index]; }
            set { _seznam[index] = value; }
        }
    }
}
