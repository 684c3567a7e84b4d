namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    partial class Monitor2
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
            // Monitor2
            // 
            this.Name = "Monitor2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
