/*
 * Fills the main form's train and station views from the running simulation. The selected train
 * (ZvolenýVlak) feeds a property panel with its times, routes, notes, addenda, display states and
 * irregularity. The selected station (ZvolenáStanice) feeds an announcement-queue list and arrival
 * and departure overviews, and each board-type grid takes the displayed rows of every output of
 * that kind at the station. Menu handlers change the train's board entries through its station and
 * then call ZměnaVlaku, which refreshes track selection, buttons, the panel and the caption in
 * that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorreDex;
using NorreDex.Nástroje;

namespace NorreDex
{
    public partial class Form1 : Form
    {
        //--Panel s vlastnostmi vlaku--//

        private void AktualizujPanelSVlastnostmiVlaku()
        {
            // Rebuilds every control of the train property panel from ZvolenýVlak. With no train
            // selected, the tab control is only disabled, so its controls keep the previous
            // train's values.
            if (ZvolenýVlak != null)
            {
                tabControl2.Enabled = true;

                //Měnit text

                label23.Text = ZvolenýVlak.Stanice;

                // Each time value goes into two labels, so both copies of the arrival and
                // departure readouts stay in step. Delays get a literal "+" prefix: a delay of 3
                // shows as "+3".
                label55.Text = ZvolenýVlak.PravidelnýPříjezd.ToShortTimeString();
                label69.Text = ZvolenýVlak.PravidelnýPříjezd.ToShortTimeString();
                label59.Text = "+" + ZvolenýVlak.ZpožděníPříjezd;
                label68.Text = "+" + ZvolenýVlak.ZpožděníPříjezd;
                label60.Text = ZvolenýVlak.SkutečnýPříjezd().ToShortTimeString();
                label67.Text = ZvolenýVlak.SkutečnýPříjezd().ToShortTimeString();

                // Departure mirrors arrival: scheduled time, "+" and delay, then the actual time
                // from SkutečnýOdjezd().
                label65.Text = ZvolenýVlak.PravidelnýOdjezd.ToShortTimeString();
                label73.Text = ZvolenýVlak.PravidelnýOdjezd.ToShortTimeString();
                label64.Text = "+" + ZvolenýVlak.ZpožděníOdjezd;
                label72.Text = "+" + ZvolenýVlak.ZpožděníOdjezd;
                label63.Text = ZvolenýVlak.SkutečnýOdjezd().ToShortTimeString();
                label71.Text = ZvolenýVlak.SkutečnýOdjezd().ToShortTimeString();

                //Skrývat neplatné skupiny

                if (ZvolenýVlak.VýchozíStanice != "")
                {
                    // Both arrival group boxes are shown only when VýchozíStanice is a non-empty
                    // string. The branch sets Visible both ways, so it also re-shows them after a
                    // train with an empty value.
                    PříjezdGroupBox1.Visible = true;
                    PříjezdGroupBox2.Visible = true;
                }
                else
                {
                    PříjezdGroupBox1.Visible = false;
                    PříjezdGroupBox2.Visible = false;
                }

                if (ZvolenýVlak.CílováStanice != "")
                {
                    // Both departure group boxes are shown only when CílováStanice is non-empty.
                    OdjezdGroupBox1.Visible = true;
                    OdjezdGroupBox2.Visible = true;
                }
                else
                {
                    OdjezdGroupBox1.Visible = false;
                    OdjezdGroupBox2.Visible = false;
                }

                //Trasy

                PříjezdováTrasaVýpis.Items.Clear();

                // The lists take the train's OdkloněnáPříjezdováTrasa and OdkloněnáOdjezdováTrasa.
                // Clear() comes first, so every item starts unchecked. The loops below only set
                // checks and never clear them.
                PříjezdováTrasaVýpis.Items.AddRange(ZvolenýVlak.OdkloněnáPříjezdováTrasa.ToArray());

                OdjezdováTrasaVýpis.Items.Clear();

                OdjezdováTrasaVýpis.Items.AddRange(ZvolenýVlak.OdkloněnáOdjezdováTrasa.ToArray());

                for (int x = 0; x < PříjezdováTrasaVýpis.Items.Count; x++)
                {
                    // An item is checked when the station's VybranéStaniceHlášení lists it for
                    // this train number, start value, end value and the item's text. The station
                    // is looked up by the train's Stanice name on every pass.
                    if (SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).Informace.VybranéStaniceHlášení.JeVSeznamu(ZvolenýVlak.ČísloSpoje,
                        ZvolenýVlak.HodnotaVýchozíStanice, ZvolenýVlak.HodnotaCílovéStanice, PříjezdováTrasaVýpis.Items[x].ToString()))
                        PříjezdováTrasaVýpis.SetItemChecked(x, true);
                }

                for (int x = 0; x < OdjezdováTrasaVýpis.Items.Count; x++)
                {
                    // Same check as for the arrival route, applied to the departure route items.
                    if (SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).Informace.VybranéStaniceHlášení.JeVSeznamu(ZvolenýVlak.ČísloSpoje,
                        ZvolenýVlak.HodnotaVýchozíStanice, ZvolenýVlak.HodnotaCílovéStanice, OdjezdováTrasaVýpis.Items[x].ToString()))
                        OdjezdováTrasaVýpis.SetItemChecked(x, true);
                }

                //Poznámky

                PoznámkyListBox.Items.Clear();
                // The first note always comes from the connection's IndexPoznámkyJede. The train's
                // own IndexyPoznámek notes follow it.
                PoznámkyListBox.Items.Add(SpuštěnáSimulace.Grafikon.PoznámkyVlaků.TextPoznámky(SpuštěnáSimulace.SpojČíslo(ZvolenýVlak.ČísloSpoje).IndexPoznámkyJede));

                foreach (string Text in SpuštěnáSimulace.Grafikon.PoznámkyVlaků.TextyPoznámek(ZvolenýVlak.IndexyPoznámek)) PoznámkyListBox.Items.Add(Text);

                // Each extra line is a localized prefix plus a value. Connections add one line per
                // place. Request stops and passed-through stations add a count, and only when the
                // list is non-null and non-empty: with 2 request stops one line ends in "2", with
                // 0 none is added.
                if (ZvolenýVlak.Přípoje != null) { foreach (string Místo in ZvolenýVlak.Přípoje) PoznámkyListBox.Items.Add(Jazyk.Slovo("Hlavni_pripojvlak") + Místo); }
                if (ZvolenýVlak.VozyNaSpoj != null) PoznámkyListBox.Items.Add(Jazyk.Slovo("Hlavni_primevozy") + ZvolenýVlak.VozyNaSpoj.ČísloSpoje);
                if (ZvolenýVlak.ZastávkyNaZnamení != null) { if (ZvolenýVlak.ZastávkyNaZnamení.Count != 0) PoznámkyListBox.Items.Add(Jazyk.Slovo("Hlavni_zastnaznameni") + ZvolenýVlak.ZastávkyNaZnamení.Count); }
                if (ZvolenýVlak.ProjíždíStanice != null) { if (ZvolenýVlak.ProjíždíStanice.Count != 0) PoznámkyListBox.Items.Add(Jazyk.Slovo("Hlavni_projizdenest") + ZvolenýVlak.ProjíždíStanice.Count); }

                //Dodatky

                DodatkyListBox.Items.Clear();
                // Each addendum is turned into a display name through the DoplHl table for the
                // timetable's culture (Grafikon.Kultura).
                if (ZvolenýVlak.DodatkyHlášení != null)
                {
                    foreach (Data.DodatekFráze Dodatek in ZvolenýVlak.DodatkyHlášení)
                    {
                        DodatkyListBox.Items.Add(Program.dataProgramu.DoplHl(SpuštěnáSimulace.Grafikon.Kultura).ZískejPřepis(Dodatek.Dodatek).NázevPoložky);
                    }
                }

                //Jednotlivé výpisy

                ZobrazeníPříjezdová.Text = PomocnéMetody.VraťTextOdbaveníTabule(ZvolenýVlak.VypsPříjezd);
                // All three board states are rendered by the same helper, so arrival, departure
                // and platform indicators use one wording.
                ZobrazeníOdjezdová.Text = PomocnéMetody.VraťTextOdbaveníTabule(ZvolenýVlak.VypsOdjezd);
                ZobrazeníPN.Text = PomocnéMetody.VraťTextOdbaveníTabule(ZvolenýVlak.VypsPN);

                //Mimořádnosti

                if (ZvolenýVlak.Mimořádnost is Data.Vlak.Výluka)
                    MimořádnostDruh.Text = Jazyk.Slovo("Hlavni_vyluka");
                else if (ZvolenýVlak.Mimořádnost is Data.Vlak.Odklon)
                    MimořádnostDruh.Text = Jazyk.Slovo("Hlavni_odklon");
                else if (ZvolenýVlak.Mimořádnost is Data.Vlak.Zrušení)
                    MimořádnostDruh.Text = Jazyk.Slovo("Hlavni_zruseni");
                else
                    MimořádnostDruh.Text = "-";

                // Whether an irregularity exists is taken from ZískejRozsahMimořádnosti(), not
                // from the Mimořádnost type checks above. It switches the button and menu between
                // cancel and define and fills the station boxes from Mimořádnost only in the
                // active case.
                if (ZvolenýVlak.ZískejRozsahMimořádnosti() != Data.Vlak.RozsahMimořádnosti.ŽádnáMimořádnost)
                {
                    button9.Text = Jazyk.Slovo("Hlavni_zrusitmim");
                    NabídkaMimořádnost.Text = Jazyk.Slovo("Hlavni_n_zrusitmim");
                    MimořádnostZeStanice.Text = ZvolenýVlak.Mimořádnost.ZeStanice;
                    MimořádnostDoStanice.Text = ZvolenýVlak.Mimořádnost.DoStanice;
                }
                else
                {
                    button9.Text = Jazyk.Slovo("Hlavni_definovatmim");
                    NabídkaMimořádnost.Text = Jazyk.Slovo("Hlavni_n_definmim");
                    MimořádnostZeStanice.Text = "";
                    MimořádnostDoStanice.Text = "";
                }
            }
            else
            {
                // With no selected train the panel tabs become inert, but their labels and lists
                // are not cleared.
                tabControl2.Enabled = false;
            }
        }

        private bool OdbavujeSe(Data.OdbaveníHlášení Odbavení)
        {
            // True for exactly three states: Odbaveno, VeFrontě and HlásíSe. Any other value
            // returns false.
            return Odbavení == Data.OdbaveníHlášení.Odbaveno || Odbavení == Data.OdbaveníHlášení.VeFrontě || Odbavení == Data.OdbaveníHlášení.HlásíSe;
        }

        //--Fronta hlášení--//

        private void AktualizujVýpisFronty()
        {
            // The summary table is built only when empty. It gets one row per served station, in
            // ObsluhovanéStanice order, and the first row is selected. Later calls index rows by
            // the same position, so row i must keep matching station i.
            if (TabulkaHlášení.Rows.Count == 0)
            {
                //Vytvoř tabulku
                foreach (Data.Stanice Stanice in SpuštěnáSimulace.ObsluhovanéStanice)
                    TabulkaHlášení.Rows.Add(Stanice.Informace.Název);

                //Označ nejvyšší
                TabulkaHlášení.Rows[0].Selected = true;
            }

            //Přípravný výpočet
            for (int i = 0; i < SpuštěnáSimulace.ObsluhovanéStanice.Count; i++)
            {
                // Columns 1 and 2 show the remaining queue time and the remaining time of the
                // current announcement, both as seconds formatted by ČasNaŘetězec.
                TabulkaHlášení.Rows[i].Cells[1].Value = PomocnéMetody.ČasNaŘetězec(SpuštěnáSimulace.ObsluhovanéStanice[i].FrontaStanice.ZbývajícíSekundyFronta());
                TabulkaHlášení.Rows[i].Cells[2].Value = PomocnéMetody.ČasNaŘetězec(SpuštěnáSimulace.ObsluhovanéStanice[i].FrontaStanice.ZbývajícíSekundyHlášení());

                // Columns 3 and 4 show the currently playing announcement's train label and its
                // ToString() text.
                Data.PřehráváníHlášení.Hlášení obHláš = SpuštěnáSimulace.ObsluhovanéStanice[i].FrontaStanice.VraťSpuštěnéHlášení();
                TabulkaHlášení.Rows[i].Cells[3].Value = obHláš.OznačeníVlaku;
                TabulkaHlášení.Rows[i].Cells[4].Value = obHláš.ToString();
            }

            //Fronta na k staně
            int RowID = -1;
            // The selected row index is saved before the list is cleared, so it can be selected
            // again after the rebuild.
            if (VýpisFrontyHlášení.SelectedRows.Count != 0) RowID = VýpisFrontyHlášení.SelectedRows[0].Index;

            VýpisFrontyHlášení.Rows.Clear();

            #region FrontaStanice

            // When the playing announcement is of kind Prázdný, one placeholder row is added and
            // the queued items are not listed at all.
            if (ZvolenáStanice.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení == Data.PřehráváníHlášení.DruhyHlášení.Prázdný)
            {
                VýpisFrontyHlášení.Rows.Add("-", Jazyk.Slovo("hl_zadne"), "");
            }
            else
            {
                Data.PřehráváníHlášení.Hlášení Hláš = ZvolenáStanice.FrontaStanice.VraťSpuštěnéHlášení();

                // The playing announcement always comes first, then the queue in PřeveďNaPole()
                // order. Each length is divided by 1000 before formatting.
                VýpisFrontyHlášení.Rows.Add(Hláš.OznačeníVlaku, Hláš.ToString(), PomocnéMetody.ČasNaŘetězec(Hláš.DélkaHlášení / 1000));

                foreach (Data.PřehráváníHlášení.Hlášení Hl in ZvolenáStanice.FrontaStanice.Fronta.PřeveďNaPole())
                {
                    VýpisFrontyHlášení.Rows.Add(Hl.OznačeníVlaku, Hl.ToString(), PomocnéMetody.ČasNaŘetězec(Hl.DélkaHlášení / 1000));
                }
            }

            // The else pairs with the inner if. When the saved index is past the new end, the last
            // row is selected instead. Example: row 5 was selected and 3 rows remain, so row 2 is
            // selected. With no saved index, nothing is selected.
            if (RowID != -1)
                if (RowID < VýpisFrontyHlášení.Rows.Count) VýpisFrontyHlášení.Rows[RowID].Selected = true;
                else if (VýpisFrontyHlášení.Rows.Count != 0) VýpisFrontyHlášení.Rows[VýpisFrontyHlášení.Rows.Count - 1].Selected = true;

            // Called after the rebuild so that views depending on the chosen announcement follow
            // the restored selection.
            PřiZměněZvolenéhoHlášení();
            #endregion
        }

        //---VÝPISY---//

        private void NaplňPříjezdy()
        {
            // Copies the station's arrival board (Příjezdy) into the PřehledPříjezdy grid, which
            // is indexed directly up to row 39.
            NorreDex.Data.SprávaTabulí.ŘádkyTabule Tabule = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy;

            // PrůběhRow walks board rows and PrůběhCell walks grid rows. They differ by one when
            // an info row takes grid row 0.
            int PrůběhRow = 0;
            int PrůběhCell = 0;

            //Vypsat info

            if (!Tabule.InformačníŘádek.Prázdný)
            {
                // The info row occupies grid row 0, and only its third column carries text. It is
                // styled under the kind name "INFO".
                PřehledPříjezdy.Rows[0].Cells[0].Value = "INFO";
                PřehledPříjezdy.Rows[0].Cells[1].Value = "";
                PřehledPříjezdy.Rows[0].Cells[2].Value = Tabule.InformačníŘádek.ZobrazenýText(72, false);
                PřehledPříjezdy.Rows[0].Cells[3].Value = "";
                PřehledPříjezdy.Rows[0].Cells[4].Value = "";
                PřehledPříjezdy.Rows[0].Cells[5].Value = "";

                // Moving the grid cursor here shifts the board down by one. With info shown, board
                // rows 0 to 38 land in grid rows 1 to 39.
                PrůběhCell++;

                PřehledPříjezdy.Rows[0].DefaultCellStyle.ForeColor = BarvaVýpisu("INFO");
                PřehledPříjezdy.Rows[0].DefaultCellStyle.Font = FontVýpisu("INFO");

                PřehledPříjezdy.Rows[0].Visible = true;
            }

            // The loop always fills or hides grid rows up to 39, so rows left over from a longer
            // earlier board get hidden.
            while (PrůběhCell < 40)
            {
                // Only ŘádekHlavní and ŘádekDoplňkový rows are shown. Anything else returned by
                // ŘádekČíslo hides the grid row.
                if (Tabule.ŘádekČíslo(PrůběhRow) is NorreDex.Data.SprávaTabulí.ŘádekHlavní)
                {
                    NorreDex.Data.SprávaTabulí.ŘádekHlavní Ř = (NorreDex.Data.SprávaTabulí.ŘádekHlavní)Tabule.ŘádekČíslo(PrůběhRow);
                    NorreDex.Data.SprávaTabulí.ÚdajeVlaku Úd = Ř.ÚdajeTabule("");

                    // A blinking field is blanked on even seconds of Teď, and only when its own
                    // setting is on. At second 14 it is empty, at 15 it is shown, so it alternates
                    // every second. The kind, number and time each have a separate setting.
                    if (Teď.Second % 2 != 0 || !Ř.Bliká || !(bool)ProgramSettings.GetProperty("Blikat na tabulích - druh vlaku"))
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[0].Value = Úd.Druh;
                    else
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[0].Value = "";

                    if (Teď.Second % 2 != 0 || !Ř.Bliká || !(bool)ProgramSettings.GetProperty("Blikat na tabulích - číslo vlaku"))
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[1].Value = Úd.Číslo;
                    else
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[1].Value = "";

                    // The direction station is appended after " - " only when it is non-empty.
                    if (Úd.SměrováStanice != "")
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[2].Value = Úd.KoncováStanice + " - " + Úd.SměrováStanice;
                    else
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[2].Value = Úd.KoncováStanice;

                    if (Teď.Second % 2 != 0 || !Ř.Bliká || !(bool)ProgramSettings.GetProperty("Blikat na tabulích - čas"))
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[3].Value = Úd.Čas;
                    else
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[3].Value = "";

                    // Delay is never blanked by blinking.
                    PřehledPříjezdy.Rows[PrůběhCell].Cells[4].Value = Úd.Zpoždění;

                    // The track name is shown only when the row's VypsatNástupiště flag is set.
                    if (Ř.VypsatNástupiště)
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[5].Value = Úd.NázevKoleje;
                    else
                        PřehledPříjezdy.Rows[PrůběhCell].Cells[5].Value = "";

                    // Colour and font come from the connection's train kind, looked up by the
                    // row's train number, not from the displayed Druh text.
                    string Druh = SpuštěnáSimulace.SpojČíslo(Ř.Číslo).Druh.Druh;

                    PřehledPříjezdy.Rows[PrůběhCell].DefaultCellStyle.ForeColor = BarvaVýpisu(Druh);
                    PřehledPříjezdy.Rows[PrůběhCell].DefaultCellStyle.Font = FontVýpisu(Druh);

                    PřehledPříjezdy.Rows[PrůběhCell].Visible = true;
                }
                else if (Tabule.ŘádekČíslo(PrůběhRow) is NorreDex.Data.SprávaTabulí.ŘádekDoplňkový)
                {
                    // Additional rows show "+" and the train number, with their text in the
                    // destination column and the other columns empty.
                    PřehledPříjezdy.Rows[PrůběhCell].Cells[0].Value = "+";
                    PřehledPříjezdy.Rows[PrůběhCell].Cells[1].Value = Tabule.ŘádekČíslo(PrůběhRow).Číslo;
                    PřehledPříjezdy.Rows[PrůběhCell].Cells[2].Value = ((NorreDex.Data.SprávaTabulí.ŘádekDoplňkový)Tabule.ŘádekČíslo(PrůběhRow))
                        .ZobrazenýText(72, false);
                    PřehledPříjezdy.Rows[PrůběhCell].Cells[3].Value = "";
                    PřehledPříjezdy.Rows[PrůběhCell].Cells[4].Value = "";
                    PřehledPříjezdy.Rows[PrůběhCell].Cells[5].Value = "";

                    // Additional rows are coloured by the kind of the connection they belong to,
                    // like main rows.
                    string Druh = SpuštěnáSimulace.SpojČíslo(((NorreDex.Data.SprávaTabulí.ŘádekDoplňkový)Tabule.ŘádekČíslo(PrůběhRow)).Číslo).Druh.Druh;
                    PřehledPříjezdy.Rows[PrůběhCell].DefaultCellStyle.ForeColor = BarvaVýpisu(Druh);
                    PřehledPříjezdy.Rows[PrůběhCell].DefaultCellStyle.Font = FontVýpisu(Druh);

                    PřehledPříjezdy.Rows[PrůběhCell].Visible = true;
                }
                else
                {
                    // Only Visible is reset here. The cell values stay until a later pass writes
                    // over them.
                    PřehledPříjezdy.Rows[PrůběhCell].Visible = false;
                }

                // Both cursors move together, so PrůběhRow stays at PrůběhCell minus one when an
                // info row is shown, and equal to it otherwise.
                PrůběhRow++;
                PrůběhCell++;
            }
        }

        /// <summary>
        /// Same procedure as NaplňPříjezdy, on the Odjezdy board and the PřehledOdjezdy grid. A
        /// change to one usually has to be repeated in the other.
        /// </summary>
        private void NaplňOdjezdy()
        {
            // The station is found by name through StaniceNázev, as on the arrival side.
            NorreDex.Data.SprávaTabulí.ŘádkyTabule Tabule = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy;

            int PrůběhRow = 0;
            int PrůběhCell = 0;

            //Vypsat info

            if (!Tabule.InformačníŘádek.Prázdný)
            {
                PřehledOdjezdy.Rows[0].Cells[0].Value = "INFO";
                PřehledOdjezdy.Rows[0].Cells[1].Value = "";
                PřehledOdjezdy.Rows[0].Cells[2].Value = Tabule.InformačníŘádek.ZobrazenýText(72, false);
                PřehledOdjezdy.Rows[0].Cells[3].Value = "";
                PřehledOdjezdy.Rows[0].Cells[4].Value = "";
                PřehledOdjezdy.Rows[0].Cells[5].Value = "";

                PrůběhCell++;

                PřehledOdjezdy.Rows[0].DefaultCellStyle.ForeColor = BarvaVýpisu("INFO");
                PřehledOdjezdy.Rows[0].DefaultCellStyle.Font = FontVýpisu("INFO");

                PřehledOdjezdy.Rows[0].Visible = true;
            }

            // Fills or hides grid rows up to index 39, with the same offset rule as arrivals.
            while (PrůběhCell < 40)
            {
                if (Tabule.ŘádekČíslo(PrůběhRow) is NorreDex.Data.SprávaTabulí.ŘádekHlavní)
                {
                    NorreDex.Data.SprávaTabulí.ŘádekHlavní Ř = (NorreDex.Data.SprávaTabulí.ŘádekHlavní)Tabule.ŘádekČíslo(PrůběhRow);
                    NorreDex.Data.SprávaTabulí.ÚdajeVlaku Úd = Ř.ÚdajeTabule("");

                    if (Teď.Second % 2 != 0 || !Ř.Bliká || !(bool)ProgramSettings.GetProperty("Blikat na tabulích - druh vlaku"))
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[0].Value = Úd.Druh;
                    else
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[0].Value = "";

                    if (Teď.Second % 2 != 0 || !Ř.Bliká || !(bool)ProgramSettings.GetProperty("Blikat na tabulích - číslo vlaku"))
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[1].Value = Úd.Číslo;
                    else
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[1].Value = "";

                    if (Úd.SměrováStanice != "")
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[2].Value = Úd.KoncováStanice + " - " + Úd.SměrováStanice;
                    else
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[2].Value = Úd.KoncováStanice;

                    if (Teď.Second % 2 != 0 || !Ř.Bliká || !(bool)ProgramSettings.GetProperty("Blikat na tabulích - čas"))
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[3].Value = Úd.Čas;
                    else
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[3].Value = "";

                    PřehledOdjezdy.Rows[PrůběhCell].Cells[4].Value = Úd.Zpoždění;

                    if (Ř.VypsatNástupiště)
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[5].Value = Úd.NázevKoleje;
                    else
                        PřehledOdjezdy.Rows[PrůběhCell].Cells[5].Value = "";

                    string Druh = SpuštěnáSimulace.SpojČíslo(Ř.Číslo).Druh.Druh;

                    PřehledOdjezdy.Rows[PrůběhCell].DefaultCellStyle.ForeColor = BarvaVýpisu(Druh);
                    PřehledOdjezdy.Rows[PrůběhCell].DefaultCellStyle.Font = FontVýpisu(Druh);

                    PřehledOdjezdy.Rows[PrůběhCell].Visible = true;
                }
                else if (Tabule.ŘádekČíslo(PrůběhRow) is NorreDex.Data.SprávaTabulí.ŘádekDoplňkový)
                {
                    PřehledOdjezdy.Rows[PrůběhCell].Cells[0].Value = "+";
                    PřehledOdjezdy.Rows[PrůběhCell].Cells[1].Value = Tabule.ŘádekČíslo(PrůběhRow).Číslo;
                    PřehledOdjezdy.Rows[PrůběhCell].Cells[2].Value = ((NorreDex.Data.SprávaTabulí.ŘádekDoplňkový)Tabule.ŘádekČíslo(PrůběhRow))
                        .ZobrazenýText(72, false);
                    PřehledOdjezdy.Rows[PrůběhCell].Cells[3].Value = "";
                    PřehledOdjezdy.Rows[PrůběhCell].Cells[4].Value = "";
                    PřehledOdjezdy.Rows[PrůběhCell].Cells[5].Value = "";

                    string Druh = SpuštěnáSimulace.SpojČíslo(((NorreDex.Data.SprávaTabulí.ŘádekDoplňkový)Tabule.ŘádekČíslo(PrůběhRow)).Číslo).Druh.Druh;
                    PřehledOdjezdy.Rows[PrůběhCell].DefaultCellStyle.ForeColor = BarvaVýpisu(Druh);
                    PřehledOdjezdy.Rows[PrůběhCell].DefaultCellStyle.Font = FontVýpisu(Druh);

                    PřehledOdjezdy.Rows[PrůběhCell].Visible = true;
                }
                else
                {
                    PřehledOdjezdy.Rows[PrůběhCell].Visible = false;
                }

                PrůběhRow++;
                PrůběhCell++;
            }
        }

        /// <summary>
        /// Lists are checked blue, then red, then green for the timetable's culture, and the first
        /// match wins. A kind in both the blue and red lists is blue, and a kind in none is black.
        /// </summary>
        private Color BarvaVýpisu(string druh)
        {
            if (Data.DruhVlaku.VýčetModré(SpuštěnáSimulace.Grafikon.Kultura).Contains(druh)) return Color.Blue;
            if (Data.DruhVlaku.VýčetČervené(SpuštěnáSimulace.Grafikon.Kultura).Contains(druh)) return Color.Red;
            if (Data.DruhVlaku.VýčetZelené(SpuštěnáSimulace.Grafikon.Kultura).Contains(druh)) return Color.Green;
            return Color.Black;
        }

        /// <summary>
        /// Bold when the kind is in any colour list or the bold-only list. Each bold result is a
        /// new Font built from fontVýpis. Otherwise the shared fontVýpis instance is returned.
        /// </summary>
        private Font FontVýpisu(string druh)
        {
            if (Data.DruhVlaku.VýčetModré(SpuštěnáSimulace.Grafikon.Kultura).Contains(druh) ||
                Data.DruhVlaku.VýčetČervené(SpuštěnáSimulace.Grafikon.Kultura).Contains(druh) ||
                Data.DruhVlaku.VýčetZelené(SpuštěnáSimulace.Grafikon.Kultura).Contains(druh) ||
                Data.DruhVlaku.VýčetTučné(SpuštěnáSimulace.Grafikon.Kultura).Contains(druh))
                return new Font(fontVýpis, FontStyle.Bold);
            else
                return fontVýpis;
        }

        //---Výpisy tabulí---//

        private void NaplňPříjezdové()
        {
            // Does nothing while the arrival-board grid does not exist.
            if (PřehledPříjezdové == null) return;

            // One counter across all matching outputs, so their displayed rows are stacked one
            // after another in a single grid. The grid must have at least as many rows as they
            // have together.
            int řádek = 0;

            // An output is used only when it is an arrival board and its Stanice equals the
            // selected station's name.
            foreach (Data.IVýstup Výstup in SpuštěnáSimulace.Výstupy)
            {
                if (Výstup.Druh == Data.DruhyVýstupu.Příjezdová && Výstup.Stanice == ZvolenáStanice.Název)
                {
                    foreach (Data.SprávaTabulí.IŘádek Ř in Výstup.ZobrazenéŘádky)
                    {
                        // Each board row is rendered as one text line by the output's column
                        // layout. The special-font flag is true only when both the bold
                        // NorreDexTabule font is installed and the output has FontNORREDEX set.
                        PřehledPříjezdové.Rows[řádek].Cells[0].Value = Výstup.Sloupce.VraťŘádek(Ř, Výstup.Název,
                            PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && Výstup.FontNORREDEX);

                        // A null entry still takes a grid row and gets text, but its colour is not
                        // set, so it keeps whatever the row had before.
                        if (Ř != null)
                        {
                            Color cl = Ř.BarvaMonitor(Výstup.Název, SpuštěnáSimulace.Grafikon.Kultura);
                            PřehledPříjezdové.Rows[řádek].DefaultCellStyle.ForeColor = cl;
                            PřehledPříjezdové.Rows[řádek].DefaultCellStyle.SelectionForeColor = cl;
                        }

                        řádek++;
                    }
                }
            }
        }

        /// <summary>
        /// Same as NaplňPříjezdové, filtered to departure outputs of the selected station.
        /// </summary>
        private void NaplňOdjezdové()
        {
            if (PřehledOdjezdové == null) return;

            int řádek = 0;

            foreach (Data.IVýstup Výstup in SpuštěnáSimulace.Výstupy)
            {
                if (Výstup.Druh == Data.DruhyVýstupu.Odjezdová && Výstup.Stanice == ZvolenáStanice.Název)
                {
                    foreach (Data.SprávaTabulí.IŘádek Ř in Výstup.ZobrazenéŘádky)
                    {
                        PřehledOdjezdové.Rows[řádek].Cells[0].Value = Výstup.Sloupce.VraťŘádek(Ř, Výstup.Název,
                            PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && Výstup.FontNORREDEX);

                        if (Ř != null)
                        {
                            Color cl = Ř.BarvaMonitor(Výstup.Název, SpuštěnáSimulace.Grafikon.Kultura);
                            PřehledOdjezdové.Rows[řádek].DefaultCellStyle.ForeColor = cl;
                            PřehledOdjezdové.Rows[řádek].DefaultCellStyle.SelectionForeColor = cl;
                        }

                        řádek++;
                    }
                }
            }
        }

        /// <summary>
        /// Same as NaplňPříjezdové, filtered to underpass outputs of the selected station.
        /// </summary>
        private void NaplňPodchodové()
        {
            if (PřehledPodchodové == null) return;

            int řádek = 0;

            foreach (Data.IVýstup Výstup in SpuštěnáSimulace.Výstupy)
            {
                if (Výstup.Druh == Data.DruhyVýstupu.Podchodová && Výstup.Stanice == ZvolenáStanice.Název)
                {
                    foreach (Data.SprávaTabulí.IŘádek Ř in Výstup.ZobrazenéŘádky)
                    {
                        PřehledPodchodové.Rows[řádek].Cells[0].Value = Výstup.Sloupce.VraťŘádek(Ř, Výstup.Název,
                            PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && Výstup.FontNORREDEX);

                        if (Ř != null)
                        {
                            Color cl = Ř.BarvaMonitor(Výstup.Název, SpuštěnáSimulace.Grafikon.Kultura);
                            PřehledPodchodové.Rows[řádek].DefaultCellStyle.ForeColor = cl;
                            PřehledPodchodové.Rows[řádek].DefaultCellStyle.SelectionForeColor = cl;
                        }

                        řádek++;
                    }
                }
            }
        }

        /// <summary>
        /// Platform boards differ from the other three board types in how null rows are handled, so
        /// the text is built first and written only after the colour decision.
        /// </summary>
        private void NaplňNástupištní()
        {
            if (PřehledNástupištní == null) return;

            int řádek = 0;

            foreach (Data.IVýstup Výstup in SpuštěnáSimulace.Výstupy)
            {
                if (Výstup.Druh == Data.DruhyVýstupu.Nástupištní && Výstup.Stanice == ZvolenáStanice.Název)
                {
                    foreach (Data.SprávaTabulí.IŘádek Ř in Výstup.ZobrazenéŘádky)
                    {
                        string Text = Výstup.Sloupce.VraťŘádek(Ř, Výstup.Název,
                            PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && Výstup.FontNORREDEX);

                        // A non-null row uses its monitor colour for both normal and selected
                        // text, so selecting a row does not hide its colour.
                        if (Ř != null)
                        {
                            Color cl = Ř.BarvaMonitor(Výstup.Název, SpuštěnáSimulace.Grafikon.Kultura);
                            PřehledNástupištní.Rows[řádek].DefaultCellStyle.ForeColor = cl;
                            PřehledNástupištní.Rows[řádek].DefaultCellStyle.SelectionForeColor = cl;
                        }
                        else
                        {
                            Color cl = Color.Black;
                            PřehledNástupištní.Rows[řádek].DefaultCellStyle.ForeColor = cl;
                            PřehledNástupištní.Rows[řádek].DefaultCellStyle.SelectionForeColor = cl;
                            // A null row is set to black, and every space in its text is replaced
                            // by '#' before it is written.
                            Text = Text.Replace(" ", "#");
                        }

                        PřehledNástupištní.Rows[řádek].Cells[0].Value = Text;

                        řádek++;
                    }
                }
            }
        }

        //---Reakce---//

        #region Zobrazit na tabuli

        private void ZměnaVlaku()
        {
            // Runs only while a timetable row is selected. The panel refresh comes after the track
            // and button updates.
            if (VýpisGrafikonu.SelectedRows.Count != 0)
            {
                AktualizujVýběrKolejí();
                AktualizujVýběrTlačítek();
                AktualizujPanelSVlastnostmiVlaku();
                AktualizujPopisekVybranéhoVlaku();
            }
        }

        private void AktualizujPopisekVybranéhoVlaku()
        {
            // The caption joins kind, number and station, for example "Os 1234, Praha". With no
            // train it keeps its old text.
            if (ZvolenýVlak != null)
            {
                ZvolenýVlakLabel.Text = ZvolenýVlak.Druh + " " + ZvolenýVlak.ČísloSpoje + ", " + ZvolenýVlak.Stanice;
            }
        }

        private void SpusťVypsáníPříjezd()
        {
            // Writes the train onto its station's arrival board for the timetable culture. The
            // result of ZkontrolujStavTabulí() is then passed to the simulation's announcement
            // handler before the views refresh.
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).VypišVlakPříjezd(ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);

            // The handler is called directly with this form as sender, so state changes caused by
            // the new board entry get processed at once.
            SpuštěnáSimulace_DalšíHlášeníVGrafikonu(this, SpuštěnáSimulace.ZkontrolujStavTabulí());
            ZměnaVlaku();
        }

        private void NabídkaVypsatPříjezd_Click(object sender, EventArgs e)
        {
            SpusťVypsáníPříjezd();
        }

        private void SpusťBlikáníPříjezd()
        {
            // Blinking and deleting skip the board-state check that writing does and only refresh
            // the views.
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).BlikejPříjezd(ZvolenýVlak.ČísloSpoje);

            ZměnaVlaku();
        }

        private void NabídkaBlikatPříjezd_Click(object sender, EventArgs e)
        {
            SpusťBlikáníPříjezd();
        }

        private void SpusťSmazáníPříjezd()
        {
            // Removes the train number from the arrival board of the train's own station.
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).SmažVlakPříjezd(ZvolenýVlak.ČísloSpoje);

            ZměnaVlaku();
        }

        private void NabídkaSmazatPříjezd_Click(object sender, EventArgs e)
        {
            SpusťSmazáníPříjezd();
        }

        private void SpusťVypsáníOdjezd()
        {
            // Departure counterpart of SpusťVypsáníPříjezd, with the same order: write, check
            // board state, refresh.
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).VypišVlakOdjezd(ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);

            SpuštěnáSimulace_DalšíHlášeníVGrafikonu(this, SpuštěnáSimulace.ZkontrolujStavTabulí());

            ZměnaVlaku();
        }

        private void NabídkaVypsatOdjezd_Click(object sender, EventArgs e)
        {
            SpusťVypsáníOdjezd();
        }

        private void SpusťBlikáníOdjezd()
        {
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).BlikejOdjezd(ZvolenýVlak.ČísloSpoje);

            ZměnaVlaku();
        }

        private void NabídkaBlikatOdjezd_Click(object sender, EventArgs e)
        {
            SpusťBlikáníOdjezd();
        }

        private void SpusťSmazáníOdjezd()
        {
            // Removes the train number from the departure board of the train's station.
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).SmažVlakOdjezd(ZvolenýVlak.ČísloSpoje);

            ZměnaVlaku();
        }

        private void NabídkaSmazatOdjezd_Click(object sender, EventArgs e)
        {
            SpusťSmazáníOdjezd();
        }

        private void NabídkaPoznámka_Click(object sender, EventArgs e)
        {
            // The flag is false only for trains of type Končící and true for every other type.
            EditujZobrazeníNaTabulích(ZvolenýVlak.Typ != Data.Vlak.TypVlaku.Končící, ZvolenýVlak);
        }

        private void NabídkaDoplňkovýŘádek_Click(object sender, EventArgs e)
        {
            // Uses the same Končící flag as the note editor.
            PřidejDŘNaTabule(ZvolenýVlak.Typ != Data.Vlak.TypVlaku.Končící, ZvolenýVlak);
        }

        #endregion
    }
}
