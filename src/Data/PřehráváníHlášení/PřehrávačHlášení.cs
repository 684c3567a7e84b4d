/*
 * Plays a list of recordings one after another on a background thread, skipping files that do not
 * exist and ignoring playback errors. A generation counter guarded by _zámek lets Zastav or a
 * newer Přehraj cancel an older thread. The thread checks its number before each recording and
 * returns once that number is stale, while Zastav also stops the recording now playing.
 */
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Threading;

namespace NorreDex.Data.PřehráváníHlášení
{
    /// <summary>
    /// Přehrává nahrávky hlášení (WAV\&lt;nahrávka&gt;.wav, pro jiný jazyk než CZ
    /// WAV_&lt;jazyk&gt;\&lt;nahrávka&gt;.wav) postupně ve vlákně na pozadí; chybějící nahrávky přeskočí.
    /// </summary>
    public class PřehrávačHlášení
    {
        private readonly object _zámek = new object();
        private SoundPlayer _přehrávač;
        private int _přehrávání;

        public static string CestaNahrávky(string nahrávka, string jazyk)
        {
            // Only "CZ" uses the plain WAV folder. For example, recording K\Os in language EN maps
            // to WAV_EN, with the backslash turned into the platform separator.
            string složka = jazyk == "CZ" ? "WAV" : "WAV_" + jazyk;
            return Path.Combine(složka, nahrávka.Replace('\\', Path.DirectorySeparatorChar) + ".wav");
        }

        public void Přehraj(List<string> nahrávky, string jazyk)
        {
            int číslo;
            lock (_zámek)
            {
                číslo = ++_přehrávání;
            }
            Thread vlákno = new Thread(() =>
            {
                foreach (string nahrávka in nahrávky)
                {
                    string cesta = CestaNahrávky(nahrávka, jazyk);
                    if (!File.Exists(cesta)) continue;
                    SoundPlayer přehrávač = new SoundPlayer(cesta);
                    lock (_zámek)
                    {
                        if (číslo != _přehrávání) return;
                        _přehrávač = přehrávač;
                    }
                    try
                    {
                        přehrávač.PlaySync();
                    }
                    catch
                    {
                    }
                }
            });
            // The thread runs in the background, so one still playing does not keep the process
            // alive.
            vlákno.IsBackground = true;
            vlákno.Start();
        }

        public void Zastav()
        {
            lock (_zámek)
            {
                _přehrávání++;
                if (_přehrávač != null)
                {
                    try { _přehrávač.Stop(); } catch { }
                    _přehrávač = null;
                }
            }
        }
    }
}
