/*
 * The help window opens from the Pomoc menu handler, closing it only hides it and leaves it
 * undisposed, and the same handler shows it again.
 */
using System.Windows.Forms;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Okno nápovědy z nabídky Pomoc.</summary>
    public class NápovědaTesty : HlavníOkno
    {
        [Fact]
        public void NápovědaSeUkážeZavřenímSeSkryjeAJdeUkázatZnovu()
        {
            Otevři(Středa);
            Klikni("NápovědaMenuItem_Click");
            Assert.True(Okno.OknoNápovědy.Visible);
            Assert.StartsWith(Jazyk.Slovo("Napoveda_nadpis"), ((Control)Člen(Okno.OknoNápovědy, "TextNápovědy")).Text);
            Okno.OknoNápovědy.Close();
            // Processes pending messages so the close has taken effect before the window's
            // visibility is checked.
            Zpracuj();
            Assert.False(Okno.OknoNápovědy.Visible);
            Assert.False(Okno.OknoNápovědy.IsDisposed);
            Klikni("NápovědaMenuItem_Click");
            Assert.True(Okno.OknoNápovědy.Visible);
        }
    }
}
