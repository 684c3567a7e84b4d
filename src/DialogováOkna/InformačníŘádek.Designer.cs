namespace NorreDex.DialogováOkna
{
    partial class InformačníŘádek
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
            this.label1 = new System.Windows.Forms.Label();
            this.Řádek = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BarvaŘádku = new System.Windows.Forms.ComboBox();
            this.BěžícíText = new System.Windows.Forms.RadioButton();
            this.MěnícíSeText = new System.Windows.Forms.RadioButton();
            this.CheckBoxPříjezd = new System.Windows.Forms.CheckBox();
            this.CheckBoxOdjezd = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.VybranéStanice = new System.Windows.Forms.CheckedListBox();
            this.OK = new System.Windows.Forms.Button();
            this.Zrušit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Text:";
            // 
            // Řádek
            // 
            this.Řádek.Location = new System.Drawing.Point(12, 28);
            this.Řádek.Name = "Řádek";
            this.Řádek.Size = new System.Drawing.Size(400, 20);
            this.Řádek.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Barva:";
            // 
            // BarvaŘádku
            // 
            this.BarvaŘádku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BarvaŘádku.FormattingEnabled = true;
            this.BarvaŘádku.Location = new System.Drawing.Point(70, 57);
            this.BarvaŘádku.Name = "BarvaŘádku";
            this.BarvaŘádku.Size = new System.Drawing.Size(140, 21);
            this.BarvaŘádku.TabIndex = 3;
            // 
            // BěžícíText
            // 
            this.BěžícíText.AutoSize = true;
            this.BěžícíText.Checked = true;
            this.BěžícíText.Location = new System.Drawing.Point(12, 88);
            this.BěžícíText.Name = "BěžícíText";
            this.BěžícíText.Size = new System.Drawing.Size(83, 17);
            this.BěžícíText.TabIndex = 4;
            this.BěžícíText.TabStop = true;
            this.BěžícíText.Text = "Běžící text";
            this.BěžícíText.UseVisualStyleBackColor = true;
            // 
            // MěnícíSeText
            // 
            this.MěnícíSeText.AutoSize = true;
            this.MěnícíSeText.Location = new System.Drawing.Point(12, 111);
            this.MěnícíSeText.Name = "MěnícíSeText";
            this.MěnícíSeText.Size = new System.Drawing.Size(100, 17);
            this.MěnícíSeText.TabIndex = 5;
            this.MěnícíSeText.Text = "Měnící se text";
            this.MěnícíSeText.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPříjezd
            // 
            this.CheckBoxPříjezd.AutoSize = true;
            this.CheckBoxPříjezd.Location = new System.Drawing.Point(230, 88);
            this.CheckBoxPříjezd.Name = "CheckBoxPříjezd";
            this.CheckBoxPříjezd.Size = new System.Drawing.Size(120, 17);
            this.CheckBoxPříjezd.TabIndex = 6;
            this.CheckBoxPříjezd.Text = "Příjezdové tabule";
            this.CheckBoxPříjezd.UseVisualStyleBackColor = true;
            // 
            // CheckBoxOdjezd
            // 
            this.CheckBoxOdjezd.AutoSize = true;
            this.CheckBoxOdjezd.Location = new System.Drawing.Point(230, 111);
            this.CheckBoxOdjezd.Name = "CheckBoxOdjezd";
            this.CheckBoxOdjezd.Size = new System.Drawing.Size(120, 17);
            this.CheckBoxOdjezd.TabIndex = 7;
            this.CheckBoxOdjezd.Text = "Odjezdové tabule";
            this.CheckBoxOdjezd.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Stanice:";
            // 
            // VybranéStanice
            // 
            this.VybranéStanice.CheckOnClick = true;
            this.VybranéStanice.FormattingEnabled = true;
            this.VybranéStanice.Location = new System.Drawing.Point(12, 159);
            this.VybranéStanice.Name = "VybranéStanice";
            this.VybranéStanice.Size = new System.Drawing.Size(400, 124);
            this.VybranéStanice.TabIndex = 9;
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(256, 294);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 10;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // Zrušit
            // 
            this.Zrušit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Zrušit.Location = new System.Drawing.Point(337, 294);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 11;
            this.Zrušit.Text = "&Storno";
            this.Zrušit.UseVisualStyleBackColor = true;
            // 
            // InformačníŘádek
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zrušit;
            this.ClientSize = new System.Drawing.Size(424, 329);
            this.Controls.Add(this.Zrušit);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.VybranéStanice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CheckBoxOdjezd);
            this.Controls.Add(this.CheckBoxPříjezd);
            this.Controls.Add(this.MěnícíSeText);
            this.Controls.Add(this.BěžícíText);
            this.Controls.Add(this.BarvaŘádku);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Řádek);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InformačníŘádek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informační řádek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Řádek;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox BarvaŘádku;
        public System.Windows.Forms.RadioButton BěžícíText;
        public System.Windows.Forms.RadioButton MěnícíSeText;
        public System.Windows.Forms.CheckBox CheckBoxPříjezd;
        public System.Windows.Forms.CheckBox CheckBoxOdjezd;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.CheckedListBox VybranéStanice;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Zrušit;
    }
}
