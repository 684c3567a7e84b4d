/*
 * Defines the large board as a Monitor5 configured with six columns; the class adds no code of its
 * own.
 */
namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    /// <summary>
    /// Monitor 2: velká tabule, 5 řádků písmem 36 bodů (druh, číslo, cílová stanice, čas,
    /// nástupiště/kolej, zpoždění).
    /// </summary>
    public partial class Monitor2 : Monitor5
    {
        /// <summary>
        /// Widths 3+5+20+5+5+4 = 42, plus one space after each column except the last, give a
        /// 47-character line. The values 5 and 36 match the row count and font size given in the
        /// summary.
        /// </summary>
        public Monitor2(long posunutí, int index, string kultura)
            : base(posunutí, index, kultura, Monitor1.SestavSloupce(
                new SloupecTabule(DruhySloupců.Kategorie, 3, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Číslo, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Cílová, 20, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Čas, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.NástupištěKolej, 5, ZarovnáníSloupců.Střed),
                new SloupecTabule(DruhySloupců.PlusZpoždění, 4, ZarovnáníSloupců.Napravo)),
                5, 36, false)
        {
            InitializeComponent();
        }
    }
}
