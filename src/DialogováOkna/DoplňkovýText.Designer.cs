namespace NorreDex.DialogováOkna
{
    partial class DoplňkovýText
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
            this.TextŘádku = new System.Windows.Forms.TextBox();
            this.CheckBoxPříjezd = new System.Windows.Forms.CheckBox();
            this.CheckBoxOdjezd = new System.Windows.Forms.CheckBox();
            this.OK = new System.Windows.Forms.Button();
            this.Zrušit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Text řádku:";
            // 
            // TextŘádku
            // 
            this.TextŘádku.Location = new System.Drawing.Point(12, 28);
            this.TextŘádku.Name = "TextŘádku";
            this.TextŘádku.Size = new System.Drawing.Size(360, 20);
            this.TextŘádku.TabIndex = 1;
            // 
            // CheckBoxPříjezd
            // 
            this.CheckBoxPříjezd.AutoSize = true;
            this.CheckBoxPříjezd.Location = new System.Drawing.Point(12, 58);
            this.CheckBoxPříjezd.Name = "CheckBoxPříjezd";
            this.CheckBoxPříjezd.Size = new System.Drawing.Size(120, 17);
            this.CheckBoxPříjezd.TabIndex = 2;
            this.CheckBoxPříjezd.Text = "Příjezdové tabule";
            this.CheckBoxPříjezd.UseVisualStyleBackColor = true;
            // 
            // CheckBoxOdjezd
            // 
            this.CheckBoxOdjezd.AutoSize = true;
            this.CheckBoxOdjezd.Location = new System.Drawing.Point(12, 81);
            this.CheckBoxOdjezd.Name = "CheckBoxOdjezd";
            this.CheckBoxOdjezd.Size = new System.Drawing.Size(120, 17);
            this.CheckBoxOdjezd.TabIndex = 3;
            this.CheckBoxOdjezd.Text = "Odjezdové tabule";
            this.CheckBoxOdjezd.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(216, 106);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 4;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // Zrušit
            // 
            this.Zrušit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Zrušit.Location = new System.Drawing.Point(297, 106);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 5;
            this.Zrušit.Text = "&Storno";
            this.Zrušit.UseVisualStyleBackColor = true;
            // 
            // DoplňkovýText
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zrušit;
            this.ClientSize = new System.Drawing.Size(384, 141);
            this.Controls.Add(this.Zrušit);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.CheckBoxOdjezd);
            this.Controls.Add(this.CheckBoxPříjezd);
            this.Controls.Add(this.TextŘádku);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DoplňkovýText";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Doplňkový řádek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox TextŘádku;
        public System.Windows.Forms.CheckBox CheckBoxPříjezd;
        public System.Windows.Forms.CheckBox CheckBoxOdjezd;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Zrušit;
    }
}
