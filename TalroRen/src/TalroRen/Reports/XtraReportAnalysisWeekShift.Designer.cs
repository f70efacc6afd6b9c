namespace TalroRen.Reports
{
    partial class XtraReportAnalysisWeekShift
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
        /// heights) are in XtraReportAnalysisWeekShift.resx.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportAnalysisWeekShift));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrDataTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrIdentRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrArea = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDevice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrChannel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrValueName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsageRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblUsage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsageUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsage01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsage02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsage03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsage04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsage05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsage06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsage07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUsageTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCostRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCostUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCost01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCost02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCost03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCost04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCost05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCost06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCost07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCostTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvgRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblAvg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvgUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvg01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvg02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvg03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvg04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvg05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvg06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvg07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAvgTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMinRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMinUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMinTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMaxRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMaxUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMaxTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrInfoRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblTimeSpan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTimeSpan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblNote = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNote = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHdrName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSlot01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSlot02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSlot03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSlot04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSlot05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSlot06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSlot07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDataTable});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.KeepTogether = true;
            // 
            // xrDataTable
            // 
            resources.ApplyResources(this.xrDataTable, "xrDataTable");
            this.xrDataTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDataTable.Name = "xrDataTable";
            this.xrDataTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrIdentRow,
            this.xrUsageRow,
            this.xrCostRow,
            this.xrAvgRow,
            this.xrMinRow,
            this.xrMaxRow});
            // 
            // xrIdentRow
            // 
            this.xrIdentRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrArea,
            this.xrDevice,
            this.xrChannel,
            this.xrValueName,
            this.xrShiftName});
            this.xrIdentRow.Name = "xrIdentRow";
            this.xrIdentRow.Weight = 1D;
            // 
            // xrArea
            // 
            this.xrArea.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AreaName")});
            resources.ApplyResources(this.xrArea, "xrArea");
            this.xrArea.Name = "xrArea";
            this.xrArea.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrArea.Weight = 2.44D;
            // 
            // xrDevice
            // 
            this.xrDevice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DeviceName")});
            resources.ApplyResources(this.xrDevice, "xrDevice");
            this.xrDevice.Name = "xrDevice";
            this.xrDevice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDevice.Weight = 2.44D;
            // 
            // xrChannel
            // 
            this.xrChannel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "chname")});
            resources.ApplyResources(this.xrChannel, "xrChannel");
            this.xrChannel.Name = "xrChannel";
            this.xrChannel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrChannel_BeforePrint);
            this.xrChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChannel.Weight = 2.44D;
            // 
            // xrValueName
            // 
            this.xrValueName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValueName")});
            resources.ApplyResources(this.xrValueName, "xrValueName");
            this.xrValueName.Name = "xrValueName";
            this.xrValueName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrValueName.Weight = 2.44D;
            // 
            // xrShiftName
            // 
            this.xrShiftName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ShiftName")});
            resources.ApplyResources(this.xrShiftName, "xrShiftName");
            this.xrShiftName.Name = "xrShiftName";
            this.xrShiftName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrShiftName.Weight = 2.44D;
            // 
            // xrUsageRow
            // 
            this.xrUsageRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblUsage,
            this.xrUsageUnit,
            this.xrUsage01,
            this.xrUsage02,
            this.xrUsage03,
            this.xrUsage04,
            this.xrUsage05,
            this.xrUsage06,
            this.xrUsage07,
            this.xrUsageTotal});
            this.xrUsageRow.Name = "xrUsageRow";
            this.xrUsageRow.Weight = 1D;
            // 
            // xrLblUsage
            // 
            resources.ApplyResources(this.xrLblUsage, "xrLblUsage");
            this.xrLblUsage.Name = "xrLblUsage";
            this.xrLblUsage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblUsage.Weight = 3D;
            // 
            // xrUsageUnit
            // 
            this.xrUsageUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "unit_usage")});
            resources.ApplyResources(this.xrUsageUnit, "xrUsageUnit");
            this.xrUsageUnit.Name = "xrUsageUnit";
            this.xrUsageUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsageUnit.Weight = 1D;
            // 
            // xrUsage01
            // 
            resources.ApplyResources(this.xrUsage01, "xrUsage01");
            this.xrUsage01.Name = "xrUsage01";
            this.xrUsage01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsage01.Weight = 1D;
            this.xrUsage01.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsage_BeforePrint);
            // 
            // xrUsage02
            // 
            resources.ApplyResources(this.xrUsage02, "xrUsage02");
            this.xrUsage02.Name = "xrUsage02";
            this.xrUsage02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsage02.Weight = 1D;
            this.xrUsage02.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsage_BeforePrint);
            // 
            // xrUsage03
            // 
            resources.ApplyResources(this.xrUsage03, "xrUsage03");
            this.xrUsage03.Name = "xrUsage03";
            this.xrUsage03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsage03.Weight = 1D;
            this.xrUsage03.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsage_BeforePrint);
            // 
            // xrUsage04
            // 
            resources.ApplyResources(this.xrUsage04, "xrUsage04");
            this.xrUsage04.Name = "xrUsage04";
            this.xrUsage04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsage04.Weight = 1D;
            this.xrUsage04.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsage_BeforePrint);
            // 
            // xrUsage05
            // 
            resources.ApplyResources(this.xrUsage05, "xrUsage05");
            this.xrUsage05.Name = "xrUsage05";
            this.xrUsage05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsage05.Weight = 1D;
            this.xrUsage05.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsage_BeforePrint);
            // 
            // xrUsage06
            // 
            resources.ApplyResources(this.xrUsage06, "xrUsage06");
            this.xrUsage06.Name = "xrUsage06";
            this.xrUsage06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsage06.Weight = 1D;
            this.xrUsage06.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsage_BeforePrint);
            // 
            // xrUsage07
            // 
            resources.ApplyResources(this.xrUsage07, "xrUsage07");
            this.xrUsage07.Name = "xrUsage07";
            this.xrUsage07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsage07.Weight = 1D;
            this.xrUsage07.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsage_BeforePrint);
            // 
            // xrUsageTotal
            // 
            resources.ApplyResources(this.xrUsageTotal, "xrUsageTotal");
            this.xrUsageTotal.Name = "xrUsageTotal";
            this.xrUsageTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUsageTotal.Weight = 1.2D;
            this.xrUsageTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrUsageTotal_BeforePrint);
            // 
            // xrCostRow
            // 
            this.xrCostRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblCost,
            this.xrCostUnit,
            this.xrCost01,
            this.xrCost02,
            this.xrCost03,
            this.xrCost04,
            this.xrCost05,
            this.xrCost06,
            this.xrCost07,
            this.xrCostTotal});
            this.xrCostRow.Name = "xrCostRow";
            this.xrCostRow.Weight = 1D;
            // 
            // xrLblCost
            // 
            resources.ApplyResources(this.xrLblCost, "xrLblCost");
            this.xrLblCost.Name = "xrLblCost";
            this.xrLblCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblCost.Weight = 3D;
            // 
            // xrCostUnit
            // 
            resources.ApplyResources(this.xrCostUnit, "xrCostUnit");
            this.xrCostUnit.Name = "xrCostUnit";
            this.xrCostUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCostUnit.Weight = 1D;
            // 
            // xrCost01
            // 
            resources.ApplyResources(this.xrCost01, "xrCost01");
            this.xrCost01.Name = "xrCost01";
            this.xrCost01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCost01.Weight = 1D;
            this.xrCost01.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCost_BeforePrint);
            // 
            // xrCost02
            // 
            resources.ApplyResources(this.xrCost02, "xrCost02");
            this.xrCost02.Name = "xrCost02";
            this.xrCost02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCost02.Weight = 1D;
            this.xrCost02.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCost_BeforePrint);
            // 
            // xrCost03
            // 
            resources.ApplyResources(this.xrCost03, "xrCost03");
            this.xrCost03.Name = "xrCost03";
            this.xrCost03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCost03.Weight = 1D;
            this.xrCost03.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCost_BeforePrint);
            // 
            // xrCost04
            // 
            resources.ApplyResources(this.xrCost04, "xrCost04");
            this.xrCost04.Name = "xrCost04";
            this.xrCost04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCost04.Weight = 1D;
            this.xrCost04.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCost_BeforePrint);
            // 
            // xrCost05
            // 
            resources.ApplyResources(this.xrCost05, "xrCost05");
            this.xrCost05.Name = "xrCost05";
            this.xrCost05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCost05.Weight = 1D;
            this.xrCost05.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCost_BeforePrint);
            // 
            // xrCost06
            // 
            resources.ApplyResources(this.xrCost06, "xrCost06");
            this.xrCost06.Name = "xrCost06";
            this.xrCost06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCost06.Weight = 1D;
            this.xrCost06.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCost_BeforePrint);
            // 
            // xrCost07
            // 
            resources.ApplyResources(this.xrCost07, "xrCost07");
            this.xrCost07.Name = "xrCost07";
            this.xrCost07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCost07.Weight = 1D;
            this.xrCost07.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCost_BeforePrint);
            // 
            // xrCostTotal
            // 
            resources.ApplyResources(this.xrCostTotal, "xrCostTotal");
            this.xrCostTotal.Name = "xrCostTotal";
            this.xrCostTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCostTotal.Weight = 1.2D;
            this.xrCostTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCostTotal_BeforePrint);
            // 
            // xrAvgRow
            // 
            this.xrAvgRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblAvg,
            this.xrAvgUnit,
            this.xrAvg01,
            this.xrAvg02,
            this.xrAvg03,
            this.xrAvg04,
            this.xrAvg05,
            this.xrAvg06,
            this.xrAvg07,
            this.xrAvgTotal});
            this.xrAvgRow.Name = "xrAvgRow";
            this.xrAvgRow.Weight = 1D;
            // 
            // xrLblAvg
            // 
            resources.ApplyResources(this.xrLblAvg, "xrLblAvg");
            this.xrLblAvg.Name = "xrLblAvg";
            this.xrLblAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblAvg.Weight = 3D;
            // 
            // xrAvgUnit
            // 
            this.xrAvgUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "unit")});
            resources.ApplyResources(this.xrAvgUnit, "xrAvgUnit");
            this.xrAvgUnit.Name = "xrAvgUnit";
            this.xrAvgUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvgUnit.Weight = 1D;
            // 
            // xrAvg01
            // 
            this.xrAvg01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValAvg_01", "{0:0.0}")});
            resources.ApplyResources(this.xrAvg01, "xrAvg01");
            this.xrAvg01.Name = "xrAvg01";
            this.xrAvg01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvg01.Weight = 1D;
            // 
            // xrAvg02
            // 
            this.xrAvg02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValAvg_02", "{0:0.0}")});
            resources.ApplyResources(this.xrAvg02, "xrAvg02");
            this.xrAvg02.Name = "xrAvg02";
            this.xrAvg02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvg02.Weight = 1D;
            // 
            // xrAvg03
            // 
            this.xrAvg03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValAvg_03", "{0:0.0}")});
            resources.ApplyResources(this.xrAvg03, "xrAvg03");
            this.xrAvg03.Name = "xrAvg03";
            this.xrAvg03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvg03.Weight = 1D;
            // 
            // xrAvg04
            // 
            this.xrAvg04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValAvg_04", "{0:0.0}")});
            resources.ApplyResources(this.xrAvg04, "xrAvg04");
            this.xrAvg04.Name = "xrAvg04";
            this.xrAvg04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvg04.Weight = 1D;
            // 
            // xrAvg05
            // 
            this.xrAvg05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValAvg_05", "{0:0.0}")});
            resources.ApplyResources(this.xrAvg05, "xrAvg05");
            this.xrAvg05.Name = "xrAvg05";
            this.xrAvg05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvg05.Weight = 1D;
            // 
            // xrAvg06
            // 
            this.xrAvg06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValAvg_06", "{0:0.0}")});
            resources.ApplyResources(this.xrAvg06, "xrAvg06");
            this.xrAvg06.Name = "xrAvg06";
            this.xrAvg06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvg06.Weight = 1D;
            // 
            // xrAvg07
            // 
            this.xrAvg07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValAvg_07", "{0:0.0}")});
            resources.ApplyResources(this.xrAvg07, "xrAvg07");
            this.xrAvg07.Name = "xrAvg07";
            this.xrAvg07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvg07.Weight = 1D;
            // 
            // xrAvgTotal
            // 
            resources.ApplyResources(this.xrAvgTotal, "xrAvgTotal");
            this.xrAvgTotal.Name = "xrAvgTotal";
            this.xrAvgTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAvgTotal.Weight = 1.2D;
            this.xrAvgTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrAvgTotal_BeforePrint);
            // 
            // xrMinRow
            // 
            this.xrMinRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblMin,
            this.xrMinUnit,
            this.xrMin01,
            this.xrMin02,
            this.xrMin03,
            this.xrMin04,
            this.xrMin05,
            this.xrMin06,
            this.xrMin07,
            this.xrMinTotal});
            this.xrMinRow.Name = "xrMinRow";
            this.xrMinRow.Weight = 1D;
            // 
            // xrLblMin
            // 
            resources.ApplyResources(this.xrLblMin, "xrLblMin");
            this.xrLblMin.Name = "xrLblMin";
            this.xrLblMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblMin.Weight = 3D;
            // 
            // xrMinUnit
            // 
            this.xrMinUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "unit")});
            resources.ApplyResources(this.xrMinUnit, "xrMinUnit");
            this.xrMinUnit.Name = "xrMinUnit";
            this.xrMinUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMinUnit.Weight = 1D;
            // 
            // xrMin01
            // 
            this.xrMin01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMin_01", "{0:0.0}")});
            resources.ApplyResources(this.xrMin01, "xrMin01");
            this.xrMin01.Name = "xrMin01";
            this.xrMin01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin01.Weight = 1D;
            // 
            // xrMin02
            // 
            this.xrMin02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMin_02", "{0:0.0}")});
            resources.ApplyResources(this.xrMin02, "xrMin02");
            this.xrMin02.Name = "xrMin02";
            this.xrMin02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin02.Weight = 1D;
            // 
            // xrMin03
            // 
            this.xrMin03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMin_03", "{0:0.0}")});
            resources.ApplyResources(this.xrMin03, "xrMin03");
            this.xrMin03.Name = "xrMin03";
            this.xrMin03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin03.Weight = 1D;
            // 
            // xrMin04
            // 
            this.xrMin04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMin_04", "{0:0.0}")});
            resources.ApplyResources(this.xrMin04, "xrMin04");
            this.xrMin04.Name = "xrMin04";
            this.xrMin04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin04.Weight = 1D;
            // 
            // xrMin05
            // 
            this.xrMin05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMin_05", "{0:0.0}")});
            resources.ApplyResources(this.xrMin05, "xrMin05");
            this.xrMin05.Name = "xrMin05";
            this.xrMin05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin05.Weight = 1D;
            // 
            // xrMin06
            // 
            this.xrMin06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMin_06", "{0:0.0}")});
            resources.ApplyResources(this.xrMin06, "xrMin06");
            this.xrMin06.Name = "xrMin06";
            this.xrMin06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin06.Weight = 1D;
            // 
            // xrMin07
            // 
            this.xrMin07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMin_07", "{0:0.0}")});
            resources.ApplyResources(this.xrMin07, "xrMin07");
            this.xrMin07.Name = "xrMin07";
            this.xrMin07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin07.Weight = 1D;
            // 
            // xrMinTotal
            // 
            resources.ApplyResources(this.xrMinTotal, "xrMinTotal");
            this.xrMinTotal.Name = "xrMinTotal";
            this.xrMinTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMinTotal.Weight = 1.2D;
            this.xrMinTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrMinTotal_BeforePrint);
            // 
            // xrMaxRow
            // 
            this.xrMaxRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblMax,
            this.xrMaxUnit,
            this.xrMax01,
            this.xrMax02,
            this.xrMax03,
            this.xrMax04,
            this.xrMax05,
            this.xrMax06,
            this.xrMax07,
            this.xrMaxTotal});
            this.xrMaxRow.Name = "xrMaxRow";
            this.xrMaxRow.Weight = 1D;
            // 
            // xrLblMax
            // 
            resources.ApplyResources(this.xrLblMax, "xrLblMax");
            this.xrLblMax.Name = "xrLblMax";
            this.xrLblMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblMax.Weight = 3D;
            // 
            // xrMaxUnit
            // 
            this.xrMaxUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "unit")});
            resources.ApplyResources(this.xrMaxUnit, "xrMaxUnit");
            this.xrMaxUnit.Name = "xrMaxUnit";
            this.xrMaxUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxUnit.Weight = 1D;
            // 
            // xrMax01
            // 
            this.xrMax01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMax_01", "{0:0.0}")});
            resources.ApplyResources(this.xrMax01, "xrMax01");
            this.xrMax01.Name = "xrMax01";
            this.xrMax01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax01.Weight = 1D;
            // 
            // xrMax02
            // 
            this.xrMax02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMax_02", "{0:0.0}")});
            resources.ApplyResources(this.xrMax02, "xrMax02");
            this.xrMax02.Name = "xrMax02";
            this.xrMax02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax02.Weight = 1D;
            // 
            // xrMax03
            // 
            this.xrMax03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMax_03", "{0:0.0}")});
            resources.ApplyResources(this.xrMax03, "xrMax03");
            this.xrMax03.Name = "xrMax03";
            this.xrMax03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax03.Weight = 1D;
            // 
            // xrMax04
            // 
            this.xrMax04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMax_04", "{0:0.0}")});
            resources.ApplyResources(this.xrMax04, "xrMax04");
            this.xrMax04.Name = "xrMax04";
            this.xrMax04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax04.Weight = 1D;
            // 
            // xrMax05
            // 
            this.xrMax05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMax_05", "{0:0.0}")});
            resources.ApplyResources(this.xrMax05, "xrMax05");
            this.xrMax05.Name = "xrMax05";
            this.xrMax05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax05.Weight = 1D;
            // 
            // xrMax06
            // 
            this.xrMax06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMax_06", "{0:0.0}")});
            resources.ApplyResources(this.xrMax06, "xrMax06");
            this.xrMax06.Name = "xrMax06";
            this.xrMax06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax06.Weight = 1D;
            // 
            // xrMax07
            // 
            this.xrMax07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValMax_07", "{0:0.0}")});
            resources.ApplyResources(this.xrMax07, "xrMax07");
            this.xrMax07.Name = "xrMax07";
            this.xrMax07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax07.Weight = 1D;
            // 
            // xrMaxTotal
            // 
            resources.ApplyResources(this.xrMaxTotal, "xrMaxTotal");
            this.xrMaxTotal.Name = "xrMaxTotal";
            this.xrMaxTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxTotal.Weight = 1.2D;
            this.xrMaxTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrMaxTotal_BeforePrint);
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitle,
            this.xrInfoTable,
            this.xrHeaderTable});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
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
            this.xrInfoTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrInfoTable.Name = "xrInfoTable";
            this.xrInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrInfoRow1,
            this.xrInfoRow2,
            this.xrInfoRow3,
            this.xrInfoRow4});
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
            this.xrLblTimeSpan,
            this.xrTimeSpan});
            this.xrInfoRow2.Name = "xrInfoRow2";
            this.xrInfoRow2.Weight = 1D;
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
            this.xrTimeSpan.Weight = 4D;
            // 
            // xrInfoRow3
            // 
            this.xrInfoRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblExecutionTime,
            this.xrExecutionTime});
            this.xrInfoRow3.Name = "xrInfoRow3";
            this.xrInfoRow3.Weight = 1D;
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
            // xrInfoRow4
            // 
            this.xrInfoRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblNote,
            this.xrNote});
            this.xrInfoRow4.Name = "xrInfoRow4";
            this.xrInfoRow4.Weight = 2D;
            // 
            // xrLblNote
            // 
            resources.ApplyResources(this.xrLblNote, "xrLblNote");
            this.xrLblNote.Name = "xrLblNote";
            this.xrLblNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblNote.Weight = 1D;
            // 
            // xrNote
            // 
            resources.ApplyResources(this.xrNote, "xrNote");
            this.xrNote.Multiline = true;
            this.xrNote.Name = "xrNote";
            this.xrNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNote.Weight = 4D;
            // 
            // xrHeaderTable
            // 
            resources.ApplyResources(this.xrHeaderTable, "xrHeaderTable");
            this.xrHeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTable.Name = "xrHeaderTable";
            this.xrHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrHeaderRow});
            // 
            // xrHeaderRow
            // 
            this.xrHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHdrName,
            this.xrHdrUnit,
            this.xrHdrSlot01,
            this.xrHdrSlot02,
            this.xrHdrSlot03,
            this.xrHdrSlot04,
            this.xrHdrSlot05,
            this.xrHdrSlot06,
            this.xrHdrSlot07,
            this.xrHdrTotal});
            this.xrHeaderRow.Name = "xrHeaderRow";
            this.xrHeaderRow.Weight = 1D;
            // 
            // xrHdrName
            // 
            resources.ApplyResources(this.xrHdrName, "xrHdrName");
            this.xrHdrName.Name = "xrHdrName";
            this.xrHdrName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrName.Weight = 3D;
            // 
            // xrHdrUnit
            // 
            resources.ApplyResources(this.xrHdrUnit, "xrHdrUnit");
            this.xrHdrUnit.Name = "xrHdrUnit";
            this.xrHdrUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrUnit.Weight = 1D;
            // 
            // xrHdrSlot01
            // 
            resources.ApplyResources(this.xrHdrSlot01, "xrHdrSlot01");
            this.xrHdrSlot01.Name = "xrHdrSlot01";
            this.xrHdrSlot01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSlot01.Weight = 1D;
            // 
            // xrHdrSlot02
            // 
            resources.ApplyResources(this.xrHdrSlot02, "xrHdrSlot02");
            this.xrHdrSlot02.Name = "xrHdrSlot02";
            this.xrHdrSlot02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSlot02.Weight = 1D;
            // 
            // xrHdrSlot03
            // 
            resources.ApplyResources(this.xrHdrSlot03, "xrHdrSlot03");
            this.xrHdrSlot03.Name = "xrHdrSlot03";
            this.xrHdrSlot03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSlot03.Weight = 1D;
            // 
            // xrHdrSlot04
            // 
            resources.ApplyResources(this.xrHdrSlot04, "xrHdrSlot04");
            this.xrHdrSlot04.Name = "xrHdrSlot04";
            this.xrHdrSlot04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSlot04.Weight = 1D;
            // 
            // xrHdrSlot05
            // 
            resources.ApplyResources(this.xrHdrSlot05, "xrHdrSlot05");
            this.xrHdrSlot05.Name = "xrHdrSlot05";
            this.xrHdrSlot05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSlot05.Weight = 1D;
            // 
            // xrHdrSlot06
            // 
            resources.ApplyResources(this.xrHdrSlot06, "xrHdrSlot06");
            this.xrHdrSlot06.Name = "xrHdrSlot06";
            this.xrHdrSlot06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSlot06.Weight = 1D;
            // 
            // xrHdrSlot07
            // 
            resources.ApplyResources(this.xrHdrSlot07, "xrHdrSlot07");
            this.xrHdrSlot07.Name = "xrHdrSlot07";
            this.xrHdrSlot07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSlot07.Weight = 1D;
            // 
            // xrHdrTotal
            // 
            resources.ApplyResources(this.xrHdrTotal, "xrHdrTotal");
            this.xrHdrTotal.Name = "xrHdrTotal";
            this.xrHdrTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrTotal.Weight = 1.2D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTotalTable});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrTotalTable
            // 
            resources.ApplyResources(this.xrTotalTable, "xrTotalTable");
            this.xrTotalTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTotalTable.Name = "xrTotalTable";
            this.xrTotalTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTotalRow});
            // 
            // xrTotalRow
            // 
            this.xrTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblTotalCost,
            this.xrTotalCost});
            this.xrTotalRow.Name = "xrTotalRow";
            this.xrTotalRow.Weight = 1D;
            // 
            // xrLblTotalCost
            // 
            resources.ApplyResources(this.xrLblTotalCost, "xrLblTotalCost");
            this.xrLblTotalCost.Name = "xrLblTotalCost";
            this.xrLblTotalCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTotalCost.Weight = 1D;
            // 
            // xrTotalCost
            // 
            resources.ApplyResources(this.xrTotalCost, "xrTotalCost");
            this.xrTotalCost.Name = "xrTotalCost";
            this.xrTotalCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalCost.Weight = 1D;
            this.xrTotalCost.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTotalCost_BeforePrint);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            resources.ApplyResources(this.PageFooter, "PageFooter");
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // XtraReportAnalysisWeekShift
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.2";

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrDataTable;
        private DevExpress.XtraReports.UI.XRTableRow xrIdentRow;
        private DevExpress.XtraReports.UI.XRTableCell xrArea;
        private DevExpress.XtraReports.UI.XRTableCell xrDevice;
        private DevExpress.XtraReports.UI.XRTableCell xrChannel;
        private DevExpress.XtraReports.UI.XRTableCell xrValueName;
        private DevExpress.XtraReports.UI.XRTableCell xrShiftName;
        private DevExpress.XtraReports.UI.XRTableRow xrUsageRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLblUsage;
        private DevExpress.XtraReports.UI.XRTableCell xrUsageUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrUsage01;
        private DevExpress.XtraReports.UI.XRTableCell xrUsage02;
        private DevExpress.XtraReports.UI.XRTableCell xrUsage03;
        private DevExpress.XtraReports.UI.XRTableCell xrUsage04;
        private DevExpress.XtraReports.UI.XRTableCell xrUsage05;
        private DevExpress.XtraReports.UI.XRTableCell xrUsage06;
        private DevExpress.XtraReports.UI.XRTableCell xrUsage07;
        private DevExpress.XtraReports.UI.XRTableCell xrUsageTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrCostRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLblCost;
        private DevExpress.XtraReports.UI.XRTableCell xrCostUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrCost01;
        private DevExpress.XtraReports.UI.XRTableCell xrCost02;
        private DevExpress.XtraReports.UI.XRTableCell xrCost03;
        private DevExpress.XtraReports.UI.XRTableCell xrCost04;
        private DevExpress.XtraReports.UI.XRTableCell xrCost05;
        private DevExpress.XtraReports.UI.XRTableCell xrCost06;
        private DevExpress.XtraReports.UI.XRTableCell xrCost07;
        private DevExpress.XtraReports.UI.XRTableCell xrCostTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrAvgRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLblAvg;
        private DevExpress.XtraReports.UI.XRTableCell xrAvgUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrAvg01;
        private DevExpress.XtraReports.UI.XRTableCell xrAvg02;
        private DevExpress.XtraReports.UI.XRTableCell xrAvg03;
        private DevExpress.XtraReports.UI.XRTableCell xrAvg04;
        private DevExpress.XtraReports.UI.XRTableCell xrAvg05;
        private DevExpress.XtraReports.UI.XRTableCell xrAvg06;
        private DevExpress.XtraReports.UI.XRTableCell xrAvg07;
        private DevExpress.XtraReports.UI.XRTableCell xrAvgTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrMinRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLblMin;
        private DevExpress.XtraReports.UI.XRTableCell xrMinUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrMin01;
        private DevExpress.XtraReports.UI.XRTableCell xrMin02;
        private DevExpress.XtraReports.UI.XRTableCell xrMin03;
        private DevExpress.XtraReports.UI.XRTableCell xrMin04;
        private DevExpress.XtraReports.UI.XRTableCell xrMin05;
        private DevExpress.XtraReports.UI.XRTableCell xrMin06;
        private DevExpress.XtraReports.UI.XRTableCell xrMin07;
        private DevExpress.XtraReports.UI.XRTableCell xrMinTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrMaxRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLblMax;
        private DevExpress.XtraReports.UI.XRTableCell xrMaxUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrMax01;
        private DevExpress.XtraReports.UI.XRTableCell xrMax02;
        private DevExpress.XtraReports.UI.XRTableCell xrMax03;
        private DevExpress.XtraReports.UI.XRTableCell xrMax04;
        private DevExpress.XtraReports.UI.XRTableCell xrMax05;
        private DevExpress.XtraReports.UI.XRTableCell xrMax06;
        private DevExpress.XtraReports.UI.XRTableCell xrMax07;
        private DevExpress.XtraReports.UI.XRTableCell xrMaxTotal;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRTable xrInfoTable;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrLblFileName;
        private DevExpress.XtraReports.UI.XRTableCell xrFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrLblTimeSpan;
        private DevExpress.XtraReports.UI.XRTableCell xrTimeSpan;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrLblExecutionTime;
        private DevExpress.XtraReports.UI.XRTableCell xrExecutionTime;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrLblNote;
        private DevExpress.XtraReports.UI.XRTableCell xrNote;
        private DevExpress.XtraReports.UI.XRTable xrHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow xrHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrName;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSlot01;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSlot02;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSlot03;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSlot04;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSlot05;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSlot06;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSlot07;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrTotal;
        private DevExpress.XtraReports.UI.XRTable xrTotalTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTotalRow;
        private DevExpress.XtraReports.UI.XRTableCell xrLblTotalCost;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalCost;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    }
}
