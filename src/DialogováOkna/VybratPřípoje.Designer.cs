namespace NorreDex.DialogováOkna
{
    partial class VybratPřípoje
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
            this.Přípoje = new System.Windows.Forms.CheckedListBox();
            this.OK = new System.Windows.Forms.Button();
            this.Zrušit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ohlásit přípoje:";
            // 
            // Přípoje
            // 
            this.Přípoje.CheckOnClick = true;
            this.Přípoje.FormattingEnabled = true;
            this.Přípoje.Location = new System.Drawing.Point(12, 28);
            this.Přípoje.Name = "Přípoje";
            this.Přípoje.Size = new System.Drawing.Size(300, 154);
            this.Přípoje.TabIndex = 1;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(156, 192);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 2;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Zrušit
            // 
            this.Zrušit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Zrušit.Location = new System.Drawing.Point(237, 192);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 3;
            this.Zrušit.Text = "&Storno";
            this.Zrušit.UseVisualStyleBackColor = true;
            // 
            // VybratPřípoje
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zrušit;
            this.ClientSize = new System.Drawing.Size(324, 227);
            this.Controls.Add(this.Zrušit);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Přípoje);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VybratPřípoje";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přípoje vlaku";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox Přípoje;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Zrušit;
    }
}
