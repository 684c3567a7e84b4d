/*
 * Moves program settings between NorreDex.ProgramSettings and the controls of this dialog.
 * NačtiNastavení copies each stored value, looked up by its string key, into a control, and
 * UložNastavení writes the controls back under the same keys. A few settings are not stored one to
 * one: a zero lead time stands for an unchecked automatic-blink box, the blink length is stored as
 * a total and a hidden part, and combo box positions are stored as NorreDex.Podrobnost values. The
 * Load handler asks for the administrator password when that setting is on and fills the lead-time
 * labels through ČasNaText. button3_Click calls ProgramSettings.Reset and reloads the controls,
 * and button1_Click ends the dialog with DialogResult.Cancel without writing anything.
 */
using System;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    public partial class NastaveníProgramu : Form
    {
        /// <summary>
        /// Fills every control from ProgramSettings. Each GetProperty result is unboxed by a cast
        /// to the type the control needs, so a stored value of another type makes the cast throw. A
        /// value outside a NumericUpDown's Minimum to Maximum range makes its Value setter throw
        /// ArgumentOutOfRangeException. Either case stops loading partway and leaves the later
        /// controls untouched. The keys must match the ones UložNastavení writes character for
        /// character, or the two methods read and write different entries.
        /// </summary>
        private void NačtiNastavení()
        {
            // Stored lead times and delays are ints that widen to decimal here; UložNastavení
            // narrows them back with an (int) cast.
            this.ProdlevaSmazáníZVýpisu.Value = (int)NorreDex.ProgramSettings.GetProperty("Prodleva odstranění z grafikonu");
            this.OznačitHlášeníKOdbavení.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Označit hlášení k odbavení");
            this.OznačitNeúspěšnáHlášení.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Označit neúspěšná hlášení");
            // The language is restored through Text rather than SelectedIndex, so the stored
            // string is matched against the box by its text and not by its position; UložNastavení
            // stores Text back the same way.
            this.JazykComboBox.Text = (string)NorreDex.ProgramSettings.GetProperty("Jazyk programu");
            this.ŘízeníAutomatickyKolej.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Automaticky přiřadit kolej");
            this.ŘízeníKolejZvlášť.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Nastavit kolej a nástupiště zvlášť");
            this.PředstihPříjezd.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení P, plné řízení");
            this.PředstihVjíždí.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení V, plné řízení");
            this.PředstihZastavil.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení Z, plné řízení");
            this.PředstihNástup.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení N, plné řízení");
            this.PředstihOdjezd.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení O, plné řízení");
            this.PředstihPříjezdDálkové.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení P, dálkové řízení");
            this.PředstihZastavilDálkové.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení Z, dálkové řízení");
            this.PředstihNástupDálkové.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení N, dálkové řízení");
            this.PředstihOdjezdDálkové.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih hlášení O, dálkové řízení");
            this.AutomatickyVypsatKolej.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Automaticky vypsat kolej");
            this.PředstihVypsáníKoleje.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih vypsání koleje");
            this.BlikatPříjezd.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Blikat příjezdová tabule");
            this.BlikatOdjezd.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Blikat odjezdová tabule");
            // A stored lead time of zero means the automatic-blink box is unchecked; any other
            // value checks the box and goes into the lead-time control. On zero the lead-time
            // control is left alone and keeps its previous or designer value. Example: a stored 0
            // unchecks the box, and a stored 45 checks it and sets the control to 45.
            // UložNastavení reverses this and writes 0 whenever the box is unchecked.
            if ((int)NorreDex.ProgramSettings.GetProperty("Předstih blikání na příjezdové tabuli") == 0) this.ŘízeníAutomatickyBlikatP.Checked = false;
            else
            {
                this.ŘízeníAutomatickyBlikatP.Checked = true;
                this.ŘízeníPředstihBlikáníP.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih blikání na příjezdové tabuli");
            }
            // Same zero-means-off mapping as above, for the departure-side box and its lead-time
            // control.
            if ((int)NorreDex.ProgramSettings.GetProperty("Předstih blikání na odjezdové tabuli") == 0) this.ŘízeníAutomatickyBlikatO.Checked = false;
            else
            {
                this.ŘízeníAutomatickyBlikatO.Checked = true;
                this.ŘízeníPředstihBlikáníO.Value = (int)NorreDex.ProgramSettings.GetProperty("Předstih blikání na odjezdové tabuli");
            }
            this.ProdlevaSmazáníPříjezd.Value = (int)NorreDex.ProgramSettings.GetProperty("Prodleva smazání příjezdu");
            this.ProdlevaSmazáníOdjezd.Value = (int)NorreDex.ProgramSettings.GetProperty("Prodleva smazání odjezdu");
            // Only the stored flag is copied here. The enabled state of ZobrazitTabuleOperátor
            // follows through ZapnoutVýstupMonitory_CheckedChanged, which runs only when Checked
            // actually changes value.
            this.ZapnoutVýstupMonitory.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Povolit HDMI/VGA výstup na obrazovky");
            this.ZobrazitTabuleOperátor.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit přebytečné tabule u operátora");
            this.TabuleZaokrouhlovatZpoždění.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zaokrouhlovat zobrazované zpoždění na tabulích");
            this.TabulePeriodaZměny.Value = (int)NorreDex.ProgramSettings.GetProperty("Perioda změny směrové stanice");
            // The form shows the visible part of a blink, while the store keeps the whole blink
            // length and the hidden part, so the visible part is their difference. Example: a
            // total of 1000 and a hidden part of 300 give 700 here, and UložNastavení adds 700 and
            // 300 back to 1000. A hidden part larger than the total gives a negative result, which
            // the NumericUpDown rejects if it is below its Minimum.
            this.DobaZobrazeníTextu.Value = (int)NorreDex.ProgramSettings.GetProperty("Délka bliknutí na tabuli - celkem") - (int)NorreDex.ProgramSettings.GetProperty("Délka bliknutí na tabuli - zmizení textu");
            this.DobaZmizeníTextu.Value = (int)NorreDex.ProgramSettings.GetProperty("Délka bliknutí na tabuli - zmizení textu");
            this.TabuleBlikáDruhCheckBox.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Blikat na tabulích - druh vlaku");
            this.TabuleBlikáČísloCheckBox.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Blikat na tabulích - číslo vlaku");
            this.TabuleBlikáČasCheckBox.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Blikat na tabulích - čas");
            this.TabuleVýstupHTML.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zapnout výstup do HTML souborů");
            // The running-text period is taken only when it exceeds 99; otherwise the control
            // keeps its current value. UložNastavení writes the control value back
            // unconditionally, so a stored value of 99 or less is replaced on the next save by
            // whatever the control held.
            if ((int)NorreDex.ProgramSettings.GetProperty("Perioda změny běžícího textu") > 99) this.TabuleIntervalBěžícíText.Value = (int)NorreDex.ProgramSettings.GetProperty("Perioda změny běžícího textu");
            this.TabuleIntervalMěnícíSeText.Value = (int)NorreDex.ProgramSettings.GetProperty("Perioda změny měnícího se textu");
            this.TabuleIntervalVykreslení.Value = (int)NorreDex.ProgramSettings.GetProperty("Interval vykreslení obsahu na tabuli na obrazovce");
            // The FTP switch and its three text fields are separate entries; the address, user
            // name and password are loaded even when the switch is off.
            this.TabulePoužívatFTP.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazovat tabule online přes FTP");
            this.TabuleAdresaServeru.Text = (string)NorreDex.ProgramSettings.GetProperty("Adresa FTP serveru pro tabule");
            this.TabuleUživatelFTP.Text = (string)NorreDex.ProgramSettings.GetProperty("Uživatel FTP serveru pro tabule");
            this.TabuleHesloFTP.Text = (string)NorreDex.ProgramSettings.GetProperty("Heslo FTP serveru pro tabule");
            this.FontNorreDexCheckBox.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Používat font NorreDex na tabulích");
            this.TabulePopisekAJ.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit anglický popisek na tabulích");
            this.TabuleLogoEC.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit na tabulích symboly EC, IC, SC místo textu");
            this.TabuleMenšíČísliceČíslo.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit číslo vlaku menšími číslicemi");
            this.TabuleMenšíČísliceZpoždění.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit zpoždění menšími číslicemi");
            this.TabuleMenšíČísliceNástupiště.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit nástupiště menšími číslicemi");
            this.TabuleMenšíČísliceKolej.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit kolej menšími číslicemi");
            this.HlášeníVáženíCestující.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit \"vážení cestující\"");
            this.HlášeníHlásitČísloUVšech.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit číslo u všech vlaků");
            // The checkbox DlouhéHlášeníOdjezdVýluka is paired with the key "Krátké hlášení
            // odjezdu při výluce" both here and in UložNastavení, so its Checked state is exactly
            // that key's value.
            this.DlouhéHlášeníOdjezdVýluka.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Krátké hlášení odjezdu při výluce");
            this.HlášeníBezpečnostníUpozornění.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit bezpečnostní upozornění");
            this.HlášeníNejdříveDopravce.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit nejdříve dopravce, pak linku");
            this.HlášeníDeaktivovatVjíždí.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Deaktivovat hlášení Vjíždí");
            this.HlásitNázev.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit název vlaku");
            this.HlásitLinku.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit linku vlaku");
            this.HlásitDopravce.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit dopravce vlaku");
            this.HlásitZpožděný.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit vlak jako \"zpožděný\"");
            this.HlásitZpožděnýOd.Value = (int)NorreDex.ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\"");
            this.HlásitPPProjíždějící.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku");
            this.HlásitPPKončící.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit pravidelný příjezd u končícího vlaku");
            this.HlásitPOBudePřistaven.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení bude přistaven");
            this.HlásitPOOdjede.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit pravidelný odjezd u hlášení odjede");
            this.HlásitPouzeNástupiště.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit pouze nástupiště");
            this.AutomatickyPřípoje.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Automaticky hlásit přípoje");
            this.HlásitVlakPřímýchVozů.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit vlak, na který přecházejí přímé vozy");
            this.HlásitProjížděnéStanice.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit projížděné stanice");
            this.HlásitZastávkyNaZnamení.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit zastávky na znamení");
            this.HlášeníZnělkaStart.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit znělku na začátku hlášení");
            this.HlášeníZnělkaBetween.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit znělku mezi hlášeními");
            this.HlášeníZnělkaEnd.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit znělku na konci fronty");
            this.HlášeníZnělkaArrival.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit znělku o příjezdu");
            this.HlášeníZnělkaDelay.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit znělku o zpoždění");
            this.HlášeníZnělkaMimořádnost.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Hlásit znělku při mimořádnosti");
            this.HlášeníZnělkaStaniceStart.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Používat znělku stanice místo znělky START");
            this.HlášeníMutacePřijede.Text = (string)NorreDex.ProgramSettings.GetProperty("Mutace hlášení přijede");
            this.HlášeníMutaceZastavil.Text = (string)NorreDex.ProgramSettings.GetProperty("Mutace hlášení zastavil");
            this.HlášeníMutacePřistavení.Text = (string)NorreDex.ProgramSettings.GetProperty("Mutace hlášení přistavení");
            this.HlášeníMutaceNástup.Text = (string)NorreDex.ProgramSettings.GetProperty("Mutace hlášení nástup");
            this.HlášeníMutaceOdjezd.Text = (string)NorreDex.ProgramSettings.GetProperty("Mutace hlášení odjezd");
            // Each detail level is stored as a number that is used directly as a list position.
            // The order of entries in these combo boxes must therefore match NorreDex.Podrobnost,
            // into which UložNastavení converts the index. A number below -1, or one at or above
            // the item count, makes the SelectedIndex setter throw ArgumentOutOfRangeException.
            this.ZeSměruPřijede.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ze směru přijede");
            this.ZeSměruZastavil.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ze směru přijel");
            this.ZeSměruZastavilOdjede.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ze směru přijel + odjede");
            this.ZeSměruZpoždění.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ze směru zpoždění");
            this.VeSměruPřijede.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru přijede");
            this.VeSměruZastavil.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru přijel");
            this.VeSměruZastavilOdjede.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru přijel + odjede");
            this.VeSměruZpoždění.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru zpoždění");
            this.VeSměruNastupujte.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru nastupujte");
            this.VeSměruOdjede.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru odjede");
            this.VeSměruPřistavení.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru přistavení");
            this.VeSměruPřestup.SelectedIndex = (int)NorreDex.ProgramSettings.GetProperty("Podrobnost ve směru přestup");
            this.ZobrazitSloupecStanice.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit sloupec stanice");
            this.ZobrazitSloupecČíslo.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit sloupec číslo");
            this.ZobrazitSloupecDruh.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit sloupec druh");
            this.ZobrazitSloupecDopravce.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit sloupec dopravce");
            this.ZobrazitSloupecNázev.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit sloupec název");
            this.ZobrazitSloupecVjíždí.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit sloupec vjíždí");
            this.ZobrazitStavTabulí.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit příznaky zobrazení na tabulích");
            this.ZobrazitSloupecZpoždění.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit sloupec zpoždění");
            this.NastaveníOznačitAutomaty.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Označit automaticky odbavované spoje");
            this.ZobrazitDoplňkováTlačítka.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Zobrazit doplňková tlačítka hlášení");
            this.ZobrazeníKlávesovéZkratky.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Podtrhávat písmena klávesových zkratek");
            this.KlasickýVzhled.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Používat klasický vzhled");
            // The row count is stored as an int but edited as text. UložNastavení parses the text
            // back with Int32.Parse, so the box must hold a plain whole number when saving.
            this.VýpisGVDPočetŘádků.Text = ((int)NorreDex.ProgramSettings.GetProperty("Počet řádků výpisu grafikonu")).ToString();
            // Index 3 is selected first, and the next line then overwrites the displayed text with
            // the stored size. The list needs at least four entries, or this assignment throws
            // ArgumentOutOfRangeException.
            this.VelikostFontuNáhledu.SelectedIndex = 3;
            // float.ToString formats with the current culture, so 8.25 shows as "8,25" under a
            // Czech culture. UložNastavení parses with Single.Parse under the same culture, so the
            // round trip holds while the culture stays the same.
            this.VelikostFontuNáhledu.Text = ((float)NorreDex.ProgramSettings.GetProperty("Velikost fontu v náhledu tabulí")).ToString();
            // The same key decides in NastaveníProgramu_Load whether the Heslo dialog is shown
            // before the form opens.
            this.PoužívatHeslo.Checked = (bool)NorreDex.ProgramSettings.GetProperty("Používat heslo správce");
            this.HesloSprávce.Text = (string)NorreDex.ProgramSettings.GetProperty("Heslo správce");
        }
        /// <summary>
        /// Writes every control back under the same keys NačtiNastavení reads, in the same order.
        /// Values go in as int, bool, string, float or NorreDex.Podrobnost, which are the types the
        /// casts in NačtiNastavení expect when reading them back. Only the two Parse calls near the
        /// end can throw. If one does, the writes made before that point stay in ProgramSettings
        /// and the later ones are not made.
        /// </summary>
        private void UložNastavení()
        {
            NorreDex.ProgramSettings.SetProperty("Prodleva odstranění z grafikonu", (int)ProdlevaSmazáníZVýpisu.Value);
            NorreDex.ProgramSettings.SetProperty("Označit hlášení k odbavení", OznačitHlášeníKOdbavení.Checked);
            NorreDex.ProgramSettings.SetProperty("Označit neúspěšná hlášení", OznačitNeúspěšnáHlášení.Checked);
            NorreDex.ProgramSettings.SetProperty("Jazyk programu", JazykComboBox.Text);
            NorreDex.ProgramSettings.SetProperty("Automaticky přiřadit kolej", ŘízeníAutomatickyKolej.Checked);
            NorreDex.ProgramSettings.SetProperty("Nastavit kolej a nástupiště zvlášť", ŘízeníKolejZvlášť.Checked);
            // The (int) cast cuts off any fractional part of the NumericUpDown's decimal Value.
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení P, plné řízení", (int)PředstihPříjezd.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení V, plné řízení", (int)PředstihVjíždí.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení Z, plné řízení", (int)PředstihZastavil.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení N, plné řízení", (int)PředstihNástup.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení O, plné řízení", (int)PředstihOdjezd.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení P, dálkové řízení", (int)PředstihPříjezdDálkové.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení Z, dálkové řízení", (int)PředstihZastavilDálkové.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení N, dálkové řízení", (int)PředstihNástupDálkové.Value);
            NorreDex.ProgramSettings.SetProperty("Předstih hlášení O, dálkové řízení", (int)PředstihOdjezdDálkové.Value);
            NorreDex.ProgramSettings.SetProperty("Automaticky vypsat kolej", AutomatickyVypsatKolej.Checked);
            NorreDex.ProgramSettings.SetProperty("Předstih vypsání koleje", (int)PředstihVypsáníKoleje.Value);
            NorreDex.ProgramSettings.SetProperty("Blikat příjezdová tabule", BlikatPříjezd.Checked);
            NorreDex.ProgramSettings.SetProperty("Blikat odjezdová tabule", BlikatOdjezd.Checked);
            // An unchecked automatic-blink box is saved as lead time 0, the value NačtiNastavení
            // reads as off. A checked box whose lead-time control stands at 0 is also saved as 0,
            // so it reloads as unchecked.
            if (this.ŘízeníAutomatickyBlikatP.Checked) NorreDex.ProgramSettings.SetProperty("Předstih blikání na příjezdové tabuli", (int)ŘízeníPředstihBlikáníP.Value);
            else NorreDex.ProgramSettings.SetProperty("Předstih blikání na příjezdové tabuli", 0);
            if (this.ŘízeníAutomatickyBlikatO.Checked) NorreDex.ProgramSettings.SetProperty("Předstih blikání na odjezdové tabuli", (int)ŘízeníPředstihBlikáníO.Value);
            else NorreDex.ProgramSettings.SetProperty("Předstih blikání na odjezdové tabuli", 0);
            NorreDex.ProgramSettings.SetProperty("Prodleva smazání příjezdu", (int)ProdlevaSmazáníPříjezd.Value);
            NorreDex.ProgramSettings.SetProperty("Prodleva smazání odjezdu", (int)ProdlevaSmazáníOdjezd.Value);
            NorreDex.ProgramSettings.SetProperty("Povolit HDMI/VGA výstup na obrazovky", this.ZapnoutVýstupMonitory.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit přebytečné tabule u operátora", this.ZobrazitTabuleOperátor.Checked);
            NorreDex.ProgramSettings.SetProperty("Zaokrouhlovat zobrazované zpoždění na tabulích", this.TabuleZaokrouhlovatZpoždění.Checked);
            NorreDex.ProgramSettings.SetProperty("Perioda změny směrové stanice", (int)this.TabulePeriodaZměny.Value);
            // Both durations are cut down to whole hundreds before they are added, so the stored
            // total always equals the sum of the stored parts. Example: a visible 750 and a hidden
            // 320 give (7 + 3) * 100 = 1000 as the total, and the next line stores 3 * 100 = 300
            // as the hidden part. NačtiNastavení then shows 700 and 300.
            NorreDex.ProgramSettings.SetProperty("Délka bliknutí na tabuli - celkem", ((int)this.DobaZobrazeníTextu.Value / 100 + (int)this.DobaZmizeníTextu.Value / 100) * 100);
            // The divide-then-multiply truncation matches the total above: 320 / 100 * 100 is 300
            // in integer arithmetic.
            NorreDex.ProgramSettings.SetProperty("Délka bliknutí na tabuli - zmizení textu", (int)this.DobaZmizeníTextu.Value / 100 * 100);
            NorreDex.ProgramSettings.SetProperty("Blikat na tabulích - druh vlaku", this.TabuleBlikáDruhCheckBox.Checked);
            NorreDex.ProgramSettings.SetProperty("Blikat na tabulích - číslo vlaku", this.TabuleBlikáČísloCheckBox.Checked);
            NorreDex.ProgramSettings.SetProperty("Blikat na tabulích - čas", this.TabuleBlikáČasCheckBox.Checked);
            NorreDex.ProgramSettings.SetProperty("Zapnout výstup do HTML souborů", this.TabuleVýstupHTML.Checked);
            // The value is written whatever it is, unlike the load side, which ignores stored
            // values of 99 or less.
            NorreDex.ProgramSettings.SetProperty("Perioda změny běžícího textu", (int)this.TabuleIntervalBěžícíText.Value);
            NorreDex.ProgramSettings.SetProperty("Perioda změny měnícího se textu", (int)this.TabuleIntervalMěnícíSeText.Value);
            NorreDex.ProgramSettings.SetProperty("Interval vykreslení obsahu na tabuli na obrazovce", (int)this.TabuleIntervalVykreslení.Value);
            NorreDex.ProgramSettings.SetProperty("Zobrazovat tabule online přes FTP", this.TabulePoužívatFTP.Checked);
            NorreDex.ProgramSettings.SetProperty("Adresa FTP serveru pro tabule", this.TabuleAdresaServeru.Text);
            NorreDex.ProgramSettings.SetProperty("Uživatel FTP serveru pro tabule", this.TabuleUživatelFTP.Text);
            NorreDex.ProgramSettings.SetProperty("Heslo FTP serveru pro tabule", this.TabuleHesloFTP.Text);
            NorreDex.ProgramSettings.SetProperty("Používat font NorreDex na tabulích", this.FontNorreDexCheckBox.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit anglický popisek na tabulích", this.TabulePopisekAJ.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit na tabulích symboly EC, IC, SC místo textu", this.TabuleLogoEC.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit číslo vlaku menšími číslicemi", this.TabuleMenšíČísliceČíslo.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit zpoždění menšími číslicemi", this.TabuleMenšíČísliceZpoždění.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit nástupiště menšími číslicemi", this.TabuleMenšíČísliceNástupiště.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit kolej menšími číslicemi", this.TabuleMenšíČísliceKolej.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit \"vážení cestující\"", this.HlášeníVáženíCestující.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit číslo u všech vlaků", this.HlášeníHlásitČísloUVšech.Checked);
            NorreDex.ProgramSettings.SetProperty("Krátké hlášení odjezdu při výluce", this.DlouhéHlášeníOdjezdVýluka.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit bezpečnostní upozornění", this.HlášeníBezpečnostníUpozornění.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit nejdříve dopravce, pak linku", this.HlášeníNejdříveDopravce.Checked);
            NorreDex.ProgramSettings.SetProperty("Deaktivovat hlášení Vjíždí", this.HlášeníDeaktivovatVjíždí.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit název vlaku", this.HlásitNázev.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit linku vlaku", this.HlásitLinku.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit dopravce vlaku", this.HlásitDopravce.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit vlak jako \"zpožděný\"", this.HlásitZpožděný.Checked);
            NorreDex.ProgramSettings.SetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\"", (int)this.HlásitZpožděnýOd.Value);
            NorreDex.ProgramSettings.SetProperty("Hlásit pravidelný příjezd u projíždějícího vlaku", this.HlásitPPProjíždějící.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit pravidelný příjezd u končícího vlaku", this.HlásitPPKončící.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit pravidelný odjezd u hlášení bude přistaven", this.HlásitPOBudePřistaven.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit pravidelný odjezd u hlášení odjede", this.HlásitPOOdjede.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit pouze nástupiště", this.HlásitPouzeNástupiště.Checked);
            NorreDex.ProgramSettings.SetProperty("Automaticky hlásit přípoje", this.AutomatickyPřípoje.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit vlak, na který přecházejí přímé vozy", this.HlásitVlakPřímýchVozů.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit projížděné stanice", this.HlásitProjížděnéStanice.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit zastávky na znamení", this.HlásitZastávkyNaZnamení.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit znělku na začátku hlášení", this.HlášeníZnělkaStart.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit znělku mezi hlášeními", this.HlášeníZnělkaBetween.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit znělku na konci fronty", this.HlášeníZnělkaEnd.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit znělku o příjezdu", this.HlášeníZnělkaArrival.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit znělku o zpoždění", this.HlášeníZnělkaDelay.Checked);
            NorreDex.ProgramSettings.SetProperty("Hlásit znělku při mimořádnosti", this.HlášeníZnělkaMimořádnost.Checked);
            NorreDex.ProgramSettings.SetProperty("Používat znělku stanice místo znělky START", this.HlášeníZnělkaStaniceStart.Checked);
            NorreDex.ProgramSettings.SetProperty("Mutace hlášení přijede", this.HlášeníMutacePřijede.Text);
            NorreDex.ProgramSettings.SetProperty("Mutace hlášení zastavil", this.HlášeníMutaceZastavil.Text);
            NorreDex.ProgramSettings.SetProperty("Mutace hlášení přistavení", this.HlášeníMutacePřistavení.Text);
            NorreDex.ProgramSettings.SetProperty("Mutace hlášení nástup", this.HlášeníMutaceNástup.Text);
            NorreDex.ProgramSettings.SetProperty("Mutace hlášení odjezd", this.HlášeníMutaceOdjezd.Text);
            // A plain cast turns the list position into a Podrobnost value, so position n is
            // stored as the member whose numeric value is n, and NačtiNastavení maps it back to
            // position n.
            NorreDex.ProgramSettings.SetProperty("Podrobnost ze směru přijede", (NorreDex.Podrobnost)(int)this.ZeSměruPřijede.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ze směru přijel", (NorreDex.Podrobnost)(int)this.ZeSměruZastavil.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ze směru přijel + odjede", (NorreDex.Podrobnost)(int)this.ZeSměruZastavilOdjede.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ze směru zpoždění", (NorreDex.Podrobnost)(int)this.ZeSměruZpoždění.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru přijede", (NorreDex.Podrobnost)(int)this.VeSměruPřijede.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru přijel", (NorreDex.Podrobnost)(int)this.VeSměruZastavil.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru přijel + odjede", (NorreDex.Podrobnost)(int)this.VeSměruZastavilOdjede.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru zpoždění", (NorreDex.Podrobnost)(int)this.VeSměruZpoždění.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru nastupujte", (NorreDex.Podrobnost)(int)this.VeSměruNastupujte.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru odjede", (NorreDex.Podrobnost)(int)this.VeSměruOdjede.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru přistavení", (NorreDex.Podrobnost)(int)this.VeSměruPřistavení.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Podrobnost ve směru přestup", (NorreDex.Podrobnost)(int)this.VeSměruPřestup.SelectedIndex);
            NorreDex.ProgramSettings.SetProperty("Zobrazit sloupec stanice", this.ZobrazitSloupecStanice.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit sloupec číslo", this.ZobrazitSloupecČíslo.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit sloupec druh", this.ZobrazitSloupecDruh.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit sloupec dopravce", this.ZobrazitSloupecDopravce.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit sloupec název", this.ZobrazitSloupecNázev.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit sloupec vjíždí", this.ZobrazitSloupecVjíždí.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit příznaky zobrazení na tabulích", this.ZobrazitStavTabulí.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit sloupec zpoždění", this.ZobrazitSloupecZpoždění.Checked);
            NorreDex.ProgramSettings.SetProperty("Označit automaticky odbavované spoje", this.NastaveníOznačitAutomaty.Checked);
            NorreDex.ProgramSettings.SetProperty("Zobrazit doplňková tlačítka hlášení", this.ZobrazitDoplňkováTlačítka.Checked);
            NorreDex.ProgramSettings.SetProperty("Podtrhávat písmena klávesových zkratek", this.ZobrazeníKlávesovéZkratky.Checked);
            NorreDex.ProgramSettings.SetProperty("Používat klasický vzhled", this.KlasickýVzhled.Checked);
            // Int32.Parse throws FormatException on text such as "" or "12a", and
            // OverflowException above 2147483647. Either one ends the save here.
            NorreDex.ProgramSettings.SetProperty("Počet řádků výpisu grafikonu", Int32.Parse(this.VýpisGVDPočetŘádků.Text));
            // Uses the current culture, the same one NačtiNastavení used when turning the float
            // into text.
            NorreDex.ProgramSettings.SetProperty("Velikost fontu v náhledu tabulí", Single.Parse(this.VelikostFontuNáhledu.Text));
            NorreDex.ProgramSettings.SetProperty("Používat heslo správce", this.PoužívatHeslo.Checked);
            NorreDex.ProgramSettings.SetProperty("Heslo správce", this.HesloSprávce.Text);
        }
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog hides it and returns that result to
        /// the caller. Nothing here calls UložNastavení, so edits made in the controls are not
        /// written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// ZobrazitTabuleOperátor can be changed only while screen output is on. Disabling it does
        /// not clear its Checked state, so UložNastavení still saves whatever it holds.
        /// </summary>
        private void ZapnoutVýstupMonitory_CheckedChanged(object sender, EventArgs e)
        {
            this.ZobrazitTabuleOperátor.Enabled = ZapnoutVýstupMonitory.Checked;
        }
        /// <summary>
        /// Runs when the form first loads. If the administrator-password setting is on, the Heslo
        /// dialog must return OK, and any other result requests Close. Then the lead-time labels
        /// are filled from the current control values, because the ValueChanged handlers update a
        /// label only after a change.
        /// </summary>
        private void NastaveníProgramu_Load(object sender, EventArgs e)
        {
            // zkontrolovat heslo
            if ((bool)NorreDex.ProgramSettings.GetProperty("Používat heslo správce"))
            {
                // Close is requested from inside Load, but this method does not return there, so
                // the label updates below still run.
                if (new NorreDex.DialogováOkna.Heslo().ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    this.Close();
            }
            // Each label shows its control's seconds as minutes and seconds; for example, 135
            // becomes "2 min 15 s".
            this.PředstihPříjezdLabel.Text = this.ČasNaText(this.PředstihPříjezd.Value);
            this.PředstihVjíždíLabel.Text = this.ČasNaText(this.PředstihVjíždí.Value);
            this.PředstihZastavilLabel.Text = this.ČasNaText(this.PředstihZastavil.Value);
            this.PředstihNástupLabel.Text = this.ČasNaText(this.PředstihNástup.Value);
            this.PředstihOdjezdLabel.Text = this.ČasNaText(this.PředstihOdjezd.Value);
            this.PředstihPříjezdDálkovéLabel.Text = this.ČasNaText(this.PředstihPříjezdDálkové.Value);
            this.PředstihZastavilDálkovéLabel.Text = this.ČasNaText(this.PředstihZastavilDálkové.Value);
            this.PředstihNástupDálkovéLabel.Text = this.ČasNaText(this.PředstihNástupDálkové.Value);
            this.PředstihOdjezdDálkovéLabel.Text = this.ČasNaText(this.PředstihOdjezdDálkové.Value);
        }
        /// <summary>
        /// Asks for confirmation with a localized message from Jazyk.Slovo and an empty caption;
        /// only a Yes answer resets anything.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(Jazyk.Slovo("Mozn_OpravduObn"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Reset acts on ProgramSettings only. NačtiNastavení then copies the new values
                // into the controls; otherwise the form would still show the old values, and a
                // later save would write them back. The blink lead-time controls stay unchanged
                // when the reset value is 0, and so does the running-text period when it is 99 or
                // less.
                NorreDex.ProgramSettings.Reset();
                NačtiNastavení();
            }
        }
        /// <summary>
        /// Splits a count of seconds into whole minutes and the remaining seconds using integer
        /// division and remainder. The (int) cast drops any fraction first, so 90.7 becomes 90 and
        /// then "1 min 30 s". For a negative input both parts come out negative; for example, -75
        /// gives "-1 min -15 s".
        /// </summary>
        private string ČasNaText(decimal čas)
        {
            return (int)čas / 60 + " min " + (int)čas % 60 + " s";
        }
        /// <summary>
        /// Keeps the label in step with the control after each change; the first text comes from
        /// NastaveníProgramu_Load.
        /// </summary>
        private void PředstihPříjezd_ValueChanged(object sender, EventArgs e)
        {
            this.PředstihPříjezdLabel.Text = this.ČasNaText(this.PředstihPříjezd.Value);
        }
        /// <summary>
        /// Same label update as above, for the PředstihVjíždí control.
        /// </summary>
        private void PředstihVjíždí_ValueChanged(object sender, EventArgs e)
        {
            this.PředstihVjíždíLabel.Text = this.ČasNaText(this.PředstihVjíždí.Value);
        }
    }
}
