using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using NorreDex.Nástroje;

namespace NorreDex.Data.SprávaTabulí
{
	#region ŘádekVlak
	/// <summary>
	/// Řádek, co jen obsahuje to, co mají mít všechny typy řádků.
	/// </summary>
	[Serializable]
	public abstract class ŘádekVlak : IŘádek
	{
		#region Proměnné

		/// <summary>
		/// Co za vlak to je.
		/// </summary>
		protected DruhVlaku _druh;

		/// <summary>
		/// Číslo vlaku.
		/// 
		/// Například 34.
		/// </summary>
		protected string _číslo;

		/// <summary>
		/// Čas vlaku.
		/// </summary>
		protected DateTime _čas;

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Kategorie vlaku.
		/// </summary>
		public DruhVlaku Druh
		{
			get { return _druh; }
		}

		/// <summary>
		/// Číslo vlaku.
		/// 
		/// Například 34.
		/// </summary>
		public string Číslo
		{
			get { return _číslo; }
		}

		/// <summary>
		/// Čas vlaku
		/// </summary>
		public DateTime Čas
		{
			get
			{
				return _čas;
			}
			set
			{
				_čas = value;
			}
		}

		#endregion

		#region Metody

		/// <summary>
		/// Metoda pro získání barvy vlaku na daném druhu monitoru a v dané kultuře.
		/// </summary>
		/// <param name="tabule">Monitor, na který je barva potřeba.</param>
		/// <param name="kultura">Kultura, ve které je barva potřeba.</param>
		public virtual Color BarvaMonitor(string tabule, string kultura)
		{
			// Default colour when a subclass does not override it.
			return Color.Lime;
		}

		#endregion

		#region Konstruktory

		/// <summary>
		/// Výchozí konstruktor s prázdnými hodnotami.
		/// </summary>
		public ŘádekVlak()
		{
			_číslo = "";
			_druh = new DruhVlaku("");
			_čas = new DateTime();
		}

		/// <summary>
		/// Konstruktor, v němuž se předávají všechny hodnoty přímo.
		/// </summary>
		public ŘádekVlak(DruhVlaku druh, string číslo, DateTime čas)
		{
			_druh = druh;
			_číslo = číslo;
			_čas = čas;
		}
		#endregion
	}
	#endregion

	#region ŘádekHlavní

	/// <summary>
	/// Hlavní řádek, co je v instanci ŘádkyVýkazu
	/// </summary>
	[Serializable]
	public class ŘádekHlavní : ŘádekVlak
	{
		#region Proměnné

		/// <summary>
		/// Zapne nebo vypne blikání textu na tabulích.
		/// 
		/// Závisí ovšem i na konfiguraci tabulí, tato proměnná není jediná podmínka, která musí být splněna, aby řádek vlaku na tabuli blikal.
		/// </summary>
		private bool _bliká;

		/// <summary>
		/// Zapne nebo vypne přepnutí názvu nástupiště na název koleje
		/// </summary>
		private bool _vypsatNástupiště;

		/// <summary>
		/// Kolej, na které vlak stojí/po které přijíždí/po které odjíždí.
		/// </summary>
		private string _kolej;

		/// <summary>
		/// O kolik je za časem jízdního řádu.
		/// </summary>
		private int _zpoždění;

		/// <summary>
		/// Údaje vlaku
		/// </summary>
		private ÚdajeVlaku _údaje;

		/// <summary>
		/// Tabulka s údaji vlaků na jednotlivých tabulích.
		/// 
		/// Jako key je použité jméno tabule, jako value je použita instance ÚdajeVlaku
		/// </summary>
		private Hashtable _tabulka;

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Vrátí nebo nastaví, jestli má řádek blikat
		/// </summary>
		/// <returns>True, pokud má řádek blikat, jinak false</returns>
		public bool Bliká
		{
			get { return _bliká; }
			set { _bliká = value; }
		}

		/// <summary>
		/// Zapne nebo vypne přepnutí názvu nástupiště na název koleje
		/// </summary>
		public bool VypsatNástupiště
		{
			get { return _vypsatNástupiště; }
			set
			{
				_vypsatNástupiště = value;
				if (_vypsatNástupiště)
				{
					// Writes the track into the default data and into every per-board copy, so all
					// boards agree. Turning the option off leaves NázevKoleje as it was.
					_údaje.NázevKoleje = _kolej;
					foreach (DictionaryEntry d in _tabulka)
					{
						(d.Value as ÚdajeVlaku).NázevKoleje = _kolej;
					}
				}
			}
		}

		/// <summary>
		/// Kolej, na které vlak stojí/po které přijíždí/po které odjíždí.
		/// </summary>
		public string Kolej
		{
			get { return _kolej; }
			set
			{
				_kolej = value;
				// A track change reaches the data only while VypsatNástupiště is on.
				if (_vypsatNástupiště)
				{
					_údaje.NázevKoleje = value;
					foreach (DictionaryEntry d in _tabulka)
					{
						(d.Value as ÚdajeVlaku).NázevKoleje = value;
					}
				}
			}
		}

		/// <summary>
		/// Vrátí kolej bez sektoru
		/// </summary>
		public string KolejBezSektoru
		{
			get
			{
				string sektor = "";
				string kolej = _kolej;

				// Format seems to be "track sectors|suffix": the part after the first space is
				// dropped and the '|' part kept. Example: "3 A-C|x" gives "3|x".
				if (kolej.Contains("|"))
				{
					sektor = kolej.Substring(kolej.IndexOf("|"));
					kolej = kolej.Remove(_kolej.IndexOf("|"));
				}

				if (kolej.Contains(" "))
				{
					return kolej.Remove(kolej.IndexOf(" ")) + sektor;
				}
				else
				{
					return kolej + sektor;
				}
			}
		}

		/// <summary>
		/// Sektory, které při nástupišti jsou
		/// </summary>
		public string Sektory
		{
			get
			{
				// Returns the text between the first space and '|'. Example: "3 A-C|x" gives
				// "A-C"; with no space the result is empty.
				if (_kolej.Contains(" "))
				{
					string s = _kolej.Substring(_kolej.IndexOf(" ") + 1);
					if (s.Contains("|"))
					{
						s = s.Remove(s.IndexOf("|"));
					}
					return s;
				}

				return "";
			}
		}


		/// <summary>
		/// Vrátí nebo nastaví o kolik je vlak za časem
		/// </summary>
		public int Zpoždění
		{
			get { return _zpoždění; }
			set
			{
				_zpoždění = value;
				string zpoždění = value.ToString();
				// Zero delay is stored as an empty string, which makes PlusZpoždění show nothing
				// instead of "+0".
				if (zpoždění == "0") { zpoždění = ""; }
				_údaje.Zpoždění = zpoždění;
				foreach (DictionaryEntry d in _tabulka)
				{
					(d.Value as ÚdajeVlaku).Zpoždění = zpoždění;
				}
			}
		}

		/// <summary>
		/// Vrací číslo vlaku tak, jak se má zobrazit na tabuli
		/// </summary>
		/// <remarks>Používá se u těch čísel, co odpovídají rozpadům vlaků, takže na tabuli je vidět jen 2., 3. atd. vlak v rozpadu.
		/// Teď je toho vidět jen "19" a ne "19-G39".</remarks>
		/// <returns>Číslo na tabuli</returns>
		private string ČísloNaTabuli
		{
			get
			{
				string c = Číslo;

				// Keeps only the part before the first hyphen. Example: "19-G39" becomes "19".
				if (c.Contains("-"))
				{
					char[] znaky = c.ToCharArray();
					c = "";
					foreach (Char p in znaky)
					{
						if (p == '-')
							break;
						c += p.ToString();
					}
				}

				return c;
			}
		}

		#endregion

		#region Konstruktory

		/// <summary>
		/// Výchozí konstruktor s prázdnými hodnotami.
		/// </summary>
		public ŘádekHlavní()
		{
			_bliká = false;
			_vypsatNástupiště = false;
			_tabulka = new Hashtable();

			_údaje = new ÚdajeVlaku();
			_kolej = "";
			// Uses the property and not the field, so the data gets "" for zero delay; _údaje must
			// already exist at this point.
			Zpoždění = 0;
		}

		/// <summary>
		/// Konstruktor, kterému se předají všechny potřebné informace.
		/// </summary>
		/// <param name="kultura">Kultura vlaku</param>
		public ŘádekHlavní(DruhVlaku druh, string číslo, string název, string linka, string dopravce, string koncováStanice,
			List<string> směrovéStanice, DateTime čas, string kolej, int zpoždění, string kultura)
			: base(druh, číslo, čas)
		{
			_bliká = false;
			_vypsatNástupiště = false;

			_kolej = kolej;
			_zpoždění = zpoždění;

			//Zkratky:
			koncováStanice = ZkrácenéNázvy.ZkraťStanici20(koncováStanice);

			//Velká písmena:

			string koncováStaniceVeliká = "";

			// Capitals are built per character with the current culture's Char.ToUpper.
			foreach (char c in koncováStanice)
			{
				koncováStaniceVeliká += Char.ToUpper(c);
			}

			//Směrové stanice zkratky:

			for (int i = 0; i < směrovéStanice.Count; i++)
			{
				// Shortens in place, so the caller's list is changed as well.
				směrovéStanice[i] = ZkrácenéNázvy.ZkraťStanici20(směrovéStanice[i]);
			}


			_tabulka = new Hashtable();

			string _hodnotaZpoždění = "";

			// The delay shown on the board is the rounded value; if it rounds to zero it is left
			// blank.
			if (PomocnéMetody.ZaokrouhliZpožděníTabule(zpoždění) != 0)
			{
				int i = PomocnéMetody.ZaokrouhliZpožděníTabule(zpoždění);
				_hodnotaZpoždění = i.ToString();
			}

			_údaje = new ÚdajeVlaku
				(druh.ToString(),
				ČísloNaTabuli,
				název,
				linka,
				dopravce,
				koncováStaniceVeliká,
				směrovéStanice,
				čas.ToShortTimeString(),
				"",
				_hodnotaZpoždění,
				druh.BarvaMonitor(kultura));
		}
		#endregion

		#region Metody

		/// <summary>
		/// Metoda pro získání barvy vlaku na daném druhu monitoru a v dané kultuře.
		/// </summary>
		/// <param name="tabule">Monitor, na který je barva potřeba.</param>
		/// <param name="kultura">Kultura, ve které je barva potřeba.</param>
		public override Color BarvaMonitor(string tabule, string kultura)
		{
			// The base result is thrown away; the colour comes from that board's data.
			base.BarvaMonitor(tabule, kultura);
			return ÚdajeTabule(tabule).Barva;
		}

		/// <summary>
		/// Vrátí údajeTabule daného jména tabule
		/// </summary>
		public Data.SprávaTabulí.ÚdajeVlaku ÚdajeTabule(string názevTabule)
		{
			// Boards with no data of their own fall back to the default data.
			if (_tabulka.ContainsKey(názevTabule))
			{
				return (ÚdajeVlaku)_tabulka[názevTabule];
			}
			return _údaje;
		}

		/// <summary>
		/// Nastaví údaje tabule
		/// </summary>
		public void NastavÚdajeTabule(string názevTabule, ÚdajeVlaku údaje)
		{
			// An empty board name also replaces the default data, and the same object is then
			// stored under the key "" too.
			if (názevTabule == "")
			{
				_údaje = údaje;
			}

			if (_tabulka.ContainsKey(názevTabule))
			{
				_tabulka[názevTabule] = údaje;
			}
			else
			{
				_tabulka.Add(názevTabule, údaje);
			}
		}

		/// <summary>
		/// Smaže údaje tabule
		/// </summary>
		public void SmažÚdajeTabule(string názevTabule)
		{
			if (_tabulka.ContainsKey(názevTabule))
			{
				_tabulka.Remove(názevTabule);
			}
		}

		/// <summary>
		/// Smaže všechny údaje tabulí
		/// </summary>
		public void SmažÚdajeTabulí()
		{
			_tabulka = new Hashtable();
		}

		#endregion
	}
	#endregion
}
