using System;
using System.Collections.Generic;
using NorreDex.Nástroje;

namespace NorreDex.Data.SprávaTabulí
{
	/// <summary>
	/// Sloupce na tabuli
	/// 
	/// Sloupce v tomto kontextu znamenají to, co je na tabuli za sebou. Nejde tedy jen o určité sloupce textu, ale např. i nástupiště,
	///	které se do 'normálních' sloupců nevejde.
	/// </summary>
	[Serializable]
	public class SloupceTabule
	{
		#region Proměnné

		/// <summary>
		/// Seznam obsahů sloupců
		/// </summary>
		private List<SloupecTabule> _sloupce;

		/// <summary>
		/// Počet znaků v jednom řádku.
		/// 
		/// Ten je na všech tabulích kromě LCD v součtu počtu znaků v jednotlivých sloupcích.
		/// </summary>
		private int _početZnaků;

		#endregion

		#region Vlastnosti

		/// <summary>
		/// Seznam obsahů sloupců
		/// </summary>
		public List<SloupecTabule> Sloupce
		{
			get { return _sloupce; }
		}

		/// <summary>
		/// Počet znaků v jednotlivém řádku
		/// </summary>
		public int PočetZnaků
		{
			get { return _početZnaků; }
		}

		#endregion

		#region Konstruktory

		/// <summary>
		/// Konstruktor, kterému je předán seznam obsahů sloupců a celkový počet znaků na řádku
		/// </summary>
		/// <param name="sloupce">Seznam obsahů sloupců</param>
		/// <param name="početZnaků">Počet znaků v jednom řádku</param>
		public SloupceTabule(List<SloupecTabule> sloupce, int početZnaků)
		{
			_sloupce = sloupce;
			_početZnaků = početZnaků;
		}

		#endregion


		#region Privátní metody

		/// <summary>
		/// Vrátí zarovnaný řádek s pevným počtem znaků
		/// </summary>
		/// <param name="text">Text, který zarovná</param>
		/// <param name="VISLTABULE">jestli je tabule LCD, nebo ne</param>
		/// <returns>Zarovnaný text</returns>
		private string ZarovnejDoleva(string text, bool VISLTABULE)
		{
			// Trimming measures with DélkaTextu in the board's font, but padding below counts raw
			// string length, so the two may differ when the font treats characters differently.
			while (PomocnéMetody.DélkaTextu(text, VISLTABULE) > _početZnaků)
			{
				text = text.Remove(text.Length - 1);
			}

			// Pads with spaces up to exactly _početZnaků characters so every line has the same
			// width.
			while (text.Length < _početZnaků)
			{
				text += " ";
			}

			return text;
		}

		/// <summary>
		/// Vrátí zarovnaný řádek na střed s pevným počtem znaků
		/// </summary>
		/// <param name="text">Text, který zarovná</param>
		/// <param name="VISLTABULE">jestli je tabule LCD, nebo ne</param>
		/// <returns>Zarovnaný text</returns>
		private string ZarovnejNaStřed(string text, bool VISLTABULE)
		{
			while (PomocnéMetody.DélkaTextu(text, VISLTABULE) > _početZnaků)
			{
				text = text.Remove(text.Length - 1);
			}

			// Padding alternates sides by current length parity: an even length gets a trailing
			// space, an odd one a leading space. Example: "AB" to 5 gives "AB ", then " AB ", then
			// " AB  ".
			while (text.Length < _početZnaků)
			{
				if (text.Length % 2 == 0)
				{
					text += " ";
				}
				else
				{
					text = " " + text;
				}
			}

			return text;
		}
		#endregion

		#region Veřejné metody

		/// <summary>
		/// Vrátí řádek o daném počtu znaků s daným obsahem
		/// </summary>
		public string VraťŘádek(IŘádek řádek, string tabule, bool FONTVISL)
		{
			// Each NovýŘádek column starts one more physical line, so three such columns give four
			// lines.
			int početŘádků = 1;

			for (int i = 0; i < _sloupce.Count; i++)
			{
				if (_sloupce[i].Druh == DruhySloupců.NovýŘádek)
				{
					početŘádků++;
				}
			}

			string[] vypsanýŘádek = new string[početŘádků];

			for (int i = 0; i < vypsanýŘádek.Length; i++)
			{
				vypsanýŘádek[i] = "";
			}

			// Only a main train row is built column by column; supplementary and informational
			// rows put their whole text on the first line.
			if (řádek is ŘádekHlavní)
			{
				int sloupecŘádek = 0;
				int sloupec = 0;

				foreach (SloupecTabule s in _sloupce)
				{
					if (s.Druh == DruhySloupců.NovýŘádek)
					{
						sloupecŘádek++;
						sloupec = 0;
					}
					else
					{
						string posuvSloupce = s.Hodnota(řádek as ŘádekHlavní, tabule, FONTVISL);
						if (FONTVISL)
						{
							if (s.Druh == DruhySloupců.Kategorie)
							{
								// The replacement pairs are glyphs of the board font and count as
								// two characters each, so "IC" keeps its width.
								if ((bool)ProgramSettings.GetProperty("Zobrazit na tabulích symboly EC, IC, SC místo textu"))
								{
									posuvSloupce = posuvSloupce.Replace("IC", "αβ");
									posuvSloupce = posuvSloupce.Replace("EC", "γβ");
									posuvSloupce = posuvSloupce.Replace("SC", "δε");
								}
							}
						}
						vypsanýŘádek[sloupecŘádek] += posuvSloupce;
						// Each column occupies its width plus one separator space; the running end
						// position sets where the next column starts.
						sloupec += s.PočetZnaků + 1;
						// Padding up to the end position keeps later columns aligned even when a
						// value comes back shorter than its column.
						while (PomocnéMetody.DélkaTextu(vypsanýŘádek[sloupecŘádek], FONTVISL) < sloupec)
						{
							vypsanýŘádek[sloupecŘádek] += " ";
						}
					}
				}

				for (int i = 0; i < vypsanýŘádek.Length; i++)
				{
					vypsanýŘádek[i] = ZarovnejDoleva(vypsanýŘádek[i], FONTVISL);
				}
			}

			// These checks are separate ifs, not else-ifs; only one matches a given row because
			// the row types are distinct.
			if (řádek is ŘádekDoplňkový)
			{
				vypsanýŘádek[0] += (řádek as ŘádekDoplňkový).ZobrazenýText(_početZnaků, FONTVISL);

				for (int i = 0; i < vypsanýŘádek.Length; i++)
				{
					vypsanýŘádek[i] = ZarovnejDoleva(vypsanýŘádek[i], FONTVISL);
				}
			}

			if (řádek is ŘádekInformační)
			{
				vypsanýŘádek[0] += (řádek as ŘádekInformační).ZobrazenýText(_početZnaků, FONTVISL);

				for (int i = 0; i < vypsanýŘádek.Length; i++)
				{
					vypsanýŘádek[i] = ZarovnejNaStřed(vypsanýŘádek[i], FONTVISL);
				}
			}

			// With no row, the lines stay empty and are padded to blanks, which clears that board
			// position.
			if (řádek == null)
			{
				for (int i = 0; i < vypsanýŘádek.Length; i++)
				{
					vypsanýŘádek[i] = ZarovnejDoleva(vypsanýŘádek[i], FONTVISL);
				}
			}

			#region Vše dá do 1 stringu

			string textŘádku = vypsanýŘádek[0];

			// Lines are joined with Environment.NewLine, so one call can return several physical
			// board lines.
			for (int i = 1; i < vypsanýŘádek.Length; i++)
			{
				textŘádku += Environment.NewLine + vypsanýŘádek[i];
			}

			#endregion

			return textŘádku;
		}
		#endregion
	}
}
