using System;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Asks how FrmDataControl.ExportChart divides the selected time span into pages: all on one
    /// page, or one page per hour, day or week.
    /// </summary>
    public partial class ExportSelectionScreen : Form
    {
        public ExportSelectionScreen(LimitProperties lp)
        {
            InitializeComponent();

            // The type passed in is preselected.
            switch (lp.eLimitType)
            {
                case E_TIMESPAN_LIMIT_TYPE.Hour:
                    rbHour.Checked = true;
                    break;
                case E_TIMESPAN_LIMIT_TYPE.Day:
                    rbDay.Checked = true;
                    break;
                case E_TIMESPAN_LIMIT_TYPE.Week:
                    rbWeek.Checked = true;
                    break;
                default:
                    rbNone.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The chosen division of the time span into pages.
        /// </summary>
        public E_TIMESPAN_LIMIT_TYPE setElimitType
        {
            get
            {
                if (rbHour.Checked)
                {
                    return E_TIMESPAN_LIMIT_TYPE.Hour;
                }
                if (rbDay.Checked)
                {
                    return E_TIMESPAN_LIMIT_TYPE.Day;
                }
                if (rbWeek.Checked)
                {
                    return E_TIMESPAN_LIMIT_TYPE.Week;
                }
                return E_TIMESPAN_LIMIT_TYPE.None;
            }
        }

        #region Event
        private void ExportSelectionScreen_Load(object sender, EventArgs e)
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
        #endregion
    }
}
