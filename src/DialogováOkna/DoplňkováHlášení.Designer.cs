namespace NorreDex.DialogováOkna
{
    partial class DoplňkováHlášení
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.VýběrHlášení = new System.Windows.Forms.ComboBox();
            this.Hlásit = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Stanice = new System.Windows.Forms.CheckedListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.VybranéJazykyHlášení = new System.Windows.Forms.CheckedListBox();
            this.Zrušit = new System.Windows.Forms.Button();
            this.PřepisHlášení = new System.Windows.Forms.RichTextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // VýběrHlášení
            // 
            this.VýběrHlášení.Location = new System.Drawing.Point(6, 25);
            this.VýběrHlášení.Size = new System.Drawing.Size(356, 21);
            this.VýběrHlášení.TabIndex = 1;
            this.VýběrHlášení.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VýběrHlášení.FormattingEnabled = true;
            this.VýběrHlášení.Name = "VýběrHlášení";
            this.VýběrHlášení.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Hlásit
            // 
            this.Hlásit.Location = new System.Drawing.Point(232, 294);
            this.Hlásit.Size = new System.Drawing.Size(75, 23);
            this.Hlásit.TabIndex = 1;
            this.Hlásit.Text = "&Hlásit";
            this.Hlásit.Name = "Hlásit";
            this.Hlásit.UseVisualStyleBackColor = true;
            this.Hlásit.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Size = new System.Drawing.Size(376, 270);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PřepisHlášení);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.VýběrHlášení);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(368, 244);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Hlášení";
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název hlášení:";
            this.label1.Name = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Stanice);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(368, 244);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Stanice";
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Stanice
            // 
            this.Stanice.Location = new System.Drawing.Point(6, 6);
            this.Stanice.Size = new System.Drawing.Size(356, 229);
            this.Stanice.TabIndex = 0;
            this.Stanice.CheckOnClick = true;
            this.Stanice.FormattingEnabled = true;
            this.Stanice.Name = "Stanice";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.VybranéJazykyHlášení);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(368, 244);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Jazyky";
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // VybranéJazykyHlášení
            // 
            this.VybranéJazykyHlášení.Location = new System.Drawing.Point(6, 6);
            this.VybranéJazykyHlášení.Size = new System.Drawing.Size(356, 229);
            this.VybranéJazykyHlášení.TabIndex = 0;
            this.VybranéJazykyHlášení.CheckOnClick = true;
            this.VybranéJazykyHlášení.FormattingEnabled = true;
            this.VybranéJazykyHlášení.Items.AddRange(new object[] {
            "Čeština",
            "Slovenština",
            "Angličtina",
            "Němčina"});
            this.VybranéJazykyHlášení.Name = "VybranéJazykyHlášení";
            this.VybranéJazykyHlášení.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.VybranéJazykyHlášení_ItemCheck);
            // 
            // Zrušit
            // 
            this.Zrušit.Location = new System.Drawing.Point(313, 294);
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 2;
            this.Zrušit.Text = "&Storno";
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.UseVisualStyleBackColor = true;
            this.Zrušit.Click += new System.EventHandler(this.button2_Click);
            // 
            // PřepisHlášení
            // 
            this.PřepisHlášení.Location = new System.Drawing.Point(6, 52);
            this.PřepisHlášení.Size = new System.Drawing.Size(356, 186);
            this.PřepisHlášení.TabIndex = 2;
            this.PřepisHlášení.Text = "";
            this.PřepisHlášení.Name = "PřepisHlášení";
            this.PřepisHlášení.ReadOnly = true;
            // 
            // DoplňkováHlášení
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(400, 329);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Doplňková hlášení";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Zrušit);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Hlásit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DoplňkováHlášení";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DoplňkováHlášení_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DoplňkováHlášení_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button Hlásit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.CheckedListBox Stanice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Zrušit;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.CheckedListBox VybranéJazykyHlášení;
        private System.Windows.Forms.ComboBox VýběrHlášení;
        private System.Windows.Forms.RichTextBox PřepisHlášení;
    }
}
