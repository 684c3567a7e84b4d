/*
 * Runs a departure or arrival board in a monitor window. ZDat turns stored settings into a
 * request: it picks the station's departure or arrival rows and creates the matching monitor
 * window. The request then fills the monitor's rows, lists the services shown, and opens or closes
 * the window. Column layout and row count come from the monitor window, so only the custom monitor
 * takes them from the stored settings. A serializable data class holds the settings that ZDat
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorreDex.Data.SprávaTabulí;
using NorreDex.Data.SprávaTabulí.OknaTabulí;

namespace NorreDex.Data
{
	/// <summary>
	/// Třída požadavku na spuštění monitoru
	/// </summary>
	[Serializable]
	public class VýstupMonitor : IVýstup
	{
		private string _stanice;
		private DruhyVýstupu _druh;
		private string _název;
		private string _popis;
		private ŘádkyTabule _řádky;
		private bool _klasickýFont;
		private int _index;
		private IMonitor _monitor;

		public string Stanice { get { return _stanice; } }

		public DruhyVýstupu Druh { get { return _druh; } }

		public string Název { get { return _název; } }

		public string Popis { get { return _popis; } }

		/// <summary>
		/// Columns and row count are read from the monitor window on each access.
		/// </summary>
		public SprávaTabulí.SloupceTabule Sloupce { get { return _monitor.Sloupce; } }

		public int PočetŘádků { get { return _monitor.PočetŘádků; } }

		public ŘádkyTabule Řádky { get { return _řádky; } }

		public IŘádek[] ZobrazenéŘádky
		{
			get
			{
				// Unlike the platform board there is no track filter: services are taken by
				// position from the whole row list.
				IŘádek[] z = new IŘádek[PočetŘádků];
				int i = 0, j = 0;
				for (; i < PočetŘádků; i++)
				{
					// The continue skips j, so the service that would have gone here moves to the
					// next slot.
					if (_řádky.InfořádekTabule(_název, i) != null)
					{
						z[i] = _řádky.InfořádekTabule(_název, i);
						continue;
					}
					// The shared info row goes only in the last slot, and only on departure or
					// arrival boards; e.g. with 5 rows and no board-specific rows, slots 0–3 get
					// services 0–3 and slot 4 gets the info row.
					if (i == PočetŘádků-1 && !_řádky.InformačníŘádek.Prázdný
						&& (_druh == DruhyVýstupu.Odjezdová || _druh == DruhyVýstupu.Příjezdová))
					{
						z[i] = _řádky.InformačníŘádek;
						continue;
					}
					z[i] = _řádky.ŘádekČíslo(j);
					j++;
				}
				return z;
			}
		}

		public bool FontNORREDEX
		{
			get
			{
				// The shared setting and the per-monitor flag must both allow the NorreDex font, so a
				// classic-font monitor overrides the global setting.
				return (bool)ProgramSettings.GetProperty("Používat font NorreDex na tabulích") && !_klasickýFont;
			}
		}

		public int Index { get { return _index; } }

		public IMonitor Monitor
		{
			get { return _monitor; }
		}

		public VýstupMonitor(string stanice, DruhyVýstupu druh, string název, string popis,
			ŘádkyTabule řádky, int index, IMonitor monitor, bool klasickýFont)
		{
			_stanice = stanice;
			_druh = druh;
			_název = název;
			_popis = popis;
			_řádky = řádky;
			_index = index;
			_klasickýFont = klasickýFont;
			_monitor = monitor;
			// Registers this request as the monitor's parent before Aktivuj shows the window.
			_monitor.Rodič = this;
		}

		/// <summary>
		/// Vytvoří požadavek z dat
		/// </summary>
		public static VýstupMonitor ZDat(VýstupMonitorData data, long posunutí, Simulace simulace)
		{
			// Departure rows are the default; only an arrival board switches to arrival rows, so
			// any other kind shows departures.
			ŘádkyTabule řádkyVýstupu = simulace.StaniceNázev(data.Stanice).Odjezdy;
			if (data.Druh == DruhyVýstupu.Příjezdová)
			{
				řádkyVýstupu = simulace.StaniceNázev(data.Stanice).Příjezdy;
			}

			IMonitor monitor;
			// Only the custom monitor takes the classic-font flag from the data; presets leave it
			// false, so FontNORREDEX then follows the global setting alone.
			bool klasickyFont = false;

			switch (data.Monitor)
			{
				case Monitory.Monitor1:
					monitor = new Monitor1(posunutí, data.Index, simulace.Grafikon.Kultura);
					break;
				case Monitory.Monitor2:
					monitor = new Monitor2(posunutí, data.Index, simulace.Grafikon.Kultura);
					break;
				case Monitory.Monitor3:
					monitor = new Monitor3(posunutí, data.Index, simulace.Grafikon.Kultura);
					break;
				case Monitory.Monitor4:
					monitor = new Monitor4(posunutí, data.Index, simulace.Grafikon.Kultura);
					break;
				case Monitory.MonitorVlastní:
					// Only the custom monitor receives columns, row count and font size from the
					// data; presets get just the offset, index and culture.
					monitor = new Monitor5(posunutí, data.Index, simulace.Grafikon.Kultura, 
						data.Sloupce, data.Početřádků, data.VelikostPísma, data.KlasickýFont);
					klasickyFont = data.KlasickýFont;
					break;
				// An unrecognised monitor value falls back to the first preset.
				default:
					monitor = new Monitor1(posunutí, data.Index, simulace.Grafikon.Kultura);
					break;
			}

			return new VýstupMonitor(data.Stanice, data.Druh, data.Název, data.Popis, řádkyVýstupu, data.Index,
				monitor, klasickyFont);
		}

		public List<string> ZobrazenéSpoje()
		{
			List<string> z = new List<string>();

			// Counts main rows from the start of the list, leaving one slot for a non-empty shared
			// info row; e.g. 6 rows with an info row checks indexes 0 to 4.
			int min = Monitor.PočetŘádků;
			if (!_řádky.InformačníŘádek.Prázdný)
				min--;

			for (int i = 0; i < min; i++)
			{
				var v = _řádky.ŘádekČíslo(i);
				// Stops at the first missing row, so fewer services yield a shorter list.
				if (v == null)
					break;
				// Repeated numbers are skipped, keeping first-seen order.
				if (!z.Contains(v.Číslo))
					z.Add(v.Číslo);
			}

			return z;
		}

		/// <summary>
		/// Spustí monitor
		/// </summary>
		public void Aktivuj()
		{
			_monitor.Show();
		}

		public void Deaktivuj()
		{
			// After Dispose the same window cannot be shown again by Aktivuj, so a new request is
			// needed to reopen it.
			_monitor.Close();
			_monitor.Dispose();
		}
	}

	/// <summary>
	/// Datová třída informací o monitoru
	/// </summary>
	[Serializable]
	public class VýstupMonitorData : IVýstupData
	{
		private string _stanice;
		private DruhyVýstupu _druh;
		private string _název;
		private string _popis;
		private SprávaTabulí.SloupceTabule _sloupceTabule;
		private int _početŘádků;
		private List<string> _přiřazenéKoleje;
		private int _velikostPísma;
		private bool _klasickýFont;
		private Monitory _monitor;
		private int _index;

		public string Stanice { get { return _stanice; } }

		public DruhyVýstupu Druh { get { return _druh; } }

		public string Název { get { return _název; } }

		public string Popis { get { return _popis; } }

		public SprávaTabulí.SloupceTabule Sloupce { get { return _sloupceTabule; } }

		public int Početřádků { get { return _početŘádků; } }

		public List<string> PřiřazenéKoleje { get { return _přiřazenéKoleje; } }

		public int VelikostPísma { get { return _velikostPísma; } }

		public bool KlasickýFont { get { return _klasickýFont; } }

		public int Index { get { return _index; } }

		public Monitory Monitor { get { return _monitor; } }

		public VýstupMonitorData(string stanice, DruhyVýstupu druh, string název, string popis,
			Monitory monitor, int index, 
			SprávaTabulí.SloupceTabule sloupceTabule, int početŘádků, List<string> přiřazenéKoleje,
			int velikostPísma, bool klasickýFont)
		{
			_stanice = stanice;
			_druh = druh;
			_název = název;
			_popis = popis;
			_sloupceTabule = sloupceTabule;
			_početŘádků = početŘádků;
			_přiřazenéKoleje = přiřazenéKoleje;
			_velikostPísma = velikostPísma;
			_klasickýFont = klasickýFont;
			_monitor = monitor;
			_index = index;
		}
	}
	
}
