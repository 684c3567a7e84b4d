namespace NorreDex.DialogováOkna
{
    partial class JazykyVlaku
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
            this.VybranéJazyky = new System.Windows.Forms.CheckedListBox();
            this.OK = new System.Windows.Forms.Button();
            this.Zrušit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jazyky hlášení vlaku:";
            // 
            // VybranéJazyky
            // 
            this.VybranéJazyky.CheckOnClick = true;
            this.VybranéJazyky.FormattingEnabled = true;
            this.VybranéJazyky.Location = new System.Drawing.Point(12, 28);
            this.VybranéJazyky.Name = "VybranéJazyky";
            this.VybranéJazyky.Size = new System.Drawing.Size(210, 79);
            this.VybranéJazyky.TabIndex = 1;
            this.VybranéJazyky.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.VybranéJazyky_ItemCheck);
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(66, 118);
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
            this.Zrušit.Location = new System.Drawing.Point(147, 118);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 3;
            this.Zrušit.Text = "&Storno";
            this.Zrušit.UseVisualStyleBackColor = true;
            // 
            // JazykyVlaku
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Zrušit;
            this.ClientSize = new System.Drawing.Size(234, 153);
            this.Controls.Add(this.Zrušit);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.VybranéJazyky);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JazykyVlaku";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jazyky vlaku";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox VybranéJazyky;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Zrušit;
    }
}
