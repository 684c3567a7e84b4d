/*
 * Drives the main window's automatic mode through its menu item and its timer handler, then checks
 * the station's control mode, the Kolín queue and the status images in grid cells of the train's
 * row. Switching the menu item on sets Kolín to full automatic, and a timer tick then queues the
 * due announcement. Board handling has the same timing: a tick writes the track when departure is
 * near and removes the train after it has left.
 */
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.Nástroje;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Automatický provoz hlavního okna: nabídka Automatika, časovač a nastavení tabulí.</summary>
    public class AutomatikaTesty : HlášeníVOkně
    {
        [Fact]
        public void AutomatikaZNabídkyZařadíHlášeníPřiTikuČasovačeAVýpisUkážePříznaky()
        {
            // EC 275 přijíždí do Kolína v 10:31, hlášení Přijede má předstih 6 minut.
            Otevři(Středa.AddMinutes(26));
            // The first click on this checkable item turns automatic control on, and the second
            // click at the end of the test turns it off again.
            Nabídka("AutomatikaPMenuItem");
            Assert.Equal(RežimyŘízení.PlnéAutomatické, Simulace.StaniceNázev("Kolín").RežimŘízení);
            Assert.Same(PomocnéMetody.VraťObrázekOdbaveníHlášení(OdbaveníHlášení.Automaticky), Řádek("Kolín", "275").Cells[18].Value);
            // The menu click only changes the mode; nothing is queued until this tick, when the
            // 6‑minute lead before the 10:31 arrival has already started.
            Klikni("Časovač_Tick");
            Assert.Equal("Přijede Přijede", Druhy("Kolín"));
            // Cell 18 of the train's row shows a status image, which moves from Automaticky to
            // HlásíSe once the announcement is queued.
            Assert.Same(PomocnéMetody.VraťObrázekOdbaveníHlášení(OdbaveníHlášení.HlásíSe), Řádek("Kolín", "275").Cells[18].Value);
            Assert.Equal("EC 275 Slovan", Prvek<System.Windows.Forms.DataGridView>("VýpisFrontyHlášení").Rows[0].Cells[0].Value);
            Nabídka("AutomatikaPMenuItem");
            Assert.Equal(RežimyŘízení.PlnéManuální, Simulace.StaniceNázev("Kolín").RežimŘízení);
            Assert.Same(PomocnéMetody.VraťObrázekOdbaveníHlášení(OdbaveníHlášení.ZatímNeníPotřeba), Řádek("Kolín", "275").Cells[22].Value);
        }

        [Fact]
        public void ČasovačVypíšeKolejPředOdjezdemAOdjetýVlakZTabuleSmaže()
        {
            // Os 5003 odjíždí z Kolína ve 13:10 z 3/7; kolej se vypíše 10 minut předem a vlak
            // zmizí 3 minuty po odjezdu (výchozí nastavení).
            Otevři(Středa.AddMinutes(3 * 60 + 1));
            // This setting has to be on, or the tick would not fill in the track on the departure
            // board.
            ProgramSettings.SetProperty(ProgramSettings.AutomatickyVypsatKolej, true);
            Stanice kolín = Simulace.StaniceNázev("Kolín");
            Assert.Equal("", kolín.Odjezdy.ŘádekVlak("5003").ÚdajeTabule("").NástupištěKolej);
            Klikni("Časovač_Tick");
            Assert.Equal("3/7", kolín.Odjezdy.ŘádekVlak("5003").ÚdajeTabule("").NástupištěKolej);
            // Moves the clock past the 13:10 departure and past the default three‑minute removal
            // delay, so the next tick takes the train off the board and cell 16 shows Smazáno.
            Simulace.PosuňSimulaci(13 * 60);
            Klikni("Časovač_Tick");
            Assert.Null(kolín.Odjezdy.ŘádekVlak("5003"));
            Assert.Same(PomocnéMetody.VraťObrázekOdbaveníTabule(OdbaveníTabule.Smazáno), Řádek("Kolín", "5003").Cells[16].Value);
        }
    }
}
