namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    partial class Monitor4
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
            this.SuspendLayout();
            // 
            // Monitor4
            // 
            this.Name = "Monitor4";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
