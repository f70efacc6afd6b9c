/*
 * Builds a mysqldump argument list for one database and runs mysqldump.exe with it, either
 * blocking until exit or returning the started process and publishing the outcome through a static
 * event. A subclass constructor must set the exe path, folder and database name, then call
 * GetCommandString, which checks the inputs, creates the folder, stores the password and returns
 * the base arguments. Each dump call copies those arguments and adds a per-call --result-file;
 * GetProcessStartInfo then hides the window, redirects output and error, and puts the stored
 * password in MYSQL_PWD. Results travel as MySQLDumpResult values holding error text, output text
 * and exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace TalroRen
{
    /// <summary>
    /// 使用 MySQLDump.exe 檔案的小工具。
    /// 透過傳入資料庫相關資訊，建立備份SQL腳本。
    /// </summary>
    class MySQLDump
    {
        /* Member Fields -------------------------------------------------------------------------------------------------- */
        private const string MYSQLDUMP = "mysqldump.exe";
        /// <summary>
        /// Left unset by this class, so subclasses must assign it before GetCommandString runs,
        /// since the sanity check rejects a blank value.
        /// </summary>
        protected string _sMySqlDumpExePath;
        /// <summary>
        /// Base arguments without the output file; each dump call appends --result-file to a copy,
        /// so this stored string stays unchanged across dumps.
        /// </summary>
        protected string _sCommandString;
        /// <summary>
        /// Written by GetCommandString and read by GetProcessStartInfo, so the command string must
        /// be built before any dump starts.
        /// </summary>
        private string _sPassword;

        protected String _sDatabaseName;
        protected String _sPath;

        /// <summary>
        /// Only the blocking path keeps its process here, and clears it once the run ends; the
        /// non-blocking path returns its process instead.
        /// </summary>
        private Process _mySqlDumpProcess;
        /// <summary>
        /// Text gathered by the data-received handlers, reset to empty at the start of each
        /// non-blocking dump and read by Process_Exited.
        /// </summary>
        private string _sProcessOutputData;
        private string _sProcessErrorData;
        /* ================================================================================================================ */

        /* Evetnts -------------------------------------------------------------------------------------------------------- */
        public static event EventHandler<Event.TEventArgs<MySQLDumpResult>> DumpCreated;
        /* ================================================================================================================ */

        /* Member Methods ------------------------------------------------------------------------------------------------- */
        protected String GetCommandString(String sHostName
                                            , int i32Port
                                            , String sDbName
                                            , String sUsername
                                            , String sPassword
                                            , String sPath
                                            , bool xSingleTransactionMode)
        {
            // Sanity Check -----------------------------------------
            SanityCheck(sHostName
                        , i32Port
                        , sDbName
                        , sUsername
                        , sPath
                        , _sMySqlDumpExePath);
            // ================================================ //

            // StringBuilder for composing the Command.
            StringBuilder sb = new StringBuilder();

            // Append Database Name
            sb.Append("--databases");
            sb.Append(" ");
            // Quoting keeps a name with spaces as one argument, e.g. my db becomes "my db".
            sb.Append(QuoteArgument(sDbName));
            sb.Append(" ");

            // Append Single-Transaction mode Condition
            if (xSingleTransactionMode)
            {
                // Asks mysqldump to dump inside one transaction so transactional tables come out
                // as a consistent snapshot.
                sb.Append("--single-transaction");
                sb.Append(" ");
            }

            // Append Routines Condition.
            sb.Append("--routines");
            sb.Append(" ");

            // Append Trggers Condition.
            sb.Append("--triggers");
            sb.Append(" ");

            // Append Username
            sb.Append("--user");
            sb.Append("=");
            sb.Append(QuoteArgument(sUsername));
            sb.Append(" ");

            // The password is handed to the process in its environment (MYSQL_PWD), not in the
            // argument list, which other users can read.
            _sPassword = sPassword;

            // Append Host Name
            sb.Append("--host");
            sb.Append(" ");
            sb.Append(QuoteArgument(sHostName));
            sb.Append(" ");

            // Append Port
            sb.Append("--port");
            sb.Append(" ");
            // The port is already range-checked by SanityCheck and has no spaces, so it is
            // appended unquoted.
            sb.Append(i32Port);
            sb.Append(" ");

            // Append Ignore (if duplicate).
            sb.Append("--insert-ignore");
            // Makes the dump write INSERT IGNORE statements, so on restore rows that clash with
            // existing keys are skipped instead of failing.
            sb.Append(" ");


            // The string ends with a space, which AppendPathToCommandString relies on. Example:
            // database shop, user root, host localhost, port 3306, no single transaction gives
            // --databases "shop" --routines --triggers --user="root" --host "localhost" --port
            // 3306 --insert-ignore followed by a space.
            return sb.ToString();
        }

        /// <summary>
        /// Wraps a value in quotes so that it is passed to the process as a single argument.
        /// </summary>
        internal static String QuoteArgument(String sValue)
        {
            // Null still yields an empty quoted pair, so the option keeps its argument slot.
            if (sValue == null)
            {
                return "\"\"";
            }

            StringBuilder sb = new StringBuilder("\"");
            // Backslashes are counted and held back because their meaning depends on what follows:
            // they need escaping only before a quote or the closing quote.
            int i32Backslashes = 0;

            foreach (char c in sValue)
            {
                if (c == '\\')
                {
                    i32Backslashes++;
                    continue;
                }

                if (c == '"')
                {
                    // Before a quote each pending backslash is doubled and one more escapes the
                    // quote; e.g. a, one backslash, a quote becomes a, three backslashes, a quote.
                    sb.Append('\\', i32Backslashes * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    // Backslashes not followed by a quote are read literally, so they are copied
                    // as they are.
                    sb.Append('\\', i32Backslashes);
                    sb.Append(c);
                }

                i32Backslashes = 0;
            }

            // Trailing backslashes are doubled so the closing quote is not escaped; e.g. C:\dir\
            // becomes "C:\dir\\".
            sb.Append('\\', i32Backslashes * 2);
            sb.Append('"');

            return sb.ToString();
        }

        /// <summary>
        /// 產生 MySql command.
        /// 
        /// </summary>
        /// <param name="sCommandString"></param>
        /// <param name="sPath"></param>
        /// <param name="sFileName"></param>
        /// <returns></returns>
        public String AppendPathToCommandString(string sCommandString, String sPath, String sFileName)
        {
            StringBuilder sb = new StringBuilder();

            // No separator is added here; the input must already end with a space, as
            // GetCommandString's output does.
            sb.Append(sCommandString);

            // Specify Destination Path and Created File Name
            sb.Append("--result-file");
            sb.Append(" ");
            sb.Append("\"");
            // Path.Combine joins folder and file name, and the surrounding quotes keep spaces in
            // the folder inside one argument.
            sb.Append(Path.Combine(sPath, sFileName));
            sb.Append("\"");

            return sb.ToString();
        }

        /// <summary>
        /// Throws ArgumentException on a blank host, database, user, folder or exe path, or a port
        /// outside 1 to 65535; the password is not checked, so an empty one passes. It also creates
        /// the output folder, so it changes the disk as well as checking.
        /// </summary>
        protected void SanityCheck(String sHostName, int i32Port, String sDbName, String sUsername, String sPath, String sMySqlDumpExePath)
        {
            // null or empty string checking
            if (String.IsNullOrWhiteSpace(sHostName)
                || String.IsNullOrWhiteSpace(sDbName)
                || String.IsNullOrWhiteSpace(sUsername)
                || String.IsNullOrWhiteSpace(sPath)
                || String.IsNullOrWhiteSpace(sMySqlDumpExePath)
                || i32Port <= 0
                || i32Port > ushort.MaxValue) // Port maximum is 65535
            {
                throw new ArgumentException("One or more Parameter is null or empty.");
            }

            // If the Desired Save path does not exists, create it.
            if (Directory.Exists(sPath) == false)
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(sPath);
            }
        }

        protected ProcessStartInfo GetProcessStartInfo(String sCommandString)
        {
            ProcessStartInfo psi = new ProcessStartInfo()
            {
                FileName = _sMySqlDumpExePath,
                RedirectStandardInput = false,
                RedirectStandardOutput = true,  // Needed for Redirecting Output Data.
                RedirectStandardError = true,   // Needed for Redirecting Error Data.
                UseShellExecute = false,        // Needed for Redirecting Output Data.
                WindowStyle = ProcessWindowStyle.Hidden,    // Hide the MySqlDump.exe process.
                Arguments = sCommandString,
                CreateNoWindow = true   //for not showing MySqlDump.ex window.
            };
            // The start info's environment begins as a copy of the current process's, so only this
            // variable is added for the child; a null password becomes an empty value.
            psi.EnvironmentVariables["MYSQL_PWD"] = _sPassword ?? String.Empty;

            return psi;
        }

        /// <summary>
        /// Blocking dump: runs mysqldump to completion on the calling thread and returns its error
        /// text, output text and exit code.
        /// </summary>
        protected MySQLDumpResult CreateDumpAndWait(String sFileName)
        {
            String sCommandString = AppendPathToCommandString(_sCommandString, _sPath, sFileName);

            if (String.IsNullOrWhiteSpace(sCommandString) == false)
            {
                try
                {
                    //以下設定需配合Process.Start來使用===========================================
                    ProcessStartInfo psi = GetProcessStartInfo(sCommandString);

                    //建立執行緒
                    _mySqlDumpProcess = Process.Start(psi);

                    //取得資料   注意順序，若調換會出問題
                    String sResult = _mySqlDumpProcess.StandardOutput.ReadToEnd();
                    String sError = _mySqlDumpProcess.StandardError.ReadToEnd();

                    //等待結束
                    _mySqlDumpProcess.WaitForExit();

                    // Get Exit Code (Result).
                    int i32ExitCode = _mySqlDumpProcess.ExitCode;

                    // 關閉及釋放資料
                    _mySqlDumpProcess.Close();
                    // ExitCode was read before this point because it is no longer available once
                    // Close releases the process.
                    _mySqlDumpProcess.Dispose();
                    // Cleared so the field never refers to a disposed process.
                    _mySqlDumpProcess = null;

                    //組成要回傳的結果
                    MySQLDumpResult result = new MySQLDumpResult(sError, sResult, i32ExitCode);
                    return result;
                }
                catch (Exception)
                {
                    // Exceptions, such as Process.Start failing to find the executable, reach the
                    // caller unchanged.
                    throw;
                }
            }
            else
            {
                // Empty texts with exit code int.MinValue signal that no process was started.
                return new MySQLDumpResult(String.Empty, String.Empty, int.MinValue);
            }
        }

        /// <summary>
        /// [Non-Blocking] function. Finished in thread
        /// Dump immediately. The Result is returned via event.
        /// (Must add event handler at Designe Stage)
        /// </summary>
        public Process CreateDumpNoWait(String sFileName)
        {
            // Setting of MySQL Command.
            String sCommandString = AppendPathToCommandString(_sCommandString, _sPath, sFileName);

            if (String.IsNullOrWhiteSpace(sCommandString) == false)
            {
                try
                {
                    // Clear previous data
                    _sProcessOutputData = String.Empty;
                    // Reset before every run so text from an earlier dump is not carried into this
                    // one's result.
                    _sProcessErrorData = String.Empty;

                    //以下設定需配合Process.Start來使用===========================================
                    Process dumpProcess = new Process();

                    // Allow to raise event.
                    dumpProcess.EnableRaisingEvents = true;

                    // Add event handler for reading Outpus stream.
                    dumpProcess.OutputDataReceived += _mySqlDumpProcess_OutputDataReceived;

                    // Add event handler for reading Error stream.
                    dumpProcess.ErrorDataReceived += _mySqlDumpProcess_ErrorDataReceived;

                    // The Event Handler while process exited.
                    dumpProcess.Exited += Process_Exited;
                    // Start info is attached after the handlers and before Start; Exited is raised
                    // only because EnableRaisingEvents was set above.
                    dumpProcess.StartInfo = GetProcessStartInfo(sCommandString);

                    // Start Dump
                    dumpProcess.Start();
                    // Returns without waiting; the result arrives later through the static
                    // DumpCreated event, raised from Process_Exited.
                    return dumpProcess;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                // Unlike the blocking variant, which returns an int.MinValue result, this path
                // throws when the command is blank.
                throw new ArgumentException("Command string must not be null or empty.");
            }
        }

        private void _mySqlDumpProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            lock (_sProcessErrorData)
            {
                // e.Data is null when the stream ends; concatenation treats that as an empty
                // string, leaving a final blank line.
                _sProcessErrorData = _sProcessErrorData + e.Data + Environment.NewLine;
            }
        }

        private void _mySqlDumpProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            lock (_sProcessOutputData)
            {
                // Insert NewLine character.
                _sProcessOutputData = _sProcessOutputData + e.Data + Environment.NewLine;
            }
        }

        /// <summary>
        /// Takes a snapshot of the shared buffers and the exit code of the process that raised the
        /// event and passes it to every DumpCreated subscriber. Because the event is static, a
        /// handler hears from the dumps of all instances and gets the instance as sender; with no
        /// subscriber the result is dropped.
        /// </summary>
        private void Process_Exited(object sender, EventArgs e)
        {
            try
            {
                // Copy the result of Process.
                string sResultString = _sProcessOutputData;
                string sErrorString = _sProcessErrorData;
                var i32ExitCode = (sender as Process).ExitCode;

                // Raise Event
                DumpCreated?.Invoke(this, new Event.TEventArgs<MySQLDumpResult>(new MySQLDumpResult(sErrorString, sResultString, i32ExitCode)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Make up a file name using DateTime format and Database Name.
        /// </summary>
        /// <returns>file name.</returns>
        public static String GetFileName(String sDatabaseName)
        {
            // Local time to the second, then the database name: yyyyMMdd_HHmmss_shop_Dump.sql for
            // database shop, so the fixed-width timestamp makes names sort in time order.
            return String.Format("{0}_{1}_Dump.sql", DateTime.Now.ToString("yyyyMMdd_HHmmss"), sDatabaseName);
        }

        protected String GetMySqlExePath()
        {
            // Returns the bare file name, not a full path, so the executable is found by the
            // operating system's search when the process starts.
            return MYSQLDUMP;
        }
        /* ================================================================================================================ */

        /* CTOR ----------------------------------------------------------------------------------------------------------- */
        public MySQLDump()
        {

        }
        /* ================================================================================================================ */
    }

    /// <summary>
    /// Result of one run; the readonly fields make it immutable after construction.
    /// </summary>
    public struct MySQLDumpResult
    {
        public readonly String sError;
        public readonly String sResult;
        public readonly int i32ExitCode;

        /// <summary>
        /// Arguments come in the order error, output, exit code, which callers such as
        /// CreateDumpAndWait follow.
        /// </summary>
        public MySQLDumpResult(String sError, String sResult, int i32ExitCode)
        {
            this.sError = sError;
            this.sResult = sResult;
            this.i32ExitCode = i32ExitCode;
        }
    }
}
