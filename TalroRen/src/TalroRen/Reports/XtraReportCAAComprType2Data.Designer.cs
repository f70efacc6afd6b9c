namespace TalroRen.Reports
{
    partial class XtraReportCAAComprType2Data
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
        /// heights) are in XtraReportCAAComprType2Data.resx.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportCAAComprType2Data));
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
            this.xrDeliveryLoad = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDeliveryLoadValue = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrStop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopPower = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTable2});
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
            this.xrDeliveryLoad,
            this.xrDeliveryLoadValue});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrDeliveryLoad
            // 
            resources.ApplyResources(this.xrDeliveryLoad, "xrDeliveryLoad");
            this.xrDeliveryLoad.Name = "xrDeliveryLoad";
            this.xrDeliveryLoad.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDeliveryLoad.Weight = 1D;
            // 
            // xrDeliveryLoadValue
            // 
            this.xrDeliveryLoadValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprDelivery", "{0:0.00}")});
            resources.ApplyResources(this.xrDeliveryLoadValue, "xrDeliveryLoadValue");
            this.xrDeliveryLoadValue.Name = "xrDeliveryLoadValue";
            this.xrDeliveryLoadValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDeliveryLoadValue.Weight = 1.89D;
            this.xrDeliveryLoadValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDeliveryLoadValue_BeforePrint);
            // 
            // xrTable2
            // 
            resources.ApplyResources(this.xrTable2, "xrTable2");
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13});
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
            this.xrStop,
            this.xrStopCurrent,
            this.xrStopCosPhi,
            this.xrStopPower});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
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
            resources.ApplyResources(this.xrStopCurrent, "xrStopCurrent");
            this.xrStopCurrent.Name = "xrStopCurrent";
            this.xrStopCurrent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopCurrent.Weight = 0.67D;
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
            resources.ApplyResources(this.xrStopPower, "xrStopPower");
            this.xrStopPower.Name = "xrStopPower";
            this.xrStopPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStopPower.Weight = 0.56D;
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
            // XtraReportCAAComprType2Data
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
        private DevExpress.XtraReports.UI.XRTableCell xrDeliveryLoad;
        private DevExpress.XtraReports.UI.XRTableCell xrDeliveryLoadValue;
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
        private DevExpress.XtraReports.UI.XRTableCell xrStop;
        private DevExpress.XtraReports.UI.XRTableCell xrStopCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrStopCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrStopPower;
        private DevExpress.XtraReports.UI.XRLabel xrLblComprTypeDescr;
        private DevExpress.XtraReports.UI.XRTable xrFooterTable;
        private DevExpress.XtraReports.UI.XRTableRow xrFooterRow;
        private DevExpress.XtraReports.UI.XRTableCell xrFileName;
        private DevExpress.XtraReports.UI.XRTableCell xrExecutionTime;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
    }
}
