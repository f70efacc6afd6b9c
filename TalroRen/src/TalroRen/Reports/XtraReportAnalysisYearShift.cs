using System;
using System.Globalization;
using System.Threading;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    /// <summary>
    /// Consumption analysis per shift for one year: a column per month.
    /// The caller (Analysis.btnReport_Click) sets DataSource to the table built by
    /// FillCompleteTable: one row per channel and shift, with the header columns (AreaName,
    /// DeviceName, chname, ValueName, ShiftName, unit_usage, unit, DUALTARIF, Tarif1/2_PricePerUnit)
    /// and seven values per slot n (ValUsageStartCnt_nn, ValUsageEndCnt_nn, ValUsageTariff1_nn,
    /// ValUsageTariff2_nn, ValMin_nn, ValMax_nn, ValAvg_nn). Per row the report prints the
    /// consumption (end minus start count), the cost (tariff consumptions times their prices),
    /// and the average, minimum and maximum of each slot, each with a total column; the report
    /// footer adds up the cost of all rows.
    /// </summary>
    public partial class XtraReportAnalysisYearShift : XtraReportAnalysisShift
    {
        #region field
        /// <summary>Number of slots (the months of the year) in one report.</summary>
        private const int SLOTS = 12;

        private DateTime _dtStart;
        private DateTime _dtEnd;
        private int _i32Year;
        private bool _xCustom;

        // Texts as loaded from the resources; the setters build on these.
        private readonly string _sTitle;
        private readonly string _sLblTotalCost;

        private readonly XRTableCell[] _aHdrSlot;
        #endregion

        #region constructor
        public XtraReportAnalysisYearShift()
        {
            InitializeComponent();

            _sTitle = xrTitle.Text;
            _sLblTotalCost = xrLblTotalCost.Text;

            _aHdrSlot = new XRTableCell[] { xrHdrSlot01, xrHdrSlot02, xrHdrSlot03, xrHdrSlot04, xrHdrSlot05, xrHdrSlot06, xrHdrSlot07, xrHdrSlot08, xrHdrSlot09, xrHdrSlot10, xrHdrSlot11, xrHdrSlot12 };
            _aUsage = new XRTableCell[] { xrUsage01, xrUsage02, xrUsage03, xrUsage04, xrUsage05, xrUsage06, xrUsage07, xrUsage08, xrUsage09, xrUsage10, xrUsage11, xrUsage12 };
            _aCost = new XRTableCell[] { xrCost01, xrCost02, xrCost03, xrCost04, xrCost05, xrCost06, xrCost07, xrCost08, xrCost09, xrCost10, xrCost11, xrCost12 };

            // Slot i is month i + 1, named in the UI culture.
            DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            for (int i = 0; i < SLOTS; i++)
            {
                _aHdrSlot[i].Text = dtfi.GetMonthName(i + 1);
            }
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

        /// <summary>The year shown in the title; the twelve columns are its months.</summary>
        public int Year
        {
            set
            {
                _i32Year = value;
                UpdateTitle();
            }
        }

        /// <summary>True when the time span was picked freely (custom tab) rather than as a whole year.</summary>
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
        /// <summary>Title: "… 2024", plus a mark for a custom time span.</summary>
        private void UpdateTitle()
        {
            string sTitle = _sTitle;
            if (_i32Year > 0)
            {
                sTitle += " " + _i32Year.ToString();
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
