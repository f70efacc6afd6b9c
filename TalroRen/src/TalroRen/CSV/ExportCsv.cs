/*
 * A fixed-size window with no control box that shows a progress bar and a percentage label, with
 * the wait cursor shown throughout; callers report progress only through the write-only i32Status
 * property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TalroRen.Properties;

namespace TalroRen.CSV
{
    public class ExportCsv : Form
    {
        private IContainer components;
        private ProgressBar pgbStatus;
        private Label lblMsg;

        public ExportCsv()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the bar and the "N %" label together. Update() then repaints the label at once, so
        /// it stays current even while the caller keeps the UI thread busy. The value must lie
        /// within the bar's Minimum..Maximum, or the assignment throws.
        /// </summary>
        public Int32 i32Status
        {
            set
            {
                this.pgbStatus.Value = value;
                this.lblMsg.Text = value + " %";
                this.lblMsg.Update();
            }
        }

        private void ExportCsv_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = NAMING.ICON;
            }
            catch (Exception)
            {
                throw;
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

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportCsv));
            this.pgbStatus = new System.Windows.Forms.ProgressBar();
            this.lblMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pgbStatus
            // 
            resources.ApplyResources(this.pgbStatus, "pgbStatus");
            this.pgbStatus.Name = "pgbStatus";
            this.pgbStatus.Step = 1;
            this.pgbStatus.UseWaitCursor = true;
            // 
            // lblMsg
            // 
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.UseWaitCursor = true;
            // 
            // ExportCsv
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pgbStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportCsv";
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.ExportCsv_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
