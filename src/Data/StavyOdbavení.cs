/*
 * Declares five independent enums with explicit values starting at 0. Two of them give a member a
 * second name that shares its number.
 */
using System;

namespace NorreDex.Data
{
    public enum OdbaveníHlášení
    {
        NotAvailable = 0,
        /// <summary>
        /// Equal to NotAvailable, so both compare equal and a switch can use only one of them as a
        /// case label.
        /// </summary>
        NeNaTabuli = NotAvailable,
        ZatímNeníPotřeba = 1,
        Automaticky = 2,
        NeníOdbaveno = 3,
        VeFrontě = 4,
        HlásíSe = 5,
        Odbaveno = 6,
    }

    public enum OdbaveníTabule
    {
        NotAvailable = 0,
        NeNaTabuli = NotAvailable,
        Smazáno = 1,
        /// <summary>
        /// Alias of Smazáno with value 1, so the same comparison and switch rule applies.
        /// </summary>
        SmazánoSím = Smazáno,
        ZobrazenoBliká = 2,
        Zobrazeno = 3,
        ZobrazenoBezKoleje = 4,
        NeníZobrazeno = 5,
    }

    public enum PříznakOdbavení
    {
        Přideje = 0,
        Vjíždí = 1,
        Zastavil = 2,
        Nástup = 3,
        Odjede = 4,
        Zpoždění = 5,
        Příjezdové = 6,
        Odjezdové = 7,
        Nástupištní = 8,
    }

    public enum RežimyŘízení
    {
        PlnéAutomatické = 0,
        PlnéManuální = 1,
        DálkovéAutomatické = 2,
        DálkovéManuální = 3,
    }

    [Serializable]
    public enum ČástVlaku
    {
        VeVlaku = 0,
        VPředníČástiVlaku = 1,
        VZadníČástiVlaku = 2,
    }
}
