using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorreDex.Tests
{
    /// <summary>
    /// Testy hlavního okna, které obsluhují i okna, jež PřiDialogu nezachytí: okno spuštěné
    /// Application.Run (nemodální) a prostý modální Form sestavený v kódu.
    /// </summary>
    public abstract class OknaMimoDialogy : HlavníOkno
    {
        private readonly List<Exception> _chybyOken = new List<Exception>();

        /// <summary>Až je viditelné okno právě typu T (i nemodální), obslouží ho; okno musí obsluha zavřít.</summary>
        protected void PřiOkně<T>(Action<T> obsluha) where T : Form
        {
            PřiOkně(f => f.GetType() == typeof(T), f => obsluha((T)f));
        }

        /// <summary>Obslouží první viditelné okno splňující podmínku; vrácený časovač lze zastavit, nepřišlo-li.</summary>
        protected Timer PřiOkně(Func<Form, bool> podmínka, Action<Form> obsluha)
        {
            Timer časovač = new Timer { Interval = 50 };
            časovač.Tick += (o, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && podmínka(x));
                if (f == null) return;
                časovač.Stop();
                časovač.Dispose();
                Dialogy.Add(f.GetType().Name == "MessageBoxForm" ? f.Text : f.GetType().Name);
                try { obsluha(f); }
                catch (Exception ex) { _chybyOken.Add(ex); f.DialogResult = DialogResult.Cancel; f.Close(); }
            };
            časovač.Start();
            return časovač;
        }

        protected void HlásitChybyOken()
        {
            HlásitChyby();
            if (_chybyOken.Count > 0) throw new AggregateException(_chybyOken);
        }
    }
}
