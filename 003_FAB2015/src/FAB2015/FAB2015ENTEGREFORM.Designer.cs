namespace FAB2015
{
    /// <summary>
    /// The main window's designer part. It holds only what the partial files in the build use;
    /// the ribbon, views and panels come with the main window's own issue.
    /// </summary>
    partial class FAB2015ENTEGREFORM : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        private System.ComponentModel.IContainer components = null;

        public FAB2015ENTEGREFORM()
        {
            InitializeComponent();
        }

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
            // FAB2015ENTEGREFORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Name = "FAB2015ENTEGREFORM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
