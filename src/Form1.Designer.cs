namespace NorreDex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Mono's DataGridView clears its rows when disposed and raises SelectionChanged,
                // whose handlers would read grids that are already disposed.
                this.VýpisGrafikonu.SelectionChanged -= new System.EventHandler(this.VýpisGrafikonu_SelectionChanged);
                this.TabulkaHlášení.SelectionChanged -= new System.EventHandler(this.TabulkaHlášení_SelectionChanged);
                this.VýpisFrontyHlášení.SelectionChanged -= new System.EventHandler(this.VýpisFrontyHlášení_SelectionChanged);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PosunoutSimulaciMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MožnostiProgramuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.UkončitSimulaciMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UkončitProgramMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SimulaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FiltrMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.PříjezdŘazeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OdjezdŘazeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StaniceŘazeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.AutomatikaPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutomatikaDMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.VložitNovýMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VložitZGrafikonuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OdstranitSpojMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpojeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpravovatMimořádnostiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OblastMimořádnostMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OblastZrušitMimořádnostiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MimořádnostiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ObsazeníKolejíMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PřehledStanicMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StaniceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GrafikonDetailyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GrafikonMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TextPříjezdyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TextOdjezdyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SmazatTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SmazatVšechenTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TextNaTabuliMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DoplňkovýTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DŘFiltrMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DŘSmazatVšechnyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ObnovitSměrMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ObnoveníTabulíMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ZapojeníTabulíMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZkrácenéNázvyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NáhledTabulíMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TabuleNastaveníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TabuleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DoplňkováHlášeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BezpečnostníUpozorněníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.HromadněPřijedeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HromadněNastupujteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NeodbavenáHlášeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.HlášeníPokračujMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HlášeníPauzaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SmažFrontuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZastavSmažFrontuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZtlumitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.HlášeníNastaveníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HlášeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OznačitAutomatyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníStaniceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníČísloMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníDruhMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníDopravceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníNázevMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníTabuleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníVjíždíMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníZpožděníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníVýpisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BočníPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DoplňkováTlačítkaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.ZobrazeníNastaveníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZobrazeníMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NápovědaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OProgramuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PomocMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HlavníMenu = new System.Windows.Forms.MenuStrip();
            this.NabídkaVypsat = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaPřijede = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaVjíždí = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaZastavil = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaNástup = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaOdjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaZastavilOdjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaSmazat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.NabídkaZákladníHlášení = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaDoplňkováHlášení = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaPřestup = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaPřestupOdjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaUrychlenýPřestup = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaUrychlenýPřestupOdjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaNejbližšíSpoj = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaPosun = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaNenastupujte = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaNáhradníSoustava = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaOdsunutí = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaDalšíHlášení = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaHlásitPřípojeVybrat = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaHlásitPřípojeVšechny = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaHlásitPřípoje = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaVynulovatPříznaky = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaJazyky = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.NabídkaVypsatPříjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaBlikatPříjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaSmazatPříjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.NabídkaVypsatOdjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaBlikatOdjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaSmazatOdjezd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.NabídkaEditovatZobrazení = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaDoplňkovýŘádek = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaMenuTabule = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.NabídkaZpoždění = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaMimořádnost = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaUpravitVybranéStanice = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaGrafikon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NabídkaTabuleEditovat = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaTabuleObnovitZobrazení = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.NabídkaTabulePřidatDŘ = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaTabuleUpravitDŘ = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaTabuleSmazatDŘ = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaŘádky = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NabídkaTabuleEditovatSpoj = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaTabuleObnovitZobrazeníSpoje = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.NabídkaTabuleVložitText = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaTabuleVymazatText = new System.Windows.Forms.ToolStripMenuItem();
            this.NabídkaTabule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Časovač = new System.Windows.Forms.Timer(this.components);
            this.ČasovačTabule = new System.Windows.Forms.Timer(this.components);
            this.NápovědaToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label23 = new System.Windows.Forms.Label();
            this.KolejPOStejná = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.NástupištěPříjezd = new System.Windows.Forms.ComboBox();
            this.KolejPříjezd = new System.Windows.Forms.ComboBox();
            this.SektorPříjezd = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.NástupištěOdjezd = new System.Windows.Forms.ComboBox();
            this.KolejOdjezd = new System.Windows.Forms.ComboBox();
            this.SektorOdjezd = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.PříjezdGroupBox1 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.OdjezdGroupBox1 = new System.Windows.Forms.GroupBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.MimořádnostDruh = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.MimořádnostZeStanice = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MimořádnostDoStanice = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.PříjezdováTrasaVýpis = new System.Windows.Forms.CheckedListBox();
            this.OdjezdováTrasaVýpis = new System.Windows.Forms.CheckedListBox();
            this.button48 = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.PříjezdGroupBox2 = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.OdjezdGroupBox2 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.ZobrazeníPříjezdová = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.ZobrazeníOdjezdová = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.ZobrazeníPN = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.PoznámkyListBox = new System.Windows.Forms.ListBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.DodatkyListBox = new System.Windows.Forms.ListBox();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Seskupení = new System.Windows.Forms.DataGridViewImageColumn();
            this.ZastaveníStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Číslo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.Dopravce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Název = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VýchozíStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CílováStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Příjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZpPříjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Odjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZpOdjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrafikonKolejPříjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrafikonKolejOdjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VypišPříjezd = new System.Windows.Forms.DataGridViewImageColumn();
            this.VypišOdjezd = new System.Windows.Forms.DataGridViewImageColumn();
            this.Podchod = new System.Windows.Forms.DataGridViewImageColumn();
            this.Přijede = new System.Windows.Forms.DataGridViewImageColumn();
            this.Přijíždí = new System.Windows.Forms.DataGridViewImageColumn();
            this.Přijel = new System.Windows.Forms.DataGridViewImageColumn();
            this.Nastupujte = new System.Windows.Forms.DataGridViewImageColumn();
            this.Odjede = new System.Windows.Forms.DataGridViewImageColumn();
            this.Zpoždění = new System.Windows.Forms.DataGridViewImageColumn();
            this.VýpisGrafikonu = new System.Windows.Forms.DataGridView();
            this.panelVýpis = new System.Windows.Forms.Panel();
            this.TlačítkoVypsat = new System.Windows.Forms.Button();
            this.TlačítkoPřijede = new System.Windows.Forms.Button();
            this.TlačítkoVjíždí = new System.Windows.Forms.Button();
            this.TlačítkoZastavil = new System.Windows.Forms.Button();
            this.TlačítkoNástup = new System.Windows.Forms.Button();
            this.TlačítkoOdjezd = new System.Windows.Forms.Button();
            this.TlačítkoZastavilOdjezd = new System.Windows.Forms.Button();
            this.TlačítkoSmazat = new System.Windows.Forms.Button();
            this.TlačítkoPřestup = new System.Windows.Forms.Button();
            this.TlačítkoPřestupOdjezd = new System.Windows.Forms.Button();
            this.TlačítkoNejbližšíSpoj = new System.Windows.Forms.Button();
            this.OvládáníTabPage = new System.Windows.Forms.TabPage();
            this.PřehledPříjezdyKategorie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPříjezdyČíslo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPříjezdyVýchozíStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPříjezdyPříjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPříjezdyZpoždění = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPříjezdyKolej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledOdjezdyKategorie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledOdjezdyČíslo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledOdjezdyCílováStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledOdjezdyOdjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledOdjezdyZpoždění = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledOdjezdyNástKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPříjezdy = new System.Windows.Forms.DataGridView();
            this.PřehledOdjezdy = new System.Windows.Forms.DataGridView();
            this.PříjezdovéText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPříjezdové = new System.Windows.Forms.DataGridView();
            this.OdjezdovéText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledOdjezdové = new System.Windows.Forms.DataGridView();
            this.PodchodovéText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledPodchodové = new System.Windows.Forms.DataGridView();
            this.NástupištníText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PřehledNástupištní = new System.Windows.Forms.DataGridView();
            this.NáhledTabulePříjezdy = new System.Windows.Forms.TabPage();
            this.NáhledTabuleOdjezdy = new System.Windows.Forms.TabPage();
            this.NáhledTabulePříjezdové = new System.Windows.Forms.TabPage();
            this.NáhledTabuleOdjezdové = new System.Windows.Forms.TabPage();
            this.NáhledTabulePodchodové = new System.Windows.Forms.TabPage();
            this.NáhledTabuleNástupištní = new System.Windows.Forms.TabPage();
            this.NáhledyTabulí = new System.Windows.Forms.TabControl();
            this.TabuleTabPage = new System.Windows.Forms.TabPage();
            this.StaniceHlášeníColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrontaZbýváColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HlášeníZbýváColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaniceVlakColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaniceHlášeníTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TabulkaHlášení = new System.Windows.Forms.DataGridView();
            this.HlášeníVlakColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HlášeníHlášeníColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HlášeníDélkaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VýpisFrontyHlášení = new System.Windows.Forms.DataGridView();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.CeláFrontaCheckBox = new System.Windows.Forms.CheckBox();
            this.panelFronty = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.PřepisHlášeníText = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.HlášeníTabPage = new System.Windows.Forms.TabPage();
            this.Karty = new System.Windows.Forms.TabControl();
            this.ZvolenýVlakTextLabel = new System.Windows.Forms.Label();
            this.ZvolenýVlakLabel = new System.Windows.Forms.Label();
            this.PříposlechTextLabel = new System.Windows.Forms.Label();
            this.PříposlechLabel = new System.Windows.Forms.Label();
            this.panelStav = new System.Windows.Forms.Panel();
            this.HlavníMenu.SuspendLayout();
            this.NabídkaGrafikon.SuspendLayout();
            this.NabídkaŘádky.SuspendLayout();
            this.NabídkaTabule.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.PříjezdGroupBox1.SuspendLayout();
            this.OdjezdGroupBox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PříjezdGroupBox2.SuspendLayout();
            this.OdjezdGroupBox2.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelVýpis.SuspendLayout();
            this.OvládáníTabPage.SuspendLayout();
            this.NáhledTabulePříjezdy.SuspendLayout();
            this.NáhledTabuleOdjezdy.SuspendLayout();
            this.NáhledTabulePříjezdové.SuspendLayout();
            this.NáhledTabuleOdjezdové.SuspendLayout();
            this.NáhledTabulePodchodové.SuspendLayout();
            this.NáhledTabuleNástupištní.SuspendLayout();
            this.NáhledyTabulí.SuspendLayout();
            this.TabuleTabPage.SuspendLayout();
            this.panelFronty.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.HlášeníTabPage.SuspendLayout();
            this.Karty.SuspendLayout();
            this.panelStav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VýpisGrafikonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledPříjezdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledOdjezdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledPříjezdové)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledOdjezdové)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledPodchodové)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledNástupištní)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabulkaHlášení)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VýpisFrontyHlášení)).BeginInit();
            this.SuspendLayout();
            // 
            // PosunoutSimulaciMenuItem
            // 
            this.PosunoutSimulaciMenuItem.Name = "PosunoutSimulaciMenuItem";
            this.PosunoutSimulaciMenuItem.Click += new System.EventHandler(this.PosunoutSimulaciMenuItem_Click);
            // 
            // MožnostiProgramuMenuItem
            // 
            this.MožnostiProgramuMenuItem.Name = "MožnostiProgramuMenuItem";
            this.MožnostiProgramuMenuItem.Click += new System.EventHandler(this.MožnostiProgramuMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // UkončitSimulaciMenuItem
            // 
            this.UkončitSimulaciMenuItem.Name = "UkončitSimulaciMenuItem";
            this.UkončitSimulaciMenuItem.Click += new System.EventHandler(this.UkončitSimulaciMenuItem_Click);
            // 
            // UkončitProgramMenuItem
            // 
            this.UkončitProgramMenuItem.Name = "UkončitProgramMenuItem";
            this.UkončitProgramMenuItem.Click += new System.EventHandler(this.UkončitProgramMenuItem_Click);
            // 
            // SimulaceMenuItem
            // 
            this.SimulaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PosunoutSimulaciMenuItem,
            this.MožnostiProgramuMenuItem,
            this.toolStripSeparator1,
            this.UkončitSimulaciMenuItem,
            this.UkončitProgramMenuItem});
            this.SimulaceMenuItem.Name = "SimulaceMenuItem";
            // 
            // FiltrMenuItem
            // 
            this.FiltrMenuItem.Name = "FiltrMenuItem";
            this.FiltrMenuItem.CheckOnClick = true;
            this.FiltrMenuItem.Click += new System.EventHandler(this.FiltrMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // PříjezdŘazeníMenuItem
            // 
            this.PříjezdŘazeníMenuItem.Name = "PříjezdŘazeníMenuItem";
            this.PříjezdŘazeníMenuItem.Checked = true;
            this.PříjezdŘazeníMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PříjezdŘazeníMenuItem.Click += new System.EventHandler(this.ŘazeníMenuItem_Click);
            // 
            // OdjezdŘazeníMenuItem
            // 
            this.OdjezdŘazeníMenuItem.Name = "OdjezdŘazeníMenuItem";
            this.OdjezdŘazeníMenuItem.Click += new System.EventHandler(this.ŘazeníMenuItem_Click);
            // 
            // StaniceŘazeníMenuItem
            // 
            this.StaniceŘazeníMenuItem.Name = "StaniceŘazeníMenuItem";
            this.StaniceŘazeníMenuItem.CheckOnClick = true;
            this.StaniceŘazeníMenuItem.Click += new System.EventHandler(this.ŘazeníMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // AutomatikaPMenuItem
            // 
            this.AutomatikaPMenuItem.Name = "AutomatikaPMenuItem";
            this.AutomatikaPMenuItem.CheckOnClick = true;
            this.AutomatikaPMenuItem.Click += new System.EventHandler(this.AutomatikaPMenuItem_Click);
            // 
            // AutomatikaDMenuItem
            // 
            this.AutomatikaDMenuItem.Name = "AutomatikaDMenuItem";
            this.AutomatikaDMenuItem.CheckOnClick = true;
            this.AutomatikaDMenuItem.Click += new System.EventHandler(this.AutomatikaDMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // VložitNovýMenuItem
            // 
            this.VložitNovýMenuItem.Name = "VložitNovýMenuItem";
            this.VložitNovýMenuItem.Enabled = false;
            // 
            // VložitZGrafikonuMenuItem
            // 
            this.VložitZGrafikonuMenuItem.Name = "VložitZGrafikonuMenuItem";
            this.VložitZGrafikonuMenuItem.Enabled = false;
            // 
            // OdstranitSpojMenuItem
            // 
            this.OdstranitSpojMenuItem.Name = "OdstranitSpojMenuItem";
            this.OdstranitSpojMenuItem.Click += new System.EventHandler(this.OdstranitSpojMenuItem_Click);
            // 
            // SpojeMenuItem
            // 
            this.SpojeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VložitNovýMenuItem,
            this.VložitZGrafikonuMenuItem,
            this.OdstranitSpojMenuItem});
            this.SpojeMenuItem.Name = "SpojeMenuItem";
            // 
            // SpravovatMimořádnostiMenuItem
            // 
            this.SpravovatMimořádnostiMenuItem.Name = "SpravovatMimořádnostiMenuItem";
            this.SpravovatMimořádnostiMenuItem.Click += new System.EventHandler(this.SpravovatMimořádnostiMenuItem_Click);
            // 
            // OblastMimořádnostMenuItem
            // 
            this.OblastMimořádnostMenuItem.Name = "OblastMimořádnostMenuItem";
            this.OblastMimořádnostMenuItem.Click += new System.EventHandler(this.OblastMimořádnostMenuItem_Click);
            // 
            // OblastZrušitMimořádnostiMenuItem
            // 
            this.OblastZrušitMimořádnostiMenuItem.Name = "OblastZrušitMimořádnostiMenuItem";
            this.OblastZrušitMimořádnostiMenuItem.Click += new System.EventHandler(this.OblastZrušitMimořádnostiMenuItem_Click);
            // 
            // MimořádnostiMenuItem
            // 
            this.MimořádnostiMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SpravovatMimořádnostiMenuItem,
            this.OblastMimořádnostMenuItem,
            this.OblastZrušitMimořádnostiMenuItem});
            this.MimořádnostiMenuItem.Name = "MimořádnostiMenuItem";
            // 
            // ObsazeníKolejíMenuItem
            // 
            this.ObsazeníKolejíMenuItem.Name = "ObsazeníKolejíMenuItem";
            this.ObsazeníKolejíMenuItem.Enabled = false;
            // 
            // PřehledStanicMenuItem
            // 
            this.PřehledStanicMenuItem.Name = "PřehledStanicMenuItem";
            this.PřehledStanicMenuItem.Enabled = false;
            // 
            // StaniceMenuItem
            // 
            this.StaniceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ObsazeníKolejíMenuItem,
            this.PřehledStanicMenuItem});
            this.StaniceMenuItem.Name = "StaniceMenuItem";
            // 
            // GrafikonDetailyMenuItem
            // 
            this.GrafikonDetailyMenuItem.Name = "GrafikonDetailyMenuItem";
            this.GrafikonDetailyMenuItem.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // GrafikonMenuItem
            // 
            this.GrafikonMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FiltrMenuItem,
            this.toolStripSeparator2,
            this.PříjezdŘazeníMenuItem,
            this.OdjezdŘazeníMenuItem,
            this.StaniceŘazeníMenuItem,
            this.toolStripSeparator3,
            this.AutomatikaPMenuItem,
            this.AutomatikaDMenuItem,
            this.toolStripSeparator4,
            this.SpojeMenuItem,
            this.MimořádnostiMenuItem,
            this.StaniceMenuItem,
            this.GrafikonDetailyMenuItem});
            this.GrafikonMenuItem.Name = "GrafikonMenuItem";
            // 
            // TextPříjezdyMenuItem
            // 
            this.TextPříjezdyMenuItem.Name = "TextPříjezdyMenuItem";
            this.TextPříjezdyMenuItem.Click += new System.EventHandler(this.TextPříjezdyMenuItem_Click);
            // 
            // TextOdjezdyMenuItem
            // 
            this.TextOdjezdyMenuItem.Name = "TextOdjezdyMenuItem";
            this.TextOdjezdyMenuItem.Click += new System.EventHandler(this.TextOdjezdyMenuItem_Click);
            // 
            // SmazatTextMenuItem
            // 
            this.SmazatTextMenuItem.Name = "SmazatTextMenuItem";
            this.SmazatTextMenuItem.Click += new System.EventHandler(this.SmazatTextMenuItem_Click);
            // 
            // SmazatVšechenTextMenuItem
            // 
            this.SmazatVšechenTextMenuItem.Name = "SmazatVšechenTextMenuItem";
            this.SmazatVšechenTextMenuItem.Click += new System.EventHandler(this.SmazatVšechenTextMenuItem_Click);
            // 
            // TextNaTabuliMenuItem
            // 
            this.TextNaTabuliMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TextPříjezdyMenuItem,
            this.TextOdjezdyMenuItem,
            this.SmazatTextMenuItem,
            this.SmazatVšechenTextMenuItem});
            this.TextNaTabuliMenuItem.Name = "TextNaTabuliMenuItem";
            // 
            // DoplňkovýTextMenuItem
            // 
            this.DoplňkovýTextMenuItem.Name = "DoplňkovýTextMenuItem";
            this.DoplňkovýTextMenuItem.Click += new System.EventHandler(this.DoplňkovýTextMenuItem_Click);
            // 
            // DŘFiltrMenuItem
            // 
            this.DŘFiltrMenuItem.Name = "DŘFiltrMenuItem";
            this.DŘFiltrMenuItem.Enabled = false;
            // 
            // DŘSmazatVšechnyMenuItem
            // 
            this.DŘSmazatVšechnyMenuItem.Name = "DŘSmazatVšechnyMenuItem";
            this.DŘSmazatVšechnyMenuItem.Enabled = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // ObnovitSměrMenuItem
            // 
            this.ObnovitSměrMenuItem.Name = "ObnovitSměrMenuItem";
            this.ObnovitSměrMenuItem.Click += new System.EventHandler(this.ObnovitSměrMenuItem_Click);
            // 
            // ObnoveníTabulíMenuItem
            // 
            this.ObnoveníTabulíMenuItem.Name = "ObnoveníTabulíMenuItem";
            this.ObnoveníTabulíMenuItem.Enabled = false;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // ZapojeníTabulíMenuItem
            // 
            this.ZapojeníTabulíMenuItem.Name = "ZapojeníTabulíMenuItem";
            this.ZapojeníTabulíMenuItem.Click += new System.EventHandler(this.ZapojeníTabulíMenuItem_Click);
            // 
            // ZkrácenéNázvyMenuItem
            // 
            this.ZkrácenéNázvyMenuItem.Name = "ZkrácenéNázvyMenuItem";
            this.ZkrácenéNázvyMenuItem.Click += new System.EventHandler(this.ZkrácenéNázvyMenuItem_Click);
            // 
            // NáhledTabulíMenuItem
            // 
            this.NáhledTabulíMenuItem.Name = "NáhledTabulíMenuItem";
            this.NáhledTabulíMenuItem.CheckOnClick = true;
            this.NáhledTabulíMenuItem.Click += new System.EventHandler(this.NáhledTabulíMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // TabuleNastaveníMenuItem
            // 
            this.TabuleNastaveníMenuItem.Name = "TabuleNastaveníMenuItem";
            this.TabuleNastaveníMenuItem.Click += new System.EventHandler(this.TabuleNastaveníMenuItem_Click);
            // 
            // TabuleMenuItem
            // 
            this.TabuleMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TextNaTabuliMenuItem,
            this.DoplňkovýTextMenuItem,
            this.DŘFiltrMenuItem,
            this.DŘSmazatVšechnyMenuItem,
            this.toolStripSeparator5,
            this.ObnovitSměrMenuItem,
            this.ObnoveníTabulíMenuItem,
            this.toolStripSeparator6,
            this.ZapojeníTabulíMenuItem,
            this.ZkrácenéNázvyMenuItem,
            this.NáhledTabulíMenuItem,
            this.toolStripSeparator7,
            this.TabuleNastaveníMenuItem});
            this.TabuleMenuItem.Name = "TabuleMenuItem";
            // 
            // DoplňkováHlášeníMenuItem
            // 
            this.DoplňkováHlášeníMenuItem.Name = "DoplňkováHlášeníMenuItem";
            this.DoplňkováHlášeníMenuItem.Click += new System.EventHandler(this.DoplňkováHlášeníMenuItem_Click);
            // 
            // BezpečnostníUpozorněníMenuItem
            // 
            this.BezpečnostníUpozorněníMenuItem.Name = "BezpečnostníUpozorněníMenuItem";
            this.BezpečnostníUpozorněníMenuItem.CheckOnClick = true;
            this.BezpečnostníUpozorněníMenuItem.Click += new System.EventHandler(this.BezpečnostníUpozorněníMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // HromadněPřijedeMenuItem
            // 
            this.HromadněPřijedeMenuItem.Name = "HromadněPřijedeMenuItem";
            this.HromadněPřijedeMenuItem.Enabled = false;
            // 
            // HromadněNastupujteMenuItem
            // 
            this.HromadněNastupujteMenuItem.Name = "HromadněNastupujteMenuItem";
            this.HromadněNastupujteMenuItem.Click += new System.EventHandler(this.button3_Click);
            // 
            // NeodbavenáHlášeníMenuItem
            // 
            this.NeodbavenáHlášeníMenuItem.Name = "NeodbavenáHlášeníMenuItem";
            this.NeodbavenáHlášeníMenuItem.Enabled = false;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // HlášeníPokračujMenuItem
            // 
            this.HlášeníPokračujMenuItem.Name = "HlášeníPokračujMenuItem";
            this.HlášeníPokračujMenuItem.Click += new System.EventHandler(this.button21_Click);
            // 
            // HlášeníPauzaMenuItem
            // 
            this.HlášeníPauzaMenuItem.Name = "HlášeníPauzaMenuItem";
            this.HlášeníPauzaMenuItem.Click += new System.EventHandler(this.button16_Click);
            // 
            // SmažFrontuMenuItem
            // 
            this.SmažFrontuMenuItem.Name = "SmažFrontuMenuItem";
            this.SmažFrontuMenuItem.Click += new System.EventHandler(this.button14_Click);
            // 
            // ZastavSmažFrontuMenuItem
            // 
            this.ZastavSmažFrontuMenuItem.Name = "ZastavSmažFrontuMenuItem";
            this.ZastavSmažFrontuMenuItem.Click += new System.EventHandler(this.ZastavSmažFrontuMenuItem_Click);
            // 
            // ZtlumitMenuItem
            // 
            this.ZtlumitMenuItem.Name = "ZtlumitMenuItem";
            this.ZtlumitMenuItem.CheckOnClick = true;
            this.ZtlumitMenuItem.Click += new System.EventHandler(this.TabulkaHlášení_SelectionChanged);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // HlášeníNastaveníMenuItem
            // 
            this.HlášeníNastaveníMenuItem.Name = "HlášeníNastaveníMenuItem";
            this.HlášeníNastaveníMenuItem.Click += new System.EventHandler(this.HlášeníNastaveníMenuItem_Click);
            // 
            // HlášeníMenuItem
            // 
            this.HlášeníMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DoplňkováHlášeníMenuItem,
            this.BezpečnostníUpozorněníMenuItem,
            this.toolStripSeparator8,
            this.HromadněPřijedeMenuItem,
            this.HromadněNastupujteMenuItem,
            this.NeodbavenáHlášeníMenuItem,
            this.toolStripSeparator9,
            this.HlášeníPokračujMenuItem,
            this.HlášeníPauzaMenuItem,
            this.SmažFrontuMenuItem,
            this.ZastavSmažFrontuMenuItem,
            this.ZtlumitMenuItem,
            this.toolStripSeparator10,
            this.HlášeníNastaveníMenuItem});
            this.HlášeníMenuItem.Name = "HlášeníMenuItem";
            // 
            // OznačitAutomatyMenuItem
            // 
            this.OznačitAutomatyMenuItem.Name = "OznačitAutomatyMenuItem";
            this.OznačitAutomatyMenuItem.CheckOnClick = true;
            this.OznačitAutomatyMenuItem.Click += new System.EventHandler(this.OznačitAutomatyMenuItem_Click);
            // 
            // ZobrazeníStaniceMenuItem
            // 
            this.ZobrazeníStaniceMenuItem.Name = "ZobrazeníStaniceMenuItem";
            this.ZobrazeníStaniceMenuItem.CheckOnClick = true;
            this.ZobrazeníStaniceMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníČísloMenuItem
            // 
            this.ZobrazeníČísloMenuItem.Name = "ZobrazeníČísloMenuItem";
            this.ZobrazeníČísloMenuItem.CheckOnClick = true;
            this.ZobrazeníČísloMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníDruhMenuItem
            // 
            this.ZobrazeníDruhMenuItem.Name = "ZobrazeníDruhMenuItem";
            this.ZobrazeníDruhMenuItem.CheckOnClick = true;
            this.ZobrazeníDruhMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníDopravceMenuItem
            // 
            this.ZobrazeníDopravceMenuItem.Name = "ZobrazeníDopravceMenuItem";
            this.ZobrazeníDopravceMenuItem.CheckOnClick = true;
            this.ZobrazeníDopravceMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníNázevMenuItem
            // 
            this.ZobrazeníNázevMenuItem.Name = "ZobrazeníNázevMenuItem";
            this.ZobrazeníNázevMenuItem.CheckOnClick = true;
            this.ZobrazeníNázevMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníTabuleMenuItem
            // 
            this.ZobrazeníTabuleMenuItem.Name = "ZobrazeníTabuleMenuItem";
            this.ZobrazeníTabuleMenuItem.CheckOnClick = true;
            this.ZobrazeníTabuleMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníVjíždíMenuItem
            // 
            this.ZobrazeníVjíždíMenuItem.Name = "ZobrazeníVjíždíMenuItem";
            this.ZobrazeníVjíždíMenuItem.CheckOnClick = true;
            this.ZobrazeníVjíždíMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníZpožděníMenuItem
            // 
            this.ZobrazeníZpožděníMenuItem.Name = "ZobrazeníZpožděníMenuItem";
            this.ZobrazeníZpožděníMenuItem.CheckOnClick = true;
            this.ZobrazeníZpožděníMenuItem.Click += new System.EventHandler(this.ZobrazeníSloupceMenuItem_Click);
            // 
            // ZobrazeníVýpisMenuItem
            // 
            this.ZobrazeníVýpisMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZobrazeníStaniceMenuItem,
            this.ZobrazeníČísloMenuItem,
            this.ZobrazeníDruhMenuItem,
            this.ZobrazeníDopravceMenuItem,
            this.ZobrazeníNázevMenuItem,
            this.ZobrazeníTabuleMenuItem,
            this.ZobrazeníVjíždíMenuItem,
            this.ZobrazeníZpožděníMenuItem});
            this.ZobrazeníVýpisMenuItem.Name = "ZobrazeníVýpisMenuItem";
            // 
            // BočníPanelMenuItem
            // 
            this.BočníPanelMenuItem.Name = "BočníPanelMenuItem";
            this.BočníPanelMenuItem.Checked = true;
            this.BočníPanelMenuItem.CheckOnClick = true;
            this.BočníPanelMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BočníPanelMenuItem.Click += new System.EventHandler(this.BočníPanelMenuItem_Click);
            // 
            // DoplňkováTlačítkaMenuItem
            // 
            this.DoplňkováTlačítkaMenuItem.Name = "DoplňkováTlačítkaMenuItem";
            this.DoplňkováTlačítkaMenuItem.CheckOnClick = true;
            this.DoplňkováTlačítkaMenuItem.Click += new System.EventHandler(this.DoplňkováTlačítkaMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // ZobrazeníNastaveníMenuItem
            // 
            this.ZobrazeníNastaveníMenuItem.Name = "ZobrazeníNastaveníMenuItem";
            this.ZobrazeníNastaveníMenuItem.Click += new System.EventHandler(this.ZobrazeníNastaveníMenuItem_Click);
            // 
            // ZobrazeníMenuItem
            // 
            this.ZobrazeníMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OznačitAutomatyMenuItem,
            this.ZobrazeníVýpisMenuItem,
            this.BočníPanelMenuItem,
            this.DoplňkováTlačítkaMenuItem,
            this.toolStripSeparator11,
            this.ZobrazeníNastaveníMenuItem});
            this.ZobrazeníMenuItem.Name = "ZobrazeníMenuItem";
            // 
            // NápovědaMenuItem
            // 
            this.NápovědaMenuItem.Name = "NápovědaMenuItem";
            this.NápovědaMenuItem.Click += new System.EventHandler(this.NápovědaMenuItem_Click);
            // 
            // OProgramuMenuItem
            // 
            this.OProgramuMenuItem.Name = "OProgramuMenuItem";
            this.OProgramuMenuItem.Enabled = false;
            // 
            // PomocMenuItem
            // 
            this.PomocMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NápovědaMenuItem,
            this.OProgramuMenuItem});
            this.PomocMenuItem.Name = "PomocMenuItem";
            // 
            // HlavníMenu
            // 
            this.HlavníMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SimulaceMenuItem,
            this.GrafikonMenuItem,
            this.TabuleMenuItem,
            this.HlášeníMenuItem,
            this.ZobrazeníMenuItem,
            this.PomocMenuItem});
            this.HlavníMenu.Location = new System.Drawing.Point(0, 0);
            this.HlavníMenu.Name = "HlavníMenu";
            this.HlavníMenu.Size = new System.Drawing.Size(1184, 24);
            this.HlavníMenu.TabIndex = 0;
            // 
            // NabídkaVypsat
            // 
            this.NabídkaVypsat.Name = "NabídkaVypsat";
            this.NabídkaVypsat.Click += new System.EventHandler(this.NabídkaVypsat_Click);
            // 
            // NabídkaPřijede
            // 
            this.NabídkaPřijede.Name = "NabídkaPřijede";
            this.NabídkaPřijede.Click += new System.EventHandler(this.NabídkaPřijede_Click);
            // 
            // NabídkaVjíždí
            // 
            this.NabídkaVjíždí.Name = "NabídkaVjíždí";
            this.NabídkaVjíždí.Click += new System.EventHandler(this.NabídkaVjíždí_Click);
            // 
            // NabídkaZastavil
            // 
            this.NabídkaZastavil.Name = "NabídkaZastavil";
            this.NabídkaZastavil.Click += new System.EventHandler(this.NabídkaZastavil_Click);
            // 
            // NabídkaNástup
            // 
            this.NabídkaNástup.Name = "NabídkaNástup";
            this.NabídkaNástup.Click += new System.EventHandler(this.NabídkaNástup_Click);
            // 
            // NabídkaOdjezd
            // 
            this.NabídkaOdjezd.Name = "NabídkaOdjezd";
            this.NabídkaOdjezd.Click += new System.EventHandler(this.NabídkaOdjezd_Click);
            // 
            // NabídkaZastavilOdjezd
            // 
            this.NabídkaZastavilOdjezd.Name = "NabídkaZastavilOdjezd";
            this.NabídkaZastavilOdjezd.Click += new System.EventHandler(this.NabídkaZastavilOdjezd_Click);
            // 
            // NabídkaSmazat
            // 
            this.NabídkaSmazat.Name = "NabídkaSmazat";
            this.NabídkaSmazat.Click += new System.EventHandler(this.NabídkaSmazat_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // NabídkaZákladníHlášení
            // 
            this.NabídkaZákladníHlášení.Name = "NabídkaZákladníHlášení";
            this.NabídkaZákladníHlášení.Click += new System.EventHandler(this.NabídkaZákladníHlášení_Click);
            // 
            // NabídkaDoplňkováHlášení
            // 
            this.NabídkaDoplňkováHlášení.Name = "NabídkaDoplňkováHlášení";
            this.NabídkaDoplňkováHlášení.Click += new System.EventHandler(this.NabídkaDoplňkováHlášení_Click);
            // 
            // NabídkaPřestup
            // 
            this.NabídkaPřestup.Name = "NabídkaPřestup";
            this.NabídkaPřestup.Click += new System.EventHandler(this.NabídkaPřestup_Click);
            // 
            // NabídkaPřestupOdjezd
            // 
            this.NabídkaPřestupOdjezd.Name = "NabídkaPřestupOdjezd";
            this.NabídkaPřestupOdjezd.Click += new System.EventHandler(this.NabídkaPřestupOdjezd_Click);
            // 
            // NabídkaUrychlenýPřestup
            // 
            this.NabídkaUrychlenýPřestup.Name = "NabídkaUrychlenýPřestup";
            this.NabídkaUrychlenýPřestup.Click += new System.EventHandler(this.NabídkaUrychlenýPřestup_Click);
            // 
            // NabídkaUrychlenýPřestupOdjezd
            // 
            this.NabídkaUrychlenýPřestupOdjezd.Name = "NabídkaUrychlenýPřestupOdjezd";
            this.NabídkaUrychlenýPřestupOdjezd.Click += new System.EventHandler(this.NabídkaUrychlenýPřestupOdjezd_Click);
            // 
            // NabídkaNejbližšíSpoj
            // 
            this.NabídkaNejbližšíSpoj.Name = "NabídkaNejbližšíSpoj";
            this.NabídkaNejbližšíSpoj.Click += new System.EventHandler(this.NabídkaNejbližšíSpoj_Click);
            // 
            // NabídkaPosun
            // 
            this.NabídkaPosun.Name = "NabídkaPosun";
            this.NabídkaPosun.Click += new System.EventHandler(this.NabídkaPosun_Click);
            // 
            // NabídkaNenastupujte
            // 
            this.NabídkaNenastupujte.Name = "NabídkaNenastupujte";
            this.NabídkaNenastupujte.Click += new System.EventHandler(this.NabídkaNenastupujte_Click);
            // 
            // NabídkaNáhradníSoustava
            // 
            this.NabídkaNáhradníSoustava.Name = "NabídkaNáhradníSoustava";
            this.NabídkaNáhradníSoustava.Click += new System.EventHandler(this.NabídkaNáhradníSouprava_Click);
            // 
            // NabídkaOdsunutí
            // 
            this.NabídkaOdsunutí.Name = "NabídkaOdsunutí";
            this.NabídkaOdsunutí.Click += new System.EventHandler(this.odsunutíToolStripMenuItem_Click);
            // 
            // NabídkaDalšíHlášení
            // 
            this.NabídkaDalšíHlášení.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NabídkaPřestup,
            this.NabídkaPřestupOdjezd,
            this.NabídkaUrychlenýPřestup,
            this.NabídkaUrychlenýPřestupOdjezd,
            this.NabídkaNejbližšíSpoj,
            this.NabídkaPosun,
            this.NabídkaNenastupujte,
            this.NabídkaNáhradníSoustava,
            this.NabídkaOdsunutí});
            this.NabídkaDalšíHlášení.Name = "NabídkaDalšíHlášení";
            // 
            // NabídkaHlásitPřípojeVybrat
            // 
            this.NabídkaHlásitPřípojeVybrat.Name = "NabídkaHlásitPřípojeVybrat";
            this.NabídkaHlásitPřípojeVybrat.Click += new System.EventHandler(this.NabídkaHlásitPřípojeVybrat_Click);
            // 
            // NabídkaHlásitPřípojeVšechny
            // 
            this.NabídkaHlásitPřípojeVšechny.Name = "NabídkaHlásitPřípojeVšechny";
            this.NabídkaHlásitPřípojeVšechny.Click += new System.EventHandler(this.NabídkaHlásitPřípojeVšechny_Click);
            // 
            // NabídkaHlásitPřípoje
            // 
            this.NabídkaHlásitPřípoje.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NabídkaHlásitPřípojeVybrat,
            this.NabídkaHlásitPřípojeVšechny});
            this.NabídkaHlásitPřípoje.Name = "NabídkaHlásitPřípoje";
            // 
            // NabídkaVynulovatPříznaky
            // 
            this.NabídkaVynulovatPříznaky.Name = "NabídkaVynulovatPříznaky";
            this.NabídkaVynulovatPříznaky.Click += new System.EventHandler(this.vynulovatPříznakyHlášeníToolStripMenuItem_Click);
            // 
            // NabídkaJazyky
            // 
            this.NabídkaJazyky.Name = "NabídkaJazyky";
            this.NabídkaJazyky.Click += new System.EventHandler(this.nastavitJazykyToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // NabídkaVypsatPříjezd
            // 
            this.NabídkaVypsatPříjezd.Name = "NabídkaVypsatPříjezd";
            this.NabídkaVypsatPříjezd.Click += new System.EventHandler(this.NabídkaVypsatPříjezd_Click);
            // 
            // NabídkaBlikatPříjezd
            // 
            this.NabídkaBlikatPříjezd.Name = "NabídkaBlikatPříjezd";
            this.NabídkaBlikatPříjezd.Click += new System.EventHandler(this.NabídkaBlikatPříjezd_Click);
            // 
            // NabídkaSmazatPříjezd
            // 
            this.NabídkaSmazatPříjezd.Name = "NabídkaSmazatPříjezd";
            this.NabídkaSmazatPříjezd.Click += new System.EventHandler(this.NabídkaSmazatPříjezd_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // NabídkaVypsatOdjezd
            // 
            this.NabídkaVypsatOdjezd.Name = "NabídkaVypsatOdjezd";
            this.NabídkaVypsatOdjezd.Click += new System.EventHandler(this.NabídkaVypsatOdjezd_Click);
            // 
            // NabídkaBlikatOdjezd
            // 
            this.NabídkaBlikatOdjezd.Name = "NabídkaBlikatOdjezd";
            this.NabídkaBlikatOdjezd.Click += new System.EventHandler(this.NabídkaBlikatOdjezd_Click);
            // 
            // NabídkaSmazatOdjezd
            // 
            this.NabídkaSmazatOdjezd.Name = "NabídkaSmazatOdjezd";
            this.NabídkaSmazatOdjezd.Click += new System.EventHandler(this.NabídkaSmazatOdjezd_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // NabídkaEditovatZobrazení
            // 
            this.NabídkaEditovatZobrazení.Name = "NabídkaEditovatZobrazení";
            this.NabídkaEditovatZobrazení.Click += new System.EventHandler(this.NabídkaPoznámka_Click);
            // 
            // NabídkaDoplňkovýŘádek
            // 
            this.NabídkaDoplňkovýŘádek.Name = "NabídkaDoplňkovýŘádek";
            this.NabídkaDoplňkovýŘádek.Click += new System.EventHandler(this.NabídkaDoplňkovýŘádek_Click);
            // 
            // NabídkaMenuTabule
            // 
            this.NabídkaMenuTabule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NabídkaVypsatPříjezd,
            this.NabídkaBlikatPříjezd,
            this.NabídkaSmazatPříjezd,
            this.toolStripSeparator14,
            this.NabídkaVypsatOdjezd,
            this.NabídkaBlikatOdjezd,
            this.NabídkaSmazatOdjezd,
            this.toolStripSeparator15,
            this.NabídkaEditovatZobrazení,
            this.NabídkaDoplňkovýŘádek});
            this.NabídkaMenuTabule.Name = "NabídkaMenuTabule";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // NabídkaZpoždění
            // 
            this.NabídkaZpoždění.Name = "NabídkaZpoždění";
            this.NabídkaZpoždění.Click += new System.EventHandler(this.NabídkaZpoždění_Click);
            // 
            // NabídkaMimořádnost
            // 
            this.NabídkaMimořádnost.Name = "NabídkaMimořádnost";
            this.NabídkaMimořádnost.Click += new System.EventHandler(this.NabídkaMimořádnost_Click);
            // 
            // NabídkaUpravitVybranéStanice
            // 
            this.NabídkaUpravitVybranéStanice.Name = "NabídkaUpravitVybranéStanice";
            this.NabídkaUpravitVybranéStanice.Click += new System.EventHandler(this.upravitVybranéStaniceToolStripMenuItem_Click);
            // 
            // NabídkaGrafikon
            // 
            this.NabídkaGrafikon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NabídkaVypsat,
            this.NabídkaPřijede,
            this.NabídkaVjíždí,
            this.NabídkaZastavil,
            this.NabídkaNástup,
            this.NabídkaOdjezd,
            this.NabídkaZastavilOdjezd,
            this.NabídkaSmazat,
            this.toolStripSeparator12,
            this.NabídkaZákladníHlášení,
            this.NabídkaDoplňkováHlášení,
            this.NabídkaDalšíHlášení,
            this.NabídkaHlásitPřípoje,
            this.NabídkaVynulovatPříznaky,
            this.NabídkaJazyky,
            this.toolStripSeparator13,
            this.NabídkaMenuTabule,
            this.toolStripSeparator16,
            this.NabídkaZpoždění,
            this.NabídkaMimořádnost,
            this.NabídkaUpravitVybranéStanice});
            this.NabídkaGrafikon.Name = "NabídkaGrafikon";
            // 
            // NabídkaTabuleEditovat
            // 
            this.NabídkaTabuleEditovat.Name = "NabídkaTabuleEditovat";
            this.NabídkaTabuleEditovat.Click += new System.EventHandler(this.NabídkaTabuleEditovat_Click);
            // 
            // NabídkaTabuleObnovitZobrazení
            // 
            this.NabídkaTabuleObnovitZobrazení.Name = "NabídkaTabuleObnovitZobrazení";
            this.NabídkaTabuleObnovitZobrazení.Click += new System.EventHandler(this.obnovitZobrazeníSpojeToolStripMenuItem1_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // NabídkaTabulePřidatDŘ
            // 
            this.NabídkaTabulePřidatDŘ.Name = "NabídkaTabulePřidatDŘ";
            this.NabídkaTabulePřidatDŘ.Click += new System.EventHandler(this.NabídkaTabulePřidatDŘ_Click);
            // 
            // NabídkaTabuleUpravitDŘ
            // 
            this.NabídkaTabuleUpravitDŘ.Name = "NabídkaTabuleUpravitDŘ";
            this.NabídkaTabuleUpravitDŘ.Enabled = false;
            // 
            // NabídkaTabuleSmazatDŘ
            // 
            this.NabídkaTabuleSmazatDŘ.Name = "NabídkaTabuleSmazatDŘ";
            this.NabídkaTabuleSmazatDŘ.Click += new System.EventHandler(this.NabídkaTabuleSmazatDŘ_Click);
            // 
            // NabídkaŘádky
            // 
            this.NabídkaŘádky.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NabídkaTabuleEditovat,
            this.NabídkaTabuleObnovitZobrazení,
            this.toolStripSeparator17,
            this.NabídkaTabulePřidatDŘ,
            this.NabídkaTabuleUpravitDŘ,
            this.NabídkaTabuleSmazatDŘ});
            this.NabídkaŘádky.Name = "NabídkaŘádky";
            // 
            // NabídkaTabuleEditovatSpoj
            // 
            this.NabídkaTabuleEditovatSpoj.Name = "NabídkaTabuleEditovatSpoj";
            this.NabídkaTabuleEditovatSpoj.Click += new System.EventHandler(this.NabídkaTabuleEditovatSpoj_Click);
            // 
            // NabídkaTabuleObnovitZobrazeníSpoje
            // 
            this.NabídkaTabuleObnovitZobrazeníSpoje.Name = "NabídkaTabuleObnovitZobrazeníSpoje";
            this.NabídkaTabuleObnovitZobrazeníSpoje.Click += new System.EventHandler(this.obnovitZobrazeníSpojeToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // NabídkaTabuleVložitText
            // 
            this.NabídkaTabuleVložitText.Name = "NabídkaTabuleVložitText";
            this.NabídkaTabuleVložitText.Enabled = false;
            // 
            // NabídkaTabuleVymazatText
            // 
            this.NabídkaTabuleVymazatText.Name = "NabídkaTabuleVymazatText";
            this.NabídkaTabuleVymazatText.Enabled = false;
            // 
            // NabídkaTabule
            // 
            this.NabídkaTabule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NabídkaTabuleEditovatSpoj,
            this.NabídkaTabuleObnovitZobrazeníSpoje,
            this.toolStripSeparator18,
            this.NabídkaTabuleVložitText,
            this.NabídkaTabuleVymazatText});
            this.NabídkaTabule.Name = "NabídkaTabule";
            // 
            // Časovač
            // 
            this.Časovač.Interval = 1000;
            this.Časovač.Tick += new System.EventHandler(this.Časovač_Tick);
            // 
            // ČasovačTabule
            // 
            this.ČasovačTabule.Interval = 100;
            this.ČasovačTabule.Tick += new System.EventHandler(this.ČasovačTabule_Tick);
            // 
            // NápovědaToolTip
            // 
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(6, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "-";
            // 
            // KolejPOStejná
            // 
            this.KolejPOStejná.AutoSize = true;
            this.KolejPOStejná.Location = new System.Drawing.Point(8, 17);
            this.KolejPOStejná.Name = "KolejPOStejná";
            this.KolejPOStejná.Size = new System.Drawing.Size(150, 17);
            this.KolejPOStejná.TabIndex = 1;
            this.KolejPOStejná.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 46);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(40, 13);
            this.label50.TabIndex = 2;
            // 
            // NástupištěPříjezd
            // 
            this.NástupištěPříjezd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NástupištěPříjezd.FormattingEnabled = true;
            this.NástupištěPříjezd.Location = new System.Drawing.Point(46, 42);
            this.NástupištěPříjezd.Name = "NástupištěPříjezd";
            this.NástupištěPříjezd.Size = new System.Drawing.Size(171, 21);
            this.NástupištěPříjezd.TabIndex = 3;
            this.NástupištěPříjezd.SelectedIndexChanged += new System.EventHandler(this.ZměnaNástupištěPříjezd);
            // 
            // KolejPříjezd
            // 
            this.KolejPříjezd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KolejPříjezd.FormattingEnabled = true;
            this.KolejPříjezd.Location = new System.Drawing.Point(112, 42);
            this.KolejPříjezd.Name = "KolejPříjezd";
            this.KolejPříjezd.Size = new System.Drawing.Size(105, 21);
            this.KolejPříjezd.TabIndex = 4;
            this.KolejPříjezd.SelectedIndexChanged += new System.EventHandler(this.ZměnaKolejePříjezd);
            // 
            // SektorPříjezd
            // 
            this.SektorPříjezd.Enabled = false;
            this.SektorPříjezd.Location = new System.Drawing.Point(180, 41);
            this.SektorPříjezd.Name = "SektorPříjezd";
            this.SektorPříjezd.Size = new System.Drawing.Size(37, 23);
            this.SektorPříjezd.TabIndex = 5;
            this.SektorPříjezd.Text = "...";
            this.SektorPříjezd.UseVisualStyleBackColor = true;
            this.SektorPříjezd.Click += new System.EventHandler(this.SektorPříjezd_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 72);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(40, 13);
            this.label54.TabIndex = 6;
            // 
            // NástupištěOdjezd
            // 
            this.NástupištěOdjezd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NástupištěOdjezd.FormattingEnabled = true;
            this.NástupištěOdjezd.Location = new System.Drawing.Point(46, 68);
            this.NástupištěOdjezd.Name = "NástupištěOdjezd";
            this.NástupištěOdjezd.Size = new System.Drawing.Size(171, 21);
            this.NástupištěOdjezd.TabIndex = 7;
            this.NástupištěOdjezd.SelectedIndexChanged += new System.EventHandler(this.ZměnaNástupištěOdjezd);
            // 
            // KolejOdjezd
            // 
            this.KolejOdjezd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KolejOdjezd.FormattingEnabled = true;
            this.KolejOdjezd.Location = new System.Drawing.Point(112, 68);
            this.KolejOdjezd.Name = "KolejOdjezd";
            this.KolejOdjezd.Size = new System.Drawing.Size(105, 21);
            this.KolejOdjezd.TabIndex = 8;
            this.KolejOdjezd.SelectedIndexChanged += new System.EventHandler(this.ZměnaKolejeOdjezd);
            // 
            // SektorOdjezd
            // 
            this.SektorOdjezd.Enabled = false;
            this.SektorOdjezd.Location = new System.Drawing.Point(180, 67);
            this.SektorOdjezd.Name = "SektorOdjezd";
            this.SektorOdjezd.Size = new System.Drawing.Size(37, 23);
            this.SektorOdjezd.TabIndex = 9;
            this.SektorOdjezd.Text = "...";
            this.SektorOdjezd.UseVisualStyleBackColor = true;
            this.SektorOdjezd.Click += new System.EventHandler(this.SektorOdjezd_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.SektorPříjezd);
            this.groupBox12.Controls.Add(this.SektorOdjezd);
            this.groupBox12.Controls.Add(this.KolejPříjezd);
            this.groupBox12.Controls.Add(this.KolejOdjezd);
            this.groupBox12.Controls.Add(this.KolejPOStejná);
            this.groupBox12.Controls.Add(this.label50);
            this.groupBox12.Controls.Add(this.NástupištěPříjezd);
            this.groupBox12.Controls.Add(this.label54);
            this.groupBox12.Controls.Add(this.NástupištěOdjezd);
            this.groupBox12.Location = new System.Drawing.Point(6, 22);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(228, 98);
            this.groupBox12.TabIndex = 10;
            this.groupBox12.TabStop = false;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 17);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 11;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label55.Location = new System.Drawing.Point(100, 17);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(40, 13);
            this.label55.TabIndex = 12;
            this.label55.Text = "-";
            this.label55.Click += new System.EventHandler(this.label55_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 34);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(40, 13);
            this.label61.TabIndex = 13;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label59.Location = new System.Drawing.Point(100, 34);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(40, 13);
            this.label59.TabIndex = 14;
            this.label59.Text = "-";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 51);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(40, 13);
            this.label62.TabIndex = 15;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label60.Location = new System.Drawing.Point(100, 51);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(40, 13);
            this.label60.TabIndex = 16;
            this.label60.Text = "-";
            this.label60.Click += new System.EventHandler(this.label60_Click);
            // 
            // PříjezdGroupBox1
            // 
            this.PříjezdGroupBox1.Controls.Add(this.label56);
            this.PříjezdGroupBox1.Controls.Add(this.label55);
            this.PříjezdGroupBox1.Controls.Add(this.label61);
            this.PříjezdGroupBox1.Controls.Add(this.label59);
            this.PříjezdGroupBox1.Controls.Add(this.label62);
            this.PříjezdGroupBox1.Controls.Add(this.label60);
            this.PříjezdGroupBox1.Location = new System.Drawing.Point(6, 124);
            this.PříjezdGroupBox1.Name = "PříjezdGroupBox1";
            this.PříjezdGroupBox1.Size = new System.Drawing.Size(228, 70);
            this.PříjezdGroupBox1.TabIndex = 17;
            this.PříjezdGroupBox1.TabStop = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 17);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(40, 13);
            this.label66.TabIndex = 18;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label65.Location = new System.Drawing.Point(100, 17);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(40, 13);
            this.label65.TabIndex = 19;
            this.label65.Text = "-";
            this.label65.Click += new System.EventHandler(this.label65_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 34);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(40, 13);
            this.label58.TabIndex = 20;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label64.Location = new System.Drawing.Point(100, 34);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(40, 13);
            this.label64.TabIndex = 21;
            this.label64.Text = "-";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 51);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(40, 13);
            this.label57.TabIndex = 22;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label63.Location = new System.Drawing.Point(100, 51);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(40, 13);
            this.label63.TabIndex = 23;
            this.label63.Text = "-";
            this.label63.Click += new System.EventHandler(this.label63_Click);
            // 
            // OdjezdGroupBox1
            // 
            this.OdjezdGroupBox1.Controls.Add(this.label66);
            this.OdjezdGroupBox1.Controls.Add(this.label65);
            this.OdjezdGroupBox1.Controls.Add(this.label58);
            this.OdjezdGroupBox1.Controls.Add(this.label64);
            this.OdjezdGroupBox1.Controls.Add(this.label57);
            this.OdjezdGroupBox1.Controls.Add(this.label63);
            this.OdjezdGroupBox1.Location = new System.Drawing.Point(6, 198);
            this.OdjezdGroupBox1.Name = "OdjezdGroupBox1";
            this.OdjezdGroupBox1.Size = new System.Drawing.Size(228, 70);
            this.OdjezdGroupBox1.TabIndex = 24;
            this.OdjezdGroupBox1.TabStop = false;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(6, 272);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(228, 25);
            this.button11.TabIndex = 25;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 26;
            // 
            // MimořádnostDruh
            // 
            this.MimořádnostDruh.AutoSize = true;
            this.MimořádnostDruh.Location = new System.Drawing.Point(100, 17);
            this.MimořádnostDruh.Name = "MimořádnostDruh";
            this.MimořádnostDruh.Size = new System.Drawing.Size(40, 13);
            this.MimořádnostDruh.TabIndex = 27;
            this.MimořádnostDruh.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 28;
            // 
            // MimořádnostZeStanice
            // 
            this.MimořádnostZeStanice.AutoSize = true;
            this.MimořádnostZeStanice.Location = new System.Drawing.Point(100, 34);
            this.MimořádnostZeStanice.Name = "MimořádnostZeStanice";
            this.MimořádnostZeStanice.Size = new System.Drawing.Size(40, 13);
            this.MimořádnostZeStanice.TabIndex = 29;
            this.MimořádnostZeStanice.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 30;
            // 
            // MimořádnostDoStanice
            // 
            this.MimořádnostDoStanice.AutoSize = true;
            this.MimořádnostDoStanice.Location = new System.Drawing.Point(100, 51);
            this.MimořádnostDoStanice.Name = "MimořádnostDoStanice";
            this.MimořádnostDoStanice.Size = new System.Drawing.Size(40, 13);
            this.MimořádnostDoStanice.TabIndex = 31;
            this.MimořádnostDoStanice.Text = "-";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.MimořádnostDruh);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.MimořádnostZeStanice);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.MimořádnostDoStanice);
            this.groupBox1.Location = new System.Drawing.Point(6, 301);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 72);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(6, 377);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(228, 25);
            this.button9.TabIndex = 33;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // PříjezdováTrasaVýpis
            // 
            this.PříjezdováTrasaVýpis.FormattingEnabled = true;
            this.PříjezdováTrasaVýpis.IntegralHeight = false;
            this.PříjezdováTrasaVýpis.Location = new System.Drawing.Point(6, 406);
            this.PříjezdováTrasaVýpis.Name = "PříjezdováTrasaVýpis";
            this.PříjezdováTrasaVýpis.Size = new System.Drawing.Size(112, 96);
            this.PříjezdováTrasaVýpis.TabIndex = 34;
            // 
            // OdjezdováTrasaVýpis
            // 
            this.OdjezdováTrasaVýpis.FormattingEnabled = true;
            this.OdjezdováTrasaVýpis.IntegralHeight = false;
            this.OdjezdováTrasaVýpis.Location = new System.Drawing.Point(122, 406);
            this.OdjezdováTrasaVýpis.Name = "OdjezdováTrasaVýpis";
            this.OdjezdováTrasaVýpis.Size = new System.Drawing.Size(112, 96);
            this.OdjezdováTrasaVýpis.TabIndex = 35;
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(6, 506);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(228, 25);
            this.button48.TabIndex = 36;
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 17);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(40, 13);
            this.label70.TabIndex = 37;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label69.Location = new System.Drawing.Point(100, 17);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(40, 13);
            this.label69.TabIndex = 38;
            this.label69.Text = "-";
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 39;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label68.Location = new System.Drawing.Point(100, 34);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(40, 13);
            this.label68.TabIndex = 40;
            this.label68.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 41;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label67.Location = new System.Drawing.Point(100, 51);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(40, 13);
            this.label67.TabIndex = 42;
            this.label67.Text = "-";
            this.label67.Click += new System.EventHandler(this.label67_Click);
            // 
            // PříjezdGroupBox2
            // 
            this.PříjezdGroupBox2.Controls.Add(this.label70);
            this.PříjezdGroupBox2.Controls.Add(this.label69);
            this.PříjezdGroupBox2.Controls.Add(this.label10);
            this.PříjezdGroupBox2.Controls.Add(this.label68);
            this.PříjezdGroupBox2.Controls.Add(this.label5);
            this.PříjezdGroupBox2.Controls.Add(this.label67);
            this.PříjezdGroupBox2.Location = new System.Drawing.Point(6, 6);
            this.PříjezdGroupBox2.Name = "PříjezdGroupBox2";
            this.PříjezdGroupBox2.Size = new System.Drawing.Size(228, 70);
            this.PříjezdGroupBox2.TabIndex = 43;
            this.PříjezdGroupBox2.TabStop = false;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 17);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(40, 13);
            this.label74.TabIndex = 44;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label73.Location = new System.Drawing.Point(100, 17);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(40, 13);
            this.label73.TabIndex = 45;
            this.label73.Text = "-";
            this.label73.Click += new System.EventHandler(this.label73_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 46;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(100, 34);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(40, 13);
            this.label72.TabIndex = 47;
            this.label72.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 48;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label71.Location = new System.Drawing.Point(100, 51);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(40, 13);
            this.label71.TabIndex = 49;
            this.label71.Text = "-";
            this.label71.Click += new System.EventHandler(this.label71_Click);
            // 
            // OdjezdGroupBox2
            // 
            this.OdjezdGroupBox2.Controls.Add(this.label74);
            this.OdjezdGroupBox2.Controls.Add(this.label73);
            this.OdjezdGroupBox2.Controls.Add(this.label4);
            this.OdjezdGroupBox2.Controls.Add(this.label72);
            this.OdjezdGroupBox2.Controls.Add(this.label3);
            this.OdjezdGroupBox2.Controls.Add(this.label71);
            this.OdjezdGroupBox2.Location = new System.Drawing.Point(6, 80);
            this.OdjezdGroupBox2.Name = "OdjezdGroupBox2";
            this.OdjezdGroupBox2.Size = new System.Drawing.Size(228, 70);
            this.OdjezdGroupBox2.TabIndex = 50;
            this.OdjezdGroupBox2.TabStop = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 17);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(40, 13);
            this.label94.TabIndex = 51;
            // 
            // ZobrazeníPříjezdová
            // 
            this.ZobrazeníPříjezdová.AutoSize = true;
            this.ZobrazeníPříjezdová.Location = new System.Drawing.Point(100, 17);
            this.ZobrazeníPříjezdová.Name = "ZobrazeníPříjezdová";
            this.ZobrazeníPříjezdová.Size = new System.Drawing.Size(40, 13);
            this.ZobrazeníPříjezdová.TabIndex = 52;
            this.ZobrazeníPříjezdová.Text = "-";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 34);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(40, 13);
            this.label85.TabIndex = 53;
            // 
            // ZobrazeníOdjezdová
            // 
            this.ZobrazeníOdjezdová.AutoSize = true;
            this.ZobrazeníOdjezdová.Location = new System.Drawing.Point(100, 34);
            this.ZobrazeníOdjezdová.Name = "ZobrazeníOdjezdová";
            this.ZobrazeníOdjezdová.Size = new System.Drawing.Size(40, 13);
            this.ZobrazeníOdjezdová.TabIndex = 54;
            this.ZobrazeníOdjezdová.Text = "-";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 51);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(40, 13);
            this.label91.TabIndex = 55;
            // 
            // ZobrazeníPN
            // 
            this.ZobrazeníPN.AutoSize = true;
            this.ZobrazeníPN.Location = new System.Drawing.Point(100, 51);
            this.ZobrazeníPN.Name = "ZobrazeníPN";
            this.ZobrazeníPN.Size = new System.Drawing.Size(40, 13);
            this.ZobrazeníPN.TabIndex = 56;
            this.ZobrazeníPN.Text = "-";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label94);
            this.groupBox17.Controls.Add(this.ZobrazeníPříjezdová);
            this.groupBox17.Controls.Add(this.label85);
            this.groupBox17.Controls.Add(this.ZobrazeníOdjezdová);
            this.groupBox17.Controls.Add(this.label91);
            this.groupBox17.Controls.Add(this.ZobrazeníPN);
            this.groupBox17.Location = new System.Drawing.Point(6, 154);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(228, 72);
            this.groupBox17.TabIndex = 57;
            this.groupBox17.TabStop = false;
            // 
            // PoznámkyListBox
            // 
            this.PoznámkyListBox.FormattingEnabled = true;
            this.PoznámkyListBox.HorizontalScrollbar = true;
            this.PoznámkyListBox.IntegralHeight = false;
            this.PoznámkyListBox.Location = new System.Drawing.Point(6, 17);
            this.PoznámkyListBox.Name = "PoznámkyListBox";
            this.PoznámkyListBox.Size = new System.Drawing.Size(216, 80);
            this.PoznámkyListBox.TabIndex = 58;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.PoznámkyListBox);
            this.groupBox16.Location = new System.Drawing.Point(6, 230);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(228, 103);
            this.groupBox16.TabIndex = 59;
            this.groupBox16.TabStop = false;
            // 
            // DodatkyListBox
            // 
            this.DodatkyListBox.FormattingEnabled = true;
            this.DodatkyListBox.HorizontalScrollbar = true;
            this.DodatkyListBox.IntegralHeight = false;
            this.DodatkyListBox.Location = new System.Drawing.Point(6, 17);
            this.DodatkyListBox.Name = "DodatkyListBox";
            this.DodatkyListBox.Size = new System.Drawing.Size(178, 80);
            this.DodatkyListBox.TabIndex = 60;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(188, 17);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(34, 23);
            this.button4.TabIndex = 61;
            this.button4.Text = "...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.DodatkyListBox);
            this.groupBox4.Controls.Add(this.button4);
            this.groupBox4.Location = new System.Drawing.Point(6, 337);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(228, 103);
            this.groupBox4.TabIndex = 62;
            this.groupBox4.TabStop = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(6, 444);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(228, 25);
            this.button6.TabIndex = 63;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 473);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(228, 25);
            this.button5.TabIndex = 64;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.PříjezdGroupBox1);
            this.tabPage3.Controls.Add(this.OdjezdGroupBox1);
            this.tabPage3.Controls.Add(this.button11);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.button9);
            this.tabPage3.Controls.Add(this.PříjezdováTrasaVýpis);
            this.tabPage3.Controls.Add(this.OdjezdováTrasaVýpis);
            this.tabPage3.Controls.Add(this.button48);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(240, 600);
            this.tabPage3.TabIndex = 65;
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.PříjezdGroupBox2);
            this.tabPage9.Controls.Add(this.OdjezdGroupBox2);
            this.tabPage9.Controls.Add(this.groupBox17);
            this.tabPage9.Controls.Add(this.groupBox16);
            this.tabPage9.Controls.Add(this.groupBox4);
            this.tabPage9.Controls.Add(this.button6);
            this.tabPage9.Controls.Add(this.button5);
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(240, 600);
            this.tabPage9.TabIndex = 66;
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(250, 640);
            this.tabControl2.TabIndex = 67;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 680);
            this.panel1.TabIndex = 68;
            // 
            // Seskupení
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.Seskupení.DefaultCellStyle = dataGridViewCellStyle1;
            this.Seskupení.HeaderText = "";
            this.Seskupení.Name = "Seskupení";
            this.Seskupení.ReadOnly = true;
            this.Seskupení.Width = 24;
            // 
            // ZastaveníStanice
            // 
            this.ZastaveníStanice.Name = "ZastaveníStanice";
            this.ZastaveníStanice.ReadOnly = true;
            this.ZastaveníStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ZastaveníStanice.Width = 90;
            // 
            // Číslo
            // 
            this.Číslo.Name = "Číslo";
            this.Číslo.ReadOnly = true;
            this.Číslo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Číslo.Width = 55;
            // 
            // Kat
            // 
            this.Kat.Name = "Kat";
            this.Kat.ReadOnly = true;
            this.Kat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kat.Width = 40;
            // 
            // TypColumn
            // 
            dataGridViewCellStyle2.NullValue = null;
            this.TypColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.TypColumn.Name = "TypColumn";
            this.TypColumn.ReadOnly = true;
            this.TypColumn.Width = 24;
            // 
            // Dopravce
            // 
            this.Dopravce.Name = "Dopravce";
            this.Dopravce.ReadOnly = true;
            this.Dopravce.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dopravce.Width = 60;
            // 
            // Název
            // 
            this.Název.Name = "Název";
            this.Název.ReadOnly = true;
            this.Název.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Název.Width = 110;
            // 
            // VýchozíStanice
            // 
            this.VýchozíStanice.Name = "VýchozíStanice";
            this.VýchozíStanice.ReadOnly = true;
            this.VýchozíStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VýchozíStanice.Width = 120;
            // 
            // CílováStanice
            // 
            this.CílováStanice.Name = "CílováStanice";
            this.CílováStanice.ReadOnly = true;
            this.CílováStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CílováStanice.Width = 120;
            // 
            // Příjezd
            // 
            this.Příjezd.Name = "Příjezd";
            this.Příjezd.ReadOnly = true;
            this.Příjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Příjezd.Width = 45;
            // 
            // ZpPříjezd
            // 
            this.ZpPříjezd.Name = "ZpPříjezd";
            this.ZpPříjezd.ReadOnly = true;
            this.ZpPříjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ZpPříjezd.Width = 35;
            // 
            // Odjezd
            // 
            this.Odjezd.Name = "Odjezd";
            this.Odjezd.ReadOnly = true;
            this.Odjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Odjezd.Width = 45;
            // 
            // ZpOdjezd
            // 
            this.ZpOdjezd.Name = "ZpOdjezd";
            this.ZpOdjezd.ReadOnly = true;
            this.ZpOdjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ZpOdjezd.Width = 35;
            // 
            // GrafikonKolejPříjezd
            // 
            this.GrafikonKolejPříjezd.Name = "GrafikonKolejPříjezd";
            this.GrafikonKolejPříjezd.ReadOnly = true;
            this.GrafikonKolejPříjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GrafikonKolejPříjezd.Width = 45;
            // 
            // GrafikonKolejOdjezd
            // 
            this.GrafikonKolejOdjezd.Name = "GrafikonKolejOdjezd";
            this.GrafikonKolejOdjezd.ReadOnly = true;
            this.GrafikonKolejOdjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GrafikonKolejOdjezd.Width = 45;
            // 
            // VypišPříjezd
            // 
            dataGridViewCellStyle3.NullValue = null;
            this.VypišPříjezd.DefaultCellStyle = dataGridViewCellStyle3;
            this.VypišPříjezd.Name = "VypišPříjezd";
            this.VypišPříjezd.ReadOnly = true;
            this.VypišPříjezd.Width = 24;
            // 
            // VypišOdjezd
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.VypišOdjezd.DefaultCellStyle = dataGridViewCellStyle4;
            this.VypišOdjezd.Name = "VypišOdjezd";
            this.VypišOdjezd.ReadOnly = true;
            this.VypišOdjezd.Width = 24;
            // 
            // Podchod
            // 
            dataGridViewCellStyle5.NullValue = null;
            this.Podchod.DefaultCellStyle = dataGridViewCellStyle5;
            this.Podchod.Name = "Podchod";
            this.Podchod.ReadOnly = true;
            this.Podchod.Width = 24;
            // 
            // Přijede
            // 
            dataGridViewCellStyle6.NullValue = null;
            this.Přijede.DefaultCellStyle = dataGridViewCellStyle6;
            this.Přijede.Name = "Přijede";
            this.Přijede.ReadOnly = true;
            this.Přijede.Width = 24;
            // 
            // Přijíždí
            // 
            dataGridViewCellStyle7.NullValue = null;
            this.Přijíždí.DefaultCellStyle = dataGridViewCellStyle7;
            this.Přijíždí.Name = "Přijíždí";
            this.Přijíždí.ReadOnly = true;
            this.Přijíždí.Width = 24;
            // 
            // Přijel
            // 
            dataGridViewCellStyle8.NullValue = null;
            this.Přijel.DefaultCellStyle = dataGridViewCellStyle8;
            this.Přijel.Name = "Přijel";
            this.Přijel.ReadOnly = true;
            this.Přijel.Width = 24;
            // 
            // Nastupujte
            // 
            dataGridViewCellStyle9.NullValue = null;
            this.Nastupujte.DefaultCellStyle = dataGridViewCellStyle9;
            this.Nastupujte.Name = "Nastupujte";
            this.Nastupujte.ReadOnly = true;
            this.Nastupujte.Width = 24;
            // 
            // Odjede
            // 
            dataGridViewCellStyle10.NullValue = null;
            this.Odjede.DefaultCellStyle = dataGridViewCellStyle10;
            this.Odjede.Name = "Odjede";
            this.Odjede.ReadOnly = true;
            this.Odjede.Width = 24;
            // 
            // Zpoždění
            // 
            dataGridViewCellStyle11.NullValue = null;
            this.Zpoždění.DefaultCellStyle = dataGridViewCellStyle11;
            this.Zpoždění.Name = "Zpoždění";
            this.Zpoždění.ReadOnly = true;
            this.Zpoždění.Width = 24;
            // 
            // VýpisGrafikonu
            // 
            this.VýpisGrafikonu.AllowUserToAddRows = false;
            this.VýpisGrafikonu.AllowUserToDeleteRows = false;
            this.VýpisGrafikonu.AllowUserToResizeRows = false;
            this.VýpisGrafikonu.BackgroundColor = System.Drawing.SystemColors.Window;
            this.VýpisGrafikonu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VýpisGrafikonu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seskupení,
            this.ZastaveníStanice,
            this.Číslo,
            this.Kat,
            this.TypColumn,
            this.Dopravce,
            this.Název,
            this.VýchozíStanice,
            this.CílováStanice,
            this.Příjezd,
            this.ZpPříjezd,
            this.Odjezd,
            this.ZpOdjezd,
            this.GrafikonKolejPříjezd,
            this.GrafikonKolejOdjezd,
            this.VypišPříjezd,
            this.VypišOdjezd,
            this.Podchod,
            this.Přijede,
            this.Přijíždí,
            this.Přijel,
            this.Nastupujte,
            this.Odjede,
            this.Zpoždění});
            this.VýpisGrafikonu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VýpisGrafikonu.Location = new System.Drawing.Point(0, 0);
            this.VýpisGrafikonu.MultiSelect = false;
            this.VýpisGrafikonu.Name = "VýpisGrafikonu";
            this.VýpisGrafikonu.ReadOnly = true;
            this.VýpisGrafikonu.RowHeadersVisible = false;
            this.VýpisGrafikonu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VýpisGrafikonu.Size = new System.Drawing.Size(600, 400);
            this.VýpisGrafikonu.TabIndex = 69;
            this.VýpisGrafikonu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.VýpisGrafikonu_CellClick);
            this.VýpisGrafikonu.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.VýpisGrafikonu_CellPainting);
            this.VýpisGrafikonu.SelectionChanged += new System.EventHandler(this.VýpisGrafikonu_SelectionChanged);
            this.VýpisGrafikonu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VýpisGrafikonu_MouseDown);
            // 
            // panelVýpis
            // 
            this.panelVýpis.Controls.Add(this.VýpisGrafikonu);
            this.panelVýpis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVýpis.Location = new System.Drawing.Point(250, 0);
            this.panelVýpis.Name = "panelVýpis";
            this.panelVýpis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 100);
            this.panelVýpis.Size = new System.Drawing.Size(926, 680);
            this.panelVýpis.TabIndex = 70;
            // 
            // TlačítkoVypsat
            // 
            this.TlačítkoVypsat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoVypsat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoVypsat.Location = new System.Drawing.Point(256, 580);
            this.TlačítkoVypsat.Name = "TlačítkoVypsat";
            this.TlačítkoVypsat.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoVypsat.TabIndex = 71;
            this.TlačítkoVypsat.UseVisualStyleBackColor = true;
            this.TlačítkoVypsat.Click += new System.EventHandler(this.button26_Click);
            // 
            // TlačítkoPřijede
            // 
            this.TlačítkoPřijede.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoPřijede.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoPřijede.Location = new System.Drawing.Point(372, 580);
            this.TlačítkoPřijede.Name = "TlačítkoPřijede";
            this.TlačítkoPřijede.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoPřijede.TabIndex = 72;
            this.TlačítkoPřijede.UseVisualStyleBackColor = true;
            this.TlačítkoPřijede.Click += new System.EventHandler(this.button8_Click);
            // 
            // TlačítkoVjíždí
            // 
            this.TlačítkoVjíždí.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoVjíždí.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoVjíždí.Location = new System.Drawing.Point(488, 580);
            this.TlačítkoVjíždí.Name = "TlačítkoVjíždí";
            this.TlačítkoVjíždí.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoVjíždí.TabIndex = 73;
            this.TlačítkoVjíždí.UseVisualStyleBackColor = true;
            this.TlačítkoVjíždí.Click += new System.EventHandler(this.button1_Click);
            // 
            // TlačítkoZastavil
            // 
            this.TlačítkoZastavil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoZastavil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoZastavil.Location = new System.Drawing.Point(604, 580);
            this.TlačítkoZastavil.Name = "TlačítkoZastavil";
            this.TlačítkoZastavil.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoZastavil.TabIndex = 74;
            this.TlačítkoZastavil.UseVisualStyleBackColor = true;
            this.TlačítkoZastavil.Click += new System.EventHandler(this.button2_Click);
            // 
            // TlačítkoNástup
            // 
            this.TlačítkoNástup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoNástup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoNástup.Location = new System.Drawing.Point(720, 580);
            this.TlačítkoNástup.Name = "TlačítkoNástup";
            this.TlačítkoNástup.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoNástup.TabIndex = 75;
            this.TlačítkoNástup.UseVisualStyleBackColor = true;
            this.TlačítkoNástup.Click += new System.EventHandler(this.button3_Click);
            // 
            // TlačítkoOdjezd
            // 
            this.TlačítkoOdjezd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoOdjezd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoOdjezd.Location = new System.Drawing.Point(836, 580);
            this.TlačítkoOdjezd.Name = "TlačítkoOdjezd";
            this.TlačítkoOdjezd.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoOdjezd.TabIndex = 76;
            this.TlačítkoOdjezd.UseVisualStyleBackColor = true;
            this.TlačítkoOdjezd.Click += new System.EventHandler(this.button4_Click);
            // 
            // TlačítkoZastavilOdjezd
            // 
            this.TlačítkoZastavilOdjezd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoZastavilOdjezd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoZastavilOdjezd.Location = new System.Drawing.Point(952, 580);
            this.TlačítkoZastavilOdjezd.Name = "TlačítkoZastavilOdjezd";
            this.TlačítkoZastavilOdjezd.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoZastavilOdjezd.TabIndex = 77;
            this.TlačítkoZastavilOdjezd.UseVisualStyleBackColor = true;
            this.TlačítkoZastavilOdjezd.Click += new System.EventHandler(this.button5_Click);
            // 
            // TlačítkoSmazat
            // 
            this.TlačítkoSmazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TlačítkoSmazat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TlačítkoSmazat.Location = new System.Drawing.Point(1068, 580);
            this.TlačítkoSmazat.Name = "TlačítkoSmazat";
            this.TlačítkoSmazat.Size = new System.Drawing.Size(116, 36);
            this.TlačítkoSmazat.TabIndex = 78;
            this.TlačítkoSmazat.UseVisualStyleBackColor = true;
            this.TlačítkoSmazat.Click += new System.EventHandler(this.button7_Click);
            // 
            // TlačítkoPřestup
            // 
            this.TlačítkoPřestup.Location = new System.Drawing.Point(256, 626);
            this.TlačítkoPřestup.Name = "TlačítkoPřestup";
            this.TlačítkoPřestup.Size = new System.Drawing.Size(150, 22);
            this.TlačítkoPřestup.TabIndex = 79;
            this.TlačítkoPřestup.UseVisualStyleBackColor = true;
            this.TlačítkoPřestup.Click += new System.EventHandler(this.button15_Click);
            // 
            // TlačítkoPřestupOdjezd
            // 
            this.TlačítkoPřestupOdjezd.Location = new System.Drawing.Point(406, 626);
            this.TlačítkoPřestupOdjezd.Name = "TlačítkoPřestupOdjezd";
            this.TlačítkoPřestupOdjezd.Size = new System.Drawing.Size(150, 22);
            this.TlačítkoPřestupOdjezd.TabIndex = 80;
            this.TlačítkoPřestupOdjezd.UseVisualStyleBackColor = true;
            this.TlačítkoPřestupOdjezd.Click += new System.EventHandler(this.button38_Click);
            // 
            // TlačítkoNejbližšíSpoj
            // 
            this.TlačítkoNejbližšíSpoj.Location = new System.Drawing.Point(556, 626);
            this.TlačítkoNejbližšíSpoj.Name = "TlačítkoNejbližšíSpoj";
            this.TlačítkoNejbližšíSpoj.Size = new System.Drawing.Size(150, 22);
            this.TlačítkoNejbližšíSpoj.TabIndex = 81;
            this.TlačítkoNejbližšíSpoj.UseVisualStyleBackColor = true;
            this.TlačítkoNejbližšíSpoj.Click += new System.EventHandler(this.button6_Click);
            // 
            // OvládáníTabPage
            // 
            this.OvládáníTabPage.Controls.Add(this.TlačítkoVypsat);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoPřijede);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoVjíždí);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoZastavil);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoNástup);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoOdjezd);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoZastavilOdjezd);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoSmazat);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoPřestup);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoPřestupOdjezd);
            this.OvládáníTabPage.Controls.Add(this.TlačítkoNejbližšíSpoj);
            this.OvládáníTabPage.Controls.Add(this.panelVýpis);
            this.OvládáníTabPage.Controls.Add(this.panel1);
            this.OvládáníTabPage.Location = new System.Drawing.Point(4, 22);
            this.OvládáníTabPage.Name = "OvládáníTabPage";
            this.OvládáníTabPage.Size = new System.Drawing.Size(240, 600);
            this.OvládáníTabPage.TabIndex = 82;
            this.OvládáníTabPage.UseVisualStyleBackColor = true;
            // 
            // PřehledPříjezdyKategorie
            // 
            this.PřehledPříjezdyKategorie.Name = "PřehledPříjezdyKategorie";
            this.PřehledPříjezdyKategorie.ReadOnly = true;
            this.PřehledPříjezdyKategorie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledPříjezdyKategorie.Width = 60;
            // 
            // PřehledPříjezdyČíslo
            // 
            this.PřehledPříjezdyČíslo.Name = "PřehledPříjezdyČíslo";
            this.PřehledPříjezdyČíslo.ReadOnly = true;
            this.PřehledPříjezdyČíslo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledPříjezdyČíslo.Width = 70;
            // 
            // PřehledPříjezdyVýchozíStanice
            // 
            this.PřehledPříjezdyVýchozíStanice.Name = "PřehledPříjezdyVýchozíStanice";
            this.PřehledPříjezdyVýchozíStanice.ReadOnly = true;
            this.PřehledPříjezdyVýchozíStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledPříjezdyVýchozíStanice.Width = 420;
            // 
            // PřehledPříjezdyPříjezd
            // 
            this.PřehledPříjezdyPříjezd.Name = "PřehledPříjezdyPříjezd";
            this.PřehledPříjezdyPříjezd.ReadOnly = true;
            this.PřehledPříjezdyPříjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledPříjezdyPříjezd.Width = 70;
            // 
            // PřehledPříjezdyZpoždění
            // 
            this.PřehledPříjezdyZpoždění.Name = "PřehledPříjezdyZpoždění";
            this.PřehledPříjezdyZpoždění.ReadOnly = true;
            this.PřehledPříjezdyZpoždění.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledPříjezdyZpoždění.Width = 70;
            // 
            // PřehledPříjezdyKolej
            // 
            this.PřehledPříjezdyKolej.Name = "PřehledPříjezdyKolej";
            this.PřehledPříjezdyKolej.ReadOnly = true;
            this.PřehledPříjezdyKolej.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledPříjezdyKolej.Width = 90;
            // 
            // PřehledOdjezdyKategorie
            // 
            this.PřehledOdjezdyKategorie.Name = "PřehledOdjezdyKategorie";
            this.PřehledOdjezdyKategorie.ReadOnly = true;
            this.PřehledOdjezdyKategorie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledOdjezdyKategorie.Width = 60;
            // 
            // PřehledOdjezdyČíslo
            // 
            this.PřehledOdjezdyČíslo.Name = "PřehledOdjezdyČíslo";
            this.PřehledOdjezdyČíslo.ReadOnly = true;
            this.PřehledOdjezdyČíslo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledOdjezdyČíslo.Width = 70;
            // 
            // PřehledOdjezdyCílováStanice
            // 
            this.PřehledOdjezdyCílováStanice.Name = "PřehledOdjezdyCílováStanice";
            this.PřehledOdjezdyCílováStanice.ReadOnly = true;
            this.PřehledOdjezdyCílováStanice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledOdjezdyCílováStanice.Width = 420;
            // 
            // PřehledOdjezdyOdjezd
            // 
            this.PřehledOdjezdyOdjezd.Name = "PřehledOdjezdyOdjezd";
            this.PřehledOdjezdyOdjezd.ReadOnly = true;
            this.PřehledOdjezdyOdjezd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledOdjezdyOdjezd.Width = 70;
            // 
            // PřehledOdjezdyZpoždění
            // 
            this.PřehledOdjezdyZpoždění.Name = "PřehledOdjezdyZpoždění";
            this.PřehledOdjezdyZpoždění.ReadOnly = true;
            this.PřehledOdjezdyZpoždění.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledOdjezdyZpoždění.Width = 70;
            // 
            // PřehledOdjezdyNástKol
            // 
            this.PřehledOdjezdyNástKol.Name = "PřehledOdjezdyNástKol";
            this.PřehledOdjezdyNástKol.ReadOnly = true;
            this.PřehledOdjezdyNástKol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PřehledOdjezdyNástKol.Width = 90;
            // 
            // PřehledPříjezdy
            // 
            this.PřehledPříjezdy.AllowUserToAddRows = false;
            this.PřehledPříjezdy.AllowUserToDeleteRows = false;
            this.PřehledPříjezdy.AllowUserToResizeRows = false;
            this.PřehledPříjezdy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PřehledPříjezdy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PřehledPříjezdy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PřehledPříjezdyKategorie,
            this.PřehledPříjezdyČíslo,
            this.PřehledPříjezdyVýchozíStanice,
            this.PřehledPříjezdyPříjezd,
            this.PřehledPříjezdyZpoždění,
            this.PřehledPříjezdyKolej});
            this.PřehledPříjezdy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PřehledPříjezdy.Location = new System.Drawing.Point(0, 0);
            this.PřehledPříjezdy.MultiSelect = false;
            this.PřehledPříjezdy.Name = "PřehledPříjezdy";
            this.PřehledPříjezdy.ReadOnly = true;
            this.PřehledPříjezdy.RowHeadersVisible = false;
            this.PřehledPříjezdy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PřehledPříjezdy.Size = new System.Drawing.Size(600, 400);
            this.PřehledPříjezdy.TabIndex = 83;
            this.PřehledPříjezdy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PřehledPříjezdy_MouseDown);
            // 
            // PřehledOdjezdy
            // 
            this.PřehledOdjezdy.AllowUserToAddRows = false;
            this.PřehledOdjezdy.AllowUserToDeleteRows = false;
            this.PřehledOdjezdy.AllowUserToResizeRows = false;
            this.PřehledOdjezdy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PřehledOdjezdy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PřehledOdjezdy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PřehledOdjezdyKategorie,
            this.PřehledOdjezdyČíslo,
            this.PřehledOdjezdyCílováStanice,
            this.PřehledOdjezdyOdjezd,
            this.PřehledOdjezdyZpoždění,
            this.PřehledOdjezdyNástKol});
            this.PřehledOdjezdy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PřehledOdjezdy.Location = new System.Drawing.Point(0, 0);
            this.PřehledOdjezdy.MultiSelect = false;
            this.PřehledOdjezdy.Name = "PřehledOdjezdy";
            this.PřehledOdjezdy.ReadOnly = true;
            this.PřehledOdjezdy.RowHeadersVisible = false;
            this.PřehledOdjezdy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PřehledOdjezdy.Size = new System.Drawing.Size(600, 400);
            this.PřehledOdjezdy.TabIndex = 84;
            this.PřehledOdjezdy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PřehledOdjezdy_MouseDown);
            // 
            // PříjezdovéText
            // 
            this.PříjezdovéText.Name = "PříjezdovéText";
            this.PříjezdovéText.ReadOnly = true;
            this.PříjezdovéText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PříjezdovéText.Width = 600;
            this.PříjezdovéText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // PřehledPříjezdové
            // 
            this.PřehledPříjezdové.AllowUserToAddRows = false;
            this.PřehledPříjezdové.AllowUserToDeleteRows = false;
            this.PřehledPříjezdové.AllowUserToResizeRows = false;
            this.PřehledPříjezdové.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PřehledPříjezdové.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PřehledPříjezdové.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PříjezdovéText});
            this.PřehledPříjezdové.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PřehledPříjezdové.Location = new System.Drawing.Point(0, 0);
            this.PřehledPříjezdové.MultiSelect = false;
            this.PřehledPříjezdové.Name = "PřehledPříjezdové";
            this.PřehledPříjezdové.ReadOnly = true;
            this.PřehledPříjezdové.RowHeadersWidth = 160;
            this.PřehledPříjezdové.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PřehledPříjezdové.Size = new System.Drawing.Size(600, 400);
            this.PřehledPříjezdové.TabIndex = 85;
            this.PřehledPříjezdové.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PřehledPříjezdové_CellDoubleClick);
            this.PřehledPříjezdové.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PřehledPříjezdové_MouseDown);
            // 
            // OdjezdovéText
            // 
            this.OdjezdovéText.Name = "OdjezdovéText";
            this.OdjezdovéText.ReadOnly = true;
            this.OdjezdovéText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OdjezdovéText.Width = 600;
            this.OdjezdovéText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // PřehledOdjezdové
            // 
            this.PřehledOdjezdové.AllowUserToAddRows = false;
            this.PřehledOdjezdové.AllowUserToDeleteRows = false;
            this.PřehledOdjezdové.AllowUserToResizeRows = false;
            this.PřehledOdjezdové.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PřehledOdjezdové.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PřehledOdjezdové.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OdjezdovéText});
            this.PřehledOdjezdové.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PřehledOdjezdové.Location = new System.Drawing.Point(0, 0);
            this.PřehledOdjezdové.MultiSelect = false;
            this.PřehledOdjezdové.Name = "PřehledOdjezdové";
            this.PřehledOdjezdové.ReadOnly = true;
            this.PřehledOdjezdové.RowHeadersWidth = 160;
            this.PřehledOdjezdové.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PřehledOdjezdové.Size = new System.Drawing.Size(600, 400);
            this.PřehledOdjezdové.TabIndex = 86;
            this.PřehledOdjezdové.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PřehledOdjezdové_CellDoubleClick);
            this.PřehledOdjezdové.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PřehledOdjezdové_MouseDown);
            // 
            // PodchodovéText
            // 
            this.PodchodovéText.Name = "PodchodovéText";
            this.PodchodovéText.ReadOnly = true;
            this.PodchodovéText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PodchodovéText.Width = 600;
            this.PodchodovéText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // PřehledPodchodové
            // 
            this.PřehledPodchodové.AllowUserToAddRows = false;
            this.PřehledPodchodové.AllowUserToDeleteRows = false;
            this.PřehledPodchodové.AllowUserToResizeRows = false;
            this.PřehledPodchodové.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PřehledPodchodové.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PřehledPodchodové.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PodchodovéText});
            this.PřehledPodchodové.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PřehledPodchodové.Location = new System.Drawing.Point(0, 0);
            this.PřehledPodchodové.MultiSelect = false;
            this.PřehledPodchodové.Name = "PřehledPodchodové";
            this.PřehledPodchodové.ReadOnly = true;
            this.PřehledPodchodové.RowHeadersWidth = 160;
            this.PřehledPodchodové.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PřehledPodchodové.Size = new System.Drawing.Size(600, 400);
            this.PřehledPodchodové.TabIndex = 87;
            this.PřehledPodchodové.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PřehledPodchodové_CellDoubleClick);
            this.PřehledPodchodové.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PřehledPodchodové_MouseDown);
            // 
            // NástupištníText
            // 
            this.NástupištníText.Name = "NástupištníText";
            this.NástupištníText.ReadOnly = true;
            this.NástupištníText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NástupištníText.Width = 600;
            this.NástupištníText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // PřehledNástupištní
            // 
            this.PřehledNástupištní.AllowUserToAddRows = false;
            this.PřehledNástupištní.AllowUserToDeleteRows = false;
            this.PřehledNástupištní.AllowUserToResizeRows = false;
            this.PřehledNástupištní.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PřehledNástupištní.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PřehledNástupištní.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NástupištníText});
            this.PřehledNástupištní.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PřehledNástupištní.Location = new System.Drawing.Point(0, 0);
            this.PřehledNástupištní.MultiSelect = false;
            this.PřehledNástupištní.Name = "PřehledNástupištní";
            this.PřehledNástupištní.ReadOnly = true;
            this.PřehledNástupištní.RowHeadersWidth = 160;
            this.PřehledNástupištní.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PřehledNástupištní.Size = new System.Drawing.Size(600, 400);
            this.PřehledNástupištní.TabIndex = 88;
            this.PřehledNástupištní.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PřehledNástupištní_CellDoubleClick);
            // 
            // NáhledTabulePříjezdy
            // 
            this.NáhledTabulePříjezdy.Controls.Add(this.PřehledPříjezdy);
            this.NáhledTabulePříjezdy.Location = new System.Drawing.Point(4, 22);
            this.NáhledTabulePříjezdy.Name = "NáhledTabulePříjezdy";
            this.NáhledTabulePříjezdy.Padding = new System.Windows.Forms.Padding(3);
            this.NáhledTabulePříjezdy.Size = new System.Drawing.Size(240, 600);
            this.NáhledTabulePříjezdy.TabIndex = 89;
            this.NáhledTabulePříjezdy.UseVisualStyleBackColor = true;
            // 
            // NáhledTabuleOdjezdy
            // 
            this.NáhledTabuleOdjezdy.Controls.Add(this.PřehledOdjezdy);
            this.NáhledTabuleOdjezdy.Location = new System.Drawing.Point(4, 22);
            this.NáhledTabuleOdjezdy.Name = "NáhledTabuleOdjezdy";
            this.NáhledTabuleOdjezdy.Padding = new System.Windows.Forms.Padding(3);
            this.NáhledTabuleOdjezdy.Size = new System.Drawing.Size(240, 600);
            this.NáhledTabuleOdjezdy.TabIndex = 90;
            this.NáhledTabuleOdjezdy.UseVisualStyleBackColor = true;
            // 
            // NáhledTabulePříjezdové
            // 
            this.NáhledTabulePříjezdové.Controls.Add(this.PřehledPříjezdové);
            this.NáhledTabulePříjezdové.Location = new System.Drawing.Point(4, 22);
            this.NáhledTabulePříjezdové.Name = "NáhledTabulePříjezdové";
            this.NáhledTabulePříjezdové.Padding = new System.Windows.Forms.Padding(3);
            this.NáhledTabulePříjezdové.Size = new System.Drawing.Size(240, 600);
            this.NáhledTabulePříjezdové.TabIndex = 91;
            this.NáhledTabulePříjezdové.UseVisualStyleBackColor = true;
            // 
            // NáhledTabuleOdjezdové
            // 
            this.NáhledTabuleOdjezdové.Controls.Add(this.PřehledOdjezdové);
            this.NáhledTabuleOdjezdové.Location = new System.Drawing.Point(4, 22);
            this.NáhledTabuleOdjezdové.Name = "NáhledTabuleOdjezdové";
            this.NáhledTabuleOdjezdové.Padding = new System.Windows.Forms.Padding(3);
            this.NáhledTabuleOdjezdové.Size = new System.Drawing.Size(240, 600);
            this.NáhledTabuleOdjezdové.TabIndex = 92;
            this.NáhledTabuleOdjezdové.UseVisualStyleBackColor = true;
            // 
            // NáhledTabulePodchodové
            // 
            this.NáhledTabulePodchodové.Controls.Add(this.PřehledPodchodové);
            this.NáhledTabulePodchodové.Location = new System.Drawing.Point(4, 22);
            this.NáhledTabulePodchodové.Name = "NáhledTabulePodchodové";
            this.NáhledTabulePodchodové.Padding = new System.Windows.Forms.Padding(3);
            this.NáhledTabulePodchodové.Size = new System.Drawing.Size(240, 600);
            this.NáhledTabulePodchodové.TabIndex = 93;
            this.NáhledTabulePodchodové.UseVisualStyleBackColor = true;
            // 
            // NáhledTabuleNástupištní
            // 
            this.NáhledTabuleNástupištní.Controls.Add(this.PřehledNástupištní);
            this.NáhledTabuleNástupištní.Location = new System.Drawing.Point(4, 22);
            this.NáhledTabuleNástupištní.Name = "NáhledTabuleNástupištní";
            this.NáhledTabuleNástupištní.Padding = new System.Windows.Forms.Padding(3);
            this.NáhledTabuleNástupištní.Size = new System.Drawing.Size(240, 600);
            this.NáhledTabuleNástupištní.TabIndex = 94;
            this.NáhledTabuleNástupištní.UseVisualStyleBackColor = true;
            // 
            // NáhledyTabulí
            // 
            this.NáhledyTabulí.Controls.Add(this.NáhledTabulePříjezdy);
            this.NáhledyTabulí.Controls.Add(this.NáhledTabuleOdjezdy);
            this.NáhledyTabulí.Controls.Add(this.NáhledTabulePříjezdové);
            this.NáhledyTabulí.Controls.Add(this.NáhledTabuleOdjezdové);
            this.NáhledyTabulí.Controls.Add(this.NáhledTabulePodchodové);
            this.NáhledyTabulí.Controls.Add(this.NáhledTabuleNástupištní);
            this.NáhledyTabulí.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NáhledyTabulí.Location = new System.Drawing.Point(3, 3);
            this.NáhledyTabulí.Name = "NáhledyTabulí";
            this.NáhledyTabulí.SelectedIndex = 0;
            this.NáhledyTabulí.Size = new System.Drawing.Size(1162, 680);
            this.NáhledyTabulí.TabIndex = 95;
            this.NáhledyTabulí.SelectedIndexChanged += new System.EventHandler(this.NáhledyTabulí_SelectedIndexChanged);
            // 
            // TabuleTabPage
            // 
            this.TabuleTabPage.Controls.Add(this.NáhledyTabulí);
            this.TabuleTabPage.Location = new System.Drawing.Point(4, 22);
            this.TabuleTabPage.Name = "TabuleTabPage";
            this.TabuleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TabuleTabPage.Size = new System.Drawing.Size(240, 600);
            this.TabuleTabPage.TabIndex = 96;
            this.TabuleTabPage.UseVisualStyleBackColor = true;
            // 
            // StaniceHlášeníColumn
            // 
            this.StaniceHlášeníColumn.Name = "StaniceHlášeníColumn";
            this.StaniceHlášeníColumn.ReadOnly = true;
            this.StaniceHlášeníColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StaniceHlášeníColumn.Width = 160;
            // 
            // FrontaZbýváColumn
            // 
            this.FrontaZbýváColumn.Name = "FrontaZbýváColumn";
            this.FrontaZbýváColumn.ReadOnly = true;
            this.FrontaZbýváColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FrontaZbýváColumn.Width = 90;
            // 
            // HlášeníZbýváColumn
            // 
            this.HlášeníZbýváColumn.Name = "HlášeníZbýváColumn";
            this.HlášeníZbýváColumn.ReadOnly = true;
            this.HlášeníZbýváColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HlášeníZbýváColumn.Width = 90;
            // 
            // StaniceVlakColumn
            // 
            this.StaniceVlakColumn.Name = "StaniceVlakColumn";
            this.StaniceVlakColumn.ReadOnly = true;
            this.StaniceVlakColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StaniceVlakColumn.Width = 120;
            // 
            // StaniceHlášeníTextColumn
            // 
            this.StaniceHlášeníTextColumn.Name = "StaniceHlášeníTextColumn";
            this.StaniceHlášeníTextColumn.ReadOnly = true;
            this.StaniceHlášeníTextColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StaniceHlášeníTextColumn.Width = 400;
            this.StaniceHlášeníTextColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // TabulkaHlášení
            // 
            this.TabulkaHlášení.AllowUserToAddRows = false;
            this.TabulkaHlášení.AllowUserToDeleteRows = false;
            this.TabulkaHlášení.AllowUserToResizeRows = false;
            this.TabulkaHlášení.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TabulkaHlášení.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TabulkaHlášení.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StaniceHlášeníColumn,
            this.FrontaZbýváColumn,
            this.HlášeníZbýváColumn,
            this.StaniceVlakColumn,
            this.StaniceHlášeníTextColumn});
            this.TabulkaHlášení.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabulkaHlášení.Location = new System.Drawing.Point(0, 0);
            this.TabulkaHlášení.MultiSelect = false;
            this.TabulkaHlášení.Name = "TabulkaHlášení";
            this.TabulkaHlášení.ReadOnly = true;
            this.TabulkaHlášení.RowHeadersVisible = false;
            this.TabulkaHlášení.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TabulkaHlášení.Size = new System.Drawing.Size(600, 170);
            this.TabulkaHlášení.TabIndex = 97;
            this.TabulkaHlášení.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.HlášeníVybranáStanice_RowEnter);
            this.TabulkaHlášení.SelectionChanged += new System.EventHandler(this.TabulkaHlášení_SelectionChanged);
            // 
            // HlášeníVlakColumn
            // 
            this.HlášeníVlakColumn.Name = "HlášeníVlakColumn";
            this.HlášeníVlakColumn.ReadOnly = true;
            this.HlášeníVlakColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HlášeníVlakColumn.Width = 140;
            // 
            // HlášeníHlášeníColumn
            // 
            this.HlášeníHlášeníColumn.Name = "HlášeníHlášeníColumn";
            this.HlášeníHlášeníColumn.ReadOnly = true;
            this.HlášeníHlášeníColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HlášeníHlášeníColumn.Width = 500;
            this.HlášeníHlášeníColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // HlášeníDélkaColumn
            // 
            this.HlášeníDélkaColumn.Name = "HlášeníDélkaColumn";
            this.HlášeníDélkaColumn.ReadOnly = true;
            this.HlášeníDélkaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HlášeníDélkaColumn.Width = 90;
            // 
            // VýpisFrontyHlášení
            // 
            this.VýpisFrontyHlášení.AllowUserToAddRows = false;
            this.VýpisFrontyHlášení.AllowUserToDeleteRows = false;
            this.VýpisFrontyHlášení.AllowUserToResizeRows = false;
            this.VýpisFrontyHlášení.BackgroundColor = System.Drawing.SystemColors.Window;
            this.VýpisFrontyHlášení.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VýpisFrontyHlášení.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HlášeníVlakColumn,
            this.HlášeníHlášeníColumn,
            this.HlášeníDélkaColumn});
            this.VýpisFrontyHlášení.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VýpisFrontyHlášení.Location = new System.Drawing.Point(0, 0);
            this.VýpisFrontyHlášení.MultiSelect = false;
            this.VýpisFrontyHlášení.Name = "VýpisFrontyHlášení";
            this.VýpisFrontyHlášení.ReadOnly = true;
            this.VýpisFrontyHlášení.RowHeadersVisible = false;
            this.VýpisFrontyHlášení.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VýpisFrontyHlášení.Size = new System.Drawing.Size(600, 400);
            this.VýpisFrontyHlášení.TabIndex = 98;
            this.VýpisFrontyHlášení.SelectionChanged += new System.EventHandler(this.VýpisFrontyHlášení_SelectionChanged);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(3, 3);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(100, 25);
            this.button19.TabIndex = 99;
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(109, 3);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(100, 25);
            this.button20.TabIndex = 100;
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(215, 3);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(100, 25);
            this.button13.TabIndex = 101;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(321, 3);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(120, 25);
            this.button14.TabIndex = 102;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(447, 3);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(100, 25);
            this.button21.TabIndex = 103;
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(553, 3);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(100, 25);
            this.button16.TabIndex = 104;
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // CeláFrontaCheckBox
            // 
            this.CeláFrontaCheckBox.AutoSize = true;
            this.CeláFrontaCheckBox.Location = new System.Drawing.Point(659, 7);
            this.CeláFrontaCheckBox.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.CeláFrontaCheckBox.Name = "CeláFrontaCheckBox";
            this.CeláFrontaCheckBox.Size = new System.Drawing.Size(120, 17);
            this.CeláFrontaCheckBox.TabIndex = 105;
            this.CeláFrontaCheckBox.UseVisualStyleBackColor = true;
            this.CeláFrontaCheckBox.CheckedChanged += new System.EventHandler(this.CeláFrontaCheckBox_CheckedChanged);
            // 
            // panelFronty
            // 
            this.panelFronty.Controls.Add(this.button19);
            this.panelFronty.Controls.Add(this.button20);
            this.panelFronty.Controls.Add(this.button13);
            this.panelFronty.Controls.Add(this.button14);
            this.panelFronty.Controls.Add(this.button21);
            this.panelFronty.Controls.Add(this.button16);
            this.panelFronty.Controls.Add(this.CeláFrontaCheckBox);
            this.panelFronty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFronty.Location = new System.Drawing.Point(3, 380);
            this.panelFronty.Name = "panelFronty";
            this.panelFronty.Size = new System.Drawing.Size(1150, 32);
            this.panelFronty.TabIndex = 106;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.VýpisFrontyHlášení);
            this.groupBox13.Controls.Add(this.panelFronty);
            this.groupBox13.Controls.Add(this.TabulkaHlášení);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(3, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(1162, 500);
            this.groupBox13.TabIndex = 107;
            this.groupBox13.TabStop = false;
            // 
            // PřepisHlášeníText
            // 
            this.PřepisHlášeníText.BackColor = System.Drawing.SystemColors.Window;
            this.PřepisHlášeníText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PřepisHlášeníText.Location = new System.Drawing.Point(3, 16);
            this.PřepisHlášeníText.Multiline = true;
            this.PřepisHlášeníText.Name = "PřepisHlášeníText";
            this.PřepisHlášeníText.ReadOnly = true;
            this.PřepisHlášeníText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PřepisHlášeníText.Size = new System.Drawing.Size(1156, 141);
            this.PřepisHlášeníText.TabIndex = 108;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PřepisHlášeníText);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 503);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1162, 160);
            this.groupBox2.TabIndex = 109;
            this.groupBox2.TabStop = false;
            // 
            // HlášeníTabPage
            // 
            this.HlášeníTabPage.Controls.Add(this.groupBox13);
            this.HlášeníTabPage.Controls.Add(this.groupBox2);
            this.HlášeníTabPage.Location = new System.Drawing.Point(4, 22);
            this.HlášeníTabPage.Name = "HlášeníTabPage";
            this.HlášeníTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HlášeníTabPage.Size = new System.Drawing.Size(240, 600);
            this.HlášeníTabPage.TabIndex = 110;
            this.HlášeníTabPage.UseVisualStyleBackColor = true;
            // 
            // Karty
            // 
            this.Karty.Controls.Add(this.OvládáníTabPage);
            this.Karty.Controls.Add(this.TabuleTabPage);
            this.Karty.Controls.Add(this.HlášeníTabPage);
            this.Karty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Karty.Location = new System.Drawing.Point(0, 24);
            this.Karty.Name = "Karty";
            this.Karty.SelectedIndex = 0;
            this.Karty.Size = new System.Drawing.Size(1184, 713);
            this.Karty.TabIndex = 1;
            this.Karty.SelectedIndexChanged += new System.EventHandler(this.Karty_SelectedIndexChanged);
            // 
            // ZvolenýVlakTextLabel
            // 
            this.ZvolenýVlakTextLabel.AutoSize = true;
            this.ZvolenýVlakTextLabel.Location = new System.Drawing.Point(6, 5);
            this.ZvolenýVlakTextLabel.Name = "ZvolenýVlakTextLabel";
            this.ZvolenýVlakTextLabel.Size = new System.Drawing.Size(40, 13);
            this.ZvolenýVlakTextLabel.TabIndex = 111;
            // 
            // ZvolenýVlakLabel
            // 
            this.ZvolenýVlakLabel.AutoSize = true;
            this.ZvolenýVlakLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ZvolenýVlakLabel.Location = new System.Drawing.Point(60, 5);
            this.ZvolenýVlakLabel.Name = "ZvolenýVlakLabel";
            this.ZvolenýVlakLabel.Size = new System.Drawing.Size(40, 13);
            this.ZvolenýVlakLabel.TabIndex = 112;
            this.ZvolenýVlakLabel.Text = "-";
            // 
            // PříposlechTextLabel
            // 
            this.PříposlechTextLabel.AutoSize = true;
            this.PříposlechTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PříposlechTextLabel.Location = new System.Drawing.Point(700, 5);
            this.PříposlechTextLabel.Name = "PříposlechTextLabel";
            this.PříposlechTextLabel.Size = new System.Drawing.Size(40, 13);
            this.PříposlechTextLabel.TabIndex = 113;
            // 
            // PříposlechLabel
            // 
            this.PříposlechLabel.AutoSize = true;
            this.PříposlechLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PříposlechLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.PříposlechLabel.Location = new System.Drawing.Point(800, 5);
            this.PříposlechLabel.Name = "PříposlechLabel";
            this.PříposlechLabel.Size = new System.Drawing.Size(40, 13);
            this.PříposlechLabel.TabIndex = 114;
            this.PříposlechLabel.Text = "-";
            // 
            // panelStav
            // 
            this.panelStav.Controls.Add(this.ZvolenýVlakTextLabel);
            this.panelStav.Controls.Add(this.ZvolenýVlakLabel);
            this.panelStav.Controls.Add(this.PříposlechTextLabel);
            this.panelStav.Controls.Add(this.PříposlechLabel);
            this.panelStav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStav.Location = new System.Drawing.Point(0, 737);
            this.panelStav.Name = "panelStav";
            this.panelStav.Size = new System.Drawing.Size(1184, 24);
            this.panelStav.TabIndex = 2;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.Karty);
            this.Controls.Add(this.panelStav);
            this.Controls.Add(this.HlavníMenu);
            this.MainMenuStrip = this.HlavníMenu;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NorreDex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.panelStav.ResumeLayout(false);
            this.panelStav.PerformLayout();
            this.Karty.ResumeLayout(false);
            this.HlášeníTabPage.ResumeLayout(false);
            this.HlášeníTabPage.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.panelFronty.ResumeLayout(false);
            this.panelFronty.PerformLayout();
            this.TabuleTabPage.ResumeLayout(false);
            this.TabuleTabPage.PerformLayout();
            this.NáhledyTabulí.ResumeLayout(false);
            this.NáhledTabuleNástupištní.ResumeLayout(false);
            this.NáhledTabuleNástupištní.PerformLayout();
            this.NáhledTabulePodchodové.ResumeLayout(false);
            this.NáhledTabulePodchodové.PerformLayout();
            this.NáhledTabuleOdjezdové.ResumeLayout(false);
            this.NáhledTabuleOdjezdové.PerformLayout();
            this.NáhledTabulePříjezdové.ResumeLayout(false);
            this.NáhledTabulePříjezdové.PerformLayout();
            this.NáhledTabuleOdjezdy.ResumeLayout(false);
            this.NáhledTabuleOdjezdy.PerformLayout();
            this.NáhledTabulePříjezdy.ResumeLayout(false);
            this.NáhledTabulePříjezdy.PerformLayout();
            this.OvládáníTabPage.ResumeLayout(false);
            this.OvládáníTabPage.PerformLayout();
            this.panelVýpis.ResumeLayout(false);
            this.panelVýpis.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.OdjezdGroupBox2.ResumeLayout(false);
            this.OdjezdGroupBox2.PerformLayout();
            this.PříjezdGroupBox2.ResumeLayout(false);
            this.PříjezdGroupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.OdjezdGroupBox1.ResumeLayout(false);
            this.OdjezdGroupBox1.PerformLayout();
            this.PříjezdGroupBox1.ResumeLayout(false);
            this.PříjezdGroupBox1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.NabídkaTabule.ResumeLayout(false);
            this.NabídkaŘádky.ResumeLayout(false);
            this.NabídkaGrafikon.ResumeLayout(false);
            this.HlavníMenu.ResumeLayout(false);
            this.HlavníMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VýpisGrafikonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledPříjezdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledOdjezdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledPříjezdové)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledOdjezdové)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledPodchodové)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PřehledNástupištní)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabulkaHlášení)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VýpisFrontyHlášení)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem PosunoutSimulaciMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MožnostiProgramuMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem UkončitSimulaciMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UkončitProgramMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SimulaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FiltrMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem PříjezdŘazeníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OdjezdŘazeníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StaniceŘazeníMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem AutomatikaPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AutomatikaDMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem VložitNovýMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VložitZGrafikonuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OdstranitSpojMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SpojeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SpravovatMimořádnostiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OblastMimořádnostMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OblastZrušitMimořádnostiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MimořádnostiMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ObsazeníKolejíMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PřehledStanicMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StaniceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GrafikonDetailyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GrafikonMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TextPříjezdyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TextOdjezdyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SmazatTextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SmazatVšechenTextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TextNaTabuliMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DoplňkovýTextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DŘFiltrMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DŘSmazatVšechnyMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem ObnovitSměrMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ObnoveníTabulíMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ZapojeníTabulíMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZkrácenéNázvyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NáhledTabulíMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem TabuleNastaveníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TabuleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DoplňkováHlášeníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BezpečnostníUpozorněníMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem HromadněPřijedeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HromadněNastupujteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NeodbavenáHlášeníMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem HlášeníPokračujMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HlášeníPauzaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SmažFrontuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZastavSmažFrontuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZtlumitMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem HlášeníNastaveníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HlášeníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OznačitAutomatyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníStaniceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníČísloMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníDruhMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníDopravceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníNázevMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníTabuleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníVjíždíMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníZpožděníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníVýpisMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BočníPanelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DoplňkováTlačítkaMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníNastaveníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZobrazeníMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NápovědaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OProgramuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PomocMenuItem;
        private System.Windows.Forms.MenuStrip HlavníMenu;
        private System.Windows.Forms.ToolStripMenuItem NabídkaVypsat;
        private System.Windows.Forms.ToolStripMenuItem NabídkaPřijede;
        private System.Windows.Forms.ToolStripMenuItem NabídkaVjíždí;
        private System.Windows.Forms.ToolStripMenuItem NabídkaZastavil;
        private System.Windows.Forms.ToolStripMenuItem NabídkaNástup;
        private System.Windows.Forms.ToolStripMenuItem NabídkaOdjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaZastavilOdjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaSmazat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem NabídkaZákladníHlášení;
        private System.Windows.Forms.ToolStripMenuItem NabídkaDoplňkováHlášení;
        private System.Windows.Forms.ToolStripMenuItem NabídkaPřestup;
        private System.Windows.Forms.ToolStripMenuItem NabídkaPřestupOdjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaUrychlenýPřestup;
        private System.Windows.Forms.ToolStripMenuItem NabídkaUrychlenýPřestupOdjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaNejbližšíSpoj;
        private System.Windows.Forms.ToolStripMenuItem NabídkaPosun;
        private System.Windows.Forms.ToolStripMenuItem NabídkaNenastupujte;
        private System.Windows.Forms.ToolStripMenuItem NabídkaNáhradníSoustava;
        private System.Windows.Forms.ToolStripMenuItem NabídkaOdsunutí;
        private System.Windows.Forms.ToolStripMenuItem NabídkaDalšíHlášení;
        private System.Windows.Forms.ToolStripMenuItem NabídkaHlásitPřípojeVybrat;
        private System.Windows.Forms.ToolStripMenuItem NabídkaHlásitPřípojeVšechny;
        private System.Windows.Forms.ToolStripMenuItem NabídkaHlásitPřípoje;
        private System.Windows.Forms.ToolStripMenuItem NabídkaVynulovatPříznaky;
        private System.Windows.Forms.ToolStripMenuItem NabídkaJazyky;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem NabídkaVypsatPříjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaBlikatPříjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaSmazatPříjezd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem NabídkaVypsatOdjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaBlikatOdjezd;
        private System.Windows.Forms.ToolStripMenuItem NabídkaSmazatOdjezd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem NabídkaEditovatZobrazení;
        private System.Windows.Forms.ToolStripMenuItem NabídkaDoplňkovýŘádek;
        private System.Windows.Forms.ToolStripMenuItem NabídkaMenuTabule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem NabídkaZpoždění;
        private System.Windows.Forms.ToolStripMenuItem NabídkaMimořádnost;
        private System.Windows.Forms.ToolStripMenuItem NabídkaUpravitVybranéStanice;
        private System.Windows.Forms.ContextMenuStrip NabídkaGrafikon;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleEditovat;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleObnovitZobrazení;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabulePřidatDŘ;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleUpravitDŘ;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleSmazatDŘ;
        private System.Windows.Forms.ContextMenuStrip NabídkaŘádky;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleEditovatSpoj;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleObnovitZobrazeníSpoje;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleVložitText;
        private System.Windows.Forms.ToolStripMenuItem NabídkaTabuleVymazatText;
        private System.Windows.Forms.ContextMenuStrip NabídkaTabule;
        private System.Windows.Forms.Timer Časovač;
        private System.Windows.Forms.Timer ČasovačTabule;
        private System.Windows.Forms.ToolTip NápovědaToolTip;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox KolejPOStejná;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox NástupištěPříjezd;
        private System.Windows.Forms.ComboBox KolejPříjezd;
        private System.Windows.Forms.Button SektorPříjezd;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox NástupištěOdjezd;
        private System.Windows.Forms.ComboBox KolejOdjezd;
        private System.Windows.Forms.Button SektorOdjezd;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.GroupBox PříjezdGroupBox1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.GroupBox OdjezdGroupBox1;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label MimořádnostDruh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label MimořádnostZeStanice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label MimořádnostDoStanice;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.CheckedListBox PříjezdováTrasaVýpis;
        private System.Windows.Forms.CheckedListBox OdjezdováTrasaVýpis;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.GroupBox PříjezdGroupBox2;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.GroupBox OdjezdGroupBox2;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label ZobrazeníPříjezdová;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label ZobrazeníOdjezdová;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label ZobrazeníPN;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ListBox PoznámkyListBox;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ListBox DodatkyListBox;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewImageColumn Seskupení;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZastaveníStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Číslo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kat;
        private System.Windows.Forms.DataGridViewImageColumn TypColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dopravce;
        private System.Windows.Forms.DataGridViewTextBoxColumn Název;
        private System.Windows.Forms.DataGridViewTextBoxColumn VýchozíStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CílováStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Příjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZpPříjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Odjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZpOdjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrafikonKolejPříjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrafikonKolejOdjezd;
        private System.Windows.Forms.DataGridViewImageColumn VypišPříjezd;
        private System.Windows.Forms.DataGridViewImageColumn VypišOdjezd;
        private System.Windows.Forms.DataGridViewImageColumn Podchod;
        private System.Windows.Forms.DataGridViewImageColumn Přijede;
        private System.Windows.Forms.DataGridViewImageColumn Přijíždí;
        private System.Windows.Forms.DataGridViewImageColumn Přijel;
        private System.Windows.Forms.DataGridViewImageColumn Nastupujte;
        private System.Windows.Forms.DataGridViewImageColumn Odjede;
        private System.Windows.Forms.DataGridViewImageColumn Zpoždění;
        private System.Windows.Forms.DataGridView VýpisGrafikonu;
        private System.Windows.Forms.Panel panelVýpis;
        private System.Windows.Forms.Button TlačítkoVypsat;
        private System.Windows.Forms.Button TlačítkoPřijede;
        private System.Windows.Forms.Button TlačítkoVjíždí;
        private System.Windows.Forms.Button TlačítkoZastavil;
        private System.Windows.Forms.Button TlačítkoNástup;
        private System.Windows.Forms.Button TlačítkoOdjezd;
        private System.Windows.Forms.Button TlačítkoZastavilOdjezd;
        private System.Windows.Forms.Button TlačítkoSmazat;
        private System.Windows.Forms.Button TlačítkoPřestup;
        private System.Windows.Forms.Button TlačítkoPřestupOdjezd;
        private System.Windows.Forms.Button TlačítkoNejbližšíSpoj;
        private System.Windows.Forms.TabPage OvládáníTabPage;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledPříjezdyKategorie;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledPříjezdyČíslo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledPříjezdyVýchozíStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledPříjezdyPříjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledPříjezdyZpoždění;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledPříjezdyKolej;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledOdjezdyKategorie;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledOdjezdyČíslo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledOdjezdyCílováStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledOdjezdyOdjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledOdjezdyZpoždění;
        private System.Windows.Forms.DataGridViewTextBoxColumn PřehledOdjezdyNástKol;
        private System.Windows.Forms.DataGridView PřehledPříjezdy;
        private System.Windows.Forms.DataGridView PřehledOdjezdy;
        private System.Windows.Forms.DataGridViewTextBoxColumn PříjezdovéText;
        private System.Windows.Forms.DataGridView PřehledPříjezdové;
        private System.Windows.Forms.DataGridViewTextBoxColumn OdjezdovéText;
        private System.Windows.Forms.DataGridView PřehledOdjezdové;
        private System.Windows.Forms.DataGridViewTextBoxColumn PodchodovéText;
        private System.Windows.Forms.DataGridView PřehledPodchodové;
        private System.Windows.Forms.DataGridViewTextBoxColumn NástupištníText;
        private System.Windows.Forms.DataGridView PřehledNástupištní;
        private System.Windows.Forms.TabPage NáhledTabulePříjezdy;
        private System.Windows.Forms.TabPage NáhledTabuleOdjezdy;
        private System.Windows.Forms.TabPage NáhledTabulePříjezdové;
        private System.Windows.Forms.TabPage NáhledTabuleOdjezdové;
        private System.Windows.Forms.TabPage NáhledTabulePodchodové;
        private System.Windows.Forms.TabPage NáhledTabuleNástupištní;
        private System.Windows.Forms.TabControl NáhledyTabulí;
        private System.Windows.Forms.TabPage TabuleTabPage;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaniceHlášeníColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrontaZbýváColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HlášeníZbýváColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaniceVlakColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaniceHlášeníTextColumn;
        private System.Windows.Forms.DataGridView TabulkaHlášení;
        private System.Windows.Forms.DataGridViewTextBoxColumn HlášeníVlakColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HlášeníHlášeníColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HlášeníDélkaColumn;
        private System.Windows.Forms.DataGridView VýpisFrontyHlášení;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.CheckBox CeláFrontaCheckBox;
        private System.Windows.Forms.FlowLayoutPanel panelFronty;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox PřepisHlášeníText;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabPage HlášeníTabPage;
        private System.Windows.Forms.TabControl Karty;
        private System.Windows.Forms.Label ZvolenýVlakTextLabel;
        private System.Windows.Forms.Label ZvolenýVlakLabel;
        private System.Windows.Forms.Label PříposlechTextLabel;
        private System.Windows.Forms.Label PříposlechLabel;
        private System.Windows.Forms.Panel panelStav;
    }
}
