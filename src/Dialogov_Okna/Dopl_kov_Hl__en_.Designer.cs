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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoplňkováHlášení));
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
            resources.ApplyResources(this.VýběrHlášení, "VýběrHlášení");
            this.VýběrHlášení.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VýběrHlášení.FormattingEnabled = true;
            this.VýběrHlášení.Name = "VýběrHlášení";
            this.VýběrHlášení.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Hlásit
            // 
            resources.ApplyResources(this.Hlásit, "Hlásit");
            this.Hlásit.Name = "Hlásit";
            this.Hlásit.UseVisualStyleBackColor = true;
            this.Hlásit.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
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
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Stanice);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Stanice
            // 
            resources.ApplyResources(this.Stanice, "Stanice");
            this.Stanice.CheckOnClick = true;
            this.Stanice.FormattingEnabled = true;
            this.Stanice.Name = "Stanice";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.VybranéJazykyHlášení);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // VybranéJazykyHlášení
            // 
            resources.ApplyResources(this.VybranéJazykyHlášení, "VybranéJazykyHlášení");
            this.VybranéJazykyHlášení.CheckOnClick = true;
            this.VybranéJazykyHlášení.FormattingEnabled = true;
            this.VybranéJazykyHlášení.Items.AddRange(new object[] {
            resources.GetString("VybranéJazykyHlášení.Items"),
            resources.GetString("VybranéJazykyHlášení.Items1"),
            resources.GetString("VybranéJazykyHlášení.Items2"),
            resources.GetString("VybranéJazykyHlášení.Items3")});
            this.VybranéJazykyHlášení.Name = "VybranéJazykyHlášení";
            this.VybranéJazykyHlášení.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.VybranéJazykyHlášení_ItemCheck);
            // 
            // Zrušit
            // 
            resources.ApplyResources(this.Zrušit, "Zrušit");
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.UseVisualStyleBackColor = true;
            this.Zrušit.Click += new System.EventHandler(this.button2_Click);
            // 
            // PřepisHlášení
            // 
            resources.ApplyResources(this.PřepisHlášení, "PřepisHlášení");
            this.PřepisHlášení.Name = "PřepisHlášení";
            this.PřepisHlášení.ReadOnly = true;
            // 
            // DoplňkováHlášení
            // 
            resources.ApplyResources(this, "$this");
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
