namespace TalroRen
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.imgListConnectionStatus = new System.Windows.Forms.ImageList(this.components);
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tsslblSchema = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblConnectStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListConnectionStatus
            // 
            this.imgListConnectionStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListConnectionStatus.ImageStream")));
            this.imgListConnectionStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListConnectionStatus.Images.SetKeyName(0, "DisconnectedDrive.png");
            this.imgListConnectionStatus.Images.SetKeyName(1, "Network_Drive.png");
            // 
            // ssMain
            // 
            this.ssMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblSchema,
            this.tsslblConnectStatus});
            resources.ApplyResources(this.ssMain, "ssMain");
            this.ssMain.Name = "ssMain";
            // 
            // tsslblSchema
            // 
            this.tsslblSchema.Name = "tsslblSchema";
            resources.ApplyResources(this.tsslblSchema, "tsslblSchema");
            this.tsslblSchema.Spring = true;
            // 
            // tsslblConnectStatus
            // 
            this.tsslblConnectStatus.Name = "tsslblConnectStatus";
            resources.ApplyResources(this.tsslblConnectStatus, "tsslblConnectStatus");
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.panelMain);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "MainWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.KeyPreview = true;
            this.Name = "Main";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.MainWindowRestoreState;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.ClientSizeChanged += new System.EventHandler(this.Main_ClientSizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ImageList imgListConnectionStatus;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripStatusLabel tsslblSchema;
        private System.Windows.Forms.ToolStripStatusLabel tsslblConnectStatus;
    }
}
