using System;
using System.Windows.Forms;

using DevExpress.XtraCharts;

using BasicDll.Model;

namespace TalroRen
{
    /// <summary>
    /// Edits the range of a value (Y) axis: automatic or fixed between a minimum and a maximum,
    /// and whether an automatic range always includes zero. OK writes the values into the axis
    /// that was passed in, which Axis then returns: FrmDataControl goes on with that axis as it is,
    /// ConfigCAALimitValues copies the values from it.
    /// </summary>
    public partial class ChartAxisSettings : RestorableForm
    {
        private readonly Axis2D _axis;

        public ChartAxisSettings(Axis2D axis)
        {
            InitializeComponent();

            _axis = axis;

            try
            {
                if (_axis != null)
                {
                    chkAuto.Checked = _axis.Range.Auto;
                    chkAlwaysShowZeroLevel.Checked = _axis.Range.AlwaysShowZeroLevel;
                    // With an automatic range these are the limits the chart works out, so a
                    // switch to a fixed range starts from what is shown now.
                    numMin.Value = ToDecimal(_axis.Range.MinValue, numMin);
                    numMax.Value = ToDecimal(_axis.Range.MaxValue, numMax);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            UpdateControls();
        }

        public Axis2D Axis
        {
            get { return _axis; }
        }

        /// <summary>
        /// A value of the axis as the box can hold it; a value that is not a number (or none) gives
        /// 0, one outside the box's limits the nearest limit.
        /// </summary>
        private static decimal ToDecimal(object value, NumericUpDown box)
        {
            double dfValue;

            if (value == null || value is DateTime)
            {
                return Math.Max(box.Minimum, Math.Min(box.Maximum, 0m));
            }

            try
            {
                dfValue = Convert.ToDouble(value);
            }
            catch (Exception)
            {
                return Math.Max(box.Minimum, Math.Min(box.Maximum, 0m));
            }

            if (Double.IsNaN(dfValue))
            {
                dfValue = 0;
            }
            if (dfValue <= (double)box.Minimum)
            {
                return box.Minimum;
            }
            if (dfValue >= (double)box.Maximum)
            {
                return box.Maximum;
            }
            return Math.Round((decimal)dfValue, box.DecimalPlaces);
        }

        /// <summary>
        /// Minimum and maximum only count for a fixed range, the zero level only for an automatic
        /// one. A fixed range needs a minimum below its maximum.
        /// </summary>
        private void UpdateControls()
        {
            bool xAuto = chkAuto.Checked;

            chkAlwaysShowZeroLevel.Enabled = xAuto;
            lblMin.Enabled = !xAuto;
            numMin.Enabled = !xAuto;
            lblMax.Enabled = !xAuto;
            numMax.Enabled = !xAuto;
            btnOK.Enabled = xAuto || (numMin.Value < numMax.Value);
        }

        #region Event
        private void ChartAxisSettings_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void numMinMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// The scrolling range follows the visible range, as FrmDataControl keeps it when it loads
        /// stored axis settings: automatic together, and a fixed range is also the scrolling
        /// limit, which FrmDataControl clamps the values to.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (_axis == null)
                {
                    return;
                }

                if (chkAuto.Checked)
                {
                    _axis.Range.Auto = true;
                    _axis.Range.ScrollingRange.Auto = true;
                    _axis.Range.AlwaysShowZeroLevel = chkAlwaysShowZeroLevel.Checked;
                }
                else
                {
                    // Boxed as double: the chart code unboxes MinValue and MaxValue with
                    // (double).
                    double dfMin = (double)numMin.Value;
                    double dfMax = (double)numMax.Value;

                    _axis.Range.SetMinMaxValues(dfMin, dfMax);
                    _axis.Range.ScrollingRange.SetMinMaxValues(dfMin, dfMax);
                    _axis.Range.Auto = false;
                    _axis.Range.ScrollingRange.Auto = false;
                    _axis.Range.AlwaysShowZeroLevel = chkAlwaysShowZeroLevel.Checked;
                }
            }
            catch (Exception ex)
            {
                // The axis may be half changed; the dialog stays open so the user can retry or
                // cancel.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also saves the window restore state, which the designer binds to Settings.
        /// </summary>
        private void ChartAxisSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
