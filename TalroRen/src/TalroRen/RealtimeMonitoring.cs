/*
 * Opens a window in which a FrmDataControl shows live values. The constructor hands the control
 * the Modbus reader and system info and docks it in a panel. Load turns realtime mode on.
 * FormClosed stops the control's background worker behind a modeless wait notice, then turns
 * realtime mode off and saves both the control and the window settings. In between, the owner
 * feeds data through the public methods, which pass their arguments straight to the control.
 */
using BasicDll.Model;
using Modbus;
using static Modbus.DS500;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Window that hosts a FrmDataControl switched to realtime display. The public methods below
    /// only forward to that control.
    /// </summary>
    public class RealtimeMonitoring : RestorableForm
    {
        private FrmDataControl _frmDataControl;
        private ModbusReader _ModR;
        private T_SYSINFO _sysinfo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlRealtime;

        /// <summary>
        /// Both arguments are passed on by ref to the control's setters, so the setters receive the
        /// caller's own variables rather than copies of them.
        /// </summary>
        public RealtimeMonitoring(ref ModbusReader ModR, ref T_SYSINFO sysinfo)
        {
            try
            {
                InitializeComponent();
                _ModR = ModR;
                _sysinfo = sysinfo;

                _frmDataControl = new FrmDataControl(true, false);
                _frmDataControl.SetModbusReader(ref ModR);
                _frmDataControl.SetSysinfo(ref sysinfo);
                _frmDataControl.Dock = DockStyle.Fill;
                // The control is switched to its realtime display before it is added to the panel.
                // Realtime mode itself is enabled only later, in Load.
                _frmDataControl.SwitchToRealtime();

                // The control is docked to fill pnlRealtime, so the panel's layout decides the
                // visible area.
                pnlRealtime.Controls.Add(_frmDataControl);
                _frmDataControl.Focus();

                // InitializeComponent resumed layout without performing it. This call lays out the
                // panel now that the control is in it.
                this.ResumeLayout();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void RealtimeMonitoring_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The notice is shown modeless. Update paints it at once, because the UI thread stays
            // blocked until the background worker has stopped.
            RealtimeMonitoringClosing frmClosing = new RealtimeMonitoringClosing();
            frmClosing.Show();
            frmClosing.Update();
            System.Threading.Thread.Sleep(100);

            // This runs before SetRealTimeMode(false) and Save below, so those two calls act only
            // after the stop call has returned.
            _frmDataControl.StopBgkWorker();
            // The notice is closed right after the worker stop returns, so it covers only that
            // wait.
            frmClosing.Close();

            _frmDataControl.SetRealTimeMode(false);
            _frmDataControl.Save();

            // WindowRestoreState is bound to a user setting in InitializeComponent. Saving here
            // keeps the window state for the next start.
            TalroRen.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Paired with SetRealTimeMode(false) in FormClosed, so realtime mode is on only between
        /// Load and FormClosed.
        /// </summary>
        private void RealtimeMonitoring_Load(object sender, EventArgs e)
        {
            this.Icon = NAMING.ICON;
            _frmDataControl.SetRealTimeMode(true);                    // activate realtime mode
        }

        /// <summary>
        /// Has the EventHandler signature, so it can be attached directly to a value-change event.
        /// The sender and arguments reach the control unchanged.
        /// </summary>
        public void OnValueChanged(object sender, EventArgs e)
        {
            _frmDataControl.ValueChanged(sender, e);
        }

        public void SetActualValueSource(object DataSource)
        {
            _frmDataControl.SetActualValueSource(DataSource);
        }

        public void SetDataSource(T_CHANNEL_DESCR[] aChannel, T_VALUE_DESCR[] aValueDescr, T_STATUS[] aStatus, UInt16[] au16Value, UInt16[] au16ValueExt)
        {
            _frmDataControl.SetDataSource(aChannel, aValueDescr, aStatus, au16Value, au16ValueExt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealtimeMonitoring));
            this.pnlRealtime = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlRealtime
            // 
            resources.ApplyResources(this.pnlRealtime, "pnlRealtime");
            this.pnlRealtime.Name = "pnlRealtime";
            // 
            // RealtimeMonitoring
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRealtime);
            this.DataBindings.Add(new System.Windows.Forms.Binding("WindowRestoreState", global::TalroRen.Properties.Settings.Default, "RealtimeMonitoringRestoreState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name = "RealtimeMonitoring";
            this.WindowRestoreState = global::TalroRen.Properties.Settings.Default.RealtimeMonitoringRestoreState;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RealtimeMonitoring_FormClosed);
            this.Load += new System.EventHandler(this.RealtimeMonitoring_Load);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Modeless "please wait" notice that RealtimeMonitoring shows while it closes.
    /// </summary>
    public class RealtimeMonitoringClosing : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpWarning;
        private System.Windows.Forms.Label lblPleaseWait;

        public RealtimeMonitoringClosing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A failure to set the icon is reported in a message box instead of being thrown, so the
        /// notice still opens.
        /// </summary>
        private void RealtimeMonitoringClosing_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception Error)
            {
                System.Windows.Forms.MessageBox.Show(Error.ToString(), TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike RealtimeMonitoring, this form sets its layout and texts in code rather than from
        /// resources, so the notice text is fixed English.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpWarning = new System.Windows.Forms.GroupBox();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.grpWarning.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpWarning
            // 
            this.grpWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWarning.Controls.Add(this.lblPleaseWait);
            this.grpWarning.Location = new System.Drawing.Point(7, 21);
            this.grpWarning.Name = "grpWarning";
            this.grpWarning.Size = new System.Drawing.Size(317, 58);
            this.grpWarning.TabIndex = 2;
            this.grpWarning.TabStop = false;
            this.grpWarning.Text = "Closing realtime monitoring";
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPleaseWait.Location = new System.Drawing.Point(6, 23);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(315, 20);
            this.lblPleaseWait.TabIndex = 0;
            this.lblPleaseWait.Text = "This operation may take several seconds ...";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RealtimeMonitoringClosing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 101);
            this.Controls.Add(this.grpWarning);
            this.Name = "RealtimeMonitoringClosing";
            this.Text = "RealtimeMonitoringClosing";
            this.Load += new System.EventHandler(this.RealtimeMonitoringClosing_Load);
            this.grpWarning.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
