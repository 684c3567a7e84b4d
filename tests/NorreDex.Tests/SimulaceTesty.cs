/*
 * Tests that drive a simulation of the sample timetable directly, without the main window. They
 * cover served stations, board rows, the announcement queue (playing, pausing, reordering and
 * deleting), writing to boards, and automatic announcements. Each test builds a fresh simulation
 * with VzorováSimulace, mostly at Wednesday 10:00, and works on Kolín. Queue state is advanced by
 * calling Aktualizuj with an explicit time, not by waiting.
 */
using System;
using System.IO;
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.Data.SprávaTabulí;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Běžící simulace: stanice, řádky tabulí, fronta hlášení a automatika.</summary>
    public class SimulaceTesty : Prostředí
    {
        /// <summary>
        /// Writes a zero-filled file under WAV, converting backslashes to the platform separator,
        /// so the queue finds a recording of the given size. With 200000 bytes the test expects the
        /// announcement to last more than 1000 ms.
        /// </summary>
        private static void Nahrávka(string nahrávka, int bajtů)
        {
            string cesta = Path.Combine("WAV", nahrávka.Replace('\\', Path.DirectorySeparatorChar) + ".wav");
            Directory.CreateDirectory(Path.GetDirectoryName(cesta));
            File.WriteAllBytes(cesta, new byte[bajtů]);
        }

        [Fact]
        public void SimulaceMáObsluhovanéStaniceAŘádkyTabulí()
        {
            Simulace s = VzorováSimulace(Středa);
            // Only these two stations are served, in this order.
            Assert.Equal(new[] { "Kolín", "Pardubice hl.n." }, s.SeznamObsluhovanýchStanic);
            Stanice kolín = s.StaniceNázev("Kolín");
            ŘádekHlavní první = (ŘádekHlavní)kolín.Odjezdy.ŘádekČíslo(0);
            Assert.Equal("275", první.Číslo);
            Assert.Equal("BRATISLAVA HL.ST.", první.ÚdajeTabule("").KoncováStanice);
            // At Kolín, 5003 appears only on the departure board and 5020 not on it at all.
            Assert.Null(kolín.Příjezdy.ŘádekVlak("5003"));
            Assert.NotNull(kolín.Odjezdy.ŘádekVlak("5003"));
            Assert.Null(kolín.Odjezdy.ŘádekVlak("5020"));
            // The platform is empty until the train is written out; VypišVlakOdjezd below fills it
            // with 2/5.
            Assert.Equal("", první.ÚdajeTabule("").NástupištěKolej);
        }

        [Fact]
        public void HlášeníProjdeFrontouAPříznakVlakuHoSleduje()
        {
            Nahrávka(@"K\EC", 200000);
            Simulace s = VzorováSimulace(Středa);
            Stanice kolín = s.StaniceNázev("Kolín");
            Vlak ec = kolín.VlakČíslo("275");
            // Collects every flag-change event raised while announcements are handled.
            ZměnaPříznakuEventArgs oznámeno = new ZměnaPříznakuEventArgs();
            kolín.DalšíHlášení += (o, e) => oznámeno.Přidej((ZměnaPříznakuEventArgs)e);

            // The CZ announcement starts playing at once. Because 275 also has SK among its
            // languages, the SK version waits as the only queue item.
            kolín.OdbavHlášení(DruhyHlášení.Přijede, "275", "CZ");
            Hlášení hrané = kolín.FrontaStanice.VraťSpuštěnéHlášení();
            Assert.Equal(DruhyHlášení.Přijede, hrané.DruhHlášení);
            Assert.True(hrané.První);
            Assert.True(hrané.DélkaHlášení > 1000);
            Assert.Equal(OdbaveníHlášení.HlásíSe, ec.OdbPřijede);
            Assert.Contains(ec, oznámeno.Vlaky);
            Assert.Equal(1, kolín.FrontaStanice.Fronta.Počet);
            Assert.Equal(DruhyHlášení.Přijede, kolín.FrontaStanice.Fronta[0].DruhHlášení);
            Assert.Equal("SK", kolín.FrontaStanice.Fronta[0].JazykHlášení);

            // One millisecond before start plus length the same announcement still plays. At
            // exactly start plus length it ends: the arrival flag becomes Odbaveno, nothing plays
            // and the queue is empty.
            kolín.FrontaStanice.Aktualizuj(hrané.Započato.AddMilliseconds(hrané.DélkaHlášení - 1));
            Assert.Same(hrané, kolín.FrontaStanice.VraťSpuštěnéHlášení());
            kolín.FrontaStanice.Aktualizuj(hrané.Započato.AddMilliseconds(hrané.DélkaHlášení));
            Assert.Equal(OdbaveníHlášení.Odbaveno, ec.OdbPřijede);
            Assert.Equal(DruhyHlášení.Prázdný, kolín.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
            Assert.Equal(0, kolín.FrontaStanice.Fronta.Počet);
        }

        [Fact]
        public void PauzaDržíFrontuAžDoPokračování()
        {
            Stanice kolín = VzorováSimulace(Středa).StaniceNázev("Kolín");
            // While paused, a Čekání entry is what plays even an hour later. The queued Odjede
            // keeps its VeFrontě flag and only starts after PokračujFrontu.
            kolín.OdbavHlášení(DruhyHlášení.Vjíždí, "880", "CZ");
            kolín.PozastavFrontu();
            kolín.OdbavHlášení(DruhyHlášení.Odjede, "880", "CZ");
            kolín.FrontaStanice.Aktualizuj(DateTime.Now.AddMinutes(1));
            Assert.Equal(DruhyHlášení.Čekání, kolín.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
            kolín.FrontaStanice.Aktualizuj(DateTime.Now.AddHours(1));
            Assert.Equal(DruhyHlášení.Čekání, kolín.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
            Assert.Equal(OdbaveníHlášení.VeFrontě, kolín.VlakČíslo("880").OdbOdjede);
            kolín.PokračujFrontu();
            Assert.Equal(DruhyHlášení.Odjede, kolín.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
        }

        [Fact]
        public void FrontaPosouváAMažePoložkyVýpisu()
        {
            Stanice kolín = VzorováSimulace(Středa).StaniceNázev("Kolín");
            kolín.OdbavHlášení(DruhyHlášení.Přijede, "880", "CZ");
            kolín.OdbavHlášení(DruhyHlášení.Vjíždí, "880", "CZ");
            kolín.OdbavHlášení(DruhyHlášení.Odjede, "880", "CZ");
            // Indexes count the playing item as 0. After three requests Přijede plays and the
            // queue holds Vjíždí and Odjede; moving index 2 earlier puts Odjede at queue position
            // 0.
            kolín.PosuňHlášeníDříve(2);
            Assert.Equal(DruhyHlášení.Odjede, kolín.FrontaStanice.Fronta[0].DruhHlášení);
            // Index 1 is now Odjede, so moving it later brings Vjíždí back to the front.
            kolín.PosuňHlášeníPozději(1);
            Assert.Equal(DruhyHlášení.Vjíždí, kolín.FrontaStanice.Fronta[0].DruhHlášení);
            // Deleting index 2 (Odjede) resets its flag to NeníOdbaveno. Deleting index 0 removes
            // the playing Přijede, and Vjíždí starts.
            kolín.SmažHlášení(2, false);
            Assert.Equal(OdbaveníHlášení.NeníOdbaveno, kolín.VlakČíslo("880").OdbOdjede);
            kolín.SmažHlášení(0, false);
            Assert.Equal(DruhyHlášení.Vjíždí, kolín.FrontaStanice.VraťSpuštěnéHlášení().DruhHlášení);
            kolín.OdbavHlášení(DruhyHlášení.Odjede, "880", "CZ");
            kolín.SmažFrontuHlášení();
            Assert.Equal(0, kolín.FrontaStanice.Fronta.Počet);
        }

        [Fact]
        public void VypsáníNaTabuliPřidáNástupištěASmazáníŘádekOdebere()
        {
            Stanice kolín = VzorováSimulace(Středa).StaniceNázev("Kolín");
            // Writing the train fills platform 2/5, yet the test expects its flag to stay
            // NeníZobrazeno right after.
            kolín.VypišVlakOdjezd("880", "CZ");
            ŘádekHlavní řádek = kolín.Odjezdy.ŘádekVlak("880");
            Assert.Equal("2/5", řádek.ÚdajeTabule("").NástupištěKolej);
            Assert.Equal(OdbaveníTabule.NeníZobrazeno, kolín.VlakČíslo("880").VypsOdjezd);
            kolín.BlikejOdjezd("880");
            Assert.True(řádek.Bliká);
            kolín.SmažVlakOdjezd("880");
            Assert.Null(kolín.Odjezdy.ŘádekVlak("880"));
            Assert.Equal(OdbaveníTabule.Smazáno, kolín.VlakČíslo("880").VypsOdjezd);
        }

        [Fact]
        public void AutomatikaZařadíHlášeníKdyžNastaneJehoČas()
        {
            // Starts at 10:26. Enabling automatics marks both flags Automaticky. The check then
            // queues only the arrival (HlásíSe), leaving the departure on Automaticky; disabling
            // automatics resets the departure to ZatímNeníPotřeba.
            Simulace s = VzorováSimulace(Středa.AddMinutes(26));
            s.NastavAutomatikuP(true);
            Vlak ec = s.StaniceNázev("Kolín").VlakČíslo("275");
            Assert.Equal(OdbaveníHlášení.Automaticky, ec.OdbPřijede);
            Assert.Equal(OdbaveníHlášení.Automaticky, ec.OdbOdjede);
            s.ZkontrolujAutomatickáHlášení("CZ");
            Assert.Equal(OdbaveníHlášení.HlásíSe, ec.OdbPřijede);
            Assert.Equal(OdbaveníHlášení.Automaticky, ec.OdbOdjede);
            s.NastavAutomatikuP(false);
            Assert.Equal(OdbaveníHlášení.ZatímNeníPotřeba, ec.OdbOdjede);
        }

        [Fact]
        public void HlášeníKOdbaveníSeVRučnímRežimuOznačí()
        {
            // Without automatics the same 10:26 check does not queue anything. It marks the
            // arrival NeníOdbaveno, for the operator to announce, while the departure is
            // ZatímNeníPotřeba.
            Simulace s = VzorováSimulace(Středa.AddMinutes(26));
            Vlak ec = s.StaniceNázev("Kolín").VlakČíslo("275");
            s.ZkontrolujAutomatickáHlášení("CZ");
            Assert.Equal(OdbaveníHlášení.NeníOdbaveno, ec.OdbPřijede);
            Assert.Equal(OdbaveníHlášení.ZatímNeníPotřeba, ec.OdbOdjede);
        }
    }
}
