namespace TalroRen
{
    partial class FileSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSelector));
            this.deStrt = new DevExpress.XtraEditors.DateEdit();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSlctTS = new System.Windows.Forms.GroupBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblStrt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.deStrt.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).BeginInit();
            this.grpSlctTS.SuspendLayout();
            this.SuspendLayout();
            // 
            // deStrt
            // 
            resources.ApplyResources(this.deStrt, "deStrt");
            this.deStrt.Name = "deStrt";
            this.deStrt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deStrt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deStrt.Properties.Buttons"))))});
            this.deStrt.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStrt.DateTimeChanged += new System.EventHandler(this.deStrt_DateTimeChanged);
            // 
            // deEnd
            // 
            resources.ApplyResources(this.deEnd, "deEnd");
            this.deEnd.Name = "deEnd";
            this.deEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deEnd.Properties.Buttons"))))});
            this.deEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEnd.DateTimeChanged += new System.EventHandler(this.deEnd_DateTimeChanged);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpSlctTS
            // 
            resources.ApplyResources(this.grpSlctTS, "grpSlctTS");
            this.grpSlctTS.Controls.Add(this.lblEnd);
            this.grpSlctTS.Controls.Add(this.lblStrt);
            this.grpSlctTS.Controls.Add(this.deStrt);
            this.grpSlctTS.Controls.Add(this.deEnd);
            this.grpSlctTS.Name = "grpSlctTS";
            this.grpSlctTS.TabStop = false;
            // 
            // lblEnd
            // 
            resources.ApplyResources(this.lblEnd, "lblEnd");
            this.lblEnd.Name = "lblEnd";
            // 
            // lblStrt
            // 
            resources.ApplyResources(this.lblStrt, "lblStrt");
            this.lblStrt.Name = "lblStrt";
            // 
            // FileSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSlctTS);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "FileSelectorWindowRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileSelector";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.FileSelectorWindowRestoreState;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileSelector_FormClosing);
            this.Load += new System.EventHandler(this.FileSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deStrt.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).EndInit();
            this.grpSlctTS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.DateEdit deStrt;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpSlctTS;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblStrt;
    }
}
