/*
 * Builds announcements straight from the sample simulation, without a window. Each test checks two
 * things: a contiguous run of recording names within the space‑joined recording list, and the full
 * Czech transcript from PřepisHlášení.Přepiš. In these cases the transcript starts with the
 * "[Znělka uprostřed] " prefix and ends with a space. Directions come from the station for the
 * given kind, so a row's expected text depends on both the kind and the train.
 */
using NorreDex.Data;
using NorreDex.Data.PřehráváníHlášení;
using NorreDex.Přepis;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Hlášení vlaků vzorového grafikonu v Kolíně: seznam nahrávek a jeho český přepis.</summary>
    public class HlášeníTesty : Prostředí
    {
        /// <summary>
        /// The shared opening of every train 871 transcript. Its trailing space lets each row's
        /// text follow on directly.
        /// </summary>
        private const string R871 = "Rychlík číslo 871 Vysočina linky R8 společnosti České dráhy ";

        /// <summary>
        /// Each row gives the announcement kind, the train number, a run of recordings that must
        /// appear in order and the transcript that follows the prefix.
        /// </summary>
        [Theory]
        [InlineData(DruhyHlášení.Přijede, "871", "K\\R S\\cis Č\\800 Č\\71", R871 + "ze směru Praha hl.n. Pravidelný příjezd v 7 hodin 26 minut přijede k 2. nástupišti na 3. kolej. Vlak dále pokračuje ve směru Pardubice hl.n. A Česká Třebová pravidelný odjezd v 7 hodin 28 minut. Žádáme cestující, aby pro příchod k vlaku použili výhradně podchod.")]
        [InlineData(DruhyHlášení.BudePřistaven, "5003", "S\\prist KOL\\knb3 KOL\\naka7", "Osobní vlak číslo 50 03 linky S2 společnosti České dráhy ve směru Pardubice hl.n. Bude přistaven k 3. nástupišti na 7. kolej. Pravidelný odjezd v 13 hodin 10 minut. Žádáme cestující, aby pro příchod k vlaku použili výhradně podchod.")]
        [InlineData(DruhyHlášení.Vjíždí, "871", "S\\prijizdi KOL\\knb2 KOL\\naka3 DO\\B\\V", R871 + "ze směru Praha hl.n., který dále pokračuje ve směru Pardubice hl.n. A Česká Třebová přijíždí k 2. nástupišti na 3. kolej. Nepřibližujte se ke koleji, na kterou vjíždí vlak.")]
        [InlineData(DruhyHlášení.Odjede, "871", "S\\odjede KOL\\odnb2 KOL\\zka3 S\\unpko", R871 + "ve směru Pardubice hl.n. A Česká Třebová pravidelný odjezd v 7 hodin 28 minut odjede od 2. nástupiště z 3. koleje. Prosím ukončete nástup, vlak je připraven k odjezdu.")]
        [InlineData(DruhyHlášení.Přestupujte, "871", "S\\prestupujte S\\do K2\\R", "Přestupujte do rychlíku číslo 871 Vysočina linky R8 společnosti České dráhy směr Česká Třebová, který odjede od 2. nástupiště z 3. koleje. Pravidelný odjezd v 7 hodin 28 minut.")]
        [InlineData(DruhyHlášení.Zpoždění, "871", "Z\\budepo Z\\15zp", "Pozor, hlášení o zpoždění! " + R871 + "ze směru Praha hl.n. Pravidelný příjezd v 7 hodin 26 minut, který dále pokračuje ve směru Pardubice hl.n. A Česká Třebová bude na svém příjezdu a odjezdu asi 15 minut opožděn. Upozorňujeme cestující, že uvedená doba zpoždění se může změnit. Omluvte prosím zpoždění vlaku.")]
        public void HlášeníVlakuMáNahrávkyAPřepis(DruhyHlášení druh, string číslo, string nahrávky, string přepis)
        {
            Stanice kolín = VzorováSimulace(Středa).StaniceNázev("Kolín");
            Vlak v = kolín.VlakČíslo(číslo);
            // Only the Zpoždění row sets a delay. Both values are 15, which gives the Z\15zp
            // recording and the "asi 15 minut" wording in that row.
            if (druh == DruhyHlášení.Zpoždění) v.ZpožděníPříjezd = v.ZpožděníOdjezd = 15;
            Hlášení h = new HlášeníVlakuZákladní(druh, v, kolín.ZískejStaniceZeSměru(druh, v), kolín.ZískejStaniceVeSměru(druh, v), "CZ", true);
            // Contains on the joined string checks only the listed run, so further recordings
            // before or after it do not fail the test.
            Assert.Contains(nahrávky, string.Join(" ", h.SeznamNahrávek()));
            Assert.Equal("[Znělka uprostřed] " + přepis + " ", PřepisHlášení.Přepiš(h.SeznamNahrávek(), "CZ"));
        }

        [Fact]
        public void VjíždíBezBezpečnostníhoUpozorněníPodleNastavení()
        {
            Stanice kolín = VzorováSimulace(Středa).StaniceNázev("Kolín");
            // The setting is changed after the simulation is built but before the announcement,
            // and without it the DO\B\V recording would appear, as in the Vjíždí row above.
            ProgramSettings.SetProperty(ProgramSettings.HlášeníBezpečnostníUpozornění, false);
            Vlak v = kolín.VlakČíslo("871");
            Hlášení h = new HlášeníVlakuZákladní(DruhyHlášení.Vjíždí, v, kolín.ZískejStaniceZeSměru(DruhyHlášení.Vjíždí, v), kolín.ZískejStaniceVeSměru(DruhyHlášení.Vjíždí, v), "CZ", true);
            // Here DoesNotContain compares whole list items, so it checks that no recording is
            // exactly DO\B\V.
            Assert.DoesNotContain("DO\\B\\V", h.SeznamNahrávek());
        }

        [Fact]
        public void NáhradníSoupravaMáNahrávkyAPřepis()
        {
            Vlak v = VzorováSimulace(Středa).StaniceNázev("Kolín").VlakČíslo("871");
            // A supplementary announcement is built from the train and the language alone, with no
            // direction stations. Platform 2, track 3 and the destination come from the train.
            Hlášení h = new HlášeníVlakuDoplňkové(DruhyHlášení.NáhradníSoupravaVlaku, v, "CZ", true);
            Assert.Contains("S\\ndv S\\smer ST\\Česká Třebová", string.Join(" ", h.SeznamNahrávek()));
            Assert.Equal("[Znělka uprostřed] Prosím pozor! U 2. nástupiště na 3. koleji nenastupujte do vlaku směr Česká Třebová pravidelný odjezd v 7 hodin 28 minut. K vlaku bude přistavena náhradní souprava. ",
                PřepisHlášení.Přepiš(h.SeznamNahrávek(), "CZ"));
        }
    }
}
