using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.DataXML;
using NorreDex.ListáZpráv;
using NorreDex.DataSpojů;
using NorreDex.DataSpojů.LornevexData;

namespace NorreDex.Data.SprávaTabulí
{
    /// <summary>
    /// Zero is left alignment, so a default value aligns left.
    /// </summary>
    public enum ZarovnáníSloupců
    {
        Nalevo = 0,
        Střed = 1,
        Napravo = 2,
    }

}
