namespace TalroRen.Reports
{
    partial class XtraReportCAAComprType3Data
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
        /// heights) are in XtraReportCAAComprType3Data.resx.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportCAAComprType3Data));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrlblComprName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrComprTypeDescrValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrManufacturer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrManufacturerValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrManufacturerDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrManufacturerDescriptionValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrPressure = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPressureValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrAssignedValues = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAssignedValuesValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCurrentChannel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCurrentChannelValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFlowChannel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowChannelValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCharacteristics = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCharacteristicsValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSupplyVoltage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSupplyVoltageValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCosPhiValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLimitHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderPower = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLoad = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadPower = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrUnload = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadPower = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrStop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopPower = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrPointHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPointHeaderCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPointHeaderDelivery = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPointHeaderPower = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMinCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMinDelivery = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMinPower = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrP1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrP1Current = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrP1Delivery = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrP1Power = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrP2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrP2Current = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrP2Delivery = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrP2Power = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMaxCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMaxDelivery = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMaxPower = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblComprTypeDescr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrFooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrExecutionTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblComprName,
            this.xrTable1,
            this.xrTable2,
            this.xrTable3});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.KeepTogether = true;
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrlblComprName
            // 
            this.xrlblComprName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprTypeDescr")});
            resources.ApplyResources(this.xrlblComprName, "xrlblComprName");
            this.xrlblComprName.Name = "xrlblComprName";
            this.xrlblComprName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblComprName.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrlblComprName_PrintOnPage);
            // 
            // xrTable1
            // 
            resources.ApplyResources(this.xrTable1, "xrTable1");
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10});
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrType,
            this.xrComprTypeDescrValue});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrType
            // 
            resources.ApplyResources(this.xrType, "xrType");
            this.xrType.Name = "xrType";
            this.xrType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrType.Weight = 1D;
            // 
            // xrComprTypeDescrValue
            // 
            resources.ApplyResources(this.xrComprTypeDescrValue, "xrComprTypeDescrValue");
            this.xrComprTypeDescrValue.Name = "xrComprTypeDescrValue";
            this.xrComprTypeDescrValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrComprTypeDescrValue.Weight = 1.89D;
            this.xrComprTypeDescrValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrComprTypeDescrValue_BeforePrint);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrManufacturer,
            this.xrManufacturerValue});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrManufacturer
            // 
            resources.ApplyResources(this.xrManufacturer, "xrManufacturer");
            this.xrManufacturer.Name = "xrManufacturer";
            this.xrManufacturer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrManufacturer.Weight = 1D;
            // 
            // xrManufacturerValue
            // 
            this.xrManufacturerValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprManufact")});
            resources.ApplyResources(this.xrManufacturerValue, "xrManufacturerValue");
            this.xrManufacturerValue.Name = "xrManufacturerValue";
            this.xrManufacturerValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrManufacturerValue.Weight = 1.89D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrManufacturerDescription,
            this.xrManufacturerDescriptionValue});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrManufacturerDescription
            // 
            resources.ApplyResources(this.xrManufacturerDescription, "xrManufacturerDescription");
            this.xrManufacturerDescription.Name = "xrManufacturerDescription";
            this.xrManufacturerDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrManufacturerDescription.Weight = 1D;
            // 
            // xrManufacturerDescriptionValue
            // 
            this.xrManufacturerDescriptionValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprManufactDescr")});
            resources.ApplyResources(this.xrManufacturerDescriptionValue, "xrManufacturerDescriptionValue");
            this.xrManufacturerDescriptionValue.Name = "xrManufacturerDescriptionValue";
            this.xrManufacturerDescriptionValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrManufacturerDescriptionValue.Weight = 1.89D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrPressure,
            this.xrPressureValue});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrPressure
            // 
            resources.ApplyResources(this.xrPressure, "xrPressure");
            this.xrPressure.Name = "xrPressure";
            this.xrPressure.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPressure.Weight = 1D;
            // 
            // xrPressureValue
            // 
            this.xrPressureValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprPress", "{0:0.00}")});
            resources.ApplyResources(this.xrPressureValue, "xrPressureValue");
            this.xrPressureValue.Name = "xrPressureValue";
            this.xrPressureValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPressureValue.Weight = 1.89D;
            this.xrPressureValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPressureValue_BeforePrint);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrAssignedValues,
            this.xrAssignedValuesValue});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrAssignedValues
            // 
            resources.ApplyResources(this.xrAssignedValues, "xrAssignedValues");
            this.xrAssignedValues.Name = "xrAssignedValues";
            this.xrAssignedValues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAssignedValues.Weight = 1D;
            // 
            // xrAssignedValuesValue
            // 
            resources.ApplyResources(this.xrAssignedValuesValue, "xrAssignedValuesValue");
            this.xrAssignedValuesValue.Name = "xrAssignedValuesValue";
            this.xrAssignedValuesValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAssignedValuesValue.Weight = 1.89D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCurrentChannel,
            this.xrCurrentChannelValue});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrCurrentChannel
            // 
            resources.ApplyResources(this.xrCurrentChannel, "xrCurrentChannel");
            this.xrCurrentChannel.Name = "xrCurrentChannel";
            this.xrCurrentChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCurrentChannel.Weight = 1D;
            // 
            // xrCurrentChannelValue
            // 
            resources.ApplyResources(this.xrCurrentChannelValue, "xrCurrentChannelValue");
            this.xrCurrentChannelValue.Name = "xrCurrentChannelValue";
            this.xrCurrentChannelValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCurrentChannelValue.Weight = 1.89D;
            this.xrCurrentChannelValue.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrCurrentChannelValue_PrintOnPage);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFlowChannel,
            this.xrFlowChannelValue});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrFlowChannel
            // 
            resources.ApplyResources(this.xrFlowChannel, "xrFlowChannel");
            this.xrFlowChannel.Name = "xrFlowChannel";
            this.xrFlowChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFlowChannel.Weight = 1D;
            // 
            // xrFlowChannelValue
            // 
            resources.ApplyResources(this.xrFlowChannelValue, "xrFlowChannelValue");
            this.xrFlowChannelValue.Name = "xrFlowChannelValue";
            this.xrFlowChannelValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFlowChannelValue.Weight = 1.89D;
            this.xrFlowChannelValue.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrFlowChannelValue_PrintOnPage);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCharacteristics,
            this.xrCharacteristicsValue});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrCharacteristics
            // 
            resources.ApplyResources(this.xrCharacteristics, "xrCharacteristics");
            this.xrCharacteristics.Name = "xrCharacteristics";
            this.xrCharacteristics.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCharacteristics.Weight = 1D;
            // 
            // xrCharacteristicsValue
            // 
            resources.ApplyResources(this.xrCharacteristicsValue, "xrCharacteristicsValue");
            this.xrCharacteristicsValue.Name = "xrCharacteristicsValue";
            this.xrCharacteristicsValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCharacteristicsValue.Weight = 1.89D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSupplyVoltage,
            this.xrSupplyVoltageValue});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrSupplyVoltage
            // 
            resources.ApplyResources(this.xrSupplyVoltage, "xrSupplyVoltage");
            this.xrSupplyVoltage.Name = "xrSupplyVoltage";
            this.xrSupplyVoltage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSupplyVoltage.Weight = 1D;
            // 
            // xrSupplyVoltageValue
            // 
            this.xrSupplyVoltageValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprPwr")});
            resources.ApplyResources(this.xrSupplyVoltageValue, "xrSupplyVoltageValue");
            this.xrSupplyVoltageValue.Name = "xrSupplyVoltageValue";
            this.xrSupplyVoltageValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSupplyVoltageValue.Weight = 1.89D;
            this.xrSupplyVoltageValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSupplyVoltageValue_BeforePrint);
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCosPhi,
            this.xrCosPhiValue});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrCosPhi
            // 
            resources.ApplyResources(this.xrCosPhi, "xrCosPhi");
            this.xrCosPhi.Name = "xrCosPhi";
            this.xrCosPhi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCosPhi.Weight = 1D;
            // 
            // xrCosPhiValue
            // 
            this.xrCosPhiValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprCosPhi", "{0:0.00}")});
            resources.ApplyResources(this.xrCosPhiValue, "xrCosPhiValue");
            this.xrCosPhiValue.Name = "xrCosPhiValue";
            this.xrCosPhiValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCosPhiValue.Weight = 1.89D;
            // 
            // xrTable2
            // 
            resources.ApplyResources(this.xrTable2, "xrTable2");
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14});
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLimitHeader,
            this.xrHeaderCurrent,
            this.xrHeaderCosPhi,
            this.xrHeaderPower});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrLimitHeader
            // 
            resources.ApplyResources(this.xrLimitHeader, "xrLimitHeader");
            this.xrLimitHeader.Name = "xrLimitHeader";
            this.xrLimitHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLimitHeader.Weight = 1D;
            // 
            // xrHeaderCurrent
            // 
            resources.ApplyResources(this.xrHeaderCurrent, "xrHeaderCurrent");
            this.xrHeaderCurrent.Name = "xrHeaderCurrent";
            this.xrHeaderCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderCurrent.Weight = 0.67D;
            // 
            // xrHeaderCosPhi
            // 
            resources.ApplyResources(this.xrHeaderCosPhi, "xrHeaderCosPhi");
            this.xrHeaderCosPhi.Name = "xrHeaderCosPhi";
            this.xrHeaderCosPhi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderCosPhi.Weight = 0.67D;
            // 
            // xrHeaderPower
            // 
            resources.ApplyResources(this.xrHeaderPower, "xrHeaderPower");
            this.xrHeaderPower.Name = "xrHeaderPower";
            this.xrHeaderPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrHeaderPower.Weight = 0.56D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLoad,
            this.xrLoadCurrent,
            this.xrLoadCosPhi,
            this.xrLoadPower});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrLoad
            // 
            resources.ApplyResources(this.xrLoad, "xrLoad");
            this.xrLoad.Name = "xrLoad";
            this.xrLoad.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoad.Weight = 1D;
            // 
            // xrLoadCurrent
            // 
            this.xrLoadCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Full_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadCurrent, "xrLoadCurrent");
            this.xrLoadCurrent.Name = "xrLoadCurrent";
            this.xrLoadCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoadCurrent.Weight = 0.67D;
            this.xrLoadCurrent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLoadCurrent_BeforePrint);
            // 
            // xrLoadCosPhi
            // 
            this.xrLoadCosPhi.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Full_cosphi", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadCosPhi, "xrLoadCosPhi");
            this.xrLoadCosPhi.Name = "xrLoadCosPhi";
            this.xrLoadCosPhi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoadCosPhi.Weight = 0.67D;
            // 
            // xrLoadPower
            // 
            this.xrLoadPower.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Full_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadPower, "xrLoadPower");
            this.xrLoadPower.Name = "xrLoadPower";
            this.xrLoadPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLoadPower.Weight = 0.56D;
            this.xrLoadPower.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLoadPower_BeforePrint);
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrUnload,
            this.xrUnloadCurrent,
            this.xrUnloadCosPhi,
            this.xrUnloadPower});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrUnload
            // 
            resources.ApplyResources(this.xrUnload, "xrUnload");
            this.xrUnload.Name = "xrUnload";
            this.xrUnload.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnload.Weight = 1D;
            // 
            // xrUnloadCurrent
            // 
            resources.ApplyResources(this.xrUnloadCurrent, "xrUnloadCurrent");
            this.xrUnloadCurrent.Name = "xrUnloadCurrent";
            this.xrUnloadCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnloadCurrent.Weight = 0.67D;
            // 
            // xrUnloadCosPhi
            // 
            this.xrUnloadCosPhi.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Empty_cosphi", "{0:0.00}")});
            resources.ApplyResources(this.xrUnloadCosPhi, "xrUnloadCosPhi");
            this.xrUnloadCosPhi.Name = "xrUnloadCosPhi";
            this.xrUnloadCosPhi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnloadCosPhi.Weight = 0.67D;
            // 
            // xrUnloadPower
            // 
            resources.ApplyResources(this.xrUnloadPower, "xrUnloadPower");
            this.xrUnloadPower.Name = "xrUnloadPower";
            this.xrUnloadPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrUnloadPower.Weight = 0.56D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrStop,
            this.xrStopCurrent,
            this.xrStopCosPhi,
            this.xrStopPower});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrStop
            // 
            resources.ApplyResources(this.xrStop, "xrStop");
            this.xrStop.Name = "xrStop";
            this.xrStop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStop.Weight = 1D;
            // 
            // xrStopCurrent
            // 
            this.xrStopCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Stop_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrStopCurrent, "xrStopCurrent");
            this.xrStopCurrent.Name = "xrStopCurrent";
            this.xrStopCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopCurrent.Weight = 0.67D;
            this.xrStopCurrent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrStopCurrent_BeforePrint);
            // 
            // xrStopCosPhi
            // 
            this.xrStopCosPhi.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Stop_cosphi", "{0:0.00}")});
            resources.ApplyResources(this.xrStopCosPhi, "xrStopCosPhi");
            this.xrStopCosPhi.Name = "xrStopCosPhi";
            this.xrStopCosPhi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopCosPhi.Weight = 0.67D;
            // 
            // xrStopPower
            // 
            this.xrStopPower.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Stop_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrStopPower, "xrStopPower");
            this.xrStopPower.Name = "xrStopPower";
            this.xrStopPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopPower.Weight = 0.56D;
            this.xrStopPower.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrStopPower_BeforePrint);
            // 
            // xrTable3
            // 
            resources.ApplyResources(this.xrTable3, "xrTable3");
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow19});
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrPointHeader,
            this.xrPointHeaderCurrent,
            this.xrPointHeaderDelivery,
            this.xrPointHeaderPower});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrPointHeader
            // 
            resources.ApplyResources(this.xrPointHeader, "xrPointHeader");
            this.xrPointHeader.Name = "xrPointHeader";
            this.xrPointHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPointHeader.Weight = 1D;
            // 
            // xrPointHeaderCurrent
            // 
            resources.ApplyResources(this.xrPointHeaderCurrent, "xrPointHeaderCurrent");
            this.xrPointHeaderCurrent.Name = "xrPointHeaderCurrent";
            this.xrPointHeaderCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPointHeaderCurrent.Weight = 0.67D;
            // 
            // xrPointHeaderDelivery
            // 
            resources.ApplyResources(this.xrPointHeaderDelivery, "xrPointHeaderDelivery");
            this.xrPointHeaderDelivery.Name = "xrPointHeaderDelivery";
            this.xrPointHeaderDelivery.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPointHeaderDelivery.Weight = 0.67D;
            // 
            // xrPointHeaderPower
            // 
            resources.ApplyResources(this.xrPointHeaderPower, "xrPointHeaderPower");
            this.xrPointHeaderPower.Name = "xrPointHeaderPower";
            this.xrPointHeaderPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPointHeaderPower.Weight = 0.56D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrMin,
            this.xrMinCurrent,
            this.xrMinDelivery,
            this.xrMinPower});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrMin
            // 
            resources.ApplyResources(this.xrMin, "xrMin");
            this.xrMin.Name = "xrMin";
            this.xrMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMin.Weight = 1D;
            // 
            // xrMinCurrent
            // 
            this.xrMinCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Min_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrMinCurrent, "xrMinCurrent");
            this.xrMinCurrent.Name = "xrMinCurrent";
            this.xrMinCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMinCurrent.Weight = 0.67D;
            this.xrMinCurrent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointCurrent_BeforePrint);
            // 
            // xrMinDelivery
            // 
            this.xrMinDelivery.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Min_deliver", "{0:0.00}")});
            resources.ApplyResources(this.xrMinDelivery, "xrMinDelivery");
            this.xrMinDelivery.Name = "xrMinDelivery";
            this.xrMinDelivery.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMinDelivery.Weight = 0.67D;
            this.xrMinDelivery.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointDelivery_BeforePrint);
            // 
            // xrMinPower
            // 
            this.xrMinPower.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Min_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrMinPower, "xrMinPower");
            this.xrMinPower.Name = "xrMinPower";
            this.xrMinPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMinPower.Weight = 0.56D;
            this.xrMinPower.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointPower_BeforePrint);
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrP1,
            this.xrP1Current,
            this.xrP1Delivery,
            this.xrP1Power});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrP1
            // 
            resources.ApplyResources(this.xrP1, "xrP1");
            this.xrP1.Name = "xrP1";
            this.xrP1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP1.Weight = 1D;
            // 
            // xrP1Current
            // 
            this.xrP1Current.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "P1_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrP1Current, "xrP1Current");
            this.xrP1Current.Name = "xrP1Current";
            this.xrP1Current.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP1Current.Weight = 0.67D;
            this.xrP1Current.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointCurrent_BeforePrint);
            // 
            // xrP1Delivery
            // 
            this.xrP1Delivery.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "P1_deliver", "{0:0.00}")});
            resources.ApplyResources(this.xrP1Delivery, "xrP1Delivery");
            this.xrP1Delivery.Name = "xrP1Delivery";
            this.xrP1Delivery.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP1Delivery.Weight = 0.67D;
            this.xrP1Delivery.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointDelivery_BeforePrint);
            // 
            // xrP1Power
            // 
            this.xrP1Power.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "P1_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrP1Power, "xrP1Power");
            this.xrP1Power.Name = "xrP1Power";
            this.xrP1Power.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP1Power.Weight = 0.56D;
            this.xrP1Power.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointPower_BeforePrint);
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrP2,
            this.xrP2Current,
            this.xrP2Delivery,
            this.xrP2Power});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrP2
            // 
            resources.ApplyResources(this.xrP2, "xrP2");
            this.xrP2.Name = "xrP2";
            this.xrP2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP2.Weight = 1D;
            // 
            // xrP2Current
            // 
            this.xrP2Current.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "P2_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrP2Current, "xrP2Current");
            this.xrP2Current.Name = "xrP2Current";
            this.xrP2Current.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP2Current.Weight = 0.67D;
            this.xrP2Current.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointCurrent_BeforePrint);
            // 
            // xrP2Delivery
            // 
            this.xrP2Delivery.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "P2_deliver", "{0:0.00}")});
            resources.ApplyResources(this.xrP2Delivery, "xrP2Delivery");
            this.xrP2Delivery.Name = "xrP2Delivery";
            this.xrP2Delivery.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP2Delivery.Weight = 0.67D;
            this.xrP2Delivery.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointDelivery_BeforePrint);
            // 
            // xrP2Power
            // 
            this.xrP2Power.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "P2_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrP2Power, "xrP2Power");
            this.xrP2Power.Name = "xrP2Power";
            this.xrP2Power.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrP2Power.Weight = 0.56D;
            this.xrP2Power.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointPower_BeforePrint);
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrMax,
            this.xrMaxCurrent,
            this.xrMaxDelivery,
            this.xrMaxPower});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrMax
            // 
            resources.ApplyResources(this.xrMax, "xrMax");
            this.xrMax.Name = "xrMax";
            this.xrMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMax.Weight = 1D;
            // 
            // xrMaxCurrent
            // 
            this.xrMaxCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Max_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrMaxCurrent, "xrMaxCurrent");
            this.xrMaxCurrent.Name = "xrMaxCurrent";
            this.xrMaxCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxCurrent.Weight = 0.67D;
            this.xrMaxCurrent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointCurrent_BeforePrint);
            // 
            // xrMaxDelivery
            // 
            this.xrMaxDelivery.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Max_deliver", "{0:0.00}")});
            resources.ApplyResources(this.xrMaxDelivery, "xrMaxDelivery");
            this.xrMaxDelivery.Name = "xrMaxDelivery";
            this.xrMaxDelivery.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxDelivery.Weight = 0.67D;
            this.xrMaxDelivery.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointDelivery_BeforePrint);
            // 
            // xrMaxPower
            // 
            this.xrMaxPower.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Max_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrMaxPower, "xrMaxPower");
            this.xrMaxPower.Name = "xrMaxPower";
            this.xrMaxPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxPower.Weight = 0.56D;
            this.xrMaxPower.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPointPower_BeforePrint);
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
            this.xrLblComprTypeDescr});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLblComprTypeDescr
            // 
            resources.ApplyResources(this.xrLblComprTypeDescr, "xrLblComprTypeDescr");
            this.xrLblComprTypeDescr.Name = "xrLblComprTypeDescr";
            this.xrLblComprTypeDescr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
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
            this.xrFileName,
            this.xrExecutionTime});
            this.xrFooterRow.Name = "xrFooterRow";
            this.xrFooterRow.Weight = 1D;
            // 
            // xrFileName
            // 
            resources.ApplyResources(this.xrFileName, "xrFileName");
            this.xrFileName.Name = "xrFileName";
            this.xrFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFileName.Weight = 2D;
            // 
            // xrExecutionTime
            // 
            resources.ApplyResources(this.xrExecutionTime, "xrExecutionTime");
            this.xrExecutionTime.Name = "xrExecutionTime";
            this.xrExecutionTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrExecutionTime.Weight = 1D;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // XtraReportCAAComprType3Data
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.2";

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrlblComprName;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrType;
        private DevExpress.XtraReports.UI.XRTableCell xrComprTypeDescrValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturer;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturerValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturerDescription;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturerDescriptionValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrPressure;
        private DevExpress.XtraReports.UI.XRTableCell xrPressureValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrAssignedValues;
        private DevExpress.XtraReports.UI.XRTableCell xrAssignedValuesValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrCurrentChannel;
        private DevExpress.XtraReports.UI.XRTableCell xrCurrentChannelValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowChannel;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowChannelValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrCharacteristics;
        private DevExpress.XtraReports.UI.XRTableCell xrCharacteristicsValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrSupplyVoltage;
        private DevExpress.XtraReports.UI.XRTableCell xrSupplyVoltageValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrCosPhiValue;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrLimitHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderPower;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrLoad;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadPower;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrUnload;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadPower;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrStop;
        private DevExpress.XtraReports.UI.XRTableCell xrStopCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrStopCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrStopPower;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrPointHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrPointHeaderCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrPointHeaderDelivery;
        private DevExpress.XtraReports.UI.XRTableCell xrPointHeaderPower;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrMin;
        private DevExpress.XtraReports.UI.XRTableCell xrMinCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrMinDelivery;
        private DevExpress.XtraReports.UI.XRTableCell xrMinPower;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrP1;
        private DevExpress.XtraReports.UI.XRTableCell xrP1Current;
        private DevExpress.XtraReports.UI.XRTableCell xrP1Delivery;
        private DevExpress.XtraReports.UI.XRTableCell xrP1Power;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrP2;
        private DevExpress.XtraReports.UI.XRTableCell xrP2Current;
        private DevExpress.XtraReports.UI.XRTableCell xrP2Delivery;
        private DevExpress.XtraReports.UI.XRTableCell xrP2Power;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrMax;
        private DevExpress.XtraReports.UI.XRTableCell xrMaxCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrMaxDelivery;
        private DevExpress.XtraReports.UI.XRTableCell xrMaxPower;
        private DevExpress.XtraReports.UI.XRLabel xrLblComprTypeDescr;
        private DevExpress.XtraReports.UI.XRTable xrFooterTable;
        private DevExpress.XtraReports.UI.XRTableRow xrFooterRow;
        private DevExpress.XtraReports.UI.XRTableCell xrFileName;
        private DevExpress.XtraReports.UI.XRTableCell xrExecutionTime;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    }
}
