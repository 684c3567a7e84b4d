using System.Collections.Generic;

namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    /// <summary>
    /// Monitor 1: základní tabule, 10 řádků písmem 18 bodů (druh, číslo, cílová stanice, směr,
    /// čas, nástupiště/kolej, zpoždění). Zobrazuje řádky výstupu stejně jako Monitor5.
    /// </summary>
    public partial class Monitor1 : Monitor5
    {
        public Monitor1(long posunutí, int index, string kultura)
            : base(posunutí, index, kultura, SestavSloupce(
                new SloupecTabule(DruhySloupců.Kategorie, 3, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Číslo, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Cílová, 20, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Směrová, 30, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Čas, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.NástupištěKolej, 5, ZarovnáníSloupců.Střed),
                new SloupecTabule(DruhySloupců.PlusZpoždění, 4, ZarovnáníSloupců.Napravo)),
                10, 18, false)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sloupce tabule; každý sloupec zabírá svou šířku a jednu mezeru za sebou, poslední
        /// mezera se do šířky řádku nepočítá.
        /// </summary>
        public static SloupceTabule SestavSloupce(params SloupecTabule[] sloupce)
        {
            int početZnaků = -1;
            foreach (SloupecTabule s in sloupce)
            {
                početZnaků += s.PočetZnaků + 1;
            }
            return new SloupceTabule(new List<SloupecTabule>(sloupce), početZnaků);
        }
    }
}
