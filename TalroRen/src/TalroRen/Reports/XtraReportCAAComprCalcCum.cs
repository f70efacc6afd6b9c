/*
 * Builds and fills a landscape A4 report of per-compressor energy, load, flow and cost figures,
 * with page-running totals in the footer. InitializeComponent creates every band, cell, binding
 * and summary and wires the BeforePrint handlers, so the constructor must finish before any
 * property is set. Some setters write into control text at once, while others only store a field
 * that a BeforePrint handler formats when the report renders. At render time the report-level
 * BeforePrint runs EnableControls, which applies the flow flag to the footer flow row. Header
 * dates use the UI culture, while the numeric handlers use string.Format without a provider and so
 * the current culture.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing.Printing;

namespace TalroRen.Reports
{
	/// <summary>
	/// Landscape A4 report. The page header carries the period, tariffs and column titles. A detail
	/// report lists one block per compressor, sorted by CompressorSortID. The footer holds
	/// page-running summaries and caller-supplied totals. All values other than the bound data are
	/// pushed in through write-only properties before printing.
	/// </summary>
	public class XtraReportCAAComprCalcCum : XtraReport
	{
		/// <summary>
		/// Setters dereference controls such as xrTblCost and xrLblLeakageCosts, and those exist
		/// only after InitializeComponent has run here, so no setter can be used on a half-built
		/// instance.
		/// </summary>
		public XtraReportCAAComprCalcCum()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Start and End are formatted with the current UI culture's short date and time pattern.
		/// If they are not set, both show DateTime.MinValue. Like every BeforePrint handler here,
		/// an exception is shown in a message box and printing continues.
		/// </summary>
		private void xrDateTime_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				System.Globalization.DateTimeFormatInfo dateTimeFormat = default(System.Globalization.DateTimeFormatInfo);
				// The period label uses CurrentUICulture, while the numeric cells format through
				// string.Format with no provider and therefore use CurrentCulture. The date order
				// and the decimal separator can come from different cultures.
				dateTimeFormat = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
				this.xrDateTime.Text = string.Format("{0} - {1}", this._dtStart.ToString("g", dateTimeFormat), this._dtEnd.ToString("g", dateTimeFormat));
			}
			catch (Exception ex)
			{
				// The full exception text, stack trace included, goes into an error-icon message
				// box captioned from the resources. The handler then returns, and the label keeps
				// whatever text it had before.
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Copies the channel name set through sChName. The label is also shown or hidden by
		/// xShowFlow in EnableControls.
		/// </summary>
		private void xrFlowChannel_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// No formatting is applied. The name is printed exactly as stored by the sChName
				// setter.
				this.xrFlowChannel.Text = this._sChName;
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Prints the caller-supplied TimeSpanInHours with one decimal, for example 12.34 as "12.3
		/// h". If the property was never set, it prints "0.0 h".
		/// </summary>
		private void xrTimeSpanInHoursValue_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// The value is rounded for display only. 0.04 prints "0.0 h" and 23.96 prints
				// "24.0 h".
				this.xrTimeSpanInHoursValue.Text = string.Format("{0:0.0} h", this._dfTimeSpan);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The hours come from the Start and End ticks, not from TimeSpanInHours, so the two header
		/// values can differ. Example: 08:00 to 20:00 the next day gives "(36 h)", and 90 minutes
		/// gives "(1.5 h)". If End is before Start, the result is negative.
		/// </summary>
		private void xrDateTimeInHours_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// The tick difference is built into a TimeSpan, so 12 hours (432,000,000,000
				// ticks) gives TotalHours 12.
				double num = Convert.ToDouble(new TimeSpan(this._dtEnd.Ticks - this._dtStart.Ticks).TotalHours);
				// "0.####" keeps up to four decimals and drops trailing zeros. A 20-minute span
				// prints "(0.3333 h)" and a whole number of hours prints no decimal point.
				this.xrDateTimeInHours.Text = string.Format("({0:0.####} h)", num);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The summary caption is taken from the resources at print time, so it follows the UI
		/// language that is active when the report is rendered.
		/// </summary>
		private void xrReportSummary_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// The text is read from the resources on each render, so a label text set
				// elsewhere is replaced.
				this.xrReportSummary.Text = global::TalroRen.Properties.Resources.Summary;
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Specific power is the caller's value with three decimals. It does not come from the
		/// cell's data binding.
		/// </summary>
		private void xrRVSpecPwr_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// Example: a stored 0.1234 prints "0.123".
				this.xrRVSpecPwr.Text = string.Format("{0:0.000}", this._dfSpecPwr);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The average, maximum and sum cells of the flow block all come from caller-set fields. If
		/// a field is never set, the cell shows 0.
		/// </summary>
		private void xrRVavg_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// Example: 45.26 prints "45.3". The value is read only here, so the caller may set
				// dfRVavg at any time before the report is generated.
				this.xrRVavg.Text = string.Format("{0:0.0}", this._dfRVavg);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Prints the value stored through dfRVmax with one decimal, so 123.46 shows "123.5". It
		/// reads the field at print time and ignores any binding or earlier text of the cell.
		/// </summary>
		private void xrRVmax_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				this.xrRVmax.Text = string.Format("{0:0.0}", this._dfRVmax);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Rounded to a whole number. Whatever text LeakageSum wrote into this cell is replaced
		/// here at print time.
		/// </summary>
		private void xrRVsum_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// Example: 1234.6 prints "1235".
				this.xrRVsum.Text = string.Format("{0:0}", this._dfRVsum);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Cost per cubic metre is printed with three decimals, while the per-compressor rows use
		/// four.
		/// </summary>
		private void xrRVCostsPerM3_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// Example: 0.01834 prints "0.018".
				this.xrRVCostsPerM3.Text = string.Format("{0:0.000}", this._dfRVCostsPerM3);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Runs before any band prints, so xShowFlow must be set before the report is generated.
		/// Otherwise every flow cell stays hidden, because a bool field defaults to false.
		/// </summary>
		private void XtraReportCAAComprCalcCum_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				this.EnableControls();
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The cell is bound to Energy_FullLoad_Percent with an Avg summary, so its text here is
		/// that averaged share. It is read, then cleared so it never prints, and only used as a
		/// factor. Example: spec power 0.120 and an average of 0.85 give "0.102" in the
		/// load-specific cell.
		/// </summary>
		private void xrRVPercentLoad_BeforePrint(object sender, PrintEventArgs e)
		{
			try
			{
				// The cell text is the page-running average produced by its Avg summary, parsed
				// with the current culture. If the text cannot be parsed, the catch block reports
				// it and xrRVSpecPwrLoad keeps its earlier text.
				double num = Convert.ToDouble(this.xrRVPercentLoad.Text);
				// The text must be parsed on the line above before it is cleared here.
				this.xrRVPercentLoad.Text = string.Empty;
				this.xrRVSpecPwrLoad.Text = string.Format("{0:0.000}", this._dfSpecPwr * num);
			}
			catch (Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.ToString(), global::TalroRen.Properties.Resources.Error, global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Shows or hides the whole flow channel block of the footer as one unit. xrRVPercentLoad
		/// is included so its helper text follows the same switch. A cell added to xrTableRow18 for
		/// flow data must be listed here too, or it prints regardless of the flag.
		/// </summary>
		private void EnableControls()
		{
			// All 17 cells of xrTableRow18 plus the xrFlowChannel label follow this one flag.
			// Visibility is decided once per render, not per page.
			this.xrFlowChannel.Visible = this._xShowFlow;
			this.xrRVPercentLoad.Visible = this._xShowFlow;
			this.xrTableCell53.Visible = this._xShowFlow;
			this.xrTableCell54.Visible = this._xShowFlow;
			this.xrTableCell61.Visible = this._xShowFlow;
			this.xrTableCell72.Visible = this._xShowFlow;
			this.xrTableCell73.Visible = this._xShowFlow;
			this.xrTableCell74.Visible = this._xShowFlow;
			this.xrTableCell75.Visible = this._xShowFlow;
			this.xrTableCell84.Visible = this._xShowFlow;
			this.xrTableCell85.Visible = this._xShowFlow;
			this.xrTableCell86.Visible = this._xShowFlow;
			this.xrRVavg.Visible = this._xShowFlow;
			this.xrRVSpecPwr.Visible = this._xShowFlow;
			this.xrRVSpecPwrLoad.Visible = this._xShowFlow;
			this.xrRVmax.Visible = this._xShowFlow;
			this.xrRVsum.Visible = this._xShowFlow;
			this.xrRVCostsPerM3.Visible = this._xShowFlow;
		}

		/// <summary>
		/// Stored for the footer's specific power cell. It is also the base that
		/// xrRVPercentLoad_BeforePrint multiplies by the averaged full-load share.
		/// </summary>
		public double dfSpecPwr
		{
			set
			{
				if (value != double.NaN)
				{
					this._dfSpecPwr = value;
					return;
				}
				this._dfSpecPwr = double.NaN;
			}
		}

		/// <summary>
		/// NaN blanks the footer leakage sum cell. Any other value is printed rounded to a whole
		/// number, and the same text is also assigned to xrRVsum.
		/// </summary>
		public double LeakageSum
		{
			set
			{
				// The field is stored before the NaN check, so _dfLeakageSum holds NaN as well
				// when the cells are blanked.
				this._dfLeakageSum = value;
				if (double.IsNaN(this._dfLeakageSum))
				{
					this.xrTblSumLeakage.Text = string.Empty;
					return;
				}
				// The chained assignment gives both cells the same rounded text, for example
				// 1234.6 gives "1235" in each.
				this.xrTblSumLeakage.Text = this.xrRVsum.Text = string.Format("{0:0}", this._dfLeakageSum);
			}
		}

		/// <summary>
		/// NaN blanks the leakage cost cell. Other values are rounded to whole currency units.
		/// </summary>
		public double LeakageCost
		{
			set
			{
				// Like LeakageSum, the raw value is kept in the field and only the cell text
				// depends on the NaN check.
				this._dfLeakageCost = value;
				if (double.IsNaN(this._dfLeakageCost))
				{
					this.xrTblCostLeakage.Text = string.Empty;
					return;
				}
				// Example: 98.5 prints "98" or "99" depending on rounding, and 1234.7 prints
				// "1235".
				this.xrTblCostLeakage.Text = string.Format("{0:0}", this._dfLeakageCost);
			}
		}

		/// <summary>
		/// NaN blanks the cost cell. Other values are printed with three decimals.
		/// </summary>
		public double Cost
		{
			set
			{
				this._dfCost = value;
				if (double.IsNaN(this._dfCost))
				{
					this.xrTblCost.Text = string.Empty;
					return;
				}
				// Example: 0.08765 prints "0.088". The cell also has an Avg summary configured,
				// but this text is written at call time.
				this.xrTblCost.Text = string.Format("{0:0.000}", this._dfCost);
			}
		}

		/// <summary>
		/// Stores the value that xrRVavg_BeforePrint formats with one decimal. Nothing is written
		/// to the cell here, so the order of setting relative to other properties does not matter.
		/// </summary>
		public double dfRVavg
		{
			set
			{
				if (value != double.NaN)
				{
					this._dfRVavg = value;
					return;
				}
				this._dfRVavg = double.NaN;
			}
		}

		/// <summary>
		/// Stores the value that xrRVmax_BeforePrint formats with one decimal when the footer
		/// renders.
		/// </summary>
		public double dfRVmax
		{
			set
			{
				if (value != double.NaN)
				{
					this._dfRVmax = value;
					return;
				}
				this._dfRVmax = double.NaN;
			}
		}

		/// <summary>
		/// Stores the value that xrRVsum_BeforePrint prints rounded to a whole number. That
		/// print-time text wins over whatever LeakageSum put into xrRVsum.
		/// </summary>
		public double dfRVsum
		{
			set
			{
				if (value != double.NaN)
				{
					this._dfRVsum = value;
					return;
				}
				this._dfRVsum = double.NaN;
			}
		}

		/// <summary>
		/// Writes _dfRVCostsPerM3, the field read by xrRVCostsPerM3_BeforePrint for its
		/// three-decimal cell.
		/// </summary>
		public double dfRVCostPerM3
		{
			set
			{
				if (value != double.NaN)
				{
					this._dfRVCostsPerM3 = value;
					return;
				}
				this._dfRVCostsPerM3 = double.NaN;
			}
		}

		/// <summary>
		/// Null is stored as an empty string, so the flow channel label prints blank instead of
		/// failing.
		/// </summary>
		public string sChName
		{
			set
			{
				if (value != null)
				{
					this._sChName = value;
					return;
				}
				this._sChName = string.Empty;
			}
		}

		/// <summary>
		/// Read only in EnableControls during the report's BeforePrint.
		/// </summary>
		public bool xShowFlow
		{
			set
			{
				this._xShowFlow = value;
			}
		}

		public bool xShowLeakage
		{
			set
			{
				this._xShowLeakage = value;
			}
		}

		/// <summary>
		/// Formatted immediately with the UI culture in effect at the time of the call, not at
		/// print time.
		/// </summary>
		public DateTime TimeOfRunningReport
		{
			set
			{
				System.Globalization.DateTimeFormatInfo dateTimeFormat = default(System.Globalization.DateTimeFormatInfo);
				dateTimeFormat = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
				// "g" gives the culture's short date and short time, without seconds.
				this.xrExecutionTime.Text = value.ToString("g", dateTimeFormat);
			}
		}

		/// <summary>
		/// Writes straight into a page footer label, so the same text appears on every page.
		/// </summary>
		public string FileName
		{
			set
			{
				this.xrFileName.Text = value;
			}
		}

		/// <summary>
		/// Appends to the label text each time it is set, so set it only once per report instance.
		/// A second call would add a second bracketed currency.
		/// </summary>
		public string Currency
		{
			set
			{
				// Example: a label text T with value "EUR" becomes "T [EUR]". The bracket is added
				// even when the value is empty, giving "T []".
				this.xrLblLeakageCosts.Text = this.xrLblLeakageCosts.Text + " [" + value + "]";
				this.xrTitleCosts.Text = this.xrTitleCosts.Text + " [" + value + "]";
			}
		}

		/// <summary>
		/// Start and End feed both the period text and the hour count in the header. Both must be
		/// set before printing.
		/// </summary>
		public DateTime Start
		{
			set
			{
				this._dtStart = value;
			}
		}

		/// <summary>
		/// Pairs with Start. xrDateTimeInHours_BeforePrint subtracts Start's ticks from these, and
		/// xrDateTime_BeforePrint prints both with the "g" pattern.
		/// </summary>
		public DateTime End
		{
			set
			{
				this._dtEnd = value;
			}
		}

		/// <summary>
		/// Copied as given into the header label. Any number formatting or unit is the caller's
		/// job.
		/// </summary>
		public string TotalFlowRate
		{
			set
			{
				this.xrTotalFlowRate.Text = value;
			}
		}

		/// <summary>
		/// The same text goes to the header label and to the leakage limit cell in the footer.
		/// </summary>
		public string LimitOfLeakage
		{
			set
			{
				this.xrLimitOfLeakage.Text = value;
				// The footer cell also has an XRSummary attached, but the text written here is
				// what is shown.
				this.xrTblLimitOfLeakage.Text = value;
			}
		}

		/// <summary>
		/// Unlike Tariff2, an empty or null value is written as is, and the label stays visible.
		/// </summary>
		public string Tariff1
		{
			set
			{
				this.xrTariff1Data.Text = value;
			}
		}

		/// <summary>
		/// A null or empty value hides both the label and the value. A later non-empty set only
		/// fills the text and does not make them visible again.
		/// </summary>
		public string Tariff2
		{
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.xrTariff2.Visible = false;
					this.xrTariff2Data.Visible = false;
					return;
				}
				// This only sets the text. Visibility stays as it was, so an earlier empty call
				// still hides the value.
				this.xrTariff2Data.Text = value;
			}
		}

		/// <summary>
		/// Read only by xrTimeSpanInHoursValue_BeforePrint. It replaces whatever that label's
		/// summary would show.
		/// </summary>
		public double TimeSpanInHours
		{
			set
			{
				this._dfTimeSpan = value;
			}
		}

		/// <summary>
		/// Appends the unit to three header labels. As with Currency, it must be set only once per
		/// instance or the suffix repeats.
		/// </summary>
		public string sFlowUnit
		{
			set
			{
				this.xrLblLeakageAvg.Text = this.xrLblLeakageAvg.Text + " [" + value + "]";
				this.xrLblFlowAvg.Text = this.xrLblFlowAvg.Text + " [" + value + "]";
				this.xrLblFlowMax.Text = this.xrLblFlowMax.Text + " [" + value + "]";
			}
		}

		/// <summary>
		/// Appends to five header labels, so set it only once per instance. The two specific-power
		/// labels get the value and a closing bracket with no leading space. The flow-costs label
		/// gets a space and the value, with no brackets.
		/// </summary>
		public string sConsumptionUnit
		{
			set
			{
				this.xrLblLeakageSum.Text = this.xrLblLeakageSum.Text + " [" + value + "]";
				this.xrLblFlowSum.Text = this.xrLblFlowSum.Text + " [" + value + "]";
				this.xrLblSpecPwrLoad.Text = this.xrLblSpecPwrLoad.Text + value + "]";
				this.xrLblSpecPwr.Text = this.xrLblSpecPwr.Text + value + "]";
				// Example: a flow-costs label text T with value "m3" becomes "T m3".
				this.xrLblFlowCosts.Text = this.xrLblFlowCosts.Text + " " + value;
			}
		}

		/// <summary>
		/// Releases designer components, if any, before the base report.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so the null check prevents a
			// NullReferenceException here.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base call runs for both true and false, so the report's own resources are
			// released on either path.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a landscape A4 report. The page header holds titles, tariffs and six tables of
		/// 90-degree rotated column captions. DetailReport is bound to omCaaAnalysisDataSet1, with
		/// its Detail1 band sorted ascending by CompressorSortID and cells bound to
		/// analysiscaa_DataTable columns. The ReportFooter holds summary cells, most of them
		/// running per page, so totals reset on each page. calcComprName joins 'C',
		/// CompressorSortID, a colon with two spaces, and CompressorName, so ID 3 gives "C3:  "
		/// followed by the name. Here BeforePrint handlers are attached to each formatted label,
		/// with the report-level one attached last.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::TalroRen.Reports.XtraReportCAAComprCalcCum));
			global::DevExpress.XtraReports.UI.XRSummary xrsummary = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary2 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary3 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary4 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary5 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary6 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary7 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary8 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary9 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary10 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary11 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary12 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary13 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary14 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary15 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary16 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary17 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary18 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary19 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary20 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary21 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary22 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary23 = new global::DevExpress.XtraReports.UI.XRSummary();
			global::DevExpress.XtraReports.UI.XRSummary xrsummary24 = new global::DevExpress.XtraReports.UI.XRSummary();
			this.Detail = new global::DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new global::DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new global::DevExpress.XtraReports.UI.BottomMarginBand();
			this.ReportHeader = new global::DevExpress.XtraReports.UI.ReportHeaderBand();
			this.PageHeader = new global::DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrDateTimeInHours = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTable6 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow6 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrLblFlowAvg = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLblFlowMax = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLblFlowSum = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable5 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow5 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTitleLoadTime = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell15 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable4 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrLblLeakageAvg = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLblLeakageSum = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLblLeakageCosts = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable3 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell7 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell19 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLblFlowCosts = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable2 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell4 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable1 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell3 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLblSpecPwrLoad = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLblSpecPwr = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTitleCosts = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTitleLeakage = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTitleFlow = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTitleEnergy = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrLblCapacity = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTitleLoads = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTitleCompressorName = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTariff1 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTimeSpanInHoursValue = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelTimeSpanInHours = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTariff2Data = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTariff2 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTariff1Data = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelPricePerUnit = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelTimespan = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrDateTime = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrLimitOfLeakage = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrLeakageLimit = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTotalFlowRate = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTitle = new global::DevExpress.XtraReports.UI.XRLabel();
			this.DetailReport = new global::DevExpress.XtraReports.UI.DetailReportBand();
			this.Detail1 = new global::DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel4 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTable9 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow11 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell29 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell32 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell33 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell34 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow12 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell36 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell37 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell38 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell39 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable12 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow16 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrLeakageAvg = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell55 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell56 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable11 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow14 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell44 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell45 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell46 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell47 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow15 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell49 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell50 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell51 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell52 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable8 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow9 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell27 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell28 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable7 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow7 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell21 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell23 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow8 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell24 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell25 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell26 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabel1 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTable10 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow13 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell41 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell42 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell43 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabel2 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader1 = new global::DevExpress.XtraReports.UI.ReportHeaderBand();
			this.ReportFooter = new global::DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrFlowChannel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTable19 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow18 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrRVPercentLoad = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell72 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell53 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell54 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrRVSpecPwrLoad = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrRVSpecPwr = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrRVavg = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrRVmax = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrRVsum = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell61 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell73 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell74 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell75 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrRVCostsPerM3 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell84 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell85 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell86 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable14 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow17 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell58 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell59 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell60 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrReportSummary = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrTable16 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow20 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell66 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell67 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell68 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell69 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTblCost = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable15 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow19 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell64 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell65 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable17 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow22 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTblLimitOfLeakage = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTblSumLeakage = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTblCostLeakage = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable13 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow10 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell30 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell31 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell57 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable18 = new global::DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow23 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell79 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell80 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell81 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell82 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell83 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.omCaaAnalysisDataSet1 = new global::TalroRen.Reports.OMCaaAnalysisDataSet();
			this.PageFooter = new global::DevExpress.XtraReports.UI.PageFooterBand();
			this.xrFileName = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrExecutionTime = new global::DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new global::DevExpress.XtraReports.UI.XRPageInfo();
			this.calcComprName = new global::DevExpress.XtraReports.UI.CalculatedField();
			this.analysiscaa_TableAdapter = new global::TalroRen.Reports.OMCaaAnalysisDataSetTableAdapters.analysiscaa_TableAdapter();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable6).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable5).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable4).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable3).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable9).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable12).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable11).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable8).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable7).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable10).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable19).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable14).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable16).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable15).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable17).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable13).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable18).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.omCaaAnalysisDataSet1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this).BeginInit();
			componentResourceManager.ApplyResources(this.Detail, "Detail");
			this.Detail.Name = "Detail";
			this.Detail.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			componentResourceManager.ApplyResources(this.TopMargin, "TopMargin");
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			componentResourceManager.ApplyResources(this.BottomMargin, "BottomMargin");
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254f);
			componentResourceManager.ApplyResources(this.ReportHeader, "ReportHeader");
			this.ReportHeader.Name = "ReportHeader";
			this.PageHeader.Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { this.xrDateTimeInHours, this.xrTable6, this.xrTable5, this.xrTable4, this.xrTable3, this.xrTable2, this.xrTable1, this.xrTitleCosts, this.xrTitleLeakage, this.xrTitleFlow, this.xrTitleEnergy, this.xrLblCapacity, this.xrTitleLoads, this.xrTitleCompressorName, this.xrTariff1, this.xrTimeSpanInHoursValue, this.xrLabelTimeSpanInHours, this.xrTariff2Data, this.xrTariff2, this.xrTariff1Data, this.xrLabelPricePerUnit, this.xrLabelTimespan, this.xrDateTime, this.xrLimitOfLeakage, this.xrLeakageLimit, this.xrTotalFlowRate, this.xrTitle });
			componentResourceManager.ApplyResources(this.PageHeader, "PageHeader");
			this.PageHeader.Name = "PageHeader";
			componentResourceManager.ApplyResources(this.xrDateTimeInHours, "xrDateTimeInHours");
			this.xrDateTimeInHours.Name = "xrDateTimeInHours";
			this.xrDateTimeInHours.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrDateTimeInHours.StylePriority.UseFont = false;
			this.xrDateTimeInHours.StylePriority.UseForeColor = false;
			this.xrDateTimeInHours.StylePriority.UsePadding = false;
			this.xrDateTimeInHours.StylePriority.UseTextAlignment = false;
			this.xrDateTimeInHours.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrDateTimeInHours_BeforePrint);
			componentResourceManager.ApplyResources(this.xrTable6, "xrTable6");
			this.xrTable6.Name = "xrTable6";
			this.xrTable6.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow6 });
			this.xrTable6.StylePriority.UseBackColor = false;
			this.xrTable6.StylePriority.UseBorderColor = false;
			this.xrTable6.StylePriority.UseFont = false;
			this.xrTable6.StylePriority.UseForeColor = false;
			this.xrTable6.StylePriority.UseTextAlignment = false;
			this.xrTableRow6.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrLblFlowAvg, this.xrLblFlowMax, this.xrLblFlowSum });
			componentResourceManager.ApplyResources(this.xrTableRow6, "xrTableRow6");
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Weight = 1.0;
			this.xrLblFlowAvg.Angle = 90f;
			this.xrLblFlowAvg.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblFlowAvg, "xrLblFlowAvg");
			this.xrLblFlowAvg.Name = "xrLblFlowAvg";
			this.xrLblFlowAvg.StylePriority.UseBorders = false;
			this.xrLblFlowAvg.Weight = 1.0;
			this.xrLblFlowMax.Angle = 90f;
			this.xrLblFlowMax.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblFlowMax, "xrLblFlowMax");
			this.xrLblFlowMax.Name = "xrLblFlowMax";
			this.xrLblFlowMax.StylePriority.UseBorders = false;
			this.xrLblFlowMax.Weight = 1.0;
			this.xrLblFlowSum.Angle = 90f;
			this.xrLblFlowSum.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblFlowSum, "xrLblFlowSum");
			this.xrLblFlowSum.Name = "xrLblFlowSum";
			this.xrLblFlowSum.StylePriority.UseBorders = false;
			this.xrLblFlowSum.Weight = 1.0;
			componentResourceManager.ApplyResources(this.xrTable5, "xrTable5");
			this.xrTable5.Name = "xrTable5";
			this.xrTable5.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow5 });
			this.xrTable5.StylePriority.UseBackColor = false;
			this.xrTable5.StylePriority.UseFont = false;
			this.xrTable5.StylePriority.UseForeColor = false;
			this.xrTable5.StylePriority.UseTextAlignment = false;
			this.xrTableRow5.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTitleLoadTime, this.xrTableCell14, this.xrTableCell15 });
			componentResourceManager.ApplyResources(this.xrTableRow5, "xrTableRow5");
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 1.0;
			this.xrTitleLoadTime.Angle = 90f;
			this.xrTitleLoadTime.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTitleLoadTime, "xrTitleLoadTime");
			this.xrTitleLoadTime.Name = "xrTitleLoadTime";
			this.xrTitleLoadTime.StylePriority.UseBorders = false;
			this.xrTitleLoadTime.StylePriority.UseFont = false;
			this.xrTitleLoadTime.Weight = 1.0;
			this.xrTableCell14.Angle = 90f;
			this.xrTableCell14.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell14, "xrTableCell14");
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseBorders = false;
			this.xrTableCell14.Weight = 1.0;
			this.xrTableCell15.Angle = 90f;
			this.xrTableCell15.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell15, "xrTableCell15");
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.StylePriority.UseBorders = false;
			this.xrTableCell15.Weight = 1.0;
			componentResourceManager.ApplyResources(this.xrTable4, "xrTable4");
			this.xrTable4.Name = "xrTable4";
			this.xrTable4.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4 });
			this.xrTable4.StylePriority.UseBackColor = false;
			this.xrTable4.StylePriority.UseFont = false;
			this.xrTable4.StylePriority.UseForeColor = false;
			this.xrTable4.StylePriority.UseTextAlignment = false;
			this.xrTableRow4.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrLblLeakageAvg, this.xrLblLeakageSum, this.xrLblLeakageCosts });
			componentResourceManager.ApplyResources(this.xrTableRow4, "xrTableRow4");
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Weight = 1.0;
			this.xrLblLeakageAvg.Angle = 90f;
			this.xrLblLeakageAvg.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblLeakageAvg, "xrLblLeakageAvg");
			this.xrLblLeakageAvg.Name = "xrLblLeakageAvg";
			this.xrLblLeakageAvg.StylePriority.UseBorders = false;
			this.xrLblLeakageAvg.Weight = 1.0023389311688709;
			this.xrLblLeakageSum.Angle = 90f;
			this.xrLblLeakageSum.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblLeakageSum, "xrLblLeakageSum");
			this.xrLblLeakageSum.Name = "xrLblLeakageSum";
			this.xrLblLeakageSum.StylePriority.UseBorders = false;
			this.xrLblLeakageSum.Weight = 1.0023389311688709;
			this.xrLblLeakageCosts.Angle = 90f;
			this.xrLblLeakageCosts.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblLeakageCosts, "xrLblLeakageCosts");
			this.xrLblLeakageCosts.Name = "xrLblLeakageCosts";
			this.xrLblLeakageCosts.StylePriority.UseBorders = false;
			this.xrLblLeakageCosts.Weight = 1.0023389980738502;
			componentResourceManager.ApplyResources(this.xrTable3, "xrTable3");
			this.xrTable3.Name = "xrTable3";
			this.xrTable3.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
			this.xrTable3.StylePriority.UseBackColor = false;
			this.xrTable3.StylePriority.UseFont = false;
			this.xrTable3.StylePriority.UseForeColor = false;
			this.xrTable3.StylePriority.UseTextAlignment = false;
			this.xrTableRow3.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell19, this.xrLblFlowCosts });
			componentResourceManager.ApplyResources(this.xrTableRow3, "xrTableRow3");
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1.0;
			this.xrTableCell7.Angle = 90f;
			this.xrTableCell7.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell7, "xrTableCell7");
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.StylePriority.UseBorders = false;
			this.xrTableCell7.Weight = 0.59999986116240391;
			this.xrTableCell8.Angle = 90f;
			this.xrTableCell8.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell8, "xrTableCell8");
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.StylePriority.UseBorders = false;
			this.xrTableCell8.Weight = 0.59999994126101686;
			this.xrTableCell9.Angle = 90f;
			this.xrTableCell9.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell9, "xrTableCell9");
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.StylePriority.UseBorders = false;
			this.xrTableCell9.Weight = 0.59999991456147938;
			this.xrTableCell19.Angle = 90f;
			this.xrTableCell19.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell19, "xrTableCell19");
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.StylePriority.UseBorders = false;
			this.xrTableCell19.Weight = 0.59999986116240391;
			this.xrLblFlowCosts.Angle = 90f;
			this.xrLblFlowCosts.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblFlowCosts, "xrLblFlowCosts");
			this.xrLblFlowCosts.Name = "xrLblFlowCosts";
			this.xrLblFlowCosts.StylePriority.UseBorders = false;
			this.xrLblFlowCosts.Weight = 0.60000042185269594;
			componentResourceManager.ApplyResources(this.xrTable2, "xrTable2");
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
			this.xrTable2.StylePriority.UseBackColor = false;
			this.xrTable2.StylePriority.UseFont = false;
			this.xrTable2.StylePriority.UseForeColor = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			this.xrTableRow2.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell4, this.xrTableCell5 });
			componentResourceManager.ApplyResources(this.xrTableRow2, "xrTableRow2");
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1.0;
			this.xrTableCell4.Angle = 90f;
			this.xrTableCell4.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell4, "xrTableCell4");
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.StylePriority.UseBorders = false;
			this.xrTableCell4.Weight = 0.82025314653765883;
			this.xrTableCell5.Angle = 90f;
			this.xrTableCell5.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell5, "xrTableCell5");
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StylePriority.UseBorders = false;
			this.xrTableCell5.Weight = 0.82025380354917617;
			componentResourceManager.ApplyResources(this.xrTable1, "xrTable1");
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1 });
			this.xrTable1.StylePriority.UseBackColor = false;
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UseForeColor = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTableRow1.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell6, this.xrLblSpecPwrLoad, this.xrLblSpecPwr });
			componentResourceManager.ApplyResources(this.xrTableRow1, "xrTableRow1");
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1.0;
			this.xrTableCell1.Angle = 90f;
			this.xrTableCell1.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell1, "xrTableCell1");
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseBorders = false;
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.StylePriority.UseTextAlignment = false;
			this.xrTableCell1.Weight = 0.6000000533990926;
			this.xrTableCell2.Angle = 90f;
			this.xrTableCell2.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell2, "xrTableCell2");
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.Weight = 0.60000013349773133;
			this.xrTableCell3.Angle = 90f;
			this.xrTableCell3.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell3, "xrTableCell3");
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StylePriority.UseBorders = false;
			this.xrTableCell3.Weight = 0.60000010679818494;
			this.xrTableCell6.Angle = 90f;
			this.xrTableCell6.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTableCell6, "xrTableCell6");
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseBorders = false;
			this.xrTableCell6.Weight = 0.6000000533990926;
			this.xrLblSpecPwrLoad.Angle = 90f;
			this.xrLblSpecPwrLoad.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblSpecPwrLoad, "xrLblSpecPwrLoad");
			this.xrLblSpecPwrLoad.Name = "xrLblSpecPwrLoad";
			this.xrLblSpecPwrLoad.StylePriority.UseBorders = false;
			this.xrLblSpecPwrLoad.Weight = 0.60000009405522568;
			this.xrLblSpecPwr.Angle = 90f;
			this.xrLblSpecPwr.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrLblSpecPwr, "xrLblSpecPwr");
			this.xrLblSpecPwr.Name = "xrLblSpecPwr";
			this.xrLblSpecPwr.StylePriority.UseBorders = false;
			this.xrLblSpecPwr.Weight = 0.6000000467242055;
			componentResourceManager.ApplyResources(this.xrTitleCosts, "xrTitleCosts");
			this.xrTitleCosts.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTitleCosts.KeepTogether = true;
			this.xrTitleCosts.Name = "xrTitleCosts";
			this.xrTitleCosts.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrTitleCosts.StylePriority.UseBackColor = false;
			this.xrTitleCosts.StylePriority.UseBorderColor = false;
			this.xrTitleCosts.StylePriority.UseBorders = false;
			this.xrTitleCosts.StylePriority.UseBorderWidth = false;
			this.xrTitleCosts.StylePriority.UseFont = false;
			this.xrTitleCosts.StylePriority.UseForeColor = false;
			this.xrTitleCosts.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTitleLeakage, "xrTitleLeakage");
			this.xrTitleLeakage.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTitleLeakage.KeepTogether = true;
			this.xrTitleLeakage.Name = "xrTitleLeakage";
			this.xrTitleLeakage.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrTitleLeakage.StylePriority.UseBackColor = false;
			this.xrTitleLeakage.StylePriority.UseBorderColor = false;
			this.xrTitleLeakage.StylePriority.UseBorders = false;
			this.xrTitleLeakage.StylePriority.UseBorderWidth = false;
			this.xrTitleLeakage.StylePriority.UseFont = false;
			this.xrTitleLeakage.StylePriority.UseForeColor = false;
			this.xrTitleLeakage.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTitleFlow, "xrTitleFlow");
			this.xrTitleFlow.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTitleFlow.KeepTogether = true;
			this.xrTitleFlow.Name = "xrTitleFlow";
			this.xrTitleFlow.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrTitleFlow.StylePriority.UseBackColor = false;
			this.xrTitleFlow.StylePriority.UseBorderColor = false;
			this.xrTitleFlow.StylePriority.UseBorders = false;
			this.xrTitleFlow.StylePriority.UseBorderWidth = false;
			this.xrTitleFlow.StylePriority.UseFont = false;
			this.xrTitleFlow.StylePriority.UseForeColor = false;
			this.xrTitleFlow.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTitleEnergy, "xrTitleEnergy");
			this.xrTitleEnergy.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTitleEnergy.KeepTogether = true;
			this.xrTitleEnergy.Name = "xrTitleEnergy";
			this.xrTitleEnergy.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrTitleEnergy.StylePriority.UseBackColor = false;
			this.xrTitleEnergy.StylePriority.UseBorderColor = false;
			this.xrTitleEnergy.StylePriority.UseBorders = false;
			this.xrTitleEnergy.StylePriority.UseBorderWidth = false;
			this.xrTitleEnergy.StylePriority.UseFont = false;
			this.xrTitleEnergy.StylePriority.UseForeColor = false;
			this.xrTitleEnergy.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrLblCapacity, "xrLblCapacity");
			this.xrLblCapacity.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrLblCapacity.KeepTogether = true;
			this.xrLblCapacity.Name = "xrLblCapacity";
			this.xrLblCapacity.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLblCapacity.StylePriority.UseBackColor = false;
			this.xrLblCapacity.StylePriority.UseBorderColor = false;
			this.xrLblCapacity.StylePriority.UseBorders = false;
			this.xrLblCapacity.StylePriority.UseBorderWidth = false;
			this.xrLblCapacity.StylePriority.UseFont = false;
			this.xrLblCapacity.StylePriority.UseForeColor = false;
			this.xrLblCapacity.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTitleLoads, "xrTitleLoads");
			this.xrTitleLoads.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTitleLoads.KeepTogether = true;
			this.xrTitleLoads.Name = "xrTitleLoads";
			this.xrTitleLoads.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrTitleLoads.StylePriority.UseBackColor = false;
			this.xrTitleLoads.StylePriority.UseBorderColor = false;
			this.xrTitleLoads.StylePriority.UseBorders = false;
			this.xrTitleLoads.StylePriority.UseBorderWidth = false;
			this.xrTitleLoads.StylePriority.UseFont = false;
			this.xrTitleLoads.StylePriority.UseForeColor = false;
			this.xrTitleLoads.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTitleCompressorName, "xrTitleCompressorName");
			this.xrTitleCompressorName.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTitleCompressorName.KeepTogether = true;
			this.xrTitleCompressorName.Name = "xrTitleCompressorName";
			this.xrTitleCompressorName.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrTitleCompressorName.StylePriority.UseBackColor = false;
			this.xrTitleCompressorName.StylePriority.UseBorderColor = false;
			this.xrTitleCompressorName.StylePriority.UseBorders = false;
			this.xrTitleCompressorName.StylePriority.UseBorderWidth = false;
			this.xrTitleCompressorName.StylePriority.UseFont = false;
			this.xrTitleCompressorName.StylePriority.UseForeColor = false;
			this.xrTitleCompressorName.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTariff1, "xrTariff1");
			this.xrTariff1.Name = "xrTariff1";
			this.xrTariff1.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrTariff1.StylePriority.UseFont = false;
			this.xrTariff1.StylePriority.UseForeColor = false;
			this.xrTariff1.StylePriority.UsePadding = false;
			this.xrTariff1.StylePriority.UseTextAlignment = false;
			this.xrTimeSpanInHoursValue.AutoWidth = true;
			componentResourceManager.ApplyResources(this.xrTimeSpanInHoursValue, "xrTimeSpanInHoursValue");
			this.xrTimeSpanInHoursValue.Name = "xrTimeSpanInHoursValue";
			this.xrTimeSpanInHoursValue.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrTimeSpanInHoursValue.StylePriority.UseFont = false;
			this.xrTimeSpanInHoursValue.StylePriority.UseForeColor = false;
			this.xrTimeSpanInHoursValue.StylePriority.UsePadding = false;
			this.xrTimeSpanInHoursValue.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(xrsummary, "xrSummary1");
			xrsummary.IgnoreNullValues = true;
			this.xrTimeSpanInHoursValue.Summary = xrsummary;
			this.xrTimeSpanInHoursValue.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrTimeSpanInHoursValue_BeforePrint);
			this.xrLabelTimeSpanInHours.AutoWidth = true;
			componentResourceManager.ApplyResources(this.xrLabelTimeSpanInHours, "xrLabelTimeSpanInHours");
			this.xrLabelTimeSpanInHours.Name = "xrLabelTimeSpanInHours";
			this.xrLabelTimeSpanInHours.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrLabelTimeSpanInHours.StylePriority.UseFont = false;
			this.xrLabelTimeSpanInHours.StylePriority.UseForeColor = false;
			this.xrLabelTimeSpanInHours.StylePriority.UsePadding = false;
			this.xrLabelTimeSpanInHours.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTariff2Data, "xrTariff2Data");
			this.xrTariff2Data.Multiline = true;
			this.xrTariff2Data.Name = "xrTariff2Data";
			this.xrTariff2Data.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrTariff2Data.StylePriority.UseFont = false;
			this.xrTariff2Data.StylePriority.UseForeColor = false;
			this.xrTariff2Data.StylePriority.UsePadding = false;
			this.xrTariff2Data.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTariff2, "xrTariff2");
			this.xrTariff2.Name = "xrTariff2";
			this.xrTariff2.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrTariff2.StylePriority.UseFont = false;
			this.xrTariff2.StylePriority.UseForeColor = false;
			this.xrTariff2.StylePriority.UsePadding = false;
			this.xrTariff2.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTariff1Data, "xrTariff1Data");
			this.xrTariff1Data.Multiline = true;
			this.xrTariff1Data.Name = "xrTariff1Data";
			this.xrTariff1Data.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrTariff1Data.StylePriority.UseFont = false;
			this.xrTariff1Data.StylePriority.UseForeColor = false;
			this.xrTariff1Data.StylePriority.UsePadding = false;
			this.xrTariff1Data.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrLabelPricePerUnit, "xrLabelPricePerUnit");
			this.xrLabelPricePerUnit.Name = "xrLabelPricePerUnit";
			this.xrLabelPricePerUnit.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrLabelPricePerUnit.StylePriority.UseFont = false;
			this.xrLabelPricePerUnit.StylePriority.UseForeColor = false;
			this.xrLabelPricePerUnit.StylePriority.UsePadding = false;
			this.xrLabelPricePerUnit.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrLabelTimespan, "xrLabelTimespan");
			this.xrLabelTimespan.Name = "xrLabelTimespan";
			this.xrLabelTimespan.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrLabelTimespan.StylePriority.UseFont = false;
			this.xrLabelTimespan.StylePriority.UseForeColor = false;
			this.xrLabelTimespan.StylePriority.UsePadding = false;
			this.xrLabelTimespan.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrDateTime, "xrDateTime");
			this.xrDateTime.Name = "xrDateTime";
			this.xrDateTime.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrDateTime.StylePriority.UseFont = false;
			this.xrDateTime.StylePriority.UseForeColor = false;
			this.xrDateTime.StylePriority.UsePadding = false;
			this.xrDateTime.StylePriority.UseTextAlignment = false;
			this.xrDateTime.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrDateTime_BeforePrint);
			componentResourceManager.ApplyResources(this.xrLimitOfLeakage, "xrLimitOfLeakage");
			this.xrLimitOfLeakage.Name = "xrLimitOfLeakage";
			this.xrLimitOfLeakage.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrLimitOfLeakage.StylePriority.UseFont = false;
			this.xrLimitOfLeakage.StylePriority.UseForeColor = false;
			this.xrLimitOfLeakage.StylePriority.UsePadding = false;
			this.xrLimitOfLeakage.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrLeakageLimit, "xrLeakageLimit");
			this.xrLeakageLimit.Name = "xrLeakageLimit";
			this.xrLeakageLimit.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrLeakageLimit.StylePriority.UseFont = false;
			this.xrLeakageLimit.StylePriority.UseForeColor = false;
			this.xrLeakageLimit.StylePriority.UsePadding = false;
			this.xrLeakageLimit.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTotalFlowRate, "xrTotalFlowRate");
			this.xrTotalFlowRate.Name = "xrTotalFlowRate";
			this.xrTotalFlowRate.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254f);
			this.xrTotalFlowRate.StylePriority.UseFont = false;
			this.xrTotalFlowRate.StylePriority.UseForeColor = false;
			this.xrTotalFlowRate.StylePriority.UsePadding = false;
			this.xrTotalFlowRate.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrTitle, "xrTitle");
			this.xrTitle.Name = "xrTitle";
			this.xrTitle.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrTitle.StylePriority.UseFont = false;
			this.xrTitle.StylePriority.UseForeColor = false;
			this.DetailReport.Bands.AddRange(new global::DevExpress.XtraReports.UI.Band[] { this.Detail1, this.ReportHeader1, this.ReportFooter });
			this.DetailReport.DataSource = this.omCaaAnalysisDataSet1;
			componentResourceManager.ApplyResources(this.DetailReport, "DetailReport");
			this.DetailReport.Level = 0;
			this.DetailReport.Name = "DetailReport";
			this.Detail1.Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { this.xrLabel4, this.xrTable9, this.xrTable12, this.xrTable11, this.xrTable8, this.xrTable7, this.xrLabel1, this.xrTable10, this.xrLabel2, this.xrLabel3 });
			componentResourceManager.ApplyResources(this.Detail1, "Detail1");
			this.Detail1.Name = "Detail1";
			this.Detail1.SortFields.AddRange(new global::DevExpress.XtraReports.UI.GroupField[]
			{
				new global::DevExpress.XtraReports.UI.GroupField("CompressorSortID", global::DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			this.xrLabel4.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel4.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power", "{0:0.000}") });
			componentResourceManager.ApplyResources(this.xrLabel4, "xrLabel4");
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel4.StylePriority.UseBorders = false;
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrTable9.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTable9, "xrTable9");
			this.xrTable9.Name = "xrTable9";
			this.xrTable9.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow11, this.xrTableRow12 });
			this.xrTable9.StylePriority.UseBackColor = false;
			this.xrTable9.StylePriority.UseBorders = false;
			this.xrTable9.StylePriority.UseFont = false;
			this.xrTable9.StylePriority.UseForeColor = false;
			this.xrTable9.StylePriority.UseTextAlignment = false;
			this.xrTableRow11.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell29, this.xrTableCell32, this.xrTableCell33, this.xrTableCell34 });
			componentResourceManager.ApplyResources(this.xrTableRow11, "xrTableRow11");
			this.xrTableRow11.Name = "xrTableRow11";
			this.xrTableRow11.Weight = 1.0;
			this.xrTableCell29.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell29, "xrTableCell29");
			this.xrTableCell29.Name = "xrTableCell29";
			this.xrTableCell29.Weight = 0.7499988919700862;
			this.xrTableCell32.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_NoLoad", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell32, "xrTableCell32");
			this.xrTableCell32.Name = "xrTableCell32";
			this.xrTableCell32.Weight = 0.7500007242244775;
			this.xrTableCell33.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_StopLoad", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell33, "xrTableCell33");
			this.xrTableCell33.Name = "xrTableCell33";
			this.xrTableCell33.Weight = 0.7499996962926145;
			this.xrTableCell34.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_Sum", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell34, "xrTableCell34");
			this.xrTableCell34.Name = "xrTableCell34";
			this.xrTableCell34.Weight = 0.75000068751282177;
			this.xrTableRow12.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell36, this.xrTableCell37, this.xrTableCell38, this.xrTableCell39 });
			componentResourceManager.ApplyResources(this.xrTableRow12, "xrTableRow12");
			this.xrTableRow12.Name = "xrTableRow12";
			this.xrTableRow12.Weight = 1.0;
			this.xrTableCell36.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell36, "xrTableCell36");
			this.xrTableCell36.Name = "xrTableCell36";
			this.xrTableCell36.Weight = 0.7499980909842328;
			this.xrTableCell37.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_NoLoad_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell37, "xrTableCell37");
			this.xrTableCell37.Name = "xrTableCell37";
			this.xrTableCell37.Weight = 0.7500023261961843;
			this.xrTableCell38.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_StopLoad_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell38, "xrTableCell38");
			this.xrTableCell38.Name = "xrTableCell38";
			this.xrTableCell38.Weight = 0.7499988953067611;
			this.xrTableCell39.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_Sum_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell39, "xrTableCell39");
			this.xrTableCell39.Name = "xrTableCell39";
			this.xrTableCell39.Weight = 0.75000068751282177;
			this.xrTable12.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTable12, "xrTable12");
			this.xrTable12.Name = "xrTable12";
			this.xrTable12.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow16 });
			this.xrTable12.StylePriority.UseBackColor = false;
			this.xrTable12.StylePriority.UseBorders = false;
			this.xrTable12.StylePriority.UseFont = false;
			this.xrTable12.StylePriority.UseForeColor = false;
			this.xrTable12.StylePriority.UseTextAlignment = false;
			this.xrTableRow16.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrLeakageAvg, this.xrTableCell55, this.xrTableCell56 });
			componentResourceManager.ApplyResources(this.xrTableRow16, "xrTableRow16");
			this.xrTableRow16.Name = "xrTableRow16";
			this.xrTableRow16.Weight = 1.0;
			componentResourceManager.ApplyResources(this.xrLeakageAvg, "xrLeakageAvg");
			this.xrLeakageAvg.Name = "xrLeakageAvg";
			this.xrLeakageAvg.Weight = 1.0023389311688709;
			componentResourceManager.ApplyResources(this.xrTableCell55, "xrTableCell55");
			this.xrTableCell55.Name = "xrTableCell55";
			this.xrTableCell55.Weight = 1.0023389311688709;
			componentResourceManager.ApplyResources(this.xrTableCell56, "xrTableCell56");
			this.xrTableCell56.Name = "xrTableCell56";
			this.xrTableCell56.Weight = 1.0023389980738502;
			this.xrTable11.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTable11, "xrTable11");
			this.xrTable11.Name = "xrTable11";
			this.xrTable11.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow14, this.xrTableRow15 });
			this.xrTable11.StylePriority.UseBackColor = false;
			this.xrTable11.StylePriority.UseBorders = false;
			this.xrTable11.StylePriority.UseFont = false;
			this.xrTable11.StylePriority.UseForeColor = false;
			this.xrTable11.StylePriority.UseTextAlignment = false;
			this.xrTableRow14.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell44, this.xrTableCell45, this.xrTableCell46, this.xrTableCell47 });
			componentResourceManager.ApplyResources(this.xrTableRow14, "xrTableRow14");
			this.xrTableRow14.Name = "xrTableRow14";
			this.xrTableRow14.Weight = 1.0;
			this.xrTableCell44.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_FullLoad", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell44, "xrTableCell44");
			this.xrTableCell44.Name = "xrTableCell44";
			this.xrTableCell44.Weight = 0.75000026165545244;
			this.xrTableCell45.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_NoLoad", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell45, "xrTableCell45");
			this.xrTableCell45.Name = "xrTableCell45";
			this.xrTableCell45.Weight = 0.74999697761229243;
			this.xrTableCell46.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_StopLoad", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell46, "xrTableCell46");
			this.xrTableCell46.Name = "xrTableCell46";
			this.xrTableCell46.Weight = 0.7500025878528226;
			this.xrTableCell47.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_Sum", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell47, "xrTableCell47");
			this.xrTableCell47.Name = "xrTableCell47";
			this.xrTableCell47.Weight = 0.75000017287943242;
			this.xrTableRow15.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell49, this.xrTableCell50, this.xrTableCell51, this.xrTableCell52 });
			componentResourceManager.ApplyResources(this.xrTableRow15, "xrTableRow15");
			this.xrTableRow15.Name = "xrTableRow15";
			this.xrTableRow15.Weight = 1.0;
			this.xrTableCell49.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_FullLoad_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell49, "xrTableCell49");
			this.xrTableCell49.Name = "xrTableCell49";
			this.xrTableCell49.Weight = 0.75000184360307812;
			this.xrTableCell50.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_NoLoad_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell50, "xrTableCell50");
			this.xrTableCell50.Name = "xrTableCell50";
			this.xrTableCell50.Weight = 0.74999779862318922;
			this.xrTableCell51.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_StopLoad_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell51, "xrTableCell51");
			this.xrTableCell51.Name = "xrTableCell51";
			this.xrTableCell51.Weight = 0.75000015485738707;
			this.xrTableCell52.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_Sum_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell52, "xrTableCell52");
			this.xrTableCell52.Name = "xrTableCell52";
			this.xrTableCell52.Weight = 0.75000020291634556;
			this.xrTable8.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTable8, "xrTable8");
			this.xrTable8.Name = "xrTable8";
			this.xrTable8.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow9 });
			this.xrTable8.StylePriority.UseBackColor = false;
			this.xrTable8.StylePriority.UseBorders = false;
			this.xrTable8.StylePriority.UseFont = false;
			this.xrTable8.StylePriority.UseForeColor = false;
			this.xrTable8.StylePriority.UseTextAlignment = false;
			this.xrTableRow9.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell27, this.xrTableCell28 });
			componentResourceManager.ApplyResources(this.xrTableRow9, "xrTableRow9");
			this.xrTableRow9.Name = "xrTableRow9";
			this.xrTableRow9.Weight = 2.0;
			this.xrTableCell27.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.CntStarts", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell27, "xrTableCell27");
			this.xrTableCell27.Name = "xrTableCell27";
			this.xrTableCell27.Weight = 1.5794569151189761;
			this.xrTableCell28.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.CntLoads", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell28, "xrTableCell28");
			this.xrTableCell28.Name = "xrTableCell28";
			this.xrTableCell28.Weight = 1.5794550525770974;
			this.xrTable7.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTable7, "xrTable7");
			this.xrTable7.Name = "xrTable7";
			this.xrTable7.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow7, this.xrTableRow8 });
			this.xrTable7.StylePriority.UseBackColor = false;
			this.xrTable7.StylePriority.UseBorders = false;
			this.xrTable7.StylePriority.UseFont = false;
			this.xrTable7.StylePriority.UseForeColor = false;
			this.xrTable7.StylePriority.UseTextAlignment = false;
			this.xrTableRow7.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell21, this.xrTableCell22, this.xrTableCell23 });
			componentResourceManager.ApplyResources(this.xrTableRow7, "xrTableRow7");
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Weight = 1.0;
			this.xrTableCell21.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.LoadFull_Time", "{0:f}") });
			componentResourceManager.ApplyResources(this.xrTableCell21, "xrTableCell21");
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.Weight = 1.0;
			this.xrTableCell22.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.LoadNo_Full_Time", "{0:f}") });
			componentResourceManager.ApplyResources(this.xrTableCell22, "xrTableCell22");
			this.xrTableCell22.Name = "xrTableCell22";
			this.xrTableCell22.Weight = 1.0;
			this.xrTableCell23.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.StopLoad_Time", "{0:f}") });
			componentResourceManager.ApplyResources(this.xrTableCell23, "xrTableCell23");
			this.xrTableCell23.Name = "xrTableCell23";
			this.xrTableCell23.Weight = 1.0;
			this.xrTableRow8.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell24, this.xrTableCell25, this.xrTableCell26 });
			componentResourceManager.ApplyResources(this.xrTableRow8, "xrTableRow8");
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Weight = 1.0;
			this.xrTableCell24.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.LoadFull_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell24, "xrTableCell24");
			this.xrTableCell24.Name = "xrTableCell24";
			this.xrTableCell24.Weight = 1.0;
			this.xrTableCell25.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.LoadNo_Full_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell25, "xrTableCell25");
			this.xrTableCell25.Name = "xrTableCell25";
			this.xrTableCell25.Weight = 1.0;
			this.xrTableCell26.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.StopLoad_Percent", "{0:0.00%}") });
			componentResourceManager.ApplyResources(this.xrTableCell26, "xrTableCell26");
			this.xrTableCell26.Name = "xrTableCell26";
			this.xrTableCell26.Weight = 1.0;
			this.xrLabel1.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel1.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.calcComprName") });
			componentResourceManager.ApplyResources(this.xrLabel1, "xrLabel1");
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel1.StylePriority.UseBackColor = false;
			this.xrLabel1.StylePriority.UseBorders = false;
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.StylePriority.UseForeColor = false;
			this.xrLabel1.StylePriority.UseTextAlignment = false;
			this.xrTable10.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			componentResourceManager.ApplyResources(this.xrTable10, "xrTable10");
			this.xrTable10.Name = "xrTable10";
			this.xrTable10.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow13 });
			this.xrTable10.StylePriority.UseBackColor = false;
			this.xrTable10.StylePriority.UseBorders = false;
			this.xrTable10.StylePriority.UseFont = false;
			this.xrTable10.StylePriority.UseForeColor = false;
			this.xrTable10.StylePriority.UseTextAlignment = false;
			this.xrTableRow13.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell41, this.xrTableCell42, this.xrTableCell43 });
			componentResourceManager.ApplyResources(this.xrTableRow13, "xrTableRow13");
			this.xrTableRow13.Name = "xrTableRow13";
			this.xrTableRow13.Weight = 1.0;
			this.xrTableCell41.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Avg", "{0:0.0}") });
			componentResourceManager.ApplyResources(this.xrTableCell41, "xrTableCell41");
			this.xrTableCell41.Name = "xrTableCell41";
			this.xrTableCell41.Weight = 1.0;
			this.xrTableCell42.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Max", "{0:0.0}") });
			componentResourceManager.ApplyResources(this.xrTableCell42, "xrTableCell42");
			this.xrTableCell42.Name = "xrTableCell42";
			this.xrTableCell42.Weight = 1.0;
			this.xrTableCell43.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Sum", "{0:0}") });
			componentResourceManager.ApplyResources(this.xrTableCell43, "xrTableCell43");
			this.xrTableCell43.Name = "xrTableCell43";
			this.xrTableCell43.Weight = 1.0;
			this.xrLabel2.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel2.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power_Load", "{0:0.000}") });
			componentResourceManager.ApplyResources(this.xrLabel2, "xrLabel2");
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel2.StylePriority.UseBorders = false;
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel3.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_Per_QubicMetre", "{0:0.0000}") });
			componentResourceManager.ApplyResources(this.xrLabel3, "xrLabel3");
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrLabel3.StylePriority.UseBorders = false;
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.ReportHeader1, "ReportHeader1");
			this.ReportHeader1.Name = "ReportHeader1";
			this.ReportFooter.Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { this.xrFlowChannel, this.xrTable19, this.xrTable14, this.xrReportSummary, this.xrTable16, this.xrTable15, this.xrTable17, this.xrTable13, this.xrTable18 });
			componentResourceManager.ApplyResources(this.ReportFooter, "ReportFooter");
			this.ReportFooter.Name = "ReportFooter";
			componentResourceManager.ApplyResources(this.xrFlowChannel, "xrFlowChannel");
			this.xrFlowChannel.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrFlowChannel.Name = "xrFlowChannel";
			this.xrFlowChannel.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254f);
			this.xrFlowChannel.StylePriority.UseBackColor = false;
			this.xrFlowChannel.StylePriority.UseBorders = false;
			this.xrFlowChannel.StylePriority.UseFont = false;
			this.xrFlowChannel.StylePriority.UsePadding = false;
			this.xrFlowChannel.StylePriority.UseTextAlignment = false;
			this.xrFlowChannel.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrFlowChannel_BeforePrint);
			componentResourceManager.ApplyResources(this.xrTable19, "xrTable19");
			this.xrTable19.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable19.Name = "xrTable19";
			this.xrTable19.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254f);
			this.xrTable19.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow18 });
			this.xrTable19.StylePriority.UseBackColor = false;
			this.xrTable19.StylePriority.UseBorders = false;
			this.xrTable19.StylePriority.UseFont = false;
			this.xrTable19.StylePriority.UsePadding = false;
			this.xrTable19.StylePriority.UseTextAlignment = false;
			this.xrTableRow18.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrRVPercentLoad, this.xrTableCell72, this.xrTableCell53, this.xrTableCell54, this.xrRVSpecPwrLoad, this.xrRVSpecPwr, this.xrRVavg, this.xrRVmax, this.xrRVsum, this.xrTableCell61, this.xrTableCell73, this.xrTableCell74, this.xrTableCell75, this.xrRVCostsPerM3, this.xrTableCell84, this.xrTableCell85, this.xrTableCell86 });
			componentResourceManager.ApplyResources(this.xrTableRow18, "xrTableRow18");
			this.xrTableRow18.Name = "xrTableRow18";
			this.xrTableRow18.Weight = 1.0;
			componentResourceManager.ApplyResources(this.xrRVPercentLoad, "xrRVPercentLoad");
			this.xrRVPercentLoad.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad_Percent") });
			this.xrRVPercentLoad.Name = "xrRVPercentLoad";
			this.xrRVPercentLoad.StylePriority.UseBackColor = false;
			this.xrRVPercentLoad.StylePriority.UseFont = false;
			this.xrRVPercentLoad.StylePriority.UseForeColor = false;
			xrsummary2.Func = global::DevExpress.XtraReports.UI.SummaryFunc.Avg;
			xrsummary2.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrRVPercentLoad.Summary = xrsummary2;
			this.xrRVPercentLoad.Weight = 0.37867138456931429;
			this.xrRVPercentLoad.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrRVPercentLoad_BeforePrint);
			componentResourceManager.ApplyResources(this.xrTableCell72, "xrTableCell72");
			this.xrTableCell72.Name = "xrTableCell72";
			this.xrTableCell72.StylePriority.UseBackColor = false;
			this.xrTableCell72.Weight = 0.37605415992926652;
			componentResourceManager.ApplyResources(this.xrTableCell53, "xrTableCell53");
			this.xrTableCell53.Name = "xrTableCell53";
			this.xrTableCell53.StylePriority.UseBackColor = false;
			this.xrTableCell53.Weight = 0.37605338179279512;
			componentResourceManager.ApplyResources(this.xrTableCell54, "xrTableCell54");
			this.xrTableCell54.Name = "xrTableCell54";
			this.xrTableCell54.StylePriority.UseBackColor = false;
			this.xrTableCell54.Weight = 0.37605458664927177;
			componentResourceManager.ApplyResources(this.xrRVSpecPwrLoad, "xrRVSpecPwrLoad");
			this.xrRVSpecPwrLoad.Name = "xrRVSpecPwrLoad";
			this.xrRVSpecPwrLoad.StylePriority.UseBackColor = false;
			this.xrRVSpecPwrLoad.StylePriority.UseFont = false;
			this.xrRVSpecPwrLoad.Weight = 0.37605400970891159;
			componentResourceManager.ApplyResources(this.xrRVSpecPwr, "xrRVSpecPwr");
			this.xrRVSpecPwr.Name = "xrRVSpecPwr";
			this.xrRVSpecPwr.StylePriority.UseBackColor = false;
			this.xrRVSpecPwr.StylePriority.UseFont = false;
			this.xrRVSpecPwr.Weight = 0.37605403124925607;
			this.xrRVSpecPwr.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrRVSpecPwr_BeforePrint);
			componentResourceManager.ApplyResources(this.xrRVavg, "xrRVavg");
			this.xrRVavg.Name = "xrRVavg";
			this.xrRVavg.StylePriority.UseBackColor = false;
			this.xrRVavg.StylePriority.UseFont = false;
			this.xrRVavg.Weight = 0.37605347863667578;
			this.xrRVavg.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrRVavg_BeforePrint);
			componentResourceManager.ApplyResources(this.xrRVmax, "xrRVmax");
			this.xrRVmax.Name = "xrRVmax";
			this.xrRVmax.StylePriority.UseBackColor = false;
			this.xrRVmax.StylePriority.UseFont = false;
			this.xrRVmax.Weight = 0.37605410972689999;
			this.xrRVmax.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrRVmax_BeforePrint);
			componentResourceManager.ApplyResources(this.xrRVsum, "xrRVsum");
			this.xrRVsum.Name = "xrRVsum";
			this.xrRVsum.StylePriority.UseBackColor = false;
			this.xrRVsum.StylePriority.UseFont = false;
			this.xrRVsum.Weight = 0.37605458664926669;
			this.xrRVsum.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrRVsum_BeforePrint);
			componentResourceManager.ApplyResources(this.xrTableCell61, "xrTableCell61");
			this.xrTableCell61.Name = "xrTableCell61";
			this.xrTableCell61.StylePriority.UseBackColor = false;
			this.xrTableCell61.Weight = 0.37605338179275581;
			componentResourceManager.ApplyResources(this.xrTableCell73, "xrTableCell73");
			this.xrTableCell73.Name = "xrTableCell73";
			this.xrTableCell73.StylePriority.UseBackColor = false;
			this.xrTableCell73.Weight = 0.37605619312460836;
			componentResourceManager.ApplyResources(this.xrTableCell74, "xrTableCell74");
			this.xrTableCell74.Name = "xrTableCell74";
			this.xrTableCell74.StylePriority.UseBackColor = false;
			this.xrTableCell74.Weight = 0.37605217693631612;
			componentResourceManager.ApplyResources(this.xrTableCell75, "xrTableCell75");
			this.xrTableCell75.Name = "xrTableCell75";
			this.xrTableCell75.StylePriority.UseBackColor = false;
			this.xrTableCell75.Weight = 0.37605378341162543;
			componentResourceManager.ApplyResources(this.xrRVCostsPerM3, "xrRVCostsPerM3");
			this.xrRVCostsPerM3.Name = "xrRVCostsPerM3";
			this.xrRVCostsPerM3.StylePriority.UseBackColor = false;
			this.xrRVCostsPerM3.StylePriority.UseFont = false;
			this.xrRVCostsPerM3.Weight = 0.37605455712026832;
			this.xrRVCostsPerM3.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrRVCostsPerM3_BeforePrint);
			componentResourceManager.ApplyResources(this.xrTableCell84, "xrTableCell84");
			this.xrTableCell84.Name = "xrTableCell84";
			this.xrTableCell84.StylePriority.UseBackColor = false;
			this.xrTableCell84.Weight = 0.37605398422102165;
			componentResourceManager.ApplyResources(this.xrTableCell85, "xrTableCell85");
			this.xrTableCell85.Name = "xrTableCell85";
			this.xrTableCell85.StylePriority.UseBackColor = false;
			this.xrTableCell85.Weight = 0.37605415336629899;
			componentResourceManager.ApplyResources(this.xrTableCell86, "xrTableCell86");
			this.xrTableCell86.Name = "xrTableCell86";
			this.xrTableCell86.StylePriority.UseBackColor = false;
			this.xrTableCell86.Weight = 0.37605401887069002;
			componentResourceManager.ApplyResources(this.xrTable14, "xrTable14");
			this.xrTable14.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable14.Name = "xrTable14";
			this.xrTable14.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow17 });
			this.xrTable14.StylePriority.UseBackColor = false;
			this.xrTable14.StylePriority.UseBorders = false;
			this.xrTable14.StylePriority.UseFont = false;
			this.xrTable14.StylePriority.UseForeColor = false;
			this.xrTable14.StylePriority.UseTextAlignment = false;
			this.xrTableRow17.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell58, this.xrTableCell59, this.xrTableCell60 });
			componentResourceManager.ApplyResources(this.xrTableRow17, "xrTableRow17");
			this.xrTableRow17.Name = "xrTableRow17";
			this.xrTableRow17.Weight = 1.0;
			this.xrTableCell58.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.LoadFull_Time") });
			componentResourceManager.ApplyResources(this.xrTableCell58, "xrTableCell58");
			this.xrTableCell58.Name = "xrTableCell58";
			this.xrTableCell58.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary3, "xrSummary3");
			xrsummary3.IgnoreNullValues = true;
			xrsummary3.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell58.Summary = xrsummary3;
			this.xrTableCell58.Weight = 1.0;
			this.xrTableCell59.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.LoadNo_Full_Time") });
			componentResourceManager.ApplyResources(this.xrTableCell59, "xrTableCell59");
			this.xrTableCell59.Name = "xrTableCell59";
			this.xrTableCell59.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary4, "xrSummary4");
			xrsummary4.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell59.Summary = xrsummary4;
			this.xrTableCell59.Weight = 1.0;
			this.xrTableCell60.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.StopLoad_Time") });
			componentResourceManager.ApplyResources(this.xrTableCell60, "xrTableCell60");
			this.xrTableCell60.Name = "xrTableCell60";
			this.xrTableCell60.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary5, "xrSummary5");
			xrsummary5.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell60.Summary = xrsummary5;
			this.xrTableCell60.Weight = 1.0;
			componentResourceManager.ApplyResources(this.xrReportSummary, "xrReportSummary");
			this.xrReportSummary.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrReportSummary.Name = "xrReportSummary";
			this.xrReportSummary.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrReportSummary.StylePriority.UseBackColor = false;
			this.xrReportSummary.StylePriority.UseBorders = false;
			this.xrReportSummary.StylePriority.UseFont = false;
			this.xrReportSummary.StylePriority.UseForeColor = false;
			this.xrReportSummary.StylePriority.UseTextAlignment = false;
			this.xrReportSummary.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.xrReportSummary_BeforePrint);
			componentResourceManager.ApplyResources(this.xrTable16, "xrTable16");
			this.xrTable16.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable16.Name = "xrTable16";
			this.xrTable16.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow20 });
			this.xrTable16.StylePriority.UseBackColor = false;
			this.xrTable16.StylePriority.UseBorders = false;
			this.xrTable16.StylePriority.UseFont = false;
			this.xrTable16.StylePriority.UseForeColor = false;
			this.xrTable16.StylePriority.UseTextAlignment = false;
			this.xrTableRow20.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell66, this.xrTableCell67, this.xrTableCell68, this.xrTableCell69, this.xrTblCost });
			componentResourceManager.ApplyResources(this.xrTableRow20, "xrTableRow20");
			this.xrTableRow20.Name = "xrTableRow20";
			this.xrTableRow20.Weight = 2.0;
			this.xrTableCell66.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_FullLoad") });
			componentResourceManager.ApplyResources(this.xrTableCell66, "xrTableCell66");
			this.xrTableCell66.Name = "xrTableCell66";
			this.xrTableCell66.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary6, "xrSummary6");
			xrsummary6.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell66.Summary = xrsummary6;
			this.xrTableCell66.Weight = 0.60000058204992212;
			this.xrTableCell67.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_NoLoad") });
			componentResourceManager.ApplyResources(this.xrTableCell67, "xrTableCell67");
			this.xrTableCell67.Name = "xrTableCell67";
			this.xrTableCell67.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary7, "xrSummary7");
			xrsummary7.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell67.Summary = xrsummary7;
			this.xrTableCell67.Weight = 0.59999769849984913;
			this.xrTableCell68.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_StopLoad") });
			componentResourceManager.ApplyResources(this.xrTableCell68, "xrTableCell68");
			this.xrTableCell68.Name = "xrTableCell68";
			this.xrTableCell68.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary8, "xrSummary8");
			xrsummary8.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell68.Summary = xrsummary8;
			this.xrTableCell68.Weight = 0.60000015485731863;
			this.xrTableCell69.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Cost_Sum") });
			componentResourceManager.ApplyResources(this.xrTableCell69, "xrTableCell69");
			this.xrTableCell69.Name = "xrTableCell69";
			this.xrTableCell69.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary9, "xrSummary9");
			xrsummary9.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell69.Summary = xrsummary9;
			this.xrTableCell69.Weight = 0.60000138303605351;
			componentResourceManager.ApplyResources(this.xrTblCost, "xrTblCost");
			this.xrTblCost.Name = "xrTblCost";
			this.xrTblCost.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary10, "xrSummary10");
			xrsummary10.Func = global::DevExpress.XtraReports.UI.SummaryFunc.Avg;
			xrsummary10.IgnoreNullValues = true;
			this.xrTblCost.Summary = xrsummary10;
			this.xrTblCost.Weight = 0.60000018155685645;
			componentResourceManager.ApplyResources(this.xrTable15, "xrTable15");
			this.xrTable15.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable15.Name = "xrTable15";
			this.xrTable15.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow19 });
			this.xrTable15.StylePriority.UseBackColor = false;
			this.xrTable15.StylePriority.UseBorders = false;
			this.xrTable15.StylePriority.UseFont = false;
			this.xrTable15.StylePriority.UseForeColor = false;
			this.xrTable15.StylePriority.UseTextAlignment = false;
			this.xrTableRow19.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell64, this.xrTableCell65 });
			componentResourceManager.ApplyResources(this.xrTableRow19, "xrTableRow19");
			this.xrTableRow19.Name = "xrTableRow19";
			this.xrTableRow19.Weight = 2.0;
			this.xrTableCell64.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.CntStarts") });
			componentResourceManager.ApplyResources(this.xrTableCell64, "xrTableCell64");
			this.xrTableCell64.Name = "xrTableCell64";
			this.xrTableCell64.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary11, "xrSummary11");
			xrsummary11.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell64.Summary = xrsummary11;
			this.xrTableCell64.Weight = 1.5000020326090717;
			this.xrTableCell65.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.CntLoads") });
			componentResourceManager.ApplyResources(this.xrTableCell65, "xrTableCell65");
			this.xrTableCell65.Name = "xrTableCell65";
			this.xrTableCell65.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary12, "xrSummary12");
			xrsummary12.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell65.Summary = xrsummary12;
			this.xrTableCell65.Weight = 1.4999979673909283;
			componentResourceManager.ApplyResources(this.xrTable17, "xrTable17");
			this.xrTable17.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable17.Name = "xrTable17";
			this.xrTable17.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow22 });
			this.xrTable17.StylePriority.UseBackColor = false;
			this.xrTable17.StylePriority.UseBorders = false;
			this.xrTable17.StylePriority.UseFont = false;
			this.xrTable17.StylePriority.UseForeColor = false;
			this.xrTable17.StylePriority.UseTextAlignment = false;
			this.xrTableRow22.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTblLimitOfLeakage, this.xrTblSumLeakage, this.xrTblCostLeakage });
			componentResourceManager.ApplyResources(this.xrTableRow22, "xrTableRow22");
			this.xrTableRow22.Name = "xrTableRow22";
			this.xrTableRow22.Weight = 1.0;
			componentResourceManager.ApplyResources(this.xrTblLimitOfLeakage, "xrTblLimitOfLeakage");
			this.xrTblLimitOfLeakage.Name = "xrTblLimitOfLeakage";
			this.xrTblLimitOfLeakage.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary13, "xrSummary13");
			this.xrTblLimitOfLeakage.Summary = xrsummary13;
			this.xrTblLimitOfLeakage.Weight = 1.0023389311688709;
			componentResourceManager.ApplyResources(this.xrTblSumLeakage, "xrTblSumLeakage");
			this.xrTblSumLeakage.Name = "xrTblSumLeakage";
			this.xrTblSumLeakage.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary14, "xrSummary14");
			this.xrTblSumLeakage.Summary = xrsummary14;
			this.xrTblSumLeakage.Weight = 1.0023389311688709;
			componentResourceManager.ApplyResources(this.xrTblCostLeakage, "xrTblCostLeakage");
			this.xrTblCostLeakage.Name = "xrTblCostLeakage";
			this.xrTblCostLeakage.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary15, "xrSummary15");
			this.xrTblCostLeakage.Summary = xrsummary15;
			this.xrTblCostLeakage.Weight = 1.0023389980738502;
			componentResourceManager.ApplyResources(this.xrTable13, "xrTable13");
			this.xrTable13.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable13.Name = "xrTable13";
			this.xrTable13.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow10 });
			this.xrTable13.StylePriority.UseBackColor = false;
			this.xrTable13.StylePriority.UseBorders = false;
			this.xrTable13.StylePriority.UseFont = false;
			this.xrTable13.StylePriority.UseForeColor = false;
			this.xrTable13.StylePriority.UseTextAlignment = false;
			this.xrTableRow10.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell30, this.xrTableCell31, this.xrTableCell57 });
			componentResourceManager.ApplyResources(this.xrTableRow10, "xrTableRow10");
			this.xrTableRow10.Name = "xrTableRow10";
			this.xrTableRow10.Weight = 1.0;
			this.xrTableCell30.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Avg") });
			componentResourceManager.ApplyResources(this.xrTableCell30, "xrTableCell30");
			this.xrTableCell30.Name = "xrTableCell30";
			this.xrTableCell30.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary16, "xrSummary16");
			xrsummary16.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell30.Summary = xrsummary16;
			this.xrTableCell30.Weight = 1.0;
			this.xrTableCell31.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Max") });
			componentResourceManager.ApplyResources(this.xrTableCell31, "xrTableCell31");
			this.xrTableCell31.Name = "xrTableCell31";
			this.xrTableCell31.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary17, "xrSummary17");
			xrsummary17.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell31.Summary = xrsummary17;
			this.xrTableCell31.Weight = 1.0;
			this.xrTableCell57.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Delivery_Sum") });
			componentResourceManager.ApplyResources(this.xrTableCell57, "xrTableCell57");
			this.xrTableCell57.Name = "xrTableCell57";
			this.xrTableCell57.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary18, "xrSummary18");
			xrsummary18.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell57.Summary = xrsummary18;
			this.xrTableCell57.Weight = 1.0;
			componentResourceManager.ApplyResources(this.xrTable18, "xrTable18");
			this.xrTable18.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable18.Name = "xrTable18";
			this.xrTable18.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow23 });
			this.xrTable18.StylePriority.UseBackColor = false;
			this.xrTable18.StylePriority.UseBorders = false;
			this.xrTable18.StylePriority.UseFont = false;
			this.xrTable18.StylePriority.UseForeColor = false;
			this.xrTable18.StylePriority.UseTextAlignment = false;
			this.xrTableRow23.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell79, this.xrTableCell80, this.xrTableCell81, this.xrTableCell82, this.xrTableCell83, this.xrTableCell10 });
			componentResourceManager.ApplyResources(this.xrTableRow23, "xrTableRow23");
			this.xrTableRow23.Name = "xrTableRow23";
			this.xrTableRow23.Weight = 1.0;
			this.xrTableCell79.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_FullLoad") });
			componentResourceManager.ApplyResources(this.xrTableCell79, "xrTableCell79");
			this.xrTableCell79.Name = "xrTableCell79";
			this.xrTableCell79.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary19, "xrSummary19");
			xrsummary19.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell79.Summary = xrsummary19;
			this.xrTableCell79.Weight = 0.60000077428684159;
			this.xrTableCell80.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_NoLoad") });
			componentResourceManager.ApplyResources(this.xrTableCell80, "xrTableCell80");
			this.xrTableCell80.Name = "xrTableCell80";
			this.xrTableCell80.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary20, "xrSummary20");
			xrsummary20.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell80.Summary = xrsummary20;
			this.xrTableCell80.Weight = 0.5999996529058986;
			this.xrTableCell81.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_StopLoad") });
			componentResourceManager.ApplyResources(this.xrTableCell81, "xrTableCell81");
			this.xrTableCell81.Name = "xrTableCell81";
			this.xrTableCell81.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary21, "xrSummary21");
			xrsummary21.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell81.Summary = xrsummary21;
			this.xrTableCell81.Weight = 0.59999962620635232;
			this.xrTableCell82.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_Sum") });
			componentResourceManager.ApplyResources(this.xrTableCell82, "xrTableCell82");
			this.xrTableCell82.Name = "xrTableCell82";
			this.xrTableCell82.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary22, "xrSummary22");
			xrsummary22.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell82.Summary = xrsummary22;
			this.xrTableCell82.Weight = 0.60000093448411942;
			this.xrTableCell83.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power_Load") });
			componentResourceManager.ApplyResources(this.xrTableCell83, "xrTableCell83");
			this.xrTableCell83.Name = "xrTableCell83";
			this.xrTableCell83.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary23, "xrSummary23");
			xrsummary23.Func = global::DevExpress.XtraReports.UI.SummaryFunc.Avg;
			xrsummary23.IgnoreNullValues = true;
			xrsummary23.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell83.Summary = xrsummary23;
			this.xrTableCell83.Weight = 0.60000009405523282;
			this.xrTableCell10.DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "analysiscaa_DataTable.Energy_Specific_Power") });
			componentResourceManager.ApplyResources(this.xrTableCell10, "xrTableCell10");
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell10.StylePriority.UseFont = false;
			componentResourceManager.ApplyResources(xrsummary24, "xrSummary24");
			xrsummary24.Func = global::DevExpress.XtraReports.UI.SummaryFunc.Avg;
			xrsummary24.Running = global::DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.xrTableCell10.Summary = xrsummary24;
			this.xrTableCell10.Weight = 0.6000000467242055;
			this.omCaaAnalysisDataSet1.DataSetName = "OMCaaAnalysisDataSet";
			this.omCaaAnalysisDataSet1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.PageFooter.Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { this.xrFileName, this.xrExecutionTime, this.xrPageInfo1 });
			componentResourceManager.ApplyResources(this.PageFooter, "PageFooter");
			this.PageFooter.Name = "PageFooter";
			componentResourceManager.ApplyResources(this.xrFileName, "xrFileName");
			this.xrFileName.Name = "xrFileName";
			this.xrFileName.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrFileName.StylePriority.UseFont = false;
			this.xrFileName.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrExecutionTime, "xrExecutionTime");
			this.xrExecutionTime.Name = "xrExecutionTime";
			this.xrExecutionTime.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrExecutionTime.StylePriority.UseFont = false;
			this.xrExecutionTime.StylePriority.UseTextAlignment = false;
			componentResourceManager.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254f);
			this.xrPageInfo1.StylePriority.UseFont = false;
			this.xrPageInfo1.StylePriority.UseTextAlignment = false;
			this.calcComprName.DataMember = "analysiscaa_DataTable";
			this.calcComprName.DataSource = this.omCaaAnalysisDataSet1;
			this.calcComprName.Expression = "'C' + [CompressorSortID] + ':  ' +  [CompressorName]";
			this.calcComprName.Name = "calcComprName";
			this.analysiscaa_TableAdapter.ClearBeforeFill = true;
			this.Bands.AddRange(new global::DevExpress.XtraReports.UI.Band[]
			{
				this.Detail,
				this.TopMargin,
				this.BottomMargin,
				this.ReportHeader,
				this.PageHeader,
				this.DetailReport,
				this.PageFooter
			});
			this.CalculatedFields.AddRange(new global::DevExpress.XtraReports.UI.CalculatedField[] { this.calcComprName });
			this.DataAdapter = this.analysiscaa_TableAdapter;
			this.DataMember = "analysiscaa_DataTable";
			this.DataSource = this.omCaaAnalysisDataSet1;
			componentResourceManager.ApplyResources(this, "$this");
			this.Landscape = true;
			this.Margins = new global::System.Drawing.Printing.Margins(108, 98, 124, 48);
			this.PageHeight = 2101;
			this.PageWidth = 2969;
			this.PaperKind = global::System.Drawing.Printing.PaperKind.A4;
			this.Version = "10.2";
			this.BeforePrint += new global::System.Drawing.Printing.PrintEventHandler(this.XtraReportCAAComprCalcCum_BeforePrint);
			((global::System.ComponentModel.ISupportInitialize)this.xrTable6).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable5).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable4).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable3).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable9).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable12).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable11).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable8).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable7).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable10).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable19).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable14).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable16).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable15).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable17).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable13).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xrTable18).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.omCaaAnalysisDataSet1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this).EndInit();
		}

		/// <summary>
		/// Defaults to DateTime.MinValue until Start is set. It is read only at print time by both
		/// header date handlers.
		/// </summary>
		private global::System.DateTime _dtStart;

		private global::System.DateTime _dtEnd;

		/// <summary>
		/// Set only through TimeSpanInHours. It is independent of _dtStart and _dtEnd.
		/// </summary>
		private double _dfTimeSpan;

		/// <summary>
		/// Used twice at print time: printed directly, and multiplied by the averaged full-load
		/// share.
		/// </summary>
		private double _dfSpecPwr;

		private double _dfRVavg;

		private double _dfRVmax;

		private double _dfRVsum;

		private double _dfRVCostsPerM3;

		/// <summary>
		/// Stays null until sChName is set. The setter never stores null.
		/// </summary>
		private string _sChName;

		/// <summary>
		/// False by default, which hides the whole flow row unless xShowFlow sets it before
		/// rendering.
		/// </summary>
		private bool _xShowFlow;

		private bool _xShowLeakage;

		/// <summary>
		/// Keeps the last value passed to Cost. The cell text is produced in the setter, not from
		/// this field at print time.
		/// </summary>
		private double _dfCost;

		/// <summary>
		/// Last value passed to LeakageCost, kept as given, NaN included.
		/// </summary>
		private double _dfLeakageCost;

		/// <summary>
		/// Last value passed to LeakageSum, kept as given, NaN included.
		/// </summary>
		private double _dfLeakageSum;

		/// <summary>
		/// Never assigned by InitializeComponent, which is why Dispose checks it for null.
		/// </summary>
		private global::System.ComponentModel.IContainer components;

		private global::DevExpress.XtraReports.UI.DetailBand Detail;

		private global::DevExpress.XtraReports.UI.TopMarginBand TopMargin;

		private global::DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

		private global::DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

		private global::DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

		/// <summary>
		/// Holds Detail1, ReportHeader1 and ReportFooter, so its footer prints once after the last
		/// compressor block.
		/// </summary>
		private global::DevExpress.XtraReports.UI.DetailReportBand DetailReport;

		/// <summary>
		/// Repeats once per row of analysiscaa_DataTable, in ascending CompressorSortID order.
		/// </summary>
		private global::DevExpress.XtraReports.UI.DetailBand Detail1;

		private global::DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;

		private global::DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;

		private global::DevExpress.XtraReports.UI.PageFooterBand PageFooter;

		private global::DevExpress.XtraReports.UI.XRLabel xrTitle;

		private global::DevExpress.XtraReports.UI.XRLabel xrTariff1;

		/// <summary>
		/// Its summary is set in InitializeComponent, but its BeforePrint handler replaces the text
		/// with the caller's TimeSpanInHours.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRLabel xrTimeSpanInHoursValue;

		private global::DevExpress.XtraReports.UI.XRLabel xrLabelTimeSpanInHours;

		private global::DevExpress.XtraReports.UI.XRLabel xrTariff2Data;

		private global::DevExpress.XtraReports.UI.XRLabel xrTariff2;

		private global::DevExpress.XtraReports.UI.XRLabel xrTariff1Data;

		private global::DevExpress.XtraReports.UI.XRLabel xrLabelPricePerUnit;

		private global::DevExpress.XtraReports.UI.XRLabel xrLabelTimespan;

		private global::DevExpress.XtraReports.UI.XRLabel xrDateTime;

		private global::DevExpress.XtraReports.UI.XRLabel xrLimitOfLeakage;

		private global::DevExpress.XtraReports.UI.XRLabel xrLeakageLimit;

		private global::DevExpress.XtraReports.UI.XRLabel xrTotalFlowRate;

		private global::DevExpress.XtraReports.UI.XRLabel xrTitleLeakage;

		private global::DevExpress.XtraReports.UI.XRLabel xrTitleFlow;

		private global::DevExpress.XtraReports.UI.XRLabel xrTitleEnergy;

		private global::DevExpress.XtraReports.UI.XRLabel xrLblCapacity;

		private global::DevExpress.XtraReports.UI.XRLabel xrTitleLoads;

		private global::DevExpress.XtraReports.UI.XRLabel xrTitleCompressorName;

		private global::DevExpress.XtraReports.UI.XRLabel xrTitleCosts;

		private global::DevExpress.XtraReports.UI.XRTable xrTable6;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow6;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblFlowAvg;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblFlowMax;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblFlowSum;

		private global::DevExpress.XtraReports.UI.XRTable xrTable5;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow5;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTitleLoadTime;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell14;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell15;

		private global::DevExpress.XtraReports.UI.XRTable xrTable4;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow4;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblLeakageAvg;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblLeakageSum;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblLeakageCosts;

		private global::DevExpress.XtraReports.UI.XRTable xrTable3;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow3;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell7;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell8;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell9;

		private global::DevExpress.XtraReports.UI.XRTable xrTable2;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow2;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell4;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell5;

		private global::DevExpress.XtraReports.UI.XRTable xrTable1;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell1;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell3;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell6;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblSpecPwrLoad;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell19;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblFlowCosts;

		/// <summary>
		/// Bound to the calculated field calcComprName, so each block is headed by the "C" plus ID
		/// plus name text.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRLabel xrLabel1;

		private global::DevExpress.XtraReports.UI.XRTable xrTable9;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow11;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell29;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell32;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell33;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell34;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow12;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell36;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell37;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell38;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell39;

		private global::DevExpress.XtraReports.UI.XRTable xrTable12;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow16;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLeakageAvg;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell55;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell56;

		private global::DevExpress.XtraReports.UI.XRTable xrTable11;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow14;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell44;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell45;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell46;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell47;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow15;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell49;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell50;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell51;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell52;

		private global::DevExpress.XtraReports.UI.XRTable xrTable8;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow9;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell27;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell28;

		private global::DevExpress.XtraReports.UI.XRTable xrTable7;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow7;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell21;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell22;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell23;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow8;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell24;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell25;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell26;

		private global::DevExpress.XtraReports.UI.XRTable xrTable10;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow13;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell41;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell42;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell43;

		private global::DevExpress.XtraReports.UI.XRTable xrTable14;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow17;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell58;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell59;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell60;

		private global::DevExpress.XtraReports.UI.XRLabel xrReportSummary;

		private global::DevExpress.XtraReports.UI.XRTable xrTable16;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow20;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell66;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell67;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell68;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell69;

		/// <summary>
		/// Filled by the Cost setter. Its Avg summary has no binding attached.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRTableCell xrTblCost;

		private global::DevExpress.XtraReports.UI.XRTable xrTable15;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow19;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell64;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell65;

		private global::DevExpress.XtraReports.UI.XRTable xrTable17;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow22;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTblLimitOfLeakage;

		/// <summary>
		/// Written by LeakageSum at call time, together with xrRVsum.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRTableCell xrTblSumLeakage;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTblCostLeakage;

		private global::DevExpress.XtraReports.UI.XRTable xrTable13;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow10;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell30;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell31;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell57;

		private global::DevExpress.XtraReports.UI.XRTable xrTable18;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow23;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell79;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell80;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell81;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell82;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell83;

		private global::DevExpress.XtraReports.UI.XRLabel xrExecutionTime;

		private global::DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

		private global::DevExpress.XtraReports.UI.XRLabel xrLabel2;

		private global::DevExpress.XtraReports.UI.XRLabel xrLabel3;

		/// <summary>
		/// Text comes only from its BeforePrint handler, which derives the hours from Start and
		/// End.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRLabel xrDateTimeInHours;

		/// <summary>
		/// Registered in the report's CalculatedFields, so bindings can refer to it as a column of
		/// analysiscaa_DataTable.
		/// </summary>
		private global::DevExpress.XtraReports.UI.CalculatedField calcComprName;

		private global::DevExpress.XtraReports.UI.XRTable xrTable19;

		private global::DevExpress.XtraReports.UI.XRTableRow xrTableRow18;

		/// <summary>
		/// Bound with an Avg summary running per page. Its printed text is always cleared, and the
		/// value only feeds xrRVSpecPwrLoad.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRTableCell xrRVPercentLoad;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell72;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell53;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell54;

		/// <summary>
		/// Has no binding or handler of its own. Its text comes only from
		/// xrRVPercentLoad_BeforePrint.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRTableCell xrRVSpecPwrLoad;

		private global::DevExpress.XtraReports.UI.XRTableCell xrRVavg;

		private global::DevExpress.XtraReports.UI.XRTableCell xrRVmax;

		private global::DevExpress.XtraReports.UI.XRTableCell xrRVsum;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell61;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell73;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell74;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell75;

		private global::DevExpress.XtraReports.UI.XRTableCell xrRVCostsPerM3;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell84;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell85;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell86;

		/// <summary>
		/// Shown or hidden with the flow row through EnableControls. Its text comes from _sChName
		/// at print time.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRLabel xrFlowChannel;

		/// <summary>
		/// Shared data source of the report, the DetailReport band and calcComprName. Its schema is
		/// serialized with the data.
		/// </summary>
		private global::TalroRen.Reports.OMCaaAnalysisDataSet omCaaAnalysisDataSet1;

		/// <summary>
		/// Set as the report's DataAdapter with ClearBeforeFill enabled, so a fill replaces earlier
		/// rows rather than adding to them.
		/// </summary>
		private global::TalroRen.Reports.OMCaaAnalysisDataSetTableAdapters.analysiscaa_TableAdapter analysiscaa_TableAdapter;

		private global::DevExpress.XtraReports.UI.XRLabel xrFileName;

		private global::DevExpress.XtraReports.UI.XRTableCell xrLblSpecPwr;

		private global::DevExpress.XtraReports.UI.XRTableCell xrTableCell10;

		private global::DevExpress.XtraReports.UI.XRTableCell xrRVSpecPwr;

		/// <summary>
		/// Bound to Energy_Specific_Power with three decimals, one value per compressor block.
		/// </summary>
		private global::DevExpress.XtraReports.UI.XRLabel xrLabel4;
	}
}
