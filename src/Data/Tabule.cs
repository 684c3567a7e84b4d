/*
 * Builds what a platform board shows. A board bound to a set of tracks fills its fixed number of
 * rows from its own info rows, the shared info row and the main rows for those tracks. It also
 * reports the numbers of the services it shows. A serializable data class keeps a board's
 * settings, including its tracks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorreDex.Data.SprávaTabulí;

namespace NorreDex.Data
{
	/// <summary>
	/// Třída popisující nástupištní tabuli
	/// </summary>
	[Serializable]
	public class NástupištníTabule : Tabule
	{
		/// <summary>
		/// Přiřazené koleje
		/// </summary>
		public List<string> _přiřazenéKoleje;

		public List<string> PřiřazenéKoleje { get { return _přiřazenéKoleje; } }

		public override IŘádek[] ZobrazenéŘádky
		{
			get
			{
				// Slots that nothing fills stay null; e.g. with 4 rows, no info rows and 2
				// matching services, z[2] and z[3] are null.
				IŘádek[] z = new IŘádek[PočetŘádků];
				// i walks board slots and j walks the track-filtered services, so an info row
				// pushes later services down a slot rather than skipping one.
				int i = 0, j = 0;
				List<ŘádekHlavní> nf = _řádky.VraťŘádkyKolej(_přiřazenéKoleje, true);
				for (; i < PočetŘádků; i++)
				{
					// A board-specific info row for this slot takes priority over everything else.
					if (_řádky.InfořádekTabule(_název, i) != null)
					{
						z[i] = _řádky.InfořádekTabule(_název, i);
					}
					else if (!Řádky.InformačníŘádek.Prázdný
						&& Řádky.InformačníŘádek.Nástupištní
						&& i == PočetŘádků - 1)
					{
						// The shared info row goes only in the last slot, and only when it is
						// non-empty and flagged for platform boards.
						z[i] = Řádky.InformačníŘádek;
					}
					else
					{
						if (j < nf.Count)
						{
							z[i] = nf[j];
							j++;
						}
					}
				}
				return z;
			}
		}

		public NástupištníTabule(string stanice, string název, string popis, int početŘádků,
			SprávaTabulí.SloupceTabule sloupce, ŘádkyTabule řádky, string port,
			List<string> přičleněnéKoleje)
			: base(stanice, DruhyVýstupu.Nástupištní, název, popis, početŘádků, sloupce, řádky,
			port)
		{
			// Keeps the caller's list reference, so later changes to that list change which
			// services ZobrazenéŘádky picks.
			_přiřazenéKoleje = přičleněnéKoleje;
		}

		public override List<string> ZobrazenéSpoje()
		{
			List<string> z = new List<string>();
			// Info rows and null slots fail the type test, so only main rows add their numbers,
			// duplicates included.
			foreach (IŘádek i in ZobrazenéŘádky)
			{
				if (i is ŘádekHlavní)
				{
					z.Add((i as ŘádekHlavní).Číslo);
				}
			}
			return z;
		}
	}

	/// <summary>
	/// Datová třída informací o tabuli
	/// </summary>
	[Serializable]
	public class TabuleData : IVýstupData
	{
		private string _stanice;

		public string Stanice { get { return _stanice; } }

		private DruhyVýstupu _druh;

		public DruhyVýstupu Druh { get { return _druh; } }

		private string _název;

		public string Název { get { return _název; } }

		private string _popis;

		public string Popis { get { return _popis; } }

		private string _port;

		public string Port { get { return _port; } }

		private int _početŘádků;

		public int PočetŘádků { get { return _početŘádků; } }

		private SprávaTabulí.SloupceTabule _sloupce;

		public SprávaTabulí.SloupceTabule Sloupce { get { return _sloupce; } }

		private List<string> _přiřazenéKoleje;

		public List<string> PřiřazenéKoleje { get { return _přiřazenéKoleje; } }

		/// <summary>
		/// Stores the values as given, with no checks; the track list is kept by reference.
		/// </summary>
		public TabuleData(string stanice, DruhyVýstupu druh, string název, string popis, string port, int početŘádků,
			SprávaTabulí.SloupceTabule sloupce, List<string> přiřazenéKoleje)
		{
			_stanice = stanice;
			_druh = druh;
			_název = název;
			_popis = popis;
			_port = port;
			_početŘádků = početŘádků;
			_sloupce = sloupce;
			_přiřazenéKoleje = přiřazenéKoleje;
		}
	}
}
