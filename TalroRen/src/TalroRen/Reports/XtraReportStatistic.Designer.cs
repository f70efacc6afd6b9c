using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    public class XtraReportStatistic : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrAlarmTableHeader;
        private DevExpress.XtraReports.UI.XRLabel xrAlarmHst;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderTimespan;
        private DevExpress.XtraReports.UI.XRTableCell xrTimespan;
        private TalroRen.Reports.OMStatisticDataSet omStatisticDataSet;
        private DevExpress.XtraReports.UI.XRLabel xrArea;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader1;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader3;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader4;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader5;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader6;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader7;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader8;
        private DevExpress.XtraReports.UI.XRTableCell xrHeader9;
        private DevExpress.XtraReports.UI.XRLabel xrExecutionTime;
        private DevExpress.XtraReports.UI.XRTableCell xrId;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrValueID;
        private DevExpress.XtraReports.UI.XRTableCell xrUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrAverage;
        private DevExpress.XtraReports.UI.XRTableCell xrMin;
        private DevExpress.XtraReports.UI.XRTableCell xrTMin;
        private DevExpress.XtraReports.UI.XRTableCell xrMax;
        private DevExpress.XtraReports.UI.XRTableCell xrTMax;
        private DevExpress.XtraReports.UI.XRTableCell xrAlarm1;
        private DevExpress.XtraReports.UI.XRTableCell xrAlarm2;
        private TalroRen.Reports.OMStatisticDataSetTableAdapters.statistic_TableAdapter statistics_DataTableTableAdapter1;
        private DevExpress.XtraReports.UI.XRLabel xrDevice;
        private DevExpress.XtraReports.UI.XRLabel xrModbus;
        private DevExpress.XtraReports.UI.XRLabel xrDeviceIDTxt;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrGeraetetyp;
        private DevExpress.XtraReports.UI.XRLabel xrSerialNr;
        private DevExpress.XtraReports.UI.CalculatedField calValueName;
        private DevExpress.XtraReports.UI.XRTableCell xrValue;
        private DevExpress.XtraReports.UI.XRTableCell xrValId;
        private DevExpress.XtraReports.UI.XRLabel xrFileName;

		public XtraReportStatistic()
        {
            InitializeComponent();
        }

        public DateTime TimeOfRunningReport
        {
            set
            {
                System.Globalization.DateTimeFormatInfo myFormat = new System.Globalization.DateTimeFormatInfo();
                myFormat = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                this.xrExecutionTime.Text = value.ToString("g", myFormat);
            }
			
        }
        public string FileName
        {
            set
            {
                xrFileName.Text = value;
            }
        }
		DateTime _dtStart;
        public DateTime StartTimeSpan
        {
            set
            {
                _dtStart = value;
            }
        }
        DateTime _dtEnd;
        public DateTime EndTimeSpan
        {
            set
            {
                _dtEnd = value;
            }
        }

        string _sUser;
        public string User
        {
            set
            {
                _sUser = value;
            }
        }
        private void xrTimespan_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                System.Globalization.DateTimeFormatInfo myFormat = new System.Globalization.DateTimeFormatInfo();
                myFormat = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                this.xrTimespan.Text = this._dtStart.ToString("g", myFormat) + " - " + this._dtEnd.ToString("g", myFormat);
            }
            catch
            {
                throw;
            }
        }
		private void ConvertToDt(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
            XRTableCell oCell = (XRTableCell)sender;
            DateTime dtmin = new DateTime(Convert.ToInt64(oCell.Text));               
            oCell.Text = string.Format("{0} {1}", dtmin.ToShortDateString(), dtmin.ToLongTimeString());
           
		}
        private void xrValId_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (Convert.ToInt16(xrValId.Text) <= 64) xrValId.Text = Modbus.DS500.asValueStatus1[Convert.ToInt16(xrValId.Text) - 1];
                else xrValId.Text = Modbus.DS500.asValueStatus2[Convert.ToInt16(xrValId.Text) - 64 - 1];
            }
            catch
            {
                throw;
            }
        }

        private void xrAverage_BeforePrint_2(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell oCell = (XRTableCell)sender;
            DataRowView currentRowView = (DataRowView)DetailReport.GetCurrentRow();
            oCell.Text = String.Format("{0:0.####}",Convert.ToDouble (currentRowView.Row["Avg_Value"]));
        }

        private void xrMin_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell oCell = (XRTableCell)sender;
            DataRowView currentRowView = (DataRowView)DetailReport.GetCurrentRow();
            oCell.Text = String.Format("{0:0.####}", Convert.ToDouble(currentRowView.Row["Min Value"]));
        }

        private void xrMax_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell oCell = (XRTableCell)sender;
            DataRowView currentRowView = (DataRowView)DetailReport.GetCurrentRow();
            oCell.Text = String.Format("{0:0.####}", Convert.ToDouble(currentRowView.Row["Max Value"]));
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReportStatistic));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrAlarmTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHeaderTimespan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTimespan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAlarmHst = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrFileName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrExecutionTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrArea = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrSerialNr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGeraetetyp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDevice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDeviceIDTxt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrModbus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeader9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrValueID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrValId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAverage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTMin = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAlarm1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAlarm2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.statistics_DataTableTableAdapter1 = new TalroRen.Reports.OMStatisticDataSetTableAdapters.statistic_TableAdapter();
            this.omStatisticDataSet = new TalroRen.Reports.OMStatisticDataSet();
            this.calValueName = new DevExpress.XtraReports.UI.CalculatedField();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.xrAlarmTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.omStatisticDataSet)).BeginInit();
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
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrAlarmTableHeader,
            this.xrAlarmHst});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseFont = false;
            // 
            // xrAlarmTableHeader
            // 
            resources.ApplyResources(this.xrAlarmTableHeader, "xrAlarmTableHeader");
            this.xrAlarmTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrAlarmTableHeader.Name = "xrAlarmTableHeader";
            this.xrAlarmTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrAlarmTableHeader.StylePriority.UseBackColor = false;
            this.xrAlarmTableHeader.StylePriority.UseBorders = false;
            this.xrAlarmTableHeader.StylePriority.UseFont = false;
            this.xrAlarmTableHeader.StylePriority.UseForeColor = false;
            this.xrAlarmTableHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderTimespan,
            this.xrTimespan});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrHeaderTimespan
            // 
            resources.ApplyResources(this.xrHeaderTimespan, "xrHeaderTimespan");
            this.xrHeaderTimespan.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrHeaderTimespan.Name = "xrHeaderTimespan";
            this.xrHeaderTimespan.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 100F);
            this.xrHeaderTimespan.StylePriority.UseBackColor = false;
            this.xrHeaderTimespan.StylePriority.UseBorders = false;
            this.xrHeaderTimespan.StylePriority.UseFont = false;
            this.xrHeaderTimespan.StylePriority.UseForeColor = false;
            this.xrHeaderTimespan.StylePriority.UsePadding = false;
            this.xrHeaderTimespan.StylePriority.UseTextAlignment = false;
            this.xrHeaderTimespan.Weight = 3.5236851501464844;
            // 
            // xrTimespan
            // 
            resources.ApplyResources(this.xrTimespan, "xrTimespan");
            this.xrTimespan.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTimespan.Name = "xrTimespan";
            this.xrTimespan.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTimespan.StylePriority.UseBackColor = false;
            this.xrTimespan.StylePriority.UseBorders = false;
            this.xrTimespan.StylePriority.UseForeColor = false;
            this.xrTimespan.StylePriority.UsePadding = false;
            this.xrTimespan.StylePriority.UseTextAlignment = false;
            this.xrTimespan.Weight = 6.6663148498535145;
            this.xrTimespan.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTimespan_BeforePrint);
            // 
            // xrAlarmHst
            // 
            resources.ApplyResources(this.xrAlarmHst, "xrAlarmHst");
            this.xrAlarmHst.Name = "xrAlarmHst";
            this.xrAlarmHst.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAlarmHst.StylePriority.UseFont = false;
            this.xrAlarmHst.StylePriority.UseForeColor = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.GroupHeader3,
            this.GroupHeader4,
            this.GroupFooter3,
            this.GroupFooter4,
            this.GroupHeader1});
            this.DetailReport.DataAdapter = this.statistics_DataTableTableAdapter1;
            this.DetailReport.DataSource = this.omStatisticDataSet;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.Name = "Detail1";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrArea});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Area ID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            resources.ApplyResources(this.GroupHeader3, "GroupHeader3");
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrArea
            // 
            resources.ApplyResources(this.xrArea, "xrArea");
            this.xrArea.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistic_DataTable.Area Name")});
            this.xrArea.Name = "xrArea";
            this.xrArea.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrArea.StylePriority.UseBackColor = false;
            this.xrArea.StylePriority.UseFont = false;
            this.xrArea.StylePriority.UseTextAlignment = false;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSerialNr,
            this.xrGeraetetyp,
            this.xrDevice,
            this.xrDeviceIDTxt,
            this.xrModbus,
            this.xrTable1});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Device ID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            resources.ApplyResources(this.GroupHeader4, "GroupHeader4");
            this.GroupHeader4.Level = 1;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrSerialNr
            // 
            resources.ApplyResources(this.xrSerialNr, "xrSerialNr");
            this.xrSerialNr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.SerialNr")});
            this.xrSerialNr.Name = "xrSerialNr";
            this.xrSerialNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSerialNr.StylePriority.UseBorderColor = false;
            this.xrSerialNr.StylePriority.UseFont = false;
            this.xrSerialNr.StylePriority.UseTextAlignment = false;
            // 
            // xrGeraetetyp
            // 
            this.xrGeraetetyp.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.Device Typ")});
            resources.ApplyResources(this.xrGeraetetyp, "xrGeraetetyp");
            this.xrGeraetetyp.Name = "xrGeraetetyp";
            this.xrGeraetetyp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGeraetetyp.StylePriority.UseFont = false;
            this.xrGeraetetyp.StylePriority.UseTextAlignment = false;
            // 
            // xrDevice
            // 
            this.xrDevice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.Device Name")});
            resources.ApplyResources(this.xrDevice, "xrDevice");
            this.xrDevice.Name = "xrDevice";
            this.xrDevice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDevice.StylePriority.UseFont = false;
            this.xrDevice.StylePriority.UseForeColor = false;
            this.xrDevice.StylePriority.UseTextAlignment = false;
            // 
            // xrDeviceIDTxt
            // 
            resources.ApplyResources(this.xrDeviceIDTxt, "xrDeviceIDTxt");
            this.xrDeviceIDTxt.Name = "xrDeviceIDTxt";
            this.xrDeviceIDTxt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDeviceIDTxt.StylePriority.UseFont = false;
            this.xrDeviceIDTxt.StylePriority.UseTextAlignment = false;
            // 
            // xrModbus
            // 
            resources.ApplyResources(this.xrModbus, "xrModbus");
            this.xrModbus.Name = "xrModbus";
            this.xrModbus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrModbus.StylePriority.UseFont = false;
            this.xrModbus.StylePriority.UseTextAlignment = false;
            // 
            // xrTable1
            // 
            resources.ApplyResources(this.xrTable1, "xrTable1");
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseForeColor = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrId,
            this.xrHeader1,
            this.xrHeader2,
            this.xrHeader3,
            this.xrHeader4,
            this.xrHeader5,
            this.xrHeader6,
            this.xrHeader7,
            this.xrHeader8,
            this.xrHeader9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrId
            // 
            this.xrId.Name = "xrId";
            resources.ApplyResources(this.xrId, "xrId");
            this.xrId.Weight = 0.38562071028862277;
            // 
            // xrHeader1
            // 
            this.xrHeader1.Name = "xrHeader1";
            resources.ApplyResources(this.xrHeader1, "xrHeader1");
            this.xrHeader1.Weight = 1.959028421157424;
            // 
            // xrHeader2
            // 
            this.xrHeader2.Multiline = true;
            this.xrHeader2.Name = "xrHeader2";
            resources.ApplyResources(this.xrHeader2, "xrHeader2");
            this.xrHeader2.Weight = 1.1068510395224163;
            // 
            // xrHeader3
            // 
            this.xrHeader3.Name = "xrHeader3";
            resources.ApplyResources(this.xrHeader3, "xrHeader3");
            this.xrHeader3.Weight = 1.1754170576135303;
            // 
            // xrHeader4
            // 
            this.xrHeader4.Name = "xrHeader4";
            resources.ApplyResources(this.xrHeader4, "xrHeader4");
            this.xrHeader4.Weight = 1.1754170576135299;
            // 
            // xrHeader5
            // 
            this.xrHeader5.Name = "xrHeader5";
            resources.ApplyResources(this.xrHeader5, "xrHeader5");
            this.xrHeader5.Weight = 1.4692713521075103;
            // 
            // xrHeader6
            // 
            this.xrHeader6.Name = "xrHeader6";
            resources.ApplyResources(this.xrHeader6, "xrHeader6");
            this.xrHeader6.Weight = 1.1754170576135303;
            // 
            // xrHeader7
            // 
            this.xrHeader7.Name = "xrHeader7";
            resources.ApplyResources(this.xrHeader7, "xrHeader7");
            this.xrHeader7.Weight = 1.4692713521075091;
            // 
            // xrHeader8
            // 
            this.xrHeader8.Name = "xrHeader8";
            resources.ApplyResources(this.xrHeader8, "xrHeader8");
            this.xrHeader8.Weight = 0.017925277586505046;
            // 
            // xrHeader9
            // 
            this.xrHeader9.Name = "xrHeader9";
            resources.ApplyResources(this.xrHeader9, "xrHeader9");
            this.xrHeader9.Weight = 0.019589928731025844;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3});
            resources.ApplyResources(this.GroupFooter3, "GroupFooter3");
            this.GroupFooter3.Level = 2;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xrPanel3
            // 
            resources.ApplyResources(this.xrPanel3, "xrPanel3");
            this.xrPanel3.Name = "xrPanel3";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            resources.ApplyResources(this.GroupFooter4, "GroupFooter4");
            this.GroupFooter4.Level = 1;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrPanel1
            // 
            resources.ApplyResources(this.xrPanel1, "xrPanel1");
            this.xrPanel1.Name = "xrPanel1";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Value ID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            resources.ApplyResources(this.GroupHeader1, "GroupHeader1");
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable2
            // 
            resources.ApplyResources(this.xrTable2, "xrTable2");
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseForeColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrValueID,
            this.xrValId,
            this.xrValue,
            this.xrUnit,
            this.xrAverage,
            this.xrMin,
            this.xrTMin,
            this.xrMax,
            this.xrTMax,
            this.xrAlarm1,
            this.xrAlarm2});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // xrValueID
            // 
            this.xrValueID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.Value ID")});
            this.xrValueID.Name = "xrValueID";
            resources.ApplyResources(this.xrValueID, "xrValueID");
            this.xrValueID.Weight = 0.3936856849808353;
            // 
            // xrValId
            // 
            this.xrValId.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrValId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistic_DataTable.nr_display")});
            this.xrValId.Name = "xrValId";
            this.xrValId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrValId.StylePriority.UseBorders = false;
            this.xrValId.StylePriority.UsePadding = false;
            resources.ApplyResources(this.xrValId, "xrValId");
            this.xrValId.Weight = 0.29166662651348396;
            this.xrValId.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrValId_BeforePrint);
            // 
            // xrValue
            // 
            this.xrValue.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrValue.BorderWidth = 1;
            this.xrValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "calValueName")});
            this.xrValue.Name = "xrValue";
            this.xrValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrValue.StylePriority.UseBorders = false;
            this.xrValue.StylePriority.UseBorderWidth = false;
            this.xrValue.StylePriority.UsePadding = false;
            this.xrValue.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrValue, "xrValue");
            this.xrValue.Weight = 1.7083330800839716;
            // 
            // xrUnit
            // 
            this.xrUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistic_DataTable.unit")});
            this.xrUnit.Name = "xrUnit";
            resources.ApplyResources(this.xrUnit, "xrUnit");
            this.xrUnit.Weight = 1.1300002044214819;
            // 
            // xrAverage
            // 
            this.xrAverage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistic_DataTable.Avg_Value")});
            this.xrAverage.Name = "xrAverage";
            resources.ApplyResources(xrSummary1, "xrSummary1");
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            this.xrAverage.Summary = xrSummary1;
            resources.ApplyResources(this.xrAverage, "xrAverage");
            this.xrAverage.Weight = 1.1999996044515342;
            this.xrAverage.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrAverage_BeforePrint_2);
            // 
            // xrMin
            // 
            this.xrMin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.Min Value", "{0:0.######}")});
            this.xrMin.Name = "xrMin";
            resources.ApplyResources(xrSummary2, "xrSummary2");
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Min;
            this.xrMin.Summary = xrSummary2;
            resources.ApplyResources(this.xrMin, "xrMin");
            this.xrMin.Weight = 1.2000002148030249;
            this.xrMin.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrMin_BeforePrint);
            // 
            // xrTMin
            // 
            this.xrTMin.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.ts_min")});
            this.xrTMin.Name = "xrTMin";
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrTMin.Summary = xrSummary3;
            resources.ApplyResources(this.xrTMin, "xrTMin");
            this.xrTMin.Weight = 1.4999989865673582;
            this.xrTMin.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ConvertToDt);
            // 
            // xrMax
            // 
            this.xrMax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.Max Value", "{0:0.######}")});
            this.xrMax.Name = "xrMax";
            resources.ApplyResources(xrSummary4, "xrSummary4");
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            this.xrMax.Summary = xrSummary4;
            resources.ApplyResources(this.xrMax, "xrMax");
            this.xrMax.Weight = 1.1999999477742223;
            this.xrMax.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrMax_BeforePrint);
            // 
            // xrTMax
            // 
            this.xrTMax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.ts_max")});
            this.xrTMax.Name = "xrTMax";
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrTMax.Summary = xrSummary5;
            resources.ApplyResources(this.xrTMax, "xrTMax");
            this.xrTMax.Weight = 1.4999997685802309;
            this.xrTMax.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ConvertToDt);
            // 
            // xrAlarm1
            // 
            this.xrAlarm1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.alarm1_cnt")});
            this.xrAlarm1.Name = "xrAlarm1";
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrAlarm1.Summary = xrSummary6;
            resources.ApplyResources(this.xrAlarm1, "xrAlarm1");
            this.xrAlarm1.Weight = 0.020000536481413533;
            // 
            // xrAlarm2
            // 
            this.xrAlarm2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "statistics_DataTable.alarm2_cnt")});
            this.xrAlarm2.Name = "xrAlarm2";
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            this.xrAlarm2.Summary = xrSummary7;
            resources.ApplyResources(this.xrAlarm2, "xrAlarm2");
            this.xrAlarm2.Weight = 0.03339462339861654;
            // 
            // statistics_DataTableTableAdapter1
            // 
            this.statistics_DataTableTableAdapter1.ClearBeforeFill = true;
            // 
            // omStatisticDataSet
            // 
            this.omStatisticDataSet.DataSetName = "OMStatisticDataSet";
            this.omStatisticDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // calValueName
            // 
            this.calValueName.DataSource = this.omStatisticDataSet;
            resources.ApplyResources(this.calValueName, "calValueName");
            this.calValueName.Expression = "[chname]+\' \'+[Value name]";
            this.calValueName.FieldType = DevExpress.XtraReports.UI.FieldType.String;
            this.calValueName.Name = "calValueName";
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataSource = this.omStatisticDataSet;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // XtraReportStatistic
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calValueName});
            resources.ApplyResources(this, "$this");
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(74, 76, 49, 5);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrAlarmTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.omStatisticDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
