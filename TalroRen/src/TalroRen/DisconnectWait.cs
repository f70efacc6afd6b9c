/*
 * Shows a fixed wait window with one label inside a group box. ControlBox is off, so the title bar
 * has no close button.
 */
namespace TalroRen
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class DisconnectWait
    {
        #region Konstruktor

        /// <summary>
        /// Once shown, the Load handler in the other part sets the window icon.
        /// </summary>
        public DisconnectWait()
        {
            InitializeComponent();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisconnectWait));
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.grpWarning = new System.Windows.Forms.GroupBox();
            this.grpWarning.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPleaseWait
            // 
            resources.ApplyResources(this.lblPleaseWait, "lblPleaseWait");
            this.lblPleaseWait.Name = "lblPleaseWait";
            // 
            // grpWarning
            // 
            resources.ApplyResources(this.grpWarning, "grpWarning");
            this.grpWarning.Controls.Add(this.lblPleaseWait);
            this.grpWarning.Name = "grpWarning";
            this.grpWarning.TabStop = false;
            // 
            // DisconnectWait
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.grpWarning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DisconnectWait";
            this.Load += new System.EventHandler(this.DisconnectWait_Load);
            this.grpWarning.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.GroupBox grpWarning;
    }
}
