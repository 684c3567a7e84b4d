/*
 * Declares a row whose color depends on a board and culture string.
 */
using System.Drawing;

namespace NorreDex.Data.SprávaTabulí
{
    public interface IŘádek
    {
        Color BarvaMonitor(string tabule, string kultura);
    }
}
