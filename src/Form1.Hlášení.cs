/*
 * Wires the form's buttons, menu items, labels and grid events to actions on the train selected in
 * the timetable grid (ZvolenýVlak) within the running simulation (SpuštěnáSimulace). Most paths
 * look up the train's station through StaniceNázev and hand a DruhyHlášení kind, the train number
 * and the timetable culture to that station's OdbavHlášení, then call ZměnaVlaku to refresh the
 * form. Dialog-based actions (delay, basic and extra items, addenda, connections) fill a form from
 * the selected train, wait for OK and then write the results back to the simulation or the train.
 * The platform and track handlers at the end write the chosen platform or track to the simulation
 * and copy the stored value back into the selected grid row. Both the button and the menu entry
 * for an action share one Spusť method, so a change made there applies to both.
 */
using System;
using System.Windows.Forms;
using NorreDex.Data;
using System.Collections.Generic;
using NorreDex.DialogováOkna;
using PřehráváníHlášení = NorreDex.Data.PřehráváníHlášení;

namespace NorreDex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Chooses Přijede when the train has a VýchozíStanice and BudePřistaven when that value is
        /// the empty string. Before queuing Přijede, if the train has a VozyNaSpoj consist whose
        /// departure track at this station has a different name from the arrival track, the user is
        /// asked Yes/No. No returns at once, so nothing is queued and ZměnaVlaku is not called.
        /// </summary>
        private void SpusťPřijede()
        {
            if (ZvolenýVlak.VýchozíStanice != "")
            {
                if (ZvolenýVlak.VozyNaSpoj != null)
                {
                    // Tracks are compared only by NázevKoleje; any sector or other detail of the
                    // track plays no part in this check.
                    if (ZvolenýVlak.VozyNaSpoj.VeStanici(ZvolenýVlak.Stanice).OdjezdováKolej.NázevKoleje != ZvolenýVlak.PříjezdováKolej.NázevKoleje)
                    {
                        // Yes goes on to queue Přijede despite the mismatch.
                        if (MessageBox.Show(Jazyk.Slovo("Hlavni_ttt_chpv1"), Jazyk.Slovo("chyba"), MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(PřehráváníHlášení.DruhyHlášení.Přijede, ZvolenýVlak.ČísloSpoje,SpuštěnáSimulace.Grafikon.Kultura);
            }
            else
            {
                SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(PřehráváníHlášení.DruhyHlášení.BudePřistaven, ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);
            }
            // Runs after either kind, so the form reflects the queued item straight away.
            ZměnaVlaku();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            SpusťPřijede();
        }

        private void NabídkaPřijede_Click(object sender, EventArgs e)
        {
            SpusťPřijede();
        }

        /// <summary>
        /// Queues Vjíždí with no check of tracks or stations, then refreshes the form.
        /// </summary>
        private void SpusťVjíždí()
        {
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(PřehráváníHlášení.DruhyHlášení.Vjíždí, ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);
            ZměnaVlaku();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SpusťVjíždí();
        }

        private void NabídkaVjíždí_Click(object sender, EventArgs e)
        {
            SpusťVjíždí();
        }

        private void SpusťPřijel()
        {
            new NefungujevDEMO().ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SpusťPřijel();
        }

        private void NabídkaZastavil_Click(object sender, EventArgs e)
        {
            SpusťPřijel();
        }
        private void SpusťNastupujte()
        {
            new NefungujevDEMO().ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SpusťNastupujte();
        }

        private void NabídkaNástup_Click(object sender, EventArgs e)
        {
            SpusťNastupujte();
        }

        /// <summary>
        /// Queues Odjede with no check of the departure track, then refreshes the form.
        /// </summary>
        private void SpusťOdjede()
        {
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(PřehráváníHlášení.DruhyHlášení.Odjede, ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);
            ZměnaVlaku();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            SpusťOdjede();
        }

        private void NabídkaOdjezd_Click(object sender, EventArgs e)
        {
            SpusťOdjede();
        }

        private void SpusťPřijelOdjede()
        {
            new NefungujevDEMO().ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            SpusťPřijelOdjede();
        }

        private void NabídkaZastavilOdjezd_Click(object sender, EventArgs e)
        {
            SpusťPřijelOdjede();
        }
        private void SpusťPosun()
        {
            new NefungujevDEMO().ShowDialog();
        }
        private void NabídkaPosun_Click(object sender, EventArgs e)
        {
            SpusťPosun();
        }
        private void SpusťNenastupujte()
        {
            new NefungujevDEMO().ShowDialog();
        }
        private void NabídkaNenastupujte_Click(object sender, EventArgs e)
        {
            SpusťNenastupujte();
        }

        /// <summary>
        /// Needs a departure track name. It queues one HlášeníVlakuDoplňkové in the timetable
        /// culture with the last argument true, then one more for each entry of Jazyky other than
        /// that culture, with false. Example: Kultura "cs" and Jazyky ["cs","en","de"] give three
        /// items, cs (true), en (false), de (false). The culture is skipped in the loop, so it is
        /// never queued twice. A language listed twice in Jazyky is queued twice.
        /// </summary>
        private void SpusťNáhradníSouprava()
        {
            // An empty departure track name leads straight to the error box, and nothing is
            // queued.
            if (ZvolenýVlak.OdjezdováKolej.NázevKoleje != "")
            {
                SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(new PřehráváníHlášení.HlášeníVlakuDoplňkové(PřehráváníHlášení.DruhyHlášení.NáhradníSoupravaVlaku, ZvolenýVlak, SpuštěnáSimulace.Grafikon.Kultura, true));

                foreach (string jazyk in ZvolenýVlak.Jazyky)
                {
                    if (jazyk != SpuštěnáSimulace.Grafikon.Kultura)
                    {
                        SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(new PřehráváníHlášení.HlášeníVlakuDoplňkové(PřehráváníHlášení.DruhyHlášení.NáhradníSoupravaVlaku, ZvolenýVlak, jazyk, false));
                    }
                }
            }
            else
            {
                MessageBox.Show(Jazyk.Slovo("Hlavni_musibytzvolodjk"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NabídkaNáhradníSouprava_Click(object sender, EventArgs e)
        {
            SpusťNáhradníSouprava();
        }

        private void SpusťOdsunutí()
        {
            new NefungujevDEMO().ShowDialog();
        }
        private void odsunutíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpusťOdsunutí();
        }

        /// <summary>
        /// Queues Přestupujte for the selected train, then refreshes the form.
        /// </summary>
        private void SpusťPřestup()
        {
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(PřehráváníHlášení.DruhyHlášení.Přestupujte, ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);
            ZměnaVlaku();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            SpusťPřestup();
        }

        private void NabídkaPřestup_Click(object sender, EventArgs e)
        {
            SpusťPřestup();
        }
        private void SpusťPřestupOdjezd()
        {
            new NefungujevDEMO().ShowDialog();
        }
        private void button38_Click(object sender, EventArgs e)
        {
            SpusťPřestupOdjezd();
        }
        private void NabídkaPřestupOdjezd_Click(object sender, EventArgs e)
        {
            SpusťPřestupOdjezd();
        }

        private void SpusťUrychlenýPřestup()
        {
            new NefungujevDEMO().ShowDialog();
        }
        private void NabídkaUrychlenýPřestup_Click(object sender, EventArgs e)
        {
            SpusťUrychlenýPřestup();
        }

        private void SpusťUrychlenýPřestupOdjezd()
        {
            new NefungujevDEMO().ShowDialog();
        }
        private void NabídkaUrychlenýPřestupOdjezd_Click(object sender, EventArgs e)
        {
            SpusťUrychlenýPřestupOdjezd();
        }
        private void SpusťNebližšíSpoj()
        {
            new NefungujevDEMO().ShowDialog();
        }
        private void button6_Click(object sender, EventArgs e)
        {
            SpusťNebližšíSpoj();
        }

        private void NabídkaNejbližšíSpoj_Click(object sender, EventArgs e)
        {
            SpusťNebližšíSpoj();
        }

        /// <summary>
        /// Keeps the selected train in vl for the whole dialog, so the labels and the values
        /// written back all refer to the same train.
        /// </summary>
        private void SpusťNastaveníZpoždění()
        {
            var vl = ZvolenýVlak;
            // In the object initializer Načteno is set false before the two Value assignments,
            // because initializer members run in textual order. HodnotaZpožděníPříjezd = { Value =
            // … } sets Value on the control the dialog already has; it does not replace that
            // control.
            var zpožd = new Zpoždění(SpuštěnáSimulace, vl)
            {
                Načteno = false,
                Text = Jazyk.Slovo("Hlavni_nastzpprospoj") + vl.ČísloSpoje,
                HodnotaZpožděníPříjezd = { Value = vl.ZpožděníPříjezd },
                HodnotaZpožděníOdjezd = { Value = vl.ZpožděníOdjezd }
            };

            // The arrival side is filled only when the train has a VýchozíStanice. label1 shows
            // the regular time followed by " +", and label2 shows that time plus the delay.
            // Example: regular 14:05 with a delay of 12 gives "14:05 +" and "14:17" (format set by
            // the current culture). Otherwise the arrival group is disabled and the dialog gets no
            // PravidelnýPříjezd.
            if (vl.VýchozíStanice != "")
            {
                zpožd.label1.Text = vl.PravidelnýPříjezd.ToShortTimeString() + " +";
                zpožd.label2.Text = vl.PravidelnýPříjezd.AddMinutes(vl.ZpožděníPříjezd).ToShortTimeString();
                zpožd.PravidelnýPříjezd = vl.PravidelnýPříjezd;
            }
            else
            {
                zpožd.label1.Text = "";
                zpožd.PříjezdGroupBox.Enabled = false;
            }

            // The same for departure, keyed on CílováStanice. Without it the departure group is
            // disabled and the dialog gets no PravidelnýOdjezd.
            if (vl.CílováStanice != "")
            {
                zpožd.label9.Text = vl.PravidelnýOdjezd.ToShortTimeString() + " +";
                zpožd.label8.Text = vl.PravidelnýOdjezd.AddMinutes(vl.ZpožděníOdjezd).ToShortTimeString();
                zpožd.PravidelnýOdjezd = vl.PravidelnýOdjezd;
            }
            else
            {
                zpožd.label9.Text = "";
                zpožd.OdjezdGroupBox.Enabled = false;
            }

            // On OK both delays are always written, even for a disabled group. A disabled group
            // still holds the train's own starting value. The decimal Value is cast to int, which
            // truncates any fraction. The order is: arrival delay, departure delay, then the
            // optional Zpoždění item, then the delay column refresh, then ZměnaVlaku.
            if (zpožd.ShowDialog() == DialogResult.OK)
            {
                SpuštěnáSimulace.NastavZpožděníPříjezd(vl.Stanice, vl.ČísloSpoje, (int)zpožd.HodnotaZpožděníPříjezd.Value, zpožd.DůvodZpožděníPříjezd, zpožd.PřenéstNaPřípoje.Checked);
                SpuštěnáSimulace.NastavZpožděníOdjezd(vl.Stanice, vl.ČísloSpoje, (int)zpožd.HodnotaZpožděníOdjezd.Value, zpožd.DůvodZpožděníOdjezd, zpožd.PřenéstNaPřípoje.Checked);
                if (zpožd.HlásitZpoždění.Checked)
                {
                    // Queued only when HlásitZpoždění is checked, after both delays have been
                    // stored.
                    SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).OdbavHlášení(PřehráváníHlášení.DruhyHlášení.Zpoždění, vl.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);
                }
                AktualizujVýpisGrafikonuZpoždění();
                ZměnaVlaku();
            }

            // Disposed on every path, because a form shown with ShowDialog is hidden on close, not
            // disposed.
            zpožd.Dispose();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            SpusťNastaveníZpoždění();
        }

        private void NabídkaZpoždění_Click(object sender, EventArgs e)
        {
            SpusťNastaveníZpoždění();
        }
        /// <summary>
        /// VypišVlak runs first. The result of ZkontrolujStavTabulí is then passed to the
        /// simulation's DalšíHlášeníVGrafikonu handler, called directly with this form as sender,
        /// so the form reacts at once without waiting for the event.
        /// </summary>
        private void SpusťVypsání()
        {
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).VypišVlak(ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura);
            SpuštěnáSimulace_DalšíHlášeníVGrafikonu(this, SpuštěnáSimulace.ZkontrolujStavTabulí());
            ZměnaVlaku();
        }

        private void button26_Click(object sender, EventArgs e)
        {
            SpusťVypsání();
        }

        private void NabídkaVypsat_Click(object sender, EventArgs e)
        {
            SpusťVypsání();
        }

        /// <summary>
        /// Asks the station to remove the train by number, then refreshes the form.
        /// </summary>
        private void SpusťSmazání()
        {
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).SmažVlak(ZvolenýVlak.ČísloSpoje);
            ZměnaVlaku();
        }
        private void button7_Click(object sender, EventArgs e)
        {
            SpusťSmazání();
        }

        private void NabídkaSmazat_Click(object sender, EventArgs e)
        {
            SpusťSmazání();
        }

        /// <summary>
        /// Passes the station's RežimŘízení into the train's own reset. It then redraws only the
        /// flag cells of the selected row.
        /// </summary>
        private void VynulujPříznakyHlášení()
        {
            ZvolenýVlak.VynulujPříznakyHlášení(SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).RežimŘízení);
            AktualizujZvolenýŘádekPříznaky();
        }
        private void vynulovatPříznakyHlášeníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VynulujPříznakyHlášení();
        }

        /// <summary>
        /// Opens the connection picker for this train and station. Cancel does nothing; OK passes
        /// the picked hlášenéPřípoje with the timetable culture.
        /// </summary>
        private void NabídkaHlásitPřípojeVybrat_Click(object sender, EventArgs e)
        {
            var vl = ZvolenýVlak;
            var přípoje = new VybratPřípoje(vl.ČísloSpoje, SpuštěnáSimulace.StaniceNázev(vl.Stanice));
            if (přípoje.ShowDialog() == DialogResult.OK)
            {
                SpuštěnáSimulace.StaniceNázev(vl.Stanice).HlásitPřípoje(vl.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura, přípoje.hlášenéPřípoje);
            }
        }

        /// <summary>
        /// The same call as the picker path, but with null in place of a picked list.
        /// </summary>
        private void NabídkaHlásitPřípojeVšechny_Click(object sender, EventArgs e)
        {
            SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).HlásitPřípoje(ZvolenýVlak.ČísloSpoje, SpuštěnáSimulace.Grafikon.Kultura, null);
        }

        /// <summary>
        /// Builds the choice list from the current Enabled state of the form's buttons, so the
        /// dialog offers only what the main form allows right now. The arrival items need a
        /// non-empty arrival track name. The departure items need a non-empty departure track name.
        /// Each item is a localized string from Jazyk.Slovo, added in a fixed order.
        /// </summary>
        private void NabídkaZákladníHlášení_Click(object sender, EventArgs e)
        {
            var vl = ZvolenýVlak;
            var hlášení = new ZákladníHlášení(vl, SpuštěnáSimulace);
            hlášení.Text = Jazyk.Slovo("Hlavni_zaklhlvlaku") + vl.ČísloSpoje;

            if (vl.PříjezdováKolej.NázevKoleje != "")
            {
                // TlačítkoPřijede feeds two items: h_prijede here for trains that are not
                // Začínající, and h_budeprist below only for Začínající. A train can therefore get
                // at most one of them.
                if (TlačítkoPřijede.Enabled && vl.Typ != NorreDex.Data.Vlak.TypVlaku.Začínající)
                {
                    hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_prijede"));
                }
                if (TlačítkoVjíždí.Enabled)
                {
                    hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_vjizdi"));
                }
                if (TlačítkoZastavil.Enabled)
                {
                    hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_zastavil"));
                }
                if (TlačítkoZastavilOdjezd.Enabled)
                {
                    hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_zastavilodjede"));
                }
            }

            if (vl.OdjezdováKolej.NázevKoleje != "")
            {
                if (TlačítkoPřijede.Enabled && vl.Typ == NorreDex.Data.Vlak.TypVlaku.Začínající)
                {
                    hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_budeprist"));
                }
                if (TlačítkoNástup.Enabled)
                {
                    hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_nastup"));
                }
                if (TlačítkoOdjezd.Enabled)
                {
                    hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_odjede"));
                }
            }

            // Always offered, whatever the tracks or button states.
            hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_zpozdeni"));

            // The four transfer items need a departure track whose name is not "", "-" or "BUS",
            // and an enabled TlačítkoNástup.
            if (vl.OdjezdováKolej.NázevKoleje != "")
            {
                if (vl.OdjezdováKolej.NázevKoleje != "-")
                {
                    if (vl.OdjezdováKolej.NázevKoleje != "BUS")
                    {
                        if (TlačítkoNástup.Enabled)
                        {
                            hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_prestup"));
                            hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_prestupodjezd"));
                            hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_urprestup"));
                            hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_urprestupodjezd"));
                        }
                    }
                }
            }
            // Exactly one of these two closing items is added, chosen by SmazánZVýpisu.
            if (vl.SmazánZVýpisu)
            {
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_uzodjel"));
            }
            else
            {
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_nejblizsispoj"));
            }

            if (hlášení.ShowDialog() == DialogResult.OK)
            {
                // Every item the dialog built is queued, in the dialog's order; an empty list
                // queues nothing.
                foreach (PřehráváníHlášení.Hlášení by in hlášení.VytvořenáHlášení)
                {
                    SpuštěnáSimulace.StaniceNázev(vl.Stanice).OdbavHlášení(by);
                }
            }
        }

        /// <summary>
        /// Uses the same dialog class with Doplňkové set true and a different list.
        /// MáOdjezdovouKolej gates six items plus h_zmenanasto, MáPříjezdovouKolej gates
        /// h_zmenanastp, and either one gates the last two. The Dvakrát box is shown only on this
        /// path.
        /// </summary>
        private void NabídkaDoplňkováHlášení_Click(object sender, EventArgs e)
        {
            var vl = ZvolenýVlak;
            var hlášení = new ZákladníHlášení(vl, SpuštěnáSimulace);
            hlášení.Text = Jazyk.Slovo("Hlavni_doplhlvlaku") + vl.ČísloSpoje;
            hlášení.Doplňkové = true;
            if (vl.MáOdjezdovouKolej)
            {
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_posun"));
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_nenastupujte"));
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_nahrsouprava"));
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_odsunuti"));
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_vlakcekaprip"));
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_jakoprvnijede"));
            }
            if (vl.MáPříjezdovouKolej)
            {
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_zmenanastp"));
            }
            if (vl.MáOdjezdovouKolej)
            {
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_zmenanasto"));
            }
            if (vl.MáPříjezdovouKolej || vl.MáOdjezdovouKolej)
            {
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_policiekvlaku"));
                hlášení.HlášeníComboBox.Items.Add(Jazyk.Slovo("h_zskvlaku"));
            }
            hlášení.Dvakrát.Visible = true;
            if (hlášení.ShowDialog() == DialogResult.OK)
            {
                foreach (PřehráváníHlášení.Hlášení by in hlášení.VytvořenáHlášení)
                {
                    SpuštěnáSimulace.StaniceNázev(vl.Stanice).OdbavHlášení(by);
                }
                // With Dvakrát checked, the whole list is queued a second time after the first
                // pass. Items A and B therefore go in as A, B, A, B, not A, A, B, B.
                if (hlášení.Dvakrát.Checked)
                {
                    foreach (PřehráváníHlášení.Hlášení by in hlášení.VytvořenáHlášení)
                    {
                        SpuštěnáSimulace.StaniceNázev(vl.Stanice).OdbavHlášení(by);
                    }
                }
            }
        }

        private void nastavitJazykyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpusťÚpravaJazyků();
        }

        /// <summary>
        /// panel1 is hidden on a press of any mouse button when SkrývatPanel is set. A right press
        /// on a row selects only that row and calls ZměnaVlaku before the context menu opens, so
        /// the menu acts on the clicked train.
        /// </summary>
        private void VýpisGrafikonu_MouseDown(object sender, MouseEventArgs e)
        {
            if (SkrývatPanel)
            {
                panel1.Hide();
            }
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTest = VýpisGrafikonu.HitTest(e.X, e.Y);
                if (hitTest.RowIndex != -1)
                {
                    VýpisGrafikonu.ClearSelection();
                    VýpisGrafikonu.Rows[hitTest.RowIndex].Selected = true;
                    ZměnaVlaku();
                    VýpisGrafikonu.ContextMenuStrip = NabídkaGrafikon;
                }
                else
                {
                    // HitTest gives RowIndex -1 for headers and empty space; an empty strip is set
                    // there so no train menu opens.
                    VýpisGrafikonu.ContextMenuStrip = new ContextMenuStrip();
                }
            }
        }

        /// <summary>
        /// Shows date and time of the regular arrival, with the train number in the caption.
        /// </summary>
        private void ZobrazMsgBoxPravidelnýPříjezd()
        {
            MessageBox.Show(ZvolenýVlak.PravidelnýPříjezd.ToShortDateString() + " " + ZvolenýVlak.PravidelnýPříjezd.ToShortTimeString(), Jazyk.Slovo("Hlavni_pravpspoje") + ZvolenýVlak.ČísloSpoje, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// SkutečnýPříjezd is called twice, once for the date part and once for the time part.
        /// </summary>
        private void ZobrazMsgBoxSkutečnýPříjezd()
        {
            MessageBox.Show(ZvolenýVlak.SkutečnýPříjezd().ToShortDateString() + " " + ZvolenýVlak.SkutečnýPříjezd().ToShortTimeString(), Jazyk.Slovo("Hlavni_skutpspoje") + ZvolenýVlak.ČísloSpoje, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void ZobrazMsgBoxPravidelnýOdjezd()
        {
            MessageBox.Show(ZvolenýVlak.PravidelnýOdjezd.ToShortDateString() + " " + ZvolenýVlak.PravidelnýOdjezd.ToShortTimeString(), Jazyk.Slovo("Hlavni_pravospoje") + ZvolenýVlak.ČísloSpoje, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// SkutečnýOdjezd is likewise called twice, once for the date part and once for the time
        /// part.
        /// </summary>
        private void ZobrazMsgBoxSkutečnýOdjezd()
        {
            MessageBox.Show(ZvolenýVlak.SkutečnýOdjezd().ToShortDateString() + " " + ZvolenýVlak.SkutečnýOdjezd().ToShortTimeString(), Jazyk.Slovo("Hlavni_skutospoje") + ZvolenýVlak.ČísloSpoje, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Two labels map to each box: 55 and 69 to regular arrival, 60 and 67 to actual arrival,
        /// 65 and 73 to regular departure, 63 and 71 to actual departure.
        /// </summary>
        private void label55_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxPravidelnýPříjezd();
        }

        private void label65_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxPravidelnýOdjezd();
        }

        private void label60_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxSkutečnýPříjezd();
        }

        private void label63_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxSkutečnýOdjezd();
        }

        private void label69_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxPravidelnýPříjezd();
        }

        private void label67_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxSkutečnýPříjezd();
        }

        private void label73_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxPravidelnýOdjezd();
        }

        private void label71_Click(object sender, EventArgs e)
        {
            ZobrazMsgBoxSkutečnýOdjezd();
        }

        /// <summary>
        /// Edits the train's DodatkyHlášení in a DodatkyKHlášení dialog set to the timetable
        /// culture.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            var vl = ZvolenýVlak;
            var dodatkyHlášení = new DodatkyKHlášení(SpuštěnáSimulace.Grafikon.Kultura)
            {
                Text = Jazyk.Slovo("Hlavni_dodhlprovlak") + vl.ČísloSpoje,
            };
            // A null list is replaced by an empty one before the dialog opens, so PřiřazenéDodatky
            // is never set to null. The train keeps that empty list even if the dialog is
            // cancelled.
            if (vl.DodatkyHlášení == null)
            {
                vl.DodatkyHlášení = new List<DodatekFráze>();
            }
            dodatkyHlášení.PřiřazenéDodatky = vl.DodatkyHlášení;
            if (dodatkyHlášení.ShowDialog() == DialogResult.OK)
            {
                // Only OK stores the dialog's list back on the train and refreshes the form.
                vl.DodatkyHlášení = dodatkyHlášení.PřiřazenéDodatky;
                ZměnaVlaku();
            }
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            SpusťÚpravaJazyků();
        }

        /// <summary>
        /// Does nothing when no train is selected. Otherwise it looks up the train by number with
        /// SpojČíslo and opens the details for the selected train's station.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            if (ZvolenýVlak != null)
            {
                var detaily = new DetailyVlaku(SpuštěnáSimulace, SpuštěnáSimulace.SpojČíslo(ZvolenýVlak.ČísloSpoje), ZvolenýVlak.Stanice);
                detaily.ShowDialog();
            }
        }

        /// <summary>
        /// Works as a toggle. A train with ŽádnáMimořádnost gets a new one defined; any other range
        /// cancels the existing one. NabídkaMimořádnost_Click holds the same logic.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            if (ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.ŽádnáMimořádnost)
            {
                DefinovatMimořádnostSpoje();
            }
            else
            {
                ZrušitMimořádnostSpoje();
            }
        }

        private void NabídkaMimořádnost_Click(object sender, EventArgs e)
        {
            if (ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.ŽádnáMimořádnost)
            {
                DefinovatMimořádnostSpoje();
            }
            else
            {
                ZrušitMimořádnostSpoje();
            }
        }

        private void button48_Click(object sender, EventArgs e)
        {
            SpusťÚpravaVybranýchStanic();
        }

        private void upravitVybranéStaniceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpusťÚpravaVybranýchStanic();
        }

        /// <summary>
        /// Entering a row refreshes the queue view for the newly entered station row.
        /// </summary>
        private void HlášeníVybranáStanice_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            AktualizujVýpisFronty();
        }

        /// <summary>
        /// With KolejPOStejná checked and no NaPříjezdu, NaOdjezdu or NaCeléTrase range, the
        /// platform text is copied to the departure box. The arrival track is then written unless
        /// the range is NaPříjezdu or NaCeléTrase. Finally the stored value is read back into the
        /// selected grid row, even when no write took place, which needs a selected row.
        /// </summary>
        private void ZměnaNástupištěPříjezd(object sender, EventArgs e)
        {
            if (ZvolenýVlak != null)
            {
                if (KolejPOStejná.Checked && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    NástupištěOdjezd.Text = NástupištěPříjezd.Text;
                }
                // When the track is set separately, the platform is written with "/-" in place of
                // a track, e.g. "2" becomes "2/-". An empty platform clears the track with "". The
                // track choices are then rebuilt for the new platform.
                if (NastavitKolejZvlášť)
                {
                    if (ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (NástupištěPříjezd.Text != "")
                        {
                            SpuštěnáSimulace.NastavPříjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, NástupištěPříjezd.Text + "/-");
                        }
                        else
                        {
                            SpuštěnáSimulace.NastavPříjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, "");
                        }
                        ObnovVýběrKolejíP();
                    }
                }
                else
                {
                    // Without a separate track choice, the raw platform text is stored as the
                    // arrival track.
                    if (ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        SpuštěnáSimulace.NastavPříjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, NástupištěPříjezd.Text);
                    }
                }
                VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejP].Value = ZvolenýVlak.PříjezdováKolej.NázevKolejeSektor;
            }
        }

        /// <summary>
        /// Lists the KolejSlužebníPoznámka of every station track whose Nástupiště exactly matches
        /// the arrival platform text (case-sensitive string equality). The combo box is disabled
        /// when nothing matches.
        /// </summary>
        private void ObnovVýběrKolejíP()
        {
            KolejPříjezd.Items.Clear();
            foreach (Hrana kolej in SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).KolejištěStanice.SeznamKolejí())
            {
                if (kolej.Nástupiště == NástupištěPříjezd.Text)
                {
                    KolejPříjezd.Items.Add(kolej.KolejSlužebníPoznámka);
                }
            }
            KolejPříjezd.Enabled = KolejPříjezd.Items.Count != 0;
        }
        /// <summary>
        /// Mirror of the arrival handler. It copies the platform to the arrival box under the same
        /// KolejPOStejná rule, skips the write for NaOdjezdu or NaCeléTrase, and writes
        /// "platform/-", "" or the raw text the same way.
        /// </summary>
        private void ZměnaNástupištěOdjezd(object sender, EventArgs e)
        {
            if (ZvolenýVlak != null)
            {
                if (KolejPOStejná.Checked && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    NástupištěPříjezd.Text = NástupištěOdjezd.Text;
                }
                if (NastavitKolejZvlášť)
                {
                    if (ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (NástupištěOdjezd.Text != "")
                        {
                            SpuštěnáSimulace.NastavOdjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, NástupištěOdjezd.Text + "/-");
                        }
                        else
                        {
                            SpuštěnáSimulace.NastavOdjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, "");
                        }
                        ObnovVýběrKolejíO();
                    }
                }
                else
                {
                    if (ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        SpuštěnáSimulace.NastavOdjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, NástupištěOdjezd.Text);
                    }
                }
                VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejO].Value = ZvolenýVlak.OdjezdováKolej.NázevKolejeSektor;
            }

        }
        /// <summary>
        /// Mirror of ObnovVýběrKolejíP for the departure platform and the KolejOdjezd combo box.
        /// </summary>
        private void ObnovVýběrKolejíO()
        {
            KolejOdjezd.Items.Clear();
            foreach (Hrana kolej in SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).KolejištěStanice.SeznamKolejí())
            {
                if (kolej.Nástupiště == NástupištěOdjezd.Text)
                {
                    KolejOdjezd.Items.Add(kolej.KolejSlužebníPoznámka);
                }
            }
            KolejOdjezd.Enabled = KolejOdjezd.Items.Count != 0;
        }

        /// <summary>
        /// Acts only when the track is chosen separately. It reads ZvolenýVlak with no null check,
        /// so a train must be selected when this fires. The stored value is "platform/track", e.g.
        /// "3" and "5a" give "3/5a"; with an empty platform only the track text is stored.
        /// </summary>
        private void ZměnaKolejePříjezd(object sender, EventArgs e)
        {
            if (NastavitKolejZvlášť)
            {
                if (KolejPOStejná.Checked && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    // The track is copied to departure only when both platform boxes hold the same
                    // text, so a track never gets paired with a different platform.
                    if (NástupištěOdjezd.Text == NástupištěPříjezd.Text)
                    {
                        KolejOdjezd.Text = KolejPříjezd.Text;
                    }
                }
                if (ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    if (NástupištěPříjezd.Text != "")
                    {
                        SpuštěnáSimulace.NastavPříjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, NástupištěPříjezd.Text + "/" + KolejPříjezd.Text);
                    }
                    else
                    {
                        SpuštěnáSimulace.NastavPříjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, KolejPříjezd.Text);
                    }
                }
                // Reads the stored arrival track back into the grid cell, then updates the sector
                // display for the new track.
                VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejP].Value = ZvolenýVlak.PříjezdováKolej.NázevKolejeSektor;
                SektorPViditelný();
            }
        }
    }
}
