/*
 * Tests the outputs that show announced trains: the monitor windows, the HTML pages under TAB,
 * their upload to FTP, and the dialog that lists board connections. Most tests first announce EC
 * 275 in Pardubice through button26_Click and only then change settings. OdešliStránky calls
 * Simulace's private OdešliVýstupHTML through reflection, so pages are produced on demand. Počkej
 * polls a condition until a deadline and, when asked, pumps Windows messages so that monitor forms
 * on the test thread can update their labels. The FTP test starts a local pyftpdlib server as a
 * child process and always stops it in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NorreDex.Data;
using NorreDex.Data.SprávaTabulí;
using Xunit;

namespace NorreDex.Tests
{
    /// <summary>Výstupy tabulí: okno monitoru, stránky HTML v TAB\, jejich odeslání na FTP a zapojení tabulí.</summary>
    public class VýstupyTabulíTesty : HlavníOkno
    {
        /// <summary>
        /// The name of the departure page, checked both under TAB and in the FTP folder.
        /// </summary>
        private const string Odjezdy = "Pardubice hl.n._odjezdy.htm";

        /// <summary>
        /// Otevře okno a vypíše EC 275 v Pardubicích na tabule (s kolejí 2/4). Zástupce editoru při
        /// zápisu grafikonu načte nastavení ze souboru, proto testy mění nastavení až potom.
        /// </summary>
        private void VypišEC275VPardubicích()
        {
            Otevři(Středa);
            Vyber("Pardubice hl.n.", "275");
            Klikni("button26_Click");
        }

        /// <summary>Stránky tabulí; OdešliVýstup je zapisuje jen v určitých okamžicích skutečného času.</summary>
        private void OdešliStránky()
        {
            // Both NonPublic and Instance are needed to find a private instance method; null is
            // passed because it takes no arguments.
            typeof(Simulace).GetMethod("OdešliVýstupHTML", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Simulace, null);
        }

        /// <summary>
        /// Returns true once podmínka holds and false after sekund seconds, checking every 50 ms.
        /// With zprávy set it calls Application.DoEvents so forms owned by this thread keep
        /// handling messages while the test waits; the socket and file waits pass false.
        /// </summary>
        private static bool Počkej(Func<bool> podmínka, int sekund, bool zprávy)
        {
            DateTime konec = DateTime.Now.AddSeconds(sekund);
            while (!podmínka())
            {
                // The deadline is checked only after the condition has failed, so a condition that
                // already holds passes at once.
                if (DateTime.Now > konec) return false;
                if (zprávy) Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        [Fact]
        public void MonitorGrafikonuUkážeVypsanýVlak()
        {
            VypišEC275VPardubicích();
            // Single fails unless there is exactly one output, the monitor.
            VýstupMonitor výstup = (VýstupMonitor)Simulace.Výstupy.Single();
            Form monitor = (Form)výstup.Monitor;
            Assert.IsType<NorreDex.Data.SprávaTabulí.OknaTabulí.Monitor1>(monitor);
            Assert.Equal("Odjezdy Pardubice", monitor.Text);
            // A label must hold both the train number and the track "2/4" from the announcement.
            Func<bool> řádek275 = () => monitor.Controls.OfType<Label>().Any(l => l.Text.Contains("275") && l.Text.Contains("2/4"));
            Assert.True(Počkej(řádek275, 10, true));
        }

        [Fact]
        public void VlastníMonitorZástupceEditoruUkážeIPosledníSloupec()
        {
            string popis = Path.Combine(Složka, "Vlastní.txt");
            // Removing the "# " prefix turns that template line into an active MONITOR line.
            File.WriteAllText(popis, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Vzor.txt")).Replace("# MONITOR Kolín", "MONITOR Kolín"));
            Directory.CreateDirectory("GFK");
            Assert.Equal(0, SpusťEditor(popis, Path.Combine("GFK", "Vlastní.gfk2")));
            Okno = new Form1(new ProgramStartInfoGrafikon(@"GFK\Vlastní.gfk2", false, Středa));
            Vyber("Kolín", "880");
            Klikni("button26_Click");
            // Picks the one output whose window is a Monitor5; Single fails if there is none or
            // more than one.
            Form monitor = (Form)Simulace.Výstupy.OfType<VýstupMonitor>().Single(v => v.Monitor.GetType() == typeof(NorreDex.Data.SprávaTabulí.OknaTabulí.Monitor5)).Monitor;
            // The label must start with the time, kind and number and end with "2/5", so the
            // rightmost column is shown too.
            Assert.True(Počkej(() => monitor.Controls.OfType<Label>().Any(l => l.Text.StartsWith("15:28 R   880") && l.Text.EndsWith("  2/5")), 10, true));
        }

        [Fact]
        public void StránkaTabuleSeZapíšeJenSeZapnutýmVýstupemHTML()
        {
            VypišEC275VPardubicích();
            ProgramSettings.SetProperty(ProgramSettings.TabuleVýstupHTML, false);
            // TAB is removed first so the next call can be shown to create nothing while HTML
            // output is off.
            if (Directory.Exists("TAB")) Directory.Delete("TAB", true);
            OdešliStránky();
            Assert.False(Directory.Exists("TAB"));

            ProgramSettings.SetProperty(ProgramSettings.TabuleVýstupHTML, true);
            OdešliStránky();
            // The local page is read as UTF-16 (Encoding.Unicode), while the uploaded copy below
            // is read as UTF-8.
            string stránka = File.ReadAllText(Path.Combine("TAB", Odjezdy), Encoding.Unicode);
            Assert.Contains("Odjezdy Pardubice hl.n.", stránka);
            Assert.Contains(">EC 275<", stránka);
            Assert.Contains("<td>2/4</td>", stránka);
            // A single call also writes a page for Kolín, not only for the announced Pardubice
            // board.
            Assert.True(File.Exists(Path.Combine("TAB", "Kolín_prijezdy.htm")));
        }

        [Fact]
        public void StránkaTabuleDorazíNaServerFTP()
        {
            string složkaFTP = Path.Combine(Složka, "ftp");
            Directory.CreateDirectory(složkaFTP);
            // Port 0 lets the OS pick a free port; the listener is stopped again so the FTP server
            // can bind to it.
            TcpListener volný = new TcpListener(IPAddress.Loopback, 0);
            volný.Start();
            int port = ((IPEndPoint)volný.LocalEndpoint).Port;
            volný.Stop();
            // The fixed path is used if it exists, otherwise python3 is looked up on PATH.
            string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            // pyftpdlib flags: -p port, -w allow writes, -d served folder, -u user, -P password.
            Process server = Process.Start(new ProcessStartInfo(python,
                "-m pyftpdlib -p " + port + " -w -d \"" + složkaFTP + "\" -u tabule -P heslo")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Redirected output is drained asynchronously with empty handlers so the server never
            // blocks on a full pipe.
            server.OutputDataReceived += (o, e) => { };
            server.ErrorDataReceived += (o, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            try
            {
                // Waits up to 20 s until a TCP connection succeeds; a refused connection throws
                // SocketException, which counts as not ready.
                Assert.True(Počkej(() =>
                {
                    try { using (new TcpClient("127.0.0.1", port)) return true; }
                    catch (SocketException) { return false; }
                }, 20, false), "FTP server se nespustil");

                VypišEC275VPardubicích();
                if (Directory.Exists("TAB")) Directory.Delete("TAB", true);
                // Local HTML is off and FTP is on, so the final assert can show that the upload
                // happens without a local file.
                ProgramSettings.SetProperty(ProgramSettings.TabuleVýstupHTML, false);
                ProgramSettings.SetProperty(ProgramSettings.TabulePoužívatFTP, true);
                ProgramSettings.SetProperty(ProgramSettings.TabuleServerFTP, "ftp://127.0.0.1:" + port);
                ProgramSettings.SetProperty(ProgramSettings.TabuleUživatelFTP, "tabule");
                ProgramSettings.SetProperty(ProgramSettings.TabuleHesloFTP, "heslo");
                OdešliStránky();

                string nahraná = Path.Combine(složkaFTP, Odjezdy);
                Assert.True(Počkej(() =>
                {
                    // The file is accepted only once it contains "</html>", so a partial upload is
                    // not read; an IOException while the file is in use counts as not ready.
                    try { return File.Exists(nahraná) && File.ReadAllText(nahraná, Encoding.UTF8).Contains("</html>"); }
                    catch (IOException) { return false; }
                }, 30, false), "stránka nedorazila na FTP");
                Assert.Contains("<td>2/4</td>", File.ReadAllText(nahraná, Encoding.UTF8));
                // Bez výstupu do HTML souborů se odjezdová stránka na disk nezapíše.
                Assert.False(File.Exists(Path.Combine("TAB", Odjezdy)));
            }
            finally
            {
                // Runs even when an assert fails: kills a still-running server, waits up to 5 s,
                // then releases the process.
                if (!server.HasExited) server.Kill();
                server.WaitForExit(5000);
                server.Dispose();
            }
        }

        [Fact]
        public void ZapojeníTabulíVypíšeVýstupNaMonitor()
        {
            Otevři(Středa);
            // The row values are copied inside the handler because button1_Click closes the
            // dialog; the comparison happens after the menu handler returns.
            object[] řádek = null;
            PřiDialogu<ZapojeníTabulí>(d =>
            {
                DataGridView tabulka = (DataGridView)Člen(d, "TabulkaZapojení");
                Assert.Equal(1, tabulka.Rows.Count);
                řádek = tabulka.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                Klikni(d, "button1_Click");
            });
            Klikni("ZapojeníTabulíMenuItem_Click");
            // Expected cells in grid order: unchecked flag, localized output kind, 1, station,
            // board kind, window title, description.
            Assert.Equal(new object[] { false, Jazyk.Slovo("ZapojeniTabuli_monitor"), 1, "Pardubice hl.n.",
                NástrojeTabulí.DruhVýstupuToString(DruhyVýstupu.Odjezdová), "Odjezdy Pardubice", "Odjezdová tabule ve vestibulu" }, řádek);
            Assert.Equal(new[] { "ZapojeníTabulí" }, Dialogy);
        }
    }
}
