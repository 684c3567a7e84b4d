/*
 * Lists every entry from ProgramSettings.GetPropertyList as a name and value row in a read-only
 * grid, sorted by name; the list is read once, when the form is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Přehled všech nastavení programu (jen ke čtení)
    /// </summary>
    public partial class PřehledNastavení : Form
    {
        public PřehledNastavení()
        {
            InitializeComponent();
            Hashtable tabulka = ProgramSettings.GetPropertyList();
            List<string> názvy = new List<string>();
            foreach (string název in tabulka.Keys)
                názvy.Add(název);
            // Hashtable key order is unspecified, so names are sorted to give a stable
            // alphabetical order.
            názvy.Sort();
            // Convert.ToString shows a null value as an empty cell.
            foreach (string název in názvy)
                this.VýpisNastavení.Rows.Add(název, Convert.ToString(tabulka[název]));
        }
    }
}
