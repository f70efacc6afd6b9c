namespace TalroRen.Reports
{
    partial class XtraReportCAAJournal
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
        /// heights) are in XtraReportCAAJournal.resx.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportCAAJournal));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrDataTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrDataRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNameOfDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTimeStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTimeEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowAvg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDataRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDataEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDataEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDataEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDataEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadEnergyPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadEnergyPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopEnergyPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrEnergySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSpecPwr = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrInfoRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblCompressor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCompressorName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblTimeSpan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTimeSpan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTariff1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTariff1Data = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTariff2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTariff2Data = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrInfoRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblTotalFlowRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalFlowRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrHeaderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHdrDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrLoadTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrLoadPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrUnloadTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrUnloadPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrStopTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrStopPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrFlowMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrFlowAvg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrFlowMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHdrEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrLoadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrLoadEnergyPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrUnloadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrUnloadEnergyPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrStopEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrStopEnergyPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrEnergySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrFlowSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHdrSpecPwr = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrSumRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSumCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumLoadTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumUnloadTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumStopTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSumEmpty7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumLoadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumUnloadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumStopEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEnergySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumFlowSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSumEmpty11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrFlowRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblFlowChannel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowChannel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblRVmin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRVmin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblRVavg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRVavg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblRVmax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRVmax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblRVsum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRVsum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLblSpecPwr = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRVSpecPwr = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrDataRow1,
            this.xrDataRow2});
            // 
            // xrDataRow1
            // 
            this.xrDataRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDate,
            this.xrNameOfDay,
            this.xrTimeStart,
            this.xrTimeEnd,
            this.xrLoadTime,
            this.xrLoadPercent,
            this.xrUnloadTime,
            this.xrUnloadPercent,
            this.xrStopTime,
            this.xrStopPercent,
            this.xrFlowMin,
            this.xrFlowAvg,
            this.xrFlowMax});
            this.xrDataRow1.Name = "xrDataRow1";
            this.xrDataRow1.Weight = 1D;
            // 
            // xrDate
            // 
            this.xrDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Date")});
            resources.ApplyResources(this.xrDate, "xrDate");
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.Weight = 1.6D;
            // 
            // xrNameOfDay
            // 
            this.xrNameOfDay.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nameofday")});
            resources.ApplyResources(this.xrNameOfDay, "xrNameOfDay");
            this.xrNameOfDay.Name = "xrNameOfDay";
            this.xrNameOfDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNameOfDay.Weight = 1.2D;
            this.xrNameOfDay.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrNameOfDay_BeforePrint);
            // 
            // xrTimeStart
            // 
            this.xrTimeStart.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Time_Start")});
            resources.ApplyResources(this.xrTimeStart, "xrTimeStart");
            this.xrTimeStart.Name = "xrTimeStart";
            this.xrTimeStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTimeStart.Weight = 0.7D;
            // 
            // xrTimeEnd
            // 
            this.xrTimeEnd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Time_End")});
            resources.ApplyResources(this.xrTimeEnd, "xrTimeEnd");
            this.xrTimeEnd.Name = "xrTimeEnd";
            this.xrTimeEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTimeEnd.Weight = 0.7D;
            // 
            // xrLoadTime
            // 
            this.xrLoadTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Load_Time", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadTime, "xrLoadTime");
            this.xrLoadTime.Name = "xrLoadTime";
            this.xrLoadTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoadTime.Weight = 1D;
            // 
            // xrLoadPercent
            // 
            this.xrLoadPercent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Load_Percent", "{0:0.0%}")});
            resources.ApplyResources(this.xrLoadPercent, "xrLoadPercent");
            this.xrLoadPercent.Name = "xrLoadPercent";
            this.xrLoadPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoadPercent.Weight = 1D;
            // 
            // xrUnloadTime
            // 
            this.xrUnloadTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnLoad_Time", "{0:0.00}")});
            resources.ApplyResources(this.xrUnloadTime, "xrUnloadTime");
            this.xrUnloadTime.Name = "xrUnloadTime";
            this.xrUnloadTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnloadTime.Weight = 1D;
            // 
            // xrUnloadPercent
            // 
            this.xrUnloadPercent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Unload_Percent", "{0:0.0%}")});
            resources.ApplyResources(this.xrUnloadPercent, "xrUnloadPercent");
            this.xrUnloadPercent.Name = "xrUnloadPercent";
            this.xrUnloadPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnloadPercent.Weight = 1D;
            // 
            // xrStopTime
            // 
            this.xrStopTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StopLoad_Time", "{0:0.00}")});
            resources.ApplyResources(this.xrStopTime, "xrStopTime");
            this.xrStopTime.Name = "xrStopTime";
            this.xrStopTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopTime.Weight = 1D;
            // 
            // xrStopPercent
            // 
            this.xrStopPercent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StopLoad_Percent", "{0:0.0%}")});
            resources.ApplyResources(this.xrStopPercent, "xrStopPercent");
            this.xrStopPercent.Name = "xrStopPercent";
            this.xrStopPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopPercent.Weight = 1D;
            // 
            // xrFlowMin
            // 
            this.xrFlowMin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Flow_Min", "{0:0.00}")});
            resources.ApplyResources(this.xrFlowMin, "xrFlowMin");
            this.xrFlowMin.Name = "xrFlowMin";
            this.xrFlowMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFlowMin.Weight = 1D;
            // 
            // xrFlowAvg
            // 
            this.xrFlowAvg.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Flow_Avg", "{0:0.00}")});
            resources.ApplyResources(this.xrFlowAvg, "xrFlowAvg");
            this.xrFlowAvg.Name = "xrFlowAvg";
            this.xrFlowAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFlowAvg.Weight = 1D;
            // 
            // xrFlowMax
            // 
            this.xrFlowMax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Flow_Max", "{0:0.00}")});
            resources.ApplyResources(this.xrFlowMax, "xrFlowMax");
            this.xrFlowMax.Name = "xrFlowMax";
            this.xrFlowMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFlowMax.Weight = 1D;
            // 
            // xrDataRow2
            // 
            this.xrDataRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDataEmpty1,
            this.xrDataEmpty2,
            this.xrDataEmpty3,
            this.xrDataEmpty4,
            this.xrLoadEnergy,
            this.xrLoadEnergyPercent,
            this.xrUnloadEnergy,
            this.xrUnloadEnergyPercent,
            this.xrStopEnergy,
            this.xrStopEnergyPercent,
            this.xrEnergySum,
            this.xrFlowSum,
            this.xrSpecPwr});
            this.xrDataRow2.Name = "xrDataRow2";
            this.xrDataRow2.Weight = 1D;
            // 
            // xrDataEmpty1
            // 
            resources.ApplyResources(this.xrDataEmpty1, "xrDataEmpty1");
            this.xrDataEmpty1.Name = "xrDataEmpty1";
            this.xrDataEmpty1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDataEmpty1.Weight = 1.6D;
            // 
            // xrDataEmpty2
            // 
            resources.ApplyResources(this.xrDataEmpty2, "xrDataEmpty2");
            this.xrDataEmpty2.Name = "xrDataEmpty2";
            this.xrDataEmpty2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDataEmpty2.Weight = 1.2D;
            // 
            // xrDataEmpty3
            // 
            resources.ApplyResources(this.xrDataEmpty3, "xrDataEmpty3");
            this.xrDataEmpty3.Name = "xrDataEmpty3";
            this.xrDataEmpty3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDataEmpty3.Weight = 0.7D;
            // 
            // xrDataEmpty4
            // 
            resources.ApplyResources(this.xrDataEmpty4, "xrDataEmpty4");
            this.xrDataEmpty4.Name = "xrDataEmpty4";
            this.xrDataEmpty4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDataEmpty4.Weight = 0.7D;
            // 
            // xrLoadEnergy
            // 
            this.xrLoadEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Load_Energy", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadEnergy, "xrLoadEnergy");
            this.xrLoadEnergy.Name = "xrLoadEnergy";
            this.xrLoadEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoadEnergy.Weight = 1D;
            // 
            // xrLoadEnergyPercent
            // 
            this.xrLoadEnergyPercent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Load_Energy_Percent", "{0:0.0%}")});
            resources.ApplyResources(this.xrLoadEnergyPercent, "xrLoadEnergyPercent");
            this.xrLoadEnergyPercent.Name = "xrLoadEnergyPercent";
            this.xrLoadEnergyPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoadEnergyPercent.Weight = 1D;
            // 
            // xrUnloadEnergy
            // 
            this.xrUnloadEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnLoadEnergy", "{0:0.00}")});
            resources.ApplyResources(this.xrUnloadEnergy, "xrUnloadEnergy");
            this.xrUnloadEnergy.Name = "xrUnloadEnergy";
            this.xrUnloadEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnloadEnergy.Weight = 1D;
            // 
            // xrUnloadEnergyPercent
            // 
            this.xrUnloadEnergyPercent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnLoad_Energy_Percent", "{0:0.0%}")});
            resources.ApplyResources(this.xrUnloadEnergyPercent, "xrUnloadEnergyPercent");
            this.xrUnloadEnergyPercent.Name = "xrUnloadEnergyPercent";
            this.xrUnloadEnergyPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnloadEnergyPercent.Weight = 1D;
            // 
            // xrStopEnergy
            // 
            this.xrStopEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StopLoad_Energy", "{0:0.00}")});
            resources.ApplyResources(this.xrStopEnergy, "xrStopEnergy");
            this.xrStopEnergy.Name = "xrStopEnergy";
            this.xrStopEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopEnergy.Weight = 1D;
            // 
            // xrStopEnergyPercent
            // 
            this.xrStopEnergyPercent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StopLoad_Energy_Percent", "{0:0.0%}")});
            resources.ApplyResources(this.xrStopEnergyPercent, "xrStopEnergyPercent");
            this.xrStopEnergyPercent.Name = "xrStopEnergyPercent";
            this.xrStopEnergyPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopEnergyPercent.Weight = 1D;
            // 
            // xrEnergySum
            // 
            this.xrEnergySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Energy_Sum", "{0:0.00}")});
            resources.ApplyResources(this.xrEnergySum, "xrEnergySum");
            this.xrEnergySum.Name = "xrEnergySum";
            this.xrEnergySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEnergySum.Weight = 1D;
            // 
            // xrFlowSum
            // 
            this.xrFlowSum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Flow_Sum", "{0:0.00}")});
            resources.ApplyResources(this.xrFlowSum, "xrFlowSum");
            this.xrFlowSum.Name = "xrFlowSum";
            this.xrFlowSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFlowSum.Weight = 1D;
            // 
            // xrSpecPwr
            // 
            this.xrSpecPwr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Energy_Specific_Power", "{0:0.000}")});
            resources.ApplyResources(this.xrSpecPwr, "xrSpecPwr");
            this.xrSpecPwr.Name = "xrSpecPwr";
            this.xrSpecPwr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSpecPwr.Weight = 1D;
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
            this.xrInfoRow4,
            this.xrInfoRow5,
            this.xrInfoRow6,
            this.xrInfoRow7});
            // 
            // xrInfoRow1
            // 
            this.xrInfoRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblCompressor,
            this.xrCompressorName});
            this.xrInfoRow1.Name = "xrInfoRow1";
            this.xrInfoRow1.Weight = 1D;
            // 
            // xrLblCompressor
            // 
            resources.ApplyResources(this.xrLblCompressor, "xrLblCompressor");
            this.xrLblCompressor.Name = "xrLblCompressor";
            this.xrLblCompressor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblCompressor.Weight = 1D;
            // 
            // xrCompressorName
            // 
            this.xrCompressorName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompressorName")});
            resources.ApplyResources(this.xrCompressorName, "xrCompressorName");
            this.xrCompressorName.Name = "xrCompressorName";
            this.xrCompressorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompressorName.Weight = 3D;
            // 
            // xrInfoRow2
            // 
            this.xrInfoRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblFileName,
            this.xrFileName});
            this.xrInfoRow2.Name = "xrInfoRow2";
            this.xrInfoRow2.Weight = 1D;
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
            this.xrFileName.Weight = 3D;
            // 
            // xrInfoRow3
            // 
            this.xrInfoRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblTimeSpan,
            this.xrTimeSpan});
            this.xrInfoRow3.Name = "xrInfoRow3";
            this.xrInfoRow3.Weight = 1D;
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
            this.xrTimeSpan.Weight = 3D;
            // 
            // xrInfoRow4
            // 
            this.xrInfoRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblExecutionTime,
            this.xrExecutionTime});
            this.xrInfoRow4.Name = "xrInfoRow4";
            this.xrInfoRow4.Weight = 1D;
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
            this.xrExecutionTime.Weight = 3D;
            // 
            // xrInfoRow5
            // 
            this.xrInfoRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTariff1,
            this.xrTariff1Data});
            this.xrInfoRow5.Name = "xrInfoRow5";
            this.xrInfoRow5.Weight = 2D;
            // 
            // xrTariff1
            // 
            resources.ApplyResources(this.xrTariff1, "xrTariff1");
            this.xrTariff1.Name = "xrTariff1";
            this.xrTariff1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTariff1.Weight = 1D;
            // 
            // xrTariff1Data
            // 
            resources.ApplyResources(this.xrTariff1Data, "xrTariff1Data");
            this.xrTariff1Data.Multiline = true;
            this.xrTariff1Data.Name = "xrTariff1Data";
            this.xrTariff1Data.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTariff1Data.Weight = 3D;
            // 
            // xrInfoRow6
            // 
            this.xrInfoRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTariff2,
            this.xrTariff2Data});
            this.xrInfoRow6.Name = "xrInfoRow6";
            this.xrInfoRow6.Weight = 2D;
            // 
            // xrTariff2
            // 
            resources.ApplyResources(this.xrTariff2, "xrTariff2");
            this.xrTariff2.Name = "xrTariff2";
            this.xrTariff2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTariff2.Weight = 1D;
            // 
            // xrTariff2Data
            // 
            resources.ApplyResources(this.xrTariff2Data, "xrTariff2Data");
            this.xrTariff2Data.Multiline = true;
            this.xrTariff2Data.Name = "xrTariff2Data";
            this.xrTariff2Data.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTariff2Data.Weight = 3D;
            // 
            // xrInfoRow7
            // 
            this.xrInfoRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblTotalFlowRate,
            this.xrTotalFlowRate});
            this.xrInfoRow7.Name = "xrInfoRow7";
            this.xrInfoRow7.Weight = 1D;
            // 
            // xrLblTotalFlowRate
            // 
            resources.ApplyResources(this.xrLblTotalFlowRate, "xrLblTotalFlowRate");
            this.xrLblTotalFlowRate.Name = "xrLblTotalFlowRate";
            this.xrLblTotalFlowRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTotalFlowRate.Weight = 1D;
            // 
            // xrTotalFlowRate
            // 
            resources.ApplyResources(this.xrTotalFlowRate, "xrTotalFlowRate");
            this.xrTotalFlowRate.Name = "xrTotalFlowRate";
            this.xrTotalFlowRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalFlowRate.Weight = 3D;
            // 
            // xrHeaderTable
            // 
            resources.ApplyResources(this.xrHeaderTable, "xrHeaderTable");
            this.xrHeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTable.Name = "xrHeaderTable";
            this.xrHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrHeaderRow1,
            this.xrHeaderRow2});
            // 
            // xrHeaderRow1
            // 
            this.xrHeaderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHdrDate,
            this.xrHdrDay,
            this.xrHdrFrom,
            this.xrHdrTo,
            this.xrHdrLoadTime,
            this.xrHdrLoadPercent,
            this.xrHdrUnloadTime,
            this.xrHdrUnloadPercent,
            this.xrHdrStopTime,
            this.xrHdrStopPercent,
            this.xrHdrFlowMin,
            this.xrHdrFlowAvg,
            this.xrHdrFlowMax});
            this.xrHeaderRow1.Name = "xrHeaderRow1";
            this.xrHeaderRow1.Weight = 1D;
            // 
            // xrHdrDate
            // 
            resources.ApplyResources(this.xrHdrDate, "xrHdrDate");
            this.xrHdrDate.Name = "xrHdrDate";
            this.xrHdrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrDate.Weight = 1.6D;
            // 
            // xrHdrDay
            // 
            resources.ApplyResources(this.xrHdrDay, "xrHdrDay");
            this.xrHdrDay.Name = "xrHdrDay";
            this.xrHdrDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrDay.Weight = 1.2D;
            // 
            // xrHdrFrom
            // 
            resources.ApplyResources(this.xrHdrFrom, "xrHdrFrom");
            this.xrHdrFrom.Name = "xrHdrFrom";
            this.xrHdrFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrFrom.Weight = 0.7D;
            // 
            // xrHdrTo
            // 
            resources.ApplyResources(this.xrHdrTo, "xrHdrTo");
            this.xrHdrTo.Name = "xrHdrTo";
            this.xrHdrTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrTo.Weight = 0.7D;
            // 
            // xrHdrLoadTime
            // 
            resources.ApplyResources(this.xrHdrLoadTime, "xrHdrLoadTime");
            this.xrHdrLoadTime.Name = "xrHdrLoadTime";
            this.xrHdrLoadTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrLoadTime.Weight = 1D;
            // 
            // xrHdrLoadPercent
            // 
            resources.ApplyResources(this.xrHdrLoadPercent, "xrHdrLoadPercent");
            this.xrHdrLoadPercent.Name = "xrHdrLoadPercent";
            this.xrHdrLoadPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrLoadPercent.Weight = 1D;
            // 
            // xrHdrUnloadTime
            // 
            resources.ApplyResources(this.xrHdrUnloadTime, "xrHdrUnloadTime");
            this.xrHdrUnloadTime.Name = "xrHdrUnloadTime";
            this.xrHdrUnloadTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrUnloadTime.Weight = 1D;
            // 
            // xrHdrUnloadPercent
            // 
            resources.ApplyResources(this.xrHdrUnloadPercent, "xrHdrUnloadPercent");
            this.xrHdrUnloadPercent.Name = "xrHdrUnloadPercent";
            this.xrHdrUnloadPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrUnloadPercent.Weight = 1D;
            // 
            // xrHdrStopTime
            // 
            resources.ApplyResources(this.xrHdrStopTime, "xrHdrStopTime");
            this.xrHdrStopTime.Name = "xrHdrStopTime";
            this.xrHdrStopTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrStopTime.Weight = 1D;
            // 
            // xrHdrStopPercent
            // 
            resources.ApplyResources(this.xrHdrStopPercent, "xrHdrStopPercent");
            this.xrHdrStopPercent.Name = "xrHdrStopPercent";
            this.xrHdrStopPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrStopPercent.Weight = 1D;
            // 
            // xrHdrFlowMin
            // 
            resources.ApplyResources(this.xrHdrFlowMin, "xrHdrFlowMin");
            this.xrHdrFlowMin.Name = "xrHdrFlowMin";
            this.xrHdrFlowMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrFlowMin.Weight = 1D;
            // 
            // xrHdrFlowAvg
            // 
            resources.ApplyResources(this.xrHdrFlowAvg, "xrHdrFlowAvg");
            this.xrHdrFlowAvg.Name = "xrHdrFlowAvg";
            this.xrHdrFlowAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrFlowAvg.Weight = 1D;
            // 
            // xrHdrFlowMax
            // 
            resources.ApplyResources(this.xrHdrFlowMax, "xrHdrFlowMax");
            this.xrHdrFlowMax.Name = "xrHdrFlowMax";
            this.xrHdrFlowMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrFlowMax.Weight = 1D;
            // 
            // xrHeaderRow2
            // 
            this.xrHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHdrEmpty1,
            this.xrHdrEmpty2,
            this.xrHdrEmpty3,
            this.xrHdrEmpty4,
            this.xrHdrLoadEnergy,
            this.xrHdrLoadEnergyPercent,
            this.xrHdrUnloadEnergy,
            this.xrHdrUnloadEnergyPercent,
            this.xrHdrStopEnergy,
            this.xrHdrStopEnergyPercent,
            this.xrHdrEnergySum,
            this.xrHdrFlowSum,
            this.xrHdrSpecPwr});
            this.xrHeaderRow2.Name = "xrHeaderRow2";
            this.xrHeaderRow2.Weight = 1D;
            // 
            // xrHdrEmpty1
            // 
            resources.ApplyResources(this.xrHdrEmpty1, "xrHdrEmpty1");
            this.xrHdrEmpty1.Name = "xrHdrEmpty1";
            this.xrHdrEmpty1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrEmpty1.Weight = 1.6D;
            // 
            // xrHdrEmpty2
            // 
            resources.ApplyResources(this.xrHdrEmpty2, "xrHdrEmpty2");
            this.xrHdrEmpty2.Name = "xrHdrEmpty2";
            this.xrHdrEmpty2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrEmpty2.Weight = 1.2D;
            // 
            // xrHdrEmpty3
            // 
            resources.ApplyResources(this.xrHdrEmpty3, "xrHdrEmpty3");
            this.xrHdrEmpty3.Name = "xrHdrEmpty3";
            this.xrHdrEmpty3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrEmpty3.Weight = 0.7D;
            // 
            // xrHdrEmpty4
            // 
            resources.ApplyResources(this.xrHdrEmpty4, "xrHdrEmpty4");
            this.xrHdrEmpty4.Name = "xrHdrEmpty4";
            this.xrHdrEmpty4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrEmpty4.Weight = 0.7D;
            // 
            // xrHdrLoadEnergy
            // 
            resources.ApplyResources(this.xrHdrLoadEnergy, "xrHdrLoadEnergy");
            this.xrHdrLoadEnergy.Name = "xrHdrLoadEnergy";
            this.xrHdrLoadEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrLoadEnergy.Weight = 1D;
            // 
            // xrHdrLoadEnergyPercent
            // 
            resources.ApplyResources(this.xrHdrLoadEnergyPercent, "xrHdrLoadEnergyPercent");
            this.xrHdrLoadEnergyPercent.Name = "xrHdrLoadEnergyPercent";
            this.xrHdrLoadEnergyPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrLoadEnergyPercent.Weight = 1D;
            // 
            // xrHdrUnloadEnergy
            // 
            resources.ApplyResources(this.xrHdrUnloadEnergy, "xrHdrUnloadEnergy");
            this.xrHdrUnloadEnergy.Name = "xrHdrUnloadEnergy";
            this.xrHdrUnloadEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrUnloadEnergy.Weight = 1D;
            // 
            // xrHdrUnloadEnergyPercent
            // 
            resources.ApplyResources(this.xrHdrUnloadEnergyPercent, "xrHdrUnloadEnergyPercent");
            this.xrHdrUnloadEnergyPercent.Name = "xrHdrUnloadEnergyPercent";
            this.xrHdrUnloadEnergyPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrUnloadEnergyPercent.Weight = 1D;
            // 
            // xrHdrStopEnergy
            // 
            resources.ApplyResources(this.xrHdrStopEnergy, "xrHdrStopEnergy");
            this.xrHdrStopEnergy.Name = "xrHdrStopEnergy";
            this.xrHdrStopEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrStopEnergy.Weight = 1D;
            // 
            // xrHdrStopEnergyPercent
            // 
            resources.ApplyResources(this.xrHdrStopEnergyPercent, "xrHdrStopEnergyPercent");
            this.xrHdrStopEnergyPercent.Name = "xrHdrStopEnergyPercent";
            this.xrHdrStopEnergyPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrStopEnergyPercent.Weight = 1D;
            // 
            // xrHdrEnergySum
            // 
            resources.ApplyResources(this.xrHdrEnergySum, "xrHdrEnergySum");
            this.xrHdrEnergySum.Name = "xrHdrEnergySum";
            this.xrHdrEnergySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrEnergySum.Weight = 1D;
            // 
            // xrHdrFlowSum
            // 
            resources.ApplyResources(this.xrHdrFlowSum, "xrHdrFlowSum");
            this.xrHdrFlowSum.Name = "xrHdrFlowSum";
            this.xrHdrFlowSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrFlowSum.Weight = 1D;
            // 
            // xrHdrSpecPwr
            // 
            resources.ApplyResources(this.xrHdrSpecPwr, "xrHdrSpecPwr");
            this.xrHdrSpecPwr.Name = "xrHdrSpecPwr";
            this.xrHdrSpecPwr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHdrSpecPwr.Weight = 1D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSumTable,
            this.xrFlowTable});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrSumTable
            // 
            resources.ApplyResources(this.xrSumTable, "xrSumTable");
            this.xrSumTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrSumTable.Name = "xrSumTable";
            this.xrSumTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrSumRow1,
            this.xrSumRow2});
            // 
            // xrSumRow1
            // 
            this.xrSumRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSumCaption,
            this.xrSumLoadTime,
            this.xrSumEmpty1,
            this.xrSumUnloadTime,
            this.xrSumEmpty2,
            this.xrSumStopTime,
            this.xrSumEmpty3,
            this.xrSumEmpty4,
            this.xrSumEmpty5,
            this.xrSumEmpty6});
            this.xrSumRow1.Name = "xrSumRow1";
            this.xrSumRow1.Weight = 1D;
            // 
            // xrSumCaption
            // 
            resources.ApplyResources(this.xrSumCaption, "xrSumCaption");
            this.xrSumCaption.Name = "xrSumCaption";
            this.xrSumCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumCaption.Weight = 4.2D;
            // 
            // xrSumLoadTime
            // 
            this.xrSumLoadTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Load_Time", "{0:0.00}")});
            resources.ApplyResources(this.xrSumLoadTime, "xrSumLoadTime");
            this.xrSumLoadTime.Name = "xrSumLoadTime";
            this.xrSumLoadTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumLoadTime.Summary = xrSummary1;
            this.xrSumLoadTime.Weight = 1D;
            // 
            // xrSumEmpty1
            // 
            resources.ApplyResources(this.xrSumEmpty1, "xrSumEmpty1");
            this.xrSumEmpty1.Name = "xrSumEmpty1";
            this.xrSumEmpty1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty1.Weight = 1D;
            // 
            // xrSumUnloadTime
            // 
            this.xrSumUnloadTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnLoad_Time", "{0:0.00}")});
            resources.ApplyResources(this.xrSumUnloadTime, "xrSumUnloadTime");
            this.xrSumUnloadTime.Name = "xrSumUnloadTime";
            this.xrSumUnloadTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumUnloadTime.Summary = xrSummary2;
            this.xrSumUnloadTime.Weight = 1D;
            // 
            // xrSumEmpty2
            // 
            resources.ApplyResources(this.xrSumEmpty2, "xrSumEmpty2");
            this.xrSumEmpty2.Name = "xrSumEmpty2";
            this.xrSumEmpty2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty2.Weight = 1D;
            // 
            // xrSumStopTime
            // 
            this.xrSumStopTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StopLoad_Time", "{0:0.00}")});
            resources.ApplyResources(this.xrSumStopTime, "xrSumStopTime");
            this.xrSumStopTime.Name = "xrSumStopTime";
            this.xrSumStopTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumStopTime.Summary = xrSummary3;
            this.xrSumStopTime.Weight = 1D;
            // 
            // xrSumEmpty3
            // 
            resources.ApplyResources(this.xrSumEmpty3, "xrSumEmpty3");
            this.xrSumEmpty3.Name = "xrSumEmpty3";
            this.xrSumEmpty3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty3.Weight = 1D;
            // 
            // xrSumEmpty4
            // 
            resources.ApplyResources(this.xrSumEmpty4, "xrSumEmpty4");
            this.xrSumEmpty4.Name = "xrSumEmpty4";
            this.xrSumEmpty4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty4.Weight = 1D;
            // 
            // xrSumEmpty5
            // 
            resources.ApplyResources(this.xrSumEmpty5, "xrSumEmpty5");
            this.xrSumEmpty5.Name = "xrSumEmpty5";
            this.xrSumEmpty5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty5.Weight = 1D;
            // 
            // xrSumEmpty6
            // 
            resources.ApplyResources(this.xrSumEmpty6, "xrSumEmpty6");
            this.xrSumEmpty6.Name = "xrSumEmpty6";
            this.xrSumEmpty6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty6.Weight = 1D;
            // 
            // xrSumRow2
            // 
            this.xrSumRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSumEmpty7,
            this.xrSumLoadEnergy,
            this.xrSumEmpty8,
            this.xrSumUnloadEnergy,
            this.xrSumEmpty9,
            this.xrSumStopEnergy,
            this.xrSumEmpty10,
            this.xrSumEnergySum,
            this.xrSumFlowSum,
            this.xrSumEmpty11});
            this.xrSumRow2.Name = "xrSumRow2";
            this.xrSumRow2.Weight = 1D;
            // 
            // xrSumEmpty7
            // 
            resources.ApplyResources(this.xrSumEmpty7, "xrSumEmpty7");
            this.xrSumEmpty7.Name = "xrSumEmpty7";
            this.xrSumEmpty7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty7.Weight = 4.2D;
            // 
            // xrSumLoadEnergy
            // 
            this.xrSumLoadEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Load_Energy", "{0:0.00}")});
            resources.ApplyResources(this.xrSumLoadEnergy, "xrSumLoadEnergy");
            this.xrSumLoadEnergy.Name = "xrSumLoadEnergy";
            this.xrSumLoadEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumLoadEnergy.Summary = xrSummary4;
            this.xrSumLoadEnergy.Weight = 1D;
            // 
            // xrSumEmpty8
            // 
            resources.ApplyResources(this.xrSumEmpty8, "xrSumEmpty8");
            this.xrSumEmpty8.Name = "xrSumEmpty8";
            this.xrSumEmpty8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty8.Weight = 1D;
            // 
            // xrSumUnloadEnergy
            // 
            this.xrSumUnloadEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnLoadEnergy", "{0:0.00}")});
            resources.ApplyResources(this.xrSumUnloadEnergy, "xrSumUnloadEnergy");
            this.xrSumUnloadEnergy.Name = "xrSumUnloadEnergy";
            this.xrSumUnloadEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumUnloadEnergy.Summary = xrSummary5;
            this.xrSumUnloadEnergy.Weight = 1D;
            // 
            // xrSumEmpty9
            // 
            resources.ApplyResources(this.xrSumEmpty9, "xrSumEmpty9");
            this.xrSumEmpty9.Name = "xrSumEmpty9";
            this.xrSumEmpty9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty9.Weight = 1D;
            // 
            // xrSumStopEnergy
            // 
            this.xrSumStopEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StopLoad_Energy", "{0:0.00}")});
            resources.ApplyResources(this.xrSumStopEnergy, "xrSumStopEnergy");
            this.xrSumStopEnergy.Name = "xrSumStopEnergy";
            this.xrSumStopEnergy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumStopEnergy.Summary = xrSummary6;
            this.xrSumStopEnergy.Weight = 1D;
            // 
            // xrSumEmpty10
            // 
            resources.ApplyResources(this.xrSumEmpty10, "xrSumEmpty10");
            this.xrSumEmpty10.Name = "xrSumEmpty10";
            this.xrSumEmpty10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty10.Weight = 1D;
            // 
            // xrSumEnergySum
            // 
            this.xrSumEnergySum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Energy_Sum", "{0:0.00}")});
            resources.ApplyResources(this.xrSumEnergySum, "xrSumEnergySum");
            this.xrSumEnergySum.Name = "xrSumEnergySum";
            this.xrSumEnergySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumEnergySum.Summary = xrSummary7;
            this.xrSumEnergySum.Weight = 1D;
            // 
            // xrSumFlowSum
            // 
            this.xrSumFlowSum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Flow_Sum", "{0:0.00}")});
            resources.ApplyResources(this.xrSumFlowSum, "xrSumFlowSum");
            this.xrSumFlowSum.Name = "xrSumFlowSum";
            this.xrSumFlowSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrSummary8.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrSumFlowSum.Summary = xrSummary8;
            this.xrSumFlowSum.Weight = 1D;
            // 
            // xrSumEmpty11
            // 
            resources.ApplyResources(this.xrSumEmpty11, "xrSumEmpty11");
            this.xrSumEmpty11.Name = "xrSumEmpty11";
            this.xrSumEmpty11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSumEmpty11.Weight = 1D;
            // 
            // xrFlowTable
            // 
            resources.ApplyResources(this.xrFlowTable, "xrFlowTable");
            this.xrFlowTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrFlowTable.Name = "xrFlowTable";
            this.xrFlowTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrFlowRow1,
            this.xrFlowRow2,
            this.xrFlowRow3,
            this.xrFlowRow4,
            this.xrFlowRow5,
            this.xrFlowRow6});
            // 
            // xrFlowRow1
            // 
            this.xrFlowRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblFlowChannel,
            this.xrFlowChannel});
            this.xrFlowRow1.Name = "xrFlowRow1";
            this.xrFlowRow1.Weight = 1D;
            // 
            // xrLblFlowChannel
            // 
            resources.ApplyResources(this.xrLblFlowChannel, "xrLblFlowChannel");
            this.xrLblFlowChannel.Name = "xrLblFlowChannel";
            this.xrLblFlowChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFlowChannel.Weight = 1D;
            // 
            // xrFlowChannel
            // 
            resources.ApplyResources(this.xrFlowChannel, "xrFlowChannel");
            this.xrFlowChannel.Name = "xrFlowChannel";
            this.xrFlowChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFlowChannel.Weight = 2D;
            // 
            // xrFlowRow2
            // 
            this.xrFlowRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblRVmin,
            this.xrRVmin});
            this.xrFlowRow2.Name = "xrFlowRow2";
            this.xrFlowRow2.Weight = 1D;
            // 
            // xrLblRVmin
            // 
            resources.ApplyResources(this.xrLblRVmin, "xrLblRVmin");
            this.xrLblRVmin.Name = "xrLblRVmin";
            this.xrLblRVmin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblRVmin.Weight = 1D;
            // 
            // xrRVmin
            // 
            resources.ApplyResources(this.xrRVmin, "xrRVmin");
            this.xrRVmin.Name = "xrRVmin";
            this.xrRVmin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRVmin.Weight = 2D;
            // 
            // xrFlowRow3
            // 
            this.xrFlowRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblRVavg,
            this.xrRVavg});
            this.xrFlowRow3.Name = "xrFlowRow3";
            this.xrFlowRow3.Weight = 1D;
            // 
            // xrLblRVavg
            // 
            resources.ApplyResources(this.xrLblRVavg, "xrLblRVavg");
            this.xrLblRVavg.Name = "xrLblRVavg";
            this.xrLblRVavg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblRVavg.Weight = 1D;
            // 
            // xrRVavg
            // 
            resources.ApplyResources(this.xrRVavg, "xrRVavg");
            this.xrRVavg.Name = "xrRVavg";
            this.xrRVavg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRVavg.Weight = 2D;
            // 
            // xrFlowRow4
            // 
            this.xrFlowRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblRVmax,
            this.xrRVmax});
            this.xrFlowRow4.Name = "xrFlowRow4";
            this.xrFlowRow4.Weight = 1D;
            // 
            // xrLblRVmax
            // 
            resources.ApplyResources(this.xrLblRVmax, "xrLblRVmax");
            this.xrLblRVmax.Name = "xrLblRVmax";
            this.xrLblRVmax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblRVmax.Weight = 1D;
            // 
            // xrRVmax
            // 
            resources.ApplyResources(this.xrRVmax, "xrRVmax");
            this.xrRVmax.Name = "xrRVmax";
            this.xrRVmax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRVmax.Weight = 2D;
            // 
            // xrFlowRow5
            // 
            this.xrFlowRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblRVsum,
            this.xrRVsum});
            this.xrFlowRow5.Name = "xrFlowRow5";
            this.xrFlowRow5.Weight = 1D;
            // 
            // xrLblRVsum
            // 
            resources.ApplyResources(this.xrLblRVsum, "xrLblRVsum");
            this.xrLblRVsum.Name = "xrLblRVsum";
            this.xrLblRVsum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblRVsum.Weight = 1D;
            // 
            // xrRVsum
            // 
            resources.ApplyResources(this.xrRVsum, "xrRVsum");
            this.xrRVsum.Name = "xrRVsum";
            this.xrRVsum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRVsum.Weight = 2D;
            // 
            // xrFlowRow6
            // 
            this.xrFlowRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLblSpecPwr,
            this.xrRVSpecPwr});
            this.xrFlowRow6.Name = "xrFlowRow6";
            this.xrFlowRow6.Weight = 1D;
            // 
            // xrLblSpecPwr
            // 
            resources.ApplyResources(this.xrLblSpecPwr, "xrLblSpecPwr");
            this.xrLblSpecPwr.Name = "xrLblSpecPwr";
            this.xrLblSpecPwr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSpecPwr.Weight = 1D;
            // 
            // xrRVSpecPwr
            // 
            resources.ApplyResources(this.xrRVSpecPwr, "xrRVSpecPwr");
            this.xrRVSpecPwr.Name = "xrRVSpecPwr";
            this.xrRVSpecPwr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRVSpecPwr.Weight = 2D;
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
            // XtraReportCAAJournal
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
        private DevExpress.XtraReports.UI.XRTableRow xrDataRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrDate;
        private DevExpress.XtraReports.UI.XRTableCell xrNameOfDay;
        private DevExpress.XtraReports.UI.XRTableCell xrTimeStart;
        private DevExpress.XtraReports.UI.XRTableCell xrTimeEnd;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadTime;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadTime;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrStopTime;
        private DevExpress.XtraReports.UI.XRTableCell xrStopPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowMin;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowAvg;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowMax;
        private DevExpress.XtraReports.UI.XRTableRow xrDataRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrDataEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell xrDataEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell xrDataEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell xrDataEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadEnergyPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadEnergyPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrStopEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrStopEnergyPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrEnergySum;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowSum;
        private DevExpress.XtraReports.UI.XRTableCell xrSpecPwr;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRTable xrInfoTable;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrLblCompressor;
        private DevExpress.XtraReports.UI.XRTableCell xrCompressorName;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrLblFileName;
        private DevExpress.XtraReports.UI.XRTableCell xrFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrLblTimeSpan;
        private DevExpress.XtraReports.UI.XRTableCell xrTimeSpan;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrLblExecutionTime;
        private DevExpress.XtraReports.UI.XRTableCell xrExecutionTime;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTariff1;
        private DevExpress.XtraReports.UI.XRTableCell xrTariff1Data;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTariff2;
        private DevExpress.XtraReports.UI.XRTableCell xrTariff2Data;
        private DevExpress.XtraReports.UI.XRTableRow xrInfoRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrLblTotalFlowRate;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalFlowRate;
        private DevExpress.XtraReports.UI.XRTable xrHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow xrHeaderRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrDate;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrDay;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrFrom;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrTo;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrLoadTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrLoadPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrUnloadTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrUnloadPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrStopTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrStopPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrFlowMin;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrFlowAvg;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrFlowMax;
        private DevExpress.XtraReports.UI.XRTableRow xrHeaderRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrLoadEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrLoadEnergyPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrUnloadEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrUnloadEnergyPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrStopEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrStopEnergyPercent;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrEnergySum;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrFlowSum;
        private DevExpress.XtraReports.UI.XRTableCell xrHdrSpecPwr;
        private DevExpress.XtraReports.UI.XRTable xrSumTable;
        private DevExpress.XtraReports.UI.XRTableRow xrSumRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrSumCaption;
        private DevExpress.XtraReports.UI.XRTableCell xrSumLoadTime;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell xrSumUnloadTime;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell xrSumStopTime;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty5;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty6;
        private DevExpress.XtraReports.UI.XRTableRow xrSumRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty7;
        private DevExpress.XtraReports.UI.XRTableCell xrSumLoadEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty8;
        private DevExpress.XtraReports.UI.XRTableCell xrSumUnloadEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty9;
        private DevExpress.XtraReports.UI.XRTableCell xrSumStopEnergy;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty10;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEnergySum;
        private DevExpress.XtraReports.UI.XRTableCell xrSumFlowSum;
        private DevExpress.XtraReports.UI.XRTableCell xrSumEmpty11;
        private DevExpress.XtraReports.UI.XRTable xrFlowTable;
        private DevExpress.XtraReports.UI.XRTableRow xrFlowRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrLblFlowChannel;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowChannel;
        private DevExpress.XtraReports.UI.XRTableRow xrFlowRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrLblRVmin;
        private DevExpress.XtraReports.UI.XRTableCell xrRVmin;
        private DevExpress.XtraReports.UI.XRTableRow xrFlowRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrLblRVavg;
        private DevExpress.XtraReports.UI.XRTableCell xrRVavg;
        private DevExpress.XtraReports.UI.XRTableRow xrFlowRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrLblRVmax;
        private DevExpress.XtraReports.UI.XRTableCell xrRVmax;
        private DevExpress.XtraReports.UI.XRTableRow xrFlowRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrLblRVsum;
        private DevExpress.XtraReports.UI.XRTableCell xrRVsum;
        private DevExpress.XtraReports.UI.XRTableRow xrFlowRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrLblSpecPwr;
        private DevExpress.XtraReports.UI.XRTableCell xrRVSpecPwr;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    }
}
