namespace NorreDex
{
    /// <summary>
    /// Záložka, na které se otevře nastavení programu.
    /// </summary>
    public enum MožnostiProgramu
    {
        Obecné,
        Tabule,
        Hlášení,
        Zobrazení,
    }
}
