/*
 * Builds the main window. The constructor sets every caption, header and tooltip from Jazyk.Slovo
 * keys and turns on DoubleBuffered for the grids. Then, behind a startup window, it creates
 * SpuštěnáSimulace either from a timetable or from stored simulation data, chosen by the runtime
 * type of the ProgramStartInfo it receives. After that, View menu flags are read from
 * ProgramSettings, the form is shown, each output is activated and the two timers are started, in
 * that order. The two helpers also derive AdresaSimulace from AdresaGrafikonu, and Form1_Paint
 * passes the window handle to ExternMethods on each repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;
using NorreDex.DialogováOkna;
using NorreDex.Data;

namespace NorreDex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Read once per form instance, before the constructor body runs, so later changes to this
        /// setting are not seen through the field. The cast unboxes the stored object: a value
        /// stored under this key that is not an int throws InvalidCastException, and a null throws
        /// NullReferenceException.
        /// </summary>
        int _početŘádkůVýpisuGVD = (int)ProgramSettings.GetProperty("Počet řádků výpisu grafikonu");
        /// <summary>
        /// Same rule as the field above, for a bool: it is read once, and the unboxing cast throws
        /// if the stored value is null or is not a bool.
        /// </summary>
        bool _nastavitKolejZvlášť = (bool)ProgramSettings.GetProperty("Nastavit kolej a nástupiště zvlášť");
        /// <summary>
        /// Seven fixed colours. Index 0 is pure white; the six after it are light tints. Three of
        /// them have one channel at 255 and two at 200, and the other three have two at 255 and one
        /// at 200. Any index outside 0 to 6 throws IndexOutOfRangeException.
        /// </summary>
        Color[] _barvy = { Color.FromArgb(255, 255, 255), Color.FromArgb(200, 200, 255), Color.FromArgb(200, 255, 200), Color.FromArgb(255, 200, 200), Color.FromArgb(255, 255, 200), Color.FromArgb(200, 255, 255), Color.FromArgb(255, 200, 255) };

        /// <summary>
        /// Accepts either a ProgramStartInfoGrafikon or a ProgramStartInfoSimulace, and the runtime
        /// type decides which helper builds SpuštěnáSimulace. startInfo.NázevGrafikonu is read
        /// before either type check, so a null startInfo throws at the startup window step.
        /// </summary>
        public Form1(ProgramStartInfo startInfo)
        {
            // Must come first. Every control whose Text, HeaderText or ToolTipText is assigned
            // below is created here, and assigning to them earlier would throw
            // NullReferenceException.
            InitializeComponent();

            // Simulace menu captions. Each assignment replaces the designer text with what
            // Jazyk.Slovo returns for the given key, so a renamed key here must match the key on
            // the lookup side.
            SimulaceMenuItem.Text = Jazyk.Slovo("Hlavni_simulace");
            PosunoutSimulaciMenuItem.Text = Jazyk.Slovo("Hlavni_s_posunoutcas");
            MožnostiProgramuMenuItem.Text = Jazyk.Slovo("Hlavni_s_moznosti");
            UkončitSimulaciMenuItem.Text = Jazyk.Slovo("Hlavni_s_ukoncits");
            UkončitProgramMenuItem.Text = Jazyk.Slovo("Hlavni_s_ukoncitp");

            // Grafikon menu captions. Submenu headers such as SpojeMenuItem, MimořádnostiMenuItem
            // and StaniceMenuItem get their own keys, like the leaf items beneath them.
            GrafikonMenuItem.Text = Jazyk.Slovo("Hlavni_grafikon");
            FiltrMenuItem.Text = Jazyk.Slovo("Hlavni_g_filtr");
            PříjezdŘazeníMenuItem.Text = Jazyk.Slovo("Hlavni_g_raditprvni");
            OdjezdŘazeníMenuItem.Text = Jazyk.Slovo("Hlavni_g_raditposl");
            StaniceŘazeníMenuItem.Text = Jazyk.Slovo("Hlavni_g_raditstanice");
            AutomatikaPMenuItem.Text = Jazyk.Slovo("Hlavni_g_automatP");
            AutomatikaDMenuItem.Text = Jazyk.Slovo("Hlavni_g_automatD");
            SpojeMenuItem.Text = Jazyk.Slovo("Hlavni_g_spoje");
            VložitNovýMenuItem.Text = Jazyk.Slovo("Hlavni_g_vlozitnovy");
            VložitZGrafikonuMenuItem.Text = Jazyk.Slovo("Hlavni_g_vlozitzgvd");
            OdstranitSpojMenuItem.Text = Jazyk.Slovo("Hlavni_g_odstranit");
            MimořádnostiMenuItem.Text = Jazyk.Slovo("Hlavni_g_mimoradnosti");
            SpravovatMimořádnostiMenuItem.Text = Jazyk.Slovo("Hlavni_g_prehledmim");
            OblastMimořádnostMenuItem.Text = Jazyk.Slovo("Hlavni_g_definovatmim");
            OblastZrušitMimořádnostiMenuItem.Text = Jazyk.Slovo("Hlavni_g_zrusvsechnym");
            StaniceMenuItem.Text = Jazyk.Slovo("Hlavni_g_stanice");
            ObsazeníKolejíMenuItem.Text = Jazyk.Slovo("Hlavni_g_obsazenik");
            PřehledStanicMenuItem.Text = Jazyk.Slovo("Hlavni_g_prehledst");
            GrafikonDetailyMenuItem.Text = Jazyk.Slovo("Hlavni_g_detaily");

            // Tabule menu captions. TabuleNastaveníMenuItem, like the last items of the Hlášení
            // and Zobrazení menus, uses the shared key tlacitko_nastaveni with " ..." appended, so
            // all three show the same text.
            TabuleMenuItem.Text = Jazyk.Slovo("Hlavni_tabule");
            TextNaTabuliMenuItem.Text = Jazyk.Slovo("Hlavni_t_textnatab");
            TextPříjezdyMenuItem.Text = Jazyk.Slovo("Hlavni_t_textnapt");
            TextOdjezdyMenuItem.Text = Jazyk.Slovo("Hlavni_t_textnaot");
            SmazatTextMenuItem.Text = Jazyk.Slovo("Hlavni_t_smazattext");
            SmazatVšechenTextMenuItem.Text = Jazyk.Slovo("Hlavni_t_smazatvset");
            DoplňkovýTextMenuItem.Text = Jazyk.Slovo("Hlavni_t_doptextvlak");
            DŘFiltrMenuItem.Text = Jazyk.Slovo("Hlavni_t_textofiltr");
            DŘSmazatVšechnyMenuItem.Text = Jazyk.Slovo("Hlavni_t_smazatvsev");
            ObnovitSměrMenuItem.Text = Jazyk.Slovo("Hlavni_t_obnovitssvse");
            ObnoveníTabulíMenuItem.Text = Jazyk.Slovo("Hlavni_t_obnovitvset");
            ZapojeníTabulíMenuItem.Text = Jazyk.Slovo("Hlavni_t_zapojtab");
            ZkrácenéNázvyMenuItem.Text = Jazyk.Slovo("Hlavni_t_editzkr");
            NáhledTabulíMenuItem.Text = Jazyk.Slovo("Hlavni_t_zobrnahledt");
            TabuleNastaveníMenuItem.Text = Jazyk.Slovo("tlacitko_nastaveni") + " ...";

            // Hlášení menu captions. The final settings item reuses the shared key described
            // above.
            HlášeníMenuItem.Text = Jazyk.Slovo("Hlavni_hlaseni");
            DoplňkováHlášeníMenuItem.Text = Jazyk.Slovo("Hlavni_h_doplnkova");
            BezpečnostníUpozorněníMenuItem.Text = Jazyk.Slovo("Hlavni_h_bezpecnostni");
            HromadněPřijedeMenuItem.Text = Jazyk.Slovo("Hlavni_h_hromprij");
            HromadněNastupujteMenuItem.Text = Jazyk.Slovo("Hlavni_h_hromnast");
            NeodbavenáHlášeníMenuItem.Text = Jazyk.Slovo("Hlavni_h_neodbavena");
            HlášeníPokračujMenuItem.Text = Jazyk.Slovo("Hlavni_h_pokracuj");
            HlášeníPauzaMenuItem.Text = Jazyk.Slovo("Hlavni_h_vlozpauzu");
            SmažFrontuMenuItem.Text = Jazyk.Slovo("Hlavni_h_smazfrontu");
            ZastavSmažFrontuMenuItem.Text = Jazyk.Slovo("Hlavni_h_zastavsmazf");
            ZtlumitMenuItem.Text = Jazyk.Slovo("Hlavni_h_ztlumit");
            HlášeníNastaveníMenuItem.Text = Jazyk.Slovo("tlacitko_nastaveni") + " ...";

            // Zobrazení menu captions. Only the text is set here; the Checked state of these items
            // is filled in from ProgramSettings further down, after the simulation has been
            // created.
            ZobrazeníMenuItem.Text = Jazyk.Slovo("Hlavni_zobrazeni");
            OznačitAutomatyMenuItem.Text = Jazyk.Slovo("Hlavni_z_automodb");
            ZobrazeníVýpisMenuItem.Text = Jazyk.Slovo("Hlavni_z_sloupcevypis");
            BočníPanelMenuItem.Text = Jazyk.Slovo("Hlavni_z_bocnipanel");
            DoplňkováTlačítkaMenuItem.Text = Jazyk.Slovo("Hlavni_z_doptlhlaseni");
            ZobrazeníStaniceMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_stanice");
            ZobrazeníČísloMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_cislo");
            ZobrazeníDruhMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_druh");
            ZobrazeníDopravceMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_dopravce");
            ZobrazeníNázevMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_nazev");
            ZobrazeníTabuleMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_vypstab");
            ZobrazeníVjíždíMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_vjizdi");
            ZobrazeníZpožděníMenuItem.Text = Jazyk.Slovo("Hlavni_z_sl_zpozd");
            ZobrazeníNastaveníMenuItem.Text = Jazyk.Slovo("tlacitko_nastaveni") + " ...";

            PomocMenuItem.Text = Jazyk.Slovo("Hlavni_pomoc");
            NápovědaMenuItem.Text = Jazyk.Slovo("Hlavni_p_napoveda");
            OProgramuMenuItem.Text = Jazyk.Slovo("Hlavni_p_oprogramu");

            // Tab page captions. tabPage3, and later tabPage9, keep their designer names but are
            // labelled the same way.
            OvládáníTabPage.Text = Jazyk.Slovo("Hlavni_1ovladani");
            TabuleTabPage.Text = Jazyk.Slovo("Hlavni_2tabule");
            HlášeníTabPage.Text = Jazyk.Slovo("Hlavni_3hlaseni");
            tabPage3.Text = Jazyk.Slovo("Hlavni_obecne");

            // Captions inside groupBox12. The P and O labels get their own keys, separate from the
            // group box titles that follow.
            groupBox12.Text = Jazyk.Slovo("Hlavni_kolej");
            KolejPOStejná.Text = Jazyk.Slovo("Hlavni_kolejPOstejna");
            label50.Text = Jazyk.Slovo("Hlavni_prijezd_P");
            label54.Text = Jazyk.Slovo("Hlavni_odjezd_O");

            // The Příjezd and Odjezd group boxes appear twice, with suffixes 1 and 2. All four
            // reuse the keys Hlavni_pravidelny, Hlavni_zpozdeni and Hlavni_skutecny, so changing
            // one of those keys changes the matching label in every box.
            PříjezdGroupBox1.Text = Jazyk.Slovo("Hlavni_prijezd");
            label56.Text = Jazyk.Slovo("Hlavni_pravidelny");
            label61.Text = Jazyk.Slovo("Hlavni_zpozdeni");
            label62.Text = Jazyk.Slovo("Hlavni_skutecny");
            OdjezdGroupBox1.Text = Jazyk.Slovo("Hlavni_odjezd");
            label66.Text = Jazyk.Slovo("Hlavni_pravidelny");
            label58.Text = Jazyk.Slovo("Hlavni_zpozdeni");
            label57.Text = Jazyk.Slovo("Hlavni_skutecny");

            PříjezdGroupBox2.Text = Jazyk.Slovo("Hlavni_prijezd");
            label70.Text = Jazyk.Slovo("Hlavni_pravidelny");
            label10.Text = Jazyk.Slovo("Hlavni_zpozdeni");
            label5.Text = Jazyk.Slovo("Hlavni_skutecny");
            OdjezdGroupBox2.Text = Jazyk.Slovo("Hlavni_odjezd");
            label74.Text = Jazyk.Slovo("Hlavni_pravidelny");
            label4.Text = Jazyk.Slovo("Hlavni_zpozdeni");
            label3.Text = Jazyk.Slovo("Hlavni_skutecny");

            // Button captions use Hlavni_ keys that are separate from those of the matching
            // context menu items (Hlavni_n_nastzpoz, Hlavni_n_definmim, Hlavni_n_uprvybrs), so the
            // two sets can show different text.
            button11.Text = Jazyk.Slovo("Hlavni_nastavitzp");
            button9.Text = Jazyk.Slovo("Hlavni_definovatmim");
            button48.Text = Jazyk.Slovo("Hlavni_upravitvybrst");

            tabPage9.Text = Jazyk.Slovo("Hlavni_dalsi");

            groupBox17.Text = Jazyk.Slovo("Hlavni_zobrazeni");
            label94.Text = Jazyk.Slovo("Hlavni_prijezdova");
            label85.Text = Jazyk.Slovo("Hlavni_odjezdova");
            label91.Text = Jazyk.Slovo("Hlavni_nastupistni");

            groupBox16.Text = Jazyk.Slovo("Hlavni_poznamkykvl");
            groupBox4.Text = Jazyk.Slovo("Hlavni_dodatkykhl");

            // groupBox1 captions. Each of the three labels has its own key.
            groupBox1.Text = Jazyk.Slovo("Hlavni_mimoradnost");
            label12.Text = Jazyk.Slovo("Hlavni_druh");
            label8.Text = Jazyk.Slovo("Hlavni_zest");
            label2.Text = Jazyk.Slovo("Hlavni_dost");

            button6.Text = Jazyk.Slovo("Hlavni_nastjazhl");
            button5.Text = Jazyk.Slovo("Hlavni_detailyvl");

            // Tlačítko captions use keys starting with an underscore. The Nabídka items further
            // down use the n_ prefix, so each button and its menu entry are looked up separately.
            TlačítkoVypsat.Text = Jazyk.Slovo("_vypsat");
            TlačítkoPřijede.Text = Jazyk.Slovo("_prijede");
            TlačítkoVjíždí.Text = Jazyk.Slovo("_vjizdi");
            TlačítkoZastavil.Text = Jazyk.Slovo("_zastavil");
            TlačítkoNástup.Text = Jazyk.Slovo("_nastup");
            TlačítkoOdjezd.Text = Jazyk.Slovo("_odjezd");
            TlačítkoZastavilOdjezd.Text = Jazyk.Slovo("_zastodj2");
            TlačítkoSmazat.Text = Jazyk.Slovo("_smazat");
            TlačítkoPřestup.Text = Jazyk.Slovo("_prestup");
            TlačítkoPřestupOdjezd.Text = Jazyk.Slovo("_prestupodj");
            TlačítkoNejbližšíSpoj.Text = Jazyk.Slovo("_nejlspoj");

            // Column headers. The first fourteen use Hlavni_v_ keys, and the last nine use zkr_
            // keys.
            ZastaveníStanice.HeaderText = Jazyk.Slovo("Hlavni_v_stanice");
            Číslo.HeaderText = Jazyk.Slovo("Hlavni_v_cislo");
            Kat.HeaderText = Jazyk.Slovo("Hlavni_v_druh");
            TypColumn.HeaderText = Jazyk.Slovo("Hlavni_v_typ");
            Dopravce.HeaderText = Jazyk.Slovo("Hlavni_v_dopravce");
            Název.HeaderText = Jazyk.Slovo("Hlavni_v_nazev");
            VýchozíStanice.HeaderText = Jazyk.Slovo("Hlavni_v_vychst");
            CílováStanice.HeaderText = Jazyk.Slovo("Hlavni_v_cilst");
            Příjezd.HeaderText = Jazyk.Slovo("Hlavni_v_pp");
            ZpPříjezd.HeaderText = Jazyk.Slovo("Hlavni_v_zpp");
            Odjezd.HeaderText = Jazyk.Slovo("Hlavni_v_po");
            ZpOdjezd.HeaderText = Jazyk.Slovo("Hlavni_v_zpo");
            GrafikonKolejPříjezd.HeaderText = Jazyk.Slovo("Hlavni_v_kolp");
            GrafikonKolejOdjezd.HeaderText = Jazyk.Slovo("Hlavni_v_kolo");
            VypišPříjezd.HeaderText = Jazyk.Slovo("zkr_Prijezdove");
            VypišOdjezd.HeaderText = Jazyk.Slovo("zkr_Odjezdove");
            Podchod.HeaderText = Jazyk.Slovo("zkr_Nastupistni");
            Přijede.HeaderText = Jazyk.Slovo("zkr_Prijede");
            Přijíždí.HeaderText = Jazyk.Slovo("zkr_Vjizdi");
            Přijel.HeaderText = Jazyk.Slovo("zkr_Zastavil");
            Nastupujte.HeaderText = Jazyk.Slovo("zkr_Nastup");
            Odjede.HeaderText = Jazyk.Slovo("zkr_Odjezd");
            Zpoždění.HeaderText = Jazyk.Slovo("zkr_Zpozdeni");

            // Context menu captions, using the n_ and Hlavni_n_ key prefixes. Every item,
            // including NabídkaHlásitPřípoje and NabídkaMenuTabule, is set individually.
            NabídkaVypsat.Text = Jazyk.Slovo("n_vypsat");
            NabídkaPřijede.Text = Jazyk.Slovo("n_prijede");
            NabídkaVjíždí.Text = Jazyk.Slovo("n_vjizdi");
            NabídkaZastavil.Text = Jazyk.Slovo("n_zastavil");
            NabídkaNástup.Text = Jazyk.Slovo("n_nastup");
            NabídkaOdjezd.Text = Jazyk.Slovo("n_odjezd");
            NabídkaZastavilOdjezd.Text = Jazyk.Slovo("n_zastodj");
            NabídkaSmazat.Text = Jazyk.Slovo("n_smazat");
            NabídkaZákladníHlášení.Text = Jazyk.Slovo("Hlavni_n_zakhl");
            NabídkaDoplňkováHlášení.Text = Jazyk.Slovo("Hlavni_n_dophl");
            NabídkaDalšíHlášení.Text = Jazyk.Slovo("Hlavni_n_dalhl");
            NabídkaPřestup.Text = Jazyk.Slovo("Hlavni_n_pres");
            NabídkaPřestupOdjezd.Text = Jazyk.Slovo("Hlavni_n_presod");
            NabídkaUrychlenýPřestup.Text = Jazyk.Slovo("Hlavni_n_urpres");
            NabídkaUrychlenýPřestupOdjezd.Text = Jazyk.Slovo("Hlavni_n_upreso");
            NabídkaNejbližšíSpoj.Text = Jazyk.Slovo("Hlavni_n_nejbls");
            NabídkaPosun.Text = Jazyk.Slovo("Hlavni_n_pos");
            NabídkaNenastupujte.Text = Jazyk.Slovo("Hlavni_n_nenast");
            NabídkaNáhradníSoustava.Text = Jazyk.Slovo("Hlavni_n_nahrs");
            NabídkaOdsunutí.Text = Jazyk.Slovo("Hlavni_n_ods");
            NabídkaHlásitPřípoje.Text = Jazyk.Slovo("Hlavni_n_hlasp");
            NabídkaHlásitPřípojeVybrat.Text = Jazyk.Slovo("Hlavni_n_vybr");
            NabídkaHlásitPřípojeVšechny.Text = Jazyk.Slovo("Hlavni_n_vse");
            NabídkaVynulovatPříznaky.Text = Jazyk.Slovo("Hlavni_n_nulprizn");
            NabídkaJazyky.Text = Jazyk.Slovo("Hlavni_n_nastjaz");
            NabídkaMenuTabule.Text = Jazyk.Slovo("Hlavni_n_tabule");
            NabídkaVypsatPříjezd.Text = Jazyk.Slovo("Hlavni_n_vypsprij");
            NabídkaBlikatPříjezd.Text = Jazyk.Slovo("Hlavni_n_blikprij");
            NabídkaSmazatPříjezd.Text = Jazyk.Slovo("Hlavni_n_smazprij");
            NabídkaVypsatOdjezd.Text = Jazyk.Slovo("Hlavni_n_vypsodj");
            NabídkaBlikatOdjezd.Text = Jazyk.Slovo("Hlavni_n_blikodj");
            NabídkaSmazatOdjezd.Text = Jazyk.Slovo("Hlavni_n_smazodj");
            NabídkaEditovatZobrazení.Text = Jazyk.Slovo("Hlavni_n_editzobr");
            NabídkaDoplňkovýŘádek.Text = Jazyk.Slovo("Hlavni_n_dopradek");
            NabídkaZpoždění.Text = Jazyk.Slovo("Hlavni_n_nastzpoz");
            NabídkaMimořádnost.Text = Jazyk.Slovo("Hlavni_n_definmim");
            NabídkaUpravitVybranéStanice.Text = Jazyk.Slovo("Hlavni_n_uprvybrs");

            // Captions for the Náhled tabs and the columns of the Přehled grids. The arrivals and
            // departures grids share keys for Kategorie, Číslo, Zpoždění and the track column, and
            // all four text columns share Hlavni_zt_text, so one key change retitles several
            // columns at once.
            NáhledTabulePříjezdy.Text = Jazyk.Slovo("Hlavni_zt_prijezdy");
            NáhledTabuleOdjezdy.Text = Jazyk.Slovo("Hlavni_zt_odjezdy");
            NáhledTabulePříjezdové.Text = Jazyk.Slovo("Hlavni_zt_prijezdove");
            NáhledTabuleOdjezdové.Text = Jazyk.Slovo("Hlavni_zt_odjezdove");
            NáhledTabulePodchodové.Text = Jazyk.Slovo("Hlavni_zt_podchodove");
            NáhledTabuleNástupištní.Text = Jazyk.Slovo("Hlavni_zt_nastupistni");
            PřehledPříjezdyKategorie.HeaderText = Jazyk.Slovo("Hlavni_zt_druh");
            PřehledOdjezdyKategorie.HeaderText = Jazyk.Slovo("Hlavni_zt_druh");
            PřehledPříjezdyČíslo.HeaderText = Jazyk.Slovo("Hlavni_zt_cislo");
            PřehledOdjezdyČíslo.HeaderText = Jazyk.Slovo("Hlavni_zt_cislo");
            PřehledPříjezdyVýchozíStanice.HeaderText = Jazyk.Slovo("Hlavni_zt_vychozismer");
            PřehledOdjezdyCílováStanice.HeaderText = Jazyk.Slovo("Hlavni_zt_cilovasmer");
            PřehledPříjezdyPříjezd.HeaderText = Jazyk.Slovo("Hlavni_zt_prijezd");
            PřehledOdjezdyOdjezd.HeaderText = Jazyk.Slovo("Hlavni_zt_odjezd");
            PřehledPříjezdyZpoždění.HeaderText = Jazyk.Slovo("Hlavni_zt\u001F_zpozd");
            PřehledOdjezdyZpoždění.HeaderText = Jazyk.Slovo("Hlavni_zt\u001F_zpozd");
            PřehledPříjezdyKolej.HeaderText = Jazyk.Slovo("Hlavni_zt_nastkol");
            PřehledOdjezdyNástKol.HeaderText = Jazyk.Slovo("Hlavni_zt_nastkol");
            PříjezdovéText.HeaderText = Jazyk.Slovo("Hlavni_zt_text");
            OdjezdovéText.HeaderText = Jazyk.Slovo("Hlavni_zt_text");
            PodchodovéText.HeaderText = Jazyk.Slovo("Hlavni_zt_text");
            NástupištníText.HeaderText = Jazyk.Slovo("Hlavni_zt_text");
            // NabídkaTabuleEditovat and NabídkaTabuleEditovatSpoj share a key, as do the two
            // Obnovit items, so each pair shows the same caption.
            NabídkaTabuleEditovat.Text = Jazyk.Slovo("Hlavni_zt_editzobrsp");
            NabídkaTabuleObnovitZobrazení.Text = Jazyk.Slovo("Hlavni_zt_obnovzobrsp");
            NabídkaTabulePřidatDŘ.Text = Jazyk.Slovo("Hlavni_zt_priddoptext");
            NabídkaTabuleUpravitDŘ.Text = Jazyk.Slovo("Hlavni_zt_uprdoptext");
            NabídkaTabuleSmazatDŘ.Text = Jazyk.Slovo("Hlavni_zt_smazdoptexty");
            NabídkaTabuleEditovatSpoj.Text = Jazyk.Slovo("Hlavni_zt_editzobrsp");
            NabídkaTabuleObnovitZobrazeníSpoje.Text = Jazyk.Slovo("Hlavni_zt_obnovzobrsp");
            NabídkaTabuleVložitText.Text = Jazyk.Slovo("Hlavni_zt_vlozittext");
            NabídkaTabuleVymazatText.Text = Jazyk.Slovo("Hlavni_zt_vymazattext");

            // Hlášení tab captions: group boxes, buttons, the CeláFronta check box and the three
            // Hlášení grid columns.
            groupBox13.Text = Jazyk.Slovo("Hlavni_zh_frontahl");
            groupBox2.Text = Jazyk.Slovo("Hlavni_zh_prepishl");
            button19.Text = Jazyk.Slovo("Hlavni_zh_drive");
            button20.Text = Jazyk.Slovo("Hlavni_zh_pozdeji");
            button13.Text = Jazyk.Slovo("Hlavni_zh_smaz");
            button14.Text = Jazyk.Slovo("Hlavni_zh_smazfr");
            button21.Text = Jazyk.Slovo("Hlavni_zh_pokracuj");
            button16.Text = Jazyk.Slovo("Hlavni_zh_vlozpauzu");
            CeláFrontaCheckBox.Text = Jazyk.Slovo("Hlavni_zh_zobrceloufr");
            HlášeníVlakColumn.HeaderText = Jazyk.Slovo("Hlavni_zh_vlak");
            HlášeníHlášeníColumn.HeaderText = Jazyk.Slovo("Hlavni_zh_hlaseni");
            HlášeníDélkaColumn.HeaderText = Jazyk.Slovo("Hlavni_zh_delhlaseni");

            // Fixed label texts next to the listening and selected-train displays. Only their
            // captions are set here.
            PříposlechTextLabel.Text = Jazyk.Slovo("Hlavni_priposlech");
            ZvolenýVlakTextLabel.Text = Jazyk.Slovo("Hlavni_vlak:");

            // Tooltips follow the header assignments column by column. In the Přehled pairs only
            // the station and time columns get different keys (vychstsmer/cilstsmer and
            // prijezd/odjezd); the rest are shared.
            ZastaveníStanice.ToolTipText = Jazyk.Slovo("Hlavni_tooltipstanice");
            Číslo.ToolTipText = Jazyk.Slovo("Hlavni_tooltipcislo");
            Kat.ToolTipText = Jazyk.Slovo("Hlavni_tooltipdruh");
            TypColumn.ToolTipText = Jazyk.Slovo("Hlavni_tooltiptyp");
            Dopravce.ToolTipText = Jazyk.Slovo("Hlavni_tooltipdopr");
            Název.ToolTipText = Jazyk.Slovo("Hlavni_tooltipnazev");
            VýchozíStanice.ToolTipText = Jazyk.Slovo("Hlavni_tooltipvychst");
            CílováStanice.ToolTipText = Jazyk.Slovo("Hlavni_tooltipcilst");
            Příjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltippravprij");
            ZpPříjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltipzpozprij");
            Odjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltippravodj");
            ZpOdjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltipzpozodj");
            GrafikonKolejPříjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltipkolprij");
            GrafikonKolejOdjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltipkolodj");
            VypišPříjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltipzobrprij");
            VypišOdjezd.ToolTipText = Jazyk.Slovo("Hlavni_tooltipzobrodj");
            Podchod.ToolTipText = Jazyk.Slovo("Hlavni_tooltipzobrpn");
            Přijede.ToolTipText = Jazyk.Slovo("Hlavni_tooltiphlasprij");
            Přijíždí.ToolTipText = Jazyk.Slovo("Hlavni_tooltiphlasvj");
            Přijel.ToolTipText = Jazyk.Slovo("Hlavni_tooltiphlaszast");
            Nastupujte.ToolTipText = Jazyk.Slovo("Hlavni_tooltiphlasnast");
            Odjede.ToolTipText = Jazyk.Slovo("Hlavni_tooltiphlasodj");
            Zpoždění.ToolTipText = Jazyk.Slovo("Hlavni_tooltiphlaszp");
            PřehledPříjezdyKategorie.ToolTipText = Jazyk.Slovo("Hlavni_ttt_druh");
            PřehledOdjezdyKategorie.ToolTipText = Jazyk.Slovo("Hlavni_ttt_druh");
            PřehledPříjezdyČíslo.ToolTipText = Jazyk.Slovo("Hlavni_ttt_cislo");
            PřehledOdjezdyČíslo.ToolTipText = Jazyk.Slovo("Hlavni_ttt_cislo");
            PřehledPříjezdyVýchozíStanice.ToolTipText = Jazyk.Slovo("Hlavni_ttt_vychstsmer");
            PřehledOdjezdyCílováStanice.ToolTipText = Jazyk.Slovo("Hlavni_ttt_cilstsmer");
            PřehledPříjezdyPříjezd.ToolTipText = Jazyk.Slovo("Hlavni_ttt_prijezd");
            PřehledOdjezdyOdjezd.ToolTipText = Jazyk.Slovo("Hlavni_ttt_odjezd");
            PřehledPříjezdyZpoždění.ToolTipText = Jazyk.Slovo("Hlavni_ttt_zpozdeni");
            PřehledOdjezdyZpoždění.ToolTipText = Jazyk.Slovo("Hlavni_ttt_zpozdeni");
            PřehledPříjezdyKolej.ToolTipText = Jazyk.Slovo("Hlavni_ttt_nastkol");
            PřehledOdjezdyNástKol.ToolTipText = Jazyk.Slovo("Hlavni_ttt_nastkol");

            //doublebuffered
            VýpisGrafikonu.DoubleBuffered(true);
            // The six Přehled grids get the same setting as VýpisGrafikonu. It is applied once
            // here, before the simulation is created.
            PřehledPříjezdy.DoubleBuffered(true);
            PřehledOdjezdy.DoubleBuffered(true);
            PřehledPříjezdové.DoubleBuffered(true);
            PřehledOdjezdové.DoubleBuffered(true);
            PřehledNástupištní.DoubleBuffered(true);
            PřehledPodchodové.DoubleBuffered(true);

            // Defaults set before the simulation helpers run. Either helper overwrites both
            // addresses; if startInfo matches neither type, these values remain.
            OknoNápovědy = new Nápověda();
            AdresaSimulace = "";
            AdresaGrafikonu = "";
            AplikovanýFiltr = new Filtr();

            // Keeps the main window hidden while the simulation is built behind the Spouštění
            // window. this.Show() near the end makes it visible.
            this.Visible = false;

            // The startup window shows the timetable name. Application.DoEvents lets it process
            // pending messages and paint before the constructor keeps the UI thread busy with
            // loading; without that call it may stay unpainted until loading finishes.
            var spouštění = new Spouštění();
            spouštění.Simulace.Text = startInfo.NázevGrafikonu;
            spouštění.Show();
            Application.DoEvents();

            // Two independent is checks, not else-if, and each casts with as only after its own
            // check succeeds. If startInfo matches neither type, SpuštěnáSimulace is not assigned
            // here.
            if (startInfo is ProgramStartInfoGrafikon)
                SimulaceZGrafikonu(startInfo as ProgramStartInfoGrafikon);
            if (startInfo is ProgramStartInfoSimulace)
                SimulaceZeSimulace(startInfo as ProgramStartInfoSimulace);

            // View menu check marks are copied from ProgramSettings after the simulation exists,
            // so they are already set when NastavZobrazenéSloupce runs below. Each cast unboxes a
            // bool and throws if the stored value is null or of another type.
            ZobrazeníStaniceMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec stanice");
            ZobrazeníČísloMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec číslo");
            ZobrazeníDruhMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec druh");
            ZobrazeníDopravceMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec dopravce");
            ZobrazeníNázevMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec název");
            ZobrazeníVjíždíMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec vjíždí");
            ZobrazeníTabuleMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit příznaky zobrazení na tabulích");
            ZobrazeníZpožděníMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec zpoždění");
            OznačitAutomatyMenuItem.Checked = (bool)ProgramSettings.GetProperty("Označit automaticky odbavované spoje");
            // Enabled and Checked come from two different settings, so this item can be checked
            // while disabled.
            NáhledTabulíMenuItem.Enabled = (bool)ProgramSettings.GetProperty("Povolit HDMI/VGA výstup na obrazovky");
            NáhledTabulíMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit přebytečné tabule u operátora");

            NastavZobrazenéSloupce();
            NačtiOvládacíPrvky();

            // From here the order is fixed. The form becomes visible, then each IVýstup in
            // SpuštěnáSimulace.Výstupy is activated, and only after that do ZměnaVlaku,
            // VykresliTlačítkaOvládání and DoplňkováTlačítka run.
            this.Show();
            foreach (IVýstup výstup in SpuštěnáSimulace.Výstupy)
                výstup.Aktivuj();
            ZměnaVlaku();
            VykresliTlačítkaOvládání();
            DoplňkováTlačítka();
            // Both timers are enabled only after all setup above, so no tick handler runs while
            // the form is still being built.
            Časovač.Enabled = true;
            ČasovačTabule.Enabled = true;

            // The startup window is closed last, once the main form is visible and both timers are
            // running.
            spouštění.Close();
        }

        /// <summary>
        /// Runs on every Paint event of the form and passes its window handle to
        /// ExternMethods.ZobrazPodtrženíAlt each time.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            ExternMethods.ZobrazPodtrženíAlt(this.Handle);
        }

        private void SimulaceZGrafikonu(ProgramStartInfoGrafikon startInfo)
        {
            // Creates the simulation from the timetable in startInfo, passing its name, the
            // RealTime flag, the start time and the handler as arguments.
            SpuštěnáSimulace = Simulace.ZGrafikonu(startInfo.Grafikon.Název, startInfo.RealTime, startInfo.Čas, startInfo.Grafikon, SpuštěnáSimulace_DalšíHlášeníVGrafikonu);
            // Called straight after creation, before the handler subscription and address fields
            // below; SimulaceZeSimulace makes the same call at the same point.
            SpuštěnáSimulace.NačtiDále();
            // Subscribes with +=, so each call of this method adds the handler once. On this path
            // the handler is given both as a Simulace.ZGrafikonu argument and through
            // DalšíHlášeníVSimulaci, while SimulaceZeSimulace only passes it as an argument.
            SpuštěnáSimulace.DalšíHlášeníVSimulaci += new EventHandler(SpuštěnáSimulace_DalšíHlášeníVGrafikonu);
            AdresaGrafikonu = startInfo.AdresaGrafikonu;
            // Drops the first 4 and last 5 characters of the timetable path and wraps the rest in
            // SIM\ and .sim. For example, XXX\Jih.abcd (12 characters) becomes XXX\Jih after
            // Remove(7), then Jih after Substring(4), giving SIM\Jih.sim. Paths shorter than 9
            // characters throw ArgumentOutOfRangeException, and a null path throws
            // NullReferenceException.
            AdresaSimulace = "SIM\\" + startInfo.AdresaGrafikonu.Remove(startInfo.AdresaGrafikonu.Length - 5).Substring(4) + ".sim";
        }

        private void SimulaceZeSimulace(ProgramStartInfoSimulace startInfo)
        {
            // Rebuilds the simulation from the stored data in startInfo.Simulace together with its
            // timetable, and passes the same handler used by the timetable path.
            SpuštěnáSimulace = Simulace.ZDat(startInfo.Simulace, startInfo.Grafikon, SpuštěnáSimulace_DalšíHlášeníVGrafikonu);
            SpuštěnáSimulace.NačtiDále();
            AdresaGrafikonu = startInfo.AdresaGrafikonu;
            // Same derivation as in SimulaceZGrafikonu. The .sim path is built from
            // AdresaGrafikonu, not from anything in startInfo.Simulace, so both start types map
            // one timetable path to the same simulation file name.
            AdresaSimulace = "SIM\\" + startInfo.AdresaGrafikonu.Remove(startInfo.AdresaGrafikonu.Length - 5).Substring(4) + ".sim";
        }
    }
}
