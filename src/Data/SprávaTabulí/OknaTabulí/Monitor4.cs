namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    /// <summary>
    /// Monitor 4: tabule s linkou, 8 řádků písmem 18 bodů (druh, číslo/linka, cílová stanice se
    /// směrem, čas, nástupiště a kolej zvlášť, zpoždění).
    /// </summary>
    public partial class Monitor4 : Monitor5
    {
        public Monitor4(long posunutí, int index, string kultura)
            : base(posunutí, index, kultura, Monitor1.SestavSloupce(
                new SloupecTabule(DruhySloupců.Kategorie, 3, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.ČísloLinka, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.CílováSměrová, 30, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Čas, 5, ZarovnáníSloupců.Nalevo),
                new SloupecTabule(DruhySloupců.Nástupiště, 3, ZarovnáníSloupců.Střed),
                new SloupecTabule(DruhySloupců.Kolej, 3, ZarovnáníSloupců.Střed),
                new SloupecTabule(DruhySloupců.PlusZpoždění, 4, ZarovnáníSloupců.Napravo)),
                8, 18, false)
        {
            InitializeComponent();
        }
    }
}
