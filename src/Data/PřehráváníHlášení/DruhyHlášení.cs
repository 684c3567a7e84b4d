
/*
 * Lists announcement kinds as one enum with explicit, gap-free values from 0 to 31. The inline
 * comments group them into the ranges 1–12, 13–14, 15–20, 21–26 and 27–31.
 */
namespace NorreDex.Data.PřehráváníHlášení
{
    public enum DruhyHlášení
    {
        /// <summary>
        /// Value 0, so a default-initialized field of this type holds Čekání.
        /// </summary>
        Čekání = 0,

        // příjezd
        Prázdný = 1,
        NejbližšíSpoj = 2,
        UžOdjel = 3,
        Přestupujte = 4,
        PřestupujteOdjede = 5,
        UrychleněPřestupujte = 6,
        UrychleněPřestupujteOdjede = 7,
        Přijede = 8,
        Vjíždí = 9,
        Zastavil = 10,
        ZastavilOdjede = 11,
        BudePřistaven = 12,

        // odjezd
        Nastupujte = 13,
        Odjede = 14,

        // příjezd i odjezd
        Zpoždění = 15,
        Posun = 16,
        Průjezd = 17,
        Nenastupujte = 18,
        Odsunutí = 19,
        Doplňkové = 20,

        // úpravy ROPIDu
        PosunVlaku = 21,
        NenastupujteDoVlaku = 22,
        NáhradníSoupravaVlaku = 23,
        OdsunutíVlaku = 24,
        ZměnaNástP = 25,
        ZměnaNástO = 26,

        // doplňková hlášení
        SHPřípoj = 27,
        SHPolicie = 28,
        SHZáchrannáSlužba = 29,
        JakoPrvníPojede = 30,
        /// <summary>
        /// Closes the 27–31 group as the highest value.
        /// </summary>
        Konec = 31,
    }



}
