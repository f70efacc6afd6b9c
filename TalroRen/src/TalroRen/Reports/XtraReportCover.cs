/*
 * Fills a DevExpress cover page with service company, customer, project and annotation text, two
 * logos and a start–end time span. Each public property is write-only: its setter keeps the value
 * in a private field and, for text and logos, writes it straight into the matching designer
 * control, which the constructor builds through InitializeComponent. The time span works
 * differently: Start and End only store their values, and the label text is built later in
 * xrTimespan_BeforePrint, which the designer attaches to that label's BeforePrint event. Start and
 * End must therefore be set before the report is previewed or printed.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace TalroRen.Reports
{
    public partial class XtraReportCover : XtraReport
    {
        /// <summary>
        /// Backing fields for the write-only properties below; apart from the logo paths and the
        /// two dates, each is copied into its label as soon as it is set.
        /// </summary>
        private string _sServiceCompany;
        private string _sServiceCompanyAddress;
        private string _sServiceCompanyPlz;
        private string _sServiceCompanyCity;
        private string _sServiceCompanyPhone;
        private string _sServiceCompanyFax;
        private string _sServiceCompanyEmail;
        private string _sProjectName1;
        private string _sProjectName2;
        private string _sProjectName3;
        private string _sCustomerName;
        private string _sCustomerContactPerson;
        private string _sCustomerAddress;
        private string _sCustomerPlz;
        private string _sCustomerCity;
        private string _sCustomerPhone;
        private string _sCustomerFax;
        private string _sCustomerEmail;
        private string _sAnnotations;
        private string _sPathCustomerLogo;
        private string _sPathCompanyLogo;
        /// <summary>
        /// Read only when the time span label prints; if a caller never sets them they stay at
        /// DateTime's default value, and that value is what gets printed.
        /// </summary>
        private DateTime _dtStart;
        private DateTime _dtEnd;

        /// <summary>
        /// Setting a text property writes into the label at once, so setting it again before
        /// printing replaces the earlier text; the other text properties follow the same pattern.
        /// </summary>
        public string sServiceCompany
        {
            set
            {
                _sServiceCompany = value;
                xrCompanyName.Text = _sServiceCompany;
            }
        }
        public string sServiceCompanyAddress
        {
            set
            {
                _sServiceCompanyAddress = value;
                xrCompanyAddress.Text = _sServiceCompanyAddress;
            }
        }
        public string sServiceCompanyPlz
        {
            set
            {
                _sServiceCompanyPlz = value;
                xrCompanyPlz.Text = _sServiceCompanyPlz;
            }
        }
        public string sServiceCompanyCity
        {
            set
            {
                _sServiceCompanyCity = value;
                xrCompanyCity.Text = _sServiceCompanyCity;
            }
        }
        public string sServiceCompanyPhone
        {
            set
            {
                _sServiceCompanyPhone = value;
                xrCompanyPhone.Text = _sServiceCompanyPhone;
            }
        }
        public string sServiceCompanyFax
        {
            set
            {
                _sServiceCompanyFax = value;
                xrCompanyFax.Text = _sServiceCompanyFax;
            }
        }
        public string sServiceCompanyEmail
        {
            set
            {
                _sServiceCompanyEmail = value;
                xrCompanyEmail.Text = _sServiceCompanyEmail;
            }
        }
        public string sProjectName1
        {
            set
            {
                _sProjectName1 = value;
                xrProjectName1.Text = _sProjectName1;
            }
        }
        public string sProjectName2
        {
            set
            {
                _sProjectName2 = value;
                xrProjectName2.Text = _sProjectName2;
            }
        }
        public string sProjectName3
        {
            set
            {
                _sProjectName3 = value;
                xrProjectName3.Text = _sProjectName3;
            }
        }
        public string sCustomerName
        {
            set
            {
                _sCustomerName = value;
                xrCustomerName.Text = _sCustomerName;
            }
        }
        public string sCustomerContactPerson
        {
            set
            {
                _sCustomerContactPerson = value;
                xrCustomerContactPerson.Text = _sCustomerContactPerson;
            }
        }
        public string sCustomerAddress
        {
            set
            {
                _sCustomerAddress = value;
                xrCustomerAddress.Text = _sCustomerAddress;
            }
        }
        public string sCustomerPlz
        {
            set
            {
                _sCustomerPlz = value;
                xrCustomerPlz.Text = _sCustomerPlz;
            }
        }
        public string sCustomerCity
        {
            set
            {
                _sCustomerCity = value;
                xrCustomerCity.Text = _sCustomerCity;
            }
        }
        public string sCustomerPhone
        {
            set
            {
                _sCustomerPhone = value;
                xrCustomerPhone.Text = _sCustomerPhone;
            }
        }
        public string sCustomerFax
        {
            set
            {
                _sCustomerFax = value;
                xrCustomerFax.Text = _sCustomerFax;
            }
        }
        public string sCustomerEmail
        {
            set
            {
                _sCustomerEmail = value;
                xrCustomerEmail.Text = _sCustomerEmail;
            }
        }
        public string sAnnotations
        {
            set
            {
                _sAnnotations = value;
                xrAnnotations.Text = _sAnnotations;
            }
        }
        /// <summary>
        /// The logo is loaded from disk at the moment the path is set, so a path to a missing or
        /// unreadable image makes the Bitmap constructor throw from this setter.
        /// </summary>
        public string sPathCompanyLogo
        {
            set
            {
                _sPathCompanyLogo = value;
                // An empty string skips loading and leaves the picture box with whatever the
                // designer resources gave it.
                if (_sPathCompanyLogo != string.Empty)
                {
                    xrCompanyLogo.ImageLocation = _sPathCompanyLogo;
                    xrCompanyLogo.Image = new Bitmap(_sPathCompanyLogo);
                }
            }
        }
        /// <summary>
        /// Same rules as sPathCompanyLogo, applied to the customer picture box hosted in
        /// winControlContainer2.
        /// </summary>
        public string sPathCustomerLogo
        {
            set
            {
                _sPathCustomerLogo = value;
                if (_sPathCustomerLogo != string.Empty)
                {
                    xrCustomerLogo.ImageLocation = _sPathCustomerLogo;
                    xrCustomerLogo.Image = new Bitmap(_sPathCustomerLogo);
                }
            }
        }
        /// <summary>
        /// Only stores the value; the label is formatted later in xrTimespan_BeforePrint.
        /// </summary>
        public DateTime Start
        {
            set { _dtStart = value; }
        }
        public DateTime End
        {
            set { _dtEnd = value; }
        }

        /// <summary>
        /// InitializeComponent must run before any property setter, because every setter writes
        /// into controls it creates.
        /// </summary>
        public XtraReportCover()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the time span label is about to print, so it uses whatever Start and End
        /// hold at that moment rather than when they were set.
        /// </summary>
        private void xrTimespan_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DateTimeFormatInfo dtf = new DateTimeFormatInfo();
            // The freshly created DateTimeFormatInfo is replaced here; formatting follows the
            // thread's UI culture, not its formatting culture.
            dtf = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

            // The "g" format gives the culture's short date pattern followed by its short time
            // pattern, and the two values are joined with " - ", start first.
            xrTimespan.Text = string.Format("{0} - {1}", _dtStart.ToString("g", dtf), _dtEnd.ToString("g", dtf));

        }
    }
}
