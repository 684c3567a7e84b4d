namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    partial class Monitor5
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Monitor5));
            this.popisekTabule = new System.Windows.Forms.Label();
            this.Hodiny = new System.Windows.Forms.Timer(this.components);
            this.Stanice = new System.Windows.Forms.Label();
            this.popisekAJ = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // popisekTabule
            // 
            this.popisekTabule.AutoSize = true;
            this.popisekTabule.BackColor = System.Drawing.Color.Transparent;
            this.popisekTabule.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.popisekTabule.ForeColor = System.Drawing.Color.White;
            this.popisekTabule.Location = new System.Drawing.Point(420, 9);
            this.popisekTabule.Name = "popisekTabule";
            this.popisekTabule.Size = new System.Drawing.Size(493, 108);
            this.popisekTabule.TabIndex = 144;
            this.popisekTabule.Text = "ODJEZDY";
            // 
            // Hodiny
            // 
            this.Hodiny.Tick += new System.EventHandler(this.Hodiny_Tick);
            // 
            // Stanice
            // 
            this.Stanice.AutoSize = true;
            this.Stanice.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Stanice.ForeColor = System.Drawing.Color.White;
            this.Stanice.Location = new System.Drawing.Point(12, 9);
            this.Stanice.Name = "Stanice";
            this.Stanice.Size = new System.Drawing.Size(129, 36);
            this.Stanice.TabIndex = 155;
            this.Stanice.Text = "(stanice)";
            // 
            // popisekAJ
            // 
            this.popisekAJ.AutoSize = true;
            this.popisekAJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.popisekAJ.ForeColor = System.Drawing.Color.White;
            this.popisekAJ.Location = new System.Drawing.Point(12, 65);
            this.popisekAJ.Name = "popisekAJ";
            this.popisekAJ.Size = new System.Drawing.Size(183, 36);
            this.popisekAJ.TabIndex = 156;
            this.popisekAJ.Text = "(popisek AJ)";
            this.popisekAJ.Visible = false;
            // 
            // Monitor5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1364, 698);
            this.ControlBox = false;
            this.Controls.Add(this.popisekAJ);
            this.Controls.Add(this.Stanice);
            this.Controls.Add(this.popisekTabule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = System.Drawing.SystemIcons.Application;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1364, 700);
            this.Name = "Monitor5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ODJEZDY";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OdjezdyMonitor2_FormClosing);
            this.Load += new System.EventHandler(this.OdjezdyMonitor2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label popisekTabule;
        private System.Windows.Forms.Timer Hodiny;
        public System.Windows.Forms.Label Stanice;
        public System.Windows.Forms.Label popisekAJ;
    }
}
