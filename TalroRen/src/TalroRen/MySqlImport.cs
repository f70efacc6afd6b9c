using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TalroRen
{
    /// <summary>
    /// Imports a dump file written by MySQLDump: runs the mysql command-line client, feeds it the
    /// file on its standard input and shows that it is working until the client has ended. The
    /// dump was made with --databases, so it creates and selects its schema itself.
    /// The dialog closes by itself with OK when the client ended with exit code 0, with Abort when
    /// it failed or could not be started, and with Cancel when the user stopped it; i32ExitCode,
    /// sStdout and sStderr then hold what the client returned.
    /// </summary>
    public partial class MySqlImport : Form
    {
        /* Member Fields -------------------------------------------------------------------------------------------------- */
        /// <summary>
        /// The client is looked up like mysqldump in MySQLDump: in the working folder, then on the
        /// PATH. Without an extension Windows appends ".exe" itself.
        /// </summary>
        private const string MYSQL = "mysql";

        /// <summary>
        /// int.MinValue means that no client ran, as in MySQLDump.
        /// </summary>
        public int i32ExitCode = int.MinValue;
        public string sStdout = String.Empty;
        public string sStderr = String.Empty;

        private readonly string _sHostName;
        private readonly int _i32Port;
        private readonly string _sUsername;
        private readonly string _sPassword;
        private readonly string _sDumpFile;

        private readonly object _lock = new object();
        private readonly StringBuilder _sbStdout = new StringBuilder();
        private readonly StringBuilder _sbStderr = new StringBuilder();
        private Process _importProcess;
        private int _i32ProcessExitCode = int.MinValue;
        /* ================================================================================================================ */

        /* CTOR ----------------------------------------------------------------------------------------------------------- */
        public MySqlImport(string host, int port, string user, string password, string dumpFile)
        {
            InitializeComponent();

            _sHostName = host;
            _i32Port = port;
            _sUsername = user;
            _sPassword = password;
            _sDumpFile = dumpFile;

            lblFile.Text = dumpFile;
        }
        /* ================================================================================================================ */

        /* Member Methods ------------------------------------------------------------------------------------------------- */
        private void SanityCheck()
        {
            if (String.IsNullOrWhiteSpace(_sHostName)
                || String.IsNullOrWhiteSpace(_sUsername)
                || String.IsNullOrWhiteSpace(_sDumpFile)
                || _i32Port <= 0
                || _i32Port > ushort.MaxValue) // Port maximum is 65535
            {
                throw new ArgumentException("One or more Parameter is null or empty.");
            }

            if (!File.Exists(_sDumpFile))
            {
                throw new FileNotFoundException("The dump file does not exist.", _sDumpFile);
            }
        }

        private string GetCommandString()
        {
            StringBuilder sb = new StringBuilder();

            // Append Username
            sb.Append("--user=");
            sb.Append(MySQLDump.QuoteArgument(_sUsername));
            sb.Append(" ");

            // Append Host Name
            sb.Append("--host");
            sb.Append(" ");
            sb.Append(MySQLDump.QuoteArgument(_sHostName));
            sb.Append(" ");

            // Append Port; SanityCheck already limits it to 1..65535.
            sb.Append("--port");
            sb.Append(" ");
            sb.Append(_i32Port);

            return sb.ToString();
        }

        private ProcessStartInfo GetProcessStartInfo(string sCommandString)
        {
            // The password goes in the client's environment (MYSQL_PWD), not in its argument list.
            ProcessStartInfo psi = new ProcessStartInfo()
            {
                FileName = MYSQL,
                Arguments = sCommandString,
                RedirectStandardInput = true,   // The dump is fed through standard input.
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,        // Needed for redirecting.
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            };
            psi.EnvironmentVariables["MYSQL_PWD"] = _sPassword ?? String.Empty;
            return psi;
        }

        /// <summary>
        /// Ends the client if it is running. A partly imported schema stays as far as it got.
        /// </summary>
        private void KillProcess()
        {
            lock (_lock)
            {
                try
                {
                    if (_importProcess != null && !_importProcess.HasExited)
                    {
                        _importProcess.Kill();
                    }
                }
                catch (InvalidOperationException)
                {
                    // Ended in the meantime.
                }
                catch (Win32Exception)
                {
                    // Ending or already ended.
                }
            }
        }
        /* ================================================================================================================ */

        /* Events --------------------------------------------------------------------------------------------------------- */
        private void MySqlImport_Load(object sender, EventArgs e)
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

        private void MySqlImport_Shown(object sender, EventArgs e)
        {
            if (!bkgwImport.IsBusy)
            {
                bkgwImport.RunWorkerAsync();
            }
        }

        private void bkgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            SanityCheck();

            using (Process importProcess = new Process())
            {
                importProcess.StartInfo = GetProcessStartInfo(GetCommandString());

                // Both streams are read while the dump is written, so neither pipe can fill up and
                // block the client.
                importProcess.OutputDataReceived += importProcess_OutputDataReceived;
                importProcess.ErrorDataReceived += importProcess_ErrorDataReceived;

                importProcess.Start();
                lock (_lock)
                {
                    _importProcess = importProcess;
                }
                importProcess.BeginOutputReadLine();
                importProcess.BeginErrorReadLine();

                try
                {
                    // The file is copied as bytes; the dump sets its character set itself.
                    using (FileStream dump = File.OpenRead(_sDumpFile))
                    {
                        Stream stdin = importProcess.StandardInput.BaseStream;
                        byte[] au8Buffer = new byte[64 * 1024];
                        int i32Read;

                        while (!worker.CancellationPending && (i32Read = dump.Read(au8Buffer, 0, au8Buffer.Length)) > 0)
                        {
                            stdin.Write(au8Buffer, 0, i32Read);
                        }
                    }
                    // The end of the input ends the client.
                    importProcess.StandardInput.Close();
                }
                catch (IOException)
                {
                    // The client stopped reading: it ended on an error or was stopped. Its exit code
                    // and error output tell why.
                }

                if (worker.CancellationPending)
                {
                    KillProcess();
                }

                // Without a timeout, this also waits until the output has been read to the end.
                importProcess.WaitForExit();

                lock (_lock)
                {
                    _i32ProcessExitCode = importProcess.ExitCode;
                    _importProcess = null;
                }

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
        }

        private void importProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // e.Data is null on the final call, when the stream has ended.
            if (e.Data != null)
            {
                lock (_lock)
                {
                    _sbStdout.AppendLine(e.Data);
                }
            }
        }

        private void importProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                lock (_lock)
                {
                    _sbStderr.AppendLine(e.Data);
                }
            }
        }

        private void bkgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock (_lock)
            {
                sStdout = _sbStdout.ToString();
                sStderr = _sbStderr.ToString();
            }

            if (e.Error != null)
            {
                // Not started (no mysql client found, file missing, bad parameters).
                i32ExitCode = _i32ProcessExitCode;
                sStderr = sStderr + e.Error.Message;
                this.DialogResult = DialogResult.Abort;
            }
            else if (e.Cancelled)
            {
                i32ExitCode = _i32ProcessExitCode;
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                i32ExitCode = _i32ProcessExitCode;
                this.DialogResult = (i32ExitCode == 0) ? DialogResult.OK : DialogResult.Abort;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (bkgwImport.IsBusy)
            {
                btnCancel.Enabled = false;
                bkgwImport.CancelAsync();
                // Also ends a client that is busy with a long statement.
                KillProcess();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// While the client runs, the dialog closes only through the end of the import; a close
        /// request (Alt+F4) stops the import like Cancel.
        /// </summary>
        private void MySqlImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bkgwImport.IsBusy)
            {
                e.Cancel = true;
                if (e.CloseReason == CloseReason.UserClosing && btnCancel.Enabled)
                {
                    btnCancel_Click(sender, EventArgs.Empty);
                }
            }
        }
        /* ================================================================================================================ */
    }
}
