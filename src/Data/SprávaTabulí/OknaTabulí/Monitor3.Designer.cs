namespace NorreDex.Data.SprávaTabulí.OknaTabulí
{
    partial class Monitor3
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
            // Monitor3
            // 
            this.Name = "Monitor3";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
