using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorreDex.Data;

namespace NorreDex.Tests
{
    /// <summary>
    /// Testy hlavního okna: okno se otevře nad vzorovým grafikonem jako z úvodního okna a test ho
    /// ovládá jeho vlastními obsluhami událostí. Modální dialogy obslouží časovač uvnitř jejich
    /// smyčky zpráv.
    /// </summary>
    public abstract class HlavníOkno : Prostředí
    {
        protected Form1 Okno;
        private readonly List<Exception> _chyby = new List<Exception>();
        private readonly List<Timer> _časovače = new List<Timer>();

        /// <summary>Typy (u zpráv MessageBox jejich titulky) obsloužených dialogů v pořadí.</summary>
        protected readonly List<string> Dialogy = new List<string>();

        protected Form1 Otevři(DateTime čas)
        {
            Okno = new Form1(new ProgramStartInfoGrafikon(VzorovýGrafikon(), false, čas));
            return Okno;
        }

        protected Simulace Simulace { get { return Okno.SpuštěnáSimulace; } }

        protected static object Člen(object objekt, string název)
        {
            const BindingFlags b = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            Type t = objekt.GetType();
            FieldInfo pole = t.GetField(název, b);
            if (pole != null) return pole.GetValue(objekt);
            return t.GetProperty(název, b).GetValue(objekt, null);
        }

        protected T Prvek<T>(string název)
        {
            return (T)Člen(Okno, název);
        }

        /// <summary>Vyvolá obsluhu události okna (nebo dialogu) jako po kliknutí.</summary>
        protected static void Klikni(object okno, string obsluha, EventArgs argumenty = null)
        {
            MethodInfo m = okno.GetType().GetMethod(obsluha, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(okno, m.GetParameters().Length == 0 ? new object[0] : new object[] { okno, argumenty ?? EventArgs.Empty });
        }

        protected void Klikni(string obsluha, EventArgs argumenty = null)
        {
            Klikni(Okno, obsluha, argumenty);
            HlásitChyby();
        }

        /// <summary>Označí ve výpisu grafikonu řádek vlaku v dané stanici.</summary>
        protected Vlak Vyber(string stanice, string číslo)
        {
            DataGridView výpis = Prvek<DataGridView>("VýpisGrafikonu");
            string zkratka = Simulace.StaniceNázev(stanice).ZkrácenýNázev;
            DataGridViewRow řádek = výpis.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == zkratka && (string)r.Cells[2].Value == číslo);
            výpis.ClearSelection();
            výpis.CurrentCell = řádek.Cells[1];
            řádek.Selected = true;
            return Okno.ZvolenýVlak;
        }

        /// <summary>
        /// Až se otevře dialog typu T (nebo zpráva MessageBox při T = Form), obslouží ho; dialog
        /// musí obsluha zavřít. Chyba obsluhy dialog zavře a test ji nahlásí.
        /// </summary>
        protected void PřiDialogu<T>(Action<T> obsluha) where T : Form
        {
            Timer časovač = new Timer { Interval = 50 };
            _časovače.Add(časovač);
            časovač.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    bool zpráva = typeof(T) == typeof(Form) && f.GetType().Name == "MessageBoxForm";
                    if (f.Visible && f.Modal && (zpráva || typeof(T) != typeof(Form) && f is T))
                    {
                        časovač.Stop();
                        časovač.Dispose();
                        Dialogy.Add(zpráva ? f.Text : f.GetType().Name);
                        try { obsluha((T)f); }
                        catch (Exception ex) { _chyby.Add(ex); f.DialogResult = DialogResult.Cancel; f.Close(); }
                        return;
                    }
                }
            };
            časovač.Start();
        }

        /// <summary>Zprávu MessageBox zavře (tlačítkem, které vrací DialogResult.OK/Yes).</summary>
        protected void PřiZprávě(DialogResult odpověď = DialogResult.OK)
        {
            PřiDialogu<Form>(f => { f.DialogResult = odpověď; f.Close(); });
        }

        protected void HlásitChyby()
        {
            if (_chyby.Count > 0) throw new AggregateException(_chyby);
        }

        protected static void Zpracuj()
        {
            Application.DoEvents();
        }

        public override void Dispose()
        {
            foreach (Timer časovač in _časovače) časovač.Dispose();
            if (Okno != null && !Okno.IsDisposed)
            {
                Okno.Close();
                Okno.Dispose();
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            base.Dispose();
        }
    }
}
