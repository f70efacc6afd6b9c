namespace TalroRen.Reports
{
    partial class XtraReportData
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support. Texts and layout (sizes, positions, band
        /// heights) are in XtraReportData.resx.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportData));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrInfoRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrFooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblTimeSpan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTimeSpan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitle,
            this.xrInfoTable});
            resources.ApplyResources(this.ReportHeader, "ReportHeader");
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrTitle
            // 
            resources.ApplyResources(this.xrTitle, "xrTitle");
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // xrInfoTable
            // 
            resources.ApplyResources(this.xrInfoTable, "xrInfoTable");
            this.xrInfoTable.Name = "xrInfoTable";
            this.xrInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrInfoRow1,
            this.xrInfoRow2});
            // 
            // xrInfoRow1
            // 
            this.xrInfoRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblFileName,
            this.xrFileName});
            this.xrInfoRow1.Name = "xrInfoRow1";
            this.xrInfoRow1.Weight = 1D;
            // 
            // xrLblFileName
            // 
            resources.ApplyResources(this.xrLblFileName, "xrLblFileName");
            this.xrLblFileName.Name = "xrLblFileName";
            this.xrLblFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFileName.Weight = 1D;
            // 
            // xrFileName
            // 
            resources.ApplyResources(this.xrFileName, "xrFileName");
            this.xrFileName.Name = "xrFileName";
            this.xrFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFileName.Weight = 4D;
            // 
            // xrInfoRow2
            // 
            this.xrInfoRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblExecutionTime,
            this.xrExecutionTime});
            this.xrInfoRow2.Name = "xrInfoRow2";
            this.xrInfoRow2.Weight = 1D;
            // 
            // xrLblExecutionTime
            // 
            resources.ApplyResources(this.xrLblExecutionTime, "xrLblExecutionTime");
            this.xrLblExecutionTime.Name = "xrLblExecutionTime";
            this.xrLblExecutionTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblExecutionTime.Weight = 1D;
            // 
            // xrExecutionTime
            // 
            resources.ApplyResources(this.xrExecutionTime, "xrExecutionTime");
            this.xrExecutionTime.Name = "xrExecutionTime";
            this.xrExecutionTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrExecutionTime.Weight = 4D;
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFooterTable,
            this.xrPageInfo1});
            resources.ApplyResources(this.PageFooter, "PageFooter");
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrFooterTable
            // 
            resources.ApplyResources(this.xrFooterTable, "xrFooterTable");
            this.xrFooterTable.Name = "xrFooterTable";
            this.xrFooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrFooterRow});
            // 
            // xrFooterRow
            // 
            this.xrFooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblTimeSpan,
            this.xrTimeSpan});
            this.xrFooterRow.Name = "xrFooterRow";
            this.xrFooterRow.Weight = 1D;
            // 
            // xrLblTimeSpan
            // 
            resources.ApplyResources(this.xrLblTimeSpan, "xrLblTimeSpan");
            this.xrLblTimeSpan.Name = "xrLblTimeSpan";
            this.xrLblTimeSpan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTimeSpan.Weight = 1D;
            // 
            // xrTimeSpan
            // 
            resources.ApplyResources(this.xrTimeSpan, "xrTimeSpan");
            this.xrTimeSpan.Name = "xrTimeSpan";
            this.xrTimeSpan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTimeSpan.Weight = 5D;
            this.xrTimeSpan.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrTimeSpan_PrintOnPage);
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // XtraReportData
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.ReportHeader,
            this.Detail,
            this.PageFooter,
            this.BottomMargin});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.2";

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRTable xrInfoTable;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrLblFileName;
        private DevExpress.XtraReports.UI.XRTableCell xrFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrLblExecutionTime;
        private DevExpress.XtraReports.UI.XRTableCell xrExecutionTime;
        private DevExpress.XtraReports.UI.XRTable xrFooterTable;
        private DevExpress.XtraReports.UI.XRTableRow xrFooterRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLblTimeSpan;
        private DevExpress.XtraReports.UI.XRTableCell xrTimeSpan;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    }
}
