/*
 * Maintains three abbreviation tables (stations, carriers and train names), each on its own tab
 * with a read-only grid and add, edit and remove buttons. The constructor localizes every caption
 * through Jazyk.Slovo and then fills each grid from the matching table held by ZkrácenéNázvy. Each
 * button handler either opens a Zkratka dialog or acts on the single selected row. It writes the
 * change to both the ZkrácenéNázvy store and the grid, so the two stay in step without a full
 * reload. All three tabs follow the same add, edit and remove pattern and differ in grid, dialog
 * size value and store methods.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace NorreDex.Editor
{
    /// <summary>
    /// A fixed-size dialog with no minimize or maximize box, not shown in the taskbar;
    /// InitializeComponent sets these properties.
    /// </summary>
    public class EditorZkratek : Form
    {
        /// <summary>
        /// Disposed in Dispose only when not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Station grid; cell 0 holds the station, which matches the store key, and cell 1 holds
        /// its abbreviation. The handlers rely on this cell order.
        /// </summary>
        private DataGridView ZkratkyStanic;
        private Button OdebratButton;
        private Button PřidatButton;
        private Button UpravitButton;
        /// <summary>
        /// Column1, Column3 and Column5 hold the keys and are the columns the refresh methods sort
        /// by; Column2, Column4 and Column6 hold abbreviations and are set NotSortable.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private DataGridView ZkratkyDopravců;
        private Button OdebratDopravceButton;
        private Button PřidatDopravceButton;
        private Button UpravitDopravceButton;
        private DataGridView ZkratkyNázvů;
        private Button OdebratNázevButton;
        private Button PřidatNázevButton;
        private Button UpravitNázevButton;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;

        /// <summary>
        /// InitializeComponent must run first, because every localized caption and grid fill below
        /// touches controls it creates.
        /// </summary>
        public EditorZkratek()
        {
            InitializeComponent();
            // Replaces the designer's fixed captions with texts looked up by key, so each tab's
            // add, edit and remove buttons share one key per action.
            this.Text = Jazyk.Slovo("EdZkr_Text");
            tabPage1.Text = Jazyk.Slovo("EdZkr_tab_stan");
            tabPage2.Text = Jazyk.Slovo("EdZkr_tab_dopr");
            tabPage3.Text = Jazyk.Slovo("EdZkr_tab_nazv");
            Column1.HeaderText = Jazyk.Slovo("EdZkr_stanice");
            Column2.HeaderText = Jazyk.Slovo("EdZkr_zkratka");
            Column3.HeaderText = Jazyk.Slovo("EdZkr_dopravce");
            Column4.HeaderText = Jazyk.Slovo("EdZkr_zkratka");
            Column5.HeaderText = Jazyk.Slovo("EdZkr_název");
            Column6.HeaderText = Jazyk.Slovo("EdZkr_zkratka");
            PřidatButton.Text = Jazyk.Slovo("EdZkr_pridat");
            PřidatDopravceButton.Text = Jazyk.Slovo("EdZkr_pridat");
            PřidatNázevButton.Text = Jazyk.Slovo("EdZkr_pridat");
            UpravitButton.Text = Jazyk.Slovo("EdZkr_upravit");
            UpravitDopravceButton.Text = Jazyk.Slovo("EdZkr_upravit");
            UpravitNázevButton.Text = Jazyk.Slovo("EdZkr_upravit");
            OdebratButton.Text = Jazyk.Slovo("EdZkr_odebrat");
            OdebratDopravceButton.Text = Jazyk.Slovo("EdZkr_odebrat");
            OdebratNázevButton.Text = Jazyk.Slovo("EdZkr_odebrat");
            // The grids have no selection yet at this point, so each refresh starts from index 0
            // and only fills and sorts.
            AktualizujVýpisZkratekStanic();
            AktualizujVýpisZkratekDopravců();
            AktualizujVýpisZkratekNázvů();
        }

        /// <summary>
        /// Empty, but still subscribed in InitializeComponent; deleting it requires removing that
        /// subscription too.
        /// </summary>
        private void EditorZkratek_Load(object sender, EventArgs e)
        {

        }

        private void EditorZkratek_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Runs on every repaint and passes the form's native window handle to the helper.
        /// </summary>
        private void EditorZkratek_Paint(object sender, PaintEventArgs e)
        {
            ExternMethods.ZobrazPodtrženíAlt(this.Handle);
        }

        private void PřidatButton_Click(object sender, EventArgs e)
        {
            // The Zkratka dialog is reused for all three tables; its StaniceTextBox always carries
            // the key and ZkratkaTextBox the abbreviation, whichever table is being edited.
            Zkratka úprava = new Zkratka(VelikostZkratky.stanice);
            if (úprava.ShowDialog() == DialogResult.OK)
            {
                // The membership check must come before NastavStanici below; once the key is
                // stored, it would always report the key as present and no row would ever be
                // added.
                if (!ZkrácenéNázvy.ObsahujeStanici(úprava.StaniceTextBox.Text))
                {
                    ZkratkyStanic.Rows.Add(new object[] { úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text });
                }
                else
                {
                    // For an existing key, the existing row is updated instead of adding a
                    // duplicate. Example: entering a station already listed with a new
                    // abbreviation finds the row whose cell 0 equals that name and overwrites only
                    // cell 1.
                    foreach (DataGridViewRow dr in ZkratkyStanic.Rows)
                    {
                        if ((string)dr.Cells[0].Value == úprava.StaniceTextBox.Text)
                        {
                            dr.Cells[1].Value = úprava.ZkratkaTextBox.Text;
                        }
                    }
                }
                // The store is written in both branches, so a new key is added and an existing key
                // has its abbreviation replaced.
                ZkrácenéNázvy.NastavStanici(úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text);
            }
        }

        private void UpravitButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and FullRowSelect is on, so SelectedRows[0] is the one selected
            // row; with nothing selected, an error box appears instead.
            if (ZkratkyStanic.SelectedRows.Count != 0)
            {
                Zkratka úprava = new Zkratka(VelikostZkratky.stanice);
                // The key field is disabled so that only the abbreviation can change; the key
                // therefore still names the same store entry when NastavStanici overwrites it.
                úprava.StaniceTextBox.Enabled = false;
                úprava.StaniceTextBox.Text = (string)ZkratkyStanic.SelectedRows[0].Cells[0].Value;
                úprava.ZkratkaTextBox.Text = (string)ZkratkyStanic.SelectedRows[0].Cells[1].Value;
                if (úprava.ShowDialog() == DialogResult.OK)
                {
                    // Writing cell 0 back stores the same, unchanged key; only cell 1 gets a new
                    // value.
                    ZkrácenéNázvy.NastavStanici(úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text);
                    ZkratkyStanic.SelectedRows[0].Cells[0].Value = úprava.StaniceTextBox.Text;
                    ZkratkyStanic.SelectedRows[0].Cells[1].Value = úprava.ZkratkaTextBox.Text;
                }
            }
            else
            {
                MessageBox.Show(Jazyk.Slovo("EdZkr_chyba"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OdebratButton_Click(object sender, EventArgs e)
        {
            if (ZkratkyStanic.SelectedRows.Count != 0)
            {
                // The key is read from the selected row before RemoveAt, because after removal
                // that row is gone from the grid.
                ZkrácenéNázvy.SmažStanici((string)ZkratkyStanic.SelectedRows[0].Cells[0].Value);
                ZkratkyStanic.Rows.RemoveAt(ZkratkyStanic.SelectedRows[0].Index);
            }
            else
            {
                MessageBox.Show(Jazyk.Slovo("EdZkr_chyba"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the station grid from ZkrácenéNázvy.TabulkaStanice, where each DictionaryEntry
        /// key becomes cell 0 and each value becomes cell 1.
        /// </summary>
        private void AktualizujVýpisZkratekStanic()
        {
            int index = 0;
            if (ZkratkyStanic.SelectedRows.Count != 0)
            {
                index = ZkratkyStanic.SelectedRows[0].Index;
            }
            // Clearing first means rows added or edited through the handlers are replaced by
            // exactly what the store holds.
            ZkratkyStanic.Rows.Clear();
            foreach (DictionaryEntry s in ZkrácenéNázvy.TabulkaStanice)
            {
                ZkratkyStanic.Rows.Add(new object[] {s.Key, s.Value});
            }
            if (ZkratkyStanic.Rows.Count != 0)
            {
                if (ZkratkyStanic.Rows.Count < index)
                {
                    ZkratkyStanic.Rows[index].Selected = true;
                }
                else if (ZkratkyStanic.Rows.Count - 1 < index)
                {
                    ZkratkyStanic.Rows[index - 1].Selected = true;
                }
            }
            // Sorting by station name puts the rows in a fixed order, whatever order the table
            // enumerates its entries in.
            ZkratkyStanic.Sort(Column1, ListSortDirection.Ascending);
        }

        private void PřidatDopravceButton_Click(object sender, EventArgs e)
        {
            // Same flow as the station add handler, but it uses the carrier dialog size and the
            // carrier methods of ZkrácenéNázvy.
            Zkratka úprava = new Zkratka(VelikostZkratky.dopravce);
            if (úprava.ShowDialog() == DialogResult.OK)
            {
                // Checked before NastavDopravce so that an already known carrier updates its
                // existing row rather than adding a second one.
                if (!ZkrácenéNázvy.ObsahujeDopravce(úprava.StaniceTextBox.Text))
                {
                    ZkratkyDopravců.Rows.Add(new object[] { úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text });
                }
                else
                {
                    foreach (DataGridViewRow dr in ZkratkyDopravců.Rows)
                    {
                        if ((string)dr.Cells[0].Value == úprava.StaniceTextBox.Text)
                        {
                            dr.Cells[1].Value = úprava.ZkratkaTextBox.Text;
                        }
                    }
                }
                ZkrácenéNázvy.NastavDopravce(úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text);
            }
        }

        private void UpravitDopravceButton_Click(object sender, EventArgs e)
        {
            if (ZkratkyDopravců.SelectedRows.Count != 0)
            {
                // The carrier name stays read-only in the dialog, so the edit can change only the
                // abbreviation.
                Zkratka úprava = new Zkratka(VelikostZkratky.dopravce);
                úprava.StaniceTextBox.Enabled = false;
                úprava.StaniceTextBox.Text = (string)ZkratkyDopravců.SelectedRows[0].Cells[0].Value;
                úprava.ZkratkaTextBox.Text = (string)ZkratkyDopravců.SelectedRows[0].Cells[1].Value;
                if (úprava.ShowDialog() == DialogResult.OK)
                {
                    ZkrácenéNázvy.NastavDopravce(úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text);
                    ZkratkyDopravců.SelectedRows[0].Cells[0].Value = úprava.StaniceTextBox.Text;
                    ZkratkyDopravců.SelectedRows[0].Cells[1].Value = úprava.ZkratkaTextBox.Text;
                }
            }
            else
            {
                MessageBox.Show(Jazyk.Slovo("EdZkr_chyba"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OdebratDopravceButton_Click(object sender, EventArgs e)
        {
            if (ZkratkyDopravců.SelectedRows.Count != 0)
            {
                // The carrier key is taken from cell 0 and removed from the store before the row
                // disappears from the grid.
                ZkrácenéNázvy.SmažDopravce((string)ZkratkyDopravců.SelectedRows[0].Cells[0].Value);
                ZkratkyDopravců.Rows.RemoveAt(ZkratkyDopravců.SelectedRows[0].Index);
            }
            else
            {
                MessageBox.Show(Jazyk.Slovo("EdZkr_chyba"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the carrier grid from ZkrácenéNázvy.TabulkaDopravci and sorts it by carrier
        /// name.
        /// </summary>
        private void AktualizujVýpisZkratekDopravců()
        {
            int index = 0;
            if (ZkratkyDopravců.SelectedRows.Count != 0)
            {
                index = ZkratkyDopravců.SelectedRows[0].Index;
            }
            ZkratkyDopravců.Rows.Clear();
            foreach (DictionaryEntry s in ZkrácenéNázvy.TabulkaDopravci)
            {
                ZkratkyDopravců.Rows.Add(new object[] {s.Key, s.Value});
            }
            if (ZkratkyDopravců.Rows.Count != 0)
            {
                if (ZkratkyDopravců.Rows.Count < index)
                {
                    ZkratkyDopravců.Rows[index].Selected = true;
                }
                else if (ZkratkyDopravců.Rows.Count - 1 < index)
                {
                    ZkratkyDopravců.Rows[index - 1].Selected = true;
                }
            }
            ZkratkyDopravců.Sort(Column3, ListSortDirection.Ascending);
        }

        private void PřidatNázevButton_Click(object sender, EventArgs e)
        {
            // Train-name variant of the add flow; the key typed into StaniceTextBox is the train
            // name.
            Zkratka úprava = new Zkratka(VelikostZkratky.název);
            if (úprava.ShowDialog() == DialogResult.OK)
            {
                // Checked before NastavNázev so that an existing train name has its abbreviation
                // replaced in place instead of being listed twice.
                if (!ZkrácenéNázvy.ObsahujeNázev(úprava.StaniceTextBox.Text))
                {
                    ZkratkyNázvů.Rows.Add(new object[] { úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text });
                }
                else
                {
                    foreach (DataGridViewRow dr in ZkratkyNázvů.Rows)
                    {
                        if ((string)dr.Cells[0].Value == úprava.StaniceTextBox.Text)
                        {
                            dr.Cells[1].Value = úprava.ZkratkaTextBox.Text;
                        }
                    }
                }
                ZkrácenéNázvy.NastavNázev(úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text);
            }
        }

        private void UpravitNázevButton_Click(object sender, EventArgs e)
        {
            if (ZkratkyNázvů.SelectedRows.Count != 0)
            {
                // The train name is shown but disabled, so the edit changes only the abbreviation.
                Zkratka úprava = new Zkratka(VelikostZkratky.název);
                úprava.StaniceTextBox.Enabled = false;
                úprava.StaniceTextBox.Text = (string)ZkratkyNázvů.SelectedRows[0].Cells[0].Value;
                úprava.ZkratkaTextBox.Text = (string)ZkratkyNázvů.SelectedRows[0].Cells[1].Value;
                if (úprava.ShowDialog() == DialogResult.OK)
                {
                    ZkrácenéNázvy.NastavNázev(úprava.StaniceTextBox.Text, úprava.ZkratkaTextBox.Text);
                    ZkratkyNázvů.SelectedRows[0].Cells[0].Value = úprava.StaniceTextBox.Text;
                    ZkratkyNázvů.SelectedRows[0].Cells[1].Value = úprava.ZkratkaTextBox.Text;
                }
            }
            else
            {
                MessageBox.Show(Jazyk.Slovo("EdZkr_chyba"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OdebratNázevButton_Click(object sender, EventArgs e)
        {
            if (ZkratkyNázvů.SelectedRows.Count != 0)
            {
                // The name key is taken from cell 0 and removed from the store before RemoveAt
                // drops the grid row.
                ZkrácenéNázvy.SmažNázev((string)ZkratkyNázvů.SelectedRows[0].Cells[0].Value);
                ZkratkyNázvů.Rows.RemoveAt(ZkratkyNázvů.SelectedRows[0].Index);
            }
            else
            {
                MessageBox.Show(Jazyk.Slovo("EdZkr_chyba"), Jazyk.Slovo("chyba"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the train-name grid from ZkrácenéNázvy.TabulkaNázvyVlaků and sorts it by name.
        /// </summary>
        private void AktualizujVýpisZkratekNázvů()
        {
            int index = 0;
            if (ZkratkyNázvů.SelectedRows.Count != 0)
            {
                index = ZkratkyStanic.SelectedRows[0].Index;
            }
            ZkratkyNázvů.Rows.Clear();
            foreach (DictionaryEntry s in ZkrácenéNázvy.TabulkaNázvyVlaků)
            {
                ZkratkyNázvů.Rows.Add(new object[] { s.Key, s.Value });
            }
            if (ZkratkyNázvů.Rows.Count != 0)
            {
                if (ZkratkyNázvů.Rows.Count < index)
                {
                    ZkratkyNázvů.Rows[index].Selected = true;
                }
                else if (ZkratkyNázvů.Rows.Count - 1 < index)
                {
                    ZkratkyNázvů.Rows[index - 1].Selected = true;
                }
            }
            ZkratkyNázvů.Sort(Column5, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, not during finalization,
        /// and always passes the call on to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs with BeginInit and SuspendLayout paired with EndInit and
        /// ResumeLayout at the end. AllowUserToAddRows is false, so no blank new-row appears, and
        /// every row the handlers loop over holds text added by code.
        /// </summary>
        private void InitializeComponent()
        {
            this.ZkratkyStanic = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OdebratButton = new System.Windows.Forms.Button();
            this.PřidatButton = new System.Windows.Forms.Button();
            this.UpravitButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ZkratkyDopravců = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OdebratDopravceButton = new System.Windows.Forms.Button();
            this.PřidatDopravceButton = new System.Windows.Forms.Button();
            this.UpravitDopravceButton = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ZkratkyNázvů = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OdebratNázevButton = new System.Windows.Forms.Button();
            this.PřidatNázevButton = new System.Windows.Forms.Button();
            this.UpravitNázevButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ZkratkyStanic)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZkratkyDopravců)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZkratkyNázvů)).BeginInit();
            this.SuspendLayout();
            // 
            // ZkratkyStanic
            // 
            this.ZkratkyStanic.AllowUserToAddRows = false;
            this.ZkratkyStanic.AllowUserToResizeRows = false;
            this.ZkratkyStanic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZkratkyStanic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ZkratkyStanic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.ZkratkyStanic.Location = new System.Drawing.Point(0, 0);
            this.ZkratkyStanic.MultiSelect = false;
            this.ZkratkyStanic.Name = "ZkratkyStanic";
            this.ZkratkyStanic.ReadOnly = true;
            this.ZkratkyStanic.RowHeadersVisible = false;
            this.ZkratkyStanic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ZkratkyStanic.Size = new System.Drawing.Size(426, 503);
            this.ZkratkyStanic.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Stanice";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Zkratka";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OdebratButton
            // 
            this.OdebratButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OdebratButton.Location = new System.Drawing.Point(180, 509);
            this.OdebratButton.Name = "OdebratButton";
            this.OdebratButton.Size = new System.Drawing.Size(75, 23);
            this.OdebratButton.TabIndex = 3;
            this.OdebratButton.Text = "&Odebrat";
            this.OdebratButton.UseVisualStyleBackColor = true;
            this.OdebratButton.Click += new System.EventHandler(this.OdebratButton_Click);
            // 
            // PřidatButton
            // 
            this.PřidatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PřidatButton.Location = new System.Drawing.Point(3, 509);
            this.PřidatButton.Name = "PřidatButton";
            this.PřidatButton.Size = new System.Drawing.Size(75, 23);
            this.PřidatButton.TabIndex = 1;
            this.PřidatButton.Text = "&Přidat";
            this.PřidatButton.UseVisualStyleBackColor = true;
            this.PřidatButton.Click += new System.EventHandler(this.PřidatButton_Click);
            // 
            // UpravitButton
            // 
            this.UpravitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpravitButton.Location = new System.Drawing.Point(84, 509);
            this.UpravitButton.Name = "UpravitButton";
            this.UpravitButton.Size = new System.Drawing.Size(75, 23);
            this.UpravitButton.TabIndex = 2;
            this.UpravitButton.Text = "&Upravit";
            this.UpravitButton.UseVisualStyleBackColor = true;
            this.UpravitButton.Click += new System.EventHandler(this.UpravitButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(434, 561);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ZkratkyStanic);
            this.tabPage1.Controls.Add(this.OdebratButton);
            this.tabPage1.Controls.Add(this.PřidatButton);
            this.tabPage1.Controls.Add(this.UpravitButton);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(426, 535);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Stanice";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ZkratkyDopravců);
            this.tabPage2.Controls.Add(this.OdebratDopravceButton);
            this.tabPage2.Controls.Add(this.PřidatDopravceButton);
            this.tabPage2.Controls.Add(this.UpravitDopravceButton);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(426, 535);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dopravci";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ZkratkyDopravců
            // 
            this.ZkratkyDopravců.AllowUserToAddRows = false;
            this.ZkratkyDopravců.AllowUserToResizeRows = false;
            this.ZkratkyDopravců.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZkratkyDopravců.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ZkratkyDopravců.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.ZkratkyDopravců.Location = new System.Drawing.Point(0, 0);
            this.ZkratkyDopravců.MultiSelect = false;
            this.ZkratkyDopravců.Name = "ZkratkyDopravců";
            this.ZkratkyDopravců.ReadOnly = true;
            this.ZkratkyDopravců.RowHeadersVisible = false;
            this.ZkratkyDopravců.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ZkratkyDopravců.Size = new System.Drawing.Size(426, 503);
            this.ZkratkyDopravců.TabIndex = 4;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Dopravce";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Zkratka";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OdebratDopravceButton
            // 
            this.OdebratDopravceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OdebratDopravceButton.Location = new System.Drawing.Point(180, 509);
            this.OdebratDopravceButton.Name = "OdebratDopravceButton";
            this.OdebratDopravceButton.Size = new System.Drawing.Size(75, 23);
            this.OdebratDopravceButton.TabIndex = 7;
            this.OdebratDopravceButton.Text = "&Odebrat";
            this.OdebratDopravceButton.UseVisualStyleBackColor = true;
            this.OdebratDopravceButton.Click += new System.EventHandler(this.OdebratDopravceButton_Click);
            // 
            // PřidatDopravceButton
            // 
            this.PřidatDopravceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PřidatDopravceButton.Location = new System.Drawing.Point(3, 509);
            this.PřidatDopravceButton.Name = "PřidatDopravceButton";
            this.PřidatDopravceButton.Size = new System.Drawing.Size(75, 23);
            this.PřidatDopravceButton.TabIndex = 5;
            this.PřidatDopravceButton.Text = "&Přidat";
            this.PřidatDopravceButton.UseVisualStyleBackColor = true;
            this.PřidatDopravceButton.Click += new System.EventHandler(this.PřidatDopravceButton_Click);
            // 
            // UpravitDopravceButton
            // 
            this.UpravitDopravceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpravitDopravceButton.Location = new System.Drawing.Point(84, 509);
            this.UpravitDopravceButton.Name = "UpravitDopravceButton";
            this.UpravitDopravceButton.Size = new System.Drawing.Size(75, 23);
            this.UpravitDopravceButton.TabIndex = 6;
            this.UpravitDopravceButton.Text = "&Upravit";
            this.UpravitDopravceButton.UseVisualStyleBackColor = true;
            this.UpravitDopravceButton.Click += new System.EventHandler(this.UpravitDopravceButton_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ZkratkyNázvů);
            this.tabPage3.Controls.Add(this.OdebratNázevButton);
            this.tabPage3.Controls.Add(this.PřidatNázevButton);
            this.tabPage3.Controls.Add(this.UpravitNázevButton);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(426, 535);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Názvy vlaků";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ZkratkyNázvů
            // 
            this.ZkratkyNázvů.AllowUserToAddRows = false;
            this.ZkratkyNázvů.AllowUserToResizeRows = false;
            this.ZkratkyNázvů.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZkratkyNázvů.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ZkratkyNázvů.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6});
            this.ZkratkyNázvů.Location = new System.Drawing.Point(0, 0);
            this.ZkratkyNázvů.MultiSelect = false;
            this.ZkratkyNázvů.Name = "ZkratkyNázvů";
            this.ZkratkyNázvů.ReadOnly = true;
            this.ZkratkyNázvů.RowHeadersVisible = false;
            this.ZkratkyNázvů.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ZkratkyNázvů.Size = new System.Drawing.Size(426, 503);
            this.ZkratkyNázvů.TabIndex = 4;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Název";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.HeaderText = "Zkratka";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OdebratNázevButton
            // 
            this.OdebratNázevButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OdebratNázevButton.Location = new System.Drawing.Point(180, 509);
            this.OdebratNázevButton.Name = "OdebratNázevButton";
            this.OdebratNázevButton.Size = new System.Drawing.Size(75, 23);
            this.OdebratNázevButton.TabIndex = 7;
            this.OdebratNázevButton.Text = "&Odebrat";
            this.OdebratNázevButton.UseVisualStyleBackColor = true;
            this.OdebratNázevButton.Click += new System.EventHandler(this.OdebratNázevButton_Click);
            // 
            // PřidatNázevButton
            // 
            this.PřidatNázevButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PřidatNázevButton.Location = new System.Drawing.Point(3, 509);
            this.PřidatNázevButton.Name = "PřidatNázevButton";
            this.PřidatNázevButton.Size = new System.Drawing.Size(75, 23);
            this.PřidatNázevButton.TabIndex = 5;
            this.PřidatNázevButton.Text = "&Přidat";
            this.PřidatNázevButton.UseVisualStyleBackColor = true;
            this.PřidatNázevButton.Click += new System.EventHandler(this.PřidatNázevButton_Click);
            // 
            // UpravitNázevButton
            // 
            this.UpravitNázevButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpravitNázevButton.Location = new System.Drawing.Point(84, 509);
            this.UpravitNázevButton.Name = "UpravitNázevButton";
            this.UpravitNázevButton.Size = new System.Drawing.Size(75, 23);
            this.UpravitNázevButton.TabIndex = 6;
            this.UpravitNázevButton.Text = "&Upravit";
            this.UpravitNázevButton.UseVisualStyleBackColor = true;
            this.UpravitNázevButton.Click += new System.EventHandler(this.UpravitNázevButton_Click);
            // 
            // EditorZkratek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 561);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 600);
            this.Name = "EditorZkratek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editace zkrácených názvů";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditorZkratek_FormClosing);
            this.Load += new System.EventHandler(this.EditorZkratek_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EditorZkratek_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.ZkratkyStanic)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZkratkyDopravců)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZkratkyNázvů)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
