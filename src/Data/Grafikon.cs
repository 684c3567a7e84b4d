/*
 * Grafikon holds a named timetable: connections, stations, outputs, a culture code, validity dates
 * and three lookup tables for train notes, chosen stations and assigned tracks. ZeSouboru loads a
 * whole instance from a .gfk2 file through BinaryFormatter with a binder that admits only a fixed
 * set of type families, and DoSouboru writes it back. Failures in either are shown in a message
 * box instead of being thrown. The note table keeps date notes and detail notes in two lists, told
 * apart by a leading "D" in the index, and answers lookups over their union. The other two tables
 * store rows as parallel lists matched on string keys, so every add and lookup scans linearly.
 */
namespace NorreDex.Data
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using NorreDex.Nástroje;

    /// <summary>
    /// Root of the serialized graph: every field, the nested tables included, is written by
    /// DoSouboru, so any type added to a field must be [Serializable] and pass
    /// TypyGrafikonu.Povolený to load again.
    /// </summary>
    [Serializable]
    public class Grafikon
    {
        private string _název;
        private string _autor;
        private List<SpojData> _spoje;
        private List<StaniceDataGrafikonu> _stanice;
        private List<IVýstupData> _výstupy;
        /// <summary>
        /// Null means unset; the Kultura getter then reports "CZ" and the setter can put null back.
        /// </summary>
        private String _kultura;
        /// <summary>
        /// Unlike the two station tables and the track table, no Vynuluj method replaces this one.
        /// </summary>
        public TabulkaPoznámek PoznámkyVlaků;
        public TabulkaVybranýchStanic VybranéStaniceHlášení;
        public TabulkaVybranýchStanic VybranéStaniceTabule;
        public TabulkaPřiřazenýchKolejí ZvolenéKoleje;
        /// <summary>
        /// Both validity dates start as default(DateTime), the same value ÚsekData treats as an
        /// open range; nothing in this class reads them.
        /// </summary>
        public DateTime ZačátekPlatnosti;
        public DateTime KonecPlatnosti;

        public string Název
        {
            get { return _název; }
        }

        public string Autor
        {
            get { return _autor; }
        }

        public List<SpojData> Spoje
        {
            get { return _spoje; }
        }

        public List<IVýstupData> Výstupy
        {
            get { return _výstupy; }
        }

        public List<StaniceDataGrafikonu> Stanice
        {
            get { return _stanice; }
        }

        /// <summary>
        /// Builds a fresh array of station names on each read, in Stanice order, so editing the
        /// array doesn't change the timetable.
        /// </summary>
        public String[] SeznamStanic
        {
            get
            {
                List<String> Seznam = new List<String>();
                foreach (StaniceDataGrafikonu Stanice in Stanice)
                { Seznam.Add(Stanice.Název); }
                return Seznam.ToArray();
            }
        }

        /// <summary>
        /// Returns a new list of output names per call, in Výstupy order, so adding to it adds no
        /// output.
        /// </summary>
        public List<String> SeznamTabulí
        {
            get
            {
                List<String> Seznam = new List<String>();
                foreach (IVýstupData Data in Výstupy)
                { Seznam.Add(Data.Název); }
                return Seznam;
            }
        }

        public string Kultura
        {
            get { return _kultura == null ? "CZ" : _kultura; }
            set { _kultura = value; }
        }

        /// <summary>
        /// Starts with empty lists and a note table holding only the two notes TabulkaPoznámek
        /// seeds; nothing here sets the author, so Autor stays null.
        /// </summary>
        public Grafikon(string Název)
        {
            _název = Název;
            _spoje = new List<SpojData>();
            _stanice = new List<StaniceDataGrafikonu>();
            _výstupy = new List<IVýstupData>();
            PoznámkyVlaků = new TabulkaPoznámek();
            VybranéStaniceHlášení = new TabulkaVybranýchStanic();
            VybranéStaniceTabule = new TabulkaVybranýchStanic();
            ZvolenéKoleje = new TabulkaPřiřazenýchKolejí();
            ZačátekPlatnosti = new DateTime();
            KonecPlatnosti = new DateTime();
        }

        /// <summary>
        /// Returns null when the file is missing, lacks the .gfk2 ending or can't be deserialized;
        /// only the last case shows a message box.
        /// </summary>
        public static Grafikon ZeSouboru(String cesta)
        {
            // Existence is tested on the path with each backslash replaced by the platform's
            // directory separator.
            if (File.Exists(cesta.Replace('\\', Path.DirectorySeparatorChar)))
            {
                FileStream serStrm = new FileStream(cesta, FileMode.Open);
                // Only the .gfk2 ending is deserialized; any other file falls through to the null
                // below.
                if (cesta.EndsWith(".gfk2"))
                {

                    try
                    {
                        BinaryFormatter formátovač = new BinaryFormatter();
                        // The binder makes Deserialize throw SerializationException at the first
                        // type outside the allowed set, which lands in the catch below and yields
                        // null.
                        formátovač.Binder = new TypyGrafikonu();
                        Grafikon načítanýGrafikon = (Grafikon)formátovač.Deserialize(serStrm);
                        serStrm.Close();
                        return načítanýGrafikon;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;
                    }
                    finally { serStrm.Close(); }
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Ze souboru grafikonu načte jen typy, ze kterých se grafikon skládá: typy programu,
        /// seznamy, řetězce, čísla, data a obrázek plánku stanice. Jiný typ načtení zastaví.
        /// </summary>
        private sealed class TypyGrafikonu : SerializationBinder
        {
            /// <summary>
            /// BinaryFormatter calls this for every type named in the stream; a name that
            /// Type.GetType can't resolve is refused the same way as a forbidden type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type typ = Type.GetType(typeName + ", " + assemblyName);
                if (typ == null || !Povolený(typ))
                    throw new SerializationException(typeName);
                return typ;
            }

            private static bool Povolený(Type typ)
            {
                // Arrays and lists are judged by their element type, recursively:
                // List<List<string>> in TabulkaVybranýchStanic passes via List, List, then string,
                // while any Dictionary fails the generic check.
                if (typ.IsArray) return Povolený(typ.GetElementType());
                if (typ.IsGenericType)
                    return typ.GetGenericTypeDefinition() == typeof(List<>) && Povolený(typ.GetGenericArguments()[0]);
                // Every type from this program's assembly passes, so the nested tables, notes,
                // ÚsekData and DnyVTýdnu load as well.
                return typ.Assembly == typeof(Grafikon).Assembly || typ.IsPrimitive || typ == typeof(string)
                    || typ == typeof(DateTime) || typ == typeof(System.Drawing.Bitmap);
            }
        }

        /// <summary>
        /// Writes the whole object graph without a binder; FileMode.Create overwrites an existing
        /// file, and any exception is shown in a message box instead of reaching the caller.
        /// </summary>
        public void DoSouboru(string Cesta)
        {
            try
            {
                FileStream serStrm = new FileStream(Cesta, FileMode.Create);
                BinaryFormatter formátovač = new BinaryFormatter();
                formátovač.Serialize(serStrm, this); serStrm.Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public void Přejmenuj(string Název)
        {
            _název = Název;
        }

        /// <summary>
        /// Replaces both station selections and the track table with empty ones; notes,
        /// connections, stations and outputs stay as they are.
        /// </summary>
        public void VynulujCelý()
        {
            VybranéStaniceHlášení = new TabulkaVybranýchStanic();
            VybranéStaniceTabule = new TabulkaVybranýchStanic();
            ZvolenéKoleje = new TabulkaPřiřazenýchKolejí();
        }

        /// <summary>
        /// Empties both station selections but keeps the track assignments.
        /// </summary>
        public void VynulujVybranéStanice()
        {
            VybranéStaniceHlášení = new TabulkaVybranýchStanic();
            VybranéStaniceTabule = new TabulkaVybranýchStanic();
        }

        /// <summary>
        /// Empties only the track assignments.
        /// </summary>
        public void VynulujKoleje()
        {
            ZvolenéKoleje = new TabulkaPřiřazenýchKolejí();
        }

        /// <summary>
        /// Holds two kinds of note: PoznámkaVlakuDatum with a plain numeric index and
        /// PoznámkaVlakuDetail with "D" plus a number; indexes below 100 in either kind are
        /// reserved, and Nastav and Odstraň refuse them.
        /// </summary>
        [Serializable]
        public class TabulkaPoznámek
        {
            private List<PoznámkaVlakuDetail> _poznámkyVlakuDetail;

            public List<PoznámkaVlakuDatum> PoznámkyDatum;

            /// <summary>
            /// Never returns null: a null backing field is replaced by an empty list on first read,
            /// and the members below go through this property rather than the field.
            /// </summary>
            public List<PoznámkaVlakuDetail> PoznámkyVlakuDetail
            {
                get
                {
                    if (_poznámkyVlakuDetail == null) { _poznámkyVlakuDetail = new List<PoznámkaVlakuDetail>(); }
                    return _poznámkyVlakuDetail;
                }
            }

            /// <summary>
            /// Rebuilds a combined list on each read, date notes first and detail notes after, so
            /// edits to the result don't reach the table.
            /// </summary>
            public List<PoznámkaVlaku> Poznámky
            {
                get
                {
                    List<PoznámkaVlaku> NovýSeznam = new List<PoznámkaVlaku>();
                    foreach (PoznámkaVlakuDatum Poznámka in PoznámkyDatum)
                    { NovýSeznam.Add(Poznámka); }
                    foreach (PoznámkaVlakuDetail DPoznámka in PoznámkyVlakuDetail)
                    { NovýSeznam.Add(DPoznámka); }
                    return NovýSeznam;
                }
            }

            /// <summary>
            /// Finds the lowest free numeric index from 100 up by string comparison: with "100" and
            /// "101" present it tries 100, 101, 102 and returns "102"; a stored "0102" would not
            /// count as 102.
            /// </summary>
            public string NovýIndexDatum
            {
                get
                {
                    int Index = 100;
                    while (true)
                    {
                        bool Našlo = false;
                        foreach (PoznámkaVlakuDatum Poznámka in PoznámkyDatum)
                        {
                            if (Poznámka.Index == Index.ToString())
                            {
                                Našlo = true;
                                break;
                            }
                        }
                        if (Našlo) { Index++; }
                        else break;
                    }
                    return Index.ToString();
                }
            }

            /// <summary>
            /// Same search as NovýIndexDatum over detail notes with a "D" prefix: with "D100" taken
            /// it returns "D101".
            /// </summary>
            public string NovýIndexDoplňující
            {
                get
                {
                    int Index = 100;
                    while (true)
                    {
                        bool Našlo = false;
                        foreach (PoznámkaVlakuDetail Poznámka in PoznámkyVlakuDetail)
                        {
                            if (Poznámka.Index == "D" + Index.ToString())
                            {
                                Našlo = true;
                                break;
                            }
                        }
                        if (Našlo) { Index++; }
                        else break;
                    }
                    return "D" + Index.ToString();
                }
            }

            /// <summary>
            /// Seeds notes "1" and "2" whose ranges start at default(DateTime), which ÚsekData
            /// treats as unbounded; their indexes are below 100, so Nastav and Odstraň can't
            /// replace or remove them.
            /// </summary>
            public TabulkaPoznámek()
            {
                PoznámkyDatum = new List<PoznámkaVlakuDatum>();
                _poznámkyVlakuDetail = new List<PoznámkaVlakuDetail>();
                PoznámkyDatum.Add(new PoznámkaVlakuDatum("1", "Jede vždy", new List<ÚsekData>(new ÚsekData[] { new ÚsekData(new DateTime(), new DateTime(), DnyVTýdnu.Vždy) }), new List<ÚsekData>()));
                PoznámkyDatum.Add(new PoznámkaVlakuDatum("2", "Jede v pracovní dny", new List<ÚsekData>(new ÚsekData[] { new ÚsekData(new DateTime(), new DateTime(), DnyVTýdnu.PracovníDen) }), new List<ÚsekData>()));
            }

            /// <summary>
            /// Goes through Indexy in order and adds the text of every note whose index matches, so
            /// an unknown index adds nothing and a repeated index adds its text again.
            /// </summary>
            public List<string> TextyPoznámek(List<string> Indexy)
            {
                List<string> Seznam = new List<string>();
                foreach (String index in Indexy)
                { foreach (PoznámkaVlaku Poznámka in Poznámky) { if (Poznámka.Index == index) { Seznam.Add(Poznámka.Text); } } }
                return Seznam;
            }

            /// <summary>
            /// Returns "" when no note matches; if several share the index, the last one in
            /// Poznámky order wins.
            /// </summary>
            public string TextPoznámky(string Index)
            {
                string Text = "";
                foreach (PoznámkaVlaku Poznámka in Poznámky)
                { if (Poznámka.Index == Index) { Text = Poznámka.Text; } }
                return Text;
            }

            /// <summary>
            /// Returns the first match in Poznámky order, or null when none matches.
            /// </summary>
            public PoznámkaVlaku Poznámka(string Index)
            {
                foreach (PoznámkaVlaku Poznámka in Poznámky)
                { if (Poznámka.Index == Index) { return Poznámka; } }
                return null;
            }

            /// <summary>
            /// Inserts or replaces by index: the "D" prefix selects the detail list, otherwise the
            /// date list; a note with the same index is overwritten in place, keeping its position,
            /// else the new note is appended. The number part goes through Int32.Parse, so a
            /// non-numeric index throws FormatException before anything is stored.
            /// </summary>
            public void Nastav(PoznámkaVlaku Poznámka)
            {
                if (Poznámka.Index.StartsWith("D"))
                {
                    // Reserved indexes are rejected with a message box and nothing changes: "D5"
                    // stops here, "D150" goes on.
                    if (Int32.Parse(Poznámka.Index.Substring(1)) < 100)
                    {
                        MessageBox.Show(Jazyk.Slovo("Data_predpoznup"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    for (int i = 0; i < PoznámkyVlakuDetail.Count; i++)
                    { if (PoznámkyVlakuDetail[i].Index == Poznámka.Index) { PoznámkyVlakuDetail[i] = Poznámka as PoznámkaVlakuDetail; return; } }
                    PoznámkyVlakuDetail.Add(Poznámka as PoznámkaVlakuDetail);
                }
                else
                {
                    if (Int32.Parse(Poznámka.Index) < 100)
                    {
                        MessageBox.Show(Jazyk.Slovo("Data_predpoznup"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    PoznámkaVlakuDatum PoznámkaD = Poznámka as PoznámkaVlakuDatum;
                    for (int i = 0; i < PoznámkyDatum.Count; i++)
                    { if (PoznámkyDatum[i].Index == PoznámkaD.Index) { PoznámkyDatum[i] = PoznámkaD; return; } }
                    PoznámkyDatum.Add(PoznámkaD);
                }
            }

            /// <summary>
            /// Returns true only when a note was removed; a reserved index shows a message box and
            /// returns false, an unknown one returns false silently, and a non-numeric one throws
            /// FormatException from Int32.Parse.
            /// </summary>
            public bool Odstraň(string Index)
            {
                if (Index.StartsWith("D"))
                {
                    if (Int32.Parse(Index.Substring(1)) < 100)
                    {
                        MessageBox.Show(Jazyk.Slovo("Data_predpoznod"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    for (int i = 0; i < PoznámkyVlakuDetail.Count; i++)
                    { if (PoznámkyVlakuDetail[i].Index == Index) { PoznámkyVlakuDetail.RemoveAt(i); return true; } }
                }
                else
                {
                    if (Int32.Parse(Index) < 100)
                    {
                        MessageBox.Show(Jazyk.Slovo("Data_predpoznod"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    for (int i = 0; i < PoznámkyDatum.Count; i++)
                    { if (PoznámkyDatum[i].Index == Index) { PoznámkyDatum.RemoveAt(i); return true; } }
                }
                return false;
            }

            /// <summary>
            /// Base of both note kinds; Index is the key every lookup in TabulkaPoznámek compares
            /// by exact string equality.
            /// </summary>
            [Serializable]
            public abstract class PoznámkaVlaku
            {
                public string Index;
                public string Text;
                public PoznámkaVlaku(String IndexPoznámky, String TextPoznámky)
                {
                    Index = IndexPoznámky;
                    Text = TextPoznámky;
                }
            }

            /// <summary>
            /// Running days come from the Jede ranges, with Nejede ranges as exceptions.
            /// </summary>
            [Serializable]
            public class PoznámkaVlakuDatum : PoznámkaVlaku
            {
                public List<ÚsekData> Jede;
                public List<ÚsekData> Nejede;

                public PoznámkaVlakuDatum(String IndexPoznámky, String TextPoznámky, List<ÚsekData> ArgJede, List<ÚsekData> ArgNejede)
                    : base(IndexPoznámky, TextPoznámky)
                {
                    Index = IndexPoznámky;
                    Text = TextPoznámky;
                    Jede = ArgJede;
                    Nejede = ArgNejede;
                }

                /// <summary>
                /// A date inside any Jede range gives true unless some Nejede range also contains
                /// it, so exceptions win: with Jede every day and Nejede Saturdays, a Saturday
                /// returns false. An empty Jede list always gives false.
                /// </summary>
                public bool PlatíProDatum(DateTime ArgDatum, String kultura)
                {
                    bool Jede = false;
                    foreach (ÚsekData ÚJede in this.Jede)
                    {
                        if (ÚJede.Obsahuje(ArgDatum, kultura))
                        {
                            Jede = true;
                            break;
                        }
                    }
                    foreach (ÚsekData ÚNejede in this.Nejede)
                    {
                        if (ÚNejede.Obsahuje(ArgDatum, kultura))
                        {
                            Jede = false;
                            break;
                        }
                    }
                    return Jede;
                }
            }

            /// <summary>
            /// Each getter below turns a null field into an empty list or "" on first read, so the
            /// constructor accepts null arguments and callers need no null checks.
            /// </summary>
            [Serializable]
            public class PoznámkaVlakuDetail : PoznámkaVlaku
            {
                private List<DodatekFráze> _dodatkyKHlášení;
                public List<DodatekFráze> DodatkyKHlášení
                {
                    get
                    {
                        if (_dodatkyKHlášení == null) { _dodatkyKHlášení = new List<DodatekFráze>(); }
                        return _dodatkyKHlášení;
                    }
                }

                public string _doplňkovýTextP;
                public string DoplňkovýTextP
                {
                    get
                    {
                        if (_doplňkovýTextP == null) { _doplňkovýTextP = ""; }
                        return _doplňkovýTextP;
                    }
                }

                public string _doplňkovýTextO;
                public string DoplňkovýTextO
                {
                    get
                    {
                        if (_doplňkovýTextO == null) { _doplňkovýTextO = ""; }
                        return _doplňkovýTextO;
                    }
                }

                private List<string> _poznámkyTabuleP;
                public List<string> PoznámkyTabuleP
                {
                    get { if (_poznámkyTabuleP == null) { _poznámkyTabuleP = new List<string>(); } return _poznámkyTabuleP; }
                }
                private List<string> _poznámkyTabuleO;
                public List<string> PoznámkyTabuleO
                {
                    get { if (_poznámkyTabuleO == null) { _poznámkyTabuleO = new List<string>(); } return _poznámkyTabuleO; }
                }

                public PoznámkaVlakuDetail(String IndexPoznámky, String TextPoznámky, List<DodatekFráze> dodatkyKHlášení, string doplňkovýTextP, string doplňkovýTextO, List<string> poznámkyTabuleP, List<string> poznámkyTabuleO)
                    : base(IndexPoznámky, TextPoznámky)
                {
                    _dodatkyKHlášení = dodatkyKHlášení;
                    _doplňkovýTextP = doplňkovýTextP;
                    _doplňkovýTextO = doplňkovýTextO;
                    _poznámkyTabuleP = poznámkyTabuleP;
                    _poznámkyTabuleO = poznámkyTabuleO;
                }
            }

            /// <summary>
            /// One running rule: a day range plus a DnyVTýdnu flag set, where a default(DateTime)
            /// start means the range has no bounds.
            /// </summary>
            [Serializable]
            public struct ÚsekData
            {
                private DateTime _od;
                private DateTime _do;
                private DnyVTýdnu _dny;

                public ÚsekData(DateTime Od, DateTime Do, DnyVTýdnu Dny)
                {
                    _od = Od;
                    _do = Do;
                    _dny = Dny;
                }

                /// <summary>
                /// True when the date lies in the range and either its own weekday flag or one of
                /// the categories matches: Vždy for any day, NeděleSvátky for days JeSvátek reports
                /// as holidays, PracovníDen for Monday to Friday that aren't holidays.
                /// </summary>
                public bool Obsahuje(DateTime Datum, String kultura)
                {
                    bool obsahuje = false;
                    // The strict < against _do.AddDays(1) counts the end day in full whatever the
                    // time of Datum; a range with equal start and end at midnight covers that
                    // single day.
                    if (_od == new DateTime())
                    { obsahuje = true; }
                    else if (_od <= Datum && Datum < _do.AddDays(1))
                    { obsahuje = true; }
                    bool dny = false;
                    switch (Datum.DayOfWeek)
                    {
                        case DayOfWeek.Monday: if ((_dny & DnyVTýdnu.Pondělí) == DnyVTýdnu.Pondělí) { dny = true; } break;
                        case DayOfWeek.Tuesday: if ((_dny & DnyVTýdnu.Úterý) == DnyVTýdnu.Úterý) { dny = true; } break;
                        case DayOfWeek.Wednesday: if ((_dny & DnyVTýdnu.Středa) == DnyVTýdnu.Středa) { dny = true; } break;
                        case DayOfWeek.Thursday: if ((_dny & DnyVTýdnu.Čtvrtek) == DnyVTýdnu.Čtvrtek) { dny = true; } break;
                        case DayOfWeek.Friday: if ((_dny & DnyVTýdnu.Pátek) == DnyVTýdnu.Pátek) { dny = true; } break;
                        case DayOfWeek.Saturday: if ((_dny & DnyVTýdnu.Sobota) == DnyVTýdnu.Sobota) { dny = true; } break;
                        // On Sunday either Neděle or NeděleSvátky matches, so NeděleSvátky covers
                        // every Sunday plus holidays on other days.
                        case DayOfWeek.Sunday: if ((_dny & DnyVTýdnu.Neděle) == DnyVTýdnu.Neděle || (_dny & DnyVTýdnu.NeděleSvátky) == DnyVTýdnu.NeděleSvátky) { dny = true; } break;
                    }

                    bool všedny_den = false;
                    if ((_dny & DnyVTýdnu.Vždy) == DnyVTýdnu.Vždy) { všedny_den = true; }
                    if (((_dny & DnyVTýdnu.NeděleSvátky) == DnyVTýdnu.NeděleSvátky))
                        if (PomocnéMetody.JeSvátek(Datum, kultura))
                            všedny_den = true;
                    // Example: PracovníDen on a Saturday fails both checks and gives false; on a
                    // Wednesday that JeSvátek reports as a holiday it fails as well, unless
                    // NeděleSvátky is also set.
                    if ((_dny & DnyVTýdnu.PracovníDen) == DnyVTýdnu.PracovníDen)
                    {
                        if (Datum.DayOfWeek == DayOfWeek.Monday || Datum.DayOfWeek == DayOfWeek.Tuesday || Datum.DayOfWeek == DayOfWeek.Wednesday || Datum.DayOfWeek == DayOfWeek.Thursday || Datum.DayOfWeek == DayOfWeek.Friday)
                        {
                            if (!PomocnéMetody.JeSvátek(Datum, kultura))
                            { všedny_den = true; }
                        }
                    }
                    // Both parts must hold; with Žádný the day part is always false, so a matching
                    // range alone never suffices.
                    return obsahuje && (dny || všedny_den);
                }

                /// <summary>
                /// Exactly Vždy gives the localized every-day word; otherwise codes follow in fixed
                /// order, e.g. PracovníDen|Sobota gives "X (6) ", and Vždy mixed with other flags
                /// adds no code. A bounded range appends its from and to dates, and Vždy with equal
                /// start and end collapses to that one date.
                /// </summary>
                public override string ToString()
                {
                    string Dny = "";
                    if (_dny == DnyVTýdnu.Vždy)
                    { Dny = Jazyk.Slovo("Data_kazdyden"); }
                    else
                    {
                        if ((_dny & DnyVTýdnu.PracovníDen) == DnyVTýdnu.PracovníDen) { Dny += "X "; }
                        if ((_dny & DnyVTýdnu.NeděleSvátky) == DnyVTýdnu.NeděleSvátky) { Dny += "+ "; }
                        if ((_dny & DnyVTýdnu.Pondělí) == DnyVTýdnu.Pondělí) { Dny += "(1) "; }
                        if ((_dny & DnyVTýdnu.Úterý) == DnyVTýdnu.Úterý) { Dny += "(2) "; }
                        if ((_dny & DnyVTýdnu.Středa) == DnyVTýdnu.Středa) { Dny += "(3) "; }
                        if ((_dny & DnyVTýdnu.Čtvrtek) == DnyVTýdnu.Čtvrtek) { Dny += "(4) "; }
                        if ((_dny & DnyVTýdnu.Pátek) == DnyVTýdnu.Pátek) { Dny += "(5) "; }
                        if ((_dny & DnyVTýdnu.Sobota) == DnyVTýdnu.Sobota) { Dny += "(6) "; }
                        if ((_dny & DnyVTýdnu.Neděle) == DnyVTýdnu.Neděle) { Dny += "(7) "; }
                    }
                    if (_od != new DateTime())
                    {
                        Dny += Jazyk.Slovo("Data_od_") + _od.ToShortDateString() + Jazyk.Slovo("Data__do_") + _do.ToShortDateString();
                        if (_dny == DnyVTýdnu.Vždy && _od == _do)
                        { Dny = _od.ToShortDateString(); }
                    }
                    return Dny;
                }
            }

            /// <summary>
            /// Bit flags combined with |; Vždy, PracovníDen and NeděleSvátky are categories tested
            /// in ÚsekData.Obsahuje next to the single weekdays.
            /// </summary>
            [Flags]
            public enum DnyVTýdnu
            {
                Žádný = 0,
                Vždy = 1,
                PracovníDen = 2,
                NeděleSvátky = 4,
                Pondělí = 8,
                Úterý = 16,
                Středa = 32,
                Čtvrtek = 64,
                Pátek = 128,
                Sobota = 256,
                Neděle = 512
            }
        }

        /// <summary>
        /// Stores one station list per train, keyed by number, origin and destination in four
        /// parallel lists where position i of each describes one entry; Přidej keeps their lengths
        /// equal.
        /// </summary>
        [Serializable]
        public class TabulkaVybranýchStanic
        {
            private List<string> Čísla;
            private List<string> VýchozíStanice;
            private List<string> CílovéStanice;
            private List<List<string>> SeznamyStanic;

            public TabulkaVybranýchStanic()
            {
                Čísla = new List<string>();
                VýchozíStanice = new List<string>();
                CílovéStanice = new List<string>();
                SeznamyStanic = new List<List<string>>();
            }

            /// <summary>
            /// Returns the stored list itself on a match, so the caller's changes alter the table;
            /// a miss yields a new empty list that isn't stored.
            /// </summary>
            public List<string> VraťSeznamStanic(string ArgČíslo, string ArgVýchozíStanice, string ArgCílováStanice)
            {
                for (int i = 0; i < Čísla.Count; i++)
                { if (Čísla[i] == ArgČíslo && VýchozíStanice[i] == ArgVýchozíStanice && CílovéStanice[i] == ArgCílováStanice) { return SeznamyStanic[i]; } }
                return new List<string>();
            }

            /// <summary>
            /// False both when the key is unknown and when the station isn't in that key's list.
            /// </summary>
            public bool JeVSeznamu(string ArgČíslo, string ArgVýchozíStanice, string ArgCílováStanice, string ArgStanice)
            {
                for (int i = 0; i < Čísla.Count; i++)
                { if (Čísla[i] == ArgČíslo && VýchozíStanice[i] == ArgVýchozíStanice && CílovéStanice[i] == ArgCílováStanice) { foreach (string Stanice in SeznamyStanic[i]) { if (Stanice == ArgStanice) { return true; } } } }
                return false;
            }

            /// <summary>
            /// Replaces the list of an existing key instead of merging, and keeps ArgSeznam by
            /// reference.
            /// </summary>
            public void Přidej(string ArgČíslo, string ArgVýchozíStanice, string ArgCílováStanice, List<string> ArgSeznam)
            {
                for (int i = 0; i < Čísla.Count; i++)
                { if (Čísla[i] == ArgČíslo && VýchozíStanice[i] == ArgVýchozíStanice && CílovéStanice[i] == ArgCílováStanice) { SeznamyStanic[i] = ArgSeznam; return; } }
                Čísla.Add(ArgČíslo);
                VýchozíStanice.Add(ArgVýchozíStanice);
                CílovéStanice.Add(ArgCílováStanice);
                SeznamyStanic.Add(ArgSeznam);
            }

            /// <summary>
            /// Writes plain text, overwriting any existing file: per entry a "*" line, number,
            /// origin, destination, one line per station and a closing "/", then a final "**".
            /// Example: train 5 from A to B with stations C and D gives *, 5, A, B, C, D, /, **.
            /// </summary>
            public void ZapišDoSouboru(string ArgCesta)
            {
                using (StreamWriter Zapisovatel = new StreamWriter(ArgCesta))
                {
                    for (int i = 0; i < Čísla.Count; i++)
                    {
                        Zapisovatel.WriteLine("*");
                        Zapisovatel.WriteLine(Čísla[i]);
                        Zapisovatel.WriteLine(VýchozíStanice[i]);
                        Zapisovatel.WriteLine(CílovéStanice[i]);
                        foreach (string Stanice in SeznamyStanic[i])
                        { Zapisovatel.WriteLine(Stanice); }
                        Zapisovatel.WriteLine("/");
                    }
                    Zapisovatel.WriteLine("**");
                }
            }
        }

        /// <summary>
        /// Track assignments keyed by station, train number, origin and destination across six
        /// parallel lists; each row holds both an arrival and a departure track.
        /// </summary>
        [Serializable]
        public class TabulkaPřiřazenýchKolejí
        {
            private List<string> SeznamStanic;
            private List<string> SeznamČísel;
            private List<string> VýchozíStanice;
            private List<string> CílovéStanice;
            private List<string> PříjezdovéKoleje;
            private List<string> OdjezdovéKoleje;

            public TabulkaPřiřazenýchKolejí()
            {
                SeznamStanic = new List<string>();
                SeznamČísel = new List<string>();
                VýchozíStanice = new List<string>();
                CílovéStanice = new List<string>();
                PříjezdovéKoleje = new List<string>();
                OdjezdovéKoleje = new List<string>();
            }

            /// <summary>
            /// Returns "" for a missing key, the same value an unset track in an existing row
            /// holds, so callers can't tell the two apart.
            /// </summary>
            public string VraťPříjezdovouKolej(string ArgStanice, string ArgČíslo, string ArgVýchozíStanice, string ArgCílováStanice)
            {
                for (int i = 0; i < SeznamČísel.Count; i++)
                { if (SeznamStanic[i] == ArgStanice && SeznamČísel[i] == ArgČíslo && VýchozíStanice[i] == ArgVýchozíStanice && CílovéStanice[i] == ArgCílováStanice) { return PříjezdovéKoleje[i]; } }
                return "";
            }

            public string VraťOdjezdovouKolej(string ArgStanice, string ArgČíslo, string ArgVýchozíStanice, string ArgCílováStanice)
            {
                for (int i = 0; i < SeznamČísel.Count; i++)
                { if (SeznamStanic[i] == ArgStanice && SeznamČísel[i] == ArgČíslo && VýchozíStanice[i] == ArgVýchozíStanice && CílovéStanice[i] == ArgCílováStanice) { return OdjezdovéKoleje[i]; } }
                return "";
            }

            /// <summary>
            /// Updates the arrival track of a matching row, otherwise appends a row whose departure
            /// track is "", keeping all six lists the same length. Example: setting arrival "2" and
            /// then departure "3" for the same key yields one row, not two.
            /// </summary>
            public void PřidejPříjezdovouKolej(string ArgStanice, string ArgČíslo, string ArgVýchozíStanice, string ArgCílováStanice, string ArgPříjezdováKolej)
            {
                for (int i = 0; i < SeznamČísel.Count; i++)
                { if (SeznamStanic[i] == ArgStanice && SeznamČísel[i] == ArgČíslo && VýchozíStanice[i] == ArgVýchozíStanice && CílovéStanice[i] == ArgCílováStanice) { PříjezdovéKoleje[i] = ArgPříjezdováKolej; return; } }
                SeznamStanic.Add(ArgStanice);
                SeznamČísel.Add(ArgČíslo);
                VýchozíStanice.Add(ArgVýchozíStanice);
                CílovéStanice.Add(ArgCílováStanice);
                PříjezdovéKoleje.Add(ArgPříjezdováKolej);
                OdjezdovéKoleje.Add("");
            }

            /// <summary>
            /// Mirror of PřidejPříjezdovouKolej for the departure track; a new row gets "" as its
            /// arrival track.
            /// </summary>
            public void PřidejOdjezdovouKolej(string ArgStanice, string ArgČíslo, string ArgVýchozíStanice, string ArgCílováStanice, string ArgOdjezdováKolej)
            {
                for (int i = 0; i < SeznamČísel.Count; i++)
                { if (SeznamStanic[i] == ArgStanice && SeznamČísel[i] == ArgČíslo && VýchozíStanice[i] == ArgVýchozíStanice && CílovéStanice[i] == ArgCílováStanice) { OdjezdovéKoleje[i] = ArgOdjezdováKolej; return; } }
                SeznamStanic.Add(ArgStanice);
                SeznamČísel.Add(ArgČíslo);
                VýchozíStanice.Add(ArgVýchozíStanice);
                CílovéStanice.Add(ArgCílováStanice);
                PříjezdovéKoleje.Add("");
                OdjezdovéKoleje.Add(ArgOdjezdováKolej);
            }
        }
    }
}
