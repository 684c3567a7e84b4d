#region Poznámky
// Form1.cs contains the main form of application
#endregion Poznámky

#region Using
using System;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.SprávaTabulí;
using NorreDex.DialogováOkna;
#endregion Using

namespace NorreDex
{
	public partial class Form1 : Form
	{
		#region 1. stupeň

		#region Ovládání záložka vlaky

		/// <summary>
		/// Runs when the departure track changes, and only while NastavitKolejZvlášť is set. If
		/// KolejPOStejná is checked, the train's exception range is none of NaPříjezdu, NaOdjezdu
		/// or NaCeléTrase, and both platform boxes hold the same text, the arrival track box is
		/// copied from the departure one. The simulation then gets the new departure track, the
		/// selected timetable row is updated, and the sector button layout is refreshed. It reads
		/// SelectedRows[0], so a timetable row must be selected.
		/// </summary>
		private void ZměnaKolejeOdjezd(object sender, EventArgs e)
		{
			if (NastavitKolejZvlášť){
				// The three range checks keep the arrival track unchanged when the train has an
				// exception range of any of these three kinds.
				if (KolejPOStejná.Checked && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaPříjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase) {
					if (NástupištěOdjezd.Text == NástupištěPříjezd.Text) {
						KolejPříjezd.Text = KolejOdjezd.Text;
					}
				}
				// The simulation is not updated when the exception range is NaOdjezdu or
				// NaCeléTrase. The grid cell and sector state below are still refreshed.
				if (ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaOdjezdu && ZvolenýVlak.ZískejRozsahMimořádnosti() != Vlak.RozsahMimořádnosti.NaCeléTrase) {
					if (NástupištěOdjezd.Text != "") {
						// The track is sent as "platform/track". For example, platform "2" and
						// track "3" give "2/3". With an empty platform, only the track text is
						// sent.
						SpuštěnáSimulace.NastavOdjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, NástupištěOdjezd.Text + "/" + KolejOdjezd.Text);
					}else{
						SpuštěnáSimulace.NastavOdjezdovouKolej(ZvolenýVlak.Stanice, ZvolenýVlak.ČísloSpoje, KolejOdjezd.Text);
					}
				}
				// Shows the name as the train now holds it, with any sectors included, so the grid
				// matches the simulation rather than the raw box text.
				VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejO].Value = ZvolenýVlak.OdjezdováKolej.NázevKolejeSektor;
				SektorOViditelný();
			}
		}

		/// <summary>
		/// Turns the departure sector button on or off and resizes the neighbouring box to make
		/// room for it. With NastavitKolejZvlášť the track box changes between 105 and 66 pixels.
		/// Otherwise the platform box changes between 171 and 132 pixels. In both layouts the box
		/// shrinks by 39 pixels when the button is on.
		/// </summary>
		private void SektorOViditelný()
		{
			if (NastavitKolejZvlášť){
				// With no train selected the button is disabled and the box gets its full width,
				// so later code never dereferences a null train.
				if (ZvolenýVlak == null) {
					KolejOdjezd.Width = 105;
					SektorOdjezd.Enabled = false;
					return;
				}
                // Finds the edge in the station's track layout by the train's departure track
                // name. A non-empty Sektory string means the track has sectors to choose from.
                if (SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).KolejištěStanice.HranaNázev(ZvolenýVlak.OdjezdováKolej.NázevKoleje).Sektory != "") {
					KolejOdjezd.Width = 66;
					SektorOdjezd.Enabled = true;
				}else{
					KolejOdjezd.Width = 105;
					SektorOdjezd.Enabled = false;
				}
			}else{
				if (ZvolenýVlak == null) {
					NástupištěOdjezd.Width = 171;
					SektorOdjezd.Enabled = false;
					return;
				}
                if (SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).KolejištěStanice.HranaNázev(ZvolenýVlak.OdjezdováKolej.NázevKoleje).Sektory != "") {
					NástupištěOdjezd.Width = 132;
					SektorOdjezd.Enabled = true;
				}else{
					NástupištěOdjezd.Width = 171;
					SektorOdjezd.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Arrival counterpart of SektorOViditelný. It uses the same widths, but looks up the
		/// train's arrival track and drives the arrival boxes.
		/// </summary>
		private void SektorPViditelný()
		{
			if (NastavitKolejZvlášť){
				if (ZvolenýVlak == null) {
					KolejPříjezd.Width = 105;
					SektorPříjezd.Enabled = false;
					return;
				}
				if (SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).KolejištěStanice.HranaNázev(ZvolenýVlak.PříjezdováKolej.NázevKoleje).Sektory != "") {
					KolejPříjezd.Width = 66;
					SektorPříjezd.Enabled = true;
				}else{
					KolejPříjezd.Width = 105;
					SektorPříjezd.Enabled = false;
				}
			}else{
				if (ZvolenýVlak == null) {
					NástupištěPříjezd.Width = 171;
					SektorPříjezd.Enabled = false;
					return;
				}
				if (SpuštěnáSimulace.StaniceNázev(ZvolenýVlak.Stanice).KolejištěStanice.HranaNázev(ZvolenýVlak.PříjezdováKolej.NázevKoleje).Sektory != "") {
					NástupištěPříjezd.Width = 132;
					SektorPříjezd.Enabled = true;
				}else{
					NástupištěPříjezd.Width = 171;
					SektorPříjezd.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Opens the sector picker for the arrival track. The picker gets the sectors the layout
		/// edge offers and the sectors the train currently has. On OK, the chosen list is stored in
		/// the track and written back to the train, the grid and the simulation. ZvolenýVlak must
		/// not be null, and a timetable row must be selected.
		/// </summary>
		private void SektorPříjezd_Click(object sender, EventArgs e)
		{
			Vlak DenVlak = ZvolenýVlak;
			Stanice.Kolejiště Kol = SpuštěnáSimulace.StaniceNázev(DenVlak.Stanice).KolejištěStanice;
			VybranéSektory Sektory = new VybranéSektory(Kol.HranaNázev(DenVlak.PříjezdováKolej.NázevKoleje).Sektory, DenVlak.PříjezdováKolej.Sektory);
			if (Sektory.ShowDialog() == DialogResult.OK) {
				// The track is read into a local, given the new sectors and assigned back to the
				// train. NázevKolejeSektor then reflects the choice.
				Hrana Koleje = DenVlak.PříjezdováKolej;
				Koleje.Sektory = Sektory.SeznamSektorů;
				DenVlak.PříjezdováKolej = Koleje;
				VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejP].Value = DenVlak.PříjezdováKolej.NázevKolejeSektor;
				
				SpuštěnáSimulace.NastavPříjezdovouKolej(DenVlak.Stanice, DenVlak.ČísloSpoje, Koleje.NázevKolejeSektor);
				// With KolejPOStejná checked, the same track value also becomes the departure
				// track. The grid and simulation are updated for it too, so both directions stay
				// identical.
				if (KolejPOStejná.Checked) {
					DenVlak.OdjezdováKolej = Koleje;
					VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejO].Value = DenVlak.OdjezdováKolej.NázevKolejeSektor;
					SpuštěnáSimulace.NastavOdjezdovouKolej(DenVlak.Stanice, DenVlak.ČísloSpoje, Koleje.NázevKolejeSektor);
				}
			}
		}

		/// <summary>
		/// Mirror of SektorPříjezd_Click for the departure track. The arrival track is overwritten
		/// only when KolejPOStejná is checked.
		/// </summary>
		private void SektorOdjezd_Click(object sender, EventArgs e)
		{
			Vlak DenVlak = ZvolenýVlak;
			Stanice.Kolejiště Kol = SpuštěnáSimulace.StaniceNázev(DenVlak.Stanice).KolejištěStanice;
			VybranéSektory Sektory = new VybranéSektory(Kol.HranaNázev(DenVlak.OdjezdováKolej.NázevKoleje).Sektory, DenVlak.OdjezdováKolej.Sektory);
			if (Sektory.ShowDialog() == DialogResult.OK) {
				Hrana Koleje = DenVlak.OdjezdováKolej;
				Koleje.Sektory = Sektory.SeznamSektorů;
				DenVlak.OdjezdováKolej = Koleje;
				VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejO].Value = DenVlak.OdjezdováKolej.NázevKolejeSektor;
				SpuštěnáSimulace.NastavOdjezdovouKolej(DenVlak.Stanice, DenVlak.ČísloSpoje, Koleje.NázevKolejeSektor);
				if (KolejPOStejná.Checked) {
					DenVlak.PříjezdováKolej = Koleje;
					VýpisGrafikonu.SelectedRows[0].Cells[IndexSloupceKolejP].Value = DenVlak.PříjezdováKolej.NázevKolejeSektor;
					SpuštěnáSimulace.NastavPříjezdovouKolej(DenVlak.Stanice, DenVlak.ČísloSpoje, Koleje.NázevKolejeSektor);
				}
			}
		}
		#endregion Ovládání záložka vlaky

		#region Odjezdové tabule v TabulkaOdjezd_SelectionChanged
		/// <summary>
		/// aktualizuje celý výpis tabulí vybrané stanice
		/// </summary>
		private void TabulkaHlášení_SelectionChanged(object sender, EventArgs e)
		{
			// All board listings are refreshed first, so the previews filled next match the newly
			// selected station.
			AktualizujVýpisPříjezdovýchTabulí();
			AktualizujVýpisOdjezdovýchTabulí();
			AktualizujVýpisNástupištníchTabulí();
			AktualizujVýpisPodchodovýchTabulí();
			NaplňNáhledyTabulí();

			// When muted, an empty station name is passed so that no station is listened to. The
			// label shows the station with a localized "muted" suffix.
			if (ZtlumitMenuItem.Checked) {
				SpuštěnáSimulace.NastavStaniciPříposlech("");
				PříposlechLabel.Text = ZvolenáStanice.Název + Jazyk.Slovo("Hlavni_ztlumeno");
			}else{
				SpuštěnáSimulace.NastavStaniciPříposlech(ZvolenáStanice.Název);
				PříposlechLabel.Text = ZvolenáStanice.Název;
			}
			AktualizujVýpisFronty();
		}

		/// <summary>
		/// On a right click over a row, only that row is selected and the row menu is attached. The
		/// menu command handlers then read SelectedRows[0] and act on the clicked row.
		/// </summary>
		private void PřehledPříjezdy_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				DataGridView.HitTestInfo hi = PřehledPříjezdy.HitTest(e.X, e.Y);
				if (hi.RowIndex != -1) {
					PřehledPříjezdy.ClearSelection();
					PřehledPříjezdy.Rows[hi.RowIndex].Selected = true;
					PřehledPříjezdy.ContextMenuStrip = NabídkaŘádky;
				}else{
					// A click outside any row gets a fresh empty menu, so the row commands cannot
					// open with no meaningful row.
					PřehledPříjezdy.ContextMenuStrip = new ContextMenuStrip();
				}
			}

		}

		private void PřehledOdjezdy_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				DataGridView.HitTestInfo hi = PřehledOdjezdy.HitTest(e.X, e.Y);
				if (hi.RowIndex != -1) {
					PřehledOdjezdy.ClearSelection();
					PřehledOdjezdy.Rows[hi.RowIndex].Selected = true;
					PřehledOdjezdy.ContextMenuStrip = NabídkaŘádky;
				}else{
					PřehledOdjezdy.ContextMenuStrip = new ContextMenuStrip();
				}
			}
		}

		/// <summary>
		/// Adds a supplementary row for the train under the selected line of the arrival listing
		/// (tab 0) or the departure listing (tab 1). The flag passed to PřidejDŘNaTabule is false
		/// for arrivals and true for departures. SelectedIndex has only one value, so at most one
		/// branch runs.
		/// </summary>
		private void NabídkaTabulePřidatDŘ_Click(object sender, EventArgs e)
		{
			if (NáhledyTabulí.SelectedIndex == 0 && PřehledPříjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledPříjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				// Grid row 0 in that case is the information line itself and maps to -1. Nothing
				// is done for it.
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekČíslo(ŘádekVýpisu);
				// The board line carries only the train number. The train object is looked up in
				// the station by that number.
				Vlak DenVlak = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).VlakČíslo(Řádek.Číslo);
				PřidejDŘNaTabule(false, DenVlak);
			}
			if (NáhledyTabulí.SelectedIndex == 1 && PřehledOdjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledOdjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekČíslo(ŘádekVýpisu);
				Vlak DenVlak = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).VlakČíslo(Řádek.Číslo);
				PřidejDŘNaTabule(true, DenVlak);
			}
		}

		/// <summary>
		/// Uses the same grid-to-line mapping as adding. It removes the supplementary row of the
		/// train's connection number from the arrival or departure board.
		/// </summary>
		private void NabídkaTabuleSmazatDŘ_Click(object sender, EventArgs e)
		{
			if (NáhledyTabulí.SelectedIndex == 0 && PřehledPříjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledPříjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekČíslo(ŘádekVýpisu);
				Vlak DenVlak = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).VlakČíslo(Řádek.Číslo);
				SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.SmažDoplňkovýŘádek(DenVlak.ČísloSpoje);
			}
			if (NáhledyTabulí.SelectedIndex == 1 && PřehledOdjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledOdjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekČíslo(ŘádekVýpisu);
				Vlak DenVlak = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).VlakČíslo(Řádek.Číslo);
				SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.SmažDoplňkovýŘádek(DenVlak.ČísloSpoje);
			}
		}

		/// <summary>
		/// Opens the display editor for the selected train's main row on the arrival or departure
		/// board. Here the board name is empty. The lookups return early on a missing line or main
		/// row.
		/// </summary>
		private void NabídkaTabuleEditovat_Click(object sender, EventArgs e)
		{
			if (NáhledyTabulí.SelectedIndex == 0 && PřehledPříjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledPříjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekČíslo(ŘádekVýpisu);
				if (Řádek == null) {
					return;
				}
				ŘádekHlavní DoplňkovýŘádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekVlak(Řádek.Číslo);
				if (DoplňkovýŘádek == null) {
					return;
				}
				EditaceZobrazení EditVischnut = new EditaceZobrazení(DoplňkovýŘádek, "");
				EditVischnut.Text = Jazyk.Slovo("Hlavni_editacevlaku") + Řádek.Číslo + Jazyk.Slovo("Hlavni_naprijtab");
				// A Retry result asks for the train's line to be printed again with the
				// timetable's culture, so edits show at once. Any other result leaves the listing
				// unchanged.
				if (EditVischnut.ShowDialog() == DialogResult.Retry) {
					SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).VypišVlakPříjezd(Řádek.Číslo, SpuštěnáSimulace.Grafikon.Kultura);
				}
			}
			if (NáhledyTabulí.SelectedIndex == 1 && PřehledOdjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledOdjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekČíslo(ŘádekVýpisu);
				if (Řádek == null) {
					return;
				}
				ŘádekHlavní DoplňkovýŘádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekVlak(Řádek.Číslo);
				if (DoplňkovýŘádek == null) {
					return;
				}
				EditaceZobrazení EditVischnut = new EditaceZobrazení(DoplňkovýŘádek, "");
				EditVischnut.Text = Jazyk.Slovo("Hlavni_editacevlaku") + Řádek.Číslo + Jazyk.Slovo("Hlavni_naodjtab");
				if (EditVischnut.ShowDialog() == DialogResult.Retry) {
					SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).VypišVlakOdjezd(Řádek.Číslo, SpuštěnáSimulace.Grafikon.Kultura);
				}
			}
		}
		
		/// <summary>
		/// Uses the same mapping as editing, but tests the tab by identity rather than index. It
		/// clears the board data stored in the train's main row.
		/// </summary>
		private void obnovitZobrazeníSpojeToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (NáhledyTabulí.SelectedTab == NáhledTabulePříjezdy && PřehledPříjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledPříjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekČíslo(ŘádekVýpisu);
				if (Řádek == null) {
					return;
				}
				ŘádekHlavní DoplňkovýŘádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Příjezdy.ŘádekVlak(Řádek.Číslo);
				if (DoplňkovýŘádek == null) {
					return;
				}
				DoplňkovýŘádek.SmažÚdajeTabulí();
			}
			if (NáhledyTabulí.SelectedTab == NáhledTabuleOdjezdy && PřehledOdjezdy.SelectedRows.Count != 0) {
				int ŘádekVýpisu = PřehledOdjezdy.SelectedRows[0].Index;
				if (!SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.InformačníŘádek.Prázdný) {
					ŘádekVýpisu -= 1;
				}
				if (ŘádekVýpisu < 0) {
					return;
				}
				ŘádekVlak Řádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekČíslo(ŘádekVýpisu);
				if (Řádek == null) {
					return;
				}
				ŘádekHlavní DoplňkovýŘádek = SpuštěnáSimulace.StaniceNázev(ZvolenáStanice.Název).Odjezdy.ŘádekVlak(Řádek.Číslo);
				if (DoplňkovýŘádek == null) {
					return;
				}
				DoplňkovýŘádek.SmažÚdajeTabulí();
			}
		}

		/// <summary>
		/// index is relative to the named board's displayed rows. Only train rows are handled; any
		/// other row kind is ignored. The train's main row is found among the board's rows by
		/// number, and the editor is opened bound to this board name.
		/// </summary>
		private void EditovatZobrazeníŘádku(string názevTabule, int index)
		{
			IVýstup Výstup = SpuštěnáSimulace.VýstupNázev(názevTabule);
			SpuštěnáSimulace.StaniceNázev(Výstup.Stanice);
			// ZobrazenéŘádky is indexed directly, so callers must pass an index within that
			// board's displayed rows.
			IŘádek Řádek = Výstup.ZobrazenéŘádky[index];	// řádek na zvoleném místě
			if (Řádek is ŘádekVlak && Řádek != null) {
				ŘádekHlavní Vlak = Výstup.Řádky.ŘádekVlak(((ŘádekVlak) Řádek).Číslo);
				if (Vlak == null) {
					return;
				}
				EditaceZobrazení EditovatDŘ = new EditaceZobrazení(Vlak, názevTabule);
				EditovatDŘ.Text = názevTabule + Jazyk.Slovo("Hlavni_editacevlaku2") + Vlak.Číslo;
				EditovatDŘ.ShowDialog();
			}
		}

		/// <summary>
		/// Like EditovatZobrazeníŘádku, but with no dialog. It clears only this board's stored data
		/// for the train's main row and leaves other boards untouched.
		/// </summary>
		private void ObnovZobrazeníŘádku(string názevTabule, int index)
		{
			IVýstup Výstup = SpuštěnáSimulace.VýstupNázev(názevTabule);
			SpuštěnáSimulace.StaniceNázev(Výstup.Stanice);
			IŘádek ŘádekHlavní = Výstup.ZobrazenéŘádky[index];		//řádek na zvoleném místě
			if (ŘádekHlavní is ŘádekVlak && ŘádekHlavní != null) {
				Data.SprávaTabulí.ŘádekHlavní Vlak = Výstup.Řádky.ŘádekVlak(((ŘádekVlak) ŘádekHlavní).Číslo);
				if (Vlak == null) {
					return;
				}
				Vlak.SmažÚdajeTabule(názevTabule);
			}
		}
		
		/// <summary>
		/// The overview grid lists the rows of all arrival boards of the station one after another,
		/// and each row header holds its board's name. Row counts of same-kind boards earlier in
		/// Výstupy are subtracted to get the row's index within its own board. For example, board A
		/// has 4 rows and B has 5. Double-clicking grid row 6, headed B, gives 6 - 4 = 2, the third
		/// row of B. This relies on the grid order matching the order of Výstupy.
		/// </summary>
		private void PřehledPříjezdové_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1) {
				string názevTabule = (string) PřehledPříjezdové.Rows[e.RowIndex].HeaderCell.Value;
				int index = e.RowIndex;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					// Only boards of the same kind and station count, because other boards are not
					// shown in this grid.
					if (Tabule.Druh == DruhyVýstupu.Příjezdová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
		}

		/// <summary>
		/// Departure-board version of the same index mapping.
		/// </summary>
		private void PřehledOdjezdové_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1) {
				string názevTabule = (string) PřehledOdjezdové.Rows[e.RowIndex].HeaderCell.Value;
				int index = e.RowIndex;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Odjezdová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
		}

		/// <summary>
		/// Underpass-board version of the same index mapping.
		/// </summary>
		private void PřehledPodchodové_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1) {
				string názevTabule = (string)PřehledPodchodové.Rows[e.RowIndex].HeaderCell.Value;
				int index = e.RowIndex;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Stanice == ZvolenáStanice.Název && Tabule.Druh == DruhyVýstupu.Podchodová) {
						if (Tabule.Název == názevTabule) {
							PodchodováTabule PT = (PodchodováTabule) Tabule;
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
		}

		/// <summary>
		/// Platform-board version of the same index mapping.
		/// </summary>
		private void PřehledNástupištní_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1) {
				string názevTabule = (string)PřehledNástupištní.Rows[e.RowIndex].HeaderCell.Value;
				int index = e.RowIndex;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Stanice == ZvolenáStanice.Název && Tabule.Druh == DruhyVýstupu.Nástupištní) {
						if (Tabule.Název == názevTabule) {
							NástupištníTabule NT = (NástupištníTabule) Tabule;
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
		}
		
		/// <summary>
		/// Context-menu version of the double-click editing. It applies to whichever of the four
		/// board overviews is the selected tab, with the same subtraction of preceding boards' row
		/// counts before calling EditovatZobrazeníŘádku.
		/// </summary>
		private void NabídkaTabuleEditovatSpoj_Click(object sender, EventArgs e)
		{
			if (NáhledyTabulí.SelectedTab == NáhledTabulePříjezdové && PřehledPříjezdové.SelectedRows.Count != 0) {
				int index = PřehledPříjezdové.SelectedRows[0].Index;
				string názevTabule = (string) PřehledPříjezdové.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Příjezdová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
			if (NáhledyTabulí.SelectedTab == NáhledTabuleOdjezdové && PřehledOdjezdové.SelectedRows.Count != 0) {
				int index = PřehledOdjezdové.SelectedRows[0].Index;
				string názevTabule = (string) PřehledOdjezdové.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Odjezdová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
			if (NáhledyTabulí.SelectedTab == NáhledTabulePodchodové && PřehledPodchodové.SelectedRows.Count != 0) {
				int index = PřehledPodchodové.SelectedRows[0].Index;
				string názevTabule = (string)PřehledPodchodové.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Podchodová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
			if (NáhledyTabulí.SelectedTab == NáhledTabuleNástupištní && PřehledNástupištní.SelectedRows.Count != 0) {
				int index = PřehledNástupištní.SelectedRows[0].Index;
				string názevTabule = (string)PřehledNástupištní.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Nástupištní && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				EditovatZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
		}
		
		/// <summary>
		/// Same tab dispatch and row-index mapping as NabídkaTabuleEditovatSpoj_Click. It passes
		/// the result to ObnovZobrazeníŘádku, clearing the data of one board only.
		/// </summary>
		private void obnovitZobrazeníSpojeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (NáhledyTabulí.SelectedTab == NáhledTabulePříjezdové && PřehledPříjezdové.SelectedRows.Count != 0) {
				int index = PřehledPříjezdové.SelectedRows[0].Index;
				string názevTabule = (string) PřehledPříjezdové.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Příjezdová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				ObnovZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
			if (NáhledyTabulí.SelectedTab == NáhledTabuleOdjezdové && PřehledOdjezdové.SelectedRows.Count != 0) {
				int index = PřehledOdjezdové.SelectedRows[0].Index;
				string názevTabule = (string) PřehledOdjezdové.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Odjezdová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				ObnovZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
			if (NáhledyTabulí.SelectedTab == NáhledTabulePodchodové && PřehledPodchodové.SelectedRows.Count != 0) {
				int index = PřehledPodchodové.SelectedRows[0].Index;
				string názevTabule = (string)PřehledPodchodové.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Podchodová && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				ObnovZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
			if (NáhledyTabulí.SelectedTab == NáhledTabuleNástupištní && PřehledNástupištní.SelectedRows.Count != 0) {
				int index = PřehledNástupištní.SelectedRows[0].Index;
				string názevTabule = (string)PřehledNástupištní.Rows[index].HeaderCell.Value;
				int rádkyOstatníchTabulí = 0;
				foreach (IVýstup Tabule in SpuštěnáSimulace.Výstupy) {
					if (Tabule.Druh == DruhyVýstupu.Nástupištní && Tabule.Stanice == ZvolenáStanice.Název) {
						if (Tabule.Název == názevTabule) {
							break;
						}
						rádkyOstatníchTabulí += Tabule.PočetŘádků;
					}
				}
				ObnovZobrazeníŘádku(názevTabule, index - rádkyOstatníchTabulí);
			}
		}

		#endregion Odjezdové tabule v TabulkaOdjezd_SelectionChanged

		#region Ovládací prvky vnějších tabulí

		/// <summary>
		/// Like the listing handlers, but attaches the board menu NabídkaTabule, whose commands
		/// resolve the board from the row header.
		/// </summary>
		private void PřehledPříjezdové_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				DataGridView.HitTestInfo hi = PřehledPříjezdové.HitTest(e.X, e.Y);
				if (hi.RowIndex != -1) {
					PřehledPříjezdové.ClearSelection();
					PřehledPříjezdové.Rows[hi.RowIndex].Selected = true;
					PřehledPříjezdové.ContextMenuStrip = NabídkaTabule;
				}else{
					PřehledPříjezdové.ContextMenuStrip = new ContextMenuStrip();
				}
			}
		}

		/// <summary>
		/// Departure-board overview counterpart, with the same row selection and menu choice.
		/// </summary>
		private void PřehledOdjezdové_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				DataGridView.HitTestInfo hi = PřehledOdjezdové.HitTest(e.X, e.Y);
				if (hi.RowIndex != -1) {
					PřehledOdjezdové.ClearSelection();
					PřehledOdjezdové.Rows[hi.RowIndex].Selected = true;
					PřehledOdjezdové.ContextMenuStrip = NabídkaTabule;
				}else{
					PřehledOdjezdové.ContextMenuStrip = new ContextMenuStrip();
				}
			}
		}

		/// <summary>
		/// Underpass-board overview counterpart, with the same row selection and menu choice.
		/// </summary>
		private void PřehledPodchodové_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				DataGridView.HitTestInfo hi = PřehledPodchodové.HitTest(e.X, e.Y);
				if (hi.RowIndex != -1) {
					PřehledPodchodové.ClearSelection();
					PřehledPodchodové.Rows[hi.RowIndex].Selected = true;
					PřehledPodchodové.ContextMenuStrip = NabídkaTabule;
				}else{
					PřehledPodchodové.ContextMenuStrip = new ContextMenuStrip();
				}
			}
		}
		#endregion Ovládací prvky vnějších tabulí
		#endregion 1. stupeň
	}
}
