using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports {
  partial class XtraReportCAAComprCalc {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportCAAComprCalc));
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
      this.Detail = new DetailBand();
      this.TopMargin = new TopMarginBand();
      this.BottomMargin = new BottomMarginBand();
      this.PageHeader = new PageHeaderBand();
      this.xrTariff2Data = new XRLabel();
      this.xrTariff2 = new XRLabel();
      this.xrTariff1Data = new XRLabel();
      this.xrTariff1 = new XRLabel();
      this.xrTimeSpanInHoursValue = new XRLabel();
      this.xrLabelTimeSpanInHours = new XRLabel();
      this.xrTable4 = new XRTable();
      this.xrTableRow12 = new XRTableRow();
      this.xrTitleCapacity = new XRTableCell();
      this.xrTitleLoads = new XRTableCell();
      this.xrTitleEnergy = new XRTableCell();
      this.xrTitleFlow = new XRTableCell();
      this.xrTitleCosts = new XRTableCell();
      this.xrTitleLeakage = new XRTableCell();
      this.xrTable3 = new XRTable();
      this.xrTableRow11 = new XRTableRow();
      this.xrTableCell10 = new XRTableCell();
      this.xrTableCell11 = new XRTableCell();
      this.xrLblFlowCosts = new XRTableCell();
      this.xrLblLeakageAvg = new XRTableCell();
      this.xrLblLeakageSum = new XRTableCell();
      this.xrLblLeakageCosts = new XRTableCell();
      this.xrLimitOfLeakage = new XRLabel();
      this.xrLeakageLimit = new XRLabel();
      this.xrTotalFlowRate = new XRLabel();
      this.xrLabelPricePerUnit = new XRLabel();
      this.xrLabelTimespan = new XRLabel();
      this.xrTable1 = new XRTable();
      this.xrTableRow2 = new XRTableRow();
      this.xrTitelFullLoadTime = new XRTableCell();
      this.xrTitleEmptyLoadTime = new XRTableCell();
      this.xrTitleStopLoadTime = new XRTableCell();
      this.xrHeader4 = new XRTableCell();
      this.xrHeader5 = new XRTableCell();
      this.xrHeader6 = new XRTableCell();
      this.xrHeader7 = new XRTableCell();
      this.xrHeader8 = new XRTableCell();
      this.xrHeader9 = new XRTableCell();
      this.xrLblSpecPwrLoad = new XRTableCell();
      this.xrLblSpecPwr = new XRTableCell();
      this.xrLblFlowAvg = new XRTableCell();
      this.xrLblFlowMax = new XRTableCell();
      this.xrLblFlowSum = new XRTableCell();
      this.xrTableCell5 = new XRTableCell();
      this.xrTableCell6 = new XRTableCell();
      this.xrTitle = new XRLabel();
      this.xrDateTime = new XRLabel();
      this.xrTitleCompressorName = new XRLabel();
      this.PageFooter = new PageFooterBand();
      this.xrFileName = new XRLabel();
      this.xrExecutionTime = new XRLabel();
      this.xrPageInfo1 = new XRPageInfo();
      this.xrLabel1 = new XRLabel();
      this.xrTable10 = new XRTable();
      this.xrTableRow13 = new XRTableRow();
      this.xrTableCell41 = new XRTableCell();
      this.xrTableCell42 = new XRTableCell();
      this.xrTableCell43 = new XRTableCell();
      this.xrTable12 = new XRTable();
      this.xrTableRow16 = new XRTableRow();
      this.xrLeakageAvg = new XRTableCell();
      this.xrTableCell55 = new XRTableCell();
      this.xrTableCell56 = new XRTableCell();
      this.xrTable8 = new XRTable();
      this.xrTableRow9 = new XRTableRow();
      this.xrTableCell27 = new XRTableCell();
      this.xrTableCell28 = new XRTableCell();
      this.xrTable9 = new XRTable();
      this.xrTableRow1 = new XRTableRow();
      this.xrTableCell48 = new XRTableCell();
      this.xrTableCell53 = new XRTableCell();
      this.xrTableCell54 = new XRTableCell();
      this.xrTableCell57 = new XRTableCell();
      this.xrTableRow3 = new XRTableRow();
      this.xrTableCell58 = new XRTableCell();
      this.xrTableCell59 = new XRTableCell();
      this.xrTableCell60 = new XRTableCell();
      this.xrTableCell61 = new XRTableCell();
      this.xrTable11 = new XRTable();
      this.xrTableRow14 = new XRTableRow();
      this.xrTableCell35 = new XRTableCell();
      this.xrTableCell36 = new XRTableCell();
      this.xrTableCell38 = new XRTableCell();
      this.xrTableCell40 = new XRTableCell();
      this.xrTableRow15 = new XRTableRow();
      this.xrTableCell49 = new XRTableCell();
      this.xrTableCell50 = new XRTableCell();
      this.xrTableCell51 = new XRTableCell();
      this.xrTableCell52 = new XRTableCell();
      this.xrLabel3 = new XRLabel();
      this.xrTable7 = new XRTable();
      this.xrTableRow7 = new XRTableRow();
      this.xrTableCell21 = new XRTableCell();
      this.xrTableCell7 = new XRTableCell();
      this.xrTableCell15 = new XRTableCell();
      this.xrTableRow8 = new XRTableRow();
      this.xrTableCell24 = new XRTableCell();
      this.xrTableCell25 = new XRTableCell();
      this.xrTableCell26 = new XRTableCell();
      this.xrTable5 = new XRTable();
      this.xrTableRow5 = new XRTableRow();
      this.xrTableCell1 = new XRTableCell();
      this.xrTableCell2 = new XRTableCell();
      this.formattingRule1 = new FormattingRule();
      this.omCaaAnalysisDataSet1 = new OMCaaAnalysisDataSet();
      this.Detail1 = new DetailBand();
      this.DetailReport = new DetailReportBand();
      this.ReportFooter1 = new ReportFooterBand();
      this.xrFlowChannel = new XRLabel();
      this.xrTable2 = new XRTable();
      this.xrTableRow4 = new XRTableRow();
      this.xrRVPercentLoad = new XRTableCell();
      this.xrTableCell72 = new XRTableCell();
      this.xrTableCell67 = new XRTableCell();
      this.xrTableCell69 = new XRTableCell();
      this.xrRVSpecPwrLoad = new XRTableCell();
      this.xrRVSpecPwr = new XRTableCell();
      this.xrRVavg = new XRTableCell();
      this.xrRVmax = new XRTableCell();
      this.xrRVsum = new XRTableCell();
      this.xrTableCell77 = new XRTableCell();
      this.xrTableCell79 = new XRTableCell();
      this.xrTableCell76 = new XRTableCell();
      this.xrTableCell81 = new XRTableCell();
      this.xrRVCostsPerM3 = new XRTableCell();
      this.xrTableCell82 = new XRTableCell();
      this.xrTableCell83 = new XRTableCell();
      this.xrTableCell80 = new XRTableCell();
      this.xrTable18 = new XRTable();
      this.xrTableRow24 = new XRTableRow();
      this.xrTableCell20 = new XRTableCell();
      this.xrTableCell22 = new XRTableCell();
      this.xrTableCell23 = new XRTableCell();
      this.xrTableCell29 = new XRTableCell();
      this.xrTableCell30 = new XRTableCell();
      this.xrTableCell31 = new XRTableCell();
      this.xrTableCell32 = new XRTableCell();
      this.xrTableCell33 = new XRTableCell();
      this.xrTableCell34 = new XRTableCell();
      this.xrTableCell37 = new XRTableCell();
      this.xrTableCell3 = new XRTableCell();
      this.xrTableCell39 = new XRTableCell();
      this.xrTableCell44 = new XRTableCell();
      this.xrTableCell45 = new XRTableCell();
      this.xrTableCell46 = new XRTableCell();
      this.xrTableCell47 = new XRTableCell();
      this.xrTable19 = new XRTable();
      this.xrTableRow25 = new XRTableRow();
      this.xrReportSummary = new XRTableCell();
      this.xrTable17 = new XRTable();
      this.xrTableRow23 = new XRTableRow();
      this.xrTableCell8 = new XRTableCell();
      this.xrTableCell9 = new XRTableCell();
      this.xrTblCost = new XRTableCell();
      this.xrTblLimitOfLeakage = new XRTableCell();
      this.xrTblSumLeakage = new XRTableCell();
      this.xrTblCostLeakage = new XRTableCell();
      this.ReportHeader1 = new ReportHeaderBand();
      this.ReportHeader = new ReportHeaderBand();
      this.calcComprName = new CalculatedField();
      this.analysiscaa_TableAdapter = new TalroRen.Reports.OMCaaAnalysisDataSetTableAdapters.analysiscaa_TableAdapter();
      this.GroupHeader1 = new GroupHeaderBand();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.omCaaAnalysisDataSet1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      resources.ApplyResources(this.Detail, "Detail");
      this.Detail.Name = "Detail";
      this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      this.Detail.StylePriority.UseFont = false;
      this.Detail.StylePriority.UseForeColor = false;
      // 
      // TopMargin
      // 
      resources.ApplyResources(this.TopMargin, "TopMargin");
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      // 
      // BottomMargin
      // 
      resources.ApplyResources(this.BottomMargin, "BottomMargin");
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      // 
      // PageHeader
      // 
      this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrTariff2Data,
            this.xrTariff2,
            this.xrTariff1Data,
            this.xrTariff1,
            this.xrTimeSpanInHoursValue,
            this.xrLabelTimeSpanInHours,
            this.xrTable4,
            this.xrTable3,
            this.xrLimitOfLeakage,
            this.xrLeakageLimit,
            this.xrTotalFlowRate,
            this.xrLabelPricePerUnit,
            this.xrLabelTimespan,
            this.xrTable1,
            this.xrTitle,
            this.xrDateTime,
            this.xrTitleCompressorName});
      resources.ApplyResources(this.PageHeader, "PageHeader");
      this.PageHeader.Name = "PageHeader";
      this.PageHeader.StylePriority.UseFont = false;
      // 
      // xrTariff2Data
      // 
      this.xrTariff2Data.Borders = BorderSide.None;
      resources.ApplyResources(this.xrTariff2Data, "xrTariff2Data");
      this.xrTariff2Data.Multiline = true;
      this.xrTariff2Data.Name = "xrTariff2Data";
      this.xrTariff2Data.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrTariff2Data.StylePriority.UseBorders = false;
      this.xrTariff2Data.StylePriority.UseFont = false;
      this.xrTariff2Data.StylePriority.UseForeColor = false;
      this.xrTariff2Data.StylePriority.UsePadding = false;
      this.xrTariff2Data.StylePriority.UseTextAlignment = false;
      // 
      // xrTariff2
      // 
      this.xrTariff2.Borders = BorderSide.None;
      resources.ApplyResources(this.xrTariff2, "xrTariff2");
      this.xrTariff2.Name = "xrTariff2";
      this.xrTariff2.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrTariff2.StylePriority.UseBorders = false;
      this.xrTariff2.StylePriority.UseFont = false;
      this.xrTariff2.StylePriority.UseForeColor = false;
      this.xrTariff2.StylePriority.UsePadding = false;
      this.xrTariff2.StylePriority.UseTextAlignment = false;
      // 
      // xrTariff1Data
      // 
      this.xrTariff1Data.Borders = BorderSide.None;
      resources.ApplyResources(this.xrTariff1Data, "xrTariff1Data");
      this.xrTariff1Data.Multiline = true;
      this.xrTariff1Data.Name = "xrTariff1Data";
      this.xrTariff1Data.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrTariff1Data.StylePriority.UseBorders = false;
      this.xrTariff1Data.StylePriority.UseFont = false;
      this.xrTariff1Data.StylePriority.UseForeColor = false;
      this.xrTariff1Data.StylePriority.UsePadding = false;
      this.xrTariff1Data.StylePriority.UseTextAlignment = false;
      // 
      // xrTariff1
      // 
      this.xrTariff1.Borders = BorderSide.None;
      resources.ApplyResources(this.xrTariff1, "xrTariff1");
      this.xrTariff1.Name = "xrTariff1";
      this.xrTariff1.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrTariff1.StylePriority.UseBorders = false;
      this.xrTariff1.StylePriority.UseFont = false;
      this.xrTariff1.StylePriority.UseForeColor = false;
      this.xrTariff1.StylePriority.UsePadding = false;
      this.xrTariff1.StylePriority.UseTextAlignment = false;
      // 
      // xrTimeSpanInHoursValue
      // 
      this.xrTimeSpanInHoursValue.AutoWidth = true;
      this.xrTimeSpanInHoursValue.Borders = BorderSide.None;
      resources.ApplyResources(this.xrTimeSpanInHoursValue, "xrTimeSpanInHoursValue");
      this.xrTimeSpanInHoursValue.Name = "xrTimeSpanInHoursValue";
      this.xrTimeSpanInHoursValue.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrTimeSpanInHoursValue.StylePriority.UseBorders = false;
      this.xrTimeSpanInHoursValue.StylePriority.UseFont = false;
      this.xrTimeSpanInHoursValue.StylePriority.UseForeColor = false;
      this.xrTimeSpanInHoursValue.StylePriority.UsePadding = false;
      this.xrTimeSpanInHoursValue.StylePriority.UseTextAlignment = false;
      resources.ApplyResources(xrSummary1, "xrSummary1");
      xrSummary1.IgnoreNullValues = true;
      this.xrTimeSpanInHoursValue.Summary = xrSummary1;
      this.xrTimeSpanInHoursValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTimeSpanInHoursValue_BeforePrint);
      // 
      // xrLabelTimeSpanInHours
      // 
      this.xrLabelTimeSpanInHours.AutoWidth = true;
      this.xrLabelTimeSpanInHours.Borders = BorderSide.None;
      resources.ApplyResources(this.xrLabelTimeSpanInHours, "xrLabelTimeSpanInHours");
      this.xrLabelTimeSpanInHours.Name = "xrLabelTimeSpanInHours";
      this.xrLabelTimeSpanInHours.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrLabelTimeSpanInHours.StylePriority.UseBorders = false;
      this.xrLabelTimeSpanInHours.StylePriority.UseFont = false;
      this.xrLabelTimeSpanInHours.StylePriority.UseForeColor = false;
      this.xrLabelTimeSpanInHours.StylePriority.UsePadding = false;
      this.xrLabelTimeSpanInHours.StylePriority.UseTextAlignment = false;
      // 
      // xrTable4
      // 
      resources.ApplyResources(this.xrTable4, "xrTable4");
      this.xrTable4.Borders = BorderSide.All;
      this.xrTable4.Name = "xrTable4";
      this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow12});
      this.xrTable4.StylePriority.UseBackColor = false;
      this.xrTable4.StylePriority.UseBorders = false;
      this.xrTable4.StylePriority.UseFont = false;
      this.xrTable4.StylePriority.UseForeColor = false;
      this.xrTable4.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow12
      // 
      this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
            this.xrTitleCapacity,
            this.xrTitleLoads,
            this.xrTitleEnergy,
            this.xrTitleFlow,
            this.xrTitleCosts,
            this.xrTitleLeakage});
      resources.ApplyResources(this.xrTableRow12, "xrTableRow12");
      this.xrTableRow12.Name = "xrTableRow12";
      this.xrTableRow12.Weight = 1D;
      // 
      // xrTitleCapacity
      // 
      resources.ApplyResources(this.xrTitleCapacity, "xrTitleCapacity");
      this.xrTitleCapacity.Name = "xrTitleCapacity";
      this.xrTitleCapacity.Weight = 0.8122332318410173D;
      // 
      // xrTitleLoads
      // 
      resources.ApplyResources(this.xrTitleLoads, "xrTitleLoads");
      this.xrTitleLoads.Multiline = true;
      this.xrTitleLoads.Name = "xrTitleLoads";
      this.xrTitleLoads.Weight = 0.5414888096479267D;
      // 
      // xrTitleEnergy
      // 
      resources.ApplyResources(this.xrTitleEnergy, "xrTitleEnergy");
      this.xrTitleEnergy.Name = "xrTitleEnergy";
      this.xrTitleEnergy.Weight = 1.62446637206763D;
      // 
      // xrTitleFlow
      // 
      resources.ApplyResources(this.xrTitleFlow, "xrTitleFlow");
      this.xrTitleFlow.Name = "xrTitleFlow";
      this.xrTitleFlow.Weight = 0.8122331793421098D;
      // 
      // xrTitleCosts
      // 
      resources.ApplyResources(this.xrTitleCosts, "xrTitleCosts");
      this.xrTitleCosts.Name = "xrTitleCosts";
      this.xrTitleCosts.Weight = 1.3537127423216484D;
      // 
      // xrTitleLeakage
      // 
      resources.ApplyResources(this.xrTitleLeakage, "xrTitleLeakage");
      this.xrTitleLeakage.Name = "xrTitleLeakage";
      this.xrTitleLeakage.Weight = 0.8122428599966621D;
      // 
      // xrTable3
      // 
      resources.ApplyResources(this.xrTable3, "xrTable3");
      this.xrTable3.Borders = BorderSide.All;
      this.xrTable3.Name = "xrTable3";
      this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow11});
      this.xrTable3.StylePriority.UseBackColor = false;
      this.xrTable3.StylePriority.UseBorders = false;
      this.xrTable3.StylePriority.UseFont = false;
      this.xrTable3.StylePriority.UseForeColor = false;
      this.xrTable3.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow11
      // 
      this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrLblFlowCosts,
            this.xrLblLeakageAvg,
            this.xrLblLeakageSum,
            this.xrLblLeakageCosts});
      resources.ApplyResources(this.xrTableRow11, "xrTableRow11");
      this.xrTableRow11.Name = "xrTableRow11";
      this.xrTableRow11.Weight = 1D;
      // 
      // xrTableCell10
      // 
      this.xrTableCell10.Angle = 90F;
      this.xrTableCell10.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrTableCell10, "xrTableCell10");
      this.xrTableCell10.Name = "xrTableCell10";
      this.xrTableCell10.StylePriority.UseBorders = false;
      this.xrTableCell10.Weight = 0.32500303996534774D;
      // 
      // xrTableCell11
      // 
      this.xrTableCell11.Angle = 90F;
      this.xrTableCell11.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrTableCell11, "xrTableCell11");
      this.xrTableCell11.Multiline = true;
      this.xrTableCell11.Name = "xrTableCell11";
      this.xrTableCell11.StylePriority.UseBorders = false;
      this.xrTableCell11.Weight = 0.32500303946353437D;
      // 
      // xrLblFlowCosts
      // 
      this.xrLblFlowCosts.Angle = 90F;
      this.xrLblFlowCosts.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      this.xrLblFlowCosts.BorderWidth = 1;
      resources.ApplyResources(this.xrLblFlowCosts, "xrLblFlowCosts");
      this.xrLblFlowCosts.Name = "xrLblFlowCosts";
      this.xrLblFlowCosts.StylePriority.UseBorders = false;
      this.xrLblFlowCosts.StylePriority.UseBorderWidth = false;
      this.xrLblFlowCosts.Weight = 0.32500305300359833D;
      // 
      // xrLblLeakageAvg
      // 
      this.xrLblLeakageAvg.Angle = 90F;
      this.xrLblLeakageAvg.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblLeakageAvg, "xrLblLeakageAvg");
      this.xrLblLeakageAvg.Name = "xrLblLeakageAvg";
      this.xrLblLeakageAvg.StylePriority.UseBorders = false;
      this.xrLblLeakageAvg.Weight = 0.3250030358300639D;
      // 
      // xrLblLeakageSum
      // 
      this.xrLblLeakageSum.Angle = 90F;
      this.xrLblLeakageSum.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblLeakageSum, "xrLblLeakageSum");
      this.xrLblLeakageSum.Name = "xrLblLeakageSum";
      this.xrLblLeakageSum.StylePriority.UseBorders = false;
      this.xrLblLeakageSum.Weight = 0.3250030630314995D;
      // 
      // xrLblLeakageCosts
      // 
      this.xrLblLeakageCosts.Angle = 90F;
      this.xrLblLeakageCosts.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblLeakageCosts, "xrLblLeakageCosts");
      this.xrLblLeakageCosts.Name = "xrLblLeakageCosts";
      this.xrLblLeakageCosts.StylePriority.UseBorders = false;
      this.xrLblLeakageCosts.Weight = 0.32500299923287784D;
      // 
      // xrLimitOfLeakage
      // 
      this.xrLimitOfLeakage.Borders = BorderSide.None;
      resources.ApplyResources(this.xrLimitOfLeakage, "xrLimitOfLeakage");
      this.xrLimitOfLeakage.Name = "xrLimitOfLeakage";
      this.xrLimitOfLeakage.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrLimitOfLeakage.StylePriority.UseBorders = false;
      this.xrLimitOfLeakage.StylePriority.UseFont = false;
      this.xrLimitOfLeakage.StylePriority.UseForeColor = false;
      this.xrLimitOfLeakage.StylePriority.UsePadding = false;
      this.xrLimitOfLeakage.StylePriority.UseTextAlignment = false;
      // 
      // xrLeakageLimit
      // 
      this.xrLeakageLimit.Borders = BorderSide.None;
      resources.ApplyResources(this.xrLeakageLimit, "xrLeakageLimit");
      this.xrLeakageLimit.Name = "xrLeakageLimit";
      this.xrLeakageLimit.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrLeakageLimit.StylePriority.UseBorders = false;
      this.xrLeakageLimit.StylePriority.UseFont = false;
      this.xrLeakageLimit.StylePriority.UseForeColor = false;
      this.xrLeakageLimit.StylePriority.UsePadding = false;
      this.xrLeakageLimit.StylePriority.UseTextAlignment = false;
      // 
      // xrTotalFlowRate
      // 
      this.xrTotalFlowRate.Borders = BorderSide.None;
      resources.ApplyResources(this.xrTotalFlowRate, "xrTotalFlowRate");
      this.xrTotalFlowRate.Name = "xrTotalFlowRate";
      this.xrTotalFlowRate.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrTotalFlowRate.StylePriority.UseBorders = false;
      this.xrTotalFlowRate.StylePriority.UseFont = false;
      this.xrTotalFlowRate.StylePriority.UseForeColor = false;
      this.xrTotalFlowRate.StylePriority.UsePadding = false;
      this.xrTotalFlowRate.StylePriority.UseTextAlignment = false;
      // 
      // xrLabelPricePerUnit
      // 
      this.xrLabelPricePerUnit.Borders = BorderSide.None;
      resources.ApplyResources(this.xrLabelPricePerUnit, "xrLabelPricePerUnit");
      this.xrLabelPricePerUnit.Name = "xrLabelPricePerUnit";
      this.xrLabelPricePerUnit.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrLabelPricePerUnit.StylePriority.UseBorders = false;
      this.xrLabelPricePerUnit.StylePriority.UseFont = false;
      this.xrLabelPricePerUnit.StylePriority.UseForeColor = false;
      this.xrLabelPricePerUnit.StylePriority.UsePadding = false;
      this.xrLabelPricePerUnit.StylePriority.UseTextAlignment = false;
      // 
      // xrLabelTimespan
      // 
      this.xrLabelTimespan.Borders = BorderSide.None;
      resources.ApplyResources(this.xrLabelTimespan, "xrLabelTimespan");
      this.xrLabelTimespan.Name = "xrLabelTimespan";
      this.xrLabelTimespan.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrLabelTimespan.StylePriority.UseBorders = false;
      this.xrLabelTimespan.StylePriority.UseFont = false;
      this.xrLabelTimespan.StylePriority.UseForeColor = false;
      this.xrLabelTimespan.StylePriority.UsePadding = false;
      this.xrLabelTimespan.StylePriority.UseTextAlignment = false;
      // 
      // xrTable1
      // 
      resources.ApplyResources(this.xrTable1, "xrTable1");
      this.xrTable1.Borders = BorderSide.All;
      this.xrTable1.Name = "xrTable1";
      this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
      this.xrTable1.StylePriority.UseBackColor = false;
      this.xrTable1.StylePriority.UseBorders = false;
      this.xrTable1.StylePriority.UseFont = false;
      this.xrTable1.StylePriority.UseForeColor = false;
      this.xrTable1.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow2
      // 
      this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTitelFullLoadTime,
            this.xrTitleEmptyLoadTime,
            this.xrTitleStopLoadTime,
            this.xrHeader4,
            this.xrHeader5,
            this.xrHeader6,
            this.xrHeader7,
            this.xrHeader8,
            this.xrHeader9,
            this.xrLblSpecPwrLoad,
            this.xrLblSpecPwr,
            this.xrLblFlowAvg,
            this.xrLblFlowMax,
            this.xrLblFlowSum,
            this.xrTableCell5,
            this.xrTableCell6});
      resources.ApplyResources(this.xrTableRow2, "xrTableRow2");
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.Weight = 1D;
      // 
      // xrTitelFullLoadTime
      // 
      this.xrTitelFullLoadTime.Angle = 90F;
      this.xrTitelFullLoadTime.Borders = BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrTitelFullLoadTime, "xrTitelFullLoadTime");
      this.xrTitelFullLoadTime.Name = "xrTitelFullLoadTime";
      this.xrTitelFullLoadTime.StylePriority.UseBorders = false;
      this.xrTitelFullLoadTime.Weight = 0.38885762355045883D;
      // 
      // xrTitleEmptyLoadTime
      // 
      this.xrTitleEmptyLoadTime.Angle = 90F;
      this.xrTitleEmptyLoadTime.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrTitleEmptyLoadTime, "xrTitleEmptyLoadTime");
      this.xrTitleEmptyLoadTime.Multiline = true;
      this.xrTitleEmptyLoadTime.Name = "xrTitleEmptyLoadTime";
      this.xrTitleEmptyLoadTime.StylePriority.UseBorders = false;
      this.xrTitleEmptyLoadTime.Weight = 0.3888576240929358D;
      // 
      // xrTitleStopLoadTime
      // 
      this.xrTitleStopLoadTime.Angle = 90F;
      this.xrTitleStopLoadTime.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrTitleStopLoadTime, "xrTitleStopLoadTime");
      this.xrTitleStopLoadTime.Name = "xrTitleStopLoadTime";
      this.xrTitleStopLoadTime.StylePriority.UseBorders = false;
      this.xrTitleStopLoadTime.Weight = 0.38885763044343225D;
      // 
      // xrHeader4
      // 
      this.xrHeader4.Angle = 90F;
      this.xrHeader4.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrHeader4, "xrHeader4");
      this.xrHeader4.Name = "xrHeader4";
      this.xrHeader4.StylePriority.UseBorders = false;
      this.xrHeader4.Weight = 0.3888576260417991D;
      // 
      // xrHeader5
      // 
      this.xrHeader5.Angle = 90F;
      this.xrHeader5.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrHeader5, "xrHeader5");
      this.xrHeader5.Name = "xrHeader5";
      this.xrHeader5.StylePriority.UseBorders = false;
      this.xrHeader5.Weight = 0.3888576056956201D;
      // 
      // xrHeader6
      // 
      this.xrHeader6.Angle = 90F;
      this.xrHeader6.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrHeader6, "xrHeader6");
      this.xrHeader6.Name = "xrHeader6";
      this.xrHeader6.StylePriority.UseBorders = false;
      this.xrHeader6.Weight = 0.3888576513270008D;
      // 
      // xrHeader7
      // 
      this.xrHeader7.Angle = 90F;
      this.xrHeader7.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrHeader7, "xrHeader7");
      this.xrHeader7.Name = "xrHeader7";
      this.xrHeader7.StylePriority.UseBorders = false;
      this.xrHeader7.Weight = 0.38885760569561917D;
      // 
      // xrHeader8
      // 
      this.xrHeader8.Angle = 90F;
      this.xrHeader8.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrHeader8, "xrHeader8");
      this.xrHeader8.Name = "xrHeader8";
      this.xrHeader8.StylePriority.UseBorders = false;
      this.xrHeader8.Weight = 0.38885765618631785D;
      // 
      // xrHeader9
      // 
      this.xrHeader9.Angle = 90F;
      this.xrHeader9.Borders = BorderSide.Left | BorderSide.Bottom;
      resources.ApplyResources(this.xrHeader9, "xrHeader9");
      this.xrHeader9.Name = "xrHeader9";
      this.xrHeader9.StylePriority.UseBorders = false;
      this.xrHeader9.Weight = 0.3888576396957859D;
      // 
      // xrLblSpecPwrLoad
      // 
      this.xrLblSpecPwrLoad.Angle = 90F;
      this.xrLblSpecPwrLoad.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblSpecPwrLoad, "xrLblSpecPwrLoad");
      this.xrLblSpecPwrLoad.Name = "xrLblSpecPwrLoad";
      this.xrLblSpecPwrLoad.StylePriority.UseBorders = false;
      this.xrLblSpecPwrLoad.Weight = 0.3888576138454453D;
      // 
      // xrLblSpecPwr
      // 
      this.xrLblSpecPwr.Angle = 90F;
      this.xrLblSpecPwr.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblSpecPwr, "xrLblSpecPwr");
      this.xrLblSpecPwr.Name = "xrLblSpecPwr";
      this.xrLblSpecPwr.StylePriority.UseBorders = false;
      this.xrLblSpecPwr.Weight = 0.3888575878896439D;
      // 
      // xrLblFlowAvg
      // 
      this.xrLblFlowAvg.Angle = 90F;
      this.xrLblFlowAvg.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblFlowAvg, "xrLblFlowAvg");
      this.xrLblFlowAvg.Name = "xrLblFlowAvg";
      this.xrLblFlowAvg.StylePriority.UseBorders = false;
      this.xrLblFlowAvg.Weight = 0.38885761645442707D;
      // 
      // xrLblFlowMax
      // 
      this.xrLblFlowMax.Angle = 90F;
      this.xrLblFlowMax.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblFlowMax, "xrLblFlowMax");
      this.xrLblFlowMax.Name = "xrLblFlowMax";
      this.xrLblFlowMax.StylePriority.UseBorders = false;
      this.xrLblFlowMax.Weight = 0.3888576173034073D;
      // 
      // xrLblFlowSum
      // 
      this.xrLblFlowSum.Angle = 90F;
      this.xrLblFlowSum.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrLblFlowSum, "xrLblFlowSum");
      this.xrLblFlowSum.Name = "xrLblFlowSum";
      this.xrLblFlowSum.StylePriority.UseBorders = false;
      this.xrLblFlowSum.Weight = 0.38885761422386284D;
      // 
      // xrTableCell5
      // 
      this.xrTableCell5.Angle = 90F;
      this.xrTableCell5.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrTableCell5, "xrTableCell5");
      this.xrTableCell5.Name = "xrTableCell5";
      this.xrTableCell5.StylePriority.UseBorders = false;
      this.xrTableCell5.Weight = 0.38885761320320905D;
      // 
      // xrTableCell6
      // 
      this.xrTableCell6.Angle = 90F;
      this.xrTableCell6.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      resources.ApplyResources(this.xrTableCell6, "xrTableCell6");
      this.xrTableCell6.Name = "xrTableCell6";
      this.xrTableCell6.StylePriority.UseBorders = false;
      this.xrTableCell6.Weight = 0.38885823021073185D;
      // 
      // xrTitle
      // 
      this.xrTitle.Borders = BorderSide.None;
      resources.ApplyResources(this.xrTitle, "xrTitle");
      this.xrTitle.Name = "xrTitle";
      this.xrTitle.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      this.xrTitle.StylePriority.UseBorders = false;
      this.xrTitle.StylePriority.UseFont = false;
      this.xrTitle.StylePriority.UseForeColor = false;
      // 
      // xrDateTime
      // 
      this.xrDateTime.Borders = BorderSide.None;
      resources.ApplyResources(this.xrDateTime, "xrDateTime");
      this.xrDateTime.Name = "xrDateTime";
      this.xrDateTime.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
      this.xrDateTime.StylePriority.UseBorders = false;
      this.xrDateTime.StylePriority.UseFont = false;
      this.xrDateTime.StylePriority.UseForeColor = false;
      this.xrDateTime.StylePriority.UsePadding = false;
      this.xrDateTime.StylePriority.UseTextAlignment = false;
      this.xrDateTime.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDateTime_BeforePrint);
      // 
      // xrTitleCompressorName
      // 
      resources.ApplyResources(this.xrTitleCompressorName, "xrTitleCompressorName");
      this.xrTitleCompressorName.Borders = BorderSide.All;
      this.xrTitleCompressorName.BorderWidth = 1;
      this.xrTitleCompressorName.KeepTogether = true;
      this.xrTitleCompressorName.Multiline = true;
      this.xrTitleCompressorName.Name = "xrTitleCompressorName";
      this.xrTitleCompressorName.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      this.xrTitleCompressorName.StylePriority.UseBackColor = false;
      this.xrTitleCompressorName.StylePriority.UseBorderColor = false;
      this.xrTitleCompressorName.StylePriority.UseBorders = false;
      this.xrTitleCompressorName.StylePriority.UseBorderWidth = false;
      this.xrTitleCompressorName.StylePriority.UseFont = false;
      this.xrTitleCompressorName.StylePriority.UseForeColor = false;
      this.xrTitleCompressorName.StylePriority.UseTextAlignment = false;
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
      // xrFileName
      // 
      resources.ApplyResources(this.xrFileName, "xrFileName");
      this.xrFileName.Name = "xrFileName";
      this.xrFileName.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      this.xrFileName.StylePriority.UseBorderColor = false;
      this.xrFileName.StylePriority.UseFont = false;
      this.xrFileName.StylePriority.UseTextAlignment = false;
      // 
      // xrExecutionTime
      // 
      this.xrExecutionTime.Borders = BorderSide.None;
      resources.ApplyResources(this.xrExecutionTime, "xrExecutionTime");
      this.xrExecutionTime.Name = "xrExecutionTime";
      this.xrExecutionTime.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      this.xrExecutionTime.StylePriority.UseBorders = false;
      this.xrExecutionTime.StylePriority.UseFont = false;
      this.xrExecutionTime.StylePriority.UseTextAlignment = false;
      // 
      // xrPageInfo1
      // 
      this.xrPageInfo1.Borders = BorderSide.None;
      resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
      this.xrPageInfo1.Name = "xrPageInfo1";
      this.xrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      this.xrPageInfo1.StylePriority.UseBorders = false;
      this.xrPageInfo1.StylePriority.UseFont = false;
      this.xrPageInfo1.StylePriority.UseTextAlignment = false;
      // 
      // xrLabel1
      // 
      this.xrLabel1.Borders = BorderSide.All;
      this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.calcComprName")});
      resources.ApplyResources(this.xrLabel1, "xrLabel1");
      this.xrLabel1.Name = "xrLabel1";
      this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel1.StylePriority.UseBackColor = false;
      this.xrLabel1.StylePriority.UseFont = false;
      this.xrLabel1.StylePriority.UseForeColor = false;
      this.xrLabel1.StylePriority.UseTextAlignment = false;
      // 
      // xrTable10
      // 
      this.xrTable10.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTable10, "xrTable10");
      this.xrTable10.Name = "xrTable10";
      this.xrTable10.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow13});
      this.xrTable10.StylePriority.UseBackColor = false;
      this.xrTable10.StylePriority.UseBorders = false;
      this.xrTable10.StylePriority.UseFont = false;
      this.xrTable10.StylePriority.UseForeColor = false;
      this.xrTable10.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow13
      // 
      this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43});
      resources.ApplyResources(this.xrTableRow13, "xrTableRow13");
      this.xrTableRow13.Name = "xrTableRow13";
      this.xrTableRow13.Weight = 1D;
      // 
      // xrTableCell41
      // 
      this.xrTableCell41.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Avg", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell41, "xrTableCell41");
      this.xrTableCell41.Name = "xrTableCell41";
      this.xrTableCell41.Weight = 1D;
      // 
      // xrTableCell42
      // 
      this.xrTableCell42.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Max", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell42, "xrTableCell42");
      this.xrTableCell42.Name = "xrTableCell42";
      this.xrTableCell42.Weight = 1D;
      // 
      // xrTableCell43
      // 
      this.xrTableCell43.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Sum", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell43, "xrTableCell43");
      this.xrTableCell43.Name = "xrTableCell43";
      this.xrTableCell43.Weight = 1D;
      // 
      // xrTable12
      // 
      this.xrTable12.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTable12, "xrTable12");
      this.xrTable12.Name = "xrTable12";
      this.xrTable12.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow16});
      this.xrTable12.StylePriority.UseBackColor = false;
      this.xrTable12.StylePriority.UseBorders = false;
      this.xrTable12.StylePriority.UseFont = false;
      this.xrTable12.StylePriority.UseForeColor = false;
      this.xrTable12.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow16
      // 
      this.xrTableRow16.Cells.AddRange(new XRTableCell[] {
            this.xrLeakageAvg,
            this.xrTableCell55,
            this.xrTableCell56});
      resources.ApplyResources(this.xrTableRow16, "xrTableRow16");
      this.xrTableRow16.Name = "xrTableRow16";
      this.xrTableRow16.Weight = 1D;
      // 
      // xrLeakageAvg
      // 
      resources.ApplyResources(this.xrLeakageAvg, "xrLeakageAvg");
      this.xrLeakageAvg.Name = "xrLeakageAvg";
      this.xrLeakageAvg.Weight = 1D;
      // 
      // xrTableCell55
      // 
      resources.ApplyResources(this.xrTableCell55, "xrTableCell55");
      this.xrTableCell55.Name = "xrTableCell55";
      this.xrTableCell55.Weight = 1D;
      // 
      // xrTableCell56
      // 
      resources.ApplyResources(this.xrTableCell56, "xrTableCell56");
      this.xrTableCell56.Name = "xrTableCell56";
      this.xrTableCell56.Weight = 1D;
      // 
      // xrTable8
      // 
      this.xrTable8.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTable8, "xrTable8");
      this.xrTable8.Name = "xrTable8";
      this.xrTable8.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow9});
      this.xrTable8.StylePriority.UseBackColor = false;
      this.xrTable8.StylePriority.UseBorders = false;
      this.xrTable8.StylePriority.UseFont = false;
      this.xrTable8.StylePriority.UseForeColor = false;
      this.xrTable8.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow9
      // 
      this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28});
      resources.ApplyResources(this.xrTableRow9, "xrTableRow9");
      this.xrTableRow9.Name = "xrTableRow9";
      this.xrTableRow9.Weight = 2D;
      // 
      // xrTableCell27
      // 
      this.xrTableCell27.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.CntStarts", "{0:0}")});
      resources.ApplyResources(this.xrTableCell27, "xrTableCell27");
      this.xrTableCell27.Name = "xrTableCell27";
      this.xrTableCell27.Weight = 1.5794569151189761D;
      // 
      // xrTableCell28
      // 
      this.xrTableCell28.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.CntLoads", "{0:0}")});
      resources.ApplyResources(this.xrTableCell28, "xrTableCell28");
      this.xrTableCell28.Name = "xrTableCell28";
      this.xrTableCell28.Weight = 1.5794550525770974D;
      // 
      // xrTable9
      // 
      this.xrTable9.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTable9, "xrTable9");
      this.xrTable9.Name = "xrTable9";
      this.xrTable9.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3});
      this.xrTable9.StylePriority.UseBackColor = false;
      this.xrTable9.StylePriority.UseBorders = false;
      this.xrTable9.StylePriority.UseFont = false;
      this.xrTable9.StylePriority.UseForeColor = false;
      this.xrTable9.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow1
      // 
      this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell48,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell57});
      resources.ApplyResources(this.xrTableRow1, "xrTableRow1");
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.Weight = 1D;
      // 
      // xrTableCell48
      // 
      this.xrTableCell48.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell48, "xrTableCell48");
      this.xrTableCell48.Name = "xrTableCell48";
      this.xrTableCell48.Weight = 0.7499988919700862D;
      // 
      // xrTableCell53
      // 
      this.xrTableCell53.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_NoLoad", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell53, "xrTableCell53");
      this.xrTableCell53.Name = "xrTableCell53";
      this.xrTableCell53.Weight = 0.7500007242244775D;
      // 
      // xrTableCell54
      // 
      this.xrTableCell54.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_StopLoad", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell54, "xrTableCell54");
      this.xrTableCell54.Name = "xrTableCell54";
      this.xrTableCell54.Weight = 0.7499996962926145D;
      // 
      // xrTableCell57
      // 
      this.xrTableCell57.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_Sum", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell57, "xrTableCell57");
      this.xrTableCell57.Name = "xrTableCell57";
      this.xrTableCell57.Weight = 0.7500006875128218D;
      // 
      // xrTableRow3
      // 
      this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61});
      resources.ApplyResources(this.xrTableRow3, "xrTableRow3");
      this.xrTableRow3.Name = "xrTableRow3";
      this.xrTableRow3.Weight = 1D;
      // 
      // xrTableCell58
      // 
      this.xrTableCell58.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell58, "xrTableCell58");
      this.xrTableCell58.Name = "xrTableCell58";
      this.xrTableCell58.Weight = 0.7499980909842328D;
      // 
      // xrTableCell59
      // 
      this.xrTableCell59.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_NoLoad_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell59, "xrTableCell59");
      this.xrTableCell59.Name = "xrTableCell59";
      this.xrTableCell59.Weight = 0.7500023261961843D;
      // 
      // xrTableCell60
      // 
      this.xrTableCell60.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_StopLoad_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell60, "xrTableCell60");
      this.xrTableCell60.Name = "xrTableCell60";
      this.xrTableCell60.Weight = 0.7499988953067611D;
      // 
      // xrTableCell61
      // 
      this.xrTableCell61.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_Sum_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell61, "xrTableCell61");
      this.xrTableCell61.Name = "xrTableCell61";
      this.xrTableCell61.Weight = 0.7500006875128218D;
      // 
      // xrTable11
      // 
      this.xrTable11.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTable11, "xrTable11");
      this.xrTable11.Name = "xrTable11";
      this.xrTable11.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow14,
            this.xrTableRow15});
      this.xrTable11.StylePriority.UseBackColor = false;
      this.xrTable11.StylePriority.UseBorders = false;
      this.xrTable11.StylePriority.UseFont = false;
      this.xrTable11.StylePriority.UseForeColor = false;
      this.xrTable11.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow14
      // 
      this.xrTableRow14.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell38,
            this.xrTableCell40});
      resources.ApplyResources(this.xrTableRow14, "xrTableRow14");
      this.xrTableRow14.Name = "xrTableRow14";
      this.xrTableRow14.Weight = 1D;
      // 
      // xrTableCell35
      // 
      this.xrTableCell35.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_FullLoad", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell35, "xrTableCell35");
      this.xrTableCell35.Name = "xrTableCell35";
      this.xrTableCell35.Weight = 0.7500002616554524D;
      // 
      // xrTableCell36
      // 
      this.xrTableCell36.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_NoLoad", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell36, "xrTableCell36");
      this.xrTableCell36.Name = "xrTableCell36";
      this.xrTableCell36.Weight = 0.7499969776122924D;
      // 
      // xrTableCell38
      // 
      this.xrTableCell38.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_StopLoad", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell38, "xrTableCell38");
      this.xrTableCell38.Name = "xrTableCell38";
      this.xrTableCell38.Weight = 0.7500025878528226D;
      // 
      // xrTableCell40
      // 
      this.xrTableCell40.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_Sum", "{0:0.00}")});
      resources.ApplyResources(this.xrTableCell40, "xrTableCell40");
      this.xrTableCell40.Name = "xrTableCell40";
      this.xrTableCell40.Weight = 0.7500001728794324D;
      // 
      // xrTableRow15
      // 
      this.xrTableRow15.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell51,
            this.xrTableCell52});
      resources.ApplyResources(this.xrTableRow15, "xrTableRow15");
      this.xrTableRow15.Name = "xrTableRow15";
      this.xrTableRow15.Weight = 1D;
      // 
      // xrTableCell49
      // 
      this.xrTableCell49.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_FullLoad_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell49, "xrTableCell49");
      this.xrTableCell49.Name = "xrTableCell49";
      this.xrTableCell49.Weight = 0.7500018436030781D;
      // 
      // xrTableCell50
      // 
      this.xrTableCell50.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_NoLoad_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell50, "xrTableCell50");
      this.xrTableCell50.Name = "xrTableCell50";
      this.xrTableCell50.Weight = 0.7499977986231892D;
      // 
      // xrTableCell51
      // 
      this.xrTableCell51.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_StopLoad_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell51, "xrTableCell51");
      this.xrTableCell51.Name = "xrTableCell51";
      this.xrTableCell51.Weight = 0.7500001548573871D;
      // 
      // xrTableCell52
      // 
      this.xrTableCell52.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_Sum_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell52, "xrTableCell52");
      this.xrTableCell52.Name = "xrTableCell52";
      this.xrTableCell52.Weight = 0.7500002029163456D;
      // 
      // xrLabel3
      // 
      this.xrLabel3.Borders = BorderSide.All;
      this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_Per_QubicMetre", "{0:0.000}")});
      resources.ApplyResources(this.xrLabel3, "xrLabel3");
      this.xrLabel3.Name = "xrLabel3";
      this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel3.StylePriority.UseBorders = false;
      this.xrLabel3.StylePriority.UseFont = false;
      this.xrLabel3.StylePriority.UseTextAlignment = false;
      // 
      // xrTable7
      // 
      this.xrTable7.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTable7, "xrTable7");
      this.xrTable7.Name = "xrTable7";
      this.xrTable7.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8});
      this.xrTable7.StylePriority.UseBackColor = false;
      this.xrTable7.StylePriority.UseBorders = false;
      this.xrTable7.StylePriority.UseFont = false;
      this.xrTable7.StylePriority.UseForeColor = false;
      this.xrTable7.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow7
      // 
      this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell7,
            this.xrTableCell15});
      resources.ApplyResources(this.xrTableRow7, "xrTableRow7");
      this.xrTableRow7.Name = "xrTableRow7";
      this.xrTableRow7.Weight = 1D;
      // 
      // xrTableCell21
      // 
      this.xrTableCell21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.LoadFull_Time", "{0:0.0}")});
      resources.ApplyResources(this.xrTableCell21, "xrTableCell21");
      this.xrTableCell21.Name = "xrTableCell21";
      this.xrTableCell21.Weight = 1D;
      // 
      // xrTableCell7
      // 
      this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.LoadNo_Full_Time", "{0:0.0}")});
      resources.ApplyResources(this.xrTableCell7, "xrTableCell7");
      this.xrTableCell7.Name = "xrTableCell7";
      this.xrTableCell7.Weight = 1D;
      // 
      // xrTableCell15
      // 
      this.xrTableCell15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.StopLoad_Time", "{0:0.0}")});
      resources.ApplyResources(this.xrTableCell15, "xrTableCell15");
      this.xrTableCell15.Name = "xrTableCell15";
      this.xrTableCell15.Weight = 1D;
      // 
      // xrTableRow8
      // 
      this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26});
      resources.ApplyResources(this.xrTableRow8, "xrTableRow8");
      this.xrTableRow8.Name = "xrTableRow8";
      this.xrTableRow8.Weight = 1D;
      // 
      // xrTableCell24
      // 
      this.xrTableCell24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.LoadFull_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell24, "xrTableCell24");
      this.xrTableCell24.Name = "xrTableCell24";
      this.xrTableCell24.Weight = 1D;
      // 
      // xrTableCell25
      // 
      this.xrTableCell25.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.LoadNo_Full_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell25, "xrTableCell25");
      this.xrTableCell25.Name = "xrTableCell25";
      this.xrTableCell25.Weight = 1D;
      // 
      // xrTableCell26
      // 
      this.xrTableCell26.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.StopLoad_Percent", "{0:0.00%}")});
      resources.ApplyResources(this.xrTableCell26, "xrTableCell26");
      this.xrTableCell26.Name = "xrTableCell26";
      this.xrTableCell26.Weight = 1D;
      // 
      // xrTable5
      // 
      this.xrTable5.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTable5, "xrTable5");
      this.xrTable5.Name = "xrTable5";
      this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
      this.xrTable5.StylePriority.UseBackColor = false;
      this.xrTable5.StylePriority.UseBorders = false;
      this.xrTable5.StylePriority.UseFont = false;
      this.xrTable5.StylePriority.UseForeColor = false;
      this.xrTable5.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow5
      // 
      this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
      resources.ApplyResources(this.xrTableRow5, "xrTableRow5");
      this.xrTableRow5.Name = "xrTableRow5";
      this.xrTableRow5.Weight = 1D;
      // 
      // xrTableCell1
      // 
      this.xrTableCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power_Load", "{0:0.000}")});
      resources.ApplyResources(this.xrTableCell1, "xrTableCell1");
      this.xrTableCell1.Name = "xrTableCell1";
      this.xrTableCell1.Weight = 0.6666666370005094D;
      // 
      // xrTableCell2
      // 
      this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power", "{0:0.000}")});
      resources.ApplyResources(this.xrTableCell2, "xrTableCell2");
      this.xrTableCell2.Name = "xrTableCell2";
      this.xrTableCell2.Weight = 0.6666666370005094D;
      // 
      // formattingRule1
      // 
      this.formattingRule1.DataSource = this.omCaaAnalysisDataSet1;
      this.formattingRule1.Name = "formattingRule1";
      // 
      // omCaaAnalysisDataSet1
      // 
      this.omCaaAnalysisDataSet1.DataSetName = "OMCaaAnalysisDataSet";
      this.omCaaAnalysisDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // Detail1
      // 
      this.Detail1.Borders = BorderSide.All;
      this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrTable7,
            this.xrLabel3,
            this.xrTable11,
            this.xrTable9,
            this.xrTable8,
            this.xrTable12,
            this.xrTable10,
            this.xrTable5});
      resources.ApplyResources(this.Detail1, "Detail1");
      this.Detail1.Name = "Detail1";
      this.Detail1.StylePriority.UseBackColor = false;
      this.Detail1.StylePriority.UseBorders = false;
      // 
      // DetailReport
      // 
      this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1,
            this.ReportFooter1,
            this.ReportHeader1});
      this.DetailReport.DataSource = this.omCaaAnalysisDataSet1;
      this.DetailReport.DetailPrintCount = 1;
      this.DetailReport.DetailPrintCountOnEmptyDataSource = 0;
      resources.ApplyResources(this.DetailReport, "DetailReport");
      this.DetailReport.Level = 0;
      this.DetailReport.Name = "DetailReport";
      // 
      // ReportFooter1
      // 
      this.ReportFooter1.Controls.AddRange(new XRControl[] {
            this.xrFlowChannel,
            this.xrTable2,
            this.xrTable18,
            this.xrTable19,
            this.xrTable17});
      resources.ApplyResources(this.ReportFooter1, "ReportFooter1");
      this.ReportFooter1.Name = "ReportFooter1";
      // 
      // xrFlowChannel
      // 
      resources.ApplyResources(this.xrFlowChannel, "xrFlowChannel");
      this.xrFlowChannel.Borders = BorderSide.All;
      this.xrFlowChannel.Name = "xrFlowChannel";
      this.xrFlowChannel.Padding = new PaddingInfo(20, 5, 0, 0, 254F);
      this.xrFlowChannel.StylePriority.UseBackColor = false;
      this.xrFlowChannel.StylePriority.UseBorders = false;
      this.xrFlowChannel.StylePriority.UseFont = false;
      this.xrFlowChannel.StylePriority.UsePadding = false;
      this.xrFlowChannel.StylePriority.UseTextAlignment = false;
      this.xrFlowChannel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFlowChannel_BeforePrint);
      // 
      // xrTable2
      // 
      resources.ApplyResources(this.xrTable2, "xrTable2");
      this.xrTable2.Borders = BorderSide.All;
      this.xrTable2.Name = "xrTable2";
      this.xrTable2.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
      this.xrTable2.StylePriority.UseBackColor = false;
      this.xrTable2.StylePriority.UseBorders = false;
      this.xrTable2.StylePriority.UseFont = false;
      this.xrTable2.StylePriority.UsePadding = false;
      this.xrTable2.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow4
      // 
      this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrRVPercentLoad,
            this.xrTableCell72,
            this.xrTableCell67,
            this.xrTableCell69,
            this.xrRVSpecPwrLoad,
            this.xrRVSpecPwr,
            this.xrRVavg,
            this.xrRVmax,
            this.xrRVsum,
            this.xrTableCell77,
            this.xrTableCell79,
            this.xrTableCell76,
            this.xrTableCell81,
            this.xrRVCostsPerM3,
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrTableCell80});
      resources.ApplyResources(this.xrTableRow4, "xrTableRow4");
      this.xrTableRow4.Name = "xrTableRow4";
      this.xrTableRow4.Weight = 1D;
      // 
      // xrRVPercentLoad
      // 
      resources.ApplyResources(this.xrRVPercentLoad, "xrRVPercentLoad");
      this.xrRVPercentLoad.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad_Percent")});
      this.xrRVPercentLoad.Name = "xrRVPercentLoad";
      this.xrRVPercentLoad.StylePriority.UseBackColor = false;
      this.xrRVPercentLoad.StylePriority.UseFont = false;
      this.xrRVPercentLoad.StylePriority.UseForeColor = false;
      xrSummary2.Func = SummaryFunc.Avg;
      xrSummary2.Running = SummaryRunning.Page;
      this.xrRVPercentLoad.Summary = xrSummary2;
      this.xrRVPercentLoad.Weight = 0.3760540132424173D;
      this.xrRVPercentLoad.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrRVPercentLoad_BeforePrint);
      // 
      // xrTableCell72
      // 
      resources.ApplyResources(this.xrTableCell72, "xrTableCell72");
      this.xrTableCell72.Name = "xrTableCell72";
      this.xrTableCell72.StylePriority.UseBackColor = false;
      this.xrTableCell72.StylePriority.UseFont = false;
      this.xrTableCell72.Weight = 0.3760545866492565D;
      // 
      // xrTableCell67
      // 
      resources.ApplyResources(this.xrTableCell67, "xrTableCell67");
      this.xrTableCell67.Name = "xrTableCell67";
      this.xrTableCell67.StylePriority.UseBackColor = false;
      this.xrTableCell67.StylePriority.UseFont = false;
      this.xrTableCell67.Weight = 0.37605057046109636D;
      // 
      // xrTableCell69
      // 
      resources.ApplyResources(this.xrTableCell69, "xrTableCell69");
      this.xrTableCell69.Name = "xrTableCell69";
      this.xrTableCell69.StylePriority.UseBackColor = false;
      this.xrTableCell69.StylePriority.UseFont = false;
      this.xrTableCell69.Weight = 0.37605779959978464D;
      // 
      // xrRVSpecPwrLoad
      // 
      resources.ApplyResources(this.xrRVSpecPwrLoad, "xrRVSpecPwrLoad");
      this.xrRVSpecPwrLoad.Name = "xrRVSpecPwrLoad";
      this.xrRVSpecPwrLoad.StylePriority.UseBackColor = false;
      this.xrRVSpecPwrLoad.StylePriority.UseFont = false;
      this.xrRVSpecPwrLoad.Weight = 0.37605097207991234D;
      // 
      // xrRVSpecPwr
      // 
      resources.ApplyResources(this.xrRVSpecPwr, "xrRVSpecPwr");
      this.xrRVSpecPwr.Name = "xrRVSpecPwr";
      this.xrRVSpecPwr.StylePriority.UseBackColor = false;
      this.xrRVSpecPwr.StylePriority.UseFont = false;
      this.xrRVSpecPwr.Weight = 0.37605779959978464D;
      this.xrRVSpecPwr.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrRVSpecPwr_BeforePrint);
      // 
      // xrRVavg
      // 
      resources.ApplyResources(this.xrRVavg, "xrRVavg");
      this.xrRVavg.Name = "xrRVavg";
      this.xrRVavg.StylePriority.UseBackColor = false;
      this.xrRVavg.StylePriority.UseFont = false;
      this.xrRVavg.Weight = 0.37605403081349353D;
      this.xrRVavg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrRVavg_BeforePrint);
      // 
      // xrRVmax
      // 
      resources.ApplyResources(this.xrRVmax, "xrRVmax");
      this.xrRVmax.Name = "xrRVmax";
      this.xrRVmax.StylePriority.UseBackColor = false;
      this.xrRVmax.StylePriority.UseFont = false;
      this.xrRVmax.Weight = 0.37605403081349353D;
      this.xrRVmax.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrRVmax_BeforePrint);
      // 
      // xrRVsum
      // 
      resources.ApplyResources(this.xrRVsum, "xrRVsum");
      this.xrRVsum.Name = "xrRVsum";
      this.xrRVsum.StylePriority.UseBackColor = false;
      this.xrRVsum.StylePriority.UseFont = false;
      this.xrRVsum.Weight = 0.37605378341166856D;
      this.xrRVsum.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrRVsum_BeforePrint);
      // 
      // xrTableCell77
      // 
      resources.ApplyResources(this.xrTableCell77, "xrTableCell77");
      this.xrTableCell77.Name = "xrTableCell77";
      this.xrTableCell77.StylePriority.UseBackColor = false;
      this.xrTableCell77.StylePriority.UseFont = false;
      this.xrTableCell77.Weight = 0.3760509720798367D;
      // 
      // xrTableCell79
      // 
      resources.ApplyResources(this.xrTableCell79, "xrTableCell79");
      this.xrTableCell79.Name = "xrTableCell79";
      this.xrTableCell79.StylePriority.UseBackColor = false;
      this.xrTableCell79.StylePriority.UseFont = false;
      this.xrTableCell79.Weight = 0.37605579150571095D;
      // 
      // xrTableCell76
      // 
      resources.ApplyResources(this.xrTableCell76, "xrTableCell76");
      this.xrTableCell76.Name = "xrTableCell76";
      this.xrTableCell76.StylePriority.UseBackColor = false;
      this.xrTableCell76.StylePriority.UseFont = false;
      this.xrTableCell76.Weight = 0.3760553898869642D;
      // 
      // xrTableCell81
      // 
      resources.ApplyResources(this.xrTableCell81, "xrTableCell81");
      this.xrTableCell81.Name = "xrTableCell81";
      this.xrTableCell81.StylePriority.UseBackColor = false;
      this.xrTableCell81.StylePriority.UseFont = false;
      this.xrTableCell81.Weight = 0.37605057046098284D;
      // 
      // xrRVCostsPerM3
      // 
      resources.ApplyResources(this.xrRVCostsPerM3, "xrRVCostsPerM3");
      this.xrRVCostsPerM3.Name = "xrRVCostsPerM3";
      this.xrRVCostsPerM3.StylePriority.UseBackColor = false;
      this.xrRVCostsPerM3.StylePriority.UseFont = false;
      this.xrRVCostsPerM3.Weight = 0.37605779959989816D;
      this.xrRVCostsPerM3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrRVCostsPerM3_BeforePrint);
      // 
      // xrTableCell82
      // 
      resources.ApplyResources(this.xrTableCell82, "xrTableCell82");
      this.xrTableCell82.Name = "xrTableCell82";
      this.xrTableCell82.StylePriority.UseBackColor = false;
      this.xrTableCell82.StylePriority.UseFont = false;
      this.xrTableCell82.Weight = 0.3760505704610652D;
      // 
      // xrTableCell83
      // 
      resources.ApplyResources(this.xrTableCell83, "xrTableCell83");
      this.xrTableCell83.Name = "xrTableCell83";
      this.xrTableCell83.StylePriority.UseBackColor = false;
      this.xrTableCell83.StylePriority.UseFont = false;
      this.xrTableCell83.Weight = 0.3760525468909859D;
      // 
      // xrTableCell80
      // 
      resources.ApplyResources(this.xrTableCell80, "xrTableCell80");
      this.xrTableCell80.Name = "xrTableCell80";
      this.xrTableCell80.StylePriority.UseBackColor = false;
      this.xrTableCell80.StylePriority.UseFont = false;
      this.xrTableCell80.Weight = 0.3760553774177726D;
      // 
      // xrTable18
      // 
      resources.ApplyResources(this.xrTable18, "xrTable18");
      this.xrTable18.Name = "xrTable18";
      this.xrTable18.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTable18.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow24});
      this.xrTable18.StylePriority.UseBackColor = false;
      this.xrTable18.StylePriority.UseFont = false;
      this.xrTable18.StylePriority.UsePadding = false;
      this.xrTable18.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow24
      // 
      this.xrTableRow24.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell37,
            this.xrTableCell3,
            this.xrTableCell39,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell47});
      resources.ApplyResources(this.xrTableRow24, "xrTableRow24");
      this.xrTableRow24.Name = "xrTableRow24";
      this.xrTableRow24.Weight = 1D;
      // 
      // xrTableCell20
      // 
      this.xrTableCell20.Borders = BorderSide.All;
      this.xrTableCell20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.LoadFull_Time")});
      resources.ApplyResources(this.xrTableCell20, "xrTableCell20");
      this.xrTableCell20.Name = "xrTableCell20";
      this.xrTableCell20.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell20.StylePriority.UseBorders = false;
      this.xrTableCell20.StylePriority.UseFont = false;
      this.xrTableCell20.StylePriority.UsePadding = false;
      this.xrTableCell20.StylePriority.UseTextAlignment = false;
      resources.ApplyResources(xrSummary3, "xrSummary3");
      xrSummary3.IgnoreNullValues = true;
      xrSummary3.Running = SummaryRunning.Page;
      this.xrTableCell20.Summary = xrSummary3;
      this.xrTableCell20.Weight = 0.4694873790067235D;
      // 
      // xrTableCell22
      // 
      this.xrTableCell22.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
      this.xrTableCell22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.LoadNo_Full_Time")});
      resources.ApplyResources(this.xrTableCell22, "xrTableCell22");
      this.xrTableCell22.Name = "xrTableCell22";
      this.xrTableCell22.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell22.StylePriority.UseBorders = false;
      this.xrTableCell22.StylePriority.UseFont = false;
      this.xrTableCell22.StylePriority.UsePadding = false;
      this.xrTableCell22.StylePriority.UseTextAlignment = false;
      resources.ApplyResources(xrSummary4, "xrSummary4");
      xrSummary4.IgnoreNullValues = true;
      xrSummary4.Running = SummaryRunning.Page;
      this.xrTableCell22.Summary = xrSummary4;
      this.xrTableCell22.Weight = 0.46948674919310707D;
      // 
      // xrTableCell23
      // 
      this.xrTableCell23.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
      this.xrTableCell23.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.StopLoad_Time")});
      resources.ApplyResources(this.xrTableCell23, "xrTableCell23");
      this.xrTableCell23.Name = "xrTableCell23";
      this.xrTableCell23.StylePriority.UseBorders = false;
      this.xrTableCell23.StylePriority.UseFont = false;
      this.xrTableCell23.StylePriority.UseTextAlignment = false;
      resources.ApplyResources(xrSummary5, "xrSummary5");
      xrSummary5.Running = SummaryRunning.Page;
      this.xrTableCell23.Summary = xrSummary5;
      this.xrTableCell23.Weight = 0.46948699545724126D;
      // 
      // xrTableCell29
      // 
      this.xrTableCell29.Borders = BorderSide.All;
      this.xrTableCell29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.CntStarts")});
      resources.ApplyResources(this.xrTableCell29, "xrTableCell29");
      this.xrTableCell29.Name = "xrTableCell29";
      this.xrTableCell29.StylePriority.UseBorders = false;
      this.xrTableCell29.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary6, "xrSummary6");
      xrSummary6.IgnoreNullValues = true;
      xrSummary6.Running = SummaryRunning.Page;
      this.xrTableCell29.Summary = xrSummary6;
      this.xrTableCell29.Weight = 0.4694873771468126D;
      // 
      // xrTableCell30
      // 
      this.xrTableCell30.Borders = BorderSide.All;
      this.xrTableCell30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.CntLoads")});
      resources.ApplyResources(this.xrTableCell30, "xrTableCell30");
      this.xrTableCell30.Name = "xrTableCell30";
      this.xrTableCell30.StylePriority.UseBorders = false;
      this.xrTableCell30.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary7, "xrSummary7");
      xrSummary7.IgnoreNullValues = true;
      xrSummary7.Running = SummaryRunning.Page;
      this.xrTableCell30.Summary = xrSummary7;
      this.xrTableCell30.Weight = 0.4694875341734114D;
      // 
      // xrTableCell31
      // 
      this.xrTableCell31.Borders = BorderSide.All;
      this.xrTableCell31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad")});
      resources.ApplyResources(this.xrTableCell31, "xrTableCell31");
      this.xrTableCell31.Name = "xrTableCell31";
      this.xrTableCell31.StylePriority.UseBorders = false;
      this.xrTableCell31.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary8, "xrSummary8");
      xrSummary8.Running = SummaryRunning.Page;
      this.xrTableCell31.Summary = xrSummary8;
      this.xrTableCell31.Weight = 0.46948659261305625D;
      // 
      // xrTableCell32
      // 
      this.xrTableCell32.Borders = BorderSide.All;
      this.xrTableCell32.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_NoLoad")});
      resources.ApplyResources(this.xrTableCell32, "xrTableCell32");
      this.xrTableCell32.Name = "xrTableCell32";
      this.xrTableCell32.StylePriority.UseBorders = false;
      this.xrTableCell32.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary9, "xrSummary9");
      xrSummary9.Running = SummaryRunning.Page;
      this.xrTableCell32.Summary = xrSummary9;
      this.xrTableCell32.Weight = 0.4694881700606628D;
      // 
      // xrTableCell33
      // 
      this.xrTableCell33.Borders = BorderSide.All;
      this.xrTableCell33.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_StopLoad")});
      resources.ApplyResources(this.xrTableCell33, "xrTableCell33");
      this.xrTableCell33.Name = "xrTableCell33";
      this.xrTableCell33.StylePriority.UseBorders = false;
      this.xrTableCell33.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary10, "xrSummary10");
      xrSummary10.Running = SummaryRunning.Page;
      this.xrTableCell33.Summary = xrSummary10;
      this.xrTableCell33.Weight = 0.4694849796004564D;
      // 
      // xrTableCell34
      // 
      this.xrTableCell34.Borders = BorderSide.All;
      this.xrTableCell34.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_Sum")});
      resources.ApplyResources(this.xrTableCell34, "xrTableCell34");
      this.xrTableCell34.Name = "xrTableCell34";
      this.xrTableCell34.StylePriority.UseBorders = false;
      this.xrTableCell34.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary11, "xrSummary11");
      xrSummary11.Running = SummaryRunning.Page;
      this.xrTableCell34.Summary = xrSummary11;
      this.xrTableCell34.Weight = 0.4694894338068232D;
      // 
      // xrTableCell37
      // 
      this.xrTableCell37.Borders = BorderSide.All;
      this.xrTableCell37.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power_Load")});
      resources.ApplyResources(this.xrTableCell37, "xrTableCell37");
      this.xrTableCell37.Name = "xrTableCell37";
      this.xrTableCell37.StylePriority.UseBorders = false;
      this.xrTableCell37.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary12, "xrSummary12");
      xrSummary12.Func = SummaryFunc.Avg;
      xrSummary12.IgnoreNullValues = true;
      xrSummary12.Running = SummaryRunning.Page;
      this.xrTableCell37.Summary = xrSummary12;
      this.xrTableCell37.Weight = 0.46948720809168054D;
      // 
      // xrTableCell3
      // 
      this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power")});
      resources.ApplyResources(this.xrTableCell3, "xrTableCell3");
      this.xrTableCell3.Name = "xrTableCell3";
      this.xrTableCell3.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary13, "xrSummary13");
      xrSummary13.Func = SummaryFunc.Avg;
      xrSummary13.Running = SummaryRunning.Page;
      this.xrTableCell3.Summary = xrSummary13;
      this.xrTableCell3.Weight = 0.4694872080916806D;
      // 
      // xrTableCell39
      // 
      this.xrTableCell39.Borders = BorderSide.All;
      this.xrTableCell39.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Avg")});
      resources.ApplyResources(this.xrTableCell39, "xrTableCell39");
      this.xrTableCell39.Name = "xrTableCell39";
      this.xrTableCell39.StylePriority.UseBorders = false;
      this.xrTableCell39.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary14, "xrSummary14");
      xrSummary14.Running = SummaryRunning.Page;
      this.xrTableCell39.Summary = xrSummary14;
      this.xrTableCell39.Weight = 0.46948720086742124D;
      // 
      // xrTableCell44
      // 
      this.xrTableCell44.Borders = BorderSide.All;
      this.xrTableCell44.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Max")});
      resources.ApplyResources(this.xrTableCell44, "xrTableCell44");
      this.xrTableCell44.Name = "xrTableCell44";
      this.xrTableCell44.StylePriority.UseBorders = false;
      this.xrTableCell44.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary15, "xrSummary15");
      xrSummary15.Running = SummaryRunning.Page;
      this.xrTableCell44.Summary = xrSummary15;
      this.xrTableCell44.Weight = 0.4694872171985047D;
      // 
      // xrTableCell45
      // 
      this.xrTableCell45.Borders = BorderSide.All;
      this.xrTableCell45.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Sum")});
      resources.ApplyResources(this.xrTableCell45, "xrTableCell45");
      this.xrTableCell45.Name = "xrTableCell45";
      this.xrTableCell45.StylePriority.UseBorders = false;
      this.xrTableCell45.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary16, "xrSummary16");
      xrSummary16.Running = SummaryRunning.Page;
      this.xrTableCell45.Summary = xrSummary16;
      this.xrTableCell45.Weight = 0.4694872053438777D;
      // 
      // xrTableCell46
      // 
      this.xrTableCell46.Borders = BorderSide.All;
      this.xrTableCell46.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_FullLoad")});
      resources.ApplyResources(this.xrTableCell46, "xrTableCell46");
      this.xrTableCell46.Name = "xrTableCell46";
      this.xrTableCell46.StylePriority.UseBorders = false;
      this.xrTableCell46.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary17, "xrSummary17");
      xrSummary17.Running = SummaryRunning.Page;
      this.xrTableCell46.Summary = xrSummary17;
      this.xrTableCell46.Weight = 0.46948719561350716D;
      // 
      // xrTableCell47
      // 
      this.xrTableCell47.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
      this.xrTableCell47.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_NoLoad")});
      resources.ApplyResources(this.xrTableCell47, "xrTableCell47");
      this.xrTableCell47.Name = "xrTableCell47";
      this.xrTableCell47.StylePriority.UseBorders = false;
      this.xrTableCell47.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary18, "xrSummary18");
      xrSummary18.Running = SummaryRunning.Page;
      this.xrTableCell47.Summary = xrSummary18;
      this.xrTableCell47.Weight = 0.46948820946417086D;
      // 
      // xrTable19
      // 
      resources.ApplyResources(this.xrTable19, "xrTable19");
      this.xrTable19.Name = "xrTable19";
      this.xrTable19.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow25});
      // 
      // xrTableRow25
      // 
      this.xrTableRow25.Cells.AddRange(new XRTableCell[] {
            this.xrReportSummary});
      resources.ApplyResources(this.xrTableRow25, "xrTableRow25");
      this.xrTableRow25.Name = "xrTableRow25";
      this.xrTableRow25.Weight = 1.9999997597041526D;
      // 
      // xrReportSummary
      // 
      resources.ApplyResources(this.xrReportSummary, "xrReportSummary");
      this.xrReportSummary.Borders = BorderSide.All;
      this.xrReportSummary.Name = "xrReportSummary";
      this.xrReportSummary.StylePriority.UseBackColor = false;
      this.xrReportSummary.StylePriority.UseBorders = false;
      this.xrReportSummary.StylePriority.UseFont = false;
      this.xrReportSummary.Weight = 3D;
      this.xrReportSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrReportSummary_BeforePrint);
      // 
      // xrTable17
      // 
      resources.ApplyResources(this.xrTable17, "xrTable17");
      this.xrTable17.Name = "xrTable17";
      this.xrTable17.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTable17.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow23});
      this.xrTable17.StylePriority.UseBackColor = false;
      this.xrTable17.StylePriority.UseFont = false;
      this.xrTable17.StylePriority.UsePadding = false;
      this.xrTable17.StylePriority.UseTextAlignment = false;
      // 
      // xrTableRow23
      // 
      this.xrTableRow23.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTblCost,
            this.xrTblLimitOfLeakage,
            this.xrTblSumLeakage,
            this.xrTblCostLeakage});
      resources.ApplyResources(this.xrTableRow23, "xrTableRow23");
      this.xrTableRow23.Name = "xrTableRow23";
      this.xrTableRow23.Weight = 1D;
      // 
      // xrTableCell8
      // 
      this.xrTableCell8.Borders = BorderSide.All;
      this.xrTableCell8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_StopLoad")});
      resources.ApplyResources(this.xrTableCell8, "xrTableCell8");
      this.xrTableCell8.Name = "xrTableCell8";
      this.xrTableCell8.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell8.StylePriority.UseBorders = false;
      this.xrTableCell8.StylePriority.UseFont = false;
      this.xrTableCell8.StylePriority.UsePadding = false;
      this.xrTableCell8.StylePriority.UseTextAlignment = false;
      resources.ApplyResources(xrSummary19, "xrSummary19");
      xrSummary19.Running = SummaryRunning.Page;
      this.xrTableCell8.Summary = xrSummary19;
      this.xrTableCell8.Weight = 0.4680990334843726D;
      // 
      // xrTableCell9
      // 
      this.xrTableCell9.Borders = BorderSide.All;
      this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "analysiscaa_DataTable.Cost_Sum")});
      resources.ApplyResources(this.xrTableCell9, "xrTableCell9");
      this.xrTableCell9.Name = "xrTableCell9";
      this.xrTableCell9.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell9.StylePriority.UseBorders = false;
      this.xrTableCell9.StylePriority.UseFont = false;
      this.xrTableCell9.StylePriority.UsePadding = false;
      this.xrTableCell9.StylePriority.UseTextAlignment = false;
      resources.ApplyResources(xrSummary20, "xrSummary20");
      xrSummary20.Running = SummaryRunning.Page;
      this.xrTableCell9.Summary = xrSummary20;
      this.xrTableCell9.Weight = 0.4681009487730904D;
      // 
      // xrTblCost
      // 
      this.xrTblCost.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTblCost, "xrTblCost");
      this.xrTblCost.Name = "xrTblCost";
      this.xrTblCost.StylePriority.UseBorders = false;
      this.xrTblCost.StylePriority.UseFont = false;
      this.xrTblCost.StylePriority.UseTextAlignment = false;
      resources.ApplyResources(xrSummary21, "xrSummary21");
      xrSummary21.Func = SummaryFunc.Avg;
      xrSummary21.IgnoreNullValues = true;
      this.xrTblCost.Summary = xrSummary21;
      this.xrTblCost.Weight = 0.4681021862480809D;
      // 
      // xrTblLimitOfLeakage
      // 
      this.xrTblLimitOfLeakage.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTblLimitOfLeakage, "xrTblLimitOfLeakage");
      this.xrTblLimitOfLeakage.Name = "xrTblLimitOfLeakage";
      this.xrTblLimitOfLeakage.StylePriority.UseBorders = false;
      this.xrTblLimitOfLeakage.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary22, "xrSummary22");
      xrSummary22.IgnoreNullValues = true;
      this.xrTblLimitOfLeakage.Summary = xrSummary22;
      this.xrTblLimitOfLeakage.Weight = 0.46809840033735844D;
      // 
      // xrTblSumLeakage
      // 
      this.xrTblSumLeakage.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTblSumLeakage, "xrTblSumLeakage");
      this.xrTblSumLeakage.Name = "xrTblSumLeakage";
      this.xrTblSumLeakage.StylePriority.UseBorders = false;
      this.xrTblSumLeakage.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary23, "xrSummary23");
      xrSummary23.IgnoreNullValues = true;
      this.xrTblSumLeakage.Summary = xrSummary23;
      this.xrTblSumLeakage.Weight = 0.46809966797158614D;
      // 
      // xrTblCostLeakage
      // 
      this.xrTblCostLeakage.Borders = BorderSide.All;
      resources.ApplyResources(this.xrTblCostLeakage, "xrTblCostLeakage");
      this.xrTblCostLeakage.Name = "xrTblCostLeakage";
      this.xrTblCostLeakage.StylePriority.UseBorders = false;
      this.xrTblCostLeakage.StylePriority.UseFont = false;
      resources.ApplyResources(xrSummary24, "xrSummary24");
      xrSummary24.IgnoreNullValues = true;
      this.xrTblCostLeakage.Summary = xrSummary24;
      this.xrTblCostLeakage.Weight = 0.46810345538370507D;
      // 
      // ReportHeader1
      // 
      resources.ApplyResources(this.ReportHeader1, "ReportHeader1");
      this.ReportHeader1.Name = "ReportHeader1";
      // 
      // ReportHeader
      // 
      resources.ApplyResources(this.ReportHeader, "ReportHeader");
      this.ReportHeader.Name = "ReportHeader";
      // 
      // calcComprName
      // 
      this.calcComprName.DataMember = "analysiscaa_DataTable";
      this.calcComprName.DataSource = this.omCaaAnalysisDataSet1;
      this.calcComprName.Expression = "'C' + [CompressorSortID] + ':  ' +  [CompressorName]";
      this.calcComprName.Name = "calcComprName";
      // 
      // analysiscaa_TableAdapter
      // 
      this.analysiscaa_TableAdapter.ClearBeforeFill = true;
      // 
      // GroupHeader1
      // 
      resources.ApplyResources(this.GroupHeader1, "GroupHeader1");
      this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("CompressorSortID", XRColumnSortOrder.Ascending)});
      this.GroupHeader1.Name = "GroupHeader1";
      // 
      // XtraReportCAAComprCalc
      // 
      this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport,
            this.ReportHeader,
            this.GroupHeader1});
      this.Borders = BorderSide.All;
      this.CalculatedFields.AddRange(new CalculatedField[] {
            this.calcComprName});
      this.DataAdapter = this.analysiscaa_TableAdapter;
      this.DataMember = "analysiscaa_DataTable";
      this.DataSource = this.omCaaAnalysisDataSet1;
      resources.ApplyResources(this, "$this");
      this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.formattingRule1});
      this.Landscape = true;
      this.Margins = new System.Drawing.Printing.Margins(108, 98, 124, 48);
      this.PageHeight = 2101;
      this.PageWidth = 2969;
      this.PaperKind = System.Drawing.Printing.PaperKind.A4;
      this.Version = "10.2";
      this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraReportCAAComprCalc_BeforePrint);
      ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.omCaaAnalysisDataSet1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private PageHeaderBand PageHeader;
    private XRLabel xrTitle;
    private PageFooterBand PageFooter;
    private XRPageInfo xrPageInfo1;
    private FormattingRule formattingRule1;
    private XRTable xrTable1;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTitelFullLoadTime;
    private XRTableCell xrTitleEmptyLoadTime;
    private XRTableCell xrTitleStopLoadTime;
    private XRTableCell xrHeader4;
    private XRTableCell xrHeader5;
    private XRTableCell xrHeader6;
    private XRTableCell xrHeader7;
    private XRTableCell xrHeader8;
    private XRTableCell xrHeader9;
    private XRTableCell xrLblSpecPwrLoad;
    private XRTableCell xrLblFlowAvg;
    private XRTableCell xrLblFlowMax;
    private XRTableCell xrLblFlowSum;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell6;
    private XRLabel xrDateTime;
    private XRLabel xrLabelTimespan;
    private XRLabel xrLabelPricePerUnit;
    private DetailBand Detail1;
    private DetailReportBand DetailReport;
    private XRLabel xrTotalFlowRate;
    private XRLabel xrLimitOfLeakage;
    private XRLabel xrLeakageLimit;
    private XRTable xrTable4;
    private XRTableRow xrTableRow12;
    private XRTableCell xrTitleCapacity;
    private XRTableCell xrTitleLoads;
    private XRTableCell xrTitleEnergy;
    private XRTableCell xrTitleFlow;
    private XRTableCell xrTitleCosts;
    private XRTableCell xrTitleLeakage;
    private XRTable xrTable3;
    private XRTableRow xrTableRow11;
    private XRTableCell xrTableCell10;
    private XRTableCell xrTableCell11;
    private XRTableCell xrLblFlowCosts;
    private XRTableCell xrLblLeakageAvg;
    private XRTableCell xrLblLeakageSum;
    private XRTableCell xrLblLeakageCosts;
    private XRLabel xrTitleCompressorName;
    private XRLabel xrTimeSpanInHoursValue;
    private XRLabel xrLabelTimeSpanInHours;
    private XRLabel xrExecutionTime;
    private ReportHeaderBand ReportHeader;
    private ReportFooterBand ReportFooter1;
    private XRTable xrTable18;
    private XRTableRow xrTableRow24;
    private XRTableCell xrTableCell20;
    private XRTableCell xrTableCell22;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell29;
    private XRTableCell xrTableCell30;
    private XRTableCell xrTableCell31;
    private XRTableCell xrTableCell32;
    private XRTableCell xrTableCell33;
    private XRTableCell xrTableCell34;
    private XRTableCell xrTableCell37;
    private XRTableCell xrTableCell39;
    private XRTableCell xrTableCell44;
    private XRTableCell xrTableCell45;
    private XRTableCell xrTableCell46;
    private XRTableCell xrTableCell47;
    private XRTable xrTable19;
    private XRTableRow xrTableRow25;
    private XRTableCell xrReportSummary;
    private XRTable xrTable17;
    private XRTableRow xrTableRow23;
    private XRTableCell xrTableCell8;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTblCost;
    private XRTableCell xrTblLimitOfLeakage;
    private XRTableCell xrTblSumLeakage;
    private XRTableCell xrTblCostLeakage;
    private ReportHeaderBand ReportHeader1;
    private XRLabel xrTariff1Data;
    private XRLabel xrTariff1;
    private XRLabel xrTariff2Data;
    private XRLabel xrTariff2;
    private XRTable xrTable7;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell7;
    private XRTableCell xrTableCell15;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell24;
    private XRTableCell xrTableCell25;
    private XRTableCell xrTableCell26;
    private XRLabel xrLabel1;
    private XRTable xrTable11;
    private XRTableRow xrTableRow14;
    private XRTableCell xrTableCell35;
    private XRTableCell xrTableCell36;
    private XRTableCell xrTableCell38;
    private XRTableCell xrTableCell40;
    private XRTableRow xrTableRow15;
    private XRTableCell xrTableCell49;
    private XRTableCell xrTableCell50;
    private XRTableCell xrTableCell51;
    private XRTableCell xrTableCell52;
    private XRTable xrTable9;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell48;
    private XRTableCell xrTableCell53;
    private XRTableCell xrTableCell54;
    private XRTableCell xrTableCell57;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell58;
    private XRTableCell xrTableCell59;
    private XRTableCell xrTableCell60;
    private XRTableCell xrTableCell61;
    private XRTable xrTable8;
    private XRTableRow xrTableRow9;
    private XRTableCell xrTableCell27;
    private XRTableCell xrTableCell28;
    private XRTable xrTable12;
    private XRTableRow xrTableRow16;
    private XRTableCell xrLeakageAvg;
    private XRTableCell xrTableCell55;
    private XRTableCell xrTableCell56;
    private XRTable xrTable10;
    private XRTableRow xrTableRow13;
    private XRTableCell xrTableCell41;
    private XRTableCell xrTableCell42;
    private XRTableCell xrTableCell43;
    private XRLabel xrLabel3;
    private CalculatedField calcComprName;
    private XRTable xrTable2;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell67;
    private XRTableCell xrRVPercentLoad;
    private XRTableCell xrTableCell72;
    private XRTableCell xrTableCell69;
    private XRTableCell xrRVSpecPwrLoad;
    private XRTableCell xrRVSpecPwr;
    private XRTableCell xrRVmax;
    private XRTableCell xrRVsum;
    private XRTableCell xrTableCell77;
    private XRTableCell xrTableCell79;
    private XRTableCell xrTableCell76;
    private XRTableCell xrTableCell81;
    private XRTableCell xrRVCostsPerM3;
    private XRTableCell xrTableCell82;
    private XRTableCell xrTableCell83;
    private XRTableCell xrTableCell80;
    private XRLabel xrFlowChannel;
    private XRLabel xrFileName;
    private XRTableCell xrLblSpecPwr;
    private XRTable xrTable5;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell2;
    private XRTableCell xrTableCell3;
    private XRTableCell xrRVavg;
    private XRTableCell xrTableCell1;
    private OMCaaAnalysisDataSet omCaaAnalysisDataSet1;
    private TalroRen.Reports.OMCaaAnalysisDataSetTableAdapters.analysiscaa_TableAdapter analysiscaa_TableAdapter;
    private GroupHeaderBand GroupHeader1;
  }
}
