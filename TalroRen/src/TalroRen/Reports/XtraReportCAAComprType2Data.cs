using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    /// <summary>
    /// Parameter sheet of the type 2 (piston) compressors, one page per compressor. The caller
    /// sets DataSource to the rows of GetCompr_Type2_Params_for_AnalysisCAA (`compressor` joined
    /// with `compr_para_type2`), and the controls bind to those columns by name.
    /// </summary>
    public partial class XtraReportCAAComprType2Data : DevExpress.XtraReports.UI.XtraReport
    {
        #region field
        /// <summary>
        /// Each array holds one entry per page, indexed by page index, so entry i belongs to the
        /// compressor in row i.
        /// </summary>
        private string[] _sCurrent;
        private string[] _sFlow;
        private string[] _sIdx;

        private string _sLimitValuesCurrent;
        private string _sLimitValuesEnergy;
        private string _sFlowUnit;
        private string _sPressure;
        #endregion

        #region property
        public string sLimitValuesCurrent
        {
            // The unit is wrapped with a leading space, so "A" becomes " [A]". If this is never
            // set, the field stays null and the handlers append nothing.
            set { _sLimitValuesCurrent = " [" + value + "]"; }
        }

        public string sLimitValuesEnergy
        {
            set { _sLimitValuesEnergy = " [" + value + "]"; }
        }

        public string sFlowUnit
        {
            set { _sFlowUnit = " [" + value + "]"; }
        }

        /// <summary>
        /// These setters are write-only. They must be assigned before the report prints, because
        /// the PrintOnPage handlers read them.
        /// </summary>
        public string[] sCurrent
        {
            set { _sCurrent = value; }
        }

        public string[] sFlow
        {
            set { _sFlow = value; }
        }

        public string[] sIdx
        {
            set { _sIdx = value; }
        }

        public string sPressure
        {
            set { _sPressure = " [" + value + "]"; }
        }

        public DateTime TimeOfRunningReport
        {
            set
            {
                DateTimeFormatInfo dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

                // "g" gives short date plus short time in the current UI culture.
                xrExecutionTime.Text = value.ToString("g", dtfi);
            }
        }

        public string FileName
        {
            set { xrFileName.Text = value; }
        }
        #endregion

        #region constructor
        public XtraReportCAAComprType2Data()
        {
            InitializeComponent();
        }
        #endregion

        #region method
        private void xrComprTypeDescrValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrComprTypeDescrValue.Text = Properties.Resources.CompressorType2;
        }

        private void xrCurrentChannelValue_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Pages past the array's end keep the cell's previous text. If the array was never
                // set, the failure is caught below and shown in a message box.
                if (e.PageIndex < _sCurrent.Length)
                {
                    xrCurrentChannelValue.Text = _sCurrent[e.PageIndex];
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void xrFlowChannelValue_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                if (e.PageIndex < _sFlow.Length)
                {
                    xrFlowChannelValue.Text = _sFlow[e.PageIndex];
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void xrlblComprName_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                if (e.PageIndex < _sIdx.Length)
                {
                    // This prepends to the bound ComprTypeDescr text. For example, index "3" and
                    // text "Piston 1" give "C3 : Piston 1".
                    xrlblComprName.Text = "C" + _sIdx[e.PageIndex] + " : " + xrlblComprName.Text;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void xrLoadCurrent_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The bound value has already been formatted "{0:0.00}". For example, 12.5 with unit
            // "A" prints " > 12.50 [A]".
            xrLoadCurrent.Text = " > " + xrLoadCurrent.Text + _sLimitValuesCurrent;
        }

        private void xrLoadPower_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrLoadPower.Text = " > " + xrLoadPower.Text + _sLimitValuesEnergy;
        }

        private void xrSupplyVoltageValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The volt unit is fixed here; it is not passed in like the other units.
            xrSupplyVoltageValue.Text = xrSupplyVoltageValue.Text + " [V]";
        }

        private void xrDeliveryLoadValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrDeliveryLoadValue.Text = xrDeliveryLoadValue.Text + _sFlowUnit;
        }

        private void xrPressureValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrPressureValue.Text = xrPressureValue.Text + _sPressure;
        }
        #endregion
    }
}
