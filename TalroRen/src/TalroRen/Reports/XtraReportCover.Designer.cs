namespace TalroRen.Reports
{
    partial class XtraReportCover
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportCover));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            xrAnnotations = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            xrCompanyLogo = new System.Windows.Forms.PictureBox();
            xrCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            xrCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            xrCompanyPlz = new DevExpress.XtraReports.UI.XRLabel();
            xrCompanyCity = new DevExpress.XtraReports.UI.XRLabel();
            xrCompanyPhone = new DevExpress.XtraReports.UI.XRLabel();
            xrCompanyFax = new DevExpress.XtraReports.UI.XRLabel();
            xrCompanyEmail = new DevExpress.XtraReports.UI.XRLabel();
            xrProjectName1 = new DevExpress.XtraReports.UI.XRLabel();
            xrProjectName2 = new DevExpress.XtraReports.UI.XRLabel();
            xrProjectName3 = new DevExpress.XtraReports.UI.XRLabel();
            xrMeasurementTime = new DevExpress.XtraReports.UI.XRLabel();
            xrTimespan = new DevExpress.XtraReports.UI.XRLabel();
            winControlContainer2 = new DevExpress.XtraReports.UI.WinControlContainer();
            xrCustomerLogo = new System.Windows.Forms.PictureBox();
            xrCustomerName = new DevExpress.XtraReports.UI.XRLabel();
            xrCustomerContactPerson = new DevExpress.XtraReports.UI.XRLabel();
            xrCustomerAddress = new DevExpress.XtraReports.UI.XRLabel();
            xrCustomerPlz = new DevExpress.XtraReports.UI.XRLabel();
            xrCustomerCity = new DevExpress.XtraReports.UI.XRLabel();
            xrCustomerPhone = new DevExpress.XtraReports.UI.XRLabel();
            xrCustomerFax = new DevExpress.XtraReports.UI.XRLabel();
            xrCustomerEmail = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            calValueName = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(xrCompanyLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrCustomerLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageBreak1, xrAnnotations, xrLabel1, winControlContainer1, xrCompanyName, xrCompanyAddress, xrCompanyPlz, xrCompanyCity, xrCompanyPhone, xrCompanyFax, xrCompanyEmail, xrProjectName1, xrProjectName2, xrProjectName3, xrMeasurementTime, xrTimespan, winControlContainer2, xrCustomerName, xrCustomerContactPerson, xrCustomerAddress, xrCustomerPlz, xrCustomerCity, xrCustomerPhone, xrCustomerFax, xrCustomerEmail });
            resources.ApplyResources(Detail, "Detail");
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StylePriority.UseFont = false;
            Detail.StylePriority.UseForeColor = false;
            // 
            // xrPageBreak1
            // 
            resources.ApplyResources(xrPageBreak1, "xrPageBreak1");
            xrPageBreak1.Name = "xrPageBreak1";
            // 
            // xrAnnotations
            // 
            resources.ApplyResources(xrAnnotations, "xrAnnotations");
            xrAnnotations.Multiline = true;
            xrAnnotations.Name = "xrAnnotations";
            xrAnnotations.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrAnnotations.StylePriority.UseFont = false;
            xrAnnotations.StylePriority.UseForeColor = false;
            // 
            // xrLabel1
            // 
            resources.ApplyResources(xrLabel1, "xrLabel1");
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            // 
            // winControlContainer1
            // 
            resources.ApplyResources(winControlContainer1, "winControlContainer1");
            winControlContainer1.Name = "winControlContainer1";
            winControlContainer1.WinControl = xrCompanyLogo;
            // 
            // xrCompanyLogo
            // 
            resources.ApplyResources(xrCompanyLogo, "xrCompanyLogo");
            xrCompanyLogo.Name = "xrCompanyLogo";
            xrCompanyLogo.TabStop = false;
            // 
            // xrCompanyName
            // 
            xrCompanyName.AutoWidth = true;
            resources.ApplyResources(xrCompanyName, "xrCompanyName");
            xrCompanyName.Name = "xrCompanyName";
            xrCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCompanyName.StylePriority.UseFont = false;
            xrCompanyName.StylePriority.UseForeColor = false;
            // 
            // xrCompanyAddress
            // 
            xrCompanyAddress.CanGrow = false;
            resources.ApplyResources(xrCompanyAddress, "xrCompanyAddress");
            xrCompanyAddress.Name = "xrCompanyAddress";
            xrCompanyAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCompanyAddress.StylePriority.UseFont = false;
            xrCompanyAddress.StylePriority.UseForeColor = false;
            // 
            // xrCompanyPlz
            // 
            resources.ApplyResources(xrCompanyPlz, "xrCompanyPlz");
            xrCompanyPlz.Name = "xrCompanyPlz";
            xrCompanyPlz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCompanyPlz.StylePriority.UseFont = false;
            xrCompanyPlz.StylePriority.UseForeColor = false;
            // 
            // xrCompanyCity
            // 
            resources.ApplyResources(xrCompanyCity, "xrCompanyCity");
            xrCompanyCity.Name = "xrCompanyCity";
            xrCompanyCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCompanyCity.StylePriority.UseFont = false;
            xrCompanyCity.StylePriority.UseForeColor = false;
            // 
            // xrCompanyPhone
            // 
            resources.ApplyResources(xrCompanyPhone, "xrCompanyPhone");
            xrCompanyPhone.Name = "xrCompanyPhone";
            xrCompanyPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCompanyPhone.StylePriority.UseFont = false;
            xrCompanyPhone.StylePriority.UseForeColor = false;
            // 
            // xrCompanyFax
            // 
            resources.ApplyResources(xrCompanyFax, "xrCompanyFax");
            xrCompanyFax.Name = "xrCompanyFax";
            xrCompanyFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCompanyFax.StylePriority.UseFont = false;
            xrCompanyFax.StylePriority.UseForeColor = false;
            // 
            // xrCompanyEmail
            // 
            resources.ApplyResources(xrCompanyEmail, "xrCompanyEmail");
            xrCompanyEmail.Name = "xrCompanyEmail";
            xrCompanyEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCompanyEmail.StylePriority.UseFont = false;
            xrCompanyEmail.StylePriority.UseForeColor = false;
            // 
            // xrProjectName1
            // 
            resources.ApplyResources(xrProjectName1, "xrProjectName1");
            xrProjectName1.Name = "xrProjectName1";
            xrProjectName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrProjectName1.StylePriority.UseFont = false;
            xrProjectName1.StylePriority.UseForeColor = false;
            xrProjectName1.StylePriority.UseTextAlignment = false;
            // 
            // xrProjectName2
            // 
            resources.ApplyResources(xrProjectName2, "xrProjectName2");
            xrProjectName2.Name = "xrProjectName2";
            xrProjectName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrProjectName2.StylePriority.UseFont = false;
            xrProjectName2.StylePriority.UseForeColor = false;
            xrProjectName2.StylePriority.UseTextAlignment = false;
            // 
            // xrProjectName3
            // 
            resources.ApplyResources(xrProjectName3, "xrProjectName3");
            xrProjectName3.Name = "xrProjectName3";
            xrProjectName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrProjectName3.StylePriority.UseFont = false;
            xrProjectName3.StylePriority.UseForeColor = false;
            xrProjectName3.StylePriority.UseTextAlignment = false;
            // 
            // xrMeasurementTime
            // 
            resources.ApplyResources(xrMeasurementTime, "xrMeasurementTime");
            xrMeasurementTime.Name = "xrMeasurementTime";
            xrMeasurementTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrMeasurementTime.StylePriority.UseFont = false;
            xrMeasurementTime.StylePriority.UseForeColor = false;
            xrMeasurementTime.StylePriority.UseTextAlignment = false;
            // 
            // xrTimespan
            // 
            resources.ApplyResources(xrTimespan, "xrTimespan");
            xrTimespan.Name = "xrTimespan";
            xrTimespan.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTimespan.StylePriority.UseFont = false;
            xrTimespan.StylePriority.UseForeColor = false;
            xrTimespan.StylePriority.UseTextAlignment = false;
            xrTimespan.BeforePrint += xrTimespan_BeforePrint;
            // 
            // winControlContainer2
            // 
            resources.ApplyResources(winControlContainer2, "winControlContainer2");
            winControlContainer2.Name = "winControlContainer2";
            winControlContainer2.WinControl = xrCustomerLogo;
            // 
            // xrCustomerLogo
            // 
            resources.ApplyResources(xrCustomerLogo, "xrCustomerLogo");
            xrCustomerLogo.Name = "xrCustomerLogo";
            xrCustomerLogo.TabStop = false;
            // 
            // xrCustomerName
            // 
            resources.ApplyResources(xrCustomerName, "xrCustomerName");
            xrCustomerName.Name = "xrCustomerName";
            xrCustomerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerName.StylePriority.UseFont = false;
            xrCustomerName.StylePriority.UseForeColor = false;
            // 
            // xrCustomerContactPerson
            // 
            resources.ApplyResources(xrCustomerContactPerson, "xrCustomerContactPerson");
            xrCustomerContactPerson.Name = "xrCustomerContactPerson";
            xrCustomerContactPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerContactPerson.StylePriority.UseFont = false;
            xrCustomerContactPerson.StylePriority.UseForeColor = false;
            // 
            // xrCustomerAddress
            // 
            resources.ApplyResources(xrCustomerAddress, "xrCustomerAddress");
            xrCustomerAddress.Name = "xrCustomerAddress";
            xrCustomerAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerAddress.StylePriority.UseFont = false;
            xrCustomerAddress.StylePriority.UseForeColor = false;
            // 
            // xrCustomerPlz
            // 
            resources.ApplyResources(xrCustomerPlz, "xrCustomerPlz");
            xrCustomerPlz.Name = "xrCustomerPlz";
            xrCustomerPlz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerPlz.StylePriority.UseFont = false;
            xrCustomerPlz.StylePriority.UseForeColor = false;
            xrCustomerPlz.StylePriority.UseTextAlignment = false;
            // 
            // xrCustomerCity
            // 
            resources.ApplyResources(xrCustomerCity, "xrCustomerCity");
            xrCustomerCity.Name = "xrCustomerCity";
            xrCustomerCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerCity.StylePriority.UseFont = false;
            xrCustomerCity.StylePriority.UseForeColor = false;
            // 
            // xrCustomerPhone
            // 
            resources.ApplyResources(xrCustomerPhone, "xrCustomerPhone");
            xrCustomerPhone.Name = "xrCustomerPhone";
            xrCustomerPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerPhone.StylePriority.UseFont = false;
            xrCustomerPhone.StylePriority.UseForeColor = false;
            // 
            // xrCustomerFax
            // 
            resources.ApplyResources(xrCustomerFax, "xrCustomerFax");
            xrCustomerFax.Name = "xrCustomerFax";
            xrCustomerFax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerFax.StylePriority.UseFont = false;
            xrCustomerFax.StylePriority.UseForeColor = false;
            // 
            // xrCustomerEmail
            // 
            resources.ApplyResources(xrCustomerEmail, "xrCustomerEmail");
            xrCustomerEmail.Name = "xrCustomerEmail";
            xrCustomerEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrCustomerEmail.StylePriority.UseFont = false;
            xrCustomerEmail.StylePriority.UseForeColor = false;
            // 
            // TopMargin
            //             
            resources.ApplyResources(TopMargin, "TopMargin");
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(BottomMargin, "BottomMargin");
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // calValueName
            // 
            resources.ApplyResources(calValueName, "calValueName");
            calValueName.Expression = "[chname]+' '+[Value name]";
            calValueName.FieldType = DevExpress.XtraReports.UI.FieldType.String;
            calValueName.Name = "calValueName";
            // 
            // XtraReportCover
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] { calValueName });
            resources.ApplyResources(this, "$this");
            Margins = new System.Drawing.Printing.Margins(188, 190, 201, 201);
            PageHeight = 2969;
            PageWidth = 2101;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(xrCompanyLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrCustomerLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.CalculatedField calValueName;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyEmail;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyFax;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyPhone;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyCity;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyPlz;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyAddress;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerAddress;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerPhone;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerFax;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerEmail;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerCity;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerName;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerContactPerson;
        private DevExpress.XtraReports.UI.XRLabel xrCustomerPlz;
        private DevExpress.XtraReports.UI.XRLabel xrTimespan;
        private DevExpress.XtraReports.UI.XRLabel xrMeasurementTime;
        private DevExpress.XtraReports.UI.XRLabel xrProjectName3;
        private DevExpress.XtraReports.UI.XRLabel xrProjectName2;
        private DevExpress.XtraReports.UI.XRLabel xrProjectName1;
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer2;
        private System.Windows.Forms.PictureBox xrCustomerLogo;
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
        private System.Windows.Forms.PictureBox xrCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel xrAnnotations;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        #endregion
    }
}
