/*
 * Enumerates three values, Nalevo, Střed and Napravo, numbered 0 to 2.
 */
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;

namespace NorreDex.Data.SprávaTabulí
{
    public enum ZarovnáníSloupců
    {
        Nalevo = 0,
        Střed = 1,
        Napravo = 2,
    }

}
