/*
 * Code-behind for a landscape DevExpress report. The caller fills it through write-only properties
 * before printing. Some setters write straight into header and footer label text. Others only
 * store a value in a field, and a BeforePrint handler formats that field when its control renders.
 * The report's own BeforePrint calls EnableControls, so the flow-related footer cells follow
 * xShowFlow. Every handler catches any exception and shows it in a message box instead of letting
 * it stop the print.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using TalroRen.Properties;

namespace TalroRen.Reports {
  public partial class XtraReportCAAComprCalc : DevExpress.XtraReports.UI.XtraReport {
    /// <summary>
    /// These fields are filled by the setters below and read only at print time by the BeforePrint
    /// handlers. _dfSpecPwr feeds two cells: it is printed directly and also multiplied by the load
    /// percentage.
    /// </summary>
    private double _dfSpecPwr;
    private double _dfRVavg;
    private double _dfRVmax;
    private double _dfRVsum;
    private double _dfRVCostsPerM3;
    private string _sChName;
    private Boolean _xShowFlow;
    private Boolean _xShowLeakage;
    /// <summary>
    /// The range start and end are used for the date label and for the hours span.
    /// </summary>
    private DateTime _dtStart;
    private DateTime _dtEnd;
    private Double _dfCost;
    private Double _dfLeakageCost;
    private Double _dfLeakageSum;

    public XtraReportCAAComprCalc() {
      InitializeComponent();
    }

    /// <summary>
    /// Every listed footer cell gets the same flag. This runs from the report's BeforePrint, so
    /// xShowFlow must be set before printing starts.
    /// </summary>
    private void EnableControls() {
      xrFlowChannel.Visible = _xShowFlow;

      xrTableCell67.Visible = _xShowFlow;
      xrRVCostsPerM3.Visible = _xShowFlow;

      xrTableCell69.Visible = _xShowFlow;
      xrRVPercentLoad.Visible = _xShowFlow;

      xrTableCell72.Visible = _xShowFlow;
      xrRVSpecPwr.Visible = _xShowFlow;

      xrRVSpecPwrLoad.Visible = _xShowFlow;
      xrRVavg.Visible = _xShowFlow;

      xrRVmax.Visible = _xShowFlow;

      xrTableCell76.Visible = _xShowFlow;
      xrTableCell77.Visible = _xShowFlow;
      xrRVsum.Visible = _xShowFlow;

      xrTableCell79.Visible = _xShowFlow;
      xrTableCell80.Visible = _xShowFlow;

      xrTableCell81.Visible = _xShowFlow;
      xrTableCell82.Visible = _xShowFlow;
      xrTableCell83.Visible = _xShowFlow;
    }

    /// <summary>
    /// A NaN value blanks only the leakage cell and returns, leaving xrRVsum untouched. Otherwise
    /// both cells get two decimals, for example 3.5 becomes "3.50". xrRVsum_BeforePrint later
    /// replaces xrRVsum's text with _dfRVsum.
    /// </summary>
    public Double LeakageSum {
      set {
        _dfLeakageSum = value;
        if (Double.IsNaN(_dfLeakageSum)) { xrTblSumLeakage.Text = string.Empty; return; }
        xrTblSumLeakage.Text = xrRVsum.Text = string.Format("{0:0.00}", _dfLeakageSum);
      }
    }

    public Double LeakageCost {
      set {
        _dfLeakageCost = value;
        // A NaN value blanks the cell. Any other value is shown with two decimals.
        if (Double.IsNaN(_dfLeakageCost)) { xrTblCostLeakage.Text = string.Empty; return; }
        xrTblCostLeakage.Text = string.Format("{0:0.00}", _dfLeakageCost);
      }
    }

    public Double Cost {
      set {
        _dfCost = value;
        if (Double.IsNaN(_dfCost)) { xrTblCost.Text = string.Empty; return; }
        // A NaN value blanks the cell. Any other value is shown with three decimals, for example
        // 0.1 becomes "0.100".
        xrTblCost.Text = string.Format("{0:0.000}", _dfCost);
      }
    }

    /// <summary>
    /// A null value is stored as an empty string, so xrFlowChannel always gets a string.
    /// </summary>
    public string sChName {
      set {
        if (value != null) { _sChName = value; return; }
        _sChName = String.Empty;
      }
    }

    /// <summary>
    /// The value is only stored here. It is formatted when xrRVSpecPwr and xrRVSpecPwrLoad print.
    /// </summary>
    public Double dfSpecPwr {
      set {
        if (value != Double.NaN) { 
          _dfSpecPwr = value;
          return;
        }
        _dfSpecPwr = Double.NaN;
      }
    }

    public Double dfRVavg {
      set {
        if (value != Double.NaN) {
          _dfRVavg = value;
          return;
        }
        _dfRVavg = Double.NaN;
      }
    }

    public Double dfRVmax {
      set {
        if (value != Double.NaN) {
          _dfRVmax = value;
          return;
        }
        _dfRVmax = Double.NaN;
      }
    }

    public Double dfRVsum {
      set {
        if (value != Double.NaN) {
          _dfRVsum = value;
          return;
        }
        _dfRVsum = Double.NaN;
      }
    }

    public Double dfRVCostPerM3 {
      set {
        if (value != Double.NaN) {
          _dfRVCostsPerM3 = value;
          return;
        }
        _dfRVCostsPerM3 = Double.NaN;
      }
    }

    /// <summary>
    /// EnableControls reads this, so it must be set before the report's BeforePrint runs.
    /// </summary>
    public Boolean xShowFlow { 
      set {
        _xShowFlow = value;
      } 
    }

    public Boolean xShowLeakage {
      set {
        _xShowLeakage = value;
      }
    }

    /// <summary>
    /// The unit is appended to whatever text the headers already hold. Setting this twice appends
    /// it twice.
    /// </summary>
    public string sFlowUnit {
      set {
        xrLblLeakageAvg.Text = xrLblLeakageAvg.Text + " [" + value + "]";
        xrLblFlowAvg.Text = xrLblFlowAvg.Text + " [" + value + "]";
        xrLblFlowMax.Text = xrLblFlowMax.Text + " [" + value + "]";
      }
    }

    /// <summary>
    /// The unit is appended to the existing header texts, in a different form for each group of
    /// labels. Repeated calls keep appending.
    /// </summary>
    public string sConsumptionUnit {
      set {
        xrLblLeakageSum.Text = xrLblLeakageSum.Text + " [" + value + "]";
        xrLblFlowSum.Text = xrLblFlowSum.Text + " [" + value + "]";
        xrLblSpecPwrLoad.Text = xrLblSpecPwrLoad.Text + value + "]";
        xrLblSpecPwr.Text = xrLblSpecPwr.Text + value + "]";
        xrLblFlowCosts.Text = xrLblFlowCosts.Text + " " + value;
      }
    }

    /// <summary>
    /// "g" gives the current UI culture's short date plus short time.
    /// </summary>
    public DateTime TimeOfRunningReport {
      set {
        DateTimeFormatInfo theFormat = new DateTimeFormatInfo();
        theFormat = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
        xrExecutionTime.Text = value.ToString("g", theFormat);
      }
    }

    public string FileName {
      set {
        xrFileName.Text = value;
      }
    }

    /// <summary>
    /// The currency in brackets is appended to both cost headers on each call.
    /// </summary>
    public string Currency {
      set {
        xrLblLeakageCosts.Text = xrLblLeakageCosts.Text + " [" + value + "]";
        xrTitleCosts.Text = xrTitleCosts.Text + " [" + value + "]";
      }
    }

    public DateTime Start {
      set {
        _dtStart = value;
      }
    }

    public DateTime End {
      set {
        _dtEnd = value;
      }
    }


    public string TotalFlowRate {
      set {
        xrTotalFlowRate.Text = value;
      }
    }

    /// <summary>
    /// The same text goes to the header label and to the footer's leakage-limit cell.
    /// </summary>
    public string LimitOfLeakage {
      set {
        xrLimitOfLeakage.Text = value;
        xrTblLimitOfLeakage.Text = value;
      }
    }


    public string Tariff1 {
      set {
        xrTariff1Data.Text = value;
      }
    }

    /// <summary>
    /// A null or empty tariff hides both the caption and the value. Otherwise only the value text
    /// is set, and visibility is left as it is.
    /// </summary>
    public string Tariff2 {
      set {
        if (String.IsNullOrEmpty(value)) {
          xrTariff2.Visible = false;
          xrTariff2Data.Visible = false;
          return;
        }
        xrTariff2Data.Text = value;
      }
    }

    /// <summary>
    /// The start and end are formatted with the current UI culture when the label prints, so Start
    /// and End must be set before printing.
    /// </summary>
    private void xrDateTime_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        DateTimeFormatInfo theFormat = new DateTimeFormatInfo();
        theFormat = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
        xrDateTime.Text = string.Format("{0} - {1}", 
          _dtStart.ToString("g", theFormat), _dtEnd.ToString("g", theFormat));
      }
      catch (Exception exc){ MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    private void xrTimeSpanInHoursValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        // Hours come from the tick difference. For example, 08:00 to 20:30 gives 12.5 and prints
        // "12.5". The "0.#" format drops a zero fraction, so 24.0 prints "24". An end before the
        // start gives a negative value.
        double dfHours = new System.TimeSpan(_dtEnd.Ticks - _dtStart.Ticks).TotalHours;
        xrTimeSpanInHoursValue.Text = String.Format("{0:0.#}", dfHours);
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    /// <summary>
    /// The caption is read from resources at print time, so it follows the current UI culture.
    /// </summary>
    private void xrReportSummary_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        xrReportSummary.Text = Resources.Summary;
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    /// <summary>
    /// A NaN value prints as the culture's NaN symbol, not as a blank.
    /// </summary>
    private void xrRVSpecPwr_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        xrRVSpecPwr.Text = string.Format("{0:0.000}", _dfSpecPwr);
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    private void xrRVavg_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        xrRVavg.Text = string.Format("{0:0.00}", _dfRVavg);
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    private void xrRVmax_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        xrRVmax.Text = string.Format("{0:0.00}", _dfRVmax);
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    private void xrRVsum_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        xrRVsum.Text = string.Format("{0:0.00}", _dfRVsum);
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    private void xrRVCostsPerM3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        xrRVCostsPerM3.Text = string.Format("{0:0.000}", _dfRVCostsPerM3);
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    /// <summary>
    /// Running here, before any band renders, makes the visibility settings apply to the whole
    /// report.
    /// </summary>
    private void XtraReportCAAComprCalc_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        EnableControls();
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    private void xrFlowChannel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        xrFlowChannel.Text = _sChName;
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    /// <summary>
    /// This cell is bound to Energy_FullLoad_Percent with a page-running average summary. Its
    /// rendered text is parsed using the current culture, the cell is cleared, and the product goes
    /// to xrRVSpecPwrLoad. For example, 0.4 × 6.5 prints "2.600". If the text does not parse, the
    /// message box appears and neither cell changes.
    /// </summary>
    private void xrRVPercentLoad_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      try {
        double percent = System.Convert.ToDouble(xrRVPercentLoad.Text);
        xrRVPercentLoad.Text = String.Empty;
        xrRVSpecPwrLoad.Text = String.Format("{0:0.000}", _dfSpecPwr*percent);
      }
      catch (Exception exc) { MessageBox.Show(exc.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }
  }
}
