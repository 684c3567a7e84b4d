/*
 * Lists the two kinds of informational row, valued 0 and 1.
 */
using SC = System.Drawing.SystemColors;

namespace NorreDex.Data.SprávaTabulí
{
    public enum ŘádkyInformační
    {
        BěžícíText = 0,
        MěnícíSeText = 1,
    }
}
