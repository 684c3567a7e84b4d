/*
 * Value types used by the simulation settings: Hrana packs a platform, a track and a service note
 * into one string and derives the pieces from it, Čas is an hour-and-minute pair with parsing and
 * formatting, and DodatekFráze pairs an addition text with its parameters. A Hrana name has the
 * form platform/track|note, where the platform with its slash and the note with its bar are both
 * optional. Every text property re-parses that string on each read, and NástupištěKolej,
 * Nástupiště, Kolej and SlužebníPoznámka serve as building blocks for the rest. A trailing letter
 * from a fixed set (V, Z, J, S, L, P, A, B, C, a, b, c, p, z) is treated as the Umístění suffix,
 * and the text "BUS" is exempt from this.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorreDex.Data
{
    [Serializable]
    public struct Hrana
    {
        /// <summary>
        /// Celý určovač hrany i s případnou poznámkou.
        /// </summary>
        private string _název;
        private BezpečnostníUpozorněníKolej _upozornění;
        private bool _služebníČíslo;
        private bool _odStaničníBudovy;
        /// <summary>
        /// Separate from the suffix letters: Poloha returns this value as stored, and it is never
        /// derived from _název.
        /// </summary>
        private string _umístění;
        private string _sektory;

        public string NázevKoleje
        {
            get { return _název; }
        }

        /// <summary>
        /// Appends the sectors after a space to the full name, note included; for example "2/5|x"
        /// with sectors "A-C" gives "2/5|x A-C".
        /// </summary>
        public string NázevKolejeSektor
        {
            get
            {
                if (this.Sektory == "") return NázevKoleje;
                else return NázevKoleje + " " + Sektory;
            }
        }

        public BezpečnostníUpozorněníKolej Upozornění
        {
            get { return _upozornění; }
        }

        public string Poloha
        {
            get
            {
                return _umístění;
            }
        }

        /// <summary>
        /// When the platform and the track end in the same non-empty suffix letter, returns a copy
        /// whose track has that letter removed, e.g. platform "3A" with track "7A" becomes "3A/7".
        /// All other fields carry over. Replace removes every occurrence of the letter from the
        /// track, not only the last one, and if nothing is left the constructor writes "-" for the
        /// track.
        /// </summary>
        public Hrana HranaHlášení
        {
            get
            {
                if (UmístěníKoleje == UmístěníNástupiště && UmístěníKoleje != "")
                {
                    return new Hrana(Nástupiště, Kolej.Replace(UmístěníKoleje, ""), OdStaničníBudovy, Sektory, SlužebníPoznámka, Upozornění, SlužebníČíslo, Poloha);
                }
                return this;
            }
        }

        /// <summary>
        /// Everything before the first '|', so "2/5|x" gives "2/5"; a name without '|' is returned
        /// whole.
        /// </summary>
        public string NástupištěKolej
        {
            get
            {
                string vysledek = "";
                if (NázevKoleje.Contains("|"))
                {
                    foreach (char znak in NázevKoleje)
                    {
                        if (znak == '|') break;
                        vysledek += znak;
                    }
                }
                else
                {
                    vysledek = NázevKoleje;
                }
                return vysledek;
            }
        }

        /// <summary>
        /// Inserts the sectors before the note, so "2/5|x" with sectors "A" gives "2/5 A|x";
        /// NázevKolejeSektor instead puts them after the note.
        /// </summary>
        public string NástupištěKolejSektorSluPo
        {
            get
            {
                string n = NástupištěKolej;
                if(this.Sektory != "")
                {
                    n += " " + Sektory;
                }
                if(this.SlužebníPoznámka != "")
                {
                    n += "|" + SlužebníPoznámka;
                }
                return n;
            }
        }

        /// <summary>
        /// Everything after the first '|'. Any later '|' characters are dropped rather than copied,
        /// so "2/5|a|b" gives "ab"; a name without '|' gives "".
        /// </summary>
        public string SlužebníPoznámka
        {
            get
            {
                string vysledek = "";
                if (_název.Contains("|"))
                {
                    bool zacatek = false;
                    foreach (char znak in _název)
                    {
                        if (znak == '|')
                        {
                            zacatek = true;
                            continue;
                        }
                        if (zacatek) vysledek += znak;
                    }
                }
                return vysledek;
            }
        }

        /// <summary>
        /// Text before the first '/' of NástupištěKolej. A name without '/' has no platform and
        /// yields "", and Kolej then holds the whole of NástupištěKolej.
        /// </summary>
        public string Nástupiště
        {
            get
            {
                string vysledek = "";
                if (NástupištěKolej.Contains("/"))
                {
                    foreach (char znak in NástupištěKolej)
                    {
                        if (znak == '/') break;
                        vysledek += znak;
                    }
                }
                return vysledek;
            }
        }

        /// <summary>
        /// Removes one trailing suffix letter only, so "3A" gives "3" and "12ab" gives "12a". "BUS"
        /// is excluded because it ends in 'S' and would otherwise lose that letter.
        /// </summary>
        public string NástupištěBezUmístění
        {
            get
            {
                string n = Nástupiště;
                if (n != "BUS")
                {
                    if (n.EndsWith("V") || n.EndsWith("Z") || n.EndsWith("J") || n.EndsWith("S") || n.EndsWith("L") || n.EndsWith("P") || n.EndsWith("A") || n.EndsWith("B") || n.EndsWith("C") || n.EndsWith("a") || n.EndsWith("b") || n.EndsWith("c") || n.EndsWith("p") || n.EndsWith("z"))
                    {
                        n = n.Remove(n.Length - 1);
                    }
                }
                return n;
            }
        }

        /// <summary>
        /// Only the last character is tested, so the order of the checks does not matter; a
        /// platform with no suffix letter gives "".
        /// </summary>
        public string UmístěníNástupiště
        {
            get
            {
                string n = Nástupiště;
                if (n == "BUS") return "";
                if (n.EndsWith("V")) return "V";
                if (n.EndsWith("Z")) return "Z";
                if (n.EndsWith("S")) return "S";
                if (n.EndsWith("J")) return "J";
                if (n.EndsWith("L")) return "L";
                if (n.EndsWith("P")) return "P";
                if (n.EndsWith("A")) return "A";
                if (n.EndsWith("B")) return "B";
                if (n.EndsWith("C")) return "C";
                if (n.EndsWith("a")) return "a";
                if (n.EndsWith("b")) return "b";
                if (n.EndsWith("c")) return "c";
                if (n.EndsWith("p")) return "p";
                if (n.EndsWith("z")) return "z";
                return "";
            }
        }
        
        /// <summary>
        /// Text after the first '/' of NástupištěKolej, with any later '/' dropped. Without a '/'
        /// the whole of NástupištěKolej is returned, so a bare "5" gives "5".
        /// </summary>
        public string Kolej
        {
            get
            {
                string vysledek = "";
                if (NástupištěKolej.Contains("/"))
                {
                    bool zacatek = false;
                    foreach (char znak in NástupištěKolej)
                    {
                        if (znak == '/')
                        {
                            zacatek = true;
                            continue;
                        }
                        if (zacatek) vysledek += znak;
                    }
                }
                else
                {
                    vysledek = NástupištěKolej;
                }
                return vysledek;
            }
        }

        public string KolejBezUmístění
        {
            get
            {
                string k = Kolej;
                if (k != "BUS")
                {
                    if (k.EndsWith("V") || k.EndsWith("Z") || k.EndsWith("J") || k.EndsWith("S") || k.EndsWith("L") || k.EndsWith("P") || k.EndsWith("A") || k.EndsWith("B") || k.EndsWith("C") || k.EndsWith("a") || k.EndsWith("b") || k.EndsWith("c") || k.EndsWith("p") || k.EndsWith("z"))
                    {
                        k = k.Remove(k.Length - 1);
                    }
                }
                return k;
            }
        }

        public string KolejSlužebníPoznámka
        {
            get
            {
                if (this.SlužebníPoznámka != "")
                    return this.Kolej + "|" + SlužebníPoznámka;
                return this.Kolej;
            }
        }

        /// <summary>
        /// A default Hrana (new Hrana()) has a null _sektory, and the getter replaces that with ""
        /// so that comparisons such as Sektory == "" in the other properties work.
        /// </summary>
        public string Sektory
        {
            get
            {
                if (_sektory == null)
                {
                    _sektory = "";
                }
                return _sektory;
            }
            set { this._sektory = value; }
        }

        /// <summary>
        /// Mirrors UmístěníNástupiště for the track part; HranaHlášení compares the two results.
        /// </summary>
        public string UmístěníKoleje
        {
            get
            {
                string n = Kolej;
                if (n == "BUS") return "";
                if (n.EndsWith("V")) return "V";
                if (n.EndsWith("Z")) return "Z";
                if (n.EndsWith("S")) return "S";
                if (n.EndsWith("J")) return "J";
                if (n.EndsWith("L")) return "L";
                if (n.EndsWith("P")) return "P";
                if (n.EndsWith("A")) return "A";
                if (n.EndsWith("B")) return "B";
                if (n.EndsWith("C")) return "C";
                if (n.EndsWith("a")) return "a";
                if (n.EndsWith("b")) return "b";
                if (n.EndsWith("c")) return "c";
                if (n.EndsWith("p")) return "p";
                if (n.EndsWith("z")) return "z";
                return "";
            }
        }

        public bool SlužebníČíslo
        {
            get { return _služebníČíslo; }
        }

        public bool OdStaničníBudovy
        {
            get { return _odStaničníBudovy; }
        }
        #region Konstruktory

        /// <summary>
        /// Takes an already formatted name as is, and every flag and extra text starts off or
        /// empty.
        /// </summary>
        public Hrana(string název)
        {
            this._název = název;
            this._upozornění = BezpečnostníUpozorněníKolej.Žádné;
            this._služebníČíslo = false;
            this._odStaničníBudovy = false;
            this._sektory = "";
            this._umístění = "";
        }

        /// <summary>
        /// With no platform the track alone is used; otherwise the name is platform + "/" + track,
        /// with "-" standing in for an empty track. A non-empty note is appended after '|'. For
        /// example ("2", "", …, "x", …) gives "2/-|x", and (null, "5", …, "", …) gives "5".
        /// </summary>
        public Hrana(string nástupiště, string kolej, bool odStaničníBudovy, string sektory, string poznámka, BezpečnostníUpozorněníKolej upozornění, bool služebníČíslo, string umístění)
        {
            if (nástupiště == "" || nástupiště == null)
            {
                this._název = kolej;
            }
            else
            {
                _název = nástupiště;
                if (kolej == "")
                {
                    _název += "/-";
                }
                else
                {
                    _název += "/" + kolej;
                }
            }
            if (poznámka != "" && poznámka != null)
            {
                _název += "|" + poznámka;
            }
            this._odStaničníBudovy = odStaničníBudovy;
            this._sektory = sektory;
            this._upozornění = upozornění;
            this._služebníČíslo = služebníČíslo;
            this._umístění = umístění;
        }
        #endregion
    }

    [Serializable]
    public struct Čas
    {
        public int Hodina;
        public int Minuta;

        public Čas(int Hodin, int Minut)
        {
            Hodina = Hodin;
            Minuta = Minut;
        }

        /// <summary>
        /// Parses by position only: a 4-character text is H:MM and a 5-character text is HH:MM. The
        /// hour is everything before the separator position and the minutes are the last two
        /// characters, while the separator itself is not checked, so "9:05" gives 9 and 5. Any
        /// other length, or a part that is not a number, throws.
        /// </summary>
        public static Čas ZTextu(string text)
        {
            Čas čas = new Čas();
            if (text.Length == 4)
                čas = new Čas(int.Parse(text.Remove(1)), int.Parse(text.Substring(2)));
            else if (text.Length == 5)
                čas = new Čas(int.Parse(text.Remove(2)), int.Parse(text.Substring(3)));
            else throw new Exception();

            // The range check runs after parsing, so "24:00" and "9:60" parse but are then
            // rejected, as is "-1:30".
            if (čas.Hodina > 23 || čas.Minuta > 59 || čas.Hodina < 0 || čas.Minuta < 0)
                throw new Exception();
            return čas;
        }

        public override string ToString()
        {
            // Only the minutes are padded, giving for example "9:05" and "14:30".
            if (Minuta < 10)
                return Hodina.ToString() + ":0" + Minuta.ToString();
            else
                return Hodina.ToString() + ":" + Minuta.ToString();
        }

        /// <summary>
        /// Převede čas na string i s úvodními nulami (tj. vrátí vždy 5 znaků reprezentujících čas);
        /// </summary>
        public string ToStringWithNulls()
        {
            // Both parts are padded to two digits, so hour 9 and minute 5 give "09:05".
            if (Hodina < 10)
            {
                if (Minuta < 10)
                {
                    return "0" + Hodina.ToString() + ":0" + Minuta.ToString();
                }
                else return "0" + Hodina.ToString() + ":" + Minuta.ToString();
            }
            else
            {
                if (Minuta < 10)
                    return Hodina.ToString() + ":0" + Minuta.ToString();
                else return Hodina.ToString() + ":" + Minuta.ToString();
            }
        }
    }

    [Serializable]
    public struct DodatekFráze
    {
        public string Dodatek;
        /// <summary>
        /// Parametry is a List and therefore held by reference, so later changes made by the caller
        /// show up here.
        /// </summary>
        public List<string> Parametry;

        public DodatekFráze(string dodatek, List<string> parametry)
        {
            Dodatek = dodatek;
            Parametry = parametry;
        }
    }
}
