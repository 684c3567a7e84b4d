using System.IO;
using NorreDex.Data;
using NorreDex.DataProgramu;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Spuštění programu: nastavení, jazyk, data programu a grafikon zástupce editoru.</summary>
    public class StartTesty : Prostředí
    {
        [Fact]
        public void NastaveníSeVýchozíZapíšíAZměnaSeNačteZpět()
        {
            Assert.True(File.Exists("settings.cfg"));
            // The expected default is -6 * 60, that is -360.
            Assert.Equal(-6 * 60, (int)ProgramSettings.GetProperty(ProgramSettings.PředstihHlášeníPPlné));
            ProgramSettings.SetProperty(ProgramSettings.HlášeníPodrobnostVeSměruOdjede, Podrobnost.Všechny);
            ProgramSettings.ToFile();
            // Changed in memory only; FromFile then replaces it with the saved Všechny.
            ProgramSettings.SetProperty(ProgramSettings.HlášeníPodrobnostVeSměruOdjede, Podrobnost.Koncová);
            ProgramSettings.FromFile();
            Assert.Equal(Podrobnost.Všechny, (Podrobnost)ProgramSettings.GetProperty(ProgramSettings.HlášeníPodrobnostVeSměruOdjede));
        }

        [Fact]
        public void JazykVracíČeskýTextANeznámýKlíčSám()
        {
            Assert.Equal("Chyba", Jazyk.Slovo("chyba"));
            Assert.Equal("Zpoždění", Jazyk.Slovo("Hlavni_zt\u001F_zpozd"));
            // A key missing from the language file is returned unchanged.
            Assert.Equal("neznámý_klíč", Jazyk.Slovo("neznámý_klíč"));
        }

        [Fact]
        public void VýchozíDataProgramuSeUložíANačtou()
        {
            Assert.Equal("osobní vlak", Program.dataProgramu.Druhy("CZ").ZískejPřepis("Os").TextPřepisu);
            Assert.True(Program.dataProgramu.Druhy("CZ").ZískejPřepis("Bus").VynechatČíslo);
            Assert.Equal(1, Program.dataProgramu.DoplHl("CZ").ZískejPřepis("kolo").PočetArgumentů);
            Assert.NotNull(Program.dataProgramu.Fráze("DE"));
            Program.dataProgramu.DoSouboru("dataprog.cfg");
            ProgData načtená = ProgData.ZeSouboru("dataprog.cfg");
            Assert.Equal("rychlíku", načtená.Druhy("CZ").ZískejPřepisSouboru("R").TextPřepisuDo);
            // Holidays are stored with year 1, so 24 Dec is checked as year 1.
            Assert.Contains(new System.DateTime(1, 12, 24), načtená.Svátky("CZ").Svátky);
        }

        [Fact]
        public void GrafikonZástupceEditoruSeNačteZpět()
        {
            Grafikon g = Grafikon.ZeSouboru(VzorovýGrafikon());
            Assert.Equal("Vzor", g.Název);
            Assert.Equal(new[] { "Kolín", "Pardubice hl.n." }, g.SeznamStanic);
            Assert.True(g.Spoje.Count >= 8);
            Assert.Equal("2/3", g.Stanice[0].KolejištěStanice.HranaNázev("2/3").NázevKoleje);
            Assert.Contains(g.Spoje, s => s.Jazyky.Contains("SK"));
            Assert.Contains(g.Výstupy, v => v is VýstupMonitorData);
            // A missing timetable file yields null rather than an exception.
            Assert.Null(Grafikon.ZeSouboru(@"GFK\Neexistuje.gfk2"));
        }
    }
}
