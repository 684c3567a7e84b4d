/*
 * Defines the detailed board as a Monitor5 configured with eight columns; the class adds no code
 * of its own.
 */
namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    /// <summary>
    /// Monitor 3: podrobná tabule, 10 řádků písmem 18 bodů (druh, číslo, název, dopravce,
    /// cílová stanice se směrem, čas, nástupiště/kolej, zpoždění).
    /// </summary>
    public partial class Monitor3 : Monitor5
    {
        /// <summary>
        /// Widths 3+5+15+15+30+5+5+4 = 82, plus one space after each column except the last, give
        /// an 89-character line. The values 10 and 18 match the row count and font size given in
        /// the summary.
        /// </summary>
        public Monitor3(long posunutí, int index, string kultura)
            : base(posunutí, index, kultura, Monitor1.SestavSloupce(
                new SloupecTabule(DruhySloupců.Kategorie, 3, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Číslo, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Název, 15, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Dopravce, 15, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.CílováSměrová, 30, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Čas, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.NástupištěKolej, 5, ZarovnáníSloupců.Střed),
                new SloupecTabule(DruhySloupců.PlusZpoždění, 4, ZarovnáníSloupců.Napravo)),
                10, 18, false)
        {
            InitializeComponent();
        }
    }
}
