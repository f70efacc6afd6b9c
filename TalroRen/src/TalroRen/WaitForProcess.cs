using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// A small window that asks the user to wait while an outside process (mysqldump) runs. The
    /// caller shows it without blocking (Show) and closes it when the process has reported its
    /// end. It has no control box, so the user cannot close it.
    /// </summary>
    public partial class WaitForProcess : Form
    {
        private readonly Process _process;

        public WaitForProcess(Process p)
        {
            InitializeComponent();

            _process = p;

            // Kept in front of the window that starts the process (the active one), which stays
            // open while the process runs.
            Form activeForm = Form.ActiveForm;
            if (activeForm != null && !activeForm.IsDisposed)
            {
                this.Owner = activeForm;
            }
        }

        #region Event
        private void WaitForProcess_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            timerProcess.Start();
        }

        /// <summary>
        /// Once the process has ended, the bar stops moving and shows full until the caller closes
        /// the window.
        /// </summary>
        private void timerProcess_Tick(object sender, EventArgs e)
        {
            bool xExited;

            try
            {
                xExited = (_process == null) || _process.HasExited;
            }
            catch (InvalidOperationException)
            {
                // The Process object no longer refers to a process.
                xExited = true;
            }

            if (xExited)
            {
                timerProcess.Stop();
                progressBar.Style = ProgressBarStyle.Continuous;
                progressBar.Value = progressBar.Maximum;
            }
        }

        private void WaitForProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerProcess.Stop();
        }
        #endregion
    }
}
