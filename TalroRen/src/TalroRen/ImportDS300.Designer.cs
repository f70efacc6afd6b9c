namespace TalroRen
{
    partial class ImportDS300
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDS300));
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpServiceCompany = new System.Windows.Forms.GroupBox();
            this.grpServiceCompanyLogo = new System.Windows.Forms.GroupBox();
            this.pictureBoxCompany = new System.Windows.Forms.PictureBox();
            this.lblServiceCompanyLogo = new System.Windows.Forms.Label();
            this.txtCompanyLogo = new System.Windows.Forms.TextBox();
            this.btnSelectCompanyLogo = new System.Windows.Forms.Button();
            this.txtServiceCompanyCity = new System.Windows.Forms.TextBox();
            this.txtServiceCompanyEmailAddress = new System.Windows.Forms.TextBox();
            this.txtServiceCompanyFaxNumber = new System.Windows.Forms.TextBox();
            this.txtServiceCompanyPhone = new System.Windows.Forms.TextBox();
            this.txtServiceCompanyPlz = new System.Windows.Forms.TextBox();
            this.txtServiceCompanyAddress = new System.Windows.Forms.TextBox();
            this.txtServiceCompanyName = new System.Windows.Forms.TextBox();
            this.grpCustomer = new System.Windows.Forms.GroupBox();
            this.txtCustomerContactPerson = new System.Windows.Forms.TextBox();
            this.grpCustomerLogo = new System.Windows.Forms.GroupBox();
            this.pictureBoxCustomer = new System.Windows.Forms.PictureBox();
            this.lblCustomerLogo = new System.Windows.Forms.Label();
            this.txtCustomerLogo = new System.Windows.Forms.TextBox();
            this.btnCustomerLogo = new System.Windows.Forms.Button();
            this.txtCustomerCity = new System.Windows.Forms.TextBox();
            this.txtCustomerEmailAddress = new System.Windows.Forms.TextBox();
            this.txtCustomerFaxNumber = new System.Windows.Forms.TextBox();
            this.txtCustomerPhoneNumber = new System.Windows.Forms.TextBox();
            this.txtCustomerPlz = new System.Windows.Forms.TextBox();
            this.txtCustomerAddress = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.grpAnnotations = new System.Windows.Forms.GroupBox();
            this.txtAnnotations = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtProjectName2 = new System.Windows.Forms.TextBox();
            this.txtProjectName3 = new System.Windows.Forms.TextBox();
            this.txtProjectName1 = new System.Windows.Forms.TextBox();
            this.grpProject = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageCustomer = new System.Windows.Forms.TabPage();
            this.tabPageServiceCompany = new System.Windows.Forms.TabPage();
            this.tabPageAnnotations = new System.Windows.Forms.TabPage();
            this.grpServiceCompany.SuspendLayout();
            this.grpServiceCompanyLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).BeginInit();
            this.grpCustomer.SuspendLayout();
            this.grpCustomerLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCustomer)).BeginInit();
            this.grpAnnotations.SuspendLayout();
            this.grpProject.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageCustomer.SuspendLayout();
            this.tabPageServiceCompany.SuspendLayout();
            this.tabPageAnnotations.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpServiceCompany
            // 
            this.grpServiceCompany.Controls.Add(this.grpServiceCompanyLogo);
            this.grpServiceCompany.Controls.Add(this.txtServiceCompanyCity);
            this.grpServiceCompany.Controls.Add(this.txtServiceCompanyEmailAddress);
            this.grpServiceCompany.Controls.Add(this.txtServiceCompanyFaxNumber);
            this.grpServiceCompany.Controls.Add(this.txtServiceCompanyPhone);
            this.grpServiceCompany.Controls.Add(this.txtServiceCompanyPlz);
            this.grpServiceCompany.Controls.Add(this.txtServiceCompanyAddress);
            this.grpServiceCompany.Controls.Add(this.txtServiceCompanyName);
            resources.ApplyResources(this.grpServiceCompany, "grpServiceCompany");
            this.grpServiceCompany.Name = "grpServiceCompany";
            this.grpServiceCompany.TabStop = false;
            // 
            // grpServiceCompanyLogo
            // 
            resources.ApplyResources(this.grpServiceCompanyLogo, "grpServiceCompanyLogo");
            this.grpServiceCompanyLogo.Controls.Add(this.pictureBoxCompany);
            this.grpServiceCompanyLogo.Controls.Add(this.lblServiceCompanyLogo);
            this.grpServiceCompanyLogo.Controls.Add(this.txtCompanyLogo);
            this.grpServiceCompanyLogo.Controls.Add(this.btnSelectCompanyLogo);
            this.grpServiceCompanyLogo.Name = "grpServiceCompanyLogo";
            this.grpServiceCompanyLogo.TabStop = false;
            // 
            // pictureBoxCompany
            // 
            resources.ApplyResources(this.pictureBoxCompany, "pictureBoxCompany");
            this.pictureBoxCompany.Name = "pictureBoxCompany";
            this.pictureBoxCompany.TabStop = false;
            // 
            // lblServiceCompanyLogo
            // 
            resources.ApplyResources(this.lblServiceCompanyLogo, "lblServiceCompanyLogo");
            this.lblServiceCompanyLogo.Name = "lblServiceCompanyLogo";
            // 
            // txtCompanyLogo
            // 
            resources.ApplyResources(this.txtCompanyLogo, "txtCompanyLogo");
            this.txtCompanyLogo.Name = "txtCompanyLogo";
            this.toolTip.SetToolTip(this.txtCompanyLogo, resources.GetString("txtCompanyLogo.ToolTip"));
            // 
            // btnSelectCompanyLogo
            // 
            resources.ApplyResources(this.btnSelectCompanyLogo, "btnSelectCompanyLogo");
            this.btnSelectCompanyLogo.Name = "btnSelectCompanyLogo";
            this.btnSelectCompanyLogo.UseVisualStyleBackColor = true;
            this.btnSelectCompanyLogo.Click += new System.EventHandler(this.btnSelectCompanyLogo_Click);
            // 
            // txtServiceCompanyCity
            // 
            resources.ApplyResources(this.txtServiceCompanyCity, "txtServiceCompanyCity");
            this.txtServiceCompanyCity.Name = "txtServiceCompanyCity";
            this.toolTip.SetToolTip(this.txtServiceCompanyCity, resources.GetString("txtServiceCompanyCity.ToolTip"));
            // 
            // txtServiceCompanyEmailAddress
            // 
            resources.ApplyResources(this.txtServiceCompanyEmailAddress, "txtServiceCompanyEmailAddress");
            this.txtServiceCompanyEmailAddress.Name = "txtServiceCompanyEmailAddress";
            this.toolTip.SetToolTip(this.txtServiceCompanyEmailAddress, resources.GetString("txtServiceCompanyEmailAddress.ToolTip"));
            // 
            // txtServiceCompanyFaxNumber
            // 
            resources.ApplyResources(this.txtServiceCompanyFaxNumber, "txtServiceCompanyFaxNumber");
            this.txtServiceCompanyFaxNumber.Name = "txtServiceCompanyFaxNumber";
            this.toolTip.SetToolTip(this.txtServiceCompanyFaxNumber, resources.GetString("txtServiceCompanyFaxNumber.ToolTip"));
            // 
            // txtServiceCompanyPhone
            // 
            resources.ApplyResources(this.txtServiceCompanyPhone, "txtServiceCompanyPhone");
            this.txtServiceCompanyPhone.Name = "txtServiceCompanyPhone";
            this.toolTip.SetToolTip(this.txtServiceCompanyPhone, resources.GetString("txtServiceCompanyPhone.ToolTip"));
            // 
            // txtServiceCompanyPlz
            // 
            resources.ApplyResources(this.txtServiceCompanyPlz, "txtServiceCompanyPlz");
            this.txtServiceCompanyPlz.Name = "txtServiceCompanyPlz";
            this.toolTip.SetToolTip(this.txtServiceCompanyPlz, resources.GetString("txtServiceCompanyPlz.ToolTip"));
            // 
            // txtServiceCompanyAddress
            // 
            resources.ApplyResources(this.txtServiceCompanyAddress, "txtServiceCompanyAddress");
            this.txtServiceCompanyAddress.Name = "txtServiceCompanyAddress";
            this.toolTip.SetToolTip(this.txtServiceCompanyAddress, resources.GetString("txtServiceCompanyAddress.ToolTip"));
            // 
            // txtServiceCompanyName
            // 
            resources.ApplyResources(this.txtServiceCompanyName, "txtServiceCompanyName");
            this.txtServiceCompanyName.Name = "txtServiceCompanyName";
            this.toolTip.SetToolTip(this.txtServiceCompanyName, resources.GetString("txtServiceCompanyName.ToolTip"));
            // 
            // grpCustomer
            // 
            this.grpCustomer.Controls.Add(this.txtCustomerContactPerson);
            this.grpCustomer.Controls.Add(this.grpCustomerLogo);
            this.grpCustomer.Controls.Add(this.txtCustomerCity);
            this.grpCustomer.Controls.Add(this.txtCustomerEmailAddress);
            this.grpCustomer.Controls.Add(this.txtCustomerFaxNumber);
            this.grpCustomer.Controls.Add(this.txtCustomerPhoneNumber);
            this.grpCustomer.Controls.Add(this.txtCustomerPlz);
            this.grpCustomer.Controls.Add(this.txtCustomerAddress);
            this.grpCustomer.Controls.Add(this.txtCustomerName);
            resources.ApplyResources(this.grpCustomer, "grpCustomer");
            this.grpCustomer.Name = "grpCustomer";
            this.grpCustomer.TabStop = false;
            // 
            // txtCustomerContactPerson
            // 
            resources.ApplyResources(this.txtCustomerContactPerson, "txtCustomerContactPerson");
            this.txtCustomerContactPerson.Name = "txtCustomerContactPerson";
            this.toolTip.SetToolTip(this.txtCustomerContactPerson, resources.GetString("txtCustomerContactPerson.ToolTip"));
            // 
            // grpCustomerLogo
            // 
            resources.ApplyResources(this.grpCustomerLogo, "grpCustomerLogo");
            this.grpCustomerLogo.Controls.Add(this.pictureBoxCustomer);
            this.grpCustomerLogo.Controls.Add(this.lblCustomerLogo);
            this.grpCustomerLogo.Controls.Add(this.txtCustomerLogo);
            this.grpCustomerLogo.Controls.Add(this.btnCustomerLogo);
            this.grpCustomerLogo.Name = "grpCustomerLogo";
            this.grpCustomerLogo.TabStop = false;
            // 
            // pictureBoxCustomer
            // 
            resources.ApplyResources(this.pictureBoxCustomer, "pictureBoxCustomer");
            this.pictureBoxCustomer.Name = "pictureBoxCustomer";
            this.pictureBoxCustomer.TabStop = false;
            // 
            // lblCustomerLogo
            // 
            resources.ApplyResources(this.lblCustomerLogo, "lblCustomerLogo");
            this.lblCustomerLogo.Name = "lblCustomerLogo";
            // 
            // txtCustomerLogo
            // 
            resources.ApplyResources(this.txtCustomerLogo, "txtCustomerLogo");
            this.txtCustomerLogo.Name = "txtCustomerLogo";
            this.toolTip.SetToolTip(this.txtCustomerLogo, resources.GetString("txtCustomerLogo.ToolTip"));
            // 
            // btnCustomerLogo
            // 
            resources.ApplyResources(this.btnCustomerLogo, "btnCustomerLogo");
            this.btnCustomerLogo.Name = "btnCustomerLogo";
            this.btnCustomerLogo.UseVisualStyleBackColor = true;
            this.btnCustomerLogo.Click += new System.EventHandler(this.btnCustomerLogo_Click);
            // 
            // txtCustomerCity
            // 
            resources.ApplyResources(this.txtCustomerCity, "txtCustomerCity");
            this.txtCustomerCity.Name = "txtCustomerCity";
            this.toolTip.SetToolTip(this.txtCustomerCity, resources.GetString("txtCustomerCity.ToolTip"));
            // 
            // txtCustomerEmailAddress
            // 
            resources.ApplyResources(this.txtCustomerEmailAddress, "txtCustomerEmailAddress");
            this.txtCustomerEmailAddress.Name = "txtCustomerEmailAddress";
            this.toolTip.SetToolTip(this.txtCustomerEmailAddress, resources.GetString("txtCustomerEmailAddress.ToolTip"));
            // 
            // txtCustomerFaxNumber
            // 
            resources.ApplyResources(this.txtCustomerFaxNumber, "txtCustomerFaxNumber");
            this.txtCustomerFaxNumber.Name = "txtCustomerFaxNumber";
            this.toolTip.SetToolTip(this.txtCustomerFaxNumber, resources.GetString("txtCustomerFaxNumber.ToolTip"));
            // 
            // txtCustomerPhoneNumber
            // 
            resources.ApplyResources(this.txtCustomerPhoneNumber, "txtCustomerPhoneNumber");
            this.txtCustomerPhoneNumber.Name = "txtCustomerPhoneNumber";
            this.toolTip.SetToolTip(this.txtCustomerPhoneNumber, resources.GetString("txtCustomerPhoneNumber.ToolTip"));
            // 
            // txtCustomerPlz
            // 
            resources.ApplyResources(this.txtCustomerPlz, "txtCustomerPlz");
            this.txtCustomerPlz.Name = "txtCustomerPlz";
            this.toolTip.SetToolTip(this.txtCustomerPlz, resources.GetString("txtCustomerPlz.ToolTip"));
            // 
            // txtCustomerAddress
            // 
            resources.ApplyResources(this.txtCustomerAddress, "txtCustomerAddress");
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.toolTip.SetToolTip(this.txtCustomerAddress, resources.GetString("txtCustomerAddress.ToolTip"));
            // 
            // txtCustomerName
            // 
            resources.ApplyResources(this.txtCustomerName, "txtCustomerName");
            this.txtCustomerName.Name = "txtCustomerName";
            this.toolTip.SetToolTip(this.txtCustomerName, resources.GetString("txtCustomerName.ToolTip"));
            // 
            // grpAnnotations
            // 
            this.grpAnnotations.Controls.Add(this.txtAnnotations);
            resources.ApplyResources(this.grpAnnotations, "grpAnnotations");
            this.grpAnnotations.Name = "grpAnnotations";
            this.grpAnnotations.TabStop = false;
            // 
            // txtAnnotations
            // 
            this.txtAnnotations.AcceptsReturn = true;
            this.txtAnnotations.AcceptsTab = true;
            resources.ApplyResources(this.txtAnnotations, "txtAnnotations");
            this.txtAnnotations.Name = "txtAnnotations";
            // 
            // txtProjectName2
            // 
            resources.ApplyResources(this.txtProjectName2, "txtProjectName2");
            this.txtProjectName2.Name = "txtProjectName2";
            this.toolTip.SetToolTip(this.txtProjectName2, resources.GetString("txtProjectName2.ToolTip"));
            // 
            // txtProjectName3
            // 
            resources.ApplyResources(this.txtProjectName3, "txtProjectName3");
            this.txtProjectName3.Name = "txtProjectName3";
            this.toolTip.SetToolTip(this.txtProjectName3, resources.GetString("txtProjectName3.ToolTip"));
            // 
            // txtProjectName1
            // 
            resources.ApplyResources(this.txtProjectName1, "txtProjectName1");
            this.txtProjectName1.Name = "txtProjectName1";
            this.toolTip.SetToolTip(this.txtProjectName1, resources.GetString("txtProjectName1.ToolTip"));
            // 
            // grpProject
            // 
            this.grpProject.Controls.Add(this.txtProjectName2);
            this.grpProject.Controls.Add(this.txtProjectName3);
            this.grpProject.Controls.Add(this.txtProjectName1);
            resources.ApplyResources(this.grpProject, "grpProject");
            this.grpProject.Name = "grpProject";
            this.grpProject.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageCustomer);
            this.tabControl.Controls.Add(this.tabPageServiceCompany);
            this.tabControl.Controls.Add(this.tabPageAnnotations);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageCustomer
            // 
            this.tabPageCustomer.Controls.Add(this.grpCustomer);
            resources.ApplyResources(this.tabPageCustomer, "tabPageCustomer");
            this.tabPageCustomer.Name = "tabPageCustomer";
            this.tabPageCustomer.UseVisualStyleBackColor = true;
            // 
            // tabPageServiceCompany
            // 
            this.tabPageServiceCompany.Controls.Add(this.grpServiceCompany);
            resources.ApplyResources(this.tabPageServiceCompany, "tabPageServiceCompany");
            this.tabPageServiceCompany.Name = "tabPageServiceCompany";
            this.tabPageServiceCompany.UseVisualStyleBackColor = true;
            // 
            // tabPageAnnotations
            // 
            this.tabPageAnnotations.Controls.Add(this.grpAnnotations);
            resources.ApplyResources(this.tabPageAnnotations, "tabPageAnnotations");
            this.tabPageAnnotations.Name = "tabPageAnnotations";
            this.tabPageAnnotations.UseVisualStyleBackColor = true;
            // 
            // ImportDS300
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpProject);
            this.Controls.Add(this.btnCancel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "CoverSettingsRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDS300";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.CoverSettingsRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CoverSettings_FormClosed);
            this.Load += new System.EventHandler(this.CoverSettings_Load);
            this.grpServiceCompany.ResumeLayout(false);
            this.grpServiceCompany.PerformLayout();
            this.grpServiceCompanyLogo.ResumeLayout(false);
            this.grpServiceCompanyLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            this.grpCustomerLogo.ResumeLayout(false);
            this.grpCustomerLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCustomer)).EndInit();
            this.grpAnnotations.ResumeLayout(false);
            this.grpAnnotations.PerformLayout();
            this.grpProject.ResumeLayout(false);
            this.grpProject.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageCustomer.ResumeLayout(false);
            this.tabPageServiceCompany.ResumeLayout(false);
            this.tabPageAnnotations.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpServiceCompany;
        private System.Windows.Forms.TextBox txtServiceCompanyName;
        private System.Windows.Forms.GroupBox grpCustomer;
        private System.Windows.Forms.GroupBox grpAnnotations;
        private System.Windows.Forms.TextBox txtServiceCompanyEmailAddress;
        private System.Windows.Forms.TextBox txtServiceCompanyFaxNumber;
        private System.Windows.Forms.TextBox txtServiceCompanyPhone;
        private System.Windows.Forms.TextBox txtServiceCompanyPlz;
        private System.Windows.Forms.TextBox txtServiceCompanyAddress;
        private System.Windows.Forms.TextBox txtCustomerEmailAddress;
        private System.Windows.Forms.TextBox txtCustomerFaxNumber;
        private System.Windows.Forms.TextBox txtCustomerPhoneNumber;
        private System.Windows.Forms.TextBox txtCustomerPlz;
        private System.Windows.Forms.TextBox txtCustomerAddress;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.TextBox txtServiceCompanyCity;
        private System.Windows.Forms.TextBox txtCustomerCity;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grpServiceCompanyLogo;
        private System.Windows.Forms.Label lblServiceCompanyLogo;
        private System.Windows.Forms.TextBox txtCompanyLogo;
        private System.Windows.Forms.Button btnSelectCompanyLogo;
        private System.Windows.Forms.GroupBox grpCustomerLogo;
        private System.Windows.Forms.Label lblCustomerLogo;
        private System.Windows.Forms.TextBox txtCustomerLogo;
        private System.Windows.Forms.Button btnCustomerLogo;
        private System.Windows.Forms.GroupBox grpProject;
        private System.Windows.Forms.TextBox txtProjectName2;
        private System.Windows.Forms.TextBox txtProjectName3;
        private System.Windows.Forms.TextBox txtProjectName1;
        private System.Windows.Forms.TextBox txtCustomerContactPerson;
        private System.Windows.Forms.TextBox txtAnnotations;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageCustomer;
        private System.Windows.Forms.TabPage tabPageServiceCompany;
        private System.Windows.Forms.TabPage tabPageAnnotations;
        private System.Windows.Forms.PictureBox pictureBoxCompany;
        private System.Windows.Forms.PictureBox pictureBoxCustomer;
    }
}
