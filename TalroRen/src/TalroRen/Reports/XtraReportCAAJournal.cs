using System;
using System.Globalization;
using System.Threading;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    /// <summary>
    /// Daily or weekly journal of one compressor: one page per day (a row per hour) or per week
    /// (a row per day). The caller (AnalysisCAA.CreateJournal) builds a fresh report per page,
    /// sets DataSource to the `analysis_caa_journal` table that FillJournalDataTable filled, and
    /// keeps only the pages. Each row shows the load, unload and stop times with their shares, the
    /// energies with their shares, and the compressor's flow figures; the report footer sums the
    /// page and, for a flow sensor (xShowFlow), shows the sensor's figures passed in as dfXxx.
    /// </summary>
    public partial class XtraReportCAAJournal : DevExpress.XtraReports.UI.XtraReport
    {
        #region field
        private DateTime _dtStart;
        private DateTime _dtEnd;

        // Captions as loaded from the resources; the unit setters append to these, so setting a
        // unit twice does not repeat it.
        private readonly string _sHdrFlowMin;
        private readonly string _sHdrFlowAvg;
        private readonly string _sHdrFlowMax;
        private readonly string _sHdrFlowSum;
        private readonly string _sHdrSpecPwr;
        private readonly string _sLblRVmin;
        private readonly string _sLblRVavg;
        private readonly string _sLblRVmax;
        private readonly string _sLblRVsum;
        private readonly string _sLblSpecPwr;
        #endregion

        #region constructor
        public XtraReportCAAJournal()
        {
            InitializeComponent();

            _sHdrFlowMin = xrHdrFlowMin.Text;
            _sHdrFlowAvg = xrHdrFlowAvg.Text;
            _sHdrFlowMax = xrHdrFlowMax.Text;
            _sHdrFlowSum = xrHdrFlowSum.Text;
            _sHdrSpecPwr = xrHdrSpecPwr.Text;
            _sLblRVmin = xrLblRVmin.Text;
            _sLblRVavg = xrLblRVavg.Text;
            _sLblRVmax = xrLblRVmax.Text;
            _sLblRVsum = xrLblRVsum.Text;
            _sLblSpecPwr = xrLblSpecPwr.Text;

            // Without a flow sensor the footer shows only the sums.
            xShowFlow = false;
        }
        #endregion

        #region property
        /// <summary>Title of the page, "Daily journal" or "Weekly journal".</summary>
        public string sReportName
        {
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    xrTitle.Text = value;
                }
            }
        }

        public DateTime Start
        {
            set
            {
                _dtStart = value;
                UpdateTimeSpan();
            }
        }

        public DateTime End
        {
            set
            {
                _dtEnd = value;
                UpdateTimeSpan();
            }
        }

        public DateTime TimeOfRunningReport
        {
            set
            {
                DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                xrExecutionTime.Text = value.ToString("g", dtfi);
            }
        }

        public string FileName
        {
            set { xrFileName.Text = value; }
        }

        /// <summary>
        /// Tariff window and price, e.g. "06:00 - 22:00\r\n0.12 EUR".
        /// </summary>
        public string Tariff1
        {
            set { xrTariff1Data.Text = value; }
        }

        /// <summary>
        /// Null or empty (single tariff) hides the second tariff's caption and value.
        /// </summary>
        public string Tariff2
        {
            set
            {
                bool xShow = !String.IsNullOrEmpty(value);
                xrTariff2.Visible = xShow;
                xrTariff2Data.Visible = xShow;
                xrTariff2Data.Text = xShow ? value : String.Empty;
            }
        }

        /// <summary>
        /// Where the total flow comes from: the flow channel's name, or "sum of the selected
        /// compressors".
        /// </summary>
        public string TotalFlowRate
        {
            set { xrTotalFlowRate.Text = value; }
        }

        /// <summary>Name of the flow sensor channel shown in the footer.</summary>
        public string sChName
        {
            set { xrFlowChannel.Text = value ?? String.Empty; }
        }

        public string sFlowUnit
        {
            set
            {
                string sUnit = " [" + value + "]";
                xrHdrFlowMin.Text = _sHdrFlowMin + sUnit;
                xrHdrFlowAvg.Text = _sHdrFlowAvg + sUnit;
                xrHdrFlowMax.Text = _sHdrFlowMax + sUnit;
                xrLblRVmin.Text = _sLblRVmin + sUnit;
                xrLblRVavg.Text = _sLblRVavg + sUnit;
                xrLblRVmax.Text = _sLblRVmax + sUnit;
            }
        }

        public string sConsumptionUnit
        {
            set
            {
                xrHdrFlowSum.Text = _sHdrFlowSum + " [" + value + "]";
                xrLblRVsum.Text = _sLblRVsum + " [" + value + "]";
                // Specific power is energy per consumed volume, e.g. "[kWh/m³]".
                xrHdrSpecPwr.Text = _sHdrSpecPwr + " [kWh/" + value + "]";
                xrLblSpecPwr.Text = _sLblSpecPwr + " [kWh/" + value + "]";
            }
        }

        public double dfFlowMin
        {
            set { xrRVmin.Text = FormatValue(value, "{0:0.00}"); }
        }

        public double dfRVavg
        {
            set { xrRVavg.Text = FormatValue(value, "{0:0.00}"); }
        }

        public double dfRVmax
        {
            set { xrRVmax.Text = FormatValue(value, "{0:0.00}"); }
        }

        public double dfRVsum
        {
            set { xrRVsum.Text = FormatValue(value, "{0:0.00}"); }
        }

        public double dfSpecPwr
        {
            set { xrRVSpecPwr.Text = FormatValue(value, "{0:0.000}"); }
        }

        /// <summary>
        /// True when the figures come from a flow sensor: shows the sensor table in the footer.
        /// </summary>
        public bool xShowFlow
        {
            set
            {
                xrFlowTable.Visible = value;
            }
        }
        #endregion

        #region method
        /// <summary>
        /// The weekly journal stores the day as "Monday: \r\n "; it is printed on one line as
        /// "Monday".
        /// </summary>
        private void xrNameOfDay_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string sDay = xrNameOfDay.Text ?? String.Empty;
            xrNameOfDay.Text = sDay.Replace("\r", " ").Replace("\n", " ").Trim().TrimEnd(':').Trim();
        }

        private void UpdateTimeSpan()
        {
            DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            xrTimeSpan.Text = string.Format("{0} - {1}", _dtStart.ToString("g", dtfi), _dtEnd.ToString("g", dtfi));
        }

        /// <summary>
        /// A total of 0 makes the caller's ratios NaN or infinite; those print as an empty cell.
        /// </summary>
        private static string FormatValue(double dfValue, string sFormat)
        {
            if (Double.IsNaN(dfValue) || Double.IsInfinity(dfValue))
            {
                return String.Empty;
            }
            return string.Format(sFormat, dfValue);
        }
        #endregion
    }
}
