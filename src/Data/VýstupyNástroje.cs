

/*
 * Enumerates four values from Žádné at 0 to Kolejiště at 3.
 */
namespace NorreDex.Data
{
    public enum BezpečnostníUpozorněníKolej
    {
        Žádné = 0,
        Podchod = 1,
        Nadchod = 2,
        Kolejiště = 3
    }
}
