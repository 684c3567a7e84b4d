using NorreDex.Data.SprávaTabulí;

using System.Collections.Generic;

namespace NorreDex.Data
{
    /// <summary>
    /// Explicit numbers fix each kind's integer value, so reordering members keeps stored or
    /// compared values unchanged.
    /// </summary>
    public enum DruhyVýstupu
    {
        Příjezdová = 0,
        Odjezdová = 1,
        Podchodová = 2,
        Nástupištní = 3,
    }

    /// <summary>
    /// MonitorVlastní follows the four numbered monitors, so the numbered ones stay at 0 to 3.
    /// </summary>
    public enum Monitory
    {
        Monitor1 = 0,
        Monitor2 = 1,
        Monitor3 = 2,
        Monitor4 = 3,
        MonitorVlastní = 4,
    }
    /// <summary>
    /// Definuje monitor.
    /// </summary>
    public interface IMonitor
    {
        /// <summary>
        /// A monitor exposes its own row count and columns, which can differ from those of its
        /// parent output.
        /// </summary>
        int PočetŘádků { get; }

        SloupceTabule Sloupce { get; }

        /// <summary>
        /// Settable, so a monitor can be attached to an output after it is created.
        /// </summary>
        IVýstup Rodič { get; set; }

        /// <summary>
        /// Zobrazení aktivační obrazovky.
        /// </summary>
        void Show();

        /// <summary>
        /// Zavření monitoru.
        /// </summary>
        void Close();

        /// <summary>
        /// Uvolnění monitoru z paměti.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Posune čas obrazovky.
        /// </summary>
        /// <param name="sekund">O kolik sekund se má posunout čas.</param>
        void PosunČasu(long sekund);
    }


    /// <summary>
    /// Definice výstupu (tabule).
    /// </summary>
    public interface IVýstup
    {
        /// <summary>
        /// Vrací třípísmenný název stanice.
        /// </summary>
        string Stanice { get; }
        /// <summary>
        /// Vrací druh výstupu.
        /// </summary>
        DruhyVýstupu Druh { get; }
        /// <summary>
        /// Vrací název výstupu.
        /// </summary>
        string Název { get; }
        /// <summary>
        /// Vrací popis výstupu.
        /// </summary>
        string Popis { get; }

        SloupceTabule Sloupce { get; }

        int PočetŘádků { get; }

        /// <summary>
        /// Vrací nastavení zobrazování informačních textů výstupu.
        /// </summary>
        ŘádkyTabule Řádky { get; }

        /// <summary>
        /// One entry per row currently shown on the board.
        /// </summary>
        IŘádek[] ZobrazenéŘádky { get; }

        bool FontNORREDEX { get; }

        /// <summary>
        /// Aktivuje výstup.
        /// </summary>
        void Aktivuj();

        /// <summary>
        /// Deaktivuje výstup.
        /// </summary>
        void Deaktivuj();

        /// <summary>
        /// Returns the services currently shown as a list of strings, separate from the row
        /// objects.
        /// </summary>
        List<string> ZobrazenéSpoje();
    }


    /// <summary>
    /// Datové rozhraní obsahující jen datové údaje jednotlivého výstupu.
    /// </summary>
    public interface IVýstupData
    {
        /// <summary>
        /// Holds only the data members of IVýstup, without activation or display members.
        /// </summary>
        string Stanice { get; }

        DruhyVýstupu Druh { get; }

        string Název { get; }

        string Popis { get; }
    }
}
