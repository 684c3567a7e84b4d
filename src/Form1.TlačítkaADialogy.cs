/*
 * Lays out the row of announcement buttons on the first tab and keeps the timetable grid's column
 * visibility in step with the menu check marks and ProgramSettings. It also opens the modal
 * dialogs for settings, filters, disruptions, board rows and train details. Each dialog handler
 * builds its dialog from the running simulation (SpuštěnáSimulace), shows it modally and writes
 * results into station arrival or departure boards only when the expected dialog result comes
 * back. Most handlers then refresh the grid or board lists. Settings make a round trip:
 * SpusťMožnostiProgramu copies saved values into the menu items, and NastavZobrazenéSloupce
 * applies those items and saves them back. The "Deaktivovat hlášení Vjíždí" setting decides
 * whether the row holds seven or eight buttons, which changes both the button widths and the chain
 * of positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.DialogováOkna;
using NorreDex.Nástroje;

namespace NorreDex
{
    /// <summary>
    /// Hlavní okno programu
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Vykreslí nebo posune tlačítka ovládání na správné místo
        /// </summary>
        private void VykresliTlačítkaOvládání()
        {
            //Velikost tlačítek
            if (Karty.SelectedIndex == 0)
            {

                // Default button width in pixels. The branches below shrink it when the window is
                // too narrow to fit the row at this width.
                int velTlačítka = 120;

                // When the "Vjíždí" announcement is disabled, that button is hidden, so the row
                // has seven buttons and the width is divided by 7 instead of 8.
                if (((bool)ProgramSettings.GetProperty("Deaktivovat hlášení Vjíždí")))
                {
                    // With the panel shown, 266 px are reserved. A width of 1000 gives (1000 -
                    // 266) / 7 = 104 px, because integer division drops the remainder.
                    if (!SkrývatPanel && Width < 1100)
                        velTlačítka = ((Width) - 266) / 7;

                    // With the panel hidden, only 61 px are reserved: a width of 700 gives (700 -
                    // 61) / 7 = 91 px. At seven default widths plus 61 px or more the default 120 is kept.
                    if (SkrývatPanel && Width < 7 * velTlačítka + 61)
                        velTlačítka = ((Width) - 61) / 7;
                }
                else
                {
                    // Here velTlačítka is still 120, so the threshold is 1220. A width of 1200
                    // gives (1200 - 266) / 8 = 116 px.
                    if (!SkrývatPanel && Width < 1100 + velTlačítka)
                        velTlačítka = ((Width) - 266) / 8;

                    // With the panel hidden and eight buttons, a width of 800 gives (800 - 61) / 8
                    // = 92 px. At eight default widths plus 61 px or more the default 120 stays.
                    if (SkrývatPanel && Width < 8 * velTlačítka + 61)
                        velTlačítka = ((Width) - 61) / 8;
                }

                // Gap between neighbouring buttons. The width formulas above do not subtract it,
                // so a nonzero gap moves every button further left by one gap per step.
                int mezera = 0;

                // The row's Y position is 100 px above the bottom of the tab control. For example,
                // a Karty height of 500 puts the row at 400.
                int ypozice2 = Karty.Height - 100;
                // When the extra announcement buttons are hidden, the row drops 32 px into the
                // freed space. In the example above, 400 becomes 432.
                if (!DoplňkováTlačítkaMenuItem.Checked) ypozice2 += 32;

                // Buttons are placed from right to left. Smazat is anchored 28 px in from the
                // window's right edge, and each following button's X is the previous X minus one
                // width and the gap. With Width 1000 and 104 px buttons, Smazat sits at 868,
                // ZastavilOdjezd at 764, Odjezd at 660, and so on.
                TlačítkoSmazat.Location = new System.Drawing.Point(Width - velTlačítka - 28, ypozice2);
                TlačítkoSmazat.Width = velTlačítka;

                TlačítkoZastavilOdjezd.Location = new System.Drawing.Point(TlačítkoSmazat.Location.X - velTlačítka - mezera, ypozice2);
                TlačítkoZastavilOdjezd.Width = velTlačítka;

                TlačítkoOdjezd.Location = new System.Drawing.Point(TlačítkoZastavilOdjezd.Location.X - velTlačítka - mezera, ypozice2);
                TlačítkoOdjezd.Width = velTlačítka;

                TlačítkoNástup.Location = new System.Drawing.Point(TlačítkoOdjezd.Location.X - velTlačítka - mezera, ypozice2);
                TlačítkoNástup.Width = velTlačítka;

                TlačítkoZastavil.Location = new System.Drawing.Point(TlačítkoNástup.Location.X - velTlačítka - mezera, ypozice2);
                TlačítkoZastavil.Width = velTlačítka;

                // The chain of X positions must follow the visible buttons. Without Vjíždí,
                // Přijede is anchored directly to Zastavil so that no empty slot is left.
                if (((bool)ProgramSettings.GetProperty("Deaktivovat hlášení Vjíždí")))
                {
                    TlačítkoVjíždí.Visible = false;

                    // Přijede takes the slot Vjíždí would use, so the seven-button row ends one
                    // width further right than the eight-button row.
                    TlačítkoPřijede.Location = new System.Drawing.Point(TlačítkoZastavil.Location.X - velTlačítka - mezera, ypozice2);
                    TlačítkoPřijede.Width = velTlačítka;
                }
                else
                {
                    TlačítkoVjíždí.Visible = true;

                    // Vjíždí must be positioned before Přijede, because Přijede's X is computed
                    // from Vjíždí's X.
                    TlačítkoVjíždí.Location = new System.Drawing.Point(TlačítkoZastavil.Location.X - velTlačítka - mezera, ypozice2);
                    TlačítkoVjíždí.Width = velTlačítka;


                    TlačítkoPřijede.Location = new System.Drawing.Point(TlačítkoVjíždí.Location.X - velTlačítka - mezera, ypozice2);
                    TlačítkoPřijede.Width = velTlačítka;
                }

                // Vypsat is the leftmost button in both layouts, because it always chains off
                // Přijede.
                TlačítkoVypsat.Location = new System.Drawing.Point(TlačítkoPřijede.Location.X - velTlačítka - mezera, ypozice2);
                TlačítkoVypsat.Width = velTlačítka;

                // The label's length is chosen from the computed width. Widths below 85 get the
                // shortest text, 85 to 92 the middle one, and 93 or more the full one. A width of
                // 90 selects "_zastodj2".
                if (velTlačítka < 85)
                {
                    TlačítkoZastavilOdjezd.Text = Jazyk.Slovo("_zastodj1");
                }
                else if (velTlačítka < 93)
                {
                    TlačítkoZastavilOdjezd.Text = Jazyk.Slovo("_zastodj2");
                }
                else
                {
                    TlačítkoZastavilOdjezd.Text = Jazyk.Slovo("_zastodj3");
                }

                // Only the Y coordinate of the transfer buttons changes. They keep their designer
                // X and sit 46 px below the main row, so they move up and down with it.
                TlačítkoPřestup.Location = new Point(TlačítkoPřestup.Location.X, ypozice2 + 46);
                TlačítkoPřestupOdjezd.Location = new Point(TlačítkoPřestupOdjezd.Location.X, ypozice2 + 46);
                TlačítkoNejbližšíSpoj.Location = new Point(TlačítkoNejbližšíSpoj.Location.X, ypozice2 + 46);
            }

        }

        /// <summary>
        /// Nastavuje, zda je povolený výstup na obrazovky a jestli se mají zobrazovat
        /// přebytečné tabule u operátora
        /// </summary>
        private void NastavTabuleMonitor()
        {
            // The two properties come from separate settings, so the item can show a check mark
            // while it is disabled.
            NáhledTabulíMenuItem.Enabled = (bool)ProgramSettings.GetProperty("Povolit HDMI/VGA výstup na obrazovky");
            NáhledTabulíMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit přebytečné tabule u operátora");
        }

        /// <summary>
        /// Nastavuje sloupce, které mají být zobrazeny
        /// </summary>
        private void NastavZobrazenéSloupce()
        {
            // Each column follows its menu item, and the same value is saved back to settings.
            // Calling this method therefore persists the current menu state as well as applying
            // it. Column indices 1, 2, 3, 5, 6 and 16 are fixed positions in the grid.
            VýpisGrafikonu.Columns[1].Visible = ZobrazeníStaniceMenuItem.Checked;
            ProgramSettings.SetProperty("Zobrazit sloupec stanice", ZobrazeníStaniceMenuItem.Checked);

            VýpisGrafikonu.Columns[2].Visible = ZobrazeníČísloMenuItem.Checked;
            ProgramSettings.SetProperty("Zobrazit sloupec číslo", ZobrazeníČísloMenuItem.Checked);

            VýpisGrafikonu.Columns[3].Visible = ZobrazeníDruhMenuItem.Checked;
            ProgramSettings.SetProperty("Zobrazit sloupec druh", ZobrazeníDruhMenuItem.Checked);

            VýpisGrafikonu.Columns[5].Visible = ZobrazeníDopravceMenuItem.Checked;
            ProgramSettings.SetProperty("Zobrazit sloupec dopravce", ZobrazeníDopravceMenuItem.Checked);

            VýpisGrafikonu.Columns[6].Visible = ZobrazeníNázevMenuItem.Checked;
            ProgramSettings.SetProperty("Zobrazit sloupec název", ZobrazeníNázevMenuItem.Checked);

            // The Vjíždí column stays hidden while the announcement is disabled, even if its menu
            // item is checked. The saved setting stores only the menu check, so the column
            // reappears once the announcement is enabled again.
            VýpisGrafikonu.Columns[IndexSloupceHlášeníV].Visible = ZobrazeníVjíždíMenuItem.Checked && !((bool)ProgramSettings.GetProperty("Deaktivovat hlášení Vjíždí"));
            ProgramSettings.SetProperty("Zobrazit sloupec vjíždí", ZobrazeníVjíždíMenuItem.Checked);

            VýpisGrafikonu.Columns[IndexSloupceHlášenízp].Visible = ZobrazeníZpožděníMenuItem.Checked;
            ProgramSettings.SetProperty("Zobrazit sloupec zpoždění", ZobrazeníZpožděníMenuItem.Checked);

            // One menu item controls all three board-flag columns, including column 16, and they
            // are saved under a single setting.
            VýpisGrafikonu.Columns[IndexSloupceZobrazeníP].Visible = ZobrazeníTabuleMenuItem.Checked;
            VýpisGrafikonu.Columns[16].Visible = ZobrazeníTabuleMenuItem.Checked;
            VýpisGrafikonu.Columns[IndexSloupceZobrazeníN].Visible = ZobrazeníTabuleMenuItem.Checked;
            ProgramSettings.SetProperty("Zobrazit příznaky zobrazení na tabulích", ZobrazeníTabuleMenuItem.Checked);
        }

        /// <summary>
        /// Spustí dialogové okno pro nastavení programu
        /// </summary>
        private void SpusťMožnostiProgramu(MožnostiProgramu DruhNastavení)
        {
            // The dialog opens on tab 0, 1 or 2 for Tabule, Hlášení and Zobrazení. Any other
            // MožnostiProgramu value leaves the tab control at its default selection.
            NastaveníProgramu NastaveníOkno = new NastaveníProgramu();
            switch (DruhNastavení)
            {
                case MožnostiProgramu.Tabule:
                    NastaveníOkno.Záložky.SelectedIndex = 0;
                    break;
                case MožnostiProgramu.Hlášení:
                    NastaveníOkno.Záložky.SelectedIndex = 1;
                    break;
                case MožnostiProgramu.Zobrazení:
                    NastaveníOkno.Záložky.SelectedIndex = 2;
                    break;
            }
            // The main window is resynchronised only on OK. Any other result leaves menus, columns
            // and buttons as they were.
            if (NastaveníOkno.ShowDialog() == DialogResult.OK)
            {
                NastavTabuleMonitor();
                // The menu items must be reloaded from settings before NastavZobrazenéSloupce
                // runs. That method reads the menu items and writes them back to settings, so
                // calling it first would overwrite the new dialog values with the old menu state.
                ZobrazeníStaniceMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec stanice");
                ZobrazeníČísloMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec číslo");
                ZobrazeníDruhMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec druh");
                ZobrazeníDopravceMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec dopravce");
                ZobrazeníNázevMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec název");
                ZobrazeníTabuleMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit příznaky zobrazení na tabulích");
                ZobrazeníVjíždíMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec vjíždí");
                ZobrazeníZpožděníMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit sloupec zpoždění");
                NastavZobrazenéSloupce();
                // The extra-buttons check is set before DoplňkováTlačítka and
                // VykresliTlačítkaOvládání run, because the row's Y offset is derived from it.
                DoplňkováTlačítkaMenuItem.Checked = (bool)ProgramSettings.GetProperty("Zobrazit doplňková tlačítka hlášení");
                DoplňkováTlačítka();
                // The layout is recomputed because the dialog may have changed the "Deaktivovat
                // hlášení Vjíždí" setting, which switches between seven and eight buttons.
                VykresliTlačítkaOvládání();
                AktualizujVýpisPříjezdovýchTabulí();
                AktualizujVýpisOdjezdovýchTabulí();
                AktualizujVýpisPodchodovýchTabulí();
                AktualizujVýpisNástupištníchTabulí();
            }
        }

        /// <summary>
        /// Spustí dialogové okno pro editaci filtru nebo zruší aplikování filtru
        /// </summary>
        private void SpusťFiltr()
        {
            // A checked filter item opens the editor. An unchecked item replaces the applied
            // filter with a new Filtr and refreshes the grid.
            if (FiltrMenuItem.Checked)
            {
                // The dialog's station list is filled from the stations the running simulation
                // serves, in that list's order.
                FiltrVlak FiltrOkno = new FiltrVlak(SpuštěnáSimulace.Grafikon.Kultura);
                foreach (string stanice in SpuštěnáSimulace.SeznamObsluhovanýchStanic)
                    FiltrOkno.SeznamStanic.Items.Add(stanice);

                if (FiltrOkno.ShowDialog() == DialogResult.OK)
                {
                    // The accepted filter replaces the previous one before the grid is rebuilt
                    // with it.
                    AplikovanýFiltr = FiltrOkno.Filtr;
                    AktualizujVýpisGrafikonu();
                }
                else
                {
                    // On cancel, only the check mark is cleared, so the menu stops showing the
                    // filter as active. AplikovanýFiltr keeps its previous value and the grid is
                    // not refreshed.
                    FiltrMenuItem.Checked = false;
                }
            }
            else
            {
                AplikovanýFiltr = new Filtr();
                AktualizujVýpisGrafikonu();
            }
        }

        /// <summary>
        /// Definuje mimořádnost pro konkrétní spoj
        /// </summary>
        private void DefinovatMimořádnostSpoje()
        {
            // ZměnaVlaku runs before ZvolenýVlak is read and cast.
            ZměnaVlaku();

            // ZvolenýVlak is cast to the concrete Data.Vlak type. A value of another runtime type
            // throws InvalidCastException.
            NorreDex.Data.Vlak Vlak = (NorreDex.Data.Vlak)ZvolenýVlak;

            // The dialog receives the train, the served stations and the timetable culture. Its
            // title is a localized prefix followed by the train number.
            Mimořádnost MimořádnostOkno = new Mimořádnost(Vlak, SpuštěnáSimulace.SeznamObsluhovanýchStanic, SpuštěnáSimulace.Grafikon.Kultura)
            {
                Text = Jazyk.Slovo("Hlavni_nastmimspoj") + Vlak.ČísloSpoje
            };

            // Only OK applies a disruption. Whatever the result, the grid is refreshed and the
            // dialog disposed afterwards.
            if (MimořádnostOkno.ShowDialog() == DialogResult.OK)
            {
                #region Definice výluky

                //Definice výluky
                if (MimořádnostOkno.Druh == Mimořádnost.DruhyMimořádnosti.Výluka)
                {
                    // The closure is registered for the whole service number together with the
                    // dialog's station table. The board notes below are then added station by
                    // station.
                    Data.Vlak.Výluka NastavenáVýluka = MimořádnostOkno.Výluka;
                    SpuštěnáSimulace.NastavVýluku(Vlak.ČísloSpoje, NastavenáVýluka, MimořádnostOkno.TabulkaStanovišť);

                    //Nastavení poznámky na tabuli
                    if (MimořádnostOkno.VýlukaPoznámkaTabule.Checked)
                    {
                        // The loop visits every Vlak belonging to the service, each tied to one
                        // station through vlk.Stanice, and decides per station which boards get
                        // the note.
                        foreach (Data.Vlak vlk in SpuštěnáSimulace.SpojČíslo(Vlak.ČísloSpoje).Vlaky)
                        {
                            // The note template is split on '|', and each piece becomes one board
                            // line. The list is rebuilt for every station in this branch.
                            List<string> text = new List<string>();

                            foreach (string radek in Program.dataProgramu.Mimořádnosti(SpuštěnáSimulace.Grafikon.Kultura).VýlukaPoznámka.Split('|'))
                                text.Add(radek);

                            // For closures, the direction note goes on the arrival board only for
                            // NaPříjezdu or NaCeléTrase. The route-wide NaPříjezdovéTrase and
                            // NaOdjezdovéTrase ranges are not matched here, unlike the
                            // supplementary rows below.
                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).NastavSměrovéStanicePříjezdy(vlk.ČísloSpoje, text);

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).NastavSměrovéStaniceOdjezdy(vlk.ČísloSpoje, text);
                        }
                    }

                    //Definice poznámky v doplňkových řádcích
                    if (MimořádnostOkno.VýlukaDŘTabule.Checked)
                    {
                        foreach (Data.Vlak vlk in SpuštěnáSimulace.SpojČíslo(Vlak.ČísloSpoje).Vlaky)
                        {
                            NorreDex.Data.SprávaTabulí.ŘádekDoplňkový řádek;
                            // "{s1}" and "{s2}" in the template are replaced with the closure's
                            // start and end stations, each shortened by ZkraťStanici20. The text
                            // does not depend on vlk, so it is the same at every station.
                            string text = Program.dataProgramu.Mimořádnosti(SpuštěnáSimulace.Grafikon.Kultura).VýlukaDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(NastavenáVýluka.ZeStanice))
                                .Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(NastavenáVýluka.DoStanice));

                            // Supplementary rows also cover the route-wide ranges. A train whose
                            // range is NaPříjezdovéTrase gets an arrival row at this station.
                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                            {
                                // Kind, number and scheduled arrival come from the selected train
                                // Vlak, not from vlk. Every station's row therefore carries the
                                // selected train's time.
                                řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(Vlak.Druh, Vlak.ČísloSpoje, Vlak.PravidelnýPříjezd, text);
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).Příjezdy.PřidejDoplňkovýŘádek(řádek);
                            }

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                            {
                                // The departure row is built the same way with
                                // Vlak.PravidelnýOdjezd. At NaCeléTrase a station receives both an
                                // arrival row and a departure row.
                                řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(Vlak.Druh, Vlak.ČísloSpoje, Vlak.PravidelnýOdjezd, text);
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).Odjezdy.PřidejDoplňkovýŘádek(řádek);
                            }
                        }
                    }
                }
                #endregion

                #region Definice odklonu
                //Definice odklonu
                if (MimořádnostOkno.Druh == Mimořádnost.DruhyMimořádnosti.Odklon)
                {
                    Data.Vlak.Odklon NastavenýOdklon = MimořádnostOkno.Odklon;
                    // The diversion passed here is the same dialog property already stored in
                    // NastavenýOdklon. Unlike the closure, no station table is given.
                    SpuštěnáSimulace.NastavOdklon(Vlak.ČísloSpoje, MimořádnostOkno.Odklon);

                    //Nastavení poznámky na tabuli
                    if (MimořádnostOkno.OdklonPoznámkaTabule.Checked)
                    {
                        // The note list is built once, before the loop, and the same List instance
                        // is passed to every station call.
                        List<string> text = new List<string>();

                        foreach (string radek in Program.dataProgramu.Mimořádnosti(SpuštěnáSimulace.Grafikon.Kultura).OdklonPoznámka.Split('|'))
                            text.Add(radek);

                        foreach (Data.Vlak vlk in SpuštěnáSimulace.SpojČíslo(Vlak.ČísloSpoje).Vlaky)
                        {
                            // For diversions, the board note also covers the route-wide ranges.
                            // This differs from the closure and cancellation branches, which match
                            // only the station and whole-route ranges.
                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).NastavSměrovéStanicePříjezdy(vlk.ČísloSpoje, text);

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).NastavSměrovéStaniceOdjezdy(vlk.ČísloSpoje, text);
                        }
                    }

                    //Definice poznámky v doplňkových řádcích
                    if (MimořádnostOkno.OdklonDŘTabule.Checked)
                    {
                        foreach (Data.Vlak vlk in SpuštěnáSimulace.SpojČíslo(Vlak.ČísloSpoje).Vlaky)
                        {
                            NorreDex.Data.SprávaTabulí.ŘádekDoplňkový řádek;
                            // The placeholders are filled from the diversion's start and end
                            // stations, as in the closure branch.
                            string text = Program.dataProgramu.Mimořádnosti(SpuštěnáSimulace.Grafikon.Kultura).OdklonDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(NastavenýOdklon.ZeStanice))
                                .Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(NastavenýOdklon.DoStanice));

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                            {
                                // As with closures, the supplementary row takes the selected
                                // train's kind, number and scheduled arrival at every station.
                                řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(Vlak.Druh, Vlak.ČísloSpoje, Vlak.PravidelnýPříjezd, text);
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).Příjezdy.PřidejDoplňkovýŘádek(řádek);
                            }

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                            {
                                řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(Vlak.Druh, Vlak.ČísloSpoje, Vlak.PravidelnýOdjezd, text);
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).Odjezdy.PřidejDoplňkovýŘádek(řádek);
                            }
                        }
                    }
                }
                #endregion

                #region Definice zrušení
                //Definice zrušení
                if (MimořádnostOkno.Druh == Mimořádnost.DruhyMimořádnosti.Zrušení)
                {
                    Data.Vlak.Zrušení NastavenéZrušení = MimořádnostOkno.Zrušení;
                    // The cancellation is registered for the service before any board notes are
                    // added.
                    SpuštěnáSimulace.NastavZrušení(Vlak.ČísloSpoje, NastavenéZrušení);

                    //Nastavení poznámky na tabuli
                    if (MimořádnostOkno.ZrušeníPoznámkaTabule.Checked)
                    {
                        // The note list is built once and shared by every station, as in the
                        // diversion branch.
                        List<string> text = new List<string>();

                        foreach (string radek in Program.dataProgramu.Mimořádnosti(SpuštěnáSimulace.Grafikon.Kultura).ZrušeníPoznámka.Split('|'))
                            text.Add(radek);

                        foreach (Data.Vlak vlk in SpuštěnáSimulace.SpojČíslo(Vlak.ČísloSpoje).Vlaky)
                        {
                            // Only NaPříjezdu and NaCeléTrase put the cancellation note on arrival
                            // boards, and only NaOdjezdu and NaCeléTrase on departure boards.
                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).NastavSměrovéStanicePříjezdy(vlk.ČísloSpoje, text);

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).NastavSměrovéStaniceOdjezdy(vlk.ČísloSpoje, text);
                        }
                    }

                    //Definice poznámky v doplňkových řádcích
                    if (MimořádnostOkno.ZrušeníDŘTabule.Checked)
                    {
                        foreach (Data.Vlak vlk in SpuštěnáSimulace.SpojČíslo(Vlak.ČísloSpoje).Vlaky)
                        {
                            // The placeholders are filled from the cancelled section's start and
                            // end stations.
                            string text = Program.dataProgramu.Mimořádnosti(SpuštěnáSimulace.Grafikon.Kultura).ZrušeníDŘ.Replace("{s1}", ZkrácenéNázvy.ZkraťStanici20(NastavenéZrušení.ZeStanice))
                                .Replace("{s2}", ZkrácenéNázvy.ZkraťStanici20(NastavenéZrušení.DoStanice));

                            NorreDex.Data.SprávaTabulí.ŘádekDoplňkový řádek;

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaPříjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                            {
                                // The rows use the selected train's data, so every station shows
                                // the same scheduled time and service number.
                                řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(Vlak.Druh, Vlak.ČísloSpoje, Vlak.PravidelnýPříjezd, text);
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).Příjezdy.PřidejDoplňkovýŘádek(řádek);
                            }

                            if (vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdu ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaOdjezdovéTrase ||
                                vlk.ZískejRozsahMimořádnosti() == Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
                            {
                                řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(Vlak.Druh, Vlak.ČísloSpoje, Vlak.PravidelnýOdjezd, text);
                                SpuštěnáSimulace.StaniceNázev(vlk.Stanice).Odjezdy.PřidejDoplňkovýŘádek(řádek);
                            }
                        }
                    }
                }
                #endregion
            }

            // The grid is refreshed even when the dialog was cancelled, and the dialog is disposed
            // only after all of its properties have been read.
            AktualizujVýpisGrafikonu();
            MimořádnostOkno.Dispose();
        }

        /// <summary>
        /// Removes the disruption for the selected train's service number only, then rebuilds the
        /// grid to show the change.
        /// </summary>
        private void ZrušitMimořádnostSpoje()
        {
            SpuštěnáSimulace.ZrušMimořádnost(ZvolenýVlak.ČísloSpoje);
            AktualizujVýpisGrafikonu();
        }

        /// <summary>
        /// Nastaví mimořádnost od určitého času až do provozního dne
        /// </summary>
        private void DefinovatMimořádnostOblasti()
        {
            // The second argument is the offset between simulated time Teď and the wall clock, in
            // whole minutes. The cast truncates toward zero, so 90.7 minutes ahead becomes 90 and
            // a time behind the clock gives a negative value.
            MimořádnostStanice MimořádnostOkno = new MimořádnostStanice(SpuštěnáSimulace.SeznamObsluhovanýchStanic, (long)(Teď - DateTime.Now).TotalMinutes, SpuštěnáSimulace.Grafikon.Kultura);

            //Vykreslí okno při nastavování parametrů mimořádnosti
            if (MimořádnostOkno.ShowDialog() == DialogResult.OK)
            {
                //Definice výluky
                if (MimořádnostOkno.Druh == MimořádnostStanice.DruhyMimořádnosti.Výluka)
                    SpuštěnáSimulace.NastavVýlukuOblast(MimořádnostOkno.Výluka);

                //Definice odklonu
                if (MimořádnostOkno.Druh == MimořádnostStanice.DruhyMimořádnosti.Odklon)
                    SpuštěnáSimulace.NastavOdklonOblast(MimořádnostOkno.Odklon);

                //Definice zrušení
                if (MimořádnostOkno.Druh == MimořádnostStanice.DruhyMimořádnosti.Zrušení)
                    SpuštěnáSimulace.NastavZrušeníOblast(MimořádnostOkno.Zrušení);
            }

            // Both refreshes run whatever the dialog returned. The flags refresh is needed here
            // because area disruptions can touch many trains at once.
            AktualizujVýpisGrafikonu();
            AktualizujVýpisGrafikonuPříznaky();
        }

        /// <summary>
        /// Zruší všechny mimořádnosti nastavené v simulaci
        /// </summary>
        private void ZrušitMimořádnostOblasti()
        {
            // Clears every disruption in the simulation at once, then refreshes the grid. Board
            // rows added earlier are not touched here.
            SpuštěnáSimulace.ZrušVšechnyMimořádnosti();
            AktualizujVýpisGrafikonu();
        }

        /// <summary>
        /// Spustí dialogové okno pro úpravu vybraných stanic
        /// </summary>
        private void SpusťÚpravaVybranýchStanic()
        {
            // The service is looked up by the selected train's number, so the dialog edits the
            // whole service rather than one station's train.
            Data.Spoj Spoj = SpuštěnáSimulace.SpojČíslo(ZvolenýVlak.ČísloSpoje);
            VybranéStanice VybranéStaniceOkno = new VybranéStanice(Spoj, SpuštěnáSimulace)
            {
                Text = Jazyk.Slovo("Hlavni_nastvybrstsp") + Spoj.ČísloSpoje
            };

            // ZměnaVlaku runs only after OK. The dialog is disposed on every path.
            if (VybranéStaniceOkno.ShowDialog() == DialogResult.OK)
                ZměnaVlaku();

            VybranéStaniceOkno.Dispose();
        }

        /// <summary>
        /// Spustí dialogové okno pro úpravu jazyků vlaků
        /// </summary>
        private void SpusťÚpravaJazyků()
        {
            // As with the station editor, the dialog works on the whole service and receives the
            // timetable for its language data.
            Data.Spoj Spoj = SpuštěnáSimulace.SpojČíslo(ZvolenýVlak.ČísloSpoje);
            JazykyVlaku JazykyVlakuOkno = new JazykyVlaku(Spoj, SpuštěnáSimulace.Grafikon)
            {
                Text = Jazyk.Slovo("Jazyk_Text") + Spoj.ČísloSpoje
            };

            if (JazykyVlakuOkno.ShowDialog() == DialogResult.OK)
                ZměnaVlaku();

            JazykyVlakuOkno.Dispose();
        }

        /// <summary>
        /// Spustí dialogové okno, ve kterém lze editovat určitý vlak
        /// </summary>
        /// <param name="naOdjezdovou">Zda se editace dotýká odjezdové tabule</param>
        /// <param name="vlak">Vlak v JŘ, který bude editován</param>
        private void EditujZobrazeníNaTabulích(bool naOdjezdovou, Data.Vlak vlak)
        {
            if (naOdjezdovou)
            {
                // The row is looked up on the departure board of ZvolenáStanice, not of
                // vlak.Stanice. If that board has no row for the train, the method returns before
                // any dialog is created.
                NorreDex.Data.SprávaTabulí.ŘádekHlavní řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekVlak(vlak.ČísloSpoje);

                if (řádek == null)
                    return;

                // The row is fetched again by its own number, so the dialog works on the board's
                // current row object.
                EditaceZobrazení EditaceOkno = new EditaceZobrazení(SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekVlak(řádek.Číslo), "")
                {
                    Text = Jazyk.Slovo("Hlavni_editacevlaku") + řádek.Číslo + Jazyk.Slovo("Hlavni_naodjtab")
                };
                // Only a Retry result re-lists the train on the departure board. OK and Cancel
                // cause no further action here.
                if (EditaceOkno.ShowDialog() == DialogResult.Retry)
                {
                    SpuštěnáSimulace
                        .StaniceNázev(ZvolenáStanice.Název)
                        .VypišVlakOdjezd(řádek.Číslo, SpuštěnáSimulace.Grafikon.Kultura);
                }
            }
            else
            {
                // Mirrors the departure branch for the arrival board of the selected station.
                NorreDex.Data.SprávaTabulí.ŘádekHlavní řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekVlak(vlak.ČísloSpoje);

                if (řádek == null)
                    return;

                EditaceZobrazení EditaceOkno = new EditaceZobrazení(SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekVlak(řádek.Číslo), "")
                {
                    Text = Jazyk.Slovo("Hlavni_editacevlaku") + řádek.Číslo + Jazyk.Slovo("Hlavni_naprijtab")
                };
                // Retry re-lists the train on the arrival board with the timetable culture.
                if (EditaceOkno.ShowDialog() == DialogResult.Retry)
                {
                    SpuštěnáSimulace
                        .StaniceNázev(ZvolenáStanice.Název)
                        .VypišVlakPříjezd(řádek.Číslo, SpuštěnáSimulace.Grafikon.Kultura);
                }
            }
        }

        /// <summary>
        /// Spustí dialogové okno pro přidání doplňkového řádku na tabuli
        /// </summary>
        /// <param name="naOdjezdovou">Zda se má informační řádek umístit na odjezdovou/nástupištní tabuli</param>
        /// <param name="vlak">Vlak v JŘ, který bude editován</param>
        private void PřidejDŘNaTabule(bool naOdjezdovou, Data.Vlak vlak)
        {
            // The title ends with the train number. The side the user clicked is pre-checked
            // below.
            DoplňkovýText ŘádkyOkno = new DoplňkovýText
            {
                Text = Jazyk.Slovo("Hlavni_doplradkesp") + vlak.ČísloSpoje
            };

            if (naOdjezdovou)
                ŘádkyOkno.CheckBoxOdjezd.Checked = true;
            else
                ŘádkyOkno.CheckBoxPříjezd.Checked = true;

            // A terminating train has no departure, so the departure option is forced off and
            // locked. This overrides the pre-check when naOdjezdovou was true.
            if (vlak.Typ == Data.Vlak.TypVlaku.Končící)
            {
                ŘádkyOkno.CheckBoxOdjezd.Enabled = false;
                ŘádkyOkno.CheckBoxOdjezd.Checked = false;
            }

            // A starting train has no arrival, so the arrival option is locked off in the same
            // way.
            if (vlak.Typ == Data.Vlak.TypVlaku.Začínající)
            {
                ŘádkyOkno.CheckBoxPříjezd.Enabled = false;
                ŘádkyOkno.CheckBoxPříjezd.Checked = false;
            }

            // Both sides can be checked, which adds two rows. Each row's text is the typed text
            // prefixed with " >> ", and each row is stored on the boards of vlak.Stanice.
            if (DialogResult.OK == ŘádkyOkno.ShowDialog())
            {
                if (ŘádkyOkno.CheckBoxPříjezd.Checked)
                {
                    NorreDex.Data.SprávaTabulí.ŘádekDoplňkový řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(vlak.Druh, vlak.ČísloSpoje, vlak.PravidelnýPříjezd, " >> " + ŘádkyOkno.TextŘádku.Text);
                    SpuštěnáSimulace.StaniceNázev(vlak.Stanice).Příjezdy.PřidejDoplňkovýŘádek(řádek);
                }

                if (ŘádkyOkno.CheckBoxOdjezd.Checked)
                {
                    NorreDex.Data.SprávaTabulí.ŘádekDoplňkový řádek = new NorreDex.Data.SprávaTabulí.ŘádekDoplňkový(vlak.Druh, vlak.ČísloSpoje, vlak.PravidelnýOdjezd, " >> " + ŘádkyOkno.TextŘádku.Text);
                    SpuštěnáSimulace.StaniceNázev(vlak.Stanice).Odjezdy.PřidejDoplňkovýŘádek(řádek);
                }
            }

            ŘádkyOkno.Dispose();
        }

        /// <summary>
        /// Spustí dialogové okno pro přidání informačního řádku
        /// </summary>
        /// <param name="naOdjezdovou">Zda se má informační řádek umístit na odjezdovou/nástupištní tabuli</param>
        private void PřidejIŘNaTabule(bool naOdjezdovou, string vybranáStanice)
        {
            // The object initializer pre-checks exactly one side, chosen by naOdjezdovou.
            InformačníŘádek ŘádkyOkno = new InformačníŘádek(SpuštěnáSimulace.Grafikon.Kultura)
            {
                Text = Jazyk.Slovo("Hlavni_textnatabvest") + vybranáStanice,
                CheckBoxPříjezd = { Checked = !naOdjezdovou },
                CheckBoxOdjezd = { Checked = naOdjezdovou }
            };
            NorreDex.Data.SprávaTabulí.ŘádekInformační IZŘádek;

            // The existing information row is read from ZvolenáStanice, even though the title and
            // the pre-selected station come from vybranáStanice.
            if (!naOdjezdovou)
                IZŘádek = ZvolenáStanice.Příjezdy.InformačníŘádek;
            else
                IZŘádek = ZvolenáStanice.Odjezdy.InformačníŘádek;

            // A non-empty row pre-fills the text, the colour name and the running or changing
            // mode. An empty row leaves the dialog's defaults.
            if (!IZŘádek.Prázdný)
            {
                ŘádkyOkno.Řádek.Text = IZŘádek.Text;
                // The colour shown is the name of the colour that BarvaMonitor returns for an
                // empty first argument and the timetable culture.
                ŘádkyOkno.BarvaŘádku.Text = Barva.VraťNázevBarvy(IZŘádek.BarvaMonitor("", SpuštěnáSimulace.Grafikon.Kultura));
                ŘádkyOkno.BěžícíText.Checked = (IZŘádek.Druh == Data.SprávaTabulí.ŘádkyInformační.BěžícíText);
                ŘádkyOkno.MěnícíSeText.Checked = (IZŘádek.Druh == Data.SprávaTabulí.ŘádkyInformační.MěnícíSeText);
            }

            // Every served station is listed. The one equal to vybranáStanice is checked, and
            // Count - 1 is the index of the item just added.
            foreach (string stanice in SpuštěnáSimulace.SeznamObsluhovanýchStanic)
            {
                ŘádkyOkno.VybranéStanice.Items.Add(stanice);

                if (stanice == vybranáStanice)
                    ŘádkyOkno.VybranéStanice.SetItemChecked(ŘádkyOkno.VybranéStanice.Items.Count - 1, true);
            }

            if (DialogResult.OK == ŘádkyOkno.ShowDialog())
            {
                // The dialog's Infořádek is applied to every checked station on each checked side.
                // With no stations checked, nothing changes.
                foreach (string stanice in ŘádkyOkno.VybranéStanice.CheckedItems)
                {
                    if (ŘádkyOkno.CheckBoxPříjezd.Checked)
                        SpuštěnáSimulace.StaniceNázev(stanice).NastavInformačníŘádekPříjezdy(ŘádkyOkno.Infořádek);

                    if (ŘádkyOkno.CheckBoxOdjezd.Checked)
                        SpuštěnáSimulace.StaniceNázev(stanice).NastavInformačníŘádekOdjezdy(ŘádkyOkno.Infořádek);
                }
            }
        }

        /// <summary>
        /// Smaže všechny informační řádky na všech tabulích ve spuštěné simulaci
        /// </summary>
        private void SmažVšechnyIŘ()
        {
            // Clears information rows on both arrival and departure boards of every served
            // station. No board list is refreshed here.
            foreach (NorreDex.Data.Stanice stanice in SpuštěnáSimulace.ObsluhovanéStanice)
            {
                stanice.Příjezdy.SmažVšechnyIŘ();
                stanice.Odjezdy.SmažVšechnyIŘ();
            }
        }
    }
}
