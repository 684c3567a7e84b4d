using System.Linq;
using System.Windows.Forms;
using NorreDex.Data.PřehráváníHlášení;

namespace NorreDex.Tests
{
    /// <summary>
    /// Testy hlášení, fronty a automatiky v hlavním okně: co stanice hraje a má ve frontě,
    /// položky hlavní nabídky a řádky výpisu grafikonu.
    /// </summary>
    public abstract class HlášeníVOkně : HlavníOkno
    {
        /// <summary>Právě hrané hlášení stanice a za ním čekající hlášení.</summary>
        protected Hlášení[] Zařazená(string stanice)
        {
            FrontaHlášení fronta = Simulace.StaniceNázev(stanice).FrontaStanice;
            return new[] { fronta.VraťSpuštěnéHlášení() }.Concat(fronta.Fronta.PřeveďNaPole())
                .Where(h => h.DruhHlášení != DruhyHlášení.Prázdný).ToArray();
        }

        /// <summary>Druhy hlášení stanice (hrané a čekající) oddělené mezerou.</summary>
        protected string Druhy(string stanice)
        {
            return string.Join(" ", Zařazená(stanice).Select(h => h.DruhHlášení));
        }

        /// <summary>Klikne na položku hlavní nabídky (zaškrtávací položku přepne).</summary>
        protected void Nabídka(string položka)
        {
            Prvek<ToolStripMenuItem>(položka).PerformClick();
            HlásitChyby();
        }

        /// <summary>
        /// Klikne na tlačítko OK dialogu; když ho tím dialog nezavře, zavře ho Stornem, aby test
        /// nezůstal viset.
        /// </summary>
        protected static void Potvrď(Form dialog)
        {
            ((Button)Člen(dialog, "OK")).PerformClick();
            if (dialog.DialogResult == DialogResult.None) dialog.Close();
        }

        /// <summary>Řádek výpisu grafikonu vlaku v dané stanici.</summary>
        protected DataGridViewRow Řádek(string stanice, string číslo)
        {
            string zkratka = Simulace.StaniceNázev(stanice).ZkrácenýNázev;
            return Prvek<DataGridView>("VýpisGrafikonu").Rows.Cast<DataGridViewRow>()
                .First(r => (string)r.Cells[1].Value == zkratka && (string)r.Cells[2].Value == číslo);
        }
    }
}
