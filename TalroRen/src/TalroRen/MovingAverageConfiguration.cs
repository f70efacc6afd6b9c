using System;
using System.Windows.Forms;

using DevExpress.XtraCharts;

using BasicDll.Model;
using TalroRen.Charting;

namespace TalroRen
{
    /// <summary>
    /// Edits the moving-average settings of the open recording (table moving_avg_prop): type,
    /// display kind, number of points and envelope. OK stores them through DbHandler; the caller
    /// (FrmDataControl) reads them back from there. Whether the moving average is shown (xActive)
    /// is left as it is stored; the Show menu item switches it.
    /// </summary>
    public partial class MovingAverageConfiguration : RestorableForm
    {
        /// <summary>
        /// The types in the order of the type box.
        /// </summary>
        private static readonly E_MOVING_AVERAGE_TYP[] TYPES =
        {
            E_MOVING_AVERAGE_TYP.SIMPLE_MOVING_AVERAGE,
            E_MOVING_AVERAGE_TYP.EXPONENTIAL_MOVING_AVERAGE,
            E_MOVING_AVERAGE_TYP.WEIGHTED_MOVING_AVERAGE,
            E_MOVING_AVERAGE_TYP.TRIANGULAR_MOVING_AVERAGE
        };

        /// <summary>
        /// The kinds in the order of the items of the kind box in the .resx.
        /// </summary>
        private static readonly MovingAverageKind[] KINDS =
        {
            MovingAverageKind.MovingAverage,
            MovingAverageKind.Envelope,
            MovingAverageKind.MovingAverageAndEnvelope
        };

        /// <summary>
        /// The settings as read when the dialog opened; xValid is false when the table had no row
        /// yet, which OK then inserts instead of updating.
        /// </summary>
        private MovingAverageProperties _maProp = new MovingAverageProperties();
        private bool _xValid;

        public MovingAverageConfiguration()
        {
            InitializeComponent();

            // Same names as the indicators in the chart legend.
            cbType.Items.AddRange(new object[]
            {
                Properties.Resources.SimpleMovingAverage,
                Properties.Resources.ExponentialMovingAverage,
                Properties.Resources.WeightedMovingAverage,
                Properties.Resources.TriangularMovingAverage
            });
        }

        private static decimal Limit(int i32Value, NumericUpDown box)
        {
            return Math.Max(box.Minimum, Math.Min(box.Maximum, (decimal)i32Value));
        }

        private void ShowProperties(MovingAverageProperties maProp)
        {
            cbType.SelectedIndex = Math.Max(0, Array.IndexOf(TYPES, maProp.eMovingAverageType));
            cbKind.SelectedIndex = Math.Max(0, Array.IndexOf(KINDS, maProp.eMovingAverageKind));
            numPoints.Value = Limit(maProp.i32PointsCnt, numPoints);
            numEnvelope.Value = Limit(maProp.i32Envelope, numEnvelope);
            UpdateControls();
        }

        /// <summary>
        /// The envelope only counts for the kinds that draw one.
        /// </summary>
        private void UpdateControls()
        {
            bool xEnvelope = cbKind.SelectedIndex >= 0 && KINDS[cbKind.SelectedIndex] != MovingAverageKind.MovingAverage;

            lblEnvelope.Enabled = xEnvelope;
            numEnvelope.Enabled = xEnvelope;
        }

        #region Event
        private void MovingAverageConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                _maProp = DB.DbHandler.Instance.GetMovingAverageProperties(out _xValid);
            }
            catch (Exception ex)
            {
                _maProp = new MovingAverageProperties();
                _xValid = false;
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ShowProperties(_maProp);
        }

        private void cbKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Stores the settings and closes with OK. When storing fails, the error is shown and the
        /// dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                MovingAverageProperties maProp = new MovingAverageProperties(
                    _maProp.xActive,
                    TYPES[Math.Max(0, cbType.SelectedIndex)],
                    Convert.ToInt32(numPoints.Value),
                    KINDS[Math.Max(0, cbKind.SelectedIndex)],
                    Convert.ToInt32(numEnvelope.Value));

                if (_xValid)
                {
                    DB.DbHandler.Instance.UpdateMovingAvgProp(maProp);
                }
                else
                {
                    // No row yet: the first one is inserted (UpdateMovingAvgProp changes row 1
                    // only). A default row is stored as not shown.
                    DB.DbHandler.Instance.InsertMovingAvgProp(maProp);
                    _xValid = true;
                }
                _maProp = maProp;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also saves the window restore state, which the designer binds to Settings.
        /// </summary>
        private void MovingAverageConfiguration_FormClosed(object sender, FormClosedEventArgs e)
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
