/*
 * Keeps the track pickers and announcement buttons of Form1 in step with the train held in
 * ZvolenýVlak in the running simulation. AktualizujVýběrKolejí rebuilds the platform and track
 * combo boxes from the station's track list and adds BUS or '-' options for exceptions. It then
 * writes the resulting tracks back to the train, to the simulation timetable and to the selected
 * timetable grid row. AktualizujVýběrTlačítek sets enabled state, caption colour, captions, green
 * or orange images and length tooltips on the announcement buttons, then copies those states to
 * the matching menu items. Both methods read the same form state: the selected train,
 * SpuštěnáSimulace, and the NastavitKolejZvlášť flag, which switches between a separate
 * platform-plus-track picker and a single combined list. With no train selected, both methods fall
 * back to disabling controls.
 */
namespace NorreDex
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Timers;
    using NorreDex.Data;
    using NorreDex.Data.PřehráváníHlášení;
    using System.Runtime.CompilerServices;
    using NorreDex.Nástroje;
    using NorreDex.Properties;

    #endregion

    public partial class Form1 : Form
    {
        /// <summary>
        /// Aktualizace políček s výběrem kolejí
        /// </summary>
        private void AktualizujVýběrKolejí()
        {
            // Every step below reads ZvolenýVlak and the station found by its Stanice name through
            // SpuštěnáSimulace. With no train, the else branch clears and disables all four
            // pickers instead.
            if (this.ZvolenýVlak != null)
            {
                // Start state: platform pickers on, track pickers off. Later steps may switch each
                // platform picker off again (BUS, no real choices, exceptions, bus kinds), and
                // nothing in this method turns the track pickers back on.
                this.NástupištěPříjezd.Enabled = true;
                this.KolejPříjezd.Enabled = false;
                this.NástupištěOdjezd.Enabled = true;
                this.KolejOdjezd.Enabled = false;

                // These locals, not the train's properties, are what the type branches below
                // display and store and what is sent to the simulation timetable. The Z handling
                // in the loop may replace them with new Hrana("Z") objects.
                Hrana příjezdovouKolej = this.ZvolenýVlak.PříjezdováKolej; // Uložení aby se z původní 'Z' koleje nestala jiná
                Hrana odjezdovouKolej = this.ZvolenýVlak.OdjezdováKolej;

                // Only the two platform lists are cleared and rebuilt on each call. The blank
                // first entry lets a side be left empty.
                this.NástupištěPříjezd.Items.Clear();
                this.NástupištěOdjezd.Items.Clear();
               
                this.NástupištěPříjezd.Items.Add("");
                this.NástupištěOdjezd.Items.Add(""); // Prázdná položka

                // The loop walks the station's tracks in the order SeznamKolejí returns them. In
                // combined mode every track name becomes its own entry in both lists, so tracks 1,
                // 2 and Z give the items "", 1, 2, Z.
                foreach (Hrana kolej in this.SpuštěnáSimulace.StaniceNázev(this.ZvolenýVlak.Stanice).KolejištěStanice.SeznamKolejí())
                {
                    if (this.NastavitKolejZvlášť)
                    {
                        if (!this.NástupištěPříjezd.Items.Contains(kolej.Nástupiště)) // Pokud se zvolené nástupiště nerovná nástupišti v položce
                        {
                            // Both lists always receive the same platform, so the Contains check
                            // on the arrival list alone also keeps duplicates out of the departure
                            // list. For example, tracks on platforms 1, 1 and 2 give the items "",
                            // 1, 2.
                            this.NástupištěPříjezd.Items.Add(kolej.Nástupiště);
                            this.NástupištěOdjezd.Items.Add(kolej.Nástupiště);
                        }

                        // In separate mode, a track named Z switches both sides to one fixed Z
                        // track. The platform lists are emptied, Z is put into the track pickers
                        // and selected, and both locals are replaced, so the train's previous
                        // tracks are not used further on.
                        if (kolej.NázevKoleje == "Z") // Pokud kolej je 'Z'
                        {
                            this.NástupištěPříjezd.Items.Clear(); // Smazat ostatní nástupiště
                            this.KolejPříjezd.Items.Add("Z"); // A přidat pro dané kolejiště jen jednu
                            this.KolejPříjezd.Text = "Z"; // Vybrat ji
                            příjezdovouKolej = new Hrana("Z");

                            this.NástupištěOdjezd.Items.Clear();
                            this.KolejOdjezd.Items.Add("Z");
                            this.KolejOdjezd.Text = "Z";
                            odjezdovouKolej = new Hrana("Z");
                        }
                    }
                    else
                    {
                        this.NástupištěPříjezd.Items.Add(kolej.NázevKoleje);
                        this.NástupištěOdjezd.Items.Add(kolej.NázevKoleje); // Načtení položek kolejí/nástupišť dle stanice
                    }
                }

                // In the combined list, Z replaces the blank entry only on a side the train uses:
                // not on arrival for a starting train, and not on departure for an ending train.
                // The type branches below assign Text again for the sides they fill, so for those
                // three types the lasting effect here is the removed blank entry.
                if (!this.NastavitKolejZvlášť)
                {
                    if (this.NástupištěPříjezd.Items.Contains("Z") && this.ZvolenýVlak.Typ != Vlak.TypVlaku.Začínající)
                    {
                        this.NástupištěPříjezd.Items.Remove(""); // Aktualizace příjezdu
                        this.NástupištěPříjezd.Text = "Z";
                    }

                    if (this.NástupištěOdjezd.Items.Contains("Z") && this.ZvolenýVlak.Typ != Vlak.TypVlaku.Končící)
                    {
                        this.NástupištěOdjezd.Items.Remove(""); // Aktualizace odjezdu
                        this.NástupištěOdjezd.Text = "Z";
                    }
                }

                // In separate mode, a train whose stored arrival or departure track is already
                // named BUS gets only BUS on that side, with both pickers for that side disabled.
                // This check reads the train's properties, not the locals.
                if (this.NastavitKolejZvlášť)
                {
                    if (this.ZvolenýVlak.PříjezdováKolej.NázevKoleje == "BUS")
                    {
                        this.NástupištěPříjezd.Items.Clear(); // Pokud je kolej BUS, tak jen tato kolej
                        this.NástupištěPříjezd.Text = "";
                        this.NástupištěPříjezd.Enabled = false; // A vypnout výběr nástupišť a kolejí
                        this.KolejPříjezd.Items.Clear();
                        this.KolejPříjezd.Items.Add("BUS");
                        this.KolejPříjezd.Text = "BUS";
                        this.KolejPříjezd.Enabled = false;
                    }

                    if (this.ZvolenýVlak.OdjezdováKolej.NázevKoleje == "BUS")
                    {
                        this.NástupištěOdjezd.Items.Clear();
                        this.NástupištěOdjezd.Text = "";
                        this.NástupištěOdjezd.Enabled = false;
                        this.KolejOdjezd.Items.Clear();
                        this.KolejOdjezd.Items.Add("BUS");
                        this.KolejOdjezd.Text = "BUS";
                        this.KolejOdjezd.Enabled = false;
                    }
                }

                // Mimořádnosti
                if (this.ZvolenýVlak.Mimořádnost is Vlak.Výluka)
                {
                    // A closure (Výluka) offers a BUS option on each side its range covers:
                    // NaPříjezdu gives arrival only, NaOdjezdu gives departure only, and
                    // NaCeléTrase gives both. In separate mode the option goes to the track
                    // picker, otherwise to the combined list.
                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (this.NastavitKolejZvlášť)
                        {
                            this.KolejPříjezd.Items.Add("BUS");
                        }
                        else
                        {
                            this.NástupištěPříjezd.Items.Add("BUS");
                        }
                    }

                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (this.NastavitKolejZvlášť)
                        {
                            this.KolejOdjezd.Items.Add("BUS");
                        }
                        else
                        {
                            this.NástupištěOdjezd.Items.Add("BUS");
                        }
                    }
                }

                // A cancellation (Zrušení) offers '-' on each covered side, by the same range
                // rules and mode split as the closure above.
                if (this.ZvolenýVlak.Mimořádnost is Vlak.Zrušení)
                {
                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (this.NastavitKolejZvlášť)
                        {
                            this.KolejPříjezd.Items.Add("-");
                        }
                        else
                        {
                            this.NástupištěPříjezd.Items.Add("-");
                        }
                    }

                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (this.NastavitKolejZvlášť)
                        {
                            this.KolejOdjezd.Items.Add("-");
                        }
                        else
                        {
                            this.NástupištěOdjezd.Items.Add("-");
                        }
                    }
                }

                // A detour adds '-' only when it covers the whole route. A detour limited to
                // arrival or departure adds no option, so the normal tracks stay selectable.
                if (this.ZvolenýVlak.Mimořádnost is Vlak.Odklon)
                {
                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (this.NastavitKolejZvlášť)
                        {
                            this.KolejPříjezd.Items.Add("-");
                            this.KolejOdjezd.Items.Add("-");
                        }
                        else
                        {
                            this.NástupištěPříjezd.Items.Add("-");
                            this.NástupištěOdjezd.Items.Add("-");
                        }
                    }
                }

                // Průběžný / končící / odjíždějící
                if (this.ZvolenýVlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    // A through train starts with the same-track box checked and enabled, then
                    // unchecks it when the two stored track names differ. For example, arrival 3
                    // with departure 3 stays checked, while 3 with 5 does not.
                    this.KolejPOStejná.Checked = true;
                    this.KolejPOStejná.Enabled = true;

                    if (this.ZvolenýVlak.PříjezdováKolej.NázevKoleje != this.ZvolenýVlak.OdjezdováKolej.NázevKoleje)
                    {
                        this.KolejPOStejná.Checked = false;
                    }

                    // Separate mode shows the platform and the track's KolejSlužebníPoznámka in
                    // the two pickers; combined mode shows only the track name.
                    if (this.NastavitKolejZvlášť)
                    {
                        this.NástupištěPříjezd.Text = příjezdovouKolej.Nástupiště;
                        this.KolejPříjezd.Text = příjezdovouKolej.KolejSlužebníPoznámka;
                        this.NástupištěPříjezd.Enabled = true;

                        this.NástupištěOdjezd.Text = odjezdovouKolej.Nástupiště;
                        this.KolejOdjezd.Text = odjezdovouKolej.KolejSlužebníPoznámka;
                        this.NástupištěOdjezd.Enabled = true; // Všechno povolit
                    }
                    else
                    {
                        this.NástupištěPříjezd.Text = příjezdovouKolej.NázevKoleje;
                        this.NástupištěPříjezd.Enabled = true;

                        this.NástupištěOdjezd.Text = odjezdovouKolej.NázevKoleje;
                        this.NástupištěOdjezd.Enabled = true;
                    }

                    // Writing both locals back is how a Z track picked up in the loop reaches the
                    // train itself.
                    this.ZvolenýVlak.PříjezdováKolej = příjezdovouKolej;
                    this.ZvolenýVlak.OdjezdováKolej = odjezdovouKolej;
                }
                else if (this.ZvolenýVlak.Typ == Vlak.TypVlaku.Končící)
                {
                    // An ending train has no departure side. The same-track box is off, departure
                    // is blanked and disabled, and only the arrival local is written back, so the
                    // train's departure track stays as it was.
                    this.KolejPOStejná.Checked = false;
                    this.KolejPOStejná.Enabled = false;

                    if (this.NastavitKolejZvlášť)
                    {
                        this.NástupištěPříjezd.Text = příjezdovouKolej.Nástupiště;
                        this.KolejPříjezd.Text = příjezdovouKolej.KolejSlužebníPoznámka;
                        this.NástupištěPříjezd.Enabled = true;

                        this.NástupištěOdjezd.Text = "";
                        this.KolejOdjezd.Text = "";
                        this.NástupištěOdjezd.Enabled = false;
                        this.KolejOdjezd.Enabled = false;
                    }
                    else
                    {
                        this.NástupištěPříjezd.Text = příjezdovouKolej.NázevKoleje;
                        this.NástupištěPříjezd.Enabled = true;

                        this.NástupištěOdjezd.Text = "";
                        this.NástupištěOdjezd.Enabled = false;
                    }

                    this.ZvolenýVlak.PříjezdováKolej = příjezdovouKolej;
                }
                else if (this.ZvolenýVlak.Typ == Vlak.TypVlaku.Začínající)
                {
                    // A starting train mirrors the ending case: arrival is blanked and disabled,
                    // and only the departure local is stored on the train.
                    this.KolejPOStejná.Checked = false;
                    this.KolejPOStejná.Enabled = false;

                    if (this.NastavitKolejZvlášť)
                    {
                        this.NástupištěPříjezd.Text = "";
                        this.KolejPříjezd.Text = "";
                        this.NástupištěPříjezd.Enabled = false;
                        this.KolejPříjezd.Enabled = false;
                        
                        this.NástupištěOdjezd.Text = odjezdovouKolej.Nástupiště;
                        this.KolejOdjezd.Text = odjezdovouKolej.KolejSlužebníPoznámka;
                        this.NástupištěOdjezd.Enabled = true;
                    }
                    else
                    {
                        this.NástupištěPříjezd.Text = "";
                        this.NástupištěPříjezd.Enabled = false;
                        this.NástupištěOdjezd.Text = odjezdovouKolej.NázevKoleje;
                        this.NástupištěOdjezd.Enabled = true;
                    }

                    this.ZvolenýVlak.OdjezdováKolej = odjezdovouKolej;
                }

                // In separate mode, a platform list holding at most the blank entry offers no real
                // choice, so its picker is disabled. This covers a station with no tracks (count
                // 1) and the Z or BUS steps that cleared the list (count 0).
                if (this.NastavitKolejZvlášť)
                {
                    if (this.NástupištěPříjezd.Items.Count == 1 || this.NástupištěPříjezd.Items.Count == 0)
                    {
                        this.NástupištěPříjezd.Enabled = false; // Pokud je v položkách jen prázdná položka, tak vypnout
                    }

                    if (this.NástupištěOdjezd.Items.Count == 1 || this.NástupištěOdjezd.Items.Count == 0)
                    {
                        this.NástupištěOdjezd.Enabled = false;
                    }
                }

                // Mimořádnosti - vypnutí výběru
                if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                {
                    // An exception limited to arrival or departure disables and unchecks the
                    // same-track box. A whole-route exception, in the block below, disables it but
                    // leaves it checked.
                    this.KolejPOStejná.Enabled = false;
                    this.KolejPOStejná.Checked = false;
                }

                if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    this.KolejPOStejná.Enabled = false;
                    this.KolejPOStejná.Checked = true;
                }

                // && binds tighter than ||, so this reads as (arrival-only range and not a detour)
                // or whole-route range. A whole-route detour therefore still disables the arrival
                // platform picker.
                if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu && !(this.ZvolenýVlak.Mimořádnost is Vlak.Odklon) || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    this.NástupištěPříjezd.Enabled = false; // Odklon jen na příjezdu výběr nevypíná
                }

                // Same rule as above for departure: a departure-only detour keeps the picker,
                // while any whole-route exception disables it.
                if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu && !(this.ZvolenýVlak.Mimořádnost is Vlak.Odklon) || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    this.NástupištěOdjezd.Enabled = false;
                }

                // Train kinds listed in DruhVlaku.VýčetAutobusů get no platform choice at all,
                // whatever the earlier steps enabled.
                if (DruhVlaku.VýčetAutobusů.Contains(this.ZvolenýVlak.Druh.Druh))
                {
                    this.NástupištěPříjezd.Enabled = false;
                    this.NástupištěOdjezd.Enabled = false; // Pokud se jedná o autobus
                }

                // Úpravy grafikonu
                this.SpuštěnáSimulace.NastavPříjezdovouKolej(this.ZvolenýVlak.Stanice, this.ZvolenýVlak.ČísloSpoje, příjezdovouKolej.NázevKolejeSektor);
                // Like the arrival on the line above, the departure track from the local is stored
                // in the simulation timetable under the train's station and ČísloSpoje. This
                // happens even for an ending train whose departure side was blanked.
                this.SpuštěnáSimulace.NastavOdjezdovouKolej(this.ZvolenýVlak.Stanice, this.ZvolenýVlak.ČísloSpoje, odjezdovouKolej.NázevKolejeSektor);
                // The grid's first selected row is updated from the train's properties.
                // VýpisGrafikonu must therefore have a selected row when this runs, or
                // SelectedRows[0] throws. IndexSloupceKolejP and IndexSloupceKolejO choose the
                // target columns.
                this.VýpisGrafikonu.SelectedRows[0].Cells[this.IndexSloupceKolejP].Value = this.ZvolenýVlak.PříjezdováKolej.NázevKolejeSektor;
                this.VýpisGrafikonu.SelectedRows[0].Cells[this.IndexSloupceKolejO].Value = this.ZvolenýVlak.OdjezdováKolej.NázevKolejeSektor;
            }
            else
            {
                // Zneaktivňování prvků GUI
                this.NástupištěPříjezd.Enabled = false;
                this.KolejPříjezd.Enabled = false;
                this.NástupištěOdjezd.Enabled = false;
                this.KolejOdjezd.Enabled = false;

                // Smazání textů
                this.NástupištěPříjezd.Text = "";
                this.KolejPříjezd.Text = "";
                this.NástupištěOdjezd.Text = "";
                this.KolejOdjezd.Text = "";
            }

            // Runs on both paths after the pickers are set, including when no train is selected.
            this.SektorPViditelný();
            this.SektorOViditelný();
        }

        /// <summary>
        /// Sets the announcement buttons for the selected train: enabled state by train type and
        /// exception, red captions for sides an exception touches, green or orange images, and
        /// length tooltips. The menu items then copy the buttons' states. With no train, only the
        /// buttons and the timetable menu are disabled.
        /// </summary>
        private void AktualizujVýběrTlačítek()
        {
            // Green marks an announcement for which OdbavujeSe returns true, orange one for which
            // it returns false.
            Image zelené = Resources._00;
            Image oranžové = Resources._01;

            Vlak vlak = this.ZvolenýVlak;

            if (vlak != null)
            {
                // Výchozí barvy tlačítek
                this.TlačítkoPřijede.ForeColor = Color.Black;
                // Captions are reset to black first so that red from a previously selected train
                // does not carry over. TlačítkoVjíždí never changes colour in this method.
                this.TlačítkoNástup.ForeColor = Color.Black;
                this.TlačítkoZastavil.ForeColor = Color.Black;
                this.TlačítkoZastavilOdjezd.ForeColor = Color.Black;
                this.TlačítkoNástup.ForeColor = Color.Black;
                this.TlačítkoOdjezd.ForeColor = Color.Black;

                // A departure-side or whole-route exception turns all five captions red, while an
                // arrival-side one turns only the three arrival buttons red. Any other range
                // leaves them black.
                if (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                {
                    // Pokud je rozsah mimořádnosti do odjezdu nebo za celou trasu
                    this.TlačítkoPřijede.ForeColor = Color.Red;
                    this.TlačítkoZastavil.ForeColor = Color.Red;
                    this.TlačítkoZastavilOdjezd.ForeColor = Color.Red;
                    this.TlačítkoNástup.ForeColor = Color.Red;
                    this.TlačítkoOdjezd.ForeColor = Color.Red;
                }

                if (vlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu)
                {
                    // Pokud je rozsah mimořádnosti do příjezdu
                    this.TlačítkoPřijede.ForeColor = Color.Red;
                    this.TlačítkoZastavil.ForeColor = Color.Red;
                    this.TlačítkoZastavilOdjezd.ForeColor = Color.Red;
                }

                // These three controls are on for any selected train and are switched off in the
                // else branch.
                this.NabídkaGrafikon.Enabled = true;
                this.TlačítkoVypsat.Enabled = true;
                this.TlačítkoSmazat.Enabled = true;

                // Each train type then decides which announcements apply; a type matching none of
                // the three branches keeps the enabled states and captions from the previous call.
                // A starting train has no arrival, so the arrival menu items, Vjíždí, Zastavil and
                // the combined button are off, and TlačítkoPřijede takes the _budeprist caption.
                if (this.ZvolenýVlak.Typ == Vlak.TypVlaku.Začínající)
                {
                    this.NabídkaVypsatPříjezd.Enabled = false;
                    this.NabídkaBlikatPříjezd.Enabled = false;
                    this.NabídkaSmazatPříjezd.Enabled = false;
                    this.NabídkaVypsatOdjezd.Enabled = true;
                    this.NabídkaBlikatOdjezd.Enabled = true;
                    this.NabídkaSmazatOdjezd.Enabled = true;

                    this.TlačítkoPřijede.Text = Jazyk.Slovo("_budeprist");
                    this.TlačítkoVjíždí.Enabled = false;
                    this.TlačítkoZastavil.Enabled = false;
                    this.TlačítkoNástup.Enabled = true;
                    this.TlačítkoOdjezd.Enabled = true;
                    this.TlačítkoZastavilOdjezd.Enabled = false;

                    // For a starting train, only a departure-side cancellation or closure disables
                    // Přijede and both transfer buttons. A departure-side detour or any other
                    // range keeps them on.
                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu)
                    {
                        // Pokud je mimořádnost do odjezdu
                        if (this.ZvolenýVlak.Mimořádnost is Vlak.Zrušení || this.ZvolenýVlak.Mimořádnost is Vlak.Výluka)
                        {
                            // Jestli je nějáká mimořádnost (než odklon)
                            this.TlačítkoPřijede.Enabled = false;
                            this.TlačítkoPřestup.Enabled = false;
                            this.TlačítkoPřestupOdjezd.Enabled = false;
                        }
                        else
                        {
                            this.TlačítkoPřijede.Enabled = true;
                            this.TlačítkoPřestup.Enabled = true;
                            this.TlačítkoPřestupOdjezd.Enabled = true;
                        }
                    }
                    else
                    {
                        this.TlačítkoPřijede.Enabled = true;
                        this.TlačítkoPřestup.Enabled = true;
                        this.TlačítkoPřestupOdjezd.Enabled = true;
                    }

                    // Only a departure-side cancellation turns the nearest-connection button off
                    // here; a departure-side closure still allows it.
                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu && this.ZvolenýVlak.Mimořádnost is Vlak.Zrušení)
                    {
                        this.TlačítkoNejbližšíSpoj.Enabled = false;
                    }
                    else
                    {
                        this.TlačítkoNejbližšíSpoj.Enabled = true;
                    }

                    // SmazánZVýpisu switches the nearest-connection caption on both button and
                    // menu between the _uzodjel and _nejlspoj texts.
                    if (this.ZvolenýVlak.SmazánZVýpisu)
                    {
                        this.TlačítkoNejbližšíSpoj.Text = Jazyk.Slovo("_uzodjel");
                        this.NabídkaNejbližšíSpoj.Text = Jazyk.Slovo("_uzodjel");
                    }
                    else
                    {
                        this.TlačítkoNejbližšíSpoj.Text = Jazyk.Slovo("_nejlspoj");
                        this.NabídkaNejbližšíSpoj.Text = Jazyk.Slovo("_nejlspoj");
                    }

                    // NabídkaHlásitPřípoje is off for a starting train and on for through and
                    // ending trains.
                    this.NabídkaHlásitPřípoje.Enabled = false;
                }
                else if (this.ZvolenýVlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    // A through train uses every announcement; only the exception checks below
                    // switch single buttons off.
                    this.NabídkaVypsatPříjezd.Enabled = true;
                    this.NabídkaBlikatPříjezd.Enabled = true;
                    this.NabídkaSmazatPříjezd.Enabled = true;
                    this.NabídkaVypsatOdjezd.Enabled = true;
                    this.NabídkaBlikatOdjezd.Enabled = true;
                    this.NabídkaSmazatOdjezd.Enabled = true;

                    this.TlačítkoPřijede.Enabled = true;
                    this.TlačítkoPřijede.Text = Jazyk.Slovo("_prijede");

                    // Vjíždí goes off for a cancellation or closure covering arrival or the whole
                    // route, or for a whole-route detour. For example, a departure-only
                    // cancellation keeps it on.
                    if ((this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase) && (this.ZvolenýVlak.Mimořádnost is Vlak.Zrušení || this.ZvolenýVlak.Mimořádnost is Vlak.Výluka) ||
                        this.ZvolenýVlak.Mimořádnost is Vlak.Odklon && this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        // Pokud je mimořádnost do příjezdu nebo celé trasy - až na odklon
                        this.TlačítkoVjíždí.Enabled = false;
                    }
                    else
                    {
                        this.TlačítkoVjíždí.Enabled = true;
                    }

                    this.TlačítkoZastavil.Enabled = true;
                    this.TlačítkoNástup.Enabled = true;
                    this.TlačítkoOdjezd.Enabled = true;
                    this.TlačítkoZastavilOdjezd.Enabled = true;

                    // The transfer buttons follow the matching rule for the departure side: off
                    // for a cancellation or closure covering departure or the whole route, or for
                    // a whole-route detour.
                    if ((this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase) && (this.ZvolenýVlak.Mimořádnost is Vlak.Zrušení || this.ZvolenýVlak.Mimořádnost is Vlak.Výluka) ||
                        this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase && this.ZvolenýVlak.Mimořádnost is Vlak.Odklon)
                    {
                        this.TlačítkoPřestup.Enabled = false;
                        this.TlačítkoPřestupOdjezd.Enabled = false;
                    }
                    else
                    {
                        this.TlačítkoPřestup.Enabled = true;
                        this.TlačítkoPřestupOdjezd.Enabled = true;
                    }

                    // Unlike the transfer buttons, a closure never disables the nearest
                    // connection. Only a cancellation covering departure or the whole route, or a
                    // whole-route detour, does.
                    if ((this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase) && this.ZvolenýVlak.Mimořádnost is Vlak.Zrušení ||
                        this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase && this.ZvolenýVlak.Mimořádnost is Vlak.Odklon)
                    {
                        this.TlačítkoNejbližšíSpoj.Enabled = false;
                    }
                    else
                    {
                        this.TlačítkoNejbližšíSpoj.Enabled = true;
                    }

                    if (this.ZvolenýVlak.SmazánZVýpisu)
                    {
                        this.TlačítkoNejbližšíSpoj.Text = Jazyk.Slovo("_uzodjel");
                        this.NabídkaNejbližšíSpoj.Text = Jazyk.Slovo("_uzodjel");
                    }
                    else
                    {
                        this.TlačítkoNejbližšíSpoj.Text = Jazyk.Slovo("_nejlspoj");
                        this.NabídkaNejbližšíSpoj.Text = Jazyk.Slovo("_nejlspoj");
                    }

                    this.NabídkaHlásitPřípoje.Enabled = true;
                }
                else if (this.ZvolenýVlak.Typ == Vlak.TypVlaku.Končící)
                {
                    // An ending train has no departure, so the departure menu items and every
                    // departure-side button are off. Vjíždí depends only on a cancellation or
                    // closure covering arrival or the whole route.
                    this.NabídkaVypsatPříjezd.Enabled = true;
                    this.NabídkaBlikatPříjezd.Enabled = true;
                    this.NabídkaSmazatPříjezd.Enabled = true;
                    this.NabídkaVypsatOdjezd.Enabled = false;
                    this.NabídkaBlikatOdjezd.Enabled = false;
                    this.NabídkaSmazatOdjezd.Enabled = false;

                    this.TlačítkoPřijede.Enabled = true;
                    this.TlačítkoPřijede.Text = Jazyk.Slovo("_prijede");

                    if (this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu || this.ZvolenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase)
                    {
                        if (this.ZvolenýVlak.Mimořádnost is Vlak.Zrušení || this.ZvolenýVlak.Mimořádnost is Vlak.Výluka)
                        {
                            this.TlačítkoVjíždí.Enabled = false;
                        }
                        else
                        {
                            this.TlačítkoVjíždí.Enabled = true;
                        }
                    }
                    else
                    {
                        this.TlačítkoVjíždí.Enabled = true;
                    }

                    this.TlačítkoZastavil.Enabled = true;
                    this.TlačítkoNástup.Enabled = false;
                    this.TlačítkoOdjezd.Enabled = false;
                    this.TlačítkoZastavilOdjezd.Enabled = false;
                    this.TlačítkoPřestup.Enabled = false;
                    this.TlačítkoPřestupOdjezd.Enabled = false;
                    this.TlačítkoNejbližšíSpoj.Enabled = false;
                    this.NabídkaHlásitPřípoje.Enabled = true;
                }

                // These four menu items depend only on vlak.MáOdjezdovouKolej, whatever the train
                // type.
                this.NabídkaPosun.Enabled = vlak.MáOdjezdovouKolej;
                this.NabídkaNenastupujte.Enabled = vlak.MáOdjezdovouKolej;
                this.NabídkaNáhradníSoustava.Enabled = vlak.MáOdjezdovouKolej;
                this.NabídkaOdsunutí.Enabled = vlak.MáOdjezdovouKolej;

                // Tlačítko u příjezdu / odjezdu
                if (vlak.SmazánZVýpisu)
                {
                    // SmazánZVýpisu switches the listing caption on both menu and button between
                    // the n_zobrazit/_zobrazit and n_vypsat/_vypsat texts.
                    this.NabídkaVypsat.Text = Jazyk.Slovo("n_zobrazit");
                    this.TlačítkoVypsat.Text = Jazyk.Slovo("_zobrazit");
                }
                else
                {
                    this.NabídkaVypsat.Text = Jazyk.Slovo("n_vypsat");
                    this.TlačítkoVypsat.Text = Jazyk.Slovo("_vypsat");
                }

                // The menu mirrors the buttons, so this block must run after all the type and
                // exception branches above. Both accelerated-transfer items copy the ordinary
                // transfer buttons' state.
                this.NabídkaPřijede.Enabled = this.TlačítkoPřijede.Enabled;
                this.NabídkaPřijede.Text = this.TlačítkoPřijede.Text;
                this.NabídkaVjíždí.Enabled = this.TlačítkoVjíždí.Enabled;
                this.NabídkaZastavil.Enabled = this.TlačítkoZastavil.Enabled;
                this.NabídkaNástup.Enabled = this.TlačítkoNástup.Enabled;
                this.NabídkaOdjezd.Enabled = this.TlačítkoOdjezd.Enabled;
                this.NabídkaZastavilOdjezd.Enabled = this.TlačítkoZastavilOdjezd.Enabled;
                this.NabídkaPřestup.Enabled = this.TlačítkoPřestup.Enabled;
                this.NabídkaPřestupOdjezd.Enabled = this.TlačítkoPřestupOdjezd.Enabled;
                this.NabídkaUrychlenýPřestup.Enabled = this.TlačítkoPřestup.Enabled;
                this.NabídkaUrychlenýPřestupOdjezd.Enabled = this.TlačítkoPřestupOdjezd.Enabled;
                this.NabídkaNejbližšíSpoj.Enabled = this.TlačítkoNejbližšíSpoj.Enabled;

                // Příjezd
                if (this.OdbavujeSe(vlak.OdbPřijede)) // Přijede
                {
                    // For each announcement, the button image and the menu tick follow OdbavujeSe
                    // on the train's matching Odb value: green and ticked when true, orange and
                    // unticked when false.
                    this.TlačítkoPřijede.Image = zelené; // Nápis
                    this.NabídkaPřijede.Checked = true;
                }
                else
                {
                    this.TlačítkoPřijede.Image = oranžové;
                    this.NabídkaPřijede.Checked = false; // Současně upravi slovo v nabídce
                }

                if (this.OdbavujeSe(vlak.OdbVjíždí)) // Vjíždí
                {
                    this.TlačítkoVjíždí.Image = zelené; // Nápis
                    this.NabídkaVjíždí.Checked = true;
                }
                else
                {
                    this.TlačítkoVjíždí.Image = oranžové;
                    this.NabídkaVjíždí.Checked = false; // Současně upravi slovo v nabídce
                }

                if (this.OdbavujeSe(vlak.OdbZastavil)) // Zastavil
                {
                    this.TlačítkoZastavil.Image = zelené; // Nápis
                    this.NabídkaZastavil.Checked = true;
                }
                else
                {
                    this.TlačítkoZastavil.Image = oranžové;
                    this.NabídkaZastavil.Checked = false; // Současně upravi slovo v nabídce
                }

                // Nástup
                if (this.OdbavujeSe(vlak.OdbNastupujte)) // Nastupujte
                {
                    this.TlačítkoNástup.Image = zelené; // Nápis
                    this.NabídkaNástup.Checked = true;
                }
                else
                {
                    this.TlačítkoNástup.Image = oranžové;
                    this.NabídkaNástup.Checked = false; // Současně upravi slovo v nabídce
                }

                // Odjezd
                if (this.OdbavujeSe(vlak.OdbOdjede)) // Odjede
                {
                    this.TlačítkoOdjezd.Image = zelené; // Nápis
                    this.NabídkaOdjezd.Checked = true;
                }
                else
                {
                    this.TlačítkoOdjezd.Image = oranžové;
                    this.NabídkaOdjezd.Checked = false; // Současně upravi slovo v nabídce
                }

                // Zastavil / odjel
                if ((this.OdbavujeSe(vlak.OdbZastavil) || this.OdbavujeSe(vlak.OdbNastupujte) || this.OdbavujeSe(vlak.OdbOdjede)) &&
                    vlak.Typ == Vlak.TypVlaku.Průběžný)
                {
                    // Pokud je vybrané Zastavil, Nastupujte nebo Odjede
                    this.TlačítkoZastavilOdjezd.Image = zelené;
                    // Only a through train can show the combined button as green. For any other
                    // type it stays orange and its menu item unticked, even when one of the three
                    // announcements is handled.
                    NabídkaZastavilOdjezd.Checked = true;
                }
                else
                {
                    // A opačně
                    this.TlačítkoZastavilOdjezd.Image = oranžové;
                    NabídkaZastavilOdjezd.Checked = false;
                }

                // Nápověda u hlášení
                this.NápovědaToolTip.SetToolTip(this.TlačítkoPřijede, PomocnéMetody.ČasNaŘetězec(new HlášeníVlakuZákladní(DruhyHlášení.Přijede, vlak, this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceZeSměru(DruhyHlášení.Přijede, vlak), this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceVeSměru(DruhyHlášení.Přijede, vlak), this.SpuštěnáSimulace.Grafikon.Kultura, true).DélkaHlášení / 1000));
                // Like the line above, each tooltip builds a HlášeníVlakuZákladní for its
                // announcement kind, with the from- and to-direction stations of the train's
                // station and the timetable culture. It then passes DélkaHlášení divided by 1000
                // to PomocnéMetody.ČasNaŘetězec; for example, a length of 12000 is passed as 12.
                // This runs on every refresh for all six buttons, whatever the train type.
                this.NápovědaToolTip.SetToolTip(this.TlačítkoVjíždí, PomocnéMetody.ČasNaŘetězec(new HlášeníVlakuZákladní(DruhyHlášení.Vjíždí, vlak, this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceZeSměru(DruhyHlášení.Vjíždí, vlak), this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceVeSměru(DruhyHlášení.Vjíždí, vlak), this.SpuštěnáSimulace.Grafikon.Kultura, true).DélkaHlášení / 1000));
                this.NápovědaToolTip.SetToolTip(this.TlačítkoZastavil, PomocnéMetody.ČasNaŘetězec(new HlášeníVlakuZákladní(DruhyHlášení.Zastavil, vlak, this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceZeSměru(DruhyHlášení.Zastavil, vlak), this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceVeSměru(DruhyHlášení.Zastavil, vlak), this.SpuštěnáSimulace.Grafikon.Kultura, true).DélkaHlášení / 1000));
                this.NápovědaToolTip.SetToolTip(this.TlačítkoZastavilOdjezd, PomocnéMetody.ČasNaŘetězec(new HlášeníVlakuZákladní(DruhyHlášení.ZastavilOdjede, vlak, this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceZeSměru(DruhyHlášení.ZastavilOdjede, vlak), this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceVeSměru(DruhyHlášení.ZastavilOdjede, vlak), this.SpuštěnáSimulace.Grafikon.Kultura, true).DélkaHlášení / 1000));
                this.NápovědaToolTip.SetToolTip(this.TlačítkoNástup, PomocnéMetody.ČasNaŘetězec(new HlášeníVlakuZákladní(DruhyHlášení.Nastupujte, vlak, this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceZeSměru(DruhyHlášení.Nastupujte, vlak), this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceVeSměru(DruhyHlášení.Nastupujte, vlak), this.SpuštěnáSimulace.Grafikon.Kultura, true).DélkaHlášení / 1000));
                this.NápovědaToolTip.SetToolTip(this.TlačítkoOdjezd, PomocnéMetody.ČasNaŘetězec(new HlášeníVlakuZákladní(DruhyHlášení.Odjede, vlak, this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceZeSměru(DruhyHlášení.Odjede, vlak), this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZískejStaniceVeSměru(DruhyHlášení.Odjede, vlak), this.SpuštěnáSimulace.Grafikon.Kultura, true).DélkaHlášení / 1000));
            }
            else
            {
                // Zneaktivňování všech tlačítek
                this.NabídkaGrafikon.Enabled = false;
                // Only the buttons and the timetable menu are disabled here. Captions, images,
                // tooltips and the other menu items keep the values from the last selected train.
                this.TlačítkoVypsat.Enabled = false;
                this.TlačítkoPřijede.Enabled = false;
                this.TlačítkoVjíždí.Enabled = false;
                this.TlačítkoZastavil.Enabled = false;
                this.TlačítkoNástup.Enabled = false;
                this.TlačítkoOdjezd.Enabled = false;
                this.TlačítkoSmazat.Enabled = false;
                this.TlačítkoZastavilOdjezd.Enabled = false;
                this.TlačítkoNejbližšíSpoj.Enabled = false;
                this.TlačítkoPřestup.Enabled = false;
                this.TlačítkoPřestupOdjezd.Enabled = false;
            }
        }
    }
}
