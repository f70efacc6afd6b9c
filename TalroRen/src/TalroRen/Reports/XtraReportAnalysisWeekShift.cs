using System;
using System.Globalization;
using System.Threading;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    /// <summary>
    /// Consumption analysis per shift for one week: a column per day.
    /// The caller (Analysis.btnReport_Click) sets DataSource to the table built by
    /// FillCompleteTable: one row per channel and shift, with the header columns (AreaName,
    /// DeviceName, chname, ValueName, ShiftName, unit_usage, unit, DUALTARIF, Tarif1/2_PricePerUnit)
    /// and seven values per slot n (ValUsageStartCnt_nn, ValUsageEndCnt_nn, ValUsageTariff1_nn,
    /// ValUsageTariff2_nn, ValMin_nn, ValMax_nn, ValAvg_nn). Per row the report prints the
    /// consumption (end minus start count), the cost (tariff consumptions times their prices),
    /// and the average, minimum and maximum of each slot, each with a total column; the report
    /// footer adds up the cost of all rows.
    /// </summary>
    public partial class XtraReportAnalysisWeekShift : XtraReportAnalysisShift
    {
        #region field
        /// <summary>Number of slots (the days of the week) in one report.</summary>
        private const int SLOTS = 7;

        private DateTime _dtStart;
        private DateTime _dtEnd;
        private DateTime _dtTimespan;
        private bool _xCustom;

        // Texts as loaded from the resources; the setters build on these.
        private readonly string _sTitle;
        private readonly string _sLblTotalCost;

        private readonly XRTableCell[] _aHdrSlot;
        #endregion

        #region constructor
        public XtraReportAnalysisWeekShift()
        {
            InitializeComponent();

            _sTitle = xrTitle.Text;
            _sLblTotalCost = xrLblTotalCost.Text;

            _aHdrSlot = new XRTableCell[] { xrHdrSlot01, xrHdrSlot02, xrHdrSlot03, xrHdrSlot04, xrHdrSlot05, xrHdrSlot06, xrHdrSlot07 };
            _aUsage = new XRTableCell[] { xrUsage01, xrUsage02, xrUsage03, xrUsage04, xrUsage05, xrUsage06, xrUsage07 };
            _aCost = new XRTableCell[] { xrCost01, xrCost02, xrCost03, xrCost04, xrCost05, xrCost06, xrCost07 };
        }
        #endregion

        #region property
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

        /// <summary>Start of the data in this report (the first slot may begin later than its column).</summary>
        public DateTime Start
        {
            set
            {
                _dtStart = value;
                UpdateTimeSpan();
            }
        }

        /// <summary>End of the data in this report.</summary>
        public DateTime End
        {
            set
            {
                _dtEnd = value;
                UpdateTimeSpan();
            }
        }

        /// <summary>
        /// A day of the week (week 1 may begin mid-week). Sets the week number in the title and the
        /// day names and dates of the seven columns (slot 0 is the UI culture's first day of the
        /// week that holds this day).
        /// </summary>
        public DateTime Timespan
        {
            set
            {
                _dtTimespan = value;
                DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                DateTime dtWeekStart = value.AddDays(-(((int)value.DayOfWeek - (int)dtfi.FirstDayOfWeek + 7) % 7));
                for (int i = 0; i < SLOTS; i++)
                {
                    DateTime dtDay = dtWeekStart.AddDays(i);
                    _aHdrSlot[i].Text = dtDay.ToString("ddd", dtfi) + " " + dtDay.ToString("d", dtfi);
                }
                UpdateTitle();
            }
        }

        /// <summary>True when the time span was picked freely (custom tab) rather than as a whole week.</summary>
        public bool Custom
        {
            set
            {
                _xCustom = value;
                UpdateTitle();
            }
        }

        /// <summary>The user's note, printed in the page header.</summary>
        public string Note
        {
            set { xrNote.Text = value ?? String.Empty; }
        }

        /// <summary>Currency of the prices, shown as the unit of the cost rows.</summary>
        public string Currency
        {
            set
            {
                xrCostUnit.Text = value;
                xrLblTotalCost.Text = _sLblTotalCost + " [" + value + "]";
            }
        }
        #endregion

        #region method
        /// <summary>Title: "… week 23 / 2024", plus a mark for a custom time span.</summary>
        private void UpdateTitle()
        {
            string sTitle = _sTitle;
            if (_dtTimespan != new DateTime())
            {
                sTitle += " " + DateTimeUtil.GetWeekOfYear(_dtTimespan).ToString() + " / " + _dtTimespan.Year.ToString();
            }
            if (_xCustom)
            {
                sTitle += " (custom time span)";
            }
            xrTitle.Text = sTitle;
        }

        private void UpdateTimeSpan()
        {
            DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            xrTimeSpan.Text = string.Format("{0} - {1}", _dtStart.ToString("g", dtfi), _dtEnd.ToString("g", dtfi));
        }
        #endregion
    }
}
