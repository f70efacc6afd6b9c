/*
 * Fills the designer-built weekly analysis report with values known only at run time. The setters
 * write text into header, footer and currency cells, and also store the reporting range. Two
 * BeforePrint handlers then rewrite label text while the report prints. Start and End must be set
 * before printing, because xrDateTime_BeforePrint reads them then. Timespan also stores the week
 * number in the hidden i32Start parameter.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Threading;
using System.Globalization;
using Modbus;
using BasicDll;

namespace TalroRen.Reports
{
    public partial class XtraReportAnalysisWeek : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Stays DateTime.MinValue if Start or End is never set; the only reader is
        /// xrDateTime_BeforePrint.
        /// </summary>
        private DateTime _dtStart;
        private DateTime _dtEnd;

        public XtraReportAnalysisWeek()
        {
            InitializeComponent();
        }

        public DateTime TimeOfRunningReport
        {
            set
            {
                System.Globalization.DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                dtfi = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

                // "g" gives short date plus short time in the current UI culture's pattern.
                this.xrExecutionTime.Text = value.ToString("g", dtfi);
            }
        }

        public string FileName
        {
            set
            {
                xrFileName.Text = value;
            }
        }

        public DateTime Start
        {
            set
            {
                _dtStart = value;
            }
        }

        public DateTime End
        {
            set
            {
                _dtEnd = value;
            }
        }

        public DateTime Timespan
        {
            set
            {
                // Get the CultureInfo object of the current UI culture. 
                CultureInfo MyCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

                // Will hold the Calendar object. 
                Calendar weekCalendar;

                // Now get the Calendar object
                weekCalendar = MyCultureInfo.Calendar;

                // Instantiate a DateTime object.
                DateTime MyOriginalTime = value;

                // Get the proper week of the year.
                i32Start.Value = weekCalendar.GetWeekOfYear(MyOriginalTime, System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.CalendarWeekRule, System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek);

                // The text is appended, so setting Timespan twice adds the suffix twice. For week
                // 7, " 7 / " and then the year of the given value is appended.
                this.xrTitle.Text +=  " " + ((int)i32Start.Value).ToString() + " / " + MyOriginalTime.Year.ToString();
                // The seven column headers take consecutive weekday names, starting from the
                // weekday of the given value. The names follow the thread's current culture.
                this.xrHeaderDay1.Text = MyOriginalTime.ToString("dddd");
                MyOriginalTime = MyOriginalTime.AddDays(1);
                this.xrHeaderDay2.Text = MyOriginalTime.ToString("dddd");
                MyOriginalTime = MyOriginalTime.AddDays(1);
                this.xrHeaderDay3.Text = MyOriginalTime.ToString("dddd");
                MyOriginalTime = MyOriginalTime.AddDays(1);
                this.xrHeaderDay4.Text = MyOriginalTime.ToString("dddd");
                MyOriginalTime = MyOriginalTime.AddDays(1);
                this.xrHeaderDay5.Text = MyOriginalTime.ToString("dddd");
                MyOriginalTime = MyOriginalTime.AddDays(1);
                this.xrHeaderDay6.Text = MyOriginalTime.ToString("dddd");
                MyOriginalTime = MyOriginalTime.AddDays(1);
                this.xrHeaderDay7.Text = MyOriginalTime.ToString("dddd");
            }
        }

        public string Currency
        {
            set
            {
                // The same text goes to the currency cells in the detail, group-footer and
                // report-footer tables; a null value throws here.
                this.xrCurrency.Text = value.ToString();
                this.xrCurr.Text = value.ToString();
                this.xrCurrTotal.Text = value.ToString();
            }
        }

        private void xrChannel_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                if (xrChannel.Text != string.Empty)
                {
                    // The text comes from calValueName, "[channel] [chname]". The numeric first
                    // token is mapped to its enum description, and the remaining tokens are joined
                    // back with single spaces. For example, "3 Pump A" becomes the description of
                    // value 3 followed by " Pump A".
                    string[] _strTemp = xrChannel.Text.Split(' ');
                    string _strCh = ((E_CHANNEL_TYPE_DS500)(byte)Convert.ToInt16(_strTemp[0])).ToDescription();
                    for (int i = 1; i < _strTemp.Length; i++)
                    {
                        _strCh += " ";
                        _strCh += _strTemp[i];
                    }
                    xrChannel.Text = _strCh;
                }
            }
            catch
            {
                // A non-numeric first token raises a FormatException, which propagates unchanged
                // to the report engine.
                throw;
            }
        }

        private void xrDateTime_BeforePrint(object sender, PrintEventArgs e)
        {
            System.Globalization.DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
            dtfi = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

            // Prints the range as "start - end", both parts in the same short format.
            this.xrDateTime.Text = string.Format("{0} - {1}", _dtStart.ToString("g", dtfi), _dtEnd.ToString("g", dtfi));
        }
    }
}
