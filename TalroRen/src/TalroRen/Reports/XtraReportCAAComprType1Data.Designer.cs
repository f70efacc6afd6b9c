namespace TalroRen.Reports
{
    partial class XtraReportCAAComprType1Data
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportCAAComprType1Data));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblComprName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLoadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnloadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopLoadCurrent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopLoadCosPhi = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrStopLoadEnergy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrComprTypeDescrValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrManufacturer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrManufacturerValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrManufacturerDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrManufacturerDescriptionValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrAssignedValues = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCurrentChannel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCurrentChannelValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFlowChannel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFlowChannelValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCharacteristics = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSupplyVoltage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSupplyVoltageValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDeliveryLoad = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDeliveryLoadValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.omCaaCompressorDataSet1 = new TalroRen.Reports.OMCaaCompressorDataSet();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLblComprTypeDescr = new DevExpress.XtraReports.UI.XRLabel();
            this.comprParam1_TableAdapter1 = new TalroRen.Reports.OMCaaCompressorDataSetTableAdapters.comprParam1_TableAdapter();
            this.comprData_TableAdapter1 = new TalroRen.Reports.OMCaaCompressorDataSetTableAdapters.comprData_TableAdapter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrFileName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrExecutionTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.omCaaCompressorDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            resources.ApplyResources(this.TopMargin, "TopMargin");
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.DataMember = "comprParam1_DataTable";
            this.DetailReport.DataSource = this.omCaaCompressorDataSet1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblComprName,
            this.xrTable2,
            this.xrTable1});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.KeepTogether = true;
            this.Detail1.Name = "Detail1";
            // 
            // xrlblComprName
            // 
            this.xrlblComprName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprData_DataTable.ComprTypeDescr")});
            resources.ApplyResources(this.xrlblComprName, "xrlblComprName");
            this.xrlblComprName.Name = "xrlblComprName";
            this.xrlblComprName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrlblComprName.StylePriority.UseBackColor = false;
            this.xrlblComprName.StylePriority.UseFont = false;
            this.xrlblComprName.StylePriority.UsePadding = false;
            this.xrlblComprName.StylePriority.UseTextAlignment = false;
            this.xrlblComprName.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrlblComprName_PrintOnPage);
            // 
            // xrTable2
            // 
            resources.ApplyResources(this.xrTable2, "xrTable2");
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12,
            this.xrTableRow15,
            this.xrTableRow14,
            this.xrTableRow13});
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell23
            // 
            resources.ApplyResources(this.xrTableCell23, "xrTableCell23");
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBackColor = false;
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UseForeColor = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Weight = 1D;
            // 
            // xrTableCell24
            // 
            resources.ApplyResources(this.xrTableCell24, "xrTableCell24");
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBackColor = false;
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UseForeColor = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Weight = 0.6666666666666666;
            // 
            // xrTableCell25
            // 
            resources.ApplyResources(this.xrTableCell25, "xrTableCell25");
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBackColor = false;
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseForeColor = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Weight = 0.6666666666666667;
            // 
            // xrTableCell26
            // 
            resources.ApplyResources(this.xrTableCell26, "xrTableCell26");
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBackColor = false;
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UseForeColor = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Weight = 0.5571428571428572;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell35,
            this.xrLoadCurrent,
            this.xrLoadCosPhi,
            this.xrLoadEnergy});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell35
            // 
            resources.ApplyResources(this.xrTableCell35, "xrTableCell35");
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell35.StylePriority.UseBackColor = false;
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.StylePriority.UseForeColor = false;
            this.xrTableCell35.StylePriority.UsePadding = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.Weight = 1D;
            // 
            // xrLoadCurrent
            // 
            this.xrLoadCurrent.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLoadCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.Full_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadCurrent, "xrLoadCurrent");
            this.xrLoadCurrent.Name = "xrLoadCurrent";
            this.xrLoadCurrent.StylePriority.UseBorders = false;
            this.xrLoadCurrent.StylePriority.UseFont = false;
            this.xrLoadCurrent.StylePriority.UseTextAlignment = false;
            this.xrLoadCurrent.Weight = 0.6666666666666667;
            this.xrLoadCurrent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLoadCurrent_BeforePrint);
            // 
            // xrLoadCosPhi
            // 
            this.xrLoadCosPhi.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLoadCosPhi.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.Full_cosphi", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadCosPhi, "xrLoadCosPhi");
            this.xrLoadCosPhi.Name = "xrLoadCosPhi";
            this.xrLoadCosPhi.StylePriority.UseBorders = false;
            this.xrLoadCosPhi.StylePriority.UseFont = false;
            this.xrLoadCosPhi.StylePriority.UseTextAlignment = false;
            this.xrLoadCosPhi.Weight = 0.6666666666666666;
            // 
            // xrLoadEnergy
            // 
            this.xrLoadEnergy.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLoadEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.Full_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrLoadEnergy, "xrLoadEnergy");
            this.xrLoadEnergy.Name = "xrLoadEnergy";
            this.xrLoadEnergy.StylePriority.UseBorders = false;
            this.xrLoadEnergy.StylePriority.UseFont = false;
            this.xrLoadEnergy.StylePriority.UseTextAlignment = false;
            this.xrLoadEnergy.Weight = 0.5571428571428572;
            this.xrLoadEnergy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLoadEnergy_BeforePrint);
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrUnloadCurrent,
            this.xrUnloadCosPhi,
            this.xrUnloadEnergy});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell31
            // 
            resources.ApplyResources(this.xrTableCell31, "xrTableCell31");
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell31.StylePriority.UseBackColor = false;
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.StylePriority.UseForeColor = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Weight = 1D;
            // 
            // xrUnloadCurrent
            // 
            this.xrUnloadCurrent.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrUnloadCurrent, "xrUnloadCurrent");
            this.xrUnloadCurrent.Name = "xrUnloadCurrent";
            this.xrUnloadCurrent.StylePriority.UseBorders = false;
            this.xrUnloadCurrent.StylePriority.UseFont = false;
            this.xrUnloadCurrent.StylePriority.UseTextAlignment = false;
            this.xrUnloadCurrent.Weight = 0.6666666666666667;
            // 
            // xrUnloadCosPhi
            // 
            this.xrUnloadCosPhi.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrUnloadCosPhi.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.Empty_cosphi", "{0:0.00}")});
            resources.ApplyResources(this.xrUnloadCosPhi, "xrUnloadCosPhi");
            this.xrUnloadCosPhi.Name = "xrUnloadCosPhi";
            this.xrUnloadCosPhi.StylePriority.UseBorders = false;
            this.xrUnloadCosPhi.StylePriority.UseFont = false;
            this.xrUnloadCosPhi.StylePriority.UseTextAlignment = false;
            this.xrUnloadCosPhi.Weight = 0.6666666666666666;
            // 
            // xrUnloadEnergy
            // 
            this.xrUnloadEnergy.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrUnloadEnergy, "xrUnloadEnergy");
            this.xrUnloadEnergy.Name = "xrUnloadEnergy";
            this.xrUnloadEnergy.StylePriority.UseBorders = false;
            this.xrUnloadEnergy.StylePriority.UseFont = false;
            this.xrUnloadEnergy.StylePriority.UseTextAlignment = false;
            this.xrUnloadEnergy.Weight = 0.5571428571428572;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrStopLoadCurrent,
            this.xrStopLoadCosPhi,
            this.xrStopLoadEnergy});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell27
            // 
            resources.ApplyResources(this.xrTableCell27, "xrTableCell27");
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell27.StylePriority.UseBackColor = false;
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UseForeColor = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Weight = 1D;
            // 
            // xrStopLoadCurrent
            // 
            this.xrStopLoadCurrent.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrStopLoadCurrent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.Stop_elec_pow", "{0:0.00}")});
            resources.ApplyResources(this.xrStopLoadCurrent, "xrStopLoadCurrent");
            this.xrStopLoadCurrent.Name = "xrStopLoadCurrent";
            this.xrStopLoadCurrent.StylePriority.UseBorders = false;
            this.xrStopLoadCurrent.StylePriority.UseFont = false;
            this.xrStopLoadCurrent.StylePriority.UseTextAlignment = false;
            this.xrStopLoadCurrent.Weight = 0.6666666666666667;
            this.xrStopLoadCurrent.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrStopLoadCurrent_BeforePrint);
            // 
            // xrStopLoadCosPhi
            // 
            this.xrStopLoadCosPhi.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrStopLoadCosPhi.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.Stop_cosphi", "{0:0.00}")});
            resources.ApplyResources(this.xrStopLoadCosPhi, "xrStopLoadCosPhi");
            this.xrStopLoadCosPhi.Name = "xrStopLoadCosPhi";
            this.xrStopLoadCosPhi.StylePriority.UseBorders = false;
            this.xrStopLoadCosPhi.StylePriority.UseFont = false;
            this.xrStopLoadCosPhi.StylePriority.UseForeColor = false;
            this.xrStopLoadCosPhi.StylePriority.UseTextAlignment = false;
            this.xrStopLoadCosPhi.Weight = 0.6666666666666666;
            // 
            // xrStopLoadEnergy
            // 
            this.xrStopLoadEnergy.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrStopLoadEnergy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.Stop_kw", "{0:0.00}")});
            resources.ApplyResources(this.xrStopLoadEnergy, "xrStopLoadEnergy");
            this.xrStopLoadEnergy.Name = "xrStopLoadEnergy";
            this.xrStopLoadEnergy.StylePriority.UseBorders = false;
            this.xrStopLoadEnergy.StylePriority.UseFont = false;
            this.xrStopLoadEnergy.StylePriority.UseTextAlignment = false;
            this.xrStopLoadEnergy.Weight = 0.5571428571428572;
            this.xrStopLoadEnergy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrStopLoadEnergy_BeforePrint);
            // 
            // xrTable1
            // 
            resources.ApplyResources(this.xrTable1, "xrTable1");
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow11,
            this.xrTableRow10,
            this.xrTableRow9,
            this.xrTableRow16,
            this.xrTableRow8,
            this.xrTableRow7,
            this.xrTableRow6,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable1.StylePriority.UseTextAlignment = false;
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
            this.xrType.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrType.Name = "xrType";
            this.xrType.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrType.StylePriority.UseBackColor = false;
            this.xrType.StylePriority.UseBorders = false;
            this.xrType.StylePriority.UseFont = false;
            this.xrType.StylePriority.UseForeColor = false;
            this.xrType.StylePriority.UsePadding = false;
            this.xrType.Weight = 1D;
            // 
            // xrComprTypeDescrValue
            // 
            this.xrComprTypeDescrValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrComprTypeDescrValue, "xrComprTypeDescrValue");
            this.xrComprTypeDescrValue.Name = "xrComprTypeDescrValue";
            this.xrComprTypeDescrValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrComprTypeDescrValue.StylePriority.UseBorders = false;
            this.xrComprTypeDescrValue.StylePriority.UseFont = false;
            this.xrComprTypeDescrValue.StylePriority.UsePadding = false;
            this.xrComprTypeDescrValue.Weight = 1.8904764598982475;
            this.xrComprTypeDescrValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrComprTypeDescrValue_BeforePrint);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrManufacturer,
            this.xrManufacturerValue});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrManufacturer
            // 
            resources.ApplyResources(this.xrManufacturer, "xrManufacturer");
            this.xrManufacturer.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrManufacturer.Name = "xrManufacturer";
            this.xrManufacturer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrManufacturer.StylePriority.UseBackColor = false;
            this.xrManufacturer.StylePriority.UseBorders = false;
            this.xrManufacturer.StylePriority.UseFont = false;
            this.xrManufacturer.StylePriority.UseForeColor = false;
            this.xrManufacturer.StylePriority.UsePadding = false;
            this.xrManufacturer.Weight = 1D;
            // 
            // xrManufacturerValue
            // 
            this.xrManufacturerValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrManufacturerValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprData_DataTable.ComprManufact")});
            resources.ApplyResources(this.xrManufacturerValue, "xrManufacturerValue");
            this.xrManufacturerValue.Name = "xrManufacturerValue";
            this.xrManufacturerValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrManufacturerValue.StylePriority.UseBorders = false;
            this.xrManufacturerValue.StylePriority.UseFont = false;
            this.xrManufacturerValue.StylePriority.UsePadding = false;
            this.xrManufacturerValue.Weight = 1.8904764598982475;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrManufacturerDescription,
            this.xrManufacturerDescriptionValue});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrManufacturerDescription
            // 
            resources.ApplyResources(this.xrManufacturerDescription, "xrManufacturerDescription");
            this.xrManufacturerDescription.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrManufacturerDescription.Name = "xrManufacturerDescription";
            this.xrManufacturerDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrManufacturerDescription.StylePriority.UseBackColor = false;
            this.xrManufacturerDescription.StylePriority.UseBorders = false;
            this.xrManufacturerDescription.StylePriority.UseFont = false;
            this.xrManufacturerDescription.StylePriority.UseForeColor = false;
            this.xrManufacturerDescription.StylePriority.UsePadding = false;
            this.xrManufacturerDescription.Weight = 1D;
            // 
            // xrManufacturerDescriptionValue
            // 
            this.xrManufacturerDescriptionValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrManufacturerDescriptionValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprData_DataTable.ComprManufactDescr")});
            resources.ApplyResources(this.xrManufacturerDescriptionValue, "xrManufacturerDescriptionValue");
            this.xrManufacturerDescriptionValue.Name = "xrManufacturerDescriptionValue";
            this.xrManufacturerDescriptionValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrManufacturerDescriptionValue.StylePriority.UseBorders = false;
            this.xrManufacturerDescriptionValue.StylePriority.UseFont = false;
            this.xrManufacturerDescriptionValue.StylePriority.UsePadding = false;
            this.xrManufacturerDescriptionValue.Weight = 1.8904764598982475;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell17
            // 
            resources.ApplyResources(this.xrTableCell17, "xrTableCell17");
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell17.StylePriority.UseBackColor = false;
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UseForeColor = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprData_DataTable.ComprPress")});
            resources.ApplyResources(this.xrTableCell18, "xrTableCell18");
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.Weight = 1.8904764598982475;
            this.xrTableCell18.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell18_BeforePrint);
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell1
            // 
            resources.ApplyResources(this.xrTableCell1, "xrTableCell1");
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseForeColor = false;
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrTableCell2, "xrTableCell2");
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Weight = 1.8904764598982475;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrAssignedValues,
            this.xrTableCell16});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrAssignedValues
            // 
            this.xrAssignedValues.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrAssignedValues, "xrAssignedValues");
            this.xrAssignedValues.Name = "xrAssignedValues";
            this.xrAssignedValues.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrAssignedValues.StylePriority.UseBackColor = false;
            this.xrAssignedValues.StylePriority.UseBorders = false;
            this.xrAssignedValues.StylePriority.UseFont = false;
            this.xrAssignedValues.StylePriority.UseForeColor = false;
            this.xrAssignedValues.StylePriority.UsePadding = false;
            this.xrAssignedValues.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrTableCell16, "xrTableCell16");
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.Weight = 1.8904764598982475;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCurrentChannel,
            this.xrCurrentChannelValue});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrCurrentChannel
            // 
            resources.ApplyResources(this.xrCurrentChannel, "xrCurrentChannel");
            this.xrCurrentChannel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCurrentChannel.Name = "xrCurrentChannel";
            this.xrCurrentChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrCurrentChannel.StylePriority.UseBackColor = false;
            this.xrCurrentChannel.StylePriority.UseBorders = false;
            this.xrCurrentChannel.StylePriority.UseFont = false;
            this.xrCurrentChannel.StylePriority.UseForeColor = false;
            this.xrCurrentChannel.StylePriority.UsePadding = false;
            this.xrCurrentChannel.Weight = 1D;
            // 
            // xrCurrentChannelValue
            // 
            this.xrCurrentChannelValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrCurrentChannelValue, "xrCurrentChannelValue");
            this.xrCurrentChannelValue.Name = "xrCurrentChannelValue";
            this.xrCurrentChannelValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrCurrentChannelValue.StylePriority.UseBorders = false;
            this.xrCurrentChannelValue.StylePriority.UseFont = false;
            this.xrCurrentChannelValue.StylePriority.UsePadding = false;
            this.xrCurrentChannelValue.Weight = 1.8904764598982475;
            this.xrCurrentChannelValue.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrCurrentChannelValue_PrintOnPage);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFlowChannel,
            this.xrFlowChannelValue});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrFlowChannel
            // 
            resources.ApplyResources(this.xrFlowChannel, "xrFlowChannel");
            this.xrFlowChannel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrFlowChannel.Name = "xrFlowChannel";
            this.xrFlowChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrFlowChannel.StylePriority.UseBackColor = false;
            this.xrFlowChannel.StylePriority.UseBorders = false;
            this.xrFlowChannel.StylePriority.UseFont = false;
            this.xrFlowChannel.StylePriority.UseForeColor = false;
            this.xrFlowChannel.StylePriority.UsePadding = false;
            this.xrFlowChannel.Weight = 1D;
            // 
            // xrFlowChannelValue
            // 
            this.xrFlowChannelValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrFlowChannelValue, "xrFlowChannelValue");
            this.xrFlowChannelValue.Name = "xrFlowChannelValue";
            this.xrFlowChannelValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrFlowChannelValue.StylePriority.UseBorders = false;
            this.xrFlowChannelValue.StylePriority.UseFont = false;
            this.xrFlowChannelValue.StylePriority.UsePadding = false;
            this.xrFlowChannelValue.Weight = 1.8904764598982475;
            this.xrFlowChannelValue.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrFlowChannelValue_PrintOnPage);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell9
            // 
            resources.ApplyResources(this.xrTableCell9, "xrTableCell9");
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UseForeColor = false;
            this.xrTableCell9.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrTableCell10, "xrTableCell10");
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.Weight = 1.8904764598982475;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCharacteristics,
            this.xrTableCell8});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrCharacteristics
            // 
            this.xrCharacteristics.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrCharacteristics, "xrCharacteristics");
            this.xrCharacteristics.Name = "xrCharacteristics";
            this.xrCharacteristics.StylePriority.UseBackColor = false;
            this.xrCharacteristics.StylePriority.UseBorders = false;
            this.xrCharacteristics.StylePriority.UseFont = false;
            this.xrCharacteristics.StylePriority.UseForeColor = false;
            this.xrCharacteristics.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.xrTableCell8, "xrTableCell8");
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Weight = 1.8904764598982475;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSupplyVoltage,
            this.xrSupplyVoltageValue});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrSupplyVoltage
            // 
            resources.ApplyResources(this.xrSupplyVoltage, "xrSupplyVoltage");
            this.xrSupplyVoltage.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrSupplyVoltage.Name = "xrSupplyVoltage";
            this.xrSupplyVoltage.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrSupplyVoltage.StylePriority.UseBackColor = false;
            this.xrSupplyVoltage.StylePriority.UseBorders = false;
            this.xrSupplyVoltage.StylePriority.UseFont = false;
            this.xrSupplyVoltage.StylePriority.UseForeColor = false;
            this.xrSupplyVoltage.StylePriority.UsePadding = false;
            this.xrSupplyVoltage.Weight = 1D;
            // 
            // xrSupplyVoltageValue
            // 
            this.xrSupplyVoltageValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrSupplyVoltageValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.ComprPwr")});
            resources.ApplyResources(this.xrSupplyVoltageValue, "xrSupplyVoltageValue");
            this.xrSupplyVoltageValue.Name = "xrSupplyVoltageValue";
            this.xrSupplyVoltageValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrSupplyVoltageValue.StylePriority.UseBorders = false;
            this.xrSupplyVoltageValue.StylePriority.UseFont = false;
            this.xrSupplyVoltageValue.StylePriority.UsePadding = false;
            this.xrSupplyVoltageValue.Weight = 1.8904764598982475;
            this.xrSupplyVoltageValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSupplyVoltageValue_BeforePrint);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDeliveryLoad,
            this.xrDeliveryLoadValue});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrDeliveryLoad
            // 
            resources.ApplyResources(this.xrDeliveryLoad, "xrDeliveryLoad");
            this.xrDeliveryLoad.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDeliveryLoad.Name = "xrDeliveryLoad";
            this.xrDeliveryLoad.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 100F);
            this.xrDeliveryLoad.StylePriority.UseBackColor = false;
            this.xrDeliveryLoad.StylePriority.UseBorders = false;
            this.xrDeliveryLoad.StylePriority.UseFont = false;
            this.xrDeliveryLoad.StylePriority.UseForeColor = false;
            this.xrDeliveryLoad.StylePriority.UsePadding = false;
            this.xrDeliveryLoad.Weight = 1D;
            // 
            // xrDeliveryLoadValue
            // 
            this.xrDeliveryLoadValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDeliveryLoadValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "comprParam1_DataTable.ComprDelivery", "{0:0.00}")});
            resources.ApplyResources(this.xrDeliveryLoadValue, "xrDeliveryLoadValue");
            this.xrDeliveryLoadValue.Name = "xrDeliveryLoadValue";
            this.xrDeliveryLoadValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrDeliveryLoadValue.StylePriority.UseBorders = false;
            this.xrDeliveryLoadValue.StylePriority.UseFont = false;
            this.xrDeliveryLoadValue.StylePriority.UsePadding = false;
            this.xrDeliveryLoadValue.Weight = 1.8904764598982475;
            this.xrDeliveryLoadValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDeliveryLoadValue_BeforePrint);
            // 
            // omCaaCompressorDataSet1
            // 
            this.omCaaCompressorDataSet1.DataSetName = "OMCaaCompressorDataSet";
            this.omCaaCompressorDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblComprTypeDescr});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLblComprTypeDescr
            // 
            resources.ApplyResources(this.xrLblComprTypeDescr, "xrLblComprTypeDescr");
            this.xrLblComprTypeDescr.Name = "xrLblComprTypeDescr";
            this.xrLblComprTypeDescr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrLblComprTypeDescr.StylePriority.UseBorderColor = false;
            this.xrLblComprTypeDescr.StylePriority.UseFont = false;
            this.xrLblComprTypeDescr.StylePriority.UseForeColor = false;
            this.xrLblComprTypeDescr.StylePriority.UsePadding = false;
            this.xrLblComprTypeDescr.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLblComprTypeDescr_BeforePrint);
            // 
            // comprParam1_TableAdapter1
            // 
            this.comprParam1_TableAdapter1.ClearBeforeFill = true;
            // 
            // comprData_TableAdapter1
            // 
            this.comprData_TableAdapter1.ClearBeforeFill = true;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFileName,
            this.xrExecutionTime,
            this.xrPageInfo1});
            this.PageFooter.Name = "PageFooter";
            // 
            // xrFileName
            // 
            resources.ApplyResources(this.xrFileName, "xrFileName");
            this.xrFileName.Name = "xrFileName";
            this.xrFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFileName.StylePriority.UseFont = false;
            this.xrFileName.StylePriority.UseTextAlignment = false;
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
            // XtraReportCAAComprType1Data
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.PageHeader,
            this.PageFooter});
            this.DataAdapter = this.comprParam1_TableAdapter1;
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.omCaaCompressorDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrType;
        private DevExpress.XtraReports.UI.XRTableCell xrComprTypeDescrValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturer;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturerValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturerDescription;
        private DevExpress.XtraReports.UI.XRTableCell xrManufacturerDescriptionValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrAssignedValues;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrCurrentChannel;
        private DevExpress.XtraReports.UI.XRTableCell xrCurrentChannelValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowChannel;
        private DevExpress.XtraReports.UI.XRTableCell xrFlowChannelValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrCharacteristics;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrSupplyVoltage;
        private DevExpress.XtraReports.UI.XRTableCell xrSupplyVoltageValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrDeliveryLoad;
        private DevExpress.XtraReports.UI.XRTableCell xrDeliveryLoadValue;
        private DevExpress.XtraReports.UI.XRLabel xrlblComprName;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrLoadEnergy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrUnloadEnergy;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrStopLoadCurrent;
        private DevExpress.XtraReports.UI.XRTableCell xrStopLoadCosPhi;
        private DevExpress.XtraReports.UI.XRTableCell xrStopLoadEnergy;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLblComprTypeDescr;
        private OMCaaCompressorDataSet omCaaCompressorDataSet1;
        private TalroRen.Reports.OMCaaCompressorDataSetTableAdapters.comprParam1_TableAdapter comprParam1_TableAdapter1;
        private TalroRen.Reports.OMCaaCompressorDataSetTableAdapters.comprData_TableAdapter comprData_TableAdapter1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrExecutionTime;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrFileName;
    }
}
