#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace NorreDex.DialogováOkna {
    public partial class PřehledMimořádností : Form {
        #region data simulace

        /// <summary>
        /// Data simulace.
        /// </summary>
        private Data.Simulace _simulace;

        #endregion

        #region konstruktor, Dispose

        /// <summary>
        /// Vytvoří dialog pro prohlížení mimořádností.
        /// </summary>
        public PřehledMimořádností(Data.Simulace simulace) {
            // The columns and buttons are created here, so the localized texts below can only be
            // set after this call.
            InitializeComponent();
            // jazyk
            Text = Jazyk.Slovo("PrehMim_Text");
            Column1.HeaderText = Jazyk.Slovo("PrehMim_druh");
            Column7.HeaderText = Jazyk.Slovo("PrehMim_vlak");
            Column2.HeaderText = Jazyk.Slovo("PrehMim_zest");
            Column3.HeaderText = Jazyk.Slovo("PrehMim_dost");
            Column6.HeaderText = Jazyk.Slovo("PrehMim_zacatek");
            Column4.HeaderText = Jazyk.Slovo("PrehMim_konec");
            Column5.HeaderText = Jazyk.Slovo("PrehMim_stav");
            Přidat.Text = Jazyk.Slovo("PrehMim_pridat");
            Upravit.Text = Jazyk.Slovo("PrehMim_kopupr");
            Odstranit.Text = Jazyk.Slovo("PrehMim_odstr");
            Zavřít.Text = Jazyk.Slovo("PrehMim_zavrit");
            //
            _simulace = simulace;
            string stav;
            // načtení mimořádností oblastí
            foreach (Data.MimořádnostOblasti oblast in _simulace.Mimořádnosti) {
                stav = Jazyk.Slovo("PrehMim_ukoncen");
                // Ended if the end lies before simulated now. Otherwise active once the start has
                // passed, else not yet active. Example: start 8:00 and end 10:00 give active at
                // 9:00, not active at 7:00 and ended at 10:01. Both bounds are inclusive.
                if (oblast.ČasUkončení >= _simulace.Teď) {
                    if (oblast.ČasZahájení <= simulace.Teď) {
                        stav = Jazyk.Slovo("PrehMim_aktivni");
                    } else {
                        stav = Jazyk.Slovo("PrehMim_neaktiv");
                    }
                }
                // Area rows carry "-" in the train column. Other handlers use this marker to tell
                // them apart from train rows.
                if (oblast is NorreDex.Data.VýlukaOblasti) {
                    // Dates and times are formatted with the current culture's short date and
                    // short time patterns.
                    Tabulka.Rows.Add(oblast.Kód, Jazyk.Slovo("PrehMim_vyluka"), "-", ((Data.VýlukaOblasti)oblast).Výluka.ZeStanice, ((Data.VýlukaOblasti)oblast).Výluka.DoStanice, oblast.ČasZahájení.Date.ToShortDateString() + " " + oblast.ČasZahájení.ToShortTimeString(), oblast.ČasUkončení.Date.ToShortDateString() + " " + oblast.ČasUkončení.ToShortTimeString(), stav);
                }
                if (oblast is Data.ZrušeníOblasti) {
                    // An area cancellation has no station range, so both station cells stay empty.
                    Tabulka.Rows.Add(oblast.Kód, Jazyk.Slovo("PrehMim_zrus"), "-", "", "", oblast.ČasZahájení.Date.ToShortDateString() + " " + oblast.ČasZahájení.ToShortTimeString(), oblast.ČasUkončení.Date.ToShortDateString() + " " + oblast.ČasUkončení.ToShortTimeString(), stav);
                }
                if (oblast is Data.OdklonOblasti) {
                    Tabulka.Rows.Add(oblast.Kód, Jazyk.Slovo("PrehMim_odklon"), "-", ((Data.OdklonOblasti)oblast).Odklon.ZeStanice, ((Data.OdklonOblasti)oblast).Odklon.DoStanice, oblast.ČasZahájení.Date.ToShortDateString() + " " + oblast.ČasZahájení.ToShortTimeString(), oblast.ČasUkončení.Date.ToShortDateString() + " " + oblast.ČasUkončení.ToShortTimeString(), stav);
                }
            }
            // načtení mimořádností vlaků
            foreach (Data.Spoj spoj in _simulace.ObsluhovanéSpoje) {
                // The first train of a service is the one checked for a disruption. Vlaky must not
                // be empty.
                if (spoj.Vlaky[0].Mimořádnost != null) {
                    Data.Vlak.IMimořádnost mimořádnost = spoj.Vlaky[0].Mimořádnost;
                    bool novýZáznam = true;
                    foreach (System.Windows.Forms.DataGridViewRow sloupec in Tabulka.Rows) {
                        // A disruption shared by several services gets a single row, keyed by the
                        // hidden code column. The first service found supplies the train number
                        // and the times.
                        if ((string)sloupec.Cells[0].Value == mimořádnost.Kód) {
                            novýZáznam = false;
                            break;
                        }
                    }
                    if (novýZáznam) {
                        stav = Jazyk.Slovo("PrehMim_ukoncen");
                        // A train disruption counts as active until the last train of the service
                        // is removed from the listing.
                        if (!spoj.Vlaky[spoj.Vlaky.Count - 1].SmazánZVýpisu)
                            stav = Jazyk.Slovo("PrehMim_aktivni");
                        if (mimořádnost is Data.Vlak.Výluka) {
                            // Start and end show the service's first and last regular occurrence,
                            // not times stored on the disruption.
                            Tabulka.Rows.Add(mimořádnost.Kód, Jazyk.Slovo("PrehMim_vyluka"), spoj.ČísloSpoje, ((Data.Vlak.Výluka)mimořádnost).ZeStanice, ((Data.Vlak.Výluka)mimořádnost).DoStanice, spoj.PrvníPravidelnýVýskyt.Date.ToShortDateString() + " " + spoj.PrvníPravidelnýVýskyt.ToShortTimeString(), spoj.PosledníPravidelnýVýskyt.Date.ToShortDateString() + " " + spoj.PosledníPravidelnýVýskyt.ToShortTimeString(), stav);
                        }
                        if (mimořádnost is Data.Vlak.Zrušení) {
                            Tabulka.Rows.Add(mimořádnost.Kód, Jazyk.Slovo("PrehMim_zrus"), spoj.ČísloSpoje, ((Data.Vlak.Zrušení)mimořádnost).ZeStanice, ((Data.Vlak.Zrušení)mimořádnost).DoStanice, spoj.PrvníPravidelnýVýskyt.Date.ToShortDateString() + " " + spoj.PrvníPravidelnýVýskyt.ToShortTimeString(), spoj.PosledníPravidelnýVýskyt.Date.ToShortDateString() + " " + spoj.PosledníPravidelnýVýskyt.ToShortTimeString(), stav);
                        }
                        if (mimořádnost is Data.Vlak.Odklon) {
                            Tabulka.Rows.Add(mimořádnost.Kód, Jazyk.Slovo("PrehMim_odklon"), spoj.ČísloSpoje, ((Data.Vlak.Odklon)mimořádnost).ZeStanice, ((Data.Vlak.Odklon)mimořádnost).DoStanice, spoj.PrvníPravidelnýVýskyt.Date.ToShortDateString() + " " + spoj.PrvníPravidelnýVýskyt.ToShortTimeString(), spoj.PosledníPravidelnýVýskyt.Date.ToShortDateString() + " " + spoj.PosledníPravidelnýVýskyt.ToShortTimeString(), stav);
                        }
                    }
                }
            }
        }

        #endregion

        #region obsluha událostí

        #region vykreslení

        /// <summary>
        /// Zobrazí podtržení alt u kláves.
        /// </summary>
        private void Zrušit_Paint(object sender, PaintEventArgs e) {
            ExternMethods.ZobrazPodtrženíAlt(Handle);
        }

        #endregion

        #region tlačítka

        private void Přidat_Click(object sender, EventArgs e) {
            // vyvolání dialogu pro zadání mimořádnosti
            MimořádnostStanice dialog = new MimořádnostStanice(_simulace.SeznamObsluhovanýchStanic, (long)(_simulace.Teď - DateTime.Now).TotalMinutes, _simulace.Grafikon.Kultura);
            // If the dialog is cancelled, neither the simulation nor the table changes.
            if (dialog.ShowDialog() == DialogResult.OK) {
                // vložení mimořádnosti do simulace
                Data.MimořádnostOblasti mimořádnost = null;
                if (dialog.Druh == MimořádnostStanice.DruhyMimořádnosti.Výluka) {
                    mimořádnost = dialog.Výluka;
                    _simulace.NastavVýlukuOblast(dialog.Výluka);
                }
                if (dialog.Druh == MimořádnostStanice.DruhyMimořádnosti.Zrušení) {
                    mimořádnost = dialog.Zrušení;
                    _simulace.NastavZrušeníOblast(dialog.Zrušení);
                }
                if (dialog.Druh == MimořádnostStanice.DruhyMimořádnosti.Odklon) {
                    mimořádnost = dialog.Odklon;
                    _simulace.NastavOdklonOblast(dialog.Odklon);
                }
                // výpočet stavu mimořádnosti
                string stav = Jazyk.Slovo("PrehMim_ukoncen");
                if (mimořádnost.ČasUkončení >= _simulace.Teď) {
                    if (mimořádnost.ČasZahájení <= _simulace.Teď) {
                        stav = Jazyk.Slovo("PrehMim_aktivni");
                    } else {
                        stav = Jazyk.Slovo("PrehMim_neaktiv");
                    }
                }
                // nalezení místa pro vložení
                int i = 0;
                // Find the first train row. Inserting there keeps all area rows in one block ahead
                // of the train rows, which Odstranit_Click and KopírovatUpravit_Click rely on to
                // use a row index directly as an index into _simulace.Mimořádnosti.
                for (; i < Tabulka.Rows.Count && (string)Tabulka.Rows[i].Cells[2].Value == "-"; i++) ;
                // vložení řádku mimořádnosti do tabulky
                if (mimořádnost is Data.VýlukaOblasti)
                    Tabulka.Rows.Insert(i,
                          mimořádnost.Kód, Jazyk.Slovo("PrehMim_vyluka"), "-", 
                          ((Data.VýlukaOblasti)mimořádnost).Výluka.ZeStanice, ((Data.VýlukaOblasti)mimořádnost).Výluka.DoStanice, 
                          mimořádnost.ČasZahájení.Date.ToShortDateString() + " " + mimořádnost.ČasZahájení.ToShortTimeString(), 
                          mimořádnost.ČasUkončení.Date.ToShortDateString() + " " + mimořádnost.ČasUkončení.ToShortTimeString(), stav);
                if (mimořádnost is Data.ZrušeníOblasti)
                    Tabulka.Rows.Insert(i,
                          mimořádnost.Kód, Jazyk.Slovo("PrehMim_zrus"), "-",
                          "", "",
                          mimořádnost.ČasZahájení.Date.ToShortDateString() + " " + mimořádnost.ČasZahájení.ToShortTimeString(),
                          mimořádnost.ČasUkončení.Date.ToShortDateString() + " " + mimořádnost.ČasUkončení.ToShortTimeString(), stav);
                if (mimořádnost is Data.OdklonOblasti)
                    Tabulka.Rows.Insert(i,
                          mimořádnost.Kód, Jazyk.Slovo("PrehMim_odklon"), "-",
                          ((Data.OdklonOblasti)mimořádnost).Odklon.ZeStanice, ((Data.OdklonOblasti)mimořádnost).Odklon.DoStanice,
                          mimořádnost.ČasZahájení.Date.ToShortDateString() + " " + mimořádnost.ČasZahájení.ToShortTimeString(), 
                          mimořádnost.ČasUkončení.Date.ToShortDateString() + " " + mimořádnost.ČasUkončení.ToShortTimeString(), stav);
            }
        }

        private void KopírovatUpravit_Click(object sender, EventArgs e) {
            // MultiSelect is off, so at most one row is selected. With none selected, nothing
            // happens.
            if (Tabulka.SelectedRows.Count != 0) {
                // vyvolání dialogu pro zadání mimořádnosti tabulky
                MimořádnostStanice dialog = new MimořádnostStanice(_simulace.SeznamObsluhovanýchStanic, (long)(_simulace.Teď - DateTime.Now).TotalMinutes, _simulace.Grafikon.Kultura, _simulace.Mimořádnosti[Tabulka.SelectedRows[0].Index]);
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // vložení mimořádnosti do simulace
                    Data.MimořádnostOblasti mimořádnost = null;
                    string stav;
                    // A new object is built from the dialog fields and added. The disruption the
                    // dialog was opened from stays in place, so the result is a copy.
                    if (dialog.Druh == MimořádnostStanice.DruhyMimořádnosti.Výluka) {
                        string infRádek = "";
                        // The info line text is used only when its box is ticked. Otherwise it is
                        // an empty string.
                        if (dialog.VýlukaInformačníŘádek.Checked)
                            infRádek = dialog.VýlukaIŘText.Text;
                        // The combo box's SelectedIndex is cast straight to the enum, so the order
                        // of its items must match the enum order.
                        mimořádnost = new Data.VýlukaOblasti(new NorreDex.Data.Vlak.Výluka(dialog.VýlukaZeStanice.Text, dialog.VýlukaDoStanice.Text, "", (Data.Vlak.Výluka.FormaPřepravy)dialog.VýlukaFormaPřepravy.SelectedIndex),
                                                             dialog.TabulkaStanovišť,
                                                             dialog.ČasZahájeníVýluky, dialog.ČasUkončeníVýluky,
                                                             dialog.FiltrVýluky, dialog.VýlukaPoznámkaTabule.Checked, dialog.VýlukaDoplňkovýŘádek.Checked, infRádek);
                        _simulace.NastavVýlukuOblast((NorreDex.Data.VýlukaOblasti)mimořádnost);
                    }
                    if (dialog.Druh == MimořádnostStanice.DruhyMimořádnosti.Zrušení) {
                        string infŘádek = "";
                        if (dialog.ZrušeníInformačníŘádek.Checked)
                            infŘádek = dialog.ZrušeníIŘText.Text;
                        // Same rule here: the order of the replacement-transport items must match
                        // the NáhradníPřeprava values.
                        mimořádnost = new Data.ZrušeníOblasti(dialog.ČasZahájeníZrušení, dialog.ČasUkončeníZrušení,
                                                              (Data.Vlak.Zrušení.NáhradníPřeprava)dialog.comboBox6.SelectedIndex,
                                                              dialog.FiltrZrušení, dialog.ZrušeníPoznámkaTabule.Checked, dialog.ZrušeníDoplňkovýŘádek.Checked, infŘádek);
                        _simulace.NastavZrušeníOblast((Data.ZrušeníOblasti)mimořádnost);
                    }
                    if (dialog.Druh == MimořádnostStanice.DruhyMimořádnosti.Odklon) {
                        mimořádnost = dialog.Odklon;
                        _simulace.NastavOdklonOblast(dialog.Odklon);
                    }
                    // výpočet stavu mimořádnosti
                    stav = Jazyk.Slovo("PrehMim_ukoncen");
                    if (mimořádnost.ČasUkončení >= _simulace.Teď) {
                        if (mimořádnost.ČasZahájení <= _simulace.Teď) {
                            stav = Jazyk.Slovo("PrehMim_aktivni");
                        } else {
                            stav = Jazyk.Slovo("PrehMim_neaktiv");
                        }
                    }
                    // vložení řádku mimořádnosti do tabulky
                    if (mimořádnost is Data.VýlukaOblasti)
                        Tabulka.Rows.Insert(_simulace.Mimořádnosti.Count - 1,
                              mimořádnost.Kód, Jazyk.Slovo("PrehMim_vyluka"), "-", 
                              ((Data.VýlukaOblasti)mimořádnost).Výluka.ZeStanice, 
                              ((Data.VýlukaOblasti)mimořádnost).Výluka.DoStanice, 
                              mimořádnost.ČasZahájení.Date.ToShortDateString() + " " + mimořádnost.ČasZahájení.ToShortTimeString(), 
                              mimořádnost.ČasUkončení.Date.ToShortDateString() + " " + mimořádnost.ČasUkončení.ToShortTimeString(), stav);
                    if (mimořádnost is Data.ZrušeníOblasti)
                        Tabulka.Rows.Insert(_simulace.Mimořádnosti.Count - 1,
                              mimořádnost.Kód, Jazyk.Slovo("PrehMim_zrus"), "-", "", "",
                              mimořádnost.ČasZahájení.Date.ToShortDateString() + " " + mimořádnost.ČasZahájení.ToShortTimeString(),
                              mimořádnost.ČasUkončení.Date.ToShortDateString() + " " + mimořádnost.ČasUkončení.ToShortTimeString(), stav);
                    if (mimořádnost is Data.OdklonOblasti)
                        Tabulka.Rows.Insert(_simulace.Mimořádnosti.Count - 1,
                              mimořádnost.Kód, Jazyk.Slovo("PrehMim_odklon"), "-",
                              ((Data.OdklonOblasti)mimořádnost).Odklon.ZeStanice, ((Data.OdklonOblasti)mimořádnost).Odklon.DoStanice,
                              mimořádnost.ČasZahájení.Date.ToShortDateString() + " " + mimořádnost.ČasZahájení.ToShortTimeString(),
                              mimořádnost.ČasUkončení.Date.ToShortDateString() + " " + mimořádnost.ČasUkončení.ToShortTimeString(), stav);
                }
            }
        }

        #region OdstranitClick

        /// <summary>
        /// Odstraní mimořádnost z databáze a z tabulky.
        /// </summary>
        private void Odstranit_Click(object sender, EventArgs e) {
            if (Tabulka.SelectedRows.Count != 0) {
                // Area rows come first and in list order, so any index below Mimořádnosti.Count is
                // an area disruption and anything from there on is a train row.
                if (Tabulka.SelectedRows[0].Index < _simulace.Mimořádnosti.Count) {
                    // vyhledání mimořádnosti oblastí
                    string kód = _simulace.Mimořádnosti[Tabulka.SelectedRows[0].Index].Kód;
                    // zrušení aplikace mimořádnosti na vlaky ve všech spojích
                    foreach (Data.Spoj spoj in _simulace.ObsluhovanéSpoje)
                        if (spoj.Vlaky[0].Mimořádnost != null)
                            if (spoj.Vlaky[0].Mimořádnost.Kód == kód)
                                _simulace.ZrušMimořádnost(spoj.ČísloSpoje);
                    // zrušení mimořádnosti oblastí
                    _simulace.Mimořádnosti.RemoveAt(Tabulka.SelectedRows[0].Index);
                } else {
                    // zrušení mimořádnosti vlaků
                    _simulace.ZrušMimořádnost((string)Tabulka.SelectedRows[0].Cells[2].Value);
                }
                // zrušení řádku tabulky
                Tabulka.Rows.RemoveAt(Tabulka.SelectedRows[0].Index);
            }
        }

        #endregion

        /// <summary>
        /// Zavře nástroj.
        /// </summary>
        private void Zavřít_Click(object sender, EventArgs e) {
            Close();
        }

        #endregion

        #region tabulka

        /// <summary>
        /// Zpřístupní tlačítka pro úpravu.
        /// </summary>
        private void Tabulka_RowEnter(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex >= 0) {
                // zpřístupnění tlačítka pro úpravu
                Upravit.Enabled = (string)Tabulka.Rows[e.RowIndex].Cells[2].Value == "-";
            }
        }

        #endregion        

        #endregion
    }

#region Vizuální komponenty

partial class PřehledMimořádností {
    /// <summary>
    /// Vyčistí všechny používané zdroje.
    /// </summary>
    /// <param name="disposing">Hodnota true, pokud by se měly spravované prostředky odstranit; v opačném případě false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region kód generovaný pomocí Návrháře komponent

    private System.Windows.Forms.DataGridView Tabulka;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.Button Odstranit;
    private System.Windows.Forms.Button Přidat;
    private System.Windows.Forms.Button Upravit;
    private System.Windows.Forms.Button Zavřít;

    /// <summary>
    /// Vyžaduje se proměnná návrháře.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Metoda vyžadovaná pro podporu návrháře - neupravovat
    /// obsah této metody v editoru kódu.
    /// </summary>
    private void InitializeComponent() {
        Tabulka = new System.Windows.Forms.DataGridView();
        Zavřít = new System.Windows.Forms.Button();
        Odstranit = new System.Windows.Forms.Button();
        Přidat = new System.Windows.Forms.Button();
        Upravit = new System.Windows.Forms.Button();
        Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(Tabulka)).BeginInit();
        SuspendLayout();
        // 
        // Tabulka
        // 
        Tabulka.AllowUserToAddRows = false;
        Tabulka.AllowUserToResizeColumns = false;
        Tabulka.AllowUserToResizeRows = false;
        Tabulka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        Tabulka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        Tabulka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column8,
            Column1,
            Column7,
            Column2,
            Column3,
            Column6,
            Column4,
            Column5});
        Tabulka.Location = new System.Drawing.Point(6, 6);
        Tabulka.MultiSelect = false;
        Tabulka.Name = "Tabulka";
        Tabulka.ReadOnly = true;
        Tabulka.RowHeadersVisible = false;
        Tabulka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        Tabulka.Size = new System.Drawing.Size(622, 320);
        Tabulka.TabIndex = 0;
        Tabulka.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(Tabulka_RowEnter);
        // 
        // Zavřít
        // 
        Zavřít.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        Zavřít.Location = new System.Drawing.Point(553, 332);
        Zavřít.Name = "Zavřít";
        Zavřít.Size = new System.Drawing.Size(75, 23);
        Zavřít.TabIndex = 3;
        Zavřít.Text = "&Zavřít";
        Zavřít.UseVisualStyleBackColor = true;
        Zavřít.Click += new System.EventHandler(Zavřít_Click);
        Zavřít.Paint += new System.Windows.Forms.PaintEventHandler(Zrušit_Paint);
        // 
        // Odstranit
        // 
        Odstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        Odstranit.Location = new System.Drawing.Point(203, 332);
        Odstranit.Name = "Odstranit";
        Odstranit.Size = new System.Drawing.Size(75, 23);
        Odstranit.TabIndex = 2;
        Odstranit.Text = "&Odstranit";
        Odstranit.UseVisualStyleBackColor = true;
        Odstranit.Click += new System.EventHandler(Odstranit_Click);
        // 
        // Přidat
        // 
        Přidat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        Přidat.Location = new System.Drawing.Point(6, 332);
        Přidat.Name = "Přidat";
        Přidat.Size = new System.Drawing.Size(75, 23);
        Přidat.TabIndex = 1;
        Přidat.Text = "&Přidat";
        Přidat.UseVisualStyleBackColor = true;
        Přidat.Click += new System.EventHandler(Přidat_Click);
        // 
        // Upravit
        // 
        Upravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        Upravit.Location = new System.Drawing.Point(87, 332);
        Upravit.Name = "Upravit";
        Upravit.Size = new System.Drawing.Size(110, 23);
        Upravit.TabIndex = 4;
        Upravit.Text = "Kopírovat a &upravit";
        Upravit.UseVisualStyleBackColor = true;
        Upravit.Click += new System.EventHandler(KopírovatUpravit_Click);
        // 
        // Column8
        // 
        Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column8.HeaderText = "Kód";
        Column8.Name = "Column8";
        Column8.ReadOnly = true;
        Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        Column8.Visible = false;
        // 
        // Column1
        // 
        Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column1.FillWeight = 50F;
        Column1.HeaderText = "Druh";
        Column1.Name = "Column1";
        Column1.ReadOnly = true;
        Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column7
        // 
        Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column7.FillWeight = 50F;
        Column7.HeaderText = "Vlak";
        Column7.Name = "Column7";
        Column7.ReadOnly = true;
        Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column2
        // 
        Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column2.HeaderText = "Ze stanice";
        Column2.Name = "Column2";
        Column2.ReadOnly = true;
        Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column3
        // 
        Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column3.HeaderText = "Do stanice";
        Column3.Name = "Column3";
        Column3.ReadOnly = true;
        Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column6
        // 
        Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column6.FillWeight = 70F;
        Column6.HeaderText = "Začátek";
        Column6.Name = "Column6";
        Column6.ReadOnly = true;
        Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column4
        // 
        Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column4.FillWeight = 70F;
        Column4.HeaderText = "Konec";
        Column4.Name = "Column4";
        Column4.ReadOnly = true;
        Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column5
        // 
        Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Column5.FillWeight = 50F;
        Column5.HeaderText = "Stav";
        Column5.Name = "Column5";
        Column5.ReadOnly = true;
        Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // PřehledMimořádností
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(634, 361);
        Controls.Add(Upravit);
        Controls.Add(Přidat);
        Controls.Add(Odstranit);
        Controls.Add(Zavřít);
        Controls.Add(Tabulka);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "PřehledMimořádností";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "Přehled mimořádností";
        ((System.ComponentModel.ISupportInitialize)(Tabulka)).EndInit();
        ResumeLayout(false);
    }

    #endregion
}

#endregion
}
