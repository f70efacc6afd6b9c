using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    /// <summary>
    /// Chart export (FrmDataControl.ExportChart): one chart per page. The caller adds the XRCharts
    /// to the Detail band, stacked one page height apart, sized from PageWidth/PageHeight, Margins
    /// and the heights of the ReportHeader, PageFooter and BottomMargin bands. The report header
    /// (first page) carries the title, file name and time of running; the page footer shows the
    /// time span of the page's chart (StartTimeSpan/EndTimeSpan, one entry per page) and the page
    /// number.
    /// </summary>
    public partial class XtraReportData : DevExpress.XtraReports.UI.XtraReport
    {
        #region field
        private DateTime[] _dtStartTimeSpan;
        private DateTime[] _dtEndTimeSpan;
        #endregion

        #region constructor
        public XtraReportData()
        {
            InitializeComponent();
        }
        #endregion

        #region property
        public string Title
        {
            set { xrTitle.Text = value; }
        }

        public string FileName
        {
            set { xrFileName.Text = value; }
        }

        public DateTime TimeOfRunningReport
        {
            set
            {
                DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                xrExecutionTime.Text = value.ToString("g", dtfi);
            }
        }

        /// <summary>
        /// Start of the time span of each page, indexed by page index. Must be set before the
        /// report prints, together with EndTimeSpan.
        /// </summary>
        public DateTime[] StartTimeSpan
        {
            set { _dtStartTimeSpan = value; }
        }

        /// <summary>End of the time span of each page, indexed by page index.</summary>
        public DateTime[] EndTimeSpan
        {
            set { _dtEndTimeSpan = value; }
        }
        #endregion

        #region method
        private void xrTimeSpan_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Pages without an entry (or arrays never set) show no time span.
                if (_dtStartTimeSpan != null && _dtEndTimeSpan != null
                    && e.PageIndex >= 0 && e.PageIndex < _dtStartTimeSpan.Length && e.PageIndex < _dtEndTimeSpan.Length)
                {
                    DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                    xrTimeSpan.Text = string.Format("{0} - {1}",
                        _dtStartTimeSpan[e.PageIndex].ToString("g", dtfi),
                        _dtEndTimeSpan[e.PageIndex].ToString("g", dtfi));
                }
                else
                {
                    xrTimeSpan.Text = String.Empty;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}
