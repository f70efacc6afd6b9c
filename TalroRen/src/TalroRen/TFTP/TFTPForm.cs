/*
 * Shows the progress of a TFTPClient transfer as lines appended to a status text box. The
 * constructor subscribes to the client's five events, and each handler appends a line. Showing the
 * form sets xRun and clears the text. The finish, failure and disconnect events clear xRun again,
 * which ends the wait loop in bkgwTFTP_DoWork.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalroRen.TFTP
{
    internal partial class TFTPForm : Form
    {
        private TFTPClient _tftp;
        /// <summary>
        /// True while a transfer is in progress; it is set when the form becomes visible and
        /// cleared by any of the three ending events.
        /// </summary>
        private bool xRun;

        public TFTPForm(TFTPClient tftp)
        {
            this._tftp = tftp;
            _tftp.Connected += new TFTPClient.ConnectedHandler(_tftp_Connected);
            _tftp.Transferring += new TFTPClient.TransferringHandler(_tftp_Transferring);
            _tftp.TransferFinished += new TFTPClient.TransferFinishedHandler(_tftp_TransferFinished);
            _tftp.TransferFailed += new TFTPClient.TransferFailedHandler(_tftp_TransferFailed);
            _tftp.Disconnected += new TFTPClient.DisconnectedHandler(_tftp_Disconnected);
            InitializeComponent();
        }

        /// <summary>
        /// Sleeps in 500 ms steps until xRun is cleared, so it returns at most about half a second
        /// after the transfer ends.
        /// </summary>
        private void bkgwTFTP_DoWork(object sender, DoWorkEventArgs e)
        {
            while (this.xRun)
            {
                System.Threading.Thread.Sleep(500);
            }
        }

        void _tftp_Connected()
        {
            txtStatus.Text += "Device connected.\r\n";
            // Update forces an immediate repaint so each line appears without waiting for the
            // message loop.
            this.Update();
        }

        void _tftp_Transferring(string sFile)
        {
            string sStatus = string.Format("Transfer data {0} ...\r\n", sFile);
            txtStatus.Text += sStatus;
            this.Update();
        }

        void _tftp_TransferFinished()
        {
            txtStatus.Text += "Transfer finished.\r\n";
            this.Update();
            xRun = false;
        }

        void _tftp_TransferFailed()
        {
            txtStatus.Text += "\r\nTransfer failed.\r\n";
            this.Update();
            xRun = false;
        }

        void _tftp_Disconnected()
        {
            txtStatus.Text += "Device disconnected.\r\n";
            this.Update();
            xRun = false;
        }

        private void TFTPForm_VisibleChanged(object sender, EventArgs e)
        {
            // Only showing the form resets the state; hiding it leaves the log and the flag as
            // they are.
            if (this.Visible)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.xRun = true;
                txtStatus.Text = string.Empty;
            }
        }

        private void TFTPForm_Load(object sender, EventArgs e)
        {
            this.Icon = NAMING.ICON;
        }
    }
}
