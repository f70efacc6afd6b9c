/*
 * Builds a printable report of per-row load, no-load and stop times, with a pie chart per detail
 * row and summary pies in the report footer. The detail rows and footer totals are bound to
 * analysiscaa_DataTable in the designer, while the three pie charts get their data only at print
 * time, when BeforePrint handlers build small two-column tables and attach them to each chart's
 * first series. Start, End, FileName and TimeOfRunningReport must be set before printing, because
 * the header and footer labels read them then.
 */
using TalroRen.Reports;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Threading;
using E_CAA_COLUMN_NAMES = TalroRen.AnalysisCAA.E_CAA_COLUMN_NAMES;

namespace TalroRen.Reports
{
  public partial class XtraReportKuchen : XtraReport
  {
    /// <summary>
    /// Stored by Start and read only when the header date label prints; if it is never set,
    /// DateTime.MinValue is shown.
    /// </summary>
    private DateTime _dtStart;

    private DateTime _dtEnd;

    /// <summary>
    /// Dispose disposes this container only when it is not null.
    /// </summary>
    private IContainer components = null;

    private DetailBand Detail;

    private TopMarginBand TopMargin;

    private BottomMarginBand BottomMargin;

    private OMCaaAnalysisDataSet omCaaAnalysisDataSet1;

    private OMCaaAnalysisDataSetTableAdapters.analysiscaa_TableAdapter analysiscaa_TableAdapter;

    private DetailReportBand DetailReport;

    private DetailBand Detail1;

    private XRTable xrTable4;

    private XRTableRow xrTableRow3;

    private XRTableCell xrTableCell6;

    private XRTableCell xrTableCell7;

    private XRTableCell xrTableCell9;

    private XRTableCell xrTableCell10;

    private XRTableCell xrTableCell11;

    private XRTableCell xrTableCell12;

    private XRTableCell xrTableCell13;

    private XRTableCell xrTableCell14;

    private XRTableCell xrTableCell15;

    private XRTable xrTable3;

    private XRTableRow xrTableRow1;

    private XRTableCell xrTableCell1;

    private XRTableCell xrTableCell3;

    private XRChart xrChartCompr;

    private PageHeaderBand PageHeader;

    private XRTable xrTable2;

    private XRTableRow xrTableRow5;

    private XRTableCell xrTableCell26;

    private XRTableCell xrTableCell27;

    private XRTableCell xrTableCell28;

    private XRTableCell xrTableCell29;

    private XRTableCell xrTableCell30;

    private XRLabel xrTitle;

    private XRLabel xrDateTime;

    private XRLabel xrLabelTimespan;

    private XRTable xrTable1;

    private XRTableRow xrTableRow2;

    private XRTableCell xrTableCell8;

    private XRTableCell xrTableCell18;

    private XRTableCell xrTableCell21;

    private XRTableCell xrTableCell23;

    private XRTableCell xrTableCell20;

    private XRTableCell xrTableCell24;

    private XRTableCell xrTableCell22;

    private XRTableCell xrTableCell25;

    private XRTableCell xrTableCell19;

    private ReportFooterBand ReportFooter;

    private XRTable xrTable6;

    private XRTableRow xrTableRow6;

    private XRTableCell xrTableCell37;

    private XRTableCell xrTableCell38;

    private XRTableCell xrTableCell39;

    private XRTableCell xrTableCell40;

    private XRChart xrChartSum;

    private XRTable xrTable5;

    private XRTableRow xrTableRow4;

    private XRTableCell xrTableCell4;

    private XRTableCell xrTableCell16;

    private XRTableCell xrTableCell17;

    private XRTableCell xrTableCell31;

    private XRTableCell xrTableCell32;

    private XRTableCell xrTableCell33;

    private XRTableCell xrTableCell34;

    private XRTableCell xrTableCell35;

    private XRTableCell xrTableCell36;

    private XRPageBreak xrPageBreak1;

    private XRChart xrChartBig;

    private XRTableCell xrTableCell2;

    private XRTableCell xrTableCell5;

    private XRTable xrTable7;

    private XRTableRow xrTableRow7;

    private XRTableCell xrTableCell43;

    private XRTable xrTable8;

    private XRTableRow xrTableRow8;

    private XRTableCell xrTableCell44;

    private PageFooterBand PageFooter;

    private XRLabel xrExecutionTime;

    private XRPageInfo xrPageInfo1;

    private XRLabel xrStop;

    private XRLabel xrUnload;

    private XRLabel xrLoad;

    private XRPictureBox xrPictureBox3;

    private XRPictureBox xrPictureBox2;

    private XRPictureBox xrPictureBox1;

    private XRLabel xrFileName;

    /// <summary>
    /// Formats with the "g" (short date plus short time) pattern of the current UI culture, so the
    /// footer text follows the user's language settings.
    /// </summary>
    public DateTime TimeOfRunningReport
    {
      set
      {
        DateTimeFormatInfo dateTimeFormat = new DateTimeFormatInfo();
        dateTimeFormat = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
        this.xrExecutionTime.Text = value.ToString("g", dateTimeFormat);
      }
    }

    public string FileName
    {
      set
      {
        this.xrFileName.Text = value;
      }
    }

    public DateTime Start
    {
      set
      {
        this._dtStart = value;
      }
    }

    public DateTime End
    {
      set
      {
        this._dtEnd = value;
      }
    }

    /// <summary>
    /// The setters below write to labels created here, so they can only be used after construction.
    /// </summary>
    public XtraReportKuchen()
    {
      this.InitializeComponent();
    }

    private void xrChart1_BeforePrint(object sender, PrintEventArgs e)
    {
    }

    /// <summary>
    /// Wired to the Detail band but empty, so that band prints exactly as designed.
    /// </summary>
    private void Detail_BeforePrint(object sender, PrintEventArgs e)
    {
    }

    /// <summary>
    /// Runs once per detail row and rebuilds xrChartCompr's data from the current row, so each
    /// row's chart shows only that row's three times.
    /// </summary>
    private void Detail1_BeforePrint(object sender, PrintEventArgs e)
    {
      double num;
      DataTable dataTable = new DataTable("DataForPie");
      dataTable.Columns.Add("PieData", typeof(double));
      dataTable.Columns.Add("Description", typeof(string));
      DataRow dataRow = null;
      dataRow = dataTable.NewRow();
      num = Convert.ToDouble(this.DetailReport.GetCurrentColumnValue(E_CAA_COLUMN_NAMES.LoadFull_Time.ToString()));
      if (num < 0)
      {
        num = 0;
      }
      dataRow["PieData"] = num;
      dataRow["Description"] = "Fullload";
      dataTable.Rows.Add(dataRow);
      dataRow = dataTable.NewRow();
      num = Convert.ToDouble(this.DetailReport.GetCurrentColumnValue(E_CAA_COLUMN_NAMES.LoadNo_Full_Time.ToString()));
      if (num < 0)
      {
        num = 0;
      }
      dataRow["PieData"] = num;
      dataRow["Description"] = "NoFull";
      dataTable.Rows.Add(dataRow);
      dataRow = dataTable.NewRow();
      num = Convert.ToDouble(this.DetailReport.GetCurrentColumnValue(E_CAA_COLUMN_NAMES.StopLoad_Time.ToString()));
      if (num < 0)
      {
        num = 0;
      }
      dataRow["PieData"] = num;
      dataRow["Description"] = "Empty";
      dataTable.Rows.Add(dataRow);
      // The chart has exactly one series, defined in the designer, and its value format is
      // Percent, so values 3, 1 and 0 would show as 75%, 25% and 0%.
      this.xrChartCompr.Series[0].DataSource = dataTable;
      this.xrChartCompr.Series[0].ArgumentDataMember = "Description";
      this.xrChartCompr.Series[0].ValueDataMembers[0] = "PieData";
    }

    /// <summary>
    /// Builds one table of report-wide totals and shares it between xrChartBig and xrChartSum, so
    /// both pies show the same figures.
    /// </summary>
    private void ReportFooter_BeforePrint(object sender, PrintEventArgs e)
    {
      double num;
      double num1;
      double num2;
      DataTable dataTable = new DataTable("DataForPie");
      // The report's DataSource is cast to a DataTable, and every row in it is summed, not only
      // the rows printed on the current page.
      DataTable dataSource = (DataTable)base.DataSource;
      dataTable.Columns.Add("PieData", typeof(double));
      dataTable.Columns.Add("Description", typeof(string));
      DataRow dataRow = null;
      dataRow = dataTable.NewRow();
      num = 0;
      num1 = 0;
      num2 = 0;
      foreach (DataRow row in dataSource.Rows)
      {
        num = num + Convert.ToDouble(row[E_CAA_COLUMN_NAMES.LoadFull_Time.ToString()]);
        num1 = num1 + Convert.ToDouble(row[E_CAA_COLUMN_NAMES.LoadNo_Full_Time.ToString()]);
        num2 = num2 + Convert.ToDouble(row[E_CAA_COLUMN_NAMES.StopLoad_Time.ToString()]);
      }
      // Only the total is clamped, after summing, so a negative row still lowers it. For example,
      // rows of 2.0 and -0.5 give 1.5.
      if (num < 0)
      {
        num = 0;
      }
      dataRow["PieData"] = num;
      // Unlike the detail chart, the footer pies take their slice labels from localized resources.
      dataRow["Description"] = Properties.Resources.Fullload;
      dataTable.Rows.Add(dataRow);
      dataRow = dataTable.NewRow();
      if (num1 < 0)
      {
        num1 = 0;
      }
      dataRow["PieData"] = num1;
      dataRow["Description"] = Properties.Resources.Empty;
      dataTable.Rows.Add(dataRow);
      dataRow = dataTable.NewRow();
      if (num2 < 0)
      {
        num2 = 0;
      }
      dataRow["PieData"] = num2;
      dataRow["Description"] = Properties.Resources.Stop;
      dataTable.Rows.Add(dataRow);
      this.xrChartBig.Series[0].DataSource = dataTable;
      this.xrChartBig.Series[0].ArgumentDataMember = "Description";
      this.xrChartBig.Series[0].ValueDataMembers[0] = "PieData";
      // Makes the legend show each slice's label text instead of its value. This is set only on
      // xrChartBig, whose legend is hidden in the designer.
      this.xrChartBig.Series[0].LegendPointOptions.PointView = PointView.Argument;
      this.xrChartSum.Series[0].DataSource = dataTable;
      this.xrChartSum.Series[0].ArgumentDataMember = "Description";
      this.xrChartSum.Series[0].ValueDataMembers[0] = "PieData";
    }

    /// <summary>
    /// Writes the Start–End range into the header label each time the label prints, using the same
    /// "g" pattern and UI culture as the run time.
    /// </summary>
    private void xrDateTime_BeforePrint(object sender, PrintEventArgs e)
    {
      DateTimeFormatInfo dateTimeFormat = new DateTimeFormatInfo();
      dateTimeFormat = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
      this.xrDateTime.Text = string.Format("{0} - {1}", this._dtStart.ToString("g", dateTimeFormat), this._dtEnd.ToString("g", dateTimeFormat));
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
