namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    partial class Monitor1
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
            // Monitor1
            // 
            this.Name = "Monitor1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
