/*
 * Lets the user choose the languages in which a service's trains are announced. The four list
 * items follow the order of kódy. The constructor checks the graph's language and those already in
 * spoj.Jazyky, ItemCheck keeps the graph's language checked, and OK writes the checked codes back
 * to the Spoj, while Cancel leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreDex.Data;

namespace NorreDex.DialogováOkna
{
    /// <summary>
    /// Volba jazyků, ve kterých se hlásí vlaky spoje. Jazyk grafikonu je vždy zapnutý.
    /// </summary>
    public partial class JazykyVlaku : Form
    {
        /// <summary>
        /// Index-aligned with the items added to VybranéJazyky, so the two must be changed
        /// together.
        /// </summary>
        private static readonly string[] kódy = { "CZ", "SK", "EN", "DE" };

        private Spoj spojVstup;
        private Grafikon grafikonVstup;

        public JazykyVlaku(Spoj spoj, Grafikon grafikon)
        {
            InitializeComponent();
            spojVstup = spoj;
            // Stored before the loop below, because SetItemChecked raises ItemCheck, which reads
            // grafikonVstup.
            grafikonVstup = grafikon;
            label1.Text = Jazyk.Slovo("JazVl_popis");
            OK.Text = Jazyk.Slovo("tlacitko_OK_alt");
            Zrušit.Text = Jazyk.Slovo("tlacitko_zrusit_alt");
            VybranéJazyky.Items.AddRange(new object[] { Jazyk.Slovo("ja_cestina"), Jazyk.Slovo("ja_slovenstina"), Jazyk.Slovo("ja_anglictina"), Jazyk.Slovo("ja_nemcina") });
            for (int i = 0; i < kódy.Length; i++)
            {
                // For example, Kultura "SK" with spoj.Jazyky ["DE"] checks the second and fourth
                // items.
                VybranéJazyky.SetItemChecked(i, kódy[i] == grafikon.Kultura || spoj.Jazyky.Contains(kódy[i]));
            }
        }

        private void VybranéJazyky_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Jazyk grafikonu nelze odškrtnout.
            if (kódy[e.Index] == grafikonVstup.Kultura)
            {
                e.NewValue = CheckState.Checked;
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            List<string> jazyky = new List<string>();
            // The new list follows the order of kódy, not the click order, and holds only these
            // four codes.
            for (int i = 0; i < kódy.Length; i++)
            {
                if (VybranéJazyky.GetItemChecked(i))
                {
                    jazyky.Add(kódy[i]);
                }
            }
            // Setter spoje předá seznam i všem vlakům spoje.
            spojVstup.Jazyky = jazyky;
            DialogResult = DialogResult.OK;
        }
    }
}
