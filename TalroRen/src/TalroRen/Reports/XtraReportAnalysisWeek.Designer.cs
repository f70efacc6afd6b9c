using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    partial class XtraReportAnalysisWeek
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportAnalysisWeek));
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            XRSummary xrSummary8 = new XRSummary();
            XRSummary xrSummary9 = new XRSummary();
            XRSummary xrSummary10 = new XRSummary();
            XRSummary xrSummary11 = new XRSummary();
            XRSummary xrSummary12 = new XRSummary();
            XRSummary xrSummary13 = new XRSummary();
            XRSummary xrSummary14 = new XRSummary();
            XRSummary xrSummary15 = new XRSummary();
            XRSummary xrSummary16 = new XRSummary();
            XRSummary xrSummary17 = new XRSummary();
            XRSummary xrSummary18 = new XRSummary();
            XRSummary xrSummary19 = new XRSummary();
            XRSummary xrSummary20 = new XRSummary();
            XRSummary xrSummary21 = new XRSummary();
            XRSummary xrSummary22 = new XRSummary();
            XRSummary xrSummary23 = new XRSummary();
            XRSummary xrSummary24 = new XRSummary();
            XRSummary xrSummary25 = new XRSummary();
            XRSummary xrSummary26 = new XRSummary();
            XRSummary xrSummary27 = new XRSummary();
            XRSummary xrSummary28 = new XRSummary();
            XRSummary xrSummary29 = new XRSummary();
            XRSummary xrSummary30 = new XRSummary();
            XRSummary xrSummary31 = new XRSummary();
            XRSummary xrSummary32 = new XRSummary();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrDateTime = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrId = new XRTableCell();
            this.xrHeader1 = new XRTableCell();
            this.xrHeader2 = new XRTableCell();
            this.xrHeaderDay1 = new XRTableCell();
            this.xrHeaderDay2 = new XRTableCell();
            this.xrHeaderDay3 = new XRTableCell();
            this.xrHeaderDay4 = new XRTableCell();
            this.xrHeaderDay5 = new XRTableCell();
            this.xrHeaderDay6 = new XRTableCell();
            this.xrHeaderDay7 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTitle = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.xrExecutionTime = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrChannel = new XRLabel();
            this.xrTableData = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell39 = new XRTableCell();
            this.xrUnitStartCount = new XRTableCell();
            this.xrStartCount = new XRTableCell();
            this.xrStartCnt_01 = new XRTableCell();
            this.xrStartCnt_02 = new XRTableCell();
            this.xrStartCnt_03 = new XRTableCell();
            this.xrStartCnt_04 = new XRTableCell();
            this.xrStartCnt_05 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell37 = new XRTableCell();
            this.xrUnitEndCount = new XRTableCell();
            this.xrEndCount = new XRTableCell();
            this.xrEndCnt_01 = new XRTableCell();
            this.xrEndCnt_02 = new XRTableCell();
            this.xrEndCnt_03 = new XRTableCell();
            this.xrEndCnt_04 = new XRTableCell();
            this.xrEndCnt_05 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrUnitMonthUsage = new XRTableCell();
            this.xrMonthUsage = new XRTableCell();
            this.xrMUsage_01 = new XRTableCell();
            this.xrMUsage_02 = new XRTableCell();
            this.xrMUsage_03 = new XRTableCell();
            this.xrMUsage_04 = new XRTableCell();
            this.xrMUsage_05 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrMUsage_total = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            this.xrUnitAvg = new XRTableCell();
            this.xrAvgUsage = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrMAvgTotal = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell56 = new XRTableCell();
            this.xrUnitMin = new XRTableCell();
            this.xrMinValue = new XRTableCell();
            this.xrTableCell59 = new XRTableCell();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableCell63 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell72 = new XRTableCell();
            this.xrUnitMax = new XRTableCell();
            this.xrMaxValue = new XRTableCell();
            this.xrTableCell75 = new XRTableCell();
            this.xrTableCell76 = new XRTableCell();
            this.xrTableCell77 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell87 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrCurr = new XRTableCell();
            this.xrCosts = new XRTableCell();
            this.xrTableCell57 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell89 = new XRTableCell();
            this.xrTableCell105 = new XRTableCell();
            this.xrTableCell120 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell128 = new XRTableCell();
            this.GroupHeaderArea = new GroupHeaderBand();
            this.xrArea = new XRLabel();
            this.GroupHeaderDevice = new GroupHeaderBand();
            this.xrDevice = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell88 = new XRTableCell();
            this.xrUnitGrp = new XRTableCell();
            this.xrTableCell90 = new XRTableCell();
            this.xrTableCell91 = new XRTableCell();
            this.xrTableCell92 = new XRTableCell();
            this.xrTableCell93 = new XRTableCell();
            this.xrTableCell94 = new XRTableCell();
            this.xrUsageKW5 = new XRTableCell();
            this.xrUsageKW6 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell103 = new XRTableCell();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell104 = new XRTableCell();
            this.xrCurrency = new XRTableCell();
            this.xrTableCell106 = new XRTableCell();
            this.xrTableCell107 = new XRTableCell();
            this.xrTableCell108 = new XRTableCell();
            this.xrTableCell109 = new XRTableCell();
            this.xrTableCell110 = new XRTableCell();
            this.xrCostsKW5 = new XRTableCell();
            this.xrCostsKW6 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell119 = new XRTableCell();
            this.ReportFooter = new ReportFooterBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell24 = new XRTableCell();
            this.xrUnitRpt = new XRTableCell();
            this.xrTableCell130 = new XRTableCell();
            this.xrTableCell131 = new XRTableCell();
            this.xrTableCell132 = new XRTableCell();
            this.xrTableCell133 = new XRTableCell();
            this.xrTableCell134 = new XRTableCell();
            this.xrUsageKW5Rpt = new XRTableCell();
            this.xrUsageKW6Rpt = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell143 = new XRTableCell();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell144 = new XRTableCell();
            this.xrCurrTotal = new XRTableCell();
            this.xrTableCell146 = new XRTableCell();
            this.xrTableCell147 = new XRTableCell();
            this.xrTableCell148 = new XRTableCell();
            this.xrTableCell149 = new XRTableCell();
            this.xrTableCell150 = new XRTableCell();
            this.xrCostsKW5Rpt = new XRTableCell();
            this.xrCostsKW6Rpt = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell159 = new XRTableCell();
            this.omAnalysisDataSet = new OMAnalysisDataSet();
            this.formattingRule1 = new FormattingRule();
            this.analysis_DataTableTableAdapter = new TalroRen.Reports.OMAnalysisDataSetTableAdapters.analysis_TableAdapter();
            this.calcUsage_01 = new CalculatedField();
            this.calcUsage_02 = new CalculatedField();
            this.calcUsage_03 = new CalculatedField();
            this.calcUsage_04 = new CalculatedField();
            this.calcUsage_05 = new CalculatedField();
            this.calcUsage_06 = new CalculatedField();
            this.calcUsage_07 = new CalculatedField();
            this.calcUsage_08 = new CalculatedField();
            this.calcUsage_09 = new CalculatedField();
            this.calcUsage_10 = new CalculatedField();
            this.calcUsage_11 = new CalculatedField();
            this.calcUsage_12 = new CalculatedField();
            this.calcUsageSum = new CalculatedField();
            this.calcAverage = new CalculatedField();
            this.calcPrice_01 = new CalculatedField();
            this.calcPrice_02 = new CalculatedField();
            this.calcPrice_03 = new CalculatedField();
            this.calcPrice_04 = new CalculatedField();
            this.calcPrice_05 = new CalculatedField();
            this.calcPrice_06 = new CalculatedField();
            this.calcPrice_07 = new CalculatedField();
            this.calcPrice_08 = new CalculatedField();
            this.calcPrice_09 = new CalculatedField();
            this.calcPrice_10 = new CalculatedField();
            this.calcPrice_11 = new CalculatedField();
            this.calcPrice_12 = new CalculatedField();
            this.calcPriceSum = new CalculatedField();
            this.i32Start = new DevExpress.XtraReports.Parameters.Parameter();
            this.calValueName = new CalculatedField();
            this.xrFileName = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.omAnalysisDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.StylePriority.UseForeColor = false;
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
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrDateTime,
            this.xrTable1,
            this.xrTitle});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseFont = false;
            // 
            // xrDateTime
            // 
            resources.ApplyResources(this.xrDateTime, "xrDateTime");
            this.xrDateTime.Name = "xrDateTime";
            this.xrDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDateTime.StylePriority.UseFont = false;
            this.xrDateTime.StylePriority.UseForeColor = false;
            this.xrDateTime.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDateTime_BeforePrint);
            // 
            // xrTable1
            // 
            resources.ApplyResources(this.xrTable1, "xrTable1");
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow2});
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseForeColor = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell22,
            this.xrTableCell1});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell11
            // 
            resources.ApplyResources(this.xrTableCell11, "xrTableCell11");
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorderColor = false;
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.Weight = 2.260575151116785D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            resources.ApplyResources(this.xrTableCell22, "xrTableCell22");
            this.xrTableCell22.Weight = 6.513771091664913D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.9480853681617566D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrId,
            this.xrHeader1,
            this.xrHeader2,
            this.xrHeaderDay1,
            this.xrHeaderDay2,
            this.xrHeaderDay3,
            this.xrHeaderDay4,
            this.xrHeaderDay5,
            this.xrHeaderDay6,
            this.xrHeaderDay7,
            this.xrTableCell6});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrId
            // 
            this.xrId.Name = "xrId";
            resources.ApplyResources(this.xrId, "xrId");
            this.xrId.Weight = 0.559076377966459D;
            // 
            // xrHeader1
            // 
            this.xrHeader1.Name = "xrHeader1";
            resources.ApplyResources(this.xrHeader1, "xrHeader1");
            this.xrHeader1.Weight = 0.69259841281489D;
            // 
            // xrHeader2
            // 
            this.xrHeader2.Multiline = true;
            this.xrHeader2.Name = "xrHeader2";
            resources.ApplyResources(this.xrHeader2, "xrHeader2");
            this.xrHeader2.Weight = 1.008900220532819D;
            // 
            // xrHeaderDay1
            // 
            this.xrHeaderDay1.Name = "xrHeaderDay1";
            resources.ApplyResources(this.xrHeaderDay1, "xrHeaderDay1");
            this.xrHeaderDay1.Weight = 0.9305382232811628D;
            // 
            // xrHeaderDay2
            // 
            this.xrHeaderDay2.Name = "xrHeaderDay2";
            resources.ApplyResources(this.xrHeaderDay2, "xrHeaderDay2");
            this.xrHeaderDay2.Weight = 0.9305385123912566D;
            // 
            // xrHeaderDay3
            // 
            this.xrHeaderDay3.Name = "xrHeaderDay3";
            resources.ApplyResources(this.xrHeaderDay3, "xrHeaderDay3");
            this.xrHeaderDay3.Weight = 0.9305403350350236D;
            // 
            // xrHeaderDay4
            // 
            this.xrHeaderDay4.Name = "xrHeaderDay4";
            resources.ApplyResources(this.xrHeaderDay4, "xrHeaderDay4");
            this.xrHeaderDay4.Weight = 0.9305367188470984D;
            // 
            // xrHeaderDay5
            // 
            this.xrHeaderDay5.Name = "xrHeaderDay5";
            resources.ApplyResources(this.xrHeaderDay5, "xrHeaderDay5");
            this.xrHeaderDay5.Weight = 0.9305403325129317D;
            // 
            // xrHeaderDay6
            // 
            this.xrHeaderDay6.Name = "xrHeaderDay6";
            resources.ApplyResources(this.xrHeaderDay6, "xrHeaderDay6");
            this.xrHeaderDay6.Weight = 0.9305379398596764D;
            // 
            // xrHeaderDay7
            // 
            this.xrHeaderDay7.Name = "xrHeaderDay7";
            resources.ApplyResources(this.xrHeaderDay7, "xrHeaderDay7");
            this.xrHeaderDay7.Weight = 0.9305385377077285D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            resources.ApplyResources(this.xrTableCell6, "xrTableCell6");
            this.xrTableCell6.Weight = 0.9480859999944105D;
            // 
            // xrTitle
            // 
            resources.ApplyResources(this.xrTitle, "xrTitle");
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseForeColor = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrFileName,
            this.xrExecutionTime,
            this.xrPageInfo1});
            resources.ApplyResources(this.PageFooter, "PageFooter");
            this.PageFooter.Name = "PageFooter";
            // 
            // xrExecutionTime
            // 
            resources.ApplyResources(this.xrExecutionTime, "xrExecutionTime");
            this.xrExecutionTime.Name = "xrExecutionTime";
            this.xrExecutionTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrExecutionTime.StylePriority.UseFont = false;
            this.xrExecutionTime.StylePriority.UseTextAlignment = false;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1,
            this.GroupHeaderArea,
            this.GroupHeaderDevice,
            this.GroupFooter1,
            this.ReportFooter});
            this.DetailReport.DataSource = this.omAnalysisDataSet;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrChannel,
            this.xrTableData});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.KeepTogether = true;
            this.Detail1.Name = "Detail1";
            this.Detail1.StylePriority.UseBorders = false;
            // 
            // xrChannel
            // 
            this.xrChannel.Angle = 90F;
            resources.ApplyResources(this.xrChannel, "xrChannel");
            this.xrChannel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrChannel.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calValueName")});
            this.xrChannel.KeepTogether = true;
            this.xrChannel.Multiline = true;
            this.xrChannel.Name = "xrChannel";
            this.xrChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChannel.StylePriority.UseBackColor = false;
            this.xrChannel.StylePriority.UseBorderColor = false;
            this.xrChannel.StylePriority.UseBorders = false;
            this.xrChannel.StylePriority.UseFont = false;
            this.xrChannel.StylePriority.UseTextAlignment = false;
            this.xrChannel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrChannel_BeforePrint);
            // 
            // xrTableData
            // 
            resources.ApplyResources(this.xrTableData, "xrTableData");
            this.xrTableData.Name = "xrTableData";
            this.xrTableData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableData.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow5,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow10});
            this.xrTableData.StylePriority.UseFont = false;
            this.xrTableData.StylePriority.UsePadding = false;
            this.xrTableData.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell39,
            this.xrUnitStartCount,
            this.xrStartCount,
            this.xrStartCnt_01,
            this.xrStartCnt_02,
            this.xrStartCnt_03,
            this.xrStartCnt_04,
            this.xrStartCnt_05,
            this.xrTableCell2,
            this.xrTableCell13,
            this.xrTableCell52});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell39.StylePriority.UsePadding = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrTableCell39, "xrTableCell39");
            this.xrTableCell39.Weight = 0.01999999416211784D;
            // 
            // xrUnitStartCount
            // 
            this.xrUnitStartCount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit_usage")});
            this.xrUnitStartCount.Name = "xrUnitStartCount";
            this.xrUnitStartCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrUnitStartCount.StylePriority.UsePadding = false;
            this.xrUnitStartCount.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrUnitStartCount, "xrUnitStartCount");
            this.xrUnitStartCount.Weight = 0.7000003396441816D;
            // 
            // xrStartCount
            // 
            this.xrStartCount.Name = "xrStartCount";
            this.xrStartCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrStartCount.StylePriority.UsePadding = false;
            this.xrStartCount.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrStartCount, "xrStartCount");
            this.xrStartCount.Weight = 1.0300005792530564D;
            // 
            // xrStartCnt_01
            // 
            this.xrStartCnt_01.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageStartCnt_01", "{0:#.##}")});
            this.xrStartCnt_01.Name = "xrStartCnt_01";
            this.xrStartCnt_01.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrStartCnt_01, "xrStartCnt_01");
            this.xrStartCnt_01.Weight = 0.950000451613163D;
            // 
            // xrStartCnt_02
            // 
            this.xrStartCnt_02.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageStartCnt_02", "{0:#.##}")});
            this.xrStartCnt_02.Name = "xrStartCnt_02";
            resources.ApplyResources(this.xrStartCnt_02, "xrStartCnt_02");
            this.xrStartCnt_02.Weight = 0.9500004751124171D;
            // 
            // xrStartCnt_03
            // 
            this.xrStartCnt_03.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageStartCnt_03", "{0:#.##}")});
            this.xrStartCnt_03.Name = "xrStartCnt_03";
            resources.ApplyResources(this.xrStartCnt_03, "xrStartCnt_03");
            this.xrStartCnt_03.Weight = 0.9500004729433194D;
            // 
            // xrStartCnt_04
            // 
            this.xrStartCnt_04.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageStartCnt_04", "{0:#.##}")});
            this.xrStartCnt_04.Name = "xrStartCnt_04";
            resources.ApplyResources(this.xrStartCnt_04, "xrStartCnt_04");
            this.xrStartCnt_04.Weight = 0.9500004467582199D;
            // 
            // xrStartCnt_05
            // 
            this.xrStartCnt_05.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageStartCnt_05", "{0:#.##}")});
            this.xrStartCnt_05.Name = "xrStartCnt_05";
            resources.ApplyResources(this.xrStartCnt_05, "xrStartCnt_05");
            this.xrStartCnt_05.Weight = 0.9500004642884106D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageStartCnt_06", "{0:#.##}")});
            this.xrTableCell2.Name = "xrTableCell2";
            resources.ApplyResources(this.xrTableCell2, "xrTableCell2");
            this.xrTableCell2.Weight = 0.950000460526295D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageStartCnt_07", "{0:#.##}")});
            this.xrTableCell13.Name = "xrTableCell13";
            resources.ApplyResources(this.xrTableCell13, "xrTableCell13");
            this.xrTableCell13.Weight = 0.9500004605262948D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Weight = 0.9500003506936563D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell37,
            this.xrUnitEndCount,
            this.xrEndCount,
            this.xrEndCnt_01,
            this.xrEndCnt_02,
            this.xrEndCnt_03,
            this.xrEndCnt_04,
            this.xrEndCnt_05,
            this.xrTableCell3,
            this.xrTableCell14,
            this.xrTableCell53});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Weight = 0.01999999416211795D;
            // 
            // xrUnitEndCount
            // 
            this.xrUnitEndCount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit_usage")});
            this.xrUnitEndCount.Name = "xrUnitEndCount";
            this.xrUnitEndCount.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrUnitEndCount, "xrUnitEndCount");
            this.xrUnitEndCount.Weight = 0.7000003396441816D;
            // 
            // xrEndCount
            // 
            this.xrEndCount.Name = "xrEndCount";
            this.xrEndCount.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrEndCount, "xrEndCount");
            this.xrEndCount.Weight = 1.0300005792530562D;
            // 
            // xrEndCnt_01
            // 
            this.xrEndCnt_01.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageEndCnt_01", "{0:#.##}")});
            this.xrEndCnt_01.Name = "xrEndCnt_01";
            this.xrEndCnt_01.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrEndCnt_01, "xrEndCnt_01");
            this.xrEndCnt_01.Weight = 0.9500004516131633D;
            // 
            // xrEndCnt_02
            // 
            this.xrEndCnt_02.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageEndCnt_02", "{0:#.##}")});
            this.xrEndCnt_02.Name = "xrEndCnt_02";
            resources.ApplyResources(this.xrEndCnt_02, "xrEndCnt_02");
            this.xrEndCnt_02.Weight = 0.9500007802883449D;
            // 
            // xrEndCnt_03
            // 
            this.xrEndCnt_03.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageEndCnt_03", "{0:#.##}")});
            this.xrEndCnt_03.Name = "xrEndCnt_03";
            resources.ApplyResources(this.xrEndCnt_03, "xrEndCnt_03");
            this.xrEndCnt_03.Weight = 0.9500004729433188D;
            // 
            // xrEndCnt_04
            // 
            this.xrEndCnt_04.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageEndCnt_04", "{0:#.##}")});
            this.xrEndCnt_04.Name = "xrEndCnt_04";
            resources.ApplyResources(this.xrEndCnt_04, "xrEndCnt_04");
            this.xrEndCnt_04.Weight = 0.9499998364063639D;
            // 
            // xrEndCnt_05
            // 
            this.xrEndCnt_05.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageEndCnt_05", "{0:#.##}")});
            this.xrEndCnt_05.Name = "xrEndCnt_05";
            resources.ApplyResources(this.xrEndCnt_05, "xrEndCnt_05");
            this.xrEndCnt_05.Weight = 0.9499998539365543D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageEndCnt_06", "{0:#.##}")});
            this.xrTableCell3.Name = "xrTableCell3";
            resources.ApplyResources(this.xrTableCell3, "xrTableCell3");
            this.xrTableCell3.Weight = 0.9500010708781509D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValUsageEndCnt_07", "{0:#.##}")});
            this.xrTableCell14.Name = "xrTableCell14";
            resources.ApplyResources(this.xrTableCell14, "xrTableCell14");
            this.xrTableCell14.Weight = 0.9500004605262947D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Weight = 0.9500006558695846D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.xrUnitMonthUsage,
            this.xrMonthUsage,
            this.xrMUsage_01,
            this.xrMUsage_02,
            this.xrMUsage_03,
            this.xrMUsage_04,
            this.xrMUsage_05,
            this.xrTableCell4,
            this.xrTableCell15,
            this.xrMUsage_total});
            resources.ApplyResources(this.xrTableRow3, "xrTableRow3");
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseFont = false;
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 0.01999999416211784D;
            // 
            // xrUnitMonthUsage
            // 
            resources.ApplyResources(this.xrUnitMonthUsage, "xrUnitMonthUsage");
            this.xrUnitMonthUsage.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrUnitMonthUsage.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit_usage")});
            this.xrUnitMonthUsage.Name = "xrUnitMonthUsage";
            this.xrUnitMonthUsage.StylePriority.UseBackColor = false;
            this.xrUnitMonthUsage.StylePriority.UseBorderColor = false;
            this.xrUnitMonthUsage.StylePriority.UseBorders = false;
            this.xrUnitMonthUsage.StylePriority.UseFont = false;
            this.xrUnitMonthUsage.StylePriority.UseTextAlignment = false;
            this.xrUnitMonthUsage.Weight = 0.7000003396441816D;
            // 
            // xrMonthUsage
            // 
            resources.ApplyResources(this.xrMonthUsage, "xrMonthUsage");
            this.xrMonthUsage.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMonthUsage.Name = "xrMonthUsage";
            this.xrMonthUsage.StylePriority.UseBackColor = false;
            this.xrMonthUsage.StylePriority.UseBorderColor = false;
            this.xrMonthUsage.StylePriority.UseBorders = false;
            this.xrMonthUsage.StylePriority.UseTextAlignment = false;
            this.xrMonthUsage.Weight = 1.0300005792530562D;
            // 
            // xrMUsage_01
            // 
            resources.ApplyResources(this.xrMUsage_01, "xrMUsage_01");
            this.xrMUsage_01.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMUsage_01.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_01", "{0:#.##}")});
            this.xrMUsage_01.Name = "xrMUsage_01";
            this.xrMUsage_01.StylePriority.UseBackColor = false;
            this.xrMUsage_01.StylePriority.UseBorderColor = false;
            this.xrMUsage_01.StylePriority.UseBorders = false;
            this.xrMUsage_01.StylePriority.UseTextAlignment = false;
            this.xrMUsage_01.Weight = 0.9500004516131633D;
            // 
            // xrMUsage_02
            // 
            resources.ApplyResources(this.xrMUsage_02, "xrMUsage_02");
            this.xrMUsage_02.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMUsage_02.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_02", "{0:#.##}")});
            this.xrMUsage_02.Name = "xrMUsage_02";
            this.xrMUsage_02.StylePriority.UseBackColor = false;
            this.xrMUsage_02.StylePriority.UseBorderColor = false;
            this.xrMUsage_02.StylePriority.UseBorders = false;
            this.xrMUsage_02.Weight = 0.9500004751124169D;
            // 
            // xrMUsage_03
            // 
            resources.ApplyResources(this.xrMUsage_03, "xrMUsage_03");
            this.xrMUsage_03.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMUsage_03.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_03", "{0:#.##}")});
            this.xrMUsage_03.Name = "xrMUsage_03";
            this.xrMUsage_03.StylePriority.UseBackColor = false;
            this.xrMUsage_03.StylePriority.UseBorderColor = false;
            this.xrMUsage_03.StylePriority.UseBorders = false;
            this.xrMUsage_03.Weight = 0.9500004729433189D;
            // 
            // xrMUsage_04
            // 
            resources.ApplyResources(this.xrMUsage_04, "xrMUsage_04");
            this.xrMUsage_04.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMUsage_04.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_04", "{0:#.##}")});
            this.xrMUsage_04.Name = "xrMUsage_04";
            this.xrMUsage_04.StylePriority.UseBackColor = false;
            this.xrMUsage_04.StylePriority.UseBorderColor = false;
            this.xrMUsage_04.StylePriority.UseBorders = false;
            this.xrMUsage_04.Weight = 0.9500004467582202D;
            // 
            // xrMUsage_05
            // 
            resources.ApplyResources(this.xrMUsage_05, "xrMUsage_05");
            this.xrMUsage_05.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMUsage_05.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_05", "{0:#.##}")});
            this.xrMUsage_05.Name = "xrMUsage_05";
            this.xrMUsage_05.StylePriority.UseBackColor = false;
            this.xrMUsage_05.StylePriority.UseBorderColor = false;
            this.xrMUsage_05.StylePriority.UseBorders = false;
            this.xrMUsage_05.Weight = 0.9500004642884103D;
            // 
            // xrTableCell4
            // 
            resources.ApplyResources(this.xrTableCell4, "xrTableCell4");
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_06", "{0:#.##}")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Weight = 0.950000460526295D;
            // 
            // xrTableCell15
            // 
            resources.ApplyResources(this.xrTableCell15, "xrTableCell15");
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_07", "{0:#.##}")});
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBorderColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Weight = 0.950000460526295D;
            // 
            // xrMUsage_total
            // 
            resources.ApplyResources(this.xrMUsage_total, "xrMUsage_total");
            this.xrMUsage_total.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMUsage_total.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsageSum", "{0:#.##}")});
            this.xrMUsage_total.Name = "xrMUsage_total";
            this.xrMUsage_total.StylePriority.UseBackColor = false;
            this.xrMUsage_total.StylePriority.UseBorderColor = false;
            this.xrMUsage_total.StylePriority.UseBorders = false;
            this.xrMUsage_total.Weight = 0.9500003506936565D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell23,
            this.xrUnitAvg,
            this.xrAvgUsage,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell5,
            this.xrTableCell16,
            this.xrMAvgTotal});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 0.01999999416211784D;
            // 
            // xrUnitAvg
            // 
            this.xrUnitAvg.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit")});
            this.xrUnitAvg.Name = "xrUnitAvg";
            this.xrUnitAvg.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrUnitAvg, "xrUnitAvg");
            this.xrUnitAvg.Weight = 0.7000003396441816D;
            // 
            // xrAvgUsage
            // 
            this.xrAvgUsage.Name = "xrAvgUsage";
            this.xrAvgUsage.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrAvgUsage, "xrAvgUsage");
            this.xrAvgUsage.Weight = 1.0300005792530562D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValAvg_01", "{0:0.0}")});
            this.xrTableCell26.Name = "xrTableCell26";
            resources.ApplyResources(this.xrTableCell26, "xrTableCell26");
            this.xrTableCell26.Weight = 0.9500004516131628D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValAvg_02", "{0:0.0}")});
            this.xrTableCell27.Name = "xrTableCell27";
            resources.ApplyResources(this.xrTableCell27, "xrTableCell27");
            this.xrTableCell27.Weight = 0.9500007802883451D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValAvg_03", "{0:0.0}")});
            this.xrTableCell28.Name = "xrTableCell28";
            resources.ApplyResources(this.xrTableCell28, "xrTableCell28");
            this.xrTableCell28.Weight = 0.9500004729433192D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValAvg_04", "{0:0.0}")});
            this.xrTableCell29.Name = "xrTableCell29";
            resources.ApplyResources(this.xrTableCell29, "xrTableCell29");
            this.xrTableCell29.Weight = 0.9499992260545079D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValAvg_05", "{0:0.0}")});
            this.xrTableCell30.Name = "xrTableCell30";
            resources.ApplyResources(this.xrTableCell30, "xrTableCell30");
            this.xrTableCell30.Weight = 0.9500022953439785D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValAvg_06", "{0:0.0}")});
            this.xrTableCell5.Name = "xrTableCell5";
            resources.ApplyResources(this.xrTableCell5, "xrTableCell5");
            this.xrTableCell5.Weight = 0.9499998501744391D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValAvg_07", "{0:0.0}")});
            this.xrTableCell16.Name = "xrTableCell16";
            resources.ApplyResources(this.xrTableCell16, "xrTableCell16");
            this.xrTableCell16.Weight = 0.9500004605262949D;
            // 
            // xrMAvgTotal
            // 
            this.xrMAvgTotal.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcAverage", "{0:0.0}")});
            this.xrMAvgTotal.Name = "xrMAvgTotal";
            this.xrMAvgTotal.Weight = 0.9500000455177284D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell56,
            this.xrUnitMin,
            this.xrMinValue,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrTableCell9,
            this.xrTableCell17,
            this.xrTableCell71});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Weight = 0.01999999416211795D;
            // 
            // xrUnitMin
            // 
            this.xrUnitMin.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit")});
            this.xrUnitMin.Name = "xrUnitMin";
            this.xrUnitMin.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrUnitMin, "xrUnitMin");
            this.xrUnitMin.Weight = 0.7000003396441816D;
            // 
            // xrMinValue
            // 
            this.xrMinValue.Name = "xrMinValue";
            this.xrMinValue.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrMinValue, "xrMinValue");
            this.xrMinValue.Weight = 1.0300008081350023D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMin_01", "{0:0.0}")});
            this.xrTableCell59.Name = "xrTableCell59";
            resources.ApplyResources(this.xrTableCell59, "xrTableCell59");
            this.xrTableCell59.Weight = 0.9500004516131627D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMin_02", "{0:0.0}")});
            this.xrTableCell60.Name = "xrTableCell60";
            resources.ApplyResources(this.xrTableCell60, "xrTableCell60");
            this.xrTableCell60.Weight = 0.9500004751124168D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMin_03", "{0:0.0}")});
            this.xrTableCell61.Name = "xrTableCell61";
            resources.ApplyResources(this.xrTableCell61, "xrTableCell61");
            this.xrTableCell61.Weight = 0.9500004729433192D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMin_04", "{0:0.0}")});
            this.xrTableCell62.Name = "xrTableCell62";
            resources.ApplyResources(this.xrTableCell62, "xrTableCell62");
            this.xrTableCell62.Weight = 0.9500004467582198D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMin_05", "{0:0.0}")});
            this.xrTableCell63.Name = "xrTableCell63";
            resources.ApplyResources(this.xrTableCell63, "xrTableCell63");
            this.xrTableCell63.Weight = 0.9500004642884107D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMin_06", "{0:0.0}")});
            this.xrTableCell9.Name = "xrTableCell9";
            resources.ApplyResources(this.xrTableCell9, "xrTableCell9");
            this.xrTableCell9.Weight = 0.9500004605262949D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMin_07", "{0:0.0}")});
            this.xrTableCell17.Name = "xrTableCell17";
            resources.ApplyResources(this.xrTableCell17, "xrTableCell17");
            this.xrTableCell17.Weight = 0.9500004605262947D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Weight = 0.9500001218117105D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell72,
            this.xrUnitMax,
            this.xrMaxValue,
            this.xrTableCell75,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell10,
            this.xrTableCell18,
            this.xrTableCell87});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Multiline = true;
            this.xrTableCell72.Name = "xrTableCell72";
            resources.ApplyResources(this.xrTableCell72, "xrTableCell72");
            this.xrTableCell72.Weight = 0.01999999416211784D;
            // 
            // xrUnitMax
            // 
            this.xrUnitMax.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit")});
            this.xrUnitMax.Name = "xrUnitMax";
            this.xrUnitMax.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrUnitMax, "xrUnitMax");
            this.xrUnitMax.Weight = 0.7000003396441816D;
            // 
            // xrMaxValue
            // 
            this.xrMaxValue.Name = "xrMaxValue";
            this.xrMaxValue.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrMaxValue, "xrMaxValue");
            this.xrMaxValue.Weight = 1.0300008844289845D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMax_01", "{0:0.0}")});
            this.xrTableCell75.Name = "xrTableCell75";
            resources.ApplyResources(this.xrTableCell75, "xrTableCell75");
            this.xrTableCell75.Weight = 0.9500004516131629D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMax_02", "{0:0.0}")});
            this.xrTableCell76.Name = "xrTableCell76";
            resources.ApplyResources(this.xrTableCell76, "xrTableCell76");
            this.xrTableCell76.Weight = 0.9500004751124173D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMax_03", "{0:0.0}")});
            this.xrTableCell77.Name = "xrTableCell77";
            resources.ApplyResources(this.xrTableCell77, "xrTableCell77");
            this.xrTableCell77.Weight = 0.9500010832951752D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMax_04", "{0:0.0}")});
            this.xrTableCell78.Name = "xrTableCell78";
            resources.ApplyResources(this.xrTableCell78, "xrTableCell78");
            this.xrTableCell78.Weight = 0.9499998364063639D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMax_05", "{0:0.0}")});
            this.xrTableCell79.Name = "xrTableCell79";
            resources.ApplyResources(this.xrTableCell79, "xrTableCell79");
            this.xrTableCell79.Weight = 0.9500016849921223D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMax_06", "{0:0.0}")});
            this.xrTableCell10.Name = "xrTableCell10";
            resources.ApplyResources(this.xrTableCell10, "xrTableCell10");
            this.xrTableCell10.Weight = 0.949999850174439D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.ValMax_07", "{0:0.0}")});
            this.xrTableCell18.Name = "xrTableCell18";
            resources.ApplyResources(this.xrTableCell18, "xrTableCell18");
            this.xrTableCell18.Weight = 0.9500004605262947D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Weight = 0.9499994351658725D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell8,
            this.xrCurr,
            this.xrCosts,
            this.xrTableCell57,
            this.xrTableCell73,
            this.xrTableCell89,
            this.xrTableCell105,
            this.xrTableCell120,
            this.xrTableCell12,
            this.xrTableCell19,
            this.xrTableCell128});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 0.01999999416211784D;
            // 
            // xrCurr
            // 
            resources.ApplyResources(this.xrCurr, "xrCurr");
            this.xrCurr.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCurr.Name = "xrCurr";
            this.xrCurr.StylePriority.UseBorderColor = false;
            this.xrCurr.StylePriority.UseBorders = false;
            this.xrCurr.StylePriority.UseTextAlignment = false;
            this.xrCurr.Weight = 0.7000003396441816D;
            // 
            // xrCosts
            // 
            resources.ApplyResources(this.xrCosts, "xrCosts");
            this.xrCosts.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCosts.Name = "xrCosts";
            this.xrCosts.StylePriority.UseBorderColor = false;
            this.xrCosts.StylePriority.UseBorders = false;
            this.xrCosts.StylePriority.UseFont = false;
            this.xrCosts.StylePriority.UseTextAlignment = false;
            this.xrCosts.Weight = 1.0300007318410205D;
            // 
            // xrTableCell57
            // 
            resources.ApplyResources(this.xrTableCell57, "xrTableCell57");
            this.xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell57.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_01", "{0:0.00}")});
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.StylePriority.UseBorderColor = false;
            this.xrTableCell57.StylePriority.UseBorders = false;
            this.xrTableCell57.StylePriority.UseFont = false;
            this.xrTableCell57.Weight = 0.9500004516131629D;
            // 
            // xrTableCell73
            // 
            resources.ApplyResources(this.xrTableCell73, "xrTableCell73");
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell73.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_02", "{0:0.00}")});
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBorderColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.Weight = 0.950000475112417D;
            // 
            // xrTableCell89
            // 
            resources.ApplyResources(this.xrTableCell89, "xrTableCell89");
            this.xrTableCell89.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell89.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_03", "{0:0.00}")});
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.StylePriority.UseBorderColor = false;
            this.xrTableCell89.StylePriority.UseBorders = false;
            this.xrTableCell89.StylePriority.UseFont = false;
            this.xrTableCell89.Weight = 0.9500004729433192D;
            // 
            // xrTableCell105
            // 
            resources.ApplyResources(this.xrTableCell105, "xrTableCell105");
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell105.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_04", "{0:0.00}")});
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StylePriority.UseBorderColor = false;
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.StylePriority.UseFont = false;
            this.xrTableCell105.Weight = 0.9500004467582198D;
            // 
            // xrTableCell120
            // 
            resources.ApplyResources(this.xrTableCell120, "xrTableCell120");
            this.xrTableCell120.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell120.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_05", "{0:0.00}")});
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.StylePriority.UseBorderColor = false;
            this.xrTableCell120.StylePriority.UseBorders = false;
            this.xrTableCell120.StylePriority.UseFont = false;
            this.xrTableCell120.Weight = 0.9500004642884105D;
            // 
            // xrTableCell12
            // 
            resources.ApplyResources(this.xrTableCell12, "xrTableCell12");
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_06", "{0:0.00}")});
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Weight = 0.9500004605262949D;
            // 
            // xrTableCell19
            // 
            resources.ApplyResources(this.xrTableCell19, "xrTableCell19");
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_07", "{0:0.00}")});
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.Weight = 0.9500004605262948D;
            // 
            // xrTableCell128
            // 
            resources.ApplyResources(this.xrTableCell128, "xrTableCell128");
            this.xrTableCell128.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell128.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPriceSum", "{0:0.00}")});
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.StylePriority.UseBorderColor = false;
            this.xrTableCell128.StylePriority.UseBorders = false;
            this.xrTableCell128.StylePriority.UseFont = false;
            this.xrTableCell128.Weight = 0.9500001981056925D;
            // 
            // GroupHeaderArea
            // 
            this.GroupHeaderArea.Controls.AddRange(new XRControl[] {
            this.xrArea});
            this.GroupHeaderArea.GroupFields.AddRange(new GroupField[] {
            new GroupField("AreaSortID", XRColumnSortOrder.Ascending)});
            resources.ApplyResources(this.GroupHeaderArea, "GroupHeaderArea");
            this.GroupHeaderArea.Level = 1;
            this.GroupHeaderArea.Name = "GroupHeaderArea";
            // 
            // xrArea
            // 
            resources.ApplyResources(this.xrArea, "xrArea");
            this.xrArea.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.AreaName")});
            this.xrArea.Name = "xrArea";
            this.xrArea.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrArea.StylePriority.UseBackColor = false;
            this.xrArea.StylePriority.UseFont = false;
            this.xrArea.StylePriority.UseForeColor = false;
            this.xrArea.StylePriority.UseTextAlignment = false;
            // 
            // GroupHeaderDevice
            // 
            this.GroupHeaderDevice.Controls.AddRange(new XRControl[] {
            this.xrDevice});
            this.GroupHeaderDevice.GroupFields.AddRange(new GroupField[] {
            new GroupField("DeviceSortID", XRColumnSortOrder.Ascending)});
            this.GroupHeaderDevice.GroupUnion = GroupUnion.WithFirstDetail;
            resources.ApplyResources(this.GroupHeaderDevice, "GroupHeaderDevice");
            this.GroupHeaderDevice.Name = "GroupHeaderDevice";
            // 
            // xrDevice
            // 
            this.xrDevice.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.DeviceName")});
            resources.ApplyResources(this.xrDevice, "xrDevice");
            this.xrDevice.Name = "xrDevice";
            this.xrDevice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDevice.StylePriority.UseFont = false;
            this.xrDevice.StylePriority.UseForeColor = false;
            this.xrDevice.StylePriority.UseTextAlignment = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            resources.ApplyResources(this.GroupFooter1, "GroupFooter1");
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = PageBreak.AfterBand;
            // 
            // xrTable2
            // 
            resources.ApplyResources(this.xrTable2, "xrTable2");
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow9});
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseForeColor = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell88,
            this.xrUnitGrp,
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell92,
            this.xrTableCell93,
            this.xrTableCell94,
            this.xrUsageKW5,
            this.xrUsageKW6,
            this.xrTableCell20,
            this.xrTableCell103});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            resources.ApplyResources(this.xrTableCell88, "xrTableCell88");
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StylePriority.UseBorders = false;
            this.xrTableCell88.StylePriority.UseFont = false;
            this.xrTableCell88.StylePriority.UseTextAlignment = false;
            this.xrTableCell88.Weight = 0.5394852715657894D;
            // 
            // xrUnitGrp
            // 
            this.xrUnitGrp.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrUnitGrp.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit_usage")});
            this.xrUnitGrp.Name = "xrUnitGrp";
            this.xrUnitGrp.StylePriority.UseBorders = false;
            this.xrUnitGrp.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrUnitGrp, "xrUnitGrp");
            this.xrUnitGrp.Weight = 0.6925987866800395D;
            // 
            // xrTableCell90
            // 
            resources.ApplyResources(this.xrTableCell90, "xrTableCell90");
            this.xrTableCell90.Multiline = true;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell90.StylePriority.UseFont = false;
            this.xrTableCell90.StylePriority.UsePadding = false;
            this.xrTableCell90.StylePriority.UseTextAlignment = false;
            this.xrTableCell90.Weight = 1.0089000569021962D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_01")});
            this.xrTableCell91.Name = "xrTableCell91";
            resources.ApplyResources(xrSummary1, "xrSummary1");
            xrSummary1.Running = SummaryRunning.Group;
            this.xrTableCell91.Summary = xrSummary1;
            resources.ApplyResources(this.xrTableCell91, "xrTableCell91");
            this.xrTableCell91.Weight = 0.9305382626930538D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_02")});
            this.xrTableCell92.Name = "xrTableCell92";
            resources.ApplyResources(xrSummary2, "xrSummary2");
            xrSummary2.Running = SummaryRunning.Group;
            this.xrTableCell92.Summary = xrSummary2;
            resources.ApplyResources(this.xrTableCell92, "xrTableCell92");
            this.xrTableCell92.Weight = 0.93053886163016D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_03")});
            this.xrTableCell93.Name = "xrTableCell93";
            resources.ApplyResources(xrSummary3, "xrSummary3");
            xrSummary3.Running = SummaryRunning.Group;
            this.xrTableCell93.Summary = xrSummary3;
            resources.ApplyResources(this.xrTableCell93, "xrTableCell93");
            this.xrTableCell93.Weight = 0.9305397127709737D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_04")});
            this.xrTableCell94.Name = "xrTableCell94";
            resources.ApplyResources(xrSummary4, "xrSummary4");
            xrSummary4.Running = SummaryRunning.Group;
            this.xrTableCell94.Summary = xrSummary4;
            resources.ApplyResources(this.xrTableCell94, "xrTableCell94");
            this.xrTableCell94.Weight = 0.9305379648581156D;
            // 
            // xrUsageKW5
            // 
            this.xrUsageKW5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_05")});
            this.xrUsageKW5.Name = "xrUsageKW5";
            resources.ApplyResources(xrSummary5, "xrSummary5");
            xrSummary5.Running = SummaryRunning.Group;
            this.xrUsageKW5.Summary = xrSummary5;
            resources.ApplyResources(this.xrUsageKW5, "xrUsageKW5");
            this.xrUsageKW5.Weight = 0.9305403106191165D;
            // 
            // xrUsageKW6
            // 
            this.xrUsageKW6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_06")});
            this.xrUsageKW6.Name = "xrUsageKW6";
            resources.ApplyResources(xrSummary6, "xrSummary6");
            xrSummary6.Running = SummaryRunning.Group;
            this.xrUsageKW6.Summary = xrSummary6;
            resources.ApplyResources(this.xrUsageKW6, "xrUsageKW6");
            this.xrUsageKW6.Weight = 0.9305367727793712D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_07")});
            this.xrTableCell20.Name = "xrTableCell20";
            resources.ApplyResources(xrSummary7, "xrSummary7");
            xrSummary7.Running = SummaryRunning.Group;
            this.xrTableCell20.Summary = xrSummary7;
            resources.ApplyResources(this.xrTableCell20, "xrTableCell20");
            this.xrTableCell20.Weight = 0.9305385671724922D;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsageSum")});
            resources.ApplyResources(this.xrTableCell103, "xrTableCell103");
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.StylePriority.UseFont = false;
            resources.ApplyResources(xrSummary8, "xrSummary8");
            xrSummary8.Running = SummaryRunning.Group;
            this.xrTableCell103.Summary = xrSummary8;
            this.xrTableCell103.Weight = 0.9305390155585449D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell104,
            this.xrCurrency,
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell108,
            this.xrTableCell109,
            this.xrTableCell110,
            this.xrCostsKW5,
            this.xrCostsKW6,
            this.xrTableCell21,
            this.xrTableCell119});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StylePriority.UseBorders = false;
            this.xrTableCell104.Weight = 0.559076377966459D;
            // 
            // xrCurrency
            // 
            this.xrCurrency.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCurrency.Name = "xrCurrency";
            this.xrCurrency.StylePriority.UseBorders = false;
            this.xrCurrency.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrCurrency, "xrCurrency");
            this.xrCurrency.Weight = 0.6730077550103879D;
            // 
            // xrTableCell106
            // 
            resources.ApplyResources(this.xrTableCell106, "xrTableCell106");
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell106.StylePriority.UseFont = false;
            this.xrTableCell106.StylePriority.UsePadding = false;
            this.xrTableCell106.StylePriority.UseTextAlignment = false;
            this.xrTableCell106.Weight = 1.0089000569021869D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_01")});
            this.xrTableCell107.Name = "xrTableCell107";
            resources.ApplyResources(xrSummary9, "xrSummary9");
            xrSummary9.Running = SummaryRunning.Group;
            this.xrTableCell107.Summary = xrSummary9;
            resources.ApplyResources(this.xrTableCell107, "xrTableCell107");
            this.xrTableCell107.Weight = 0.9305382626930725D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_02")});
            this.xrTableCell108.Name = "xrTableCell108";
            resources.ApplyResources(xrSummary10, "xrSummary10");
            xrSummary10.Running = SummaryRunning.Group;
            this.xrTableCell108.Summary = xrSummary10;
            resources.ApplyResources(this.xrTableCell108, "xrTableCell108");
            this.xrTableCell108.Weight = 0.9305391605541766D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_03")});
            this.xrTableCell109.Name = "xrTableCell109";
            resources.ApplyResources(xrSummary11, "xrSummary11");
            xrSummary11.Running = SummaryRunning.Group;
            this.xrTableCell109.Summary = xrSummary11;
            resources.ApplyResources(this.xrTableCell109, "xrTableCell109");
            this.xrTableCell109.Weight = 0.930539189653875D;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_04")});
            this.xrTableCell110.Name = "xrTableCell110";
            resources.ApplyResources(xrSummary12, "xrSummary12");
            xrSummary12.Running = SummaryRunning.Group;
            this.xrTableCell110.Summary = xrSummary12;
            resources.ApplyResources(this.xrTableCell110, "xrTableCell110");
            this.xrTableCell110.Weight = 0.9305385627062229D;
            // 
            // xrCostsKW5
            // 
            this.xrCostsKW5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_05")});
            this.xrCostsKW5.Name = "xrCostsKW5";
            resources.ApplyResources(xrSummary13, "xrSummary13");
            xrSummary13.Running = SummaryRunning.Group;
            this.xrCostsKW5.Summary = xrSummary13;
            resources.ApplyResources(this.xrCostsKW5, "xrCostsKW5");
            this.xrCostsKW5.Weight = 0.9305367235306938D;
            // 
            // xrCostsKW6
            // 
            this.xrCostsKW6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_06")});
            this.xrCostsKW6.Name = "xrCostsKW6";
            resources.ApplyResources(xrSummary14, "xrSummary14");
            xrSummary14.Running = SummaryRunning.Group;
            this.xrCostsKW6.Summary = xrSummary14;
            resources.ApplyResources(this.xrCostsKW6, "xrCostsKW6");
            this.xrCostsKW6.Weight = 0.9305403615656128D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_07")});
            this.xrTableCell21.Name = "xrTableCell21";
            resources.ApplyResources(xrSummary15, "xrSummary15");
            xrSummary15.Running = SummaryRunning.Group;
            this.xrTableCell21.Summary = xrSummary15;
            resources.ApplyResources(this.xrTableCell21, "xrTableCell21");
            this.xrTableCell21.Weight = 0.9305385663235823D;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPriceSum")});
            resources.ApplyResources(this.xrTableCell119, "xrTableCell119");
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.StylePriority.UseFont = false;
            resources.ApplyResources(xrSummary16, "xrSummary16");
            xrSummary16.Running = SummaryRunning.Group;
            this.xrTableCell119.Summary = xrSummary16;
            this.xrTableCell119.Weight = 0.9305385663235823D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable3
            // 
            resources.ApplyResources(this.xrTable3, "xrTable3");
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow12});
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseForeColor = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell24,
            this.xrUnitRpt,
            this.xrTableCell130,
            this.xrTableCell131,
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrTableCell134,
            this.xrUsageKW5Rpt,
            this.xrUsageKW6Rpt,
            this.xrTableCell25,
            this.xrTableCell143});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            resources.ApplyResources(this.xrTableCell24, "xrTableCell24");
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Weight = 0.559076377966459D;
            // 
            // xrUnitRpt
            // 
            this.xrUnitRpt.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrUnitRpt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.unit_usage")});
            this.xrUnitRpt.Name = "xrUnitRpt";
            this.xrUnitRpt.StylePriority.UseBorders = false;
            this.xrUnitRpt.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrUnitRpt, "xrUnitRpt");
            this.xrUnitRpt.Weight = 0.6730076798502823D;
            // 
            // xrTableCell130
            // 
            resources.ApplyResources(this.xrTableCell130, "xrTableCell130");
            this.xrTableCell130.Multiline = true;
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell130.StylePriority.UseFont = false;
            this.xrTableCell130.StylePriority.UsePadding = false;
            this.xrTableCell130.StylePriority.UseTextAlignment = false;
            this.xrTableCell130.Weight = 1.008900140841327D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_01")});
            this.xrTableCell131.Name = "xrTableCell131";
            resources.ApplyResources(xrSummary17, "xrSummary17");
            xrSummary17.Running = SummaryRunning.Report;
            this.xrTableCell131.Summary = xrSummary17;
            resources.ApplyResources(this.xrTableCell131, "xrTableCell131");
            this.xrTableCell131.Weight = 0.9305379052702003D;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_02")});
            this.xrTableCell132.Name = "xrTableCell132";
            resources.ApplyResources(xrSummary18, "xrSummary18");
            xrSummary18.Running = SummaryRunning.Report;
            this.xrTableCell132.Summary = xrSummary18;
            resources.ApplyResources(this.xrTableCell132, "xrTableCell132");
            this.xrTableCell132.Weight = 0.9305385031182333D;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_03")});
            this.xrTableCell133.Name = "xrTableCell133";
            resources.ApplyResources(xrSummary19, "xrSummary19");
            xrSummary19.Running = SummaryRunning.Report;
            this.xrTableCell133.Summary = xrSummary19;
            resources.ApplyResources(this.xrTableCell133, "xrTableCell133");
            this.xrTableCell133.Weight = 0.9305402510309545D;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_04")});
            this.xrTableCell134.Name = "xrTableCell134";
            resources.ApplyResources(xrSummary20, "xrSummary20");
            xrSummary20.Running = SummaryRunning.Report;
            this.xrTableCell134.Summary = xrSummary20;
            resources.ApplyResources(this.xrTableCell134, "xrTableCell134");
            this.xrTableCell134.Weight = 0.9305379800012057D;
            // 
            // xrUsageKW5Rpt
            // 
            this.xrUsageKW5Rpt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_05")});
            this.xrUsageKW5Rpt.Name = "xrUsageKW5Rpt";
            resources.ApplyResources(xrSummary21, "xrSummary21");
            xrSummary21.Running = SummaryRunning.Report;
            this.xrUsageKW5Rpt.Summary = xrSummary21;
            resources.ApplyResources(this.xrUsageKW5Rpt, "xrUsageKW5Rpt");
            this.xrUsageKW5Rpt.Weight = 0.9305361408257233D;
            // 
            // xrUsageKW6Rpt
            // 
            this.xrUsageKW6Rpt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_06")});
            this.xrUsageKW6Rpt.Name = "xrUsageKW6Rpt";
            resources.ApplyResources(xrSummary22, "xrSummary22");
            xrSummary22.Running = SummaryRunning.Report;
            this.xrUsageKW6Rpt.Summary = xrSummary22;
            resources.ApplyResources(this.xrUsageKW6Rpt, "xrUsageKW6Rpt");
            this.xrUsageKW6Rpt.Weight = 0.9305408701219693D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsage_07")});
            this.xrTableCell25.Name = "xrTableCell25";
            resources.ApplyResources(xrSummary23, "xrSummary23");
            xrSummary23.Running = SummaryRunning.Report;
            this.xrTableCell25.Summary = xrSummary23;
            resources.ApplyResources(this.xrTableCell25, "xrTableCell25");
            this.xrTableCell25.Weight = 0.9305384929059806D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcUsageSum")});
            resources.ApplyResources(this.xrTableCell143, "xrTableCell143");
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseFont = false;
            resources.ApplyResources(xrSummary24, "xrSummary24");
            xrSummary24.Running = SummaryRunning.Report;
            this.xrTableCell143.Summary = xrSummary24;
            this.xrTableCell143.Weight = 0.9305380445199554D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell144,
            this.xrCurrTotal,
            this.xrTableCell146,
            this.xrTableCell147,
            this.xrTableCell148,
            this.xrTableCell149,
            this.xrTableCell150,
            this.xrCostsKW5Rpt,
            this.xrCostsKW6Rpt,
            this.xrTableCell31,
            this.xrTableCell159});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseBorders = false;
            this.xrTableCell144.Weight = 0.559076377966459D;
            // 
            // xrCurrTotal
            // 
            this.xrCurrTotal.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCurrTotal.Name = "xrCurrTotal";
            this.xrCurrTotal.StylePriority.UseBorders = false;
            this.xrCurrTotal.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrCurrTotal, "xrCurrTotal");
            this.xrCurrTotal.Weight = 0.6730076798502823D;
            // 
            // xrTableCell146
            // 
            resources.ApplyResources(this.xrTableCell146, "xrTableCell146");
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UsePadding = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Weight = 1.008900290303335D;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_01")});
            this.xrTableCell147.Name = "xrTableCell147";
            resources.ApplyResources(xrSummary25, "xrSummary25");
            xrSummary25.Running = SummaryRunning.Report;
            this.xrTableCell147.Summary = xrSummary25;
            resources.ApplyResources(this.xrTableCell147, "xrTableCell147");
            this.xrTableCell147.Weight = 0.9305379052702003D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_02")});
            this.xrTableCell148.Name = "xrTableCell148";
            resources.ApplyResources(xrSummary26, "xrSummary26");
            xrSummary26.Running = SummaryRunning.Report;
            this.xrTableCell148.Summary = xrSummary26;
            resources.ApplyResources(this.xrTableCell148, "xrTableCell148");
            this.xrTableCell148.Weight = 0.9305393998902839D;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_03")});
            this.xrTableCell149.Name = "xrTableCell149";
            resources.ApplyResources(xrSummary27, "xrSummary27");
            xrSummary27.Running = SummaryRunning.Report;
            this.xrTableCell149.Summary = xrSummary27;
            resources.ApplyResources(this.xrTableCell149, "xrTableCell149");
            this.xrTableCell149.Weight = 0.9305396531829213D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_04")});
            this.xrTableCell150.Name = "xrTableCell150";
            resources.ApplyResources(xrSummary28, "xrSummary28");
            xrSummary28.Running = SummaryRunning.Report;
            this.xrTableCell150.Summary = xrSummary28;
            resources.ApplyResources(this.xrTableCell150, "xrTableCell150");
            this.xrTableCell150.Weight = 0.9305379800012055D;
            // 
            // xrCostsKW5Rpt
            // 
            this.xrCostsKW5Rpt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_05")});
            this.xrCostsKW5Rpt.Name = "xrCostsKW5Rpt";
            resources.ApplyResources(xrSummary29, "xrSummary29");
            xrSummary29.Running = SummaryRunning.Report;
            this.xrCostsKW5Rpt.Summary = xrSummary29;
            resources.ApplyResources(this.xrCostsKW5Rpt, "xrCostsKW5Rpt");
            this.xrCostsKW5Rpt.Weight = 0.9305397279139244D;
            // 
            // xrCostsKW6Rpt
            // 
            this.xrCostsKW6Rpt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_06")});
            this.xrCostsKW6Rpt.Name = "xrCostsKW6Rpt";
            resources.ApplyResources(xrSummary30, "xrSummary30");
            xrSummary30.Running = SummaryRunning.Report;
            this.xrCostsKW6Rpt.Summary = xrSummary30;
            resources.ApplyResources(this.xrCostsKW6Rpt, "xrCostsKW6Rpt");
            this.xrCostsKW6Rpt.Weight = 0.9305366851857351D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPrice_07")});
            this.xrTableCell31.Name = "xrTableCell31";
            resources.ApplyResources(xrSummary31, "xrSummary31");
            xrSummary31.Running = SummaryRunning.Report;
            this.xrTableCell31.Summary = xrSummary31;
            resources.ApplyResources(this.xrTableCell31, "xrTableCell31");
            this.xrTableCell31.Weight = 0.9305384929059805D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysis_DataTable.calcPriceSum")});
            resources.ApplyResources(this.xrTableCell159, "xrTableCell159");
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StylePriority.UseFont = false;
            resources.ApplyResources(xrSummary32, "xrSummary32");
            xrSummary32.Running = SummaryRunning.Report;
            this.xrTableCell159.Summary = xrSummary32;
            this.xrTableCell159.Weight = 0.9305381939819638D;
            // 
            // omAnalysisDataSet
            // 
            this.omAnalysisDataSet.DataSetName = "OMAnalysisDataSet";
            this.omAnalysisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataSource = this.omAnalysisDataSet;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // analysis_DataTableTableAdapter
            // 
            this.analysis_DataTableTableAdapter.ClearBeforeFill = true;
            // 
            // calcUsage_01
            // 
            this.calcUsage_01.DataMember = "analysis_DataTable";
            this.calcUsage_01.DataSource = this.omAnalysisDataSet;
            this.calcUsage_01.Expression = "[ValUsageEndCnt_01]-[ValUsageStartCnt_01]";
            this.calcUsage_01.FieldType = FieldType.Float;
            this.calcUsage_01.Name = "calcUsage_01";
            // 
            // calcUsage_02
            // 
            this.calcUsage_02.DataMember = "analysis_DataTable";
            this.calcUsage_02.DataSource = this.omAnalysisDataSet;
            this.calcUsage_02.Expression = "[ValUsageEndCnt_02]-[ValUsageStartCnt_02]";
            this.calcUsage_02.FieldType = FieldType.Float;
            this.calcUsage_02.Name = "calcUsage_02";
            // 
            // calcUsage_03
            // 
            this.calcUsage_03.DataMember = "analysis_DataTable";
            this.calcUsage_03.DataSource = this.omAnalysisDataSet;
            this.calcUsage_03.Expression = "[ValUsageEndCnt_03]-[ValUsageStartCnt_03]";
            this.calcUsage_03.FieldType = FieldType.Float;
            this.calcUsage_03.Name = "calcUsage_03";
            // 
            // calcUsage_04
            // 
            this.calcUsage_04.DataMember = "analysis_DataTable";
            this.calcUsage_04.DataSource = this.omAnalysisDataSet;
            this.calcUsage_04.Expression = "[ValUsageEndCnt_04]-[ValUsageStartCnt_04]";
            this.calcUsage_04.FieldType = FieldType.Float;
            this.calcUsage_04.Name = "calcUsage_04";
            // 
            // calcUsage_05
            // 
            this.calcUsage_05.DataMember = "analysis_DataTable";
            this.calcUsage_05.DataSource = this.omAnalysisDataSet;
            this.calcUsage_05.Expression = "[ValUsageEndCnt_05]-[ValUsageStartCnt_05]";
            this.calcUsage_05.FieldType = FieldType.Float;
            this.calcUsage_05.Name = "calcUsage_05";
            // 
            // calcUsage_06
            // 
            this.calcUsage_06.DataMember = "analysis_DataTable";
            this.calcUsage_06.DataSource = this.omAnalysisDataSet;
            this.calcUsage_06.Expression = "[ValUsageEndCnt_06]-[ValUsageStartCnt_06]";
            this.calcUsage_06.FieldType = FieldType.Float;
            this.calcUsage_06.Name = "calcUsage_06";
            // 
            // calcUsage_07
            // 
            this.calcUsage_07.DataMember = "analysis_DataTable";
            this.calcUsage_07.DataSource = this.omAnalysisDataSet;
            this.calcUsage_07.Expression = "[ValUsageEndCnt_07]-[ValUsageStartCnt_07]";
            this.calcUsage_07.FieldType = FieldType.Float;
            this.calcUsage_07.Name = "calcUsage_07";
            // 
            // calcUsage_08
            // 
            this.calcUsage_08.DataMember = "analysis_DataTable";
            this.calcUsage_08.DataSource = this.omAnalysisDataSet;
            this.calcUsage_08.Expression = "[ValUsageEndCnt_08]-[ValUsageStartCnt_08]";
            this.calcUsage_08.FieldType = FieldType.Float;
            this.calcUsage_08.Name = "calcUsage_08";
            // 
            // calcUsage_09
            // 
            this.calcUsage_09.DataMember = "analysis_DataTable";
            this.calcUsage_09.DataSource = this.omAnalysisDataSet;
            this.calcUsage_09.Expression = "[ValUsageEndCnt_09]-[ValUsageStartCnt_09]";
            this.calcUsage_09.FieldType = FieldType.Float;
            this.calcUsage_09.Name = "calcUsage_09";
            // 
            // calcUsage_10
            // 
            this.calcUsage_10.DataMember = "analysis_DataTable";
            this.calcUsage_10.DataSource = this.omAnalysisDataSet;
            this.calcUsage_10.Expression = "[ValUsageEndCnt_10]-[ValUsageStartCnt_10]";
            this.calcUsage_10.FieldType = FieldType.Float;
            this.calcUsage_10.Name = "calcUsage_10";
            // 
            // calcUsage_11
            // 
            this.calcUsage_11.DataMember = "analysis_DataTable";
            this.calcUsage_11.DataSource = this.omAnalysisDataSet;
            this.calcUsage_11.Expression = "[ValUsageEndCnt_11]-[ValUsageStartCnt_11]";
            this.calcUsage_11.FieldType = FieldType.Float;
            this.calcUsage_11.Name = "calcUsage_11";
            // 
            // calcUsage_12
            // 
            this.calcUsage_12.DataMember = "analysis_DataTable";
            this.calcUsage_12.DataSource = this.omAnalysisDataSet;
            this.calcUsage_12.Expression = "[ValUsageEndCnt_12]-[ValUsageStartCnt_12]";
            this.calcUsage_12.FieldType = FieldType.Float;
            this.calcUsage_12.Name = "calcUsage_12";
            // 
            // calcUsageSum
            // 
            this.calcUsageSum.DataMember = "analysis_DataTable";
            this.calcUsageSum.DataSource = this.omAnalysisDataSet;
            this.calcUsageSum.Expression = resources.GetString("calcUsageSum.Expression");
            this.calcUsageSum.FieldType = FieldType.Float;
            this.calcUsageSum.Name = "calcUsageSum";
            // 
            // calcAverage
            // 
            this.calcAverage.DataMember = "analysis_DataTable";
            this.calcAverage.DataSource = this.omAnalysisDataSet;
            this.calcAverage.Expression = resources.GetString("calcAverage.Expression");
            this.calcAverage.FieldType = FieldType.Float;
            this.calcAverage.Name = "calcAverage";
            // 
            // calcPrice_01
            // 
            this.calcPrice_01.DataMember = "analysis_DataTable";
            this.calcPrice_01.DataSource = this.omAnalysisDataSet;
            this.calcPrice_01.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_01]*[Tarif1_PricePerUnit]+[ValUsageTariff2_01]*[Tarif2_PricePerUnit],[ValUsageTariff1_01]*[Tarif1_PricePerUnit])";
            this.calcPrice_01.FieldType = FieldType.Double;
            this.calcPrice_01.Name = "calcPrice_01";
            // 
            // calcPrice_02
            // 
            this.calcPrice_02.DataMember = "analysis_DataTable";
            this.calcPrice_02.DataSource = this.omAnalysisDataSet;
            this.calcPrice_02.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_02]*[Tarif1_PricePerUnit]+[ValUsageTariff2_02]*[Tarif2_PricePerUnit],[ValUsageTariff1_02]*[Tarif1_PricePerUnit])";
            this.calcPrice_02.FieldType = FieldType.Double;
            this.calcPrice_02.Name = "calcPrice_02";
            // 
            // calcPrice_03
            // 
            this.calcPrice_03.DataMember = "analysis_DataTable";
            this.calcPrice_03.DataSource = this.omAnalysisDataSet;
            this.calcPrice_03.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_03]*[Tarif1_PricePerUnit]+[ValUsageTariff2_03]*[Tarif2_PricePerUnit],[ValUsageTariff1_03]*[Tarif1_PricePerUnit])";
            this.calcPrice_03.FieldType = FieldType.Double;
            this.calcPrice_03.Name = "calcPrice_03";
            // 
            // calcPrice_04
            // 
            this.calcPrice_04.DataMember = "analysis_DataTable";
            this.calcPrice_04.DataSource = this.omAnalysisDataSet;
            this.calcPrice_04.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_04]*[Tarif1_PricePerUnit]+[ValUsageTariff2_04]*[Tarif2_PricePerUnit],[ValUsageTariff1_04]*[Tarif1_PricePerUnit])";
            this.calcPrice_04.FieldType = FieldType.Double;
            this.calcPrice_04.Name = "calcPrice_04";
            // 
            // calcPrice_05
            // 
            this.calcPrice_05.DataMember = "analysis_DataTable";
            this.calcPrice_05.DataSource = this.omAnalysisDataSet;
            this.calcPrice_05.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_05]*[Tarif1_PricePerUnit]+[ValUsageTariff2_05]*[Tarif2_PricePerUnit],[ValUsageTariff1_05]*[Tarif1_PricePerUnit])";
            this.calcPrice_05.FieldType = FieldType.Double;
            this.calcPrice_05.Name = "calcPrice_05";
            // 
            // calcPrice_06
            // 
            this.calcPrice_06.DataMember = "analysis_DataTable";
            this.calcPrice_06.DataSource = this.omAnalysisDataSet;
            resources.ApplyResources(this.calcPrice_06, "calcPrice_06");
            this.calcPrice_06.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_06]*[Tarif1_PricePerUnit]+[ValUsageTariff2_06]*[Tarif2_PricePerUnit],[ValUsageTariff1_06]*[Tarif1_PricePerUnit])";
            this.calcPrice_06.FieldType = FieldType.Double;
            this.calcPrice_06.Name = "calcPrice_06";
            // 
            // calcPrice_07
            // 
            this.calcPrice_07.DataMember = "analysis_DataTable";
            this.calcPrice_07.DataSource = this.omAnalysisDataSet;
            this.calcPrice_07.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_07]*[Tarif1_PricePerUnit]+[ValUsageTariff2_07]*[Tarif2_PricePerUnit],[ValUsageTariff1_07]*[Tarif1_PricePerUnit])";
            this.calcPrice_07.FieldType = FieldType.Float;
            this.calcPrice_07.Name = "calcPrice_07";
            // 
            // calcPrice_08
            // 
            this.calcPrice_08.DataMember = "analysis_DataTable";
            this.calcPrice_08.DataSource = this.omAnalysisDataSet;
            this.calcPrice_08.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_08]*[Tarif1_PricePerUnit]+[ValUsageTariff2_08]*[Tarif2_PricePerUnit],[ValUsageTariff1_08]*[Tarif1_PricePerUnit])";
            this.calcPrice_08.FieldType = FieldType.Float;
            this.calcPrice_08.Name = "calcPrice_08";
            // 
            // calcPrice_09
            // 
            this.calcPrice_09.DataMember = "analysis_DataTable";
            this.calcPrice_09.DataSource = this.omAnalysisDataSet;
            this.calcPrice_09.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_09]*[Tarif1_PricePerUnit]+[ValUsageTariff2_09]*[Tarif2_PricePerUnit],[ValUsageTariff1_09]*[Tarif1_PricePerUnit])";
            this.calcPrice_09.FieldType = FieldType.Float;
            this.calcPrice_09.Name = "calcPrice_09";
            // 
            // calcPrice_10
            // 
            this.calcPrice_10.DataMember = "analysis_DataTable";
            this.calcPrice_10.DataSource = this.omAnalysisDataSet;
            this.calcPrice_10.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_10]*[Tarif1_PricePerUnit]+[ValUsageTariff2_10]*[Tarif2_PricePerUnit],[ValUsageTariff1_10]*[Tarif1_PricePerUnit])";
            this.calcPrice_10.FieldType = FieldType.Float;
            this.calcPrice_10.Name = "calcPrice_10";
            // 
            // calcPrice_11
            // 
            this.calcPrice_11.DataMember = "analysis_DataTable";
            this.calcPrice_11.DataSource = this.omAnalysisDataSet;
            this.calcPrice_11.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_11]*[Tarif1_PricePerUnit]+[ValUsageTariff2_11]*[Tarif2_PricePerUnit],[ValUsageTariff1_11]*[Tarif1_PricePerUnit])";
            this.calcPrice_11.FieldType = FieldType.Float;
            this.calcPrice_11.Name = "calcPrice_11";
            // 
            // calcPrice_12
            // 
            this.calcPrice_12.DataMember = "analysis_DataTable";
            this.calcPrice_12.DataSource = this.omAnalysisDataSet;
            this.calcPrice_12.Expression = "Iif([DUALTARIF]=True,[ValUsageTariff1_12]*[Tarif1_PricePerUnit]+[ValUsageTariff2_12]*[Tarif2_PricePerUnit],[ValUsageTariff1_12]*[Tarif1_PricePerUnit])";
            this.calcPrice_12.FieldType = FieldType.Float;
            this.calcPrice_12.Name = "calcPrice_12";
            // 
            // calcPriceSum
            // 
            this.calcPriceSum.DataMember = "analysis_DataTable";
            this.calcPriceSum.DataSource = this.omAnalysisDataSet;
            this.calcPriceSum.Expression = resources.GetString("calcPriceSum.Expression");
            this.calcPriceSum.FieldType = FieldType.Float;
            this.calcPriceSum.Name = "calcPriceSum";
            // 
            // i32Start
            // 
            this.i32Start.Name = "i32Start";
            this.i32Start.Type = typeof(int);
            this.i32Start.Value = 0;
            this.i32Start.Visible = false;
            // 
            // calValueName
            // 
            this.calValueName.DataMember = "analysis_DataTable";
            this.calValueName.DataSource = this.omAnalysisDataSet;
            this.calValueName.Expression = "[channel] + \' \' + [chname]";
            this.calValueName.FieldType = FieldType.String;
            this.calValueName.Name = "calValueName";
            // 
            // xrFileName
            // 
            resources.ApplyResources(this.xrFileName, "xrFileName");
            this.xrFileName.Name = "xrFileName";
            this.xrFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFileName.StylePriority.UseFont = false;
            this.xrFileName.StylePriority.UseTextAlignment = false;
            // 
            // XtraReportAnalysisWeek
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport});
            this.CalculatedFields.AddRange(new CalculatedField[] {
            this.calcUsage_01,
            this.calcUsage_02,
            this.calcUsage_03,
            this.calcUsage_04,
            this.calcUsage_05,
            this.calcUsage_06,
            this.calcUsage_07,
            this.calcUsage_08,
            this.calcUsage_09,
            this.calcUsage_10,
            this.calcUsage_11,
            this.calcUsage_12,
            this.calcUsageSum,
            this.calcAverage,
            this.calcPrice_01,
            this.calcPrice_02,
            this.calcPrice_03,
            this.calcPrice_04,
            this.calcPrice_05,
            this.calcPrice_06,
            this.calcPrice_07,
            this.calcPrice_08,
            this.calcPrice_09,
            this.calcPrice_10,
            this.calcPrice_11,
            this.calcPrice_12,
            this.calcPriceSum,
            this.calValueName});
            this.DataAdapter = this.analysis_DataTableTableAdapter;
            this.DataMember = "analysis_DataTable";
            this.DataSource = this.omAnalysisDataSet;
            resources.ApplyResources(this, "$this");
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(85, 85, 50, 20);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.i32Start});
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.omAnalysisDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrTitle;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeaderArea;
        private GroupHeaderBand GroupHeaderDevice;
        private XRLabel xrArea;
        private XRLabel xrDevice;
        private XRLabel xrExecutionTime;
        private FormattingRule formattingRule1;
        private OMAnalysisDataSet omAnalysisDataSet;
        private TalroRen.Reports.OMAnalysisDataSetTableAdapters.analysis_TableAdapter analysis_DataTableTableAdapter;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrId;
        private XRTableCell xrHeader1;
        private XRTableCell xrHeader2;
        private XRTableCell xrHeaderDay1;
        private XRTableCell xrHeaderDay2;
        private XRTableCell xrHeaderDay3;
        private XRTableCell xrHeaderDay4;
        private XRTableCell xrHeaderDay5;
        private XRTableCell xrTableCell6;
        private XRTable xrTableData;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell39;
        private XRTableCell xrUnitStartCount;
        private XRTableCell xrStartCount;
        private XRTableCell xrStartCnt_01;
        private XRTableCell xrStartCnt_02;
        private XRTableCell xrStartCnt_03;
        private XRTableCell xrStartCnt_04;
        private XRTableCell xrStartCnt_05;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell37;
        private XRTableCell xrUnitEndCount;
        private XRTableCell xrEndCount;
        private XRTableCell xrEndCnt_01;
        private XRTableCell xrEndCnt_02;
        private XRTableCell xrEndCnt_03;
        private XRTableCell xrEndCnt_04;
        private XRTableCell xrEndCnt_05;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrUnitMonthUsage;
        private XRTableCell xrMonthUsage;
        private XRTableCell xrMUsage_01;
        private XRTableCell xrMUsage_02;
        private XRTableCell xrMUsage_03;
        private XRTableCell xrMUsage_04;
        private XRTableCell xrMUsage_05;
        private XRTableCell xrMUsage_total;
        private CalculatedField calcUsageSum;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell23;
        private XRTableCell xrUnitAvg;
        private XRTableCell xrAvgUsage;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrMAvgTotal;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell56;
        private XRTableCell xrUnitMin;
        private XRTableCell xrMinValue;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell71;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell72;
        private XRTableCell xrUnitMax;
        private XRTableCell xrMaxValue;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell87;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell88;
        private XRTableCell xrUnitGrp;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrUsageKW5;
        private XRTableCell xrTableCell103;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell104;
        private XRTableCell xrCurrency;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRTableCell xrCostsKW5;
        private XRTableCell xrTableCell119;
        private CalculatedField calcPrice_01;
        private CalculatedField calcPrice_02;
        private CalculatedField calcPrice_03;
        private CalculatedField calcPrice_04;
        private CalculatedField calcPrice_05;
        private CalculatedField calcPrice_06;
        private CalculatedField calcPrice_07;
        private CalculatedField calcPrice_08;
        private CalculatedField calcPrice_09;
        private CalculatedField calcPrice_10;
        private CalculatedField calcPrice_11;
        private CalculatedField calcPrice_12;
        private CalculatedField calcPriceSum;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell8;
        private XRTableCell xrCurr;
        private XRTableCell xrCosts;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell128;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable3;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell24;
        private XRTableCell xrUnitRpt;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableCell xrUsageKW5Rpt;
        private XRTableCell xrTableCell143;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell144;
        private XRTableCell xrCurrTotal;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell150;
        private XRTableCell xrCostsKW5Rpt;
        private XRTableCell xrTableCell159;
        internal CalculatedField calcUsage_01;
        internal CalculatedField calcUsage_02;
        internal CalculatedField calcUsage_03;
        internal CalculatedField calcUsage_04;
        internal CalculatedField calcUsage_05;
        internal CalculatedField calcUsage_06;
        internal CalculatedField calcUsage_07;
        internal CalculatedField calcUsage_08;
        internal CalculatedField calcUsage_09;
        internal CalculatedField calcUsage_10;
        internal CalculatedField calcUsage_11;
        internal CalculatedField calcUsage_12;
        internal CalculatedField calcAverage;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrHeaderDay7;
        private XRTableCell xrUsageKW6;
        private XRTableCell xrCostsKW6;
        private XRTableCell xrUsageKW6Rpt;
        private XRTableCell xrCostsKW6Rpt;
        private DevExpress.XtraReports.Parameters.Parameter i32Start;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrHeaderDay6;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell31;
        private XRLabel xrDateTime;
        private XRLabel xrChannel;
        private CalculatedField calValueName;
        private XRLabel xrFileName;
    }
}
