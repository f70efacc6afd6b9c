/*
 * Prints compressor parameters in an XtraReport whose rows come from the bound data set, with text
 * adjusted by event handlers at print time. The caller passes unit strings and per-page arrays
 * through the write-only properties before printing. BeforePrint handlers add a comparison sign
 * and a unit suffix to the bound text. PrintOnPage handlers choose the array entry whose index
 * equals the page index. If an array was never set, the handler's exception is caught and shown in
 * an error message box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraReports.UI;

namespace TalroRen.Reports
{
    public partial class XtraReportCAAComprType1Data : DevExpress.XtraReports.UI.XtraReport
    {
        #region field
        private string[] _sCurrent;
        private string[] _sFlow;
        private string[] _sIdx;

        private string _sLimitValuesCurrent;
        private string _sLimitValuesEnergy;
        private string _sFlowUnit;
        private string _sPressure;
        #endregion

        #region property
        /// <summary>
        /// Each unit setter stores the value wrapped as " [value]", so "A" becomes " [A]". If a
        /// unit is never set, the field stays null and string concatenation appends nothing.
        /// </summary>
        public string sLimitValuesCurrent
        {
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

        /// <summary>
        /// Writes the run time into the footer label using the "g" pattern (short date plus short
        /// time) of the current thread's UI culture.
        /// </summary>
        public DateTime TimeOfRunningReport
        {
            set
            {
                DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                dtfi = Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

                xrExecutionTime.Text = value.ToString("g", dtfi);
            }
        }

        public string FileName
        {
            set{ xrFileName.Text = value; }
        }

        #endregion

        #region constructor
        public XtraReportCAAComprType1Data()
        {
            InitializeComponent();
        }
        #endregion

        #region method
        private void xrLblComprTypeDescr_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try { xrLblComprTypeDescr.Text = Properties.Resources.ParamCompressorType1; }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion

        private void xrComprTypeDescrValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrComprTypeDescrValue.Text = Properties.Resources.CompressorType1;
        }

        /// <summary>
        /// Element i of the array is used on page i. On pages past the end of the array the cell
        /// keeps whatever text it already has.
        /// </summary>
        private void xrCurrentChannelValue_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Puts the index from the array in front of the bound description text. For example, index
        /// "3" and description "X" give "C3 : X".
        /// </summary>
        private void xrlblComprName_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            { 
                if (e.PageIndex < _sIdx.Length)
                {
                    xrlblComprName.Text = "C" + _sIdx[e.PageIndex] + " : " + xrlblComprName.Text;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// The bound value has already been formatted with "{0:0.00}", so a value of 12.5 with unit
        /// "A" prints as " &gt; 12.50 [A]".
        /// </summary>
        private void xrLoadCurrent_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.xrLoadCurrent.Text = " > " + this.xrLoadCurrent.Text + _sLimitValuesCurrent;
        }

        /// <summary>
        /// Uses the same current unit as the load row but with " &lt; " in front, so the cell reads
        /// as an upper bound.
        /// </summary>
        private void xrStopLoadCurrent_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrStopLoadCurrent.Text = " < " + xrStopLoadCurrent.Text + _sLimitValuesCurrent;
        }

        private void xrStopLoadEnergy_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrStopLoadEnergy.Text = " < " + xrStopLoadEnergy.Text + _sLimitValuesEnergy;
        }

        private void xrLoadEnergy_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrLoadEnergy.Text = " > " + xrLoadEnergy.Text + _sLimitValuesEnergy;
        }

        /// <summary>
        /// The supply voltage unit is fixed as " [V]". The other units come from the property
        /// setters.
        /// </summary>
        private void xrSupplyVoltageValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.xrSupplyVoltageValue.Text = this.xrSupplyVoltageValue.Text + " [V]";
        }

        private void xrDeliveryLoadValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.xrDeliveryLoadValue.Text = this.xrDeliveryLoadValue.Text + _sFlowUnit;
        }

        /// <summary>
        /// Appends the pressure unit set through sPressure to the bound pressure text.
        /// </summary>
        private void xrTableCell18_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.xrTableCell18.Text = this.xrTableCell18.Text + _sPressure;
        }
    }
}
