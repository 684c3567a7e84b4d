/*
 * Runs one station's announcement queue as a timed state machine: Přidej enqueues an item or
 * starts it at once, Aktualizuj ends items whose time has passed, and Pozastav/Pokračuj park the
 * queue on a Čekání item that no timer ends. Every start goes through Spusť, which makes the item
 * current, flags it as being announced and hands its recordings to this queue's player only while
 * listening is on. Each public mutator returns a ZměnaPříznakuEventArgs that collects the train
 * flags it changed. When the last item ends, Další plays Konec once and then leaves the queue
 * idle.
 */
using System;
using System.Collections.Generic;
using NorreDex.Nástroje;

namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Fronta hlášení jedné stanice: právě hrané hlášení a čekající hlášení. Hlášení trvá
    /// DélkaHlášení milisekund od Započato, ať je slyšet nebo ne; hraje se jen při příposlechu.
    /// Hlášení Čekání drží frontu, dokud obsluha nepokračuje. Po vyprázdnění fronty přijde
    /// hlášení Konec (znělka konce), pak je fronta prázdná.
    /// </summary>
    public class FrontaHlášení
    {
        /// <summary>
        /// Only waiting items are kept here; the item being announced is held in _spuštěné, not in
        /// the queue.
        /// </summary>
        private Fronta<Hlášení> _fronta = new Fronta<Hlášení>();
        /// <summary>
        /// Current item; Hlášení.Prázdné stands for the idle state that Nečinná tests.
        /// </summary>
        private Hlášení _spuštěné = Hlášení.Prázdné;
        /// <summary>
        /// Each queue has its own player, so stopping it ends only this station's sound.
        /// </summary>
        private PřehrávačHlášení _přehrávač = new PřehrávačHlášení();
        private bool _příposlech;

        public Fronta<Hlášení> Fronta { get { return _fronta; } }

        public bool Příposlech
        {
            get { return _příposlech; }
            // Switching listening off stops the sound at once. Switching it on does not replay the
            // current item; sound resumes with the next item started.
            set
            {
                _příposlech = value;
                if (!value) _přehrávač.Zastav();
            }
        }

        public Hlášení VraťSpuštěnéHlášení()
        {
            return _spuštěné;
        }

        private bool Nečinná
        {
            get { return _spuštěné.DruhHlášení == DruhyHlášení.Prázdný; }
        }

        public int ZbývajícíSekundyHlášení()
        {
            if (Nečinná || _spuštěné.DruhHlášení == DruhyHlášení.Čekání) return 0;
            // Čekání has no end time, so it and the idle state report 0. The remaining time is
            // rounded up, so 1.2 s left gives 2, and an overdue item gives 0 rather than a
            // negative value.
            double zbývá = (_spuštěné.Započato.AddMilliseconds(_spuštěné.DélkaHlášení) - DateTime.Now).TotalSeconds;
            return zbývá > 0 ? (int)Math.Ceiling(zbývá) : 0;
        }

        public int ZbývajícíSekundyFronta()
        {
            int ms = 0;
            foreach (Hlášení h in _fronta.PřeveďNaPole())
            {
                ms += h.DélkaHlášení;
            }
            // Waiting lengths are summed in milliseconds and divided once, so items of 2500 and
            // 1800 ms add 4 seconds and the fraction is dropped.
            return ZbývajícíSekundyHlášení() + ms / 1000;
        }

        /// <summary>
        /// Zařadí hlášení na konec fronty; nečinná fronta je hned spustí jako první (znělka START).
        /// </summary>
        public ZměnaPříznakuEventArgs Přidej(Hlášení hlášení)
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            // VeFrontě is set even when the item starts at once, so the returned changes then hold
            // VeFrontě followed by HlásíSe.
            NastavPříznak(hlášení, OdbaveníHlášení.VeFrontě, změny);
            if (Nečinná)
            {
                // Only an item started on an idle queue is marked První.
                hlášení.První = true;
                Spusť(hlášení, změny);
            }
            else
            {
                _fronta.DoFronty(hlášení);
            }
            return změny;
        }

        /// <summary>
        /// Ukončí hlášení, jehož čas uplynul, a spustí další.
        /// </summary>
        public ZměnaPříznakuEventArgs Aktualizuj(DateTime teď)
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            // The loop can end several already expired items in one call. It stops at Čekání,
            // which only Pokračuj ends, and when the queue goes idle.
            while (!Nečinná && _spuštěné.DruhHlášení != DruhyHlášení.Čekání
                && _spuštěné.Započato.AddMilliseconds(_spuštěné.DélkaHlášení) <= teď)
            {
                Další(změny);
            }
            return změny;
        }

        private void Další(ZměnaPříznakuEventArgs změny)
        {
            NastavPříznak(_spuštěné, OdbaveníHlášení.Odbaveno, změny);
            // The next waiting item goes first. With none left, any item other than Konec is
            // followed by Konec, and a finished Konec leaves the queue idle, so Konec plays once
            // each time the queue empties.
            if (_fronta.Počet != 0)
            {
                Spusť(_fronta.ZFronty(), změny);
            }
            else if (_spuštěné.DruhHlášení != DruhyHlášení.Konec)
            {
                Spusť(Hlášení.Konec, změny);
            }
            else
            {
                _spuštěné = Hlášení.Prázdné;
            }
        }

        private void Spusť(Hlášení hlášení, ZměnaPříznakuEventArgs změny)
        {
            // The item becomes current before the player is touched, so Nečinná and the remaining
            // time reflect it even when listening is off.
            _spuštěné = hlášení;
            hlášení.Začni();
            NastavPříznak(hlášení, OdbaveníHlášení.HlásíSe, změny);
            // The previous sound is stopped on every start, so recordings of two items never
            // overlap.
            _přehrávač.Zastav();
            // Čekání is never sent to the player; other items run on their timer whether or not
            // they are heard.
            if (_příposlech && hlášení.DruhHlášení != DruhyHlášení.Čekání)
            {
                _přehrávač.Přehraj(hlášení.SeznamNahrávek(), hlášení.JazykHlášení);
            }
        }

        /// <summary>
        /// Smaže hlášení: index 0 je právě hrané (fronta pokračuje dalším), index i ≥ 1 je
        /// (i-1)-tá čekající položka.
        /// </summary>
        public ZměnaPříznakuEventArgs Smaž(int index)
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            // Index 0 aborts the current item. It is flagged NeníOdbaveno rather than Odbaveno,
            // and unlike Další, no Konec is played when nothing is waiting.
            if (index == 0)
            {
                if (!Nečinná)
                {
                    _přehrávač.Zastav();
                    NastavPříznak(_spuštěné, OdbaveníHlášení.NeníOdbaveno, změny);
                    if (_fronta.Počet != 0)
                    {
                        Spusť(_fronta.ZFronty(), změny);
                    }
                    else
                    {
                        _spuštěné = Hlášení.Prázdné;
                    }
                }
            }
            else if (index - 1 < _fronta.Počet)
            {
                // An index i of 1 or more maps to waiting position i-1. An index past the end
                // changes nothing and returns empty changes.
                NastavPříznak(_fronta[index - 1], OdbaveníHlášení.NeníOdbaveno, změny);
                _fronta.SmažNaIndexu(index - 1);
            }
            return změny;
        }

        /// <summary>
        /// Smaže všechna čekající hlášení; právě hrané dohraje.
        /// </summary>
        public ZměnaPříznakuEventArgs SmažFrontu()
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            while (_fronta.Počet != 0)
            {
                NastavPříznak(_fronta.ZFronty(), OdbaveníHlášení.NeníOdbaveno, změny);
            }
            return změny;
        }

        /// <summary>
        /// Smaže čekající hlášení daného vlaku (vlak odstraněný ze simulace).
        /// </summary>
        public void SmažHlášeníVlaku(string čísloSpoje)
        {
            // The loop walks backwards so that removals do not shift indexes still to be checked.
            // Flags of removed items are left as they were and nothing is reported.
            for (int i = _fronta.Počet - 1; i >= 0; i--)
            {
                HlášeníVlaku h = _fronta[i] as HlášeníVlaku;
                if (h != null && h.HlášenýVlak.ČísloSpoje == čísloSpoje)
                {
                    _fronta.SmažNaIndexu(i);
                }
            }
        }

        /// <summary>
        /// Posune položku výpisu fronty (index jako u Smaž) o místo dříve.
        /// </summary>
        public bool PosuňDříve(int index)
        {
            // Index 1 is the first waiting item and cannot move ahead of the current one, hence
            // index > 1.
            return index > 1 && index - 1 < _fronta.Počet && _fronta.PosuňDopředu(index - 1);
        }

        public bool PosuňPozději(int index)
        {
            // Index 0, the current item, is refused. The bound check keeps index-1 inside the
            // queue before Fronta is asked to move it.
            return index >= 1 && index - 1 < _fronta.Počet && _fronta.PosuňDozadu(index - 1);
        }

        /// <summary>
        /// Vloží pauzu (hlášení Čekání) před čekající hlášení; nečinnou frontu pozastaví hned.
        /// </summary>
        public ZměnaPříznakuEventArgs Pozastav()
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            // On an idle queue the pause starts as the current item. Otherwise it goes ahead of
            // all waiting items, so the current item finishes first. Pozastav does nothing while
            // the current item is already Čekání.
            if (Nečinná)
            {
                Spusť(Hlášení.Čekání, změny);
            }
            else if (_spuštěné.DruhHlášení != DruhyHlášení.Čekání)
            {
                _fronta.Vlož(0, Hlášení.Čekání);
            }
            return změny;
        }

        /// <summary>
        /// Ukončí pauzu, na které fronta stojí, a pokračuje dalším hlášením.
        /// </summary>
        public ZměnaPříznakuEventArgs Pokračuj()
        {
            ZměnaPříznakuEventArgs změny = new ZměnaPříznakuEventArgs();
            // Only a current Čekání is ended; a pause still waiting in the queue is left for
            // Aktualizuj to reach. With nothing waiting, the queue goes idle directly, without
            // Konec.
            if (_spuštěné.DruhHlášení == DruhyHlášení.Čekání)
            {
                if (_fronta.Počet != 0)
                {
                    Spusť(_fronta.ZFronty(), změny);
                }
                else
                {
                    _spuštěné = Hlášení.Prázdné;
                }
            }
            return změny;
        }

        /// <summary>
        /// Stops the sound and drops every item without touching train flags and without playing
        /// Konec.
        /// </summary>
        public void Ukonči()
        {
            _přehrávač.Zastav();
            while (_fronta.Počet != 0) _fronta.ZFronty();
            _spuštěné = Hlášení.Prázdné;
        }

        /// <summary>
        /// Přenese stav hlášení na příznak odbavení hlášeného vlaku (jen u hlášení v jazyce grafikonu).
        /// </summary>
        private static void NastavPříznak(Hlášení hlášení, OdbaveníHlášení stav, ZměnaPříznakuEventArgs změny)
        {
            // An item that is not a HlášeníVlakuZákladní, or is not in the default language,
            // leaves train flags unchanged.
            HlášeníVlakuZákladní h = hlášení as HlášeníVlakuZákladní;
            if (h == null || !h.DefaultníJazyk) return;
            Vlak v = h.HlášenýVlak;
            switch (h.DruhHlášení)
            {
                // BudePřistaven shares the Přijede flag and ZastavilOdjede shares the Zastavil
                // flag; any kind not listed changes nothing.
                case DruhyHlášení.Přijede:
                case DruhyHlášení.BudePřistaven:
                    v.OdbPřijede = stav;
                    změny.Přidej(v, PříznakOdbavení.Přideje);
                    break;
                case DruhyHlášení.Vjíždí:
                    v.OdbVjíždí = stav;
                    změny.Přidej(v, PříznakOdbavení.Vjíždí);
                    break;
                case DruhyHlášení.Zastavil:
                case DruhyHlášení.ZastavilOdjede:
                    v.OdbZastavil = stav;
                    změny.Přidej(v, PříznakOdbavení.Zastavil);
                    break;
                case DruhyHlášení.Nastupujte:
                    v.OdbNastupujte = stav;
                    změny.Přidej(v, PříznakOdbavení.Nástup);
                    break;
                case DruhyHlášení.Odjede:
                    v.OdbOdjede = stav;
                    změny.Přidej(v, PříznakOdbavení.Odjede);
                    break;
                case DruhyHlášení.Zpoždění:
                    v.OdbZpoždění = stav;
                    změny.Přidej(v, PříznakOdbavení.Zpoždění);
                    break;
            }
        }
    }
}
