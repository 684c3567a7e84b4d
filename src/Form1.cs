/*
 * Fills and maintains the timetable grid VýpisGrafikonu and four board overview grids for the
 * running simulation. Grid rows follow, by position, the list returned by ZískejVypisovanéVlaky,
 * capped at PočetŘádkůVýpisuGVD rows. Each row is filled by NastavŘádekVýpisu (columns 0–14), then
 * NastavPříznakyŘádekVýpisu (status images 15–23), then FormátujŘádek, which reads cells 1 and 2
 * back to find the train, so that order must hold. NačtiDáleVýpisGrafikonu patches the grid in
 * place after connections change, and a click on column 0 toggles grouping, which hides every row
 * of a connection except the first. The board grids are cleared and rebuilt from the simulation
 * outputs of the selected station.
 */
namespace NorreDex
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Linq;
	using System.Windows.Forms;
	using NorreDex.Data;
	using NorreDex.Nástroje;

	public partial class Form1 : Form
    {
		/// <summary>
		/// Removes rows whose connection number matches a removed connection. Inserts rows for
		/// added trains at their positions in the current train list. Then trims the bottom and
		/// refills the tail so the grid again holds PočetŘádkůVýpisuGVD rows.
		/// </summary>
		private void NačtiDáleVýpisGrafikonu(NorreDex.Data.OdstraněnéPřidanéSpoje odstraněnéPřidané)
		{
			// When nothing changed, the method returns before the grid is touched and before
			// ZměnaVlaku runs.
			if (odstraněnéPřidané.OdstraněnéSpoje.Count == 0 && odstraněnéPřidané.PřidanéSpoje.Count == 0)
			{
				return;
			}
			// num is the net number of rows missing from the window: it goes up by one for each
			// removed row and down by one for each inserted row. For example, 3 removed and 1
			// inserted leaves num = 2, so the last 2 slots are refilled at the end.
			int num = 0;
			foreach (NorreDex.Data.Spoj odstraněnéSpoj in odstraněnéPřidané.OdstraněnéSpoje)
			{
				// The bound i + num < PočetŘádkůVýpisuGVD shrinks as rows go, matching the
				// shrinking grid. The i-- after RemoveAt makes the loop look again at the row that
				// slid up into index i.
				for (int i = 0; i + num < this.PočetŘádkůVýpisuGVD; i++)
				{
					if ((string)this.VýpisGrafikonu.Rows[i].Cells[2].Value == odstraněnéSpoj.ČísloSpoje)
					{
						this.VýpisGrafikonu.Rows.RemoveAt(i);
						i--;
						num++;
					}
				}
			}
			List<NorreDex.Data.Vlak> vypisovanéVlaky = this.ZískejVypisovanéVlaky();
			List<NorreDex.Data.Vlak> list = new List<NorreDex.Data.Vlak>();
			foreach (NorreDex.Data.Spoj přidanéSpoj in odstraněnéPřidané.PřidanéSpoje)
			{
				foreach (NorreDex.Data.Vlak vlak in přidanéSpoj.Vlaky)
				{
					// Only trains that fall inside the shown window are inserted. IndexOf returns
					// -1 for a train not in the list, so such a train is skipped by this
					// check.
					if (vypisovanéVlaky.IndexOf(vlak) >= 0 && vypisovanéVlaky.IndexOf(vlak) < this.PočetŘádkůVýpisuGVD)
					{
						list.Add(vlak);
					}
				}
			}
			// Inserting in ascending position keeps each target index right. The indexes come from
			// the new list, which already counts the trains placed before them. For example, with
			// trains at 2 and 5, inserting at 2 first pushes the old row 4 down to 5, and the
			// train at 5 then goes in just before it.
			list = list.OrderBy(delegate(NorreDex.Data.Vlak o)
			{
				return vypisovanéVlaky.IndexOf(o);
			}).ToList<NorreDex.Data.Vlak>();
			foreach (NorreDex.Data.Vlak vlak2 in list)
			{
				int num2 = vypisovanéVlaky.IndexOf(vlak2);
				// Rows.Insert adds an empty row. The three calls below fill it in the same order
				// PřidejŘádekVýpisu uses.
				this.VýpisGrafikonu.Rows.Insert(num2, new object[0]);
				this.NastavŘádekVýpisu(num2, vlak2);
				this.NastavPříznakyŘádekVýpisu(num2, vlak2);
				this.FormátujŘádek(num2);
				// Visibility follows the same rule as appended rows. The filter decides first, and
				// then any train other than the first of a grouped connection is hidden.
				this.VýpisGrafikonu.Rows[num2].Visible = this.AplikovanýFiltr.JeVlakZobrazen(vlak2);
				NorreDex.Data.Spoj spoj = this.SpuštěnáSimulace.SpojČíslo(vlak2.ČísloSpoje);
				if (spoj.Vlaky.IndexOf(vlak2) != 0 && spoj.Seskupen)
				{
					this.VýpisGrafikonu.Rows[num2].Visible = false;
				}
				// Each inserted row uses up one missing slot. If more rows were inserted than
				// removed, num turns negative, the trimming loop cuts the overflow, and the refill
				// loop below runs zero times.
				num--;
			}
			// Insertions can push rows past the window, so the surplus is cut from the bottom.
			while (this.VýpisGrafikonu.Rows.Count > this.PočetŘádkůVýpisuGVD)
			{
				this.VýpisGrafikonu.Rows.RemoveAt(this.PočetŘádkůVýpisuGVD);
			}
			// If the grid held PočetŘádkůVýpisuGVD rows before the change, it now holds
			// PočetŘádkůVýpisuGVD − num rows, so each appended row lands at index j. Positions
			// past the end of the train list get a null train, which gives a blank row.
			for (int j = this.PočetŘádkůVýpisuGVD - num; j < this.PočetŘádkůVýpisuGVD; j++)
			{
				NorreDex.Data.Vlak vlak3 = null;
				if (j < vypisovanéVlaky.Count)
				{
					vlak3 = vypisovanéVlaky[j];
				}
				this.PřidejŘádekVýpisu(vlak3);
				this.FormátujŘádek(j);
				this.VýpisGrafikonu.Rows[j].Visible = this.AplikovanýFiltr.JeVlakZobrazen(vlak3);
				if (vlak3 != null)
				{
					NorreDex.Data.Spoj spoj2 = this.SpuštěnáSimulace.SpojČíslo(vlak3.ČísloSpoje);
					if (spoj2.Vlaky.IndexOf(vlak3) != 0 && spoj2.Seskupen)
					{
						this.VýpisGrafikonu.Rows[j].Visible = false;
					}
				}
			}
			this.ZměnaVlaku();
		}

		/// <summary>
		/// Refreshes only the status images and formatting, matching list entries to rows by index.
		/// It stops at the grid's actual row count rather than the window size.
		/// </summary>
		private void AktualizujVýpisGrafikonuPříznaky()
        {
			List<NorreDex.Data.Vlak> list = this.ZískejVypisovanéVlaky();
			for (int i = 0; i < list.Count; i++)
			{
				if (i >= this.VýpisGrafikonu.Rows.Count)
				{
					break;
				}
				this.NastavPříznakyŘádekVýpisu(i, list[i]);
				this.FormátujŘádek(i);
			}
        }

		/// <summary>
		/// Rewrites only the delay cells 10 and 12 for rows inside the window. A starting train has
		/// no arrival delay and an ending train has no departure delay, so those cells keep the
		/// empty text set by NastavŘádekVýpisu.
		/// </summary>
		private void AktualizujVýpisGrafikonuZpoždění()
        {
			List<NorreDex.Data.Vlak> list = this.ZískejVypisovanéVlaky();
			for (int i = 0; i < list.Count; i++)
			{
				if (i >= this.PočetŘádkůVýpisuGVD)
				{
					break;
				}
				if (list[i].Typ != NorreDex.Data.Vlak.TypVlaku.Začínající)
				{
					this.VýpisGrafikonu.Rows[i].Cells[10].Value = list[i].ZpožděníPříjezd.ToString();
				}
				if (list[i].Typ != NorreDex.Data.Vlak.TypVlaku.Končící)
				{
					this.VýpisGrafikonu.Rows[i].Cells[12].Value = list[i].ZpožděníOdjezd.ToString();
				}
			}
		}

		/// <summary>
		/// Writes columns 0–14 of an existing row. With a null train, columns 1–14 are blanked and
		/// column 0 keeps its current image.
		/// </summary>
		private void NastavŘádekVýpisu(int index, NorreDex.Data.Vlak vlak)
		{
			if (vlak != null)
			{
				string text = "";
				string text2 = "";
				string text3 = "";
				string text4 = "";
				// Column 6 joins the shortened connection name and the line. Name "X" with line
				// "S1" gives "X, S1". An empty name gives just the line, and an empty line gives
				// just the name.
				string text5 = ZkrácenéNázvy.ZkraťNázevPokudMožno(vlak.JménoSpoje);
				if (vlak.LinkaSpoje != "")
				{
					if (text5 == "")
					{
						text5 = vlak.LinkaSpoje;
					}
					else
					{
						text5 = text5 + ", " + vlak.LinkaSpoje;
					}
				}
				string nÁZEV_KOLEJE_SEKTOR = vlak.PříjezdováKolej.NázevKolejeSektor;
				string nÁZEV_KOLEJE_SEKTOR2 = vlak.OdjezdováKolej.NázevKolejeSektor;
				Image obrázekTypVlaku = PomocnéMetody.VraťObrázekTypVlaku(vlak);
				Image obrázekSeskupit = PomocnéMetody.VraťObrázekSeskupit(this.SpuštěnáSimulace.SpojČíslo(vlak.ČísloSpoje), vlak);
				// Arrival texts are skipped for starting trains and departure texts for ending
				// trains, so those cells hold "".
				if (vlak.Typ != NorreDex.Data.Vlak.TypVlaku.Začínající)
				{
					// ToShortTimeString formats the time using the current culture.
					text = vlak.PravidelnýPříjezd.ToShortTimeString();
					text2 = vlak.ZpožděníPříjezd.ToString();
				}
				if (vlak.Typ != NorreDex.Data.Vlak.TypVlaku.Končící)
				{
					text3 = vlak.PravidelnýOdjezd.ToShortTimeString();
					text4 = vlak.ZpožděníOdjezd.ToString();
				}
				// Column 0 gets the grouping icon, which VýpisGrafikonu_CellClick later swaps when
				// grouping is toggled.
				this.VýpisGrafikonu.Rows[index].Cells[0].Value = obrázekSeskupit;
				this.VýpisGrafikonu.Rows[index].Cells[1].Value = this.SpuštěnáSimulace.StaniceNázev(vlak.Stanice).ZkrácenýNázev;
				// Cells 1 and 2 are the keys that FormátujŘádek, VýpisGrafikonu_CellClick and
				// NačtiDáleVýpisGrafikonu read back, so they must be filled before formatting
				// runs.
				this.VýpisGrafikonu.Rows[index].Cells[2].Value = vlak.ČísloSpoje;
				this.VýpisGrafikonu.Rows[index].Cells[3].Value = vlak.Druh.ToString();
				this.VýpisGrafikonu.Rows[index].Cells[4].Value = obrázekTypVlaku;
				this.VýpisGrafikonu.Rows[index].Cells[5].Value = ZkrácenéNázvy.ZkraťDopravcePokudMožno(vlak.Dopravce);
				this.VýpisGrafikonu.Rows[index].Cells[6].Value = text5;
				this.VýpisGrafikonu.Rows[index].Cells[7].Value = ZkrácenéNázvy.ZkraťStaniciPokudMožno(vlak.VýchozíStanice);
				this.VýpisGrafikonu.Rows[index].Cells[8].Value = ZkrácenéNázvy.ZkraťStaniciPokudMožno(vlak.CílováStanice);
				this.VýpisGrafikonu.Rows[index].Cells[9].Value = text;
				this.VýpisGrafikonu.Rows[index].Cells[10].Value = text2;
				this.VýpisGrafikonu.Rows[index].Cells[11].Value = text3;
				this.VýpisGrafikonu.Rows[index].Cells[12].Value = text4;
				this.VýpisGrafikonu.Rows[index].Cells[13].Value = nÁZEV_KOLEJE_SEKTOR;
				this.VýpisGrafikonu.Rows[index].Cells[14].Value = nÁZEV_KOLEJE_SEKTOR2;
				return;
			}
			this.VýpisGrafikonu.Rows[index].Cells[1].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[2].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[3].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[4].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[5].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[6].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[7].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[8].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[9].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[10].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[11].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[12].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[13].Value = "";
			this.VýpisGrafikonu.Rows[index].Cells[14].Value = "";
		}

		/// <summary>
		/// Columns 15–17 show three board flags through the board image helper, and columns 18–23
		/// show six announcement flags through the announcement image helper. A null train clears
		/// all nine cells to no image.
		/// </summary>
		private void NastavPříznakyŘádekVýpisu(int index, NorreDex.Data.Vlak vlak)
		{
			if (vlak != null)
			{
				this.VýpisGrafikonu.Rows[index].Cells[15].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníTabule(vlak.VypsPříjezd);
				this.VýpisGrafikonu.Rows[index].Cells[16].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníTabule(vlak.VypsOdjezd);
				this.VýpisGrafikonu.Rows[index].Cells[17].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníTabule(vlak.VypsPN);
				this.VýpisGrafikonu.Rows[index].Cells[18].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníHlášení(vlak.OdbPřijede);
				this.VýpisGrafikonu.Rows[index].Cells[19].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníHlášení(vlak.OdbVjíždí);
				this.VýpisGrafikonu.Rows[index].Cells[20].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníHlášení(vlak.OdbZastavil);
				this.VýpisGrafikonu.Rows[index].Cells[21].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníHlášení(vlak.OdbNastupujte);
				this.VýpisGrafikonu.Rows[index].Cells[22].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníHlášení(vlak.OdbOdjede);
				this.VýpisGrafikonu.Rows[index].Cells[23].Value = NorreDex.Nástroje.PomocnéMetody.VraťObrázekOdbaveníHlášení(vlak.OdbZpoždění);
				return;
			}
			this.VýpisGrafikonu.Rows[index].Cells[15].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[16].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[17].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[18].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[19].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[20].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[21].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[22].Value = null;
			this.VýpisGrafikonu.Rows[index].Cells[23].Value = null;
		}

		/// <summary>
		/// Finds the row's train by passing cell 1 to StaniceNázev and cell 2 to VlakČíslo. If no
		/// train is found, the row keeps whatever styles it already had.
		/// </summary>
		private void FormátujŘádek(int index)
		{
			NorreDex.Data.Vlak vlak = this.SpuštěnáSimulace.StaniceNázev((string)this.VýpisGrafikonu.Rows[index].Cells[1].Value).VlakČíslo((string)this.VýpisGrafikonu.Rows[index].Cells[2].Value);
			if (vlak != null)
			{
				// The colour lists are tried in the order red, blue, green, and the first match
				// wins; anything else is black. Only columns 2 and 3 take this colour.
				if (NorreDex.Data.DruhVlaku.VýčetČervené(this.SpuštěnáSimulace.Grafikon.Kultura).Contains(vlak.Druh.ToString()))
				{
					this.VýpisGrafikonu.Rows[index].Cells[2].Style.ForeColor = Color.Red;
					this.VýpisGrafikonu.Rows[index].Cells[3].Style.ForeColor = Color.Red;
				}
				else if (NorreDex.Data.DruhVlaku.VýčetModré(this.SpuštěnáSimulace.Grafikon.Kultura).Contains(vlak.Druh.ToString()))
				{
					this.VýpisGrafikonu.Rows[index].Cells[2].Style.ForeColor = Color.Blue;
					this.VýpisGrafikonu.Rows[index].Cells[3].Style.ForeColor = Color.Blue;
				}
				else if (NorreDex.Data.DruhVlaku.VýčetZelené(this.SpuštěnáSimulace.Grafikon.Kultura).Contains(vlak.Druh.ToString()))
				{
					this.VýpisGrafikonu.Rows[index].Cells[2].Style.ForeColor = Color.Green;
					this.VýpisGrafikonu.Rows[index].Cells[3].Style.ForeColor = Color.Green;
				}
				else
				{
					this.VýpisGrafikonu.Rows[index].Cells[2].Style.ForeColor = Color.Black;
					this.VýpisGrafikonu.Rows[index].Cells[3].Style.ForeColor = Color.Black;
				}
				// Trains flagged SmazánZVýpisu get a grey background. All others get their
				// station's colour and the system highlight for selection.
				if (vlak.SmazánZVýpisu)
				{
					this.VýpisGrafikonu.Rows[index].DefaultCellStyle.BackColor = Color.DarkGray;
					this.VýpisGrafikonu.Rows[index].DefaultCellStyle.SelectionBackColor = Color.Gray;
				}
				else
				{
					this.VýpisGrafikonu.Rows[index].DefaultCellStyle.BackColor = this.BarvaStanice(vlak.Stanice);
					this.VýpisGrafikonu.Rows[index].DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
				}
				// Cells 7 and 8 carry their own Style, so they are set here along with the row
				// default. The red checks below run afterwards and override this grey or black.
				if (vlak.AutomatickyŘízený && this.OznačitAutomatyMenuItem.Checked)
				{
					this.VýpisGrafikonu.Rows[index].DefaultCellStyle.ForeColor = Color.Gray;
					this.VýpisGrafikonu.Rows[index].Cells[7].Style.ForeColor = Color.Gray;
					this.VýpisGrafikonu.Rows[index].Cells[8].Style.ForeColor = Color.Gray;
				}
				else
				{
					this.VýpisGrafikonu.Rows[index].DefaultCellStyle.ForeColor = Color.Black;
					this.VýpisGrafikonu.Rows[index].Cells[7].Style.ForeColor = Color.Black;
					this.VýpisGrafikonu.Rows[index].Cells[8].Style.ForeColor = Color.Black;
				}
				// NaPříjezdu marks the origin cell (7) red, NaOdjezdu marks the destination cell
				// (8) red, and NaCeléTrase marks both.
				if (vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaPříjezdu || vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
				{
					this.VýpisGrafikonu.Rows[index].Cells[7].Style.ForeColor = Color.Red;
				}
				if (vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaOdjezdu || vlak.ZískejRozsahMimořádnosti() == NorreDex.Data.Vlak.RozsahMimořádnosti.NaCeléTrase)
				{
					this.VýpisGrafikonu.Rows[index].Cells[8].Style.ForeColor = Color.Red;
				}
			}
		}

		/// <summary>
		/// Picks the font at paint time through e.CellStyle and creates a new Font on each paint.
		/// Header cells (RowIndex −1) and non-string values are left alone. The kind column is bold
		/// when its value is in any of the four lists. The connection number column is bold based
		/// on the kind in the same row's column 3.
		/// </summary>
		private void VýpisGrafikonu_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.Value is string && e.RowIndex != -1)
			{
				if (e.ColumnIndex == 3)
				{
					if (NorreDex.Data.DruhVlaku.VýčetČervené(this.SpuštěnáSimulace.Grafikon.Kultura).Contains((string)e.Value) || NorreDex.Data.DruhVlaku.VýčetModré(this.SpuštěnáSimulace.Grafikon.Kultura).Contains((string)e.Value) || NorreDex.Data.DruhVlaku.VýčetZelené(this.SpuštěnáSimulace.Grafikon.Kultura).Contains((string)e.Value) || NorreDex.Data.DruhVlaku.VýčetTučné(this.SpuštěnáSimulace.Grafikon.Kultura).Contains((string)e.Value))
					{
						e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
						return;
					}
					e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
					return;
				}
				else if (e.ColumnIndex == 2)
				{
					string text = (string)this.VýpisGrafikonu.Rows[e.RowIndex].Cells[3].Value;
					if (NorreDex.Data.DruhVlaku.VýčetČervené(this.SpuštěnáSimulace.Grafikon.Kultura).Contains(text) || NorreDex.Data.DruhVlaku.VýčetModré(this.SpuštěnáSimulace.Grafikon.Kultura).Contains(text) || NorreDex.Data.DruhVlaku.VýčetZelené(this.SpuštěnáSimulace.Grafikon.Kultura).Contains(text) || NorreDex.Data.DruhVlaku.VýčetTučné(this.SpuštěnáSimulace.Grafikon.Kultura).Contains(text))
					{
						e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
						return;
					}
					e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
					return;
				}
				else if (e.ColumnIndex == 10 || e.ColumnIndex == 12)
				{
					// A delay text other than "0" or "" is bold. For example, "3" and "-2" are
					// bold, while "0" and an empty cell are regular.
					if ("0" != (string)e.Value && "" != (string)e.Value)
					{
						e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
						return;
					}
					e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
				}
			}
		}

		/// <summary>
		/// Refreshes the status images of the first selected row from ZvolenýVlak, so that row is
		/// expected to show the selected train.
		/// </summary>
		private void AktualizujZvolenýŘádekPříznaky()
		{
			if (this.VýpisGrafikonu.SelectedRows.Count == 0)
			{
				return;
			}
			int num = this.VýpisGrafikonu.SelectedRows[0].Index;
			this.NastavPříznakyŘádekVýpisu(num, this.ZvolenýVlak);
		}

		/// <summary>
		/// Appends a row at the end, so its index is Count − 1. It is then filled and formatted in
		/// the same order as inserted rows.
		/// </summary>
		private void PřidejŘádekVýpisu(NorreDex.Data.Vlak vlak)
		{
			this.VýpisGrafikonu.Rows.Add();
			int num = this.VýpisGrafikonu.Rows.Count - 1;
			this.NastavŘádekVýpisu(num, vlak);
			this.NastavPříznakyŘádekVýpisu(num, vlak);
			this.FormátujŘádek(num);
			this.VýpisGrafikonu.Rows[num].Visible = this.AplikovanýFiltr.JeVlakZobrazen(vlak);
			if (vlak != null)
			{
				NorreDex.Data.Spoj spoj = this.SpuštěnáSimulace.SpojČíslo(vlak.ČísloSpoje);
				// Within a grouped connection, only the first train keeps a visible row. That row
				// carries the grouping icon.
				if (spoj.Vlaky.IndexOf(vlak) != 0 && spoj.Seskupen)
				{
					this.VýpisGrafikonu.Rows[num].Visible = false;
				}
			}
		}

		/// <summary>
		/// A click on a data cell in column 0 toggles grouping for the connection shown in that
		/// row.
		/// </summary>
		private void VýpisGrafikonu_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex != 0 || e.RowIndex < 0)
			{
				return;
			}
			NorreDex.Data.Spoj spoj = this.SpuštěnáSimulace.SpojČíslo((string)this.VýpisGrafikonu.Rows[e.RowIndex].Cells[2].Value);
			// A connection with no trains is ignored, because the icon below needs Vlaky[0].
			if (spoj.Vlaky.Count == 0)
			{
				return;
			}
			spoj.Seskupen = !spoj.Seskupen;
			// The first row in grid order with this connection number gets the refreshed icon.
			// Every later matching row is hidden when grouped and shown when ungrouped, without
			// AplikovanýFiltr being checked.
			bool flag = true;
			foreach (DataGridViewRow dataGridViewRow in this.VýpisGrafikonu.Rows)
			{
				if (!(((string)dataGridViewRow.Cells[2].Value != spoj.ČísloSpoje)))
				{
					if (flag)
					{
						flag = false;
						dataGridViewRow.Cells[0].Value = PomocnéMetody.VraťObrázekSeskupit(spoj, spoj.Vlaky[0]);
					}
					else
					{
						dataGridViewRow.Visible = !spoj.Seskupen;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the arrival overview from scratch. Each arrival output of the selected station
		/// adds PočetŘádků rows labelled with its name in the row header.
		/// </summary>
		private void AktualizujVýpisPříjezdovýchTabulí()
        {
			// The grid's default font is reset to Consolas on each rebuild; each row then sets its
			// own font below.
			this.PřehledPříjezdové.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
			this.PřehledPříjezdové.Rows.Clear();
			foreach (NorreDex.Data.IVýstup spuštěnáSimulaceVýstupy in this.SpuštěnáSimulace.Výstupy)
			{
				if (spuštěnáSimulaceVýstupy.Druh == NorreDex.Data.DruhyVýstupu.Příjezdová && spuštěnáSimulaceVýstupy.Stanice == this.ZvolenáStanice.Název)
				{
					for (int i = 0; i < spuštěnáSimulaceVýstupy.PočetŘádků; i++)
					{
						this.PřehledPříjezdové.Rows.Add();
						this.PřehledPříjezdové.Rows[this.PřehledPříjezdové.Rows.Count - 1].HeaderCell.Value = spuštěnáSimulaceVýstupy.Název;
						// The NorreDexTabule font is used only when it is installed and the board asks
						// for it. Otherwise the row falls back to regular Consolas.
						if (NorreDex.Nástroje.PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && spuštěnáSimulaceVýstupy.FontNORREDEX)
							this.PřehledPříjezdové.Rows[this.PřehledPříjezdové.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("NorreDexTabule", this.VelikostFontuTabule, System.Drawing.FontStyle.Bold);
						else
							this.PřehledPříjezdové.Rows[this.PřehledPříjezdové.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
					}
					// A thicker divider under the last row added so far separates one board from
					// the next. With an output of zero rows, it marks the previous board's last
					// row again.
					if (this.PřehledPříjezdové.Rows.Count != 0)
					{
						this.PřehledPříjezdové.Rows[this.PřehledPříjezdové.Rows.Count - 1].DividerHeight = 2;
					}
				}
			}
        }

		/// <summary>
		/// Works like the arrival overview but takes the departure outputs of the selected station.
		/// </summary>
		private void AktualizujVýpisOdjezdovýchTabulí()
        {
			this.PřehledOdjezdové.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
			this.PřehledOdjezdové.Rows.Clear();
			foreach (NorreDex.Data.IVýstup spuštěnáSimulaceVýstupy in this.SpuštěnáSimulace.Výstupy)
			{
				if (spuštěnáSimulaceVýstupy.Druh == NorreDex.Data.DruhyVýstupu.Odjezdová && spuštěnáSimulaceVýstupy.Stanice == this.ZvolenáStanice.Název)
				{
					for (int i = 0; i < spuštěnáSimulaceVýstupy.PočetŘádků; i++)
					{
						this.PřehledOdjezdové.Rows.Add();
						this.PřehledOdjezdové.Rows[this.PřehledOdjezdové.Rows.Count - 1].HeaderCell.Value = spuštěnáSimulaceVýstupy.Název;
						if (NorreDex.Nástroje.PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && spuštěnáSimulaceVýstupy.FontNORREDEX)
							this.PřehledOdjezdové.Rows[this.PřehledOdjezdové.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("NorreDexTabule", this.VelikostFontuTabule, System.Drawing.FontStyle.Bold);
						else
							this.PřehledOdjezdové.Rows[this.PřehledOdjezdové.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
					}
					if (this.PřehledOdjezdové.Rows.Count != 0)
					{
						this.PřehledOdjezdové.Rows[this.PřehledOdjezdové.Rows.Count - 1].DividerHeight = 2;
					}
				}
			}
        }

        /// <summary>
        /// Works like the arrival overview but takes the underpass outputs of the selected station.
        /// </summary>
        private void AktualizujVýpisPodchodovýchTabulí()
        {
			this.PřehledPodchodové.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
			this.PřehledPodchodové.Rows.Clear();
			foreach (NorreDex.Data.IVýstup spuštěnáSimulaceVýstupy in this.SpuštěnáSimulace.Výstupy)
			{
				if (spuštěnáSimulaceVýstupy.Druh == NorreDex.Data.DruhyVýstupu.Podchodová && spuštěnáSimulaceVýstupy.Stanice == this.ZvolenáStanice.Název)
				{
					for (int i = 0; i < spuštěnáSimulaceVýstupy.PočetŘádků; i++)
					{
						this.PřehledPodchodové.Rows.Add();
						this.PřehledPodchodové.Rows[this.PřehledPodchodové.Rows.Count - 1].HeaderCell.Value = spuštěnáSimulaceVýstupy.Název;
						if (NorreDex.Nástroje.PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && spuštěnáSimulaceVýstupy.FontNORREDEX)
							this.PřehledPodchodové.Rows[this.PřehledPodchodové.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("NorreDexTabule", this.VelikostFontuTabule, System.Drawing.FontStyle.Bold);
						else
							this.PřehledPodchodové.Rows[this.PřehledPodchodové.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
					}
					if (this.PřehledPodchodové.Rows.Count != 0)
					{
						this.PřehledPodchodové.Rows[this.PřehledPodchodové.Rows.Count - 1].DividerHeight = 2;
					}
				}
			}
        }

        /// <summary>
        /// Works like the other overviews for platform outputs, and also fills cell 0 of each row
        /// with one '#' per character of the output's column width.
        /// </summary>
        private void AktualizujVýpisNástupištníchTabulí()
        {
			this.PřehledNástupištní.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
			this.PřehledNástupištní.Rows.Clear();
			foreach (NorreDex.Data.IVýstup spuštěnáSimulaceVýstupy in this.SpuštěnáSimulace.Výstupy)
			{
				if (spuštěnáSimulaceVýstupy.Druh == NorreDex.Data.DruhyVýstupu.Nástupištní && spuštěnáSimulaceVýstupy.Stanice == this.ZvolenáStanice.Název)
				{
					for (int i = 0; i < spuštěnáSimulaceVýstupy.PočetŘádků; i++)
					{
						this.PřehledNástupištní.Rows.Add();
						this.PřehledNástupištní.Rows[this.PřehledNástupištní.Rows.Count - 1].HeaderCell.Value = spuštěnáSimulaceVýstupy.Název;
						if (NorreDex.Nástroje.PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && spuštěnáSimulaceVýstupy.FontNORREDEX)
							this.PřehledNástupištní.Rows[this.PřehledNástupištní.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("NorreDexTabule", this.VelikostFontuTabule, System.Drawing.FontStyle.Bold);
						else
							this.PřehledNástupištní.Rows[this.PřehledNástupištní.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font("Consolas", this.VelikostFontuTabule, System.Drawing.FontStyle.Regular);
						string text = "";
						// PočetZnaků 4 gives "####", so the cell shows how many characters the
						// board column holds.
						for (int j = 0; j < spuštěnáSimulaceVýstupy.Sloupce.PočetZnaků; j++)
						{
							text += "#";
						}
						this.PřehledNástupištní.Rows[this.PřehledNástupištní.Rows.Count - 1].Cells[0].Value = text;
					}
					if (this.PřehledNástupištní.Rows.Count != 0)
					{
						this.PřehledNástupištní.Rows[this.PřehledNástupištní.Rows.Count - 1].DividerHeight = 2;
					}
				}
			}
        }
    }
}
