namespace TalroRen
{
    partial class AutoDetectDevice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoDetectDevice));
            this.listViewDevices = new System.Windows.Forms.ListView();
            this.colip = new System.Windows.Forms.ColumnHeader();
            this.coltype = new System.Windows.Forms.ColumnHeader();
            this.colmac = new System.Windows.Forms.ColumnHeader();
            this.colname = new System.Windows.Forms.ColumnHeader();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listViewDevices
            // 
            this.listViewDevices.AutoArrange = false;
            this.listViewDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colip,
            this.coltype,
            this.colmac,
            this.colname});
            this.listViewDevices.FullRowSelect = true;
            this.listViewDevices.HideSelection = false;
            resources.ApplyResources(this.listViewDevices, "listViewDevices");
            this.listViewDevices.MultiSelect = false;
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.UseCompatibleStateImageBehavior = false;
            this.listViewDevices.View = System.Windows.Forms.View.Details;
            this.listViewDevices.Click += new System.EventHandler(this.listViewDevices_Click);
            this.listViewDevices.DoubleClick += new System.EventHandler(this.listViewDevices_DoubleClick);
            // 
            // colip
            // 
            resources.ApplyResources(this.colip, "colip");
            // 
            // coltype
            // 
            resources.ApplyResources(this.coltype, "coltype");
            // 
            // colmac
            // 
            resources.ApplyResources(this.colmac, "colmac");
            // 
            // colname
            // 
            resources.ApplyResources(this.colname, "colname");
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // txtIPAddress
            // 
            resources.ApplyResources(this.txtIPAddress, "txtIPAddress");
            this.txtIPAddress.Name = "txtIPAddress";
            // 
            // AutoDetectDevice
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.lblIPAddress);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.listViewDevices);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "AutoDetectDeviceWindowsRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoDetectDevice";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.AutoDetectDeviceWindowsRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AutoDetectDevice_FormClosed);
            this.Load += new System.EventHandler(this.AutoDetectDevice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewDevices;
        private System.Windows.Forms.ColumnHeader colip;
        private System.Windows.Forms.ColumnHeader coltype;
        internal System.Windows.Forms.ColumnHeader colmac;
        private System.Windows.Forms.ColumnHeader colname;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.TextBox txtIPAddress;

    }
}
