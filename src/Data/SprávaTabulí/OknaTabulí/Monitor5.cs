/*
 * Shows a departure or arrival board in a form, either full-screen on a chosen display or as a
 * preview window. The constructor builds two stacked labels for each row and for the clock: a
 * dark-grey background label filled with '#' and a foreground label for the real text. Setting
 * Rodič then supplies the rows, station name, title, heading language and column headers. Once the
 * form has loaded, each timer tick calls NaplňTabuli, which shows or hides the window, writes each
 * row's text and colour, puts a bitmap of the background label behind the text and applies the
 * font. The tick then updates the clock, shifted by the offset from PosunČasu, and re-aligns the
 * headers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorreDex;
using NorreDex.Nástroje;
using NorreDex.Data;

namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    public partial class Monitor5 : Form, IMonitor
    {
        /// <summary>
        /// Column definitions; their character counts set the form width, the row label width and
        /// the header positions.
        /// </summary>
        private SloupceTabule _sloupce;
        private float _velikostPísma;

        /// <summary>
        /// Background row labels, filled with '#' in dark grey; they are never shown directly on
        /// top but captured as the background image of the matching _popředí label.
        /// </summary>
        private Label[] _pozadí;
        /// <summary>
        /// Foreground row labels, one per row and at the same position as the matching _pozadí
        /// label, holding the text returned by SloupceTabule.VraťŘádek.
        /// </summary>
        private Label[] _popředí;
        private Label _pozadíČas;
        private Label _popředíČas;
        private List<Label> _popisky;

        /// <summary>
        /// Row source taken from Rodič in its setter.
        /// </summary>
        private ŘádkyTabule _řádky;
        private int _index;

        /// <summary>
        /// Offset in seconds added to the current time for the clock; changed only by PosunČasu.
        /// </summary>
        private long _posunutí;
        private string _název;
        /// <summary>
        /// True while no display with index _index exists, in which case NaplňTabuli shows the
        /// window only if the extra setting for surplus boards is on.
        /// </summary>
        private bool _náhled;
        private IVýstup _rodič;
        private string _kultura;
        private int _početŘádků;
        private bool _klasickýFont;
        /// <summary>
        /// Set only by IMonitor.Close, so that OdjezdyMonitor2_FormClosing lets the close go
        /// through.
        /// </summary>
        private bool _zavřítMonitor;

        /// <summary>
        /// Seznam sloupců tabule.
        /// </summary>
        public SloupceTabule Sloupce { get { return _sloupce; } }
        /// <summary>
        /// Počet řádků tabule.
        /// </summary>
        public int PočetŘádků { get { return _početŘádků; } }

        /// <summary>
        /// Určí, na který výstup (pro jaký monitor) je tato tabule napojená.
        /// </summary>
        public IVýstup Rodič
        {
            get
            {
                return _rodič;
            }
            set
            {
                // The order matters: NastavKulturu and VytvořPopisky read Rodič.Druh, so the value
                // must be stored first. Each set creates and adds a new set of header labels.
                _rodič = value;
                _řádky = _rodič.Řádky;
                Stanice.Text = ZkrácenéNázvy.ZkraťStaniciPokudMožno(_rodič.Stanice);
                _název = _rodič.Název;
                Text = _rodič.Název;

                NastavKulturu();
                VytvořPopisky();

            }

        }

        /// <summary>
        /// True only when the setting is on, the NorreDexTabule font is installed in bold, and the
        /// form was built with klasickýFont false. Passing true therefore always falls back to
        /// Consolas, whatever the settings say.
        /// </summary>
        private bool PoužívatNORREDEXTabule { get { return (bool)ProgramSettings.GetProperty("Používat font NorreDex na tabulích") && PomocnéMetody.NainstalovánFont("NorreDexTabule", FontStyle.Bold) && !_klasickýFont; } }

        /// <summary>
        /// Runs on every timer tick and needs Rodič to be set, because it reads
        /// _rodič.ZobrazenéŘádky without a null check.
        /// </summary>
        private void NaplňTabuli()
        {
            // Visibility is re-checked on every tick, so changing either setting takes effect at
            // the next tick. A preview needs both settings on, and a board on its own display
            // needs only the output setting.
            if (_náhled)
            {
                if ((bool)ProgramSettings.GetProperty("Zobrazit přebytečné tabule u operátora") && (bool)ProgramSettings.GetProperty("Povolit HDMI/VGA výstup na obrazovky"))
                {
                    Show();
                }
                else { Visible = false; }
            }
            else
            {
                if ((bool)ProgramSettings.GetProperty("Povolit HDMI/VGA výstup na obrazovky"))
                {
                    Show();
                }
                else { Visible = false; }
            }



            // Indexes ZobrazenéŘádky for each i below PočetŘádků, so that collection must hold at
            // least that many entries. A null entry is still passed to VraťŘádek.
            for (int i = 0; i < PočetŘádků; i++)
            {
                IŘádek r = _rodič.ZobrazenéŘádky[i];
                _popředí[i].Text = _sloupce.VraťŘádek( r  , _název, PoužívatNORREDEXTabule );
                
                // For a null entry the colour is not touched, so the label keeps whatever colour
                // it had from earlier ticks.
                if (r != null)
                    _popředí[i].ForeColor = r.BarvaMonitor(_název, _kultura);

                //konvertuji label do bitmapy
                Bitmap obrázek = new Bitmap(_pozadí[i].Width, _pozadí[i].Height);
                // The '#' pattern is rendered at the background label's current size and
                // BackColor. The bitmap is then set behind the foreground label, so the text
                // appears drawn over unlit cells.
                _pozadí[i].DrawToBitmap(obrázek, _pozadí[i].ClientRectangle);
                Image starýObrázek = _popředí[i].BackgroundImage;
                _popředí[i].BackgroundImage = (Image)obrázek;
                // The replaced image is disposed only after the new one is in place. Without this,
                // one bitmap per row would be left undisposed on every tick.
                if (starýObrázek != null) starýObrázek.Dispose();
            }
            //konvertuji čas do bitmapy
            Bitmap obr = new Bitmap(_pozadíČas.Width, _pozadíČas.Height);
            // Same capture for the clock: the eight '#' characters of _pozadíČas end up behind the
            // time text.
            _pozadíČas.DrawToBitmap(obr, _pozadíČas.ClientRectangle);
            Image starýObr = _popředíČas.BackgroundImage;
            _popředíČas.BackgroundImage = (Image)obr;
            if (starýObr != null) starýObr.Dispose();

            // Runs after the bitmaps are captured, so a BackColor change made here appears in the
            // captured images only from the next tick.
            NastavPísmo();
        }

        private void NastavKulturu()
        {
            // The English caption is set only for departure and arrival boards; any other Druh
            // keeps the text it already has.
            if (_rodič.Druh == DruhyVýstupu.Odjezdová)
                popisekAJ.Text = "DEPARTURES";
            if (_rodič.Druh == DruhyVýstupu.Příjezdová)
                popisekAJ.Text = "ARRIVALS";

            // Only "SK" selects Slovak; any other culture code, including null, falls through to
            // Czech. For a Druh other than departure or arrival, the heading keeps its current
            // text.
            switch (_kultura)
            {
                case "SK":
                    {
                        if (_rodič.Druh == DruhyVýstupu.Odjezdová)
                            popisekTabule.Text = "ODCHODY";
                        if (_rodič.Druh == DruhyVýstupu.Příjezdová)
                            popisekTabule.Text = "PRÍCHODY";
                        break;
                    }
                default:
                    {
                        if (_rodič.Druh == DruhyVýstupu.Odjezdová)
                            popisekTabule.Text = "ODJEZDY";
                        if (_rodič.Druh == DruhyVýstupu.Příjezdová)
                            popisekTabule.Text = "PŘÍJEZDY";

                        break;
                    }
            }

        }

        /// <summary>
        /// Builds one header label per column, in the same order as _sloupce.Sloupce, so that
        /// RozmístiPopisky can pair _popisky[i] with column i.
        /// </summary>
        private void VytvořPopisky()
        {
            _popisky = new List<Label>();
            int pozice = 0;
            for (int i = 0; i < _sloupce.Sloupce.Count; i++)
            {
                Label l = new Label();
                l.ForeColor = Color.White;
                l.AutoSize = true;
                l.Text = "";
                // Header font scale relative to the board font. At 18 pt the default 0.75 gives
                // 13.5 pt, 0.5 gives 9 pt and 0.4 gives 7.2 pt. A column kind not listed below
                // keeps 0.75 and an empty text.
                double multiplikátor = 0.75;

                switch (_sloupce.Sloupce[i].Druh)
                {
                    case DruhySloupců.Kategorie:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Druh";
                                break;
                            default:
                                l.Text = "Druh";
                                break;
                        }
                        multiplikátor = 0.5;
                        break;
                    case DruhySloupců.Číslo:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Číslo";
                                break;
                            default:
                                l.Text = "Číslo";
                                break;
                        }
                        break;
                    case DruhySloupců.Linka:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Linka";
                                break;
                            default:
                                l.Text = "Linka";
                                break;
                        }
                        multiplikátor = 0.5;
                        break;
                    case DruhySloupců.ČísloLinka:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Číslo, linka";
                                break;
                            default:
                                l.Text = "Číslo, linka";
                                break;
                        }
                        multiplikátor = 0.5;
                        break;
                    case DruhySloupců.Cílová:
                        // For a Druh not listed in either condition, this header stays empty; the
                        // same holds for the other Druh-dependent headers below.
                        if (Rodič.Druh == DruhyVýstupu.Odjezdová || Rodič.Druh == DruhyVýstupu.Nástupištní || Rodič.Druh == DruhyVýstupu.Podchodová)
                            switch (_kultura)
                            {
                                case "SK":
                                    l.Text = "CIEĽOVÁ STANICA";
                                    break;
                                default:
                                    l.Text = "CÍLOVÁ STANICE";
                                    break;
                            }
                        if (Rodič.Druh == DruhyVýstupu.Příjezdová)
                            switch (_kultura)
                            {
                                case "SK":
                                    l.Text = "VÝCHODZIA STANICA";
                                    break;
                                default:
                                    l.Text = "VÝCHOZÍ STANICE";
                                    break;
                            }

                        break;
                    case DruhySloupců.Směrová:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Cez";
                                break;
                            default:
                                l.Text = "Přes";
                                break;
                        }
                        break;
                    case DruhySloupců.CílováSměrová:
                        if (Rodič.Druh == DruhyVýstupu.Odjezdová || Rodič.Druh == DruhyVýstupu.Nástupištní || Rodič.Druh == DruhyVýstupu.Podchodová)
                            switch (_kultura)
                            {
                                case "SK":
                                    l.Text = "CIEĽOVÁ STANICA-cez";
                                    break;
                                default:
                                    l.Text = "CÍLOVÁ STANICE-přes";
                                    break;
                            }
                        if (Rodič.Druh == DruhyVýstupu.Příjezdová)
                            switch (_kultura)
                            {
                                case "SK":
                                    l.Text = "VÝCHODZIA STANICA-cez";
                                    break;
                                default:
                                    l.Text = "VÝCHOZÍ STANICE-přes";
                                    break;
                            }

                        break;
                    case DruhySloupců.Čas:
                        if (Rodič.Druh == DruhyVýstupu.Odjezdová || Rodič.Druh == DruhyVýstupu.Nástupištní || Rodič.Druh == DruhyVýstupu.Podchodová)
                            switch (_kultura)
                            {
                                case "SK":
                                    l.Text = "Prav.\nodchod";
                                    break;
                                default:
                                    l.Text = "Prav.\nodjezd";
                                    break;
                            }
                        if (Rodič.Druh == DruhyVýstupu.Příjezdová)
                            switch (_kultura)
                            {
                                case "SK":
                                    l.Text = "Prav.\npríchod";
                                    break;
                                default:
                                    l.Text = "Prav.\npříjezd";
                                    break;
                            }

                        break;
                    case DruhySloupců.NástupištěKolej:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Nást./koľ.";
                                break;
                            default:
                                l.Text = "Nást./kol.";
                                break;
                        }
                        multiplikátor = 0.5;
                        break;
                    case DruhySloupců.Nástupiště:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Nást.";
                                break;
                            default:
                                l.Text = "Nás.";
                                break;
                        }
                        multiplikátor = 0.5;
                        break;
                    case DruhySloupců.Kolej:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Koľ.";
                                break;
                            default:
                                l.Text = "Kol.";
                                break;
                        }
                        multiplikátor = 0.5;
                        break;
                    case DruhySloupců.Zpoždění:
                    case DruhySloupců.PlusZpoždění:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Mešk.";
                                break;
                            default:
                                l.Text = "Zpož.";
                                break;
                        }
                        multiplikátor = 0.5;
                        break;
                    case DruhySloupců.Dopravce:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Dopravca";
                                break;
                            default:
                                l.Text = "Dopravce";
                                break;
                        }
                        multiplikátor = 0.4;
                        break;
                    case DruhySloupců.Název:
                        switch (_kultura)
                        {
                            case "SK":
                                l.Text = "Meno";
                                break;
                            default:
                                l.Text = "Název";
                                break;
                        }
                        multiplikátor = 0.4;
                        break;
                }

                // The header font is always Microsoft Sans Serif, whichever font the rows use.
                l.Font = new Font("Microsoft Sans Serif", (float)(_velikostPísma * multiplikátor), FontStyle.Regular);
                Controls.Add(l);
                _popisky.Add(l);
                pozice += 1 + _sloupce.Sloupce[i].PočetZnaků;
            }
            // Places the new headers at once, so they are in position before the first tick.
            RozmístiPopisky();
        }

        /// <summary>
        /// Column i starts after the characters of all earlier columns plus one separator each. Its
        /// x is 10 + pozice × font size × 0.74. The header is moved up by its PreferredHeight, so
        /// every bottom edge lands at y 220, just above the first row at 235. Example at 18 pt with
        /// columns of 3 and 20 characters: x 10 and then 10 + 4 × 18 × 0.74 = 63.
        /// </summary>
        private void RozmístiPopisky()
        {
            int pozice = 0;
            for (int i = 0; i < _sloupce.Sloupce.Count; i++)
            {
                _popisky[i].Location = new Point( (int)(10 + pozice *_velikostPísma *0.74), 220 - _popisky[i].PreferredHeight);
                // Runs on every tick, so any change to header text or font is picked up without
                // rebuilding.
                pozice += _sloupce.Sloupce[i].PočetZnaků + 1;
            }
        }

        /// <summary>
        /// Konstruktor formuláře. 
        /// </summary>
        /// <param name="posunutí">Počet sekund o které se posouvá čas tabule.</param>
        /// <param name="index">Monitor pro zobrazení tabule.</param>
        /// <param name="kultura">Kód kultury dle ISO 639-1.</param>
        /// <param name="sloupce">Definice sloupců.</param>
        /// <param name="početŘádků">Celkový počet řádků zobrazených na tabuli.</param>
        /// <param name="velikostPísma">Velikost písma v bodech. Pokud použijete písmo VISLTABULE jsou vhodné velikosti násobky čísla 9 (9, 18, 36, 72).</param>
        /// <param name="klasickýFont">Nastavení na false vynutí používání písma VISLTABULE bez ohledu na nastavení v registru. Nastavení na true pokusí se použít font dle nastavení registru.</param>
        public Monitor5(long posunutí, int index ,string kultura ,SloupceTabule sloupce, int početŘádků, int velikostPísma, bool klasickýFont)
        {
            // The timer interval is read once here, so changing the setting later has no effect on
            // this form. The timer stays off until Load.
            InitializeComponent();
            Hodiny.Interval = (int)ProgramSettings.GetProperty("Interval vykreslení obsahu na tabuli na obrazovce");
            _kultura = kultura;
            _sloupce = sloupce;
            _početŘádků = početŘádků;

            _velikostPísma = velikostPísma;
            _klasickýFont = klasickýFont;

            

            _pozadí = new Label[PočetŘádků];
            _popředí = new Label[PočetŘádků];


            // The width allows 0.75 × font size per character plus a 20 px margin, and each row
            // takes 1.8 × font size. Example with 40 characters, 10 rows and 18 pt: width 20 + 540
            // = 560, minimum height 200 + 324 = 524, starting height 624.
            MinimumSize = new Size(
                (int)(20 + _sloupce.PočetZnaků * velikostPísma * 0.75),
                (int)(200 + PočetŘádků * velikostPísma * 1.8)
                );

            Width = (int)(20 + _sloupce.PočetZnaků * velikostPísma * 0.75);
            Height = (int)(300 + PočetŘádků * velikostPísma * 1.8);

            



            // A label at least one whole line of the board font high, which Mono needs to draw it.
            int výškaŘádku = Math.Max((int)(_velikostPísma * 1.5), new Font("Consolas", _velikostPísma, FontStyle.Bold).Height + 1);
            for (int i = 0; i < PočetŘádků; i++)
            {
                Label l = new Label();
                l.Text = "";
                // The background row gets one '#' per character of the whole board, so every
                // character cell has an unlit glyph behind it.
                for (int k = 0; k < _sloupce.PočetZnaků; k++)
                {
                    l.Text += "#";
                }
                // Rows start at y 235 and repeat every 1.8 × font size, and each label is 1.5 ×
                // font size high (or one line of the board font, if taller), leaving a gap. At 18 pt
                // the rows sit at 235, 267, 299, each at least 27 px high.
                l.Location = new Point(6, (int)(235 + i * velikostPísma * 1.8));
                l.Font = new Font("NorreDexTabule", _velikostPísma, FontStyle.Bold);
                // This dark grey is the colour of the unlit '#' cells; the foreground text colour
                // comes from each row on each tick.
                l.ForeColor =   Color.FromArgb(32, 32, 32);
                l.AutoSize = false;
                l.Size = new Size((int)(_sloupce.PočetZnaků * velikostPísma * 0.75)+5, výškaŘádku);
                l.TextAlign = ContentAlignment.MiddleLeft;
                Controls.Add(l);
                _pozadí[i] = l;

                Label p = new Label();
                p.Text = "";
                p.Location = new Point(6, (int)(235 + i * velikostPísma * 1.8));
                p.Font = new Font("NorreDexTabule", _velikostPísma, FontStyle.Bold);
                p.AutoSize = false;
                p.Size = new Size((int)(_sloupce.PočetZnaků * velikostPísma * 0.75)+5, výškaŘádku);
                p.TextAlign = ContentAlignment.MiddleLeft;
                Controls.Add(p);
                // The foreground label must sit above the background label at the same spot, since
                // only the foreground one is visible.
                p.BringToFront();
                _popředí[i] = p;
            }

            // The clock uses the same two-label scheme as the rows, with eight '#' cells.
            _pozadíČas = new Label();
            _pozadíČas.Text = "########";
            _pozadíČas.Font = new Font("NorreDexTabule", velikostPísma, FontStyle.Bold);
            _pozadíČas.ForeColor = Color.FromArgb(32, 32, 32);
            _pozadíČas.AutoSize = false;
            _pozadíČas.Size = new Size(velikostPísma * 6 + 30, výškaŘádku);
            // The clock is placed 20 px from the right edge, using the Width set above. That x is
            // computed once and is not updated when Load resizes the form.
            _pozadíČas.Location = new Point(Width - _pozadíČas.Size.Width - 20, 32);
            Controls.Add(_pozadíČas);

            _popředíČas = new Label();
            _popředíČas.Text = "";
            _popředíČas.Font = new Font("NorreDexTabule", _velikostPísma, FontStyle.Bold);
            _popředíČas.ForeColor = Color.White;
            _popředíČas.AutoSize = false;
            _popředíČas.Size = new Size(velikostPísma * 6 + 30, výškaŘádku);
            _popředíČas.Location = new Point(Width - _popředíČas.Size.Width - 20, 32);
            Controls.Add(_popředíČas);
            _popředíČas.BringToFront();


            _posunutí = posunutí;
            _index = index;

            // The English caption is shown or hidden once, at construction.
            popisekAJ.Visible = (bool)ProgramSettings.GetProperty("Zobrazit anglický popisek na tabulích");

            Stanice.Font = new Font(Stanice.Font.FontFamily, _velikostPísma);
            // The board heading is twice the board font size, and the station name is the same
            // size as the board font.
            popisekTabule.Font = new Font(popisekTabule.Font.FontFamily, _velikostPísma*2);
            // The heading's x follows the width of the station label at this moment, plus 220 px.
            popisekTabule.Location = new Point(Stanice.Width+20+200, 9);
        }

        private void NastavPísmo()
        {


            // With the NorreDex font, the background labels get a black BackColor. With Consolas
            // they get the same dark grey as the '#' glyphs, which hides the pattern. The
            // background labels themselves keep their NorreDexTabule font in both cases.
            if (PoužívatNORREDEXTabule)
            {
                foreach (var item in _popředí)
                {
                    item.Font = new System.Drawing.Font("NorreDexTabule", _velikostPísma, System.Drawing.FontStyle.Bold);
                }
                foreach (var item in _pozadí)
                {
                    item.BackColor = Color.Black;
                }

                _popředíČas.Font = new System.Drawing.Font("NorreDexTabule", _velikostPísma, System.Drawing.FontStyle.Bold);
                _pozadíČas.BackColor = Color.Black;
                
            }
            else
            {
                // The Consolas clock is not bold, unlike the rows.
                foreach (var item in _popředí)
                {
                    item.Font = new System.Drawing.Font("Consolas", _velikostPísma, System.Drawing.FontStyle.Bold);
                }
                foreach (var item in _pozadí)
                {
                    item.BackColor = Color.FromArgb(32, 32, 32);
                }

                _popředíČas.Font = new System.Drawing.Font("Consolas", _velikostPísma);
                _pozadíČas.BackColor = Color.FromArgb(32, 32, 32);
            }
        }

        private void OdjezdyMonitor2_Load(object sender, EventArgs e)
        {
            // The form starts as a preview and becomes a full board only if a display with index
            // _index exists.
            _náhled = true;
            //pokud je k dispozici monitor VGA/HDMI, do kterého má tabule vykreslit sví obsah
            if (Screen.AllScreens.Length > _index)
            {
                // The form is moved to that display's working area before it is maximized, so
                // Windows maximizes it on that display.
                Location = new Point(Screen.AllScreens[_index].WorkingArea.X, Screen.AllScreens[_index].WorkingArea.Y);
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
                Height = Screen.AllScreens[_index].WorkingArea.Height;
                Width = Screen.AllScreens[_index].WorkingArea.Width;
                ShowInTaskbar = false;
                _náhled = false;
            }
            // The first fill happens one interval after Load, not at once.
            Hodiny.Enabled = true;
        }

        /// <summary>
        /// The order matters: rows are filled, then the clock text is set, then the headers are
        /// placed.
        /// </summary>
        private void Hodiny_Tick(object sender, EventArgs e)
        {
            NaplňTabuli();
            // ToLongTimeString formats with the current culture's long time pattern.
            _popředíČas.Text = DateTime.Now.AddSeconds(_posunutí).ToLongTimeString();
            RozmístiPopisky();
        }

        private void OdjezdyMonitor2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close request is cancelled unless it comes through IMonitor.Close. The
            // window is otherwise only shown or hidden by NaplňTabuli.
            if (!_zavřítMonitor && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        /// <summary>
        /// Posune čas, který je na tabuli zobrazen o X sekund.
        /// </summary>
        /// <param name="sekundy">Kolik sekund se má posunout čas.</param>
        public void PosunČasu(long sekundy)
        {
            // Offsets accumulate: 30 and then -10 give 20 seconds. The new value is shown at the
            // next tick.
            _posunutí += sekundy;
        }

        void IMonitor.Show()
        {
            Show();
        }

        void IMonitor.Close()
        {
            // The flag must be set before Close, because FormClosing reads it during that call.
            _zavřítMonitor = true;
            Close();
        }

    }
}
