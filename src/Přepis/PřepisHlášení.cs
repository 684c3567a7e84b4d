/*
 * Turns an ordered list of announcement token names into one readable text, in Czech or Slovak,
 * chosen by jazyk. Each token is turned into a path like WAV\<token>.wav and matched either by
 * exact name or by folder prefix. Fixed words come from literal tables here. Train kinds, bus
 * stands, phrases, supplementary texts, platform positions and delay reasons come from the
 * per-language tables reached through Program.dataProgramu. A finally block appends each piece
 * with one trailing space, adds commas before clauses and between consecutive reason tokens, and
 * capitalises after a bracket, "!" or "."; a last pass reduces double spaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorreDex.Přepis
{
    /// <summary>
    /// Holds no fields. Each call to Přepiš starts from empty locals, so its output depends only on
    /// the token list, the language code and the tables reached through Program.dataProgramu.
    /// </summary>
    public static class PřepisHlášení
    {
        /// <summary>
        /// Reads hlášení in order; each entry adds at most one text piece. Only "CZ" and "SK" are
        /// handled. Any other jazyk skips both loops and returns an empty string. With a handled
        /// language, an empty list also returns an empty string, and a null list makes the foreach
        /// throw.
        /// </summary>
        public static string Přepiš(List<string> hlášení, string jazyk)
        {
            // Accumulated transcript. Each appended piece is followed by exactly one space, so
            // while non-empty the text ends in a space. The comma rule, the capitalisation rule
            // and the number merge for the Č folder all depend on that trailing space.
            string Přepsanýtext = "";
            // Carries the previous token's ByloDůvod into the current iteration; it is copied at
            // the end of each iteration's finally block.
            bool PředchozíByloDůvod = false;
            // Set only by the ST folder branch for the current token and cleared in finally right
            // after use, so it is compared against the previous token's value once and no more.
            bool ByloDůvod = false;
            #region CZ
            // The comparison is exact and case-sensitive, so "cz" or "Cz" matches neither language
            // block.
            if (jazyk == "CZ")
            {
                foreach (string i in hlášení)
                {
                    // Starts as the raw token. If no rule below replaces it, the raw token is
                    // appended as is; for example, an unmatched "S\xyz" appears verbatim as
                    // "S\xyz" in the transcript.
                    string přepsáno = i;
                    // The rules below match this built path, not the token; token "S\vc" becomes
                    // "WAV\S\vc.wav". The Substring offsets used later count the 4-character
                    // "WAV\" lead-in plus the folder, and Remove(Length - 4) strips ".wav". The
                    // path is only compared as text here.
                    string soubor = "WAV" + "\\" + i + ".wav";
                    // try/finally with no catch: the finally block appends whatever přepsáno holds
                    // at that moment even when a table lookup throws, and the exception then still
                    // leaves Přepiš, so the return at the end is not reached.
                    try
                    {
                        #region Specifické příkazy
                        // Top-level tokens, which have no subfolder. The folder prefixes tested
                        // after this switch do not overlap one another (each differs from the
                        // others at or before its closing backslash), so for any token at most one
                        // of them replaces přepsáno.
                        switch (soubor)
                        {
                            case "WAV\\START.wav":
                                přepsáno = "[Znělka začátek]";
                                break;
                            case "WAV\\BETWEEN.wav":
                                přepsáno = "[Znělka uprostřed]";
                                break;
                            case "WAV\\END.wav":
                                přepsáno = "[Znělka konec]";
                                break;
                            case "WAV\\DELAY.wav":
                                přepsáno = "[Znělka zpoždění]";
                                break;

                            case "WAV\\ARRIVAL.wav":
                                přepsáno = "[Znělka příjezd]";
                                break;

                            case "WAV\\MIM.wav":
                                přepsáno = "[Znělka mimořádnost]";
                                break;
                            default:
                                // Any other top-level token is shown as its own name in brackets:
                                // "GONG" → "WAV\GONG.wav" → "[GONG]". A bracketed piece makes the
                                // next one start with a capital. A token containing a backslash
                                // keeps its raw text here and is left to the folder checks. An
                                // empty token gives "WAV\.wav", fails the length test, stays empty
                                // and is skipped by finally.
                                if (!soubor.Substring(4).Contains("\\") && přepsáno.Length > 0)
                                {
                                    přepsáno = "[" + soubor.Remove(soubor.Length - 4).Substring(4) + "]";
                                }
                                break;
                        }
                        // Train-kind tokens. The name after the 6-character "WAV\K\" prefix,
                        // without ".wav", is the key into the Druhy table for this language, and
                        // that entry's TextPřepisu becomes the piece.
                        if (soubor.StartsWith("WAV\\K\\"))
                        {
                            přepsáno = Program.dataProgramu.Druhy(jazyk).ZískejPřepisSouboru(soubor.Remove(soubor.Length - 4).Substring(6)).TextPřepisu;
                        }
                        if (soubor.StartsWith("WAV\\K2\\"))
                        {
                            // K2 uses the same table with a 7-character prefix, but takes
                            // TextPřepisuDo from the entry instead of TextPřepisu.
                            přepsáno = Program.dataProgramu.Druhy(jazyk).ZískejPřepisSouboru(soubor.Remove(soubor.Length - 4).Substring(7)).TextPřepisuDo;
                        }
                        if (soubor.StartsWith("WAV\\K3\\"))
                        {
                            // K3 reads the same field as K; only the prefix length differs, so
                            // "K3\X" and "K\X" produce the same text for key X.
                            přepsáno = Program.dataProgramu.Druhy(jazyk).ZískejPřepisSouboru(soubor.Remove(soubor.Length - 4).Substring(7)).TextPřepisu;
                        }
                        // Station names are taken literally from the path: "S\S\X" → "Stanice X!".
                        // Because the transcript then ends in "! ", the next piece is capitalised.
                        if (soubor.StartsWith("WAV\\S\\S\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = "Stanice " + přepsáno.Remove(přepsáno.Length - 4) + "!";
                        }
                        // Same handling for stop names with a different lead word; the trailing
                        // "!" also capitalises the following piece.
                        if (soubor.StartsWith("WAV\\S\\Z\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = "Zastávka " + přepsáno.Remove(přepsáno.Length - 4) + "!";
                        }
                        // After the 10-character prefix the name still carries ".wav", so cutting
                        // 6 characters removes "_b.wav" or "_a.wav" at once. "S\SND\X_b" looks up
                        // key X and uses TextPřepisuKeStanovišti; "_a" uses TextPřepisu. Any other
                        // ending leaves the remainder with its extension, such as "X_c.wav".
                        if (soubor.StartsWith("WAV\\S\\SND\\"))
                        {
                            přepsáno = soubor.Substring(10);
                            if (přepsáno.EndsWith("_b.wav")) { přepsáno = Program.dataProgramu.Stanoviště(jazyk).ZískejPřepisSouboru(přepsáno.Remove(přepsáno.Length - 6)).TextPřepisuKeStanovišti; }
                            else if (přepsáno.EndsWith("_a.wav")) { přepsáno = Program.dataProgramu.Stanoviště(jazyk).ZískejPřepisSouboru(přepsáno.Remove(přepsáno.Length - 6)).TextPřepisu; }
                        }
                        // Literal word table for the S folder, matched on the full path, so case
                        // and diacritics in the token must match exactly. Entries that end in "."
                        // or "!" make the next piece start with a capital. Entries beginning with
                        // "že", "aby" or "který" get a comma placed before them by the finally
                        // block.
                        switch (soubor)
                        {
                            case "WAV\\S\\a.wav":
                                přepsáno = "a";
                                break;

                            case "WAV\\S\\adostkvl.wav":
                                přepsáno = "aby se dostavili k vlaku číslo";
                                break;

                            case "WAV\\S\\avs.wav":
                                přepsáno = "a ve stanici";
                                break;

                            case "WAV\\S\\bc.wav":
                                přepsáno = "budou cestující";
                                break;

                            case "WAV\\S\\bud.wav":
                                přepsáno = "budou";
                                break;

                            case "WAV\\S\\cis.wav":
                                přepsáno = "číslo";
                                break;

                            case "WAV\\S\\do.wav":
                                přepsáno = "do";
                                break;

                            case "WAV\\S\\dos.wav":
                                přepsáno = "do stanice";
                                break;

                            case "WAV\\S\\dzp.wav":
                                přepsáno = "Děkujeme za pochopení.";
                                break;

                            case "WAV\\S\\infovč.wav":
                                přepsáno = "Informace pro vlak číslo";
                                break;

                            case "WAV\\S\\jako.wav":
                                přepsáno = "jako";
                                break;

                            case "WAV\\S\\jap.wav":
                                přepsáno = "jako první";
                                break;

                            case "WAV\\S\\je.wav":
                                přepsáno = "je";
                                break;

                            case "WAV\\S\\jmvsv.wav":
                                přepsáno = "je mimořádně výchozí stanicí tohoto vlaku.";
                                break;

                            case "WAV\\S\\jřpv.wav":
                                přepsáno = "jsou řazeny v přední části vlaku.";
                                break;

                            case "WAV\\S\\jřv.wav":
                                přepsáno = "jsou řazeny v tomto vlaku.";
                                break;

                            case "WAV\\S\\jřzv.wav":
                                přepsáno = "jsou řazeny v zadní části vlaku.";
                                break;

                            case "WAV\\S\\jvvo.wav":
                                přepsáno = "je vlak veden odklonem.";
                                break;

                            case "WAV\\S\\jzbnp.wav":
                                přepsáno = "je zajištěna autobusem náhradní přepravy.";
                                break;

                            case "WAV\\S\\jzmhd.wav":
                                přepsáno = "je zajištěna městskou hromadnou dopravou.";
                                break;

                            case "WAV\\S\\kdpo.wav":
                                přepsáno = "který dále pokračuje odklonem ve směru";
                                break;

                            case "WAV\\S\\kdp.wav":
                                přepsáno = "který dále pokračuje ve směru";
                                break;

                            case "WAV\\S\\ko.wav":
                                přepsáno = "který odjede";
                                break;

                            case "WAV\\S\\kvbpns.wav":
                                přepsáno = "K vlaku bude přistavena náhradní souprava.";
                                break;

                            case "WAV\\S\\mim.wav":
                                přepsáno = "mimořádný";
                                break;

                            case "WAV\\S\\mim2.wav":
                                přepsáno = "mimořádného";
                                break;

                            case "WAV\\S\\mez.wav":
                                přepsáno = "mezistátní";
                                break;

                            case "WAV\\S\\mez2.wav":
                                přepsáno = "mezistátního";
                                break;

                            case "WAV\\S\\mot.wav":
                                přepsáno = "motorový";
                                break;

                            case "WAV\\S\\mot2.wav":
                                přepsáno = "motorového";
                                break;

                            case "WAV\\S\\na.wav":
                                přepsáno = "nastupujte";
                                break;

                            case "WAV\\S\\nap.wav":
                                přepsáno = "náhradní přeprava";
                                break;

                            case "WAV\\S\\ndps.wav":
                                přepsáno = "nenastupujte do přistavené soupravy.";
                                break;

                            case "WAV\\S\\ndv.wav":
                                přepsáno = "nenastupujte do vlaku";
                                break;

                            case "WAV\\S\\nazast.wav":
                                přepsáno = "Na zastávku";
                                break;

                            case "WAV\\S\\nejblspoj.wav":
                                přepsáno = "Nejbližší spoj ve směru";
                                break;

                            case "WAV\\S\\neza.wav":
                                přepsáno = "není zajištěna.";
                                break;

                            case "WAV\\S\\npk.wav":
                                přepsáno = "Náhradní přeprava zde ukončí svou jízdu.";
                                break;

                            case "WAV\\S\\npp.wav":
                                přepsáno = "Náhradní přeprava dále pokračuje ve směru";
                                break;

                            case "WAV\\S\\odjede.wav":
                                přepsáno = "odjede";
                                break;

                            case "WAV\\S\\paut.wav":
                                přepsáno = "přepraveni autobusy.";
                                break;

                            case "WAV\\S\\pibus.wav":
                                přepsáno = "přijely autobusy náhradní dopravy";
                                break;

                            case "WAV\\S\\pimhd.wav":
                                přepsáno = "přijela náhradní městská doprava";
                                break;

                            case "WAV\\S\\pitr.wav":
                                přepsáno = "přijely náhradní travmaje";
                                break;

                            case "WAV\\S\\pko.wav":
                                přepsáno = "Vlak je připraven k odjezdu.";
                                break;

                            case "WAV\\S\\ptr.wav":
                                přepsáno = "přepraveni tramvajemi.";
                                break;

                            case "WAV\\S\\pmhd.wav":
                                přepsáno = "přepraveni městskou hromadnou dopravou.";
                                break;

                            case "WAV\\S\\po.wav":
                                přepsáno = "pravidelný odjezd";
                                break;

                            case "WAV\\S\\poj.wav":
                                přepsáno = "pojede";
                                break;

                            case "WAV\\S\\pp.wav":
                                přepsáno = "pravidelný příjezd";
                                break;

                            case "WAV\\S\\prestupujte.wav":
                                přepsáno = "přestupujte";
                                break;

                            case "WAV\\S\\prbus.wav":
                                přepsáno = "přijedou autobusy náhradní dopravy";
                                break;

                            case "WAV\\S\\prmhd.wav":
                                přepsáno = "přijede náhradní městská doprava";
                                break;

                            case "WAV\\S\\prtr.wav":
                                přepsáno = "přijedou náhradní tramvaje";
                                break;

                            case "WAV\\S\\prijede.wav":
                                přepsáno = "přijede";
                                break;

                            case "WAV\\S\\prijel.wav":
                                přepsáno = "přijel";
                                break;

                            case "WAV\\S\\prijizdi.wav":
                                přepsáno = "přijíždí";
                                break;

                            case "WAV\\S\\prist.wav":
                                přepsáno = "bude přistaven";
                                break;

                            case "WAV\\S\\pvdps.wav":
                                přepsáno = "přední část vlaku dále pokračuje ve směru";
                                break;

                            case "WAV\\S\\pvds.wav":
                                přepsáno = "přímé vozy do stanice";
                                break;

                            case "WAV\\S\\sbo.wav":
                                přepsáno = "Souprava bude odsunuta.";
                                break;

                            case "WAV\\S\\se.wav":
                                přepsáno = "stanice";
                                break;

                            case "WAV\\S\\sh.wav":
                                přepsáno = "Služební hlášení!";
                                break;

                            case "WAV\\S\\si.wav":
                                přepsáno = "stanici";
                                break;

                            case "WAV\\S\\smer.wav":
                                přepsáno = "směr";
                                break;

                            case "WAV\\S\\st.wav":
                                přepsáno = "stojí";
                                break;

                            case "WAV\\S\\uczv.wav":
                                přepsáno = "Upozorňujeme cestující, že vlak";
                                break;

                            case "WAV\\S\\upn.wav":
                                přepsáno = "Ukončete prosím nástup.";
                                break;

                            case "WAV\\S\\un.wav":
                                přepsáno = "ukončete nástup";
                                break;

                            case "WAV\\S\\unpko.wav":
                                přepsáno = "Prosím ukončete nástup, vlak je připraven k odjezdu.";
                                break;

                            case "WAV\\S\\upps.wav":
                                přepsáno = "Upozorňujeme cestující, kteří dále pokračují ve směru";
                                break;

                            case "WAV\\S\\ups.wav":
                                přepsáno = "Upozorňujeme cestující ve směru";
                                break;

                            case "WAV\\S\\urpre.wav":
                                přepsáno = "urychleně přestupujte";
                                break;

                            case "WAV\\S\\uzodjel.wav":
                                přepsáno = "už odjel.";
                                break;

                            case "WAV\\S\\vc.wav":
                                přepsáno = "Vážení cestující!";
                                break;

                            case "WAV\\S\\včnp.wav":
                                přepsáno = "Vlak čeká na zpožděný přípoj.";
                                break;

                            case "WAV\\S\\vesm.wav":
                                přepsáno = "ve směru";
                                break;

                            case "WAV\\S\\vesmo.wav":
                                přepsáno = "ve směru odkloněné trasy";
                                break;

                            case "WAV\\S\\vdp.wav":
                                přepsáno = "vlak dále pokračuje ve směru";
                                break;

                            case "WAV\\S\\vdpo.wav":
                                přepsáno = "vlak dále pokračuje ve směru odkloněné trasy";
                                break;

                            case "WAV\\S\\vep.wav":
                                přepsáno = "Věnujte pozornost tomuto hlášení!";
                                break;

                            case "WAV\\S\\vzk.wav":
                                přepsáno = "Vlak zde jízdu končí.";
                                break;

                            case "WAV\\S\\vzkv.wav":
                                přepsáno = "Vlak zde jízdu končí, prosíme vystupte.";
                                break;

                            case "WAV\\S\\vmik.wav":
                                přepsáno = "vlak mimořádně končí.";
                                break;

                            case "WAV\\S\\vms.wav":
                                přepsáno = "vlak mimořádně staví.";
                                break;

                            case "WAV\\S\\vp.wav":
                                přepsáno = "vlak projíždí.";
                                break;

                            case "WAV\\S\\vsi.wav":
                                přepsáno = "ve stanici";
                                break;

                            case "WAV\\S\\vsti.wav":
                                přepsáno = "ve stanicích";
                                break;

                            case "WAV\\S\\vvoms.wav":
                                přepsáno = "Vlak je veden odklonem mimo stanice";
                                break;

                            case "WAV\\S\\vvomts.wav":
                                přepsáno = "Vlak je veden odklonem mimo tuto stanici.";
                                break;

                            case "WAV\\S\\vznz.wav":
                                přepsáno = "V této stanici vlak zastavuje pouze na znamení.";
                                break;

                            case "WAV\\S\\ze.wav":
                                přepsáno = "že";
                                break;

                            case "WAV\\S\\zesm.wav":
                                přepsáno = "ze směru";
                                break;

                            case "WAV\\S\\zest.wav":
                                přepsáno = "ze stanice";
                                break;

                            case "WAV\\S\\zezast.wav":
                                přepsáno = "Ze zastávky";
                                break;

                            case "WAV\\S\\znz.wav":
                                přepsáno = "vlak zastavuje jen na znamení nebo požádání.";
                                break;

                            case "WAV\\S\\zp.wav":
                                přepsáno = "zpožděný";
                                break;

                            case "WAV\\S\\zp2.wav":
                                přepsáno = "zpožděného";
                                break;

                            case "WAV\\S\\zvdps.wav":
                                přepsáno = "zadní část vlaku dále pokračuje ve směru";
                                break;

                            case "WAV\\S\\žádpol.wav":
                                přepsáno = "Žádáme příslušníky policie";
                                break;

                            case "WAV\\S\\žádzáchr.wav":
                                přepsáno = "Žádáme příslušníky záchranné služby";
                                break;

                            case "WAV\\S\\nedokol.wav":
                                přepsáno = "Žádáme cestující, aby nevstupovali do kolejiště.";
                                break;

                            case "WAV\\S\\nen.wav":
                                přepsáno = "Do vlaku nenastupujte.";
                                break;

                            case "WAV\\S\\povy.wav":
                                přepsáno = "Poslední výzva pro cestující směr";
                                break;

                            case "WAV\\S\\posun.wav":
                                přepsáno = "se bude posunovat.";
                                break;

                            case "WAV\\S\\povl.wav":
                                přepsáno = "se bude posunovat se soupravou vlaku";
                                break;

                            case "WAV\\S\\pozor.wav":
                                přepsáno = "Prosím pozor!";
                                break;

                            case "WAV\\S\\pvyl.wav":
                                přepsáno = "Pozor, hlášení o výluce!";
                                break;

                            case "WAV\\S\\pv.wav":
                                přepsáno = "bude projíždět vlak.";
                                break;

                            case "WAV\\S\\usodhr.wav":
                                přepsáno = "Žádáme cestující, aby ustoupili od hrany nástupiště a dbali své osobní bezpečnosti.";
                                break;

                            case "WAV\\S\\vln.wav":
                                přepsáno = "vlak nejede.";
                                break;

                            case "WAV\\S\\vzmk.wav":
                                přepsáno = "Vlak zde mimořádně svou jízdu končí.";
                                break;

                            case "WAV\\S\\vuseku.wav":
                                přepsáno = "v úseku mezi stanicemi";
                                break;

                            case "WAV\\S\\vyln.wav":
                                přepsáno = "z důvodu výluky nejede.";
                                break;

                            case "WAV\\S\\zvo.wav":
                                přepsáno = "že vlak odjede";
                                break;

                            case "WAV\\S\\zvu.wav":
                                přepsáno = "že v úseku mezi stanicemi";
                                break;

                            case "WAV\\S\\zn.wav":
                                přepsáno = "Prosím pozor, hlášení o změně nástupiště!";
                                break;

                            case "WAV\\S\\zpdn.wav":
                                přepsáno = "z provozních důvodů nejede.";
                                break;

                            case "WAV\\S\\zpdnp.wav":
                                přepsáno = "z provozních důvodů nepřijede.";
                                break;
                        }
                        // Platform and track position words. The ifs run one after another on the
                        // same variable, so an earlier result is re-tested by the later checks.
                        // The exact-name checks must stay above the prefix checks: otherwise
                        // "nakaBUS" would be caught by "naka" and become "na BUS. kolej.". In the
                        // paired names, the "a" form ends with a period and the "b" form does not.
                        if (soubor.StartsWith("WAV\\KOL\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            if (přepsáno == "Sa") { přepsáno = "severní část."; }
                            if (přepsáno == "Sb") { přepsáno = "severní část"; }

                            if (přepsáno == "Ja") { přepsáno = "jižní část."; }
                            if (přepsáno == "Jb") { přepsáno = "jižní část"; }

                            if (přepsáno == "Va") { přepsáno = "východní část."; }
                            if (přepsáno == "Vb") { přepsáno = "východní část"; }

                            if (přepsáno == "Za") { přepsáno = "západní část."; }
                            if (přepsáno == "Zb") { přepsáno = "západní část"; }

                            if (přepsáno == "_pa") { přepsáno = "vpředu."; }
                            if (přepsáno == "_pb") { přepsáno = "vpředu"; }

                            if (přepsáno == "_za") { přepsáno = "vzadu."; }
                            if (přepsáno == "_zb") { přepsáno = "vzadu"; }

                            // Lowercase letter names are accepted here as well as capitals, so
                            // both "Aa" and "aa" give "A.".
                            if (přepsáno == "Aa" || přepsáno == "aa") { přepsáno = "A."; }
                            if (přepsáno == "Ab" || přepsáno == "ab") { přepsáno = "A"; }

                            if (přepsáno == "Ba" || přepsáno == "ba") { přepsáno = "B."; }
                            if (přepsáno == "Bb" || přepsáno == "bb") { přepsáno = "B"; }

                            if (přepsáno == "Ca" || přepsáno == "ca") { přepsáno = "C."; }
                            if (přepsáno == "Cb" || přepsáno == "cb") { přepsáno = "C"; }

                            if (přepsáno == "Da") { přepsáno = "D."; }
                            if (přepsáno == "Db") { přepsáno = "D"; }

                            if (přepsáno == "Ea") { přepsáno = "E."; }
                            if (přepsáno == "Eb") { přepsáno = "E"; }

                            if (přepsáno == "vla") { přepsáno = "vlevo."; }
                            if (přepsáno == "vlb") { přepsáno = "vlevo"; }

                            if (přepsáno == "vpa") { přepsáno = "vpravo."; }
                            if (přepsáno == "vpb") { přepsáno = "vpravo"; }

                            if (přepsáno == "slu") { přepsáno = "služebně"; }
                            if (přepsáno == "osb") { přepsáno = "od staniční budovy."; }
                            if (přepsáno == "osb2") { přepsáno = "od staniční budovy"; }

                            if (přepsáno == "sek") { přepsáno = "sektor"; }
                            if (přepsáno == "mim") { přepsáno = "mimořádně"; }
                            if (přepsáno == "nakaBUS") { přepsáno = "ke stanovišti autobusů."; }
                            if (přepsáno == "nakbBUS") { přepsáno = "ke stanovišti autobusů"; }

                            if (přepsáno == "nak_aBUS") { přepsáno = "na stanovišti autobusů."; }
                            if (přepsáno == "nak_bBUS") { přepsáno = "na stanovišti autobusů"; }

                            if (přepsáno == "zkaBUS") { přepsáno = "od stanoviště autobusů."; }
                            if (přepsáno == "zkbBUS") { přepsáno = "od stanoviště autobusů"; }


                            // The number is cut from the name: "kna3" → "k 3. nástupišti." and
                            // "knb3" → "k 3. nástupišti". "naka" and "nak_a" cannot catch each
                            // other's tokens, because their fourth characters differ ("a" versus
                            // "_").
                            if (přepsáno.StartsWith("kna")) { přepsáno = "k " + přepsáno.Substring(3) + ". nástupišti."; }
                            if (přepsáno.StartsWith("knb")) { přepsáno = "k " + přepsáno.Substring(3) + ". nástupišti"; }

                            if (přepsáno.StartsWith("naka")) { přepsáno = "na " + přepsáno.Substring(4) + ". kolej."; }
                            if (přepsáno.StartsWith("nakb")) { přepsáno = "na " + přepsáno.Substring(4) + ". kolej"; }

                            if (přepsáno.StartsWith("nak_a")) { přepsáno = "na " + přepsáno.Substring(5) + ". koleji."; }
                            if (přepsáno.StartsWith("nak_b")) { přepsáno = "na " + přepsáno.Substring(5) + ". koleji"; }

                            if (přepsáno.StartsWith("odna")) { přepsáno = "od " + přepsáno.Substring(4) + ". nástupiště."; }
                            if (přepsáno.StartsWith("odnb")) { přepsáno = "od " + přepsáno.Substring(4) + ". nástupiště"; }

                            if (přepsáno.StartsWith("una")) { přepsáno = "u " + přepsáno.Substring(3) + ". nástupiště."; }
                            if (přepsáno.StartsWith("unb")) { přepsáno = "u " + přepsáno.Substring(3) + ". nástupiště"; }

                            if (přepsáno.StartsWith("zka")) { přepsáno = "z " + přepsáno.Substring(3) + ". koleje."; }
                            if (přepsáno.StartsWith("zkb")) { přepsáno = "z " + přepsáno.Substring(3) + ". koleje"; }

                        }
                        // Number tokens. When the transcript ends in "00 ", it is shortened by the
                        // new number's length plus one so that the two numbers merge. For example,
                        // "1200 " followed by "Č\45" is cut to "12" and then becomes "1245 ";
                        // followed by "Č\5" it is cut to "120" and becomes "1205 ". This reads
                        // Přepsanýtext directly and relies on the single separator space.
                        if (soubor.StartsWith("WAV\\Č\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            if (Přepsanýtext.EndsWith("00 ")) { Přepsanýtext = Přepsanýtext.Remove(Přepsanýtext.Length - (přepsáno.Length + 1)); }
                        }
                        // Second number folder, with an 8-character prefix. It passes the name
                        // through without the merge step, so a preceding "1200 " and this number
                        // stay separate.
                        if (soubor.StartsWith("WAV\\Č_Z\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                        }
                        // An empty name (token "L\") stays empty and emits nothing. Otherwise the
                        // lead word is added, so "L\S1" becomes "linky S1".
                        if (soubor.StartsWith("WAV\\L\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            if (přepsáno != "")
                            {
                                přepsáno = "linky " + přepsáno;
                            }
                        }
                        // The name after the prefix is used as the text unchanged.
                        if (soubor.StartsWith("WAV\\J\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                        }
                        if (soubor.StartsWith("WAV\\DO\\"))
                        {
                            // Phrase tokens. The 9-character prefix leaves the key. A trailing _a
                            // to _e picks one fragment of the phrase's TextPřepisu, split at {s},
                            // {n}, {t1} and {t2}. For example, the text "Vlak {s} jede {n}."
                            // splits into "Vlak ", " jede ", "."; key "X_b" yields " jede ". The
                            // placeholders themselves never reach the output.
                            if (soubor.StartsWith("WAV\\DO\\F\\"))
                            {
                                string uloc = soubor.Remove(soubor.Length - 4).Substring(9);
                                if (uloc.EndsWith("_a") || uloc.EndsWith("_b") || uloc.EndsWith("_c") || uloc.EndsWith("_d") || uloc.EndsWith("_e"))
                                {
                                    // The lookup uses the key without its two-character suffix,
                                    // and the five suffix tests below then pick the array item. An
                                    // "_e" key reads arr[4], which needs at least four
                                    // placeholders in the text. Fragments that start or end with
                                    // spaces leave doubled spaces, and the final Replace reduces
                                    // them.
                                    přepsáno = Program.dataProgramu.Fráze(jazyk).ZískejPřepis(uloc.Remove(uloc.Length - 2)).TextPřepisu;
                                    string[] arr = přepsáno.Split(new string[] { "{s}", "{n}", "{t1}", "{t2}" }, StringSplitOptions.None);
                                    if (uloc.EndsWith("_a")) { přepsáno = arr[0]; }
                                    if (uloc.EndsWith("_b")) { přepsáno = arr[1]; }
                                    if (uloc.EndsWith("_c")) { přepsáno = arr[2]; }
                                    if (uloc.EndsWith("_d")) { přepsáno = arr[3]; }
                                    if (uloc.EndsWith("_e")) { přepsáno = arr[4]; }
                                }
                                else
                                {
                                    // A key with no fragment suffix gets the whole phrase text,
                                    // placeholders included, since no split is applied.
                                    přepsáno = Program.dataProgramu.Fráze(jazyk).ZískejPřepis(uloc).TextPřepisu;
                                }
                            }
                            else if (soubor.StartsWith("WAV\\DO\\D\\"))
                            {
                                // Supplementary texts follow the same fragment scheme as the
                                // phrase tokens, but keys go to the DoplHl table for this
                                // language.
                                string doplň = soubor.Remove(soubor.Length - 4).Substring(9);
                                if (doplň.EndsWith("_a") || doplň.EndsWith("_b") || doplň.EndsWith("_c") || doplň.EndsWith("_d") || doplň.EndsWith("_e"))
                                {
                                    přepsáno = Program.dataProgramu.DoplHl(jazyk).ZískejPřepis(doplň.Remove(doplň.Length - 2)).TextPřepisu;
                                    string[] arr = přepsáno.Split(new string[] { "{s}", "{n}", "{t1}", "{t2}" }, StringSplitOptions.None);
                                    if (doplň.EndsWith("_a")) { přepsáno = arr[0]; }
                                    if (doplň.EndsWith("_b")) { přepsáno = arr[1]; }
                                    if (doplň.EndsWith("_c")) { přepsáno = arr[2]; }
                                    if (doplň.EndsWith("_d")) { přepsáno = arr[3]; }
                                    if (doplň.EndsWith("_e")) { přepsáno = arr[4]; }
                                }
                                else
                                {
                                    přepsáno = Program.dataProgramu.DoplHl(jazyk).ZískejPřepis(doplň).TextPřepisu;
                                }
                            }
                            else if (soubor.StartsWith("WAV\\DO\\N\\"))
                            {
                                // Platform-position texts have no fragment suffixes: the whole key
                                // after the 9-character prefix is looked up.
                                string uloc = soubor.Remove(soubor.Length - 4).Substring(9);
                                přepsáno = Program.dataProgramu.UmístěníNást(jazyk).ZískejPřepis(uloc).TextPřepisu;
                            }
                            else
                            {
                                // Any other DO subfolder. Names in B map to fixed safety texts.
                                // For every other name, the default keeps everything after the
                                // 9-character prefix, including the extension, so "DO\B\x" gives
                                // "x.wav".
                                switch (soubor)
                                {
                                    case "WAV\\DO\\B\\3P.wav":
                                        přepsáno = "Žádáme cestující, aby při pohybu v kolejišti dbali své osobní bezpečnosti a nevstupovali do kolejiště před zastavením vlaku.";
                                        break;

                                    case "WAV\\DO\\B\\3N.wav":
                                        přepsáno = "Žádáme cestující, aby při pohybu v kolejišti dbali své osobní bezpečnosti.";
                                        break;

                                    case "WAV\\DO\\B\\V.wav":
                                        přepsáno = "Nepřibližujte se ke koleji, na kterou vjíždí vlak.";
                                        break;

                                    case "WAV\\DO\\B\\1P.wav":
                                        přepsáno = "Žádáme cestující, aby pro příchod k vlaku použili výhradně podchod.";
                                        break;

                                    case "WAV\\DO\\B\\1Z.wav":
                                        přepsáno = "K odchodu z nástupiště použijte výhradně podchod.";
                                        break;

                                    case "WAV\\DO\\B\\1N.wav":
                                        přepsáno = "Žádáme cestující, aby pro příchod k vlaku použili výhradně podchod.";
                                        break;

                                    case "WAV\\DO\\B\\2P.wav":
                                        přepsáno = "Žádáme cestující, aby pro příchod k vlaku použili výhradně nadchod.";
                                        break;

                                    case "WAV\\DO\\B\\2Z.wav":
                                        přepsáno = "K odchodu z nástupiště použijte výhradně nadchod.";
                                        break;

                                    case "WAV\\DO\\B\\2N.wav":
                                        přepsáno = "Žádáme cestující, aby pro příchod k vlaku použili výhradně nadchod.";
                                        break;

                                    default:
                                        přepsáno = soubor.Substring(9);
                                        break;
                                }
                            }
                        }
                        // Reason tokens. The name becomes the text, and ByloDůvod marks it so that
                        // a directly following reason token is joined with a comma: pieces "A"
                        // then "B" give "A, B ".
                        if (soubor.StartsWith("WAV\\ST\\"))
                        {
                            přepsáno = soubor.Substring(7);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            ByloDůvod = true;
                        }
                        // The company name is taken from the path with a lead word: "D\X" →
                        // "společnosti X".
                        if (soubor.StartsWith("WAV\\D\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = "společnosti " + přepsáno;
                        }
                        // Hour values: "H\14" → "v 14 hodin".
                        if (soubor.StartsWith("WAV\\H\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = "v " + přepsáno + " hodin";
                        }
                        // M1 ends with a period, so the next piece is capitalised: "M1\5" → "5
                        // minut.". M2 below gives the same text without the period, for use in the
                        // middle of a sentence.
                        if (soubor.StartsWith("WAV\\M1\\"))
                        {
                            přepsáno = soubor.Substring(7);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = přepsáno + " minut.";
                        }
                        if (soubor.StartsWith("WAV\\M2\\"))
                        {
                            přepsáno = soubor.Substring(7);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = přepsáno + " minut";
                        }
                        // Delay tokens. "Z\D\key" looks up the Zpoždění table, and a bare "Z\D\"
                        // gives an empty piece. The suffix order matters: "hzp" is tested before
                        // "zp", because "2hzp" also ends in "zp" and would otherwise become "2h
                        // minut opožděn.". So "Z\2hzp" → "2 hodin opožděn.", "Z\15zp" → "15 minut
                        // opožděn." and "Z\3h" → "3 hodin".
                        if (soubor.StartsWith("WAV\\Z\\"))
                        {
                            přepsáno = soubor.Remove(soubor.Length - 4).Substring(6);
                            if (přepsáno.StartsWith("D\\"))
                            {
                                if (přepsáno.Length > 2)
                                {
                                    přepsáno = Program.dataProgramu.Zpoždění(jazyk).ZískejPřepis(přepsáno.Substring(2)).TextPřepisu;
                                }
                                else
                                {
                                    přepsáno = "";
                                }
                            }
                            else if (přepsáno.EndsWith("hzp"))
                            {
                                přepsáno = přepsáno.Remove(přepsáno.Length - 3) + " hodin opožděn.";
                            }
                            else if (přepsáno.EndsWith("zp"))
                            {
                                přepsáno = přepsáno.Remove(přepsáno.Length - 2) + " minut opožděn.";
                            }
                            else if (přepsáno.EndsWith("h"))
                            {
                                přepsáno = přepsáno.Remove(přepsáno.Length - 1) + " hodin";
                            }
                            else
                            {
                                // Fixed names map to their texts. Any other name is treated as a
                                // delay reason and gets a lead-in, so "Z\X" becomes "Důvodem
                                // zpoždění je X". The empty case covers token "Z\", which
                                // therefore emits nothing.
                                switch (přepsáno)
                                {
                                    case "": přepsáno = ""; break;
                                    case "obude":
                                        přepsáno = "Na svém odjezdu bude vlak asi";
                                        break;

                                    case "budeodjezd":
                                        přepsáno = "bude na svém odjezdu asi";
                                        break;

                                    case "budepo":
                                        přepsáno = "bude na svém příjezdu a odjezdu asi";
                                        break;

                                    case "budeprijezd":
                                        přepsáno = "bude na svém příjezdu asi";
                                        break;

                                    case "omluvtezpozdeni":
                                        přepsáno = "Omluvte prosím zpoždění vlaku.";
                                        break;

                                    case "pozorzpozdeni":
                                        přepsáno = "Pozor, hlášení o zpoždění!";
                                        break;

                                    case "zpsemuzezmenit":
                                        přepsáno = "Upozorňujeme cestující, že uvedená doba zpoždění se může změnit.";
                                        break;

                                    case "bovn6":
                                        přepsáno = "Bude na svém odjezdu více než 6 hodin opožděn.";
                                        break;

                                    case "bpvn6":
                                        přepsáno = "Bude na svém příjezdu více než 6 hodin opožděn.";
                                        break;

                                    default:
                                        přepsáno = "Důvodem zpoždění je " + přepsáno;
                                        break;
                                }
                            }
                        }
                        #endregion
                    }
                    finally
                    {
                        // Empty pieces are skipped entirely. This keeps přepsáno[0] below in
                        // range, and no separator space is added for them.
                        if (přepsáno != "")
                        {
                            // Comma rule. A piece beginning with "že", "aby" or "který", or a
                            // second reason token in a row, turns the trailing space into ", ":
                            // "Upozorňujeme cestující " plus "že vlak" gives "Upozorňujeme
                            // cestující, že vlak ". The length guard avoids Remove(-1) on an empty
                            // transcript. StartsWith is case-sensitive, so a capitalised "Že" does
                            // not trigger it.
                            if ((přepsáno.StartsWith("že") || přepsáno.StartsWith("aby") || přepsáno.StartsWith("který") || (PředchozíByloDůvod && ByloDůvod)) && Přepsanýtext.Length > 0)
                            {
                                Přepsanýtext = Přepsanýtext.Remove(Přepsanýtext.Length - 1) + ", ";
                            }
                            // Capitalisation runs after the comma rule. It applies when the text
                            // ends in "] ", "! " or ". ", or when the text is still empty. A piece
                            // that has just received a comma is left as is, because the text now
                            // ends in ", ". Example: "Vážení cestující! " followed by "vlak
                            // projíždí." gives "Vlak projíždí.".
                            if (Přepsanýtext.EndsWith("] ") || Přepsanýtext.EndsWith("! ") || Přepsanýtext.EndsWith(". ") || (Přepsanýtext.Length == 0 && přepsáno.Length != 0))
                            {
                                přepsáno = char.ToUpper(přepsáno[0]) + přepsáno.Substring(1);
                            }
                            // Exactly one space is added after every piece; the next iteration's
                            // comma, capital and number-merge checks expect it.
                            Přepsanýtext = Přepsanýtext + přepsáno + " ";
                        }
                        // This runs even for empty pieces, so a reason token with an empty name
                        // still counts as a reason for the following token.
                        PředchozíByloDůvod = ByloDůvod;
                        ByloDůvod = false;
                    }
                }
            }
            #endregion
            #region SK
            // Slovak block. It follows the same token scheme and finally logic as the Czech block,
            // with its own literal texts. The comma trigger uses "ktorý" instead of "který", and
            // some folders differ as noted below.
            if (jazyk == "SK")
            {
                foreach (string i in hlášení)
                {
                    // Starts as the raw token, so a token that matches no rule is appended
                    // unchanged.
                    string přepsáno = i;
                    // The same synthetic path as in the Czech block; the prefix lengths in the
                    // Substring calls are identical.
                    string soubor = "WAV" + "\\" + i + ".wav";
                    // As above, a throwing lookup still lets finally append the current piece,
                    // after which the exception leaves the method.
                    try
                    {
                        #region Specifické příkazy
                        // Top-level tokens get Slovak bracketed labels. Unlisted top-level names
                        // fall to the default and are bracketed by name, exactly as in Czech.
                        switch (soubor)
                        {
                            case "WAV\\START.wav":
                                přepsáno = "[Znelka začiatok]";
                                break;
                            case "WAV\\BETWEEN.wav":
                                přepsáno = "[Znelka uprostred]";
                                break;
                            case "WAV\\END.wav":
                                přepsáno = "[Znelka koniec]";
                                break;
                            case "WAV\\DELAY.wav":
                                přepsáno = "[Znelka meškanie]";
                                break;

                            case "WAV\\ARRIVAL.wav":
                                přepsáno = "[Znelka príchod]";
                                break;

                            case "WAV\\MIM.wav":
                                přepsáno = "[Znelka mimoriadnosť]";
                                break;
                            default:
                                // The default bracketing only applies to non-empty names with no
                                // backslash after "WAV\". For example, "GONG" → "[GONG]", while
                                // "S\x" keeps its raw text for the later checks.
                                if (!soubor.Substring(4).Contains("\\") && přepsáno.Length > 0)
                                {
                                    přepsáno = "[" + soubor.Remove(soubor.Length - 4).Substring(4) + "]";
                                }
                                break;
                        }
                        // The train-kind lookups pass jazyk, so they read the Slovak Druhy table.
                        // The key extraction and field choice match the Czech block: K and K3 use
                        // TextPřepisu, K2 uses TextPřepisuDo.
                        if (soubor.StartsWith("WAV\\K\\"))
                        {
                            přepsáno = Program.dataProgramu.Druhy(jazyk).ZískejPřepisSouboru(soubor.Remove(soubor.Length - 4).Substring(6)).TextPřepisu;
                        }
                        if (soubor.StartsWith("WAV\\K2\\"))
                        {
                            přepsáno = Program.dataProgramu.Druhy(jazyk).ZískejPřepisSouboru(soubor.Remove(soubor.Length - 4).Substring(7)).TextPřepisuDo;
                        }
                        if (soubor.StartsWith("WAV\\K3\\"))
                        {
                            přepsáno = Program.dataProgramu.Druhy(jazyk).ZískejPřepisSouboru(soubor.Remove(soubor.Length - 4).Substring(7)).TextPřepisu;
                        }
                        // Station names are taken from the path with a Slovak lead word: "S\S\X" →
                        // "Stanica X!". The exclamation mark capitalises the next piece.
                        if (soubor.StartsWith("WAV\\S\\S\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = "Stanica " + přepsáno.Remove(přepsáno.Length - 4) + "!";
                        }
                        if (soubor.StartsWith("WAV\\S\\Z\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = "Zastávka " + přepsáno.Remove(přepsáno.Length - 4) + "!";
                        }
                        // Same "_a"/"_b" handling for bus stands as in Czech, reading the Slovak
                        // Stanoviště table; other endings leave the remainder with ".wav".
                        if (soubor.StartsWith("WAV\\S\\SND\\"))
                        {
                            přepsáno = soubor.Substring(10);
                            if (přepsáno.EndsWith("_b.wav")) { přepsáno = Program.dataProgramu.Stanoviště(jazyk).ZískejPřepisSouboru(přepsáno.Remove(přepsáno.Length - 6)).TextPřepisuKeStanovišti; }
                            else if (přepsáno.EndsWith("_a.wav")) { přepsáno = Program.dataProgramu.Stanoviště(jazyk).ZískejPřepisSouboru(přepsáno.Remove(přepsáno.Length - 6)).TextPřepisu; }
                        }
                        // Slovak literal word table. The abbreviated names differ from the Czech
                        // ones, so a Czech-only name such as "S\vc" is not found here and passes
                        // through as raw text. Entries beginning with "že", "aby" or "ktorý" get a
                        // preceding comma in finally.
                        switch (soubor)
                        {
                            case "WAV\\S\\a.wav":
                                přepsáno = "a";
                                break;

                            case "WAV\\S\\adv.wav":
                                přepsáno = "aby sa dostavili k vlaku číslo";
                                break;

                            case "WAV\\S\\ako.wav":
                                přepsáno = "ako";
                                break;

                            case "WAV\\S\\akp.wav":
                                přepsáno = "ako prvý";
                                break;

                            case "WAV\\S\\bc.wav":
                                přepsáno = "budú cestujúci";
                                break;

                            case "WAV\\S\\bprvl.wav":
                                přepsáno = "bude prechádzať vlak.";
                                break;

                            case "WAV\\S\\bud.wav":
                                přepsáno = "budú";
                                break;

                            case "WAV\\S\\do.wav":
                                přepsáno = "do";
                                break;

                            case "WAV\\S\\dost.wav":
                                přepsáno = "do stanice";
                                break;

                            case "WAV\\S\\dvlnn.wav":
                                přepsáno = "Do vlaku nenastupujte.";
                                break;

                            case "WAV\\S\\ivc.wav":
                                přepsáno = "informácia pre vlak číslo";
                                break;

                            case "WAV\\S\\je.wav":
                                přepsáno = "je";
                                break;

                            case "WAV\\S\\jzmhd.wav":
                                přepsáno = "je zaistená mestskou hromadnou dopravou";
                                break;

                            case "WAV\\S\\jznbus.wav":
                                přepsáno = "je zaistená náhradnými autobusmi";
                                break;

                            case "WAV\\S\\kdpos.wav":
                                přepsáno = "ktorý ďalej pokračuje odklonom smer";
                                break;

                            case "WAV\\S\\kdps.wav":
                                přepsáno = "ktorý ďalej pokračuje smer";
                                break;

                            case "WAV\\S\\ktst.wav":
                                přepsáno = "ktorý stojí";
                                break;

                            case "WAV\\S\\mim.wav":
                                přepsáno = "mimoriadny";
                                break;

                            case "WAV\\S\\mim2.wav":
                                přepsáno = "mimoriadneho";
                                break;

                            case "WAV\\S\\mez.wav":
                                přepsáno = "medzištátny";
                                break;

                            case "WAV\\S\\mez2.wav":
                                přepsáno = "medzištátneho";
                                break;

                            case "WAV\\S\\mot.wav":
                                přepsáno = "motorový";
                                break;

                            case "WAV\\S\\mot2.wav":
                                přepsáno = "motorového";
                                break;

                            case "WAV\\S\\najbs.wav":
                                přepsáno = "najbližší spoj";
                                break;

                            case "WAV\\S\\nahp.wav":
                                přepsáno = "náhradná preprava";
                                break;

                            case "WAV\\S\\naz.wav":
                                přepsáno = "na zastávke";
                                break;

                            case "WAV\\S\\naza.wav":
                                přepsáno = "na zastávku";
                                break;

                            case "WAV\\S\\ndkob.wav":
                                přepsáno = "Žiadame cestujúcich, aby nevstupovali do koľajiska a dbali na svoju osobnú bezpečnosť.";
                                break;

                            case "WAV\\S\\ndps.wav":
                                přepsáno = "nenastupujte do pristavenej súravy.";
                                break;

                            case "WAV\\S\\nendovl.wav":
                                přepsáno = "nenastupujte do vlaku";
                                break;

                            case "WAV\\S\\niez.wav":
                                přepsáno = "nie je zaistená";
                                break;

                            case "WAV\\S\\odide.wav":
                                přepsáno = "odíde";
                                break;

                            case "WAV\\S\\pbus.wav":
                                přepsáno = "prepravení autobusmi.";
                                break;

                            case "WAV\\S\\pcvdps.wav":
                                přepsáno = "predná časť vlaku ďalej pokračuje smer";
                                break;

                            case "WAV\\S\\phov.wav":
                                přepsáno = "Pozor, hlásenie o výluke!";
                                break;

                            case "WAV\\S\\pibus.wav":
                                přepsáno = "prišli autobusy náhradnej prepravy";
                                break;

                            case "WAV\\S\\pimhd.wav":
                                přepsáno = "prišla náhradná mestská doprava";
                                break;

                            // This text ends in a space, so appending it gives two spaces in a
                            // row; the final Replace reduces them to one.
                            case "WAV\\S\\pitr.wav":
                                přepsáno = "prišli náhradné električky ";
                                break;

                            case "WAV\\S\\pmhd.wav":
                                přepsáno = "prepravení mestskou hromadnou dopravou.";
                                break;

                            case "WAV\\S\\po.wav":
                                přepsáno = "pravideľný odchod";
                                break;

                            case "WAV\\S\\poj.wav":
                                přepsáno = "pôjde";
                                break;

                            case "WAV\\S\\pp.wav":
                                přepsáno = "pravideľný príchod";
                                break;

                            case "WAV\\S\\prbus.wav":
                                přepsáno = "prídu autobusy náhradnej prepravy";
                                break;

                            case "WAV\\S\\prest.wav":
                                přepsáno = "prestupujte";
                                break;

                            case "WAV\\S\\prid.wav":
                                přepsáno = "príde";
                                break;

                            case "WAV\\S\\prich.wav":
                                přepsáno = "prichádza";
                                break;

                            case "WAV\\S\\pris.wav":
                                přepsáno = "bude pristavený";
                                break;

                            case "WAV\\S\\prisiel.wav":
                                přepsáno = "prišiel";
                                break;

                            case "WAV\\S\\prmhd.wav":
                                přepsáno = "príde náhradná mestská doprava";
                                break;

                            case "WAV\\S\\prosp.wav":
                                přepsáno = "Prosím, pozor!";
                                break;

                            case "WAV\\S\\prtr.wav":
                                přepsáno = "prídu náhradné električky";
                                break;

                            case "WAV\\S\\psbpristns.wav":
                                přepsáno = "Pre spoj bude pristavená náhradná súprava.";
                                break;

                            case "WAV\\S\\ptram.wav":
                                přepsáno = "prepravení náhradnými električkami.";
                                break;

                            case "WAV\\S\\pvds.wav":
                                přepsáno = "priame vozne do stanice";
                                break;

                            case "WAV\\S\\pvpoth.wav":
                                přepsáno = "Pozor, venujte pozornosť tomuto hláseniu!";
                                break;

                            case "WAV\\S\\pzmn.wav":
                                přepsáno = "Pozor, hlásenie o zmene nástupišta!";
                                break;

                            case "WAV\\S\\sbp.wav":
                                přepsáno = "sa bude posunovať.";
                                break;

                            case "WAV\\S\\sbpv.wav":
                                přepsáno = "sa bude posunovať s vlakom";
                                break;

                            case "WAV\\S\\slhl.wav":
                                přepsáno = "Služobné hlásenie!";
                                break;

                            case "WAV\\S\\sm.wav":
                                přepsáno = "smer";
                                break;

                            case "WAV\\S\\smod.wav":
                                přepsáno = "v odklonenom smere";
                                break;

                            case "WAV\\S\\srpcv.wav":
                                přepsáno = "sú radené v prednej časti vlaku.";
                                break;

                            case "WAV\\S\\srtv.wav":
                                přepsáno = "sú radené v tomto vlaku.";
                                break;

                            case "WAV\\S\\srzcv.wav":
                                přepsáno = "sú radené v zadnej časti vlaku.";
                                break;

                            case "WAV\\S\\ste.wav":
                                přepsáno = "stanice";
                                break;

                            case "WAV\\S\\stoji.wav":
                                přepsáno = "stojí";
                                break;

                            case "WAV\\S\\stu.wav":
                                přepsáno = "stanicu";
                                break;

                            case "WAV\\S\\subudods.wav":
                                přepsáno = "Súprava bude odsunutá.";
                                break;

                            case "WAV\\S\\ucs.wav":
                                přepsáno = "upozorňujeme cestujúcich smer";
                                break;

                            case "WAV\\S\\uczv.wav":
                                přepsáno = "upozorňujeme cestujúcich, že vlak";
                                break;

                            case "WAV\\S\\unvpo.wav":
                                přepsáno = "Prosím ukončite nástup, vlak hneď idíde.";
                                break;

                            case "WAV\\S\\uohob.wav":
                                přepsáno = "Žiadame cestujúcich, aby ustúpili od hrany nástupišťa a dbali na svoju osobnú bezpečnosť.";
                                break;

                            case "WAV\\S\\upn.wav":
                                přepsáno = "Ukončite prosím nástup.";
                                break;

                            case "WAV\\S\\urpre.wav":
                                přepsáno = "urýchlene prestupujte";
                                break;

                            case "WAV\\S\\uzod.wav":
                                přepsáno = "už odišiel.";
                                break;

                            case "WAV\\S\\vac.wav":
                                přepsáno = "Vážení cestujúci!";
                                break;

                            case "WAV\\S\\vczp.wav":
                                přepsáno = "Vlak čaká na zmeškaný prípoj.";
                                break;

                            case "WAV\\S\\vdp.wav":
                                přepsáno = "vlak ďalej pokračuje smer";
                                break;

                            case "WAV\\S\\vdpo.wav":
                                přepsáno = "vlak ďalej pokračuje odklonom smer";
                                break;

                            case "WAV\\S\\vlnej.wav":
                                přepsáno = "vlak nejde.";
                                break;

                            case "WAV\\S\\vpo.wav":
                                přepsáno = "Vlak je pripravený na odchod.";
                                break;

                            case "WAV\\S\\vpr.wav":
                                přepsáno = "vlak prechádza.";
                                break;

                            case "WAV\\S\\vtjk.wav":
                                přepsáno = "Vlak tu jazdu končí.";
                                break;

                            case "WAV\\S\\vtjkv.wav":
                                přepsáno = "Vlak tu jazdu končí, prosíme vystúpte.";
                                break;

                            case "WAV\\S\\vtmk.wav":
                                přepsáno = "Vlak tu mimoriadne končí.";
                                break;

                            case "WAV\\S\\vstach.wav":
                                přepsáno = "v staniciach";
                                break;

                            case "WAV\\S\\vsti.wav":
                                přepsáno = "v stanici";
                                break;

                            case "WAV\\S\\vtsvzinz.wav":
                                přepsáno = "V tejto stanici vlak zastavuje iba na znamenie.";
                                break;

                            case "WAV\\S\\vus.wav":
                                přepsáno = "v úseku";
                                break;

                            case "WAV\\S\\vvomts.wav":
                                přepsáno = "Vlak je vedený odklonom mimo túto stanicu.";
                                break;

                            case "WAV\\S\\vzinzap.wav":
                                přepsáno = "vlak zastavuje iba na znamenie alebo požiadanie.";
                                break;

                            case "WAV\\S\\zcvdps.wav":
                                přepsáno = "zadná časť vlaku ďalej pokračuje smer";
                                break;

                            case "WAV\\S\\zdvnj.wav":
                                přepsáno = "z dôvodu výluky nejde";
                                break;

                            case "WAV\\S\\zevus.wav":
                                přepsáno = "že v úseku";
                                break;

                            case "WAV\\S\\zip.wav":
                                přepsáno = "Žiadame príslušníkov polície";
                                break;

                            case "WAV\\S\\ziz.wav":
                                přepsáno = "Žiadame príslušníkov záchrannej služby";
                                break;

                            case "WAV\\S\\zost.wav":
                                přepsáno = "zo stanice";
                                break;

                            case "WAV\\S\\zp.wav":
                                přepsáno = "zmeškaný";
                                break;

                            case "WAV\\S\\zp2.wav":
                                přepsáno = "zmeškaného";
                                break;

                            case "WAV\\S\\zpdnj.wav":
                                přepsáno = "z prevádzkových dôvodov nejde";
                                break;

                            case "WAV\\S\\zpdnp.wav":
                                přepsáno = "z prevádzkových dôvodov nepríde";
                                break;

                            case "WAV\\S\\zsm.wav":
                                přepsáno = "zo smeru";
                                break;

                            case "WAV\\S\\zvkso.wav":
                                přepsáno = "Za vzniknuté komplikácie sa ospravedlňujeme.";
                                break;

                            case "WAV\\S\\zvs.wav":
                                přepsáno = "že vlak stojí";
                                break;
                        }
                        // Slovak position words. As in Czech, the exact-name checks come first and
                        // the prefix checks follow in order. Only capital letter names are mapped
                        // for the A to E pairs. The "a" forms end with a period and the "b" forms
                        // do not.
                        if (soubor.StartsWith("WAV\\KOL\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            if (přepsáno == "Sa") { přepsáno = "severná časť."; }
                            if (přepsáno == "Sb") { přepsáno = "severná časť"; }

                            if (přepsáno == "Ja") { přepsáno = "južná časť."; }
                            if (přepsáno == "Jb") { přepsáno = "južná časť"; }

                            if (přepsáno == "Va") { přepsáno = "východná časť."; }
                            if (přepsáno == "Vb") { přepsáno = "východná časť"; }

                            if (přepsáno == "Za") { přepsáno = "západná časť."; }
                            if (přepsáno == "Zb") { přepsáno = "západná časť"; }

                            if (přepsáno == "Aa") { přepsáno = "A."; }
                            if (přepsáno == "Ab") { přepsáno = "A"; }

                            if (přepsáno == "Ba") { přepsáno = "B."; }
                            if (přepsáno == "Bb") { přepsáno = "B"; }

                            if (přepsáno == "Ca") { přepsáno = "C."; }
                            if (přepsáno == "Cb") { přepsáno = "C"; }

                            if (přepsáno == "Da") { přepsáno = "D."; }
                            if (přepsáno == "Db") { přepsáno = "D"; }

                            if (přepsáno == "Ea") { přepsáno = "E."; }
                            if (přepsáno == "Eb") { přepsáno = "E"; }

                            if (přepsáno == "vla") { přepsáno = "vľavo."; }
                            if (přepsáno == "vlb") { přepsáno = "vľavo"; }

                            if (přepsáno == "vpa") { přepsáno = "vpravo."; }
                            if (přepsáno == "vpb") { přepsáno = "vpravo"; }

                            if (přepsáno == "slu") { přepsáno = "služobne"; }
                            if (přepsáno == "osb") { přepsáno = "od staničnej budovy."; }
                            if (přepsáno == "osb2") { přepsáno = "od staničnej budovy"; }

                            if (přepsáno == "sek") { přepsáno = "sektor"; }
                            if (přepsáno == "mim") { přepsáno = "mimoriadne"; }
                            if (přepsáno == "nakaBUS") { přepsáno = "ke stanovišťu autobusov."; }
                            if (přepsáno == "nakbBUS") { přepsáno = "ke stanovišťu autobusov"; }

                            if (přepsáno == "nak_aBUS") { přepsáno = "pri stanovišti autobusov."; }
                            if (přepsáno == "nak_bBUS") { přepsáno = "pri stanovišti autobusov"; }

                            if (přepsáno == "zkaBUS") { přepsáno = "od stanovišťa autobusov."; }
                            if (přepsáno == "zkbBUS") { přepsáno = "od stanovišťa autobusov"; }

                            // In Slovak the number follows the noun: "kna3" → "k nástupišťu 3."
                            // and "knb3" → "k nástupišťu 3".
                            if (přepsáno.StartsWith("kna")) { přepsáno = "k nástupišťu " + přepsáno.Substring(3) + "."; }
                            if (přepsáno.StartsWith("knb")) { přepsáno = "k nástupišťu " + přepsáno.Substring(3); }

                            if (přepsáno.StartsWith("naka")) { přepsáno = "na koľaj " + přepsáno.Substring(4) + "."; }
                            if (přepsáno.StartsWith("nakb")) { přepsáno = "na koľaj " + přepsáno.Substring(4); }

                            if (přepsáno.StartsWith("nak_a")) { přepsáno = "na koľaji " + přepsáno.Substring(5) + "."; }
                            if (přepsáno.StartsWith("nak_b")) { přepsáno = "na koľaji " + přepsáno.Substring(5); }

                            if (přepsáno.StartsWith("odna")) { přepsáno = "od nástupišťa " + přepsáno.Substring(4) + "."; }
                            if (přepsáno.StartsWith("odnb")) { přepsáno = "od nástupišťa" + přepsáno.Substring(4); }

                            if (přepsáno.StartsWith("una")) { přepsáno = "pri nástupišti " + přepsáno.Substring(3) + "."; }
                            if (přepsáno.StartsWith("unb")) { přepsáno = "pri nástupišti " + přepsáno.Substring(3); }

                            // The lead text contains two spaces in a row; the final Replace
                            // reduces them, so "zka3" ends up as "z koľaje 3.".
                            if (přepsáno.StartsWith("zka")) { přepsáno = "z  koľaje " + přepsáno.Substring(3) + "."; }
                            if (přepsáno.StartsWith("zkb")) { přepsáno = "z  koľaje " + přepsáno.Substring(3); }

                            // These checks run last, so "kna", "naka" and "zka" names are already
                            // rewritten and no longer start with "ka" or "kb". Only names that
                            // begin with "ka" or "kb" themselves reach these: "ka2" → "koľaj 2.".
                            if (přepsáno.StartsWith("ka")) { přepsáno = "koľaj " + přepsáno.Substring(2) + "."; }
                            if (přepsáno.StartsWith("kb")) { přepsáno = "koľaj " + přepsáno.Substring(2); }
                        }
                        // The same "00 " number merge as in Czech: "1200 " followed by "Č\45"
                        // becomes "1245 ".
                        if (soubor.StartsWith("WAV\\Č\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            if (Přepsanýtext.EndsWith("00 ")) { Přepsanýtext = Přepsanýtext.Remove(Přepsanýtext.Length - (přepsáno.Length + 1)); }
                        }
                        // The name is passed through without the merge step, so a preceding "1200
                        // " stays separate.
                        if (soubor.StartsWith("WAV\\Č_Z\\"))
                        {
                            přepsáno = soubor.Substring(8);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                        }
                        // An empty line name emits nothing; otherwise the same lead word as in
                        // Czech is added.
                        if (soubor.StartsWith("WAV\\L\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            if (přepsáno != "") { přepsáno = "linky " + přepsáno; }
                        }
                        // The name is used as the text unchanged.
                        if (soubor.StartsWith("WAV\\J\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                        }
                        if (soubor.StartsWith("WAV\\DO\\"))
                        {
                            // Phrase fragments work exactly as in Czech: the suffix _a to _e picks
                            // the split part of the Slovak phrase text, and no placeholder reaches
                            // the output.
                            if (soubor.StartsWith("WAV\\DO\\F\\"))
                            {
                                string uloc = soubor.Remove(soubor.Length - 4).Substring(9);
                                if (uloc.EndsWith("_a") || uloc.EndsWith("_b") || uloc.EndsWith("_c") || uloc.EndsWith("_d") || uloc.EndsWith("_e"))
                                {
                                    // The lookup key drops the two-character suffix. An "_e"
                                    // suffix reads arr[4], so the text needs at least four
                                    // placeholders for it.
                                    přepsáno = Program.dataProgramu.Fráze(jazyk).ZískejPřepis(uloc.Remove(uloc.Length - 2)).TextPřepisu;
                                    string[] arr = přepsáno.Split(new string[] { "{s}", "{n}", "{t1}", "{t2}" }, StringSplitOptions.None);
                                    if (uloc.EndsWith("_a")) { přepsáno = arr[0]; }
                                    if (uloc.EndsWith("_b")) { přepsáno = arr[1]; }
                                    if (uloc.EndsWith("_c")) { přepsáno = arr[2]; }
                                    if (uloc.EndsWith("_d")) { přepsáno = arr[3]; }
                                    if (uloc.EndsWith("_e")) { přepsáno = arr[4]; }
                                }
                                else
                                {
                                    přepsáno = Program.dataProgramu.Fráze(jazyk).ZískejPřepis(uloc).TextPřepisu;
                                }
                            }
                            else if (soubor.StartsWith("WAV\\DO\\D\\"))
                            {
                                // Supplementary texts use the same fragment scheme against the
                                // Slovak DoplHl table.
                                string doplň = soubor.Remove(soubor.Length - 4).Substring(9);
                                if (doplň.EndsWith("_a") || doplň.EndsWith("_b") || doplň.EndsWith("_c") || doplň.EndsWith("_d") || doplň.EndsWith("_e"))
                                {
                                    přepsáno = Program.dataProgramu.DoplHl(jazyk).ZískejPřepis(doplň.Remove(doplň.Length - 2)).TextPřepisu;
                                    string[] arr = přepsáno.Split(new string[] { "{s}", "{n}", "{t1}", "{t2}" }, StringSplitOptions.None);
                                    if (doplň.EndsWith("_a")) { přepsáno = arr[0]; }
                                    if (doplň.EndsWith("_b")) { přepsáno = arr[1]; }
                                    if (doplň.EndsWith("_c")) { přepsáno = arr[2]; }
                                    if (doplň.EndsWith("_d")) { přepsáno = arr[3]; }
                                    if (doplň.EndsWith("_e")) { přepsáno = arr[4]; }
                                }
                                else
                                {
                                    přepsáno = Program.dataProgramu.DoplHl(jazyk).ZískejPřepis(doplň).TextPřepisu;
                                }
                            }
                            else if (soubor.StartsWith("WAV\\DO\\N\\"))
                            {
                                // Platform positions are looked up by the whole key; there are no
                                // fragment suffixes.
                                přepsáno = Program.dataProgramu.UmístěníNást(jazyk).ZískejPřepis(soubor.Remove(soubor.Length - 4).Substring(9)).TextPřepisu;
                            }
                            else
                            {
                                // Unlike Czech, any other DO subfolder gives an empty piece, so
                                // such tokens produce no text at all.
                                přepsáno = "";
                            }
                        }
                        // Reason tokens mark ByloDůvod exactly as in Czech, so two in a row are
                        // joined with a comma.
                        if (soubor.StartsWith("WAV\\ST\\"))
                        {
                            přepsáno = soubor.Substring(7);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            ByloDůvod = true;
                        }
                        if (soubor.StartsWith("WAV\\D\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = "spoločnosti " + přepsáno;
                        }
                        // Slovak hours have no preposition: "H\14" → "14 hodín".
                        if (soubor.StartsWith("WAV\\H\\"))
                        {
                            přepsáno = soubor.Substring(6);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = přepsáno + " hodín";
                        }
                        // The period capitalises the next piece: "M1\5" → "5 minút."; M2 below
                        // omits the period.
                        if (soubor.StartsWith("WAV\\M1\\"))
                        {
                            přepsáno = soubor.Substring(7);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = přepsáno + " minút.";
                        }
                        if (soubor.StartsWith("WAV\\M2\\"))
                        {
                            přepsáno = soubor.Substring(7);
                            přepsáno = přepsáno.Remove(přepsáno.Length - 4);
                            přepsáno = přepsáno + " minút";
                        }
                        // The delay folder follows the same order as in Czech, with "hzp" before
                        // "zp" before "h", but the Slovak texts drop the delay word: "Z\2hzp" → "2
                        // hodín.", "Z\15zp" → "15 minút.", "Z\3h" → "3 hodín". A bare "Z\D\" again
                        // gives nothing.
                        if (soubor.StartsWith("WAV\\Z\\"))
                        {
                            přepsáno = soubor.Remove(soubor.Length - 4).Substring(6);
                            if (přepsáno.StartsWith("D\\"))
                            {
                                if (přepsáno.Length > 2)
                                {
                                    přepsáno = Program.dataProgramu.Zpoždění(jazyk).ZískejPřepis(přepsáno.Substring(2)).TextPřepisu;
                                }
                                else
                                {
                                    přepsáno = "";
                                }
                            }
                            else if (přepsáno.EndsWith("hzp"))
                            {
                                přepsáno = přepsáno.Remove(přepsáno.Length - 3) + " hodín.";
                            }
                            else if (přepsáno.EndsWith("zp"))
                            {
                                přepsáno = přepsáno.Remove(přepsáno.Length - 2) + " minút.";
                            }
                            else if (přepsáno.EndsWith("h"))
                            {
                                přepsáno = přepsáno.Remove(přepsáno.Length - 1) + " hodín";
                            }
                            else
                            {
                                // The Slovak fixed names differ partly from the Czech ones. Any
                                // unlisted name becomes a reason with a lead-in, "Z\X" → "Dôvodom
                                // meškania je X", and an empty name stays empty.
                                switch (přepsáno)
                                {
                                    case "": přepsáno = ""; break;
                                    case "obude":
                                        přepsáno = "Na svojom odchode bude meškať asi";
                                        break;

                                    case "budeodjezd":
                                        přepsáno = "bude na svojom odchode meškať asi";
                                        break;

                                    case "budepo":
                                        přepsáno = "bude na svojom príchode a odchode meškať asi";
                                        break;

                                    case "budeprijezd":
                                        přepsáno = "bude na svojom príchode meškať asi";
                                        break;

                                    case "zvmso":
                                        přepsáno = "Za vzniknuté meškanie sa ospravedlňujeme.";
                                        break;

                                    case "phom":
                                        přepsáno = "Pozor, hlásenie o meškaní!";
                                        break;

                                    case "odmsmz":
                                        přepsáno = "Ohlásená doba meškania sa môže zmeniť.";
                                        break;

                                    case "bovn6":
                                        přepsáno = "Bude na svojom odchode meškať viac ako 6 hodín.";
                                        break;

                                    case "bpvn6":
                                        přepsáno = "Bude na svojom príchode meškať viac ako 6 hodín.";
                                        break;

                                    default:
                                        přepsáno = "Dôvodom meškania je " + přepsáno;
                                        break;
                                }
                            }
                        }
                        #endregion
                    }
                    finally
                    {
                        // The same joining rules as in the Czech block. Empty pieces are skipped,
                        // which keeps přepsáno[0] in range.
                        if (přepsáno != "")
                        {
                            // The comma trigger checks the Slovak "ktorý", so the Czech "který"
                            // does not add a comma here. Two reason tokens in a row are still
                            // joined with ", ".
                            if ((přepsáno.StartsWith("že") || přepsáno.StartsWith("aby") || přepsáno.StartsWith("ktorý") || (PředchozíByloDůvod && ByloDůvod)) && Přepsanýtext.Length > 0)
                            {
                                Přepsanýtext = Přepsanýtext.Remove(Přepsanýtext.Length - 1) + ", ";
                            }
                            // Capitalise after "] ", "! ", ". " or at the start. Because the comma
                            // rule runs first, a piece just given a comma keeps its lowercase
                            // start.
                            if (Přepsanýtext.EndsWith("] ") || Přepsanýtext.EndsWith("! ") || Přepsanýtext.EndsWith(". ") || (Přepsanýtext.Length == 0 && přepsáno.Length != 0))
                            {
                                přepsáno = char.ToUpper(přepsáno[0]) + přepsáno.Substring(1);
                            }
                            Přepsanýtext = Přepsanýtext + přepsáno + " ";
                        }
                        // This runs for empty pieces too, so an empty reason token still marks the
                        // next one as following a reason.
                        PředchozíByloDůvod = ByloDůvod;
                        ByloDůvod = false;
                    }
                }
            }
            #endregion
            // One Replace pass removes the doubles left by fragment spaces or texts that end in a
            // space. It works on non-overlapping pairs, so three spaces become two, not one: "a
            // b" gives "a  b".
            Přepsanýtext = Přepsanýtext.Replace("  ", " ");
            // The result always ends in a space when any piece was appended; nothing trims it.
            return Přepsanýtext;
        }
    }
}
