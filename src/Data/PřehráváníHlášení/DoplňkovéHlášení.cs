/*
 * Plays a free phrase (Fráze) that can carry up to four inserted arguments. The constructor stores
 * the phrase key and the argument values. SeznamNahrávek prefixes the jingle and delegates to the
 * static PřehrajFráziSArgumentem, which looks the phrase up in the language's RegistrPřepisů from
 * Program.dataProgramu to learn how many arguments it takes and of which kinds. ToString shows the
 * phrase's NázevPoložky from the same registry, with the language in brackets unless it is the
 * default.
 */
using System;
using System.Collections.Generic;
using NorreDex.DataProgramu;

namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Hlášení typu Fráze
    /// </summary>
    public class DoplňkovéHlášení : Hlášení
    {
        private String _fráze;

        private List<String> _argumenty;

        public DoplňkovéHlášení(String fráze, String jazyk, bool defaultníJazyk, List<String> argumenty)
            : base(DruhyHlášení.Doplňkové, false, jazyk, defaultníJazyk)
        {
            _fráze = fráze;
            _argumenty = argumenty;
        }
        public override string ToString()
        {
            if (_defaultníJazyk)
                return Jazyk.Slovo("hl_fraze") + " \"" + Program.dataProgramu.Fráze(this.JazykHlášení).ZískejPřepis(_fráze).NázevPoložky + "\"";
            return Jazyk.Slovo("hl_fraze") + " \"" + Program.dataProgramu.Fráze(this.JazykHlášení).ZískejPřepis(_fráze).NázevPoložky + "\" [" + this.JazykHlášení + "]";
        }
        public override List<string> SeznamNahrávek()
        {
            List<String> seznam = new List<string>();
            seznam.AddRange(PřehrajZnělku());
            seznam.AddRange(PřehrajFráziSArgumentem(new DodatekFráze(_fráze, _argumenty),
                Program.dataProgramu.Fráze(this._jazyk)));
            return seznam;
        }

        /// <summary>
        /// Metoda generující soupis nahrávek pro přehrání fráze obsahující argumenty
        /// </summary>
        public static List<String> PřehrajFráziSArgumentem(DodatekFráze dodatek, RegistrPřepisů registr)
        {
            List<String> seznamNahrávek = new List<string>();
            // The argument count and kinds come from the registry entry, not from
            // dodatek.Parametry, so the stored values have to line up with what the registry
            // declares for this phrase.
            Int32 pocetArgumentu = registr.ZískejPřepis(dodatek.Dodatek).PočetArgumentů;
            List<String> typyArgumentu = registr.ZískejPřepis(dodatek.Dodatek).DruhyArgumentů;
            if (pocetArgumentu == 0)
            {
                seznamNahrávek.Add("DO\\F\\" + dodatek.Dodatek);
            }
            else
            {
                // Any exception in this block is swallowed, for example when Parametry or
                // DruhyArgumentů holds fewer items than the declared count. The segments added
                // before the failure are still returned.
                try
                {
                    // A phrase with arguments is recorded in pieces split around each argument.
                    // With two arguments the list is _a, argument 0, _b, argument 1, _c. At most
                    // four arguments are played, and a higher declared count adds nothing beyond
                    // _e.
                    seznamNahrávek.Add("DO\\F\\" + dodatek.Dodatek + "_a");
                    seznamNahrávek.AddRange(Hlášení.PřehrajArgument(typyArgumentu[0], dodatek.Parametry[0]));
                    seznamNahrávek.Add("DO\\F\\" + dodatek.Dodatek + "_b");
                    if (pocetArgumentu >= 2)
                    {
                        seznamNahrávek.AddRange(Hlášení.PřehrajArgument(typyArgumentu[1], dodatek.Parametry[1]));
                        seznamNahrávek.Add("DO\\F\\" + dodatek.Dodatek + "_c");
                    }
                    if (pocetArgumentu >= 3)
                    {
                        seznamNahrávek.AddRange(Hlášení.PřehrajArgument(typyArgumentu[2], dodatek.Parametry[2]));
                        seznamNahrávek.Add("DO\\F\\" + dodatek.Dodatek + "_d");
                    }
                    if (pocetArgumentu >= 4)
                    {
                        seznamNahrávek.AddRange(Hlášení.PřehrajArgument(typyArgumentu[3], dodatek.Parametry[3]));
                        seznamNahrávek.Add("DO\\F\\" + dodatek.Dodatek + "_e");
                    }
                }
                catch
                {
                }
            }
            return seznamNahrávek;
        }

    }
}
