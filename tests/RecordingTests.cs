/*
 * Tests the list view's File menu against a live MySQL server: open, delete, dump export and
 * import, merge, and CSV export of recordings. Each test makes schemas with random names, shows
 * the main window and clicks one menu item inside Ui.Answering. Ui.Answering hands every modal
 * window that opens to the test's lambda, which picks grid rows, fills fields, presses buttons and
 * records message box texts. Once the window is closed, the test checks the recorded messages, the
 * settings, the schema list and the written files. A finally block drops each schema and deletes
 * each file, even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DB;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// Managing recordings from the list view's File menu: open, delete, dump export and import.
    /// </summary>
    [Collection("Database")]
    public class RecordingTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this connection setup and settings reset
        /// run before each one.
        /// </summary>
        public RecordingTests()
        {
            TestDatabase.Init();
            // The CSV test sets this to a schema that its cleanup drops, so every test is reset to
            // start with no recording chosen.
            Properties.Settings.Default.sSchemaName = string.Empty;
        }

        /// <summary>
        /// Finds the grid row showing a recording by comparing its Name column, using the loop
        /// index as the row handle that callers pass to FocusedRowHandle and SelectRow. A missing
        /// name throws, so the test fails at once instead of acting on a wrong row.
        /// </summary>
        private static int RowOf(GridView view, string sName)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                if ((string)view.GetDataRow(i)["Name"] == sName) return i;
            }
            throw new KeyNotFoundException(sName);
        }

        [Fact]
        public void OpenSwitchesToTheChosenRecordingAndTheChartView()
        {
            string sFirst = TestDatabase.NewSchemaName(), sSecond = TestDatabase.NewSchemaName();
            TestDatabase.CreateRecording(sFirst);
            TestDatabase.CreateRecording(sSecond);
            // A recording whose info lacks its comment is left out; the others still open.
            TestDatabase.Execute("DELETE FROM `" + sFirst + "`.config WHERE param = 'DB_COMMENT'");
            List<string> messages = new List<string>();
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    // The open dialog gets a focused row and OK; every other modal window is
                    // treated as a message box and recorded.
                    Ui.Answering(f =>
                    {
                        if (f is OpenDatabase)
                        {
                            GridView view = Ui.Field<GridView>(f, "gridViewFiles");
                            view.FocusedRowHandle = RowOf(view, sSecond);
                            Ui.Press(f, "btnOk");
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            // Yes accepts the question, so the main window goes on to the chart
                            // view that the later asserts look for.
                            f.DialogResult = DialogResult.Yes;
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuFileOpen"));

                    // Exactly one message is expected, the switch question, so the recording
                    // without its comment raised no message box.
                    Assert.Equal(new[] { Properties.Resources.SwitchToChart }, messages);
                    Assert.Equal(sSecond, Properties.Settings.Default.sSchemaName);
                    Assert.NotNull(Ui.Field<FrmDataControl>(main, "frmDataControl"));
                    // The status bar shows the schema name followed by " (" and more text, so only
                    // the prefix is checked.
                    Assert.StartsWith(sSecond + " (", Ui.Field<ToolStripStatusLabel>(main, "tsslblSchema").Text);
                    // Closing before the using block disposes the window lets its own closing
                    // handlers run.
                    main.Close();
                }
            }
            finally
            {
                DbHandler.Instance.DeleteDatabase(sFirst);
                DbHandler.Instance.DeleteDatabase(sSecond);
            }
        }

        [Fact]
        public void DeleteDropsTheChosenRecordingsAfterConfirmation()
        {
            string sKept = TestDatabase.NewSchemaName(), sDropped = TestDatabase.NewSchemaName(), sRefused = TestDatabase.NewSchemaName();
            foreach (string s in new[] { sKept, sDropped, sRefused }) TestDatabase.CreateRecording(s);
            List<string> questions = new List<string>();
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    Ui.Answering(f =>
                    {
                        if (f is DeleteDatabase)
                        {
                            GridView view = Ui.Field<GridView>(f, "gridViewFiles");
                            // Clearing first means only the two chosen rows are selected, whatever
                            // the grid selects when it loads.
                            view.ClearSelection();
                            view.SelectRow(RowOf(view, sDropped));
                            view.SelectRow(RowOf(view, sRefused));
                            Ui.Press(f, "btnOk");
                        }
                        else
                        {
                            string sText = Ui.MessageText(f);
                            questions.Add(sText);
                            // Only the question naming sDropped is confirmed; the one for sRefused
                            // is cancelled, so one selected recording survives.
                            f.DialogResult = sText.Contains(sDropped) ? DialogResult.OK : DialogResult.Cancel;
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuFileDelete"));
                    main.Close();
                }
                // One question per selected recording, and none for the kept one.
                Assert.Equal(2, questions.Count);
                List<string> schemas = DbHandler.Instance.GetSchemas();
                Assert.DoesNotContain(sDropped, schemas);
                Assert.Contains(sRefused, schemas);
                Assert.Contains(sKept, schemas);
            }
            finally
            {
                foreach (string s in new[] { sKept, sDropped, sRefused }) DbHandler.Instance.DeleteDatabase(s);
            }
        }

        [Fact]
        public void DumpExportWritesTheRecordingToAnSqlFile()
        {
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.CreateRecording(sName);
            string sDump = Path.Combine(Path.GetTempPath(), sName + "_Dump.sql");
            List<string> messages = new List<string>();
            string sArguments = null;
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    Ui.Answering(f =>
                    {
                        if (f is ExportDatabase)
                        {
                            GridView view = Ui.Field<GridView>(f, "gridViewFiles");
                            view.FocusedRowHandle = RowOf(view, sName);
                            // Pressing OK with an empty path first raises the directory-path
                            // message; the second press, with the real path, performs the export.
                            Ui.Field<TextBox>(f, "txtOutputPath").Text = string.Empty;
                            Ui.Press(f, "btnOk");
                            Ui.Field<TextBox>(f, "txtOutputPath").Text = sDump;
                            Ui.Press(f, "btnOk");
                            // Reads the dump runner's command string from the dialog's private
                            // fields after the export, for the password check below.
                            sArguments = Ui.Field<string>(Ui.Field<object>(f, "_mysqldump"), "_sCommandString");
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            // Message boxes are closed rather than answered, because the export's
                            // two messages ask nothing.
                            f.Close();
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "dumpTalroRenToolStripMenuItem"));
                    main.Close();
                }
                Assert.Equal(new[] { "Please provide a valid directory path.", Properties.Resources.ExportSuccessful }, messages);
                // The password is not in the dump tool's argument list, which other users can read.
                Assert.DoesNotContain(TestDatabase.sPassword, sArguments);
                string sText = File.ReadAllText(sDump);
                Assert.Contains("CREATE DATABASE", sText);
                Assert.Contains("`" + sName + "`", sText);
                // The dump must hold the recording's config row, so the check goes beyond the
                // schema's existence.
                Assert.Contains("'DB_VERSION','V1.13'", sText);
            }
            finally
            {
                File.Delete(sDump);
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }

        [Fact]
        public void DumpImportBringsARecordingBack()
        {
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.ImportDeviceFile(sName, "M0001.dat", new DateTime(2024, 3, 12), new DateTime(2024, 3, 13));
            string sDump = Path.Combine(Path.GetTempPath(), sName + "_Dump.sql");
            List<string> messages = new List<string>();
            try
            {
                // Runs mysqldump directly with --databases, so the file holds CREATE DATABASE and
                // the import restores the schema under the same name. --routines adds its stored
                // routines.
                Process dump = Process.Start(new ProcessStartInfo("mysqldump",
                    "--user=talroren --password=" + TestDatabase.sPassword + " --databases --routines --result-file=" + sDump + " " + sName) { UseShellExecute = false });
                // Waiting makes sure the file is complete before the schema it came from is
                // dropped.
                dump.WaitForExit();
                // The schema is dropped so that only the import can bring it back.
                DbHandler.Instance.DeleteDatabase(sName);
                Assert.DoesNotContain(sName, DbHandler.Instance.GetSchemas());

                using (Main main = Ui.ShowMain())
                {
                    Ui.Answering(f =>
                    {
                        if (f is ImportDatabase)
                        {
                            // A path that does not exist is tried first, to get the missing-file
                            // message before the real import.
                            Ui.Field<TextBox>(f, "txtDumpFilePath").Text = sDump + ".missing";
                            Ui.Press(f, "btnOk");
                            Ui.Field<TextBox>(f, "txtDumpFilePath").Text = sDump;
                            Ui.Press(f, "btnOk");
                        }
                        else if (!(f is MySqlImport))
                        {
                            messages.Add(Ui.MessageText(f));
                            f.Close();
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuFileImportDump"));
                    main.Close();
                }
                Assert.Equal(new[] { "Specified File not existing or you do have sufficient permissions to read the specified file." }, messages);
                Assert.Contains(sName, DbHandler.Instance.GetSchemas());
                Assert.Equal("V1.13", DbHandler.Instance.GetConfigParam(sName, DbHandler.DB_VERSION));
                // 720 is the data row count that the same one-day M0001 import gives, so every row
                // came back.
                Assert.Equal(720L, TestDatabase.Scalar("SELECT COUNT(*) FROM `" + sName + "`.data"));
            }
            finally
            {
                File.Delete(sDump);
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }
        [Fact]
        public void MergeJoinsTheRecordingsMatchingDevicesAndValues()
        {
            string sA = TestDatabase.NewSchemaName(), sB = TestDatabase.NewSchemaName(), sC = TestDatabase.NewSchemaName(), sMerged = TestDatabase.NewSchemaName();
            // Two consecutive days, so the merged time span covers both recordings.
            DateTime dtDayA = new DateTime(2024, 3, 12), dtDayB = new DateTime(2024, 3, 13);
            // A and C hold the same device and values; B holds another device.
            TestDatabase.ImportDeviceFile(sA, "M0001.dat", dtDayA, dtDayA.AddDays(1));
            TestDatabase.ImportDeviceFile(sB, "M0002.dat", dtDayB, dtDayB.AddDays(1));
            TestDatabase.ImportDeviceFile(sC, "M0001.dat", dtDayA, dtDayA.AddDays(1));
            // The devices are DS300 loggers; the merged ones keep that type.
            foreach (string s in new[] { sA, sB, sC }) TestDatabase.Execute("UPDATE `" + s + "`.device SET Typ = @p0", (byte)Modbus.E_DEV_TYP.DS300);
            List<string> messages = new List<string>();
            try
            {
                using (Main main = Ui.ShowMain())
                {
                    Ui.Answering(f =>
                    {
                        if (f is MergeDbFilesSelection)
                        {
                            // With only A selected, the first OK raises the SelectFiles message. B
                            // and C are then added and OK is pressed again.
                            GridView view = Ui.Field<GridView>(f, "gridViewMergeFiles");
                            view.ClearSelection();
                            view.SelectRow(RowOf(view, sA));
                            Ui.Press(f, "btnOk");
                            foreach (string s in new[] { sB, sC }) view.SelectRow(RowOf(view, s));
                            Ui.Press(f, "btnOk");
                        }
                        else if (f is SelectDbName)
                        {
                            Ui.Field<TextBox>(f, "txtName").Text = sMerged;
                            Ui.Press(f, "btnOK");
                        }
                        else if (!(f is Database.MergeDatabase))
                        {
                            messages.Add(Ui.MessageText(f));
                            // No declines the switch to the chart view, so the main window stays
                            // on the list view.
                            f.DialogResult = DialogResult.No;
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuFileMerge"));
                    main.Close();
                }
                Assert.Equal(new[] { Properties.Resources.SelectFiles, Properties.Resources.SwitchToChart }, messages);
                Assert.Equal(new[] { "0", "0" }, DbHandler.Instance.GetDevice(sMerged).Rows.Cast<DataRow>().Select(r => r["Typ"].ToString()));
                // Six values from the three recordings.
                Assert.Equal(6, DbHandler.Instance.GetValue(sMerged).Rows.Count);
                // Each value keeps its own name, not its device's.
                Func<string, IEnumerable<string>> names = s => DbHandler.Instance.GetValue(s).Rows.Cast<DataRow>().Select(r => r["name"].ToString()).OrderBy(n => n);
                // The merged names equal A's plus B's, so C's values are folded into A's matching
                // ones instead of added as a third set.
                Assert.Equal(names(sA).Concat(names(sB)).OrderBy(n => n), names(sMerged));
                Assert.Equal(2 * 720L + 450, TestDatabase.Scalar("SELECT COUNT(*) FROM `" + sMerged + "`.data"));
                // The first timestamp is the start of day A and the last is the end of day B, both
                // stored as tick strings.
                Assert.Equal(dtDayA.Ticks.ToString(), DbHandler.Instance.GetConfigParam(sMerged, DbHandler.DB_TIMESTAMP_FIRST));
                Assert.Equal(dtDayB.AddDays(1).Ticks.ToString(), DbHandler.Instance.GetConfigParam(sMerged, DbHandler.DB_TIMESTAMP_LAST));
            }
            finally
            {
                foreach (string s in new[] { sA, sB, sC, sMerged }) DbHandler.Instance.DeleteDatabase(s);
            }
        }
        [Fact]
        public void CsvExportWritesTheTickedChannelsOnTheTimeGrid()
        {
            string sName = TestDatabase.NewSchemaName();
            DateTime dtDay = new DateTime(2024, 3, 12);
            TestDatabase.ImportDeviceFile(sName, "M0001.dat", dtDay, dtDay.AddDays(1));
            string sCsv = Path.Combine(Path.GetTempPath(), sName + ".csv");
            try
            {
                // Pressure has a gap of more than three grid steps from 8:10 to 8:20.
                TestDatabase.Execute("DELETE FROM `" + sName + "`.data WHERE valueID = (SELECT ValueID FROM `" + sName + "`.value WHERE name = 'Pressure') AND timestamp > @p0 AND timestamp < @p1",
                    dtDay.AddHours(8).AddMinutes(10).Ticks, dtDay.AddHours(8).AddMinutes(20).Ticks);
                // The recording is chosen both in the handler and in the settings, so the main
                // window starts on it without File > Open.
                DbHandler.Instance.ChangeDatabase(sName);
                Properties.Settings.Default.sSchemaName = sName;
                using (Main main = Ui.ShowMain())
                {
                    Ui.Answering(f =>
                    {
                        if (f is ExportDataRaw)
                        {
                            GridView view = Ui.Field<GridView>(f, "gridView");
                            // Ticks the channel rows at indexes 0 and 2, the two channels the CSV
                            // must contain.
                            foreach (int i in new[] { 0, 2 }) view.GetDataRow(i)["CheckBox"] = true;
                            // A one-hour span from 8:00 to 9:00, which on a one-minute grid gives
                            // 61 rows with both ends included.
                            Ui.Field<DevExpress.XtraEditors.DateEdit>(f, "dateTimePickerFrom").DateTime = dtDay.AddHours(8);
                            Ui.Field<DevExpress.XtraEditors.DateEdit>(f, "dateTimePickerTo").DateTime = dtDay.AddHours(9);
                            Ui.Press(f, "btnExport");
                            // The export dialog stays open after exporting, so it is closed here
                            // to let the menu click return.
                            f.Close();
                        }
                        else if (f.GetType().Name == "DialogForm")
                        {
                            // The dialog opened by the export is Mono's file dialog; the CSV path
                            // is entered into it.
                            Ui.ChooseFile(f, sCsv);
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "dataAsCsvToolStripMenuItem"));
                    main.Close();
                }
                // Version, time span and header lines, then a row per minute from the start on,
                // each holding the stored values of the ticked channels at that time.
                string[] asLines = File.ReadAllLines(sCsv, System.Text.Encoding.GetEncoding(1252));
                // Three leading lines plus the 61 minute rows from 8:00 through 9:00.
                Assert.Equal(3 + 61, asLines.Length);
                Assert.StartsWith("3/12/2024 8:00:00 AM;", asLines[3]);
                // The time column plus one column for each of the two ticked channels.
                Assert.Equal(3, asLines[2].Split(';').Length);
                Assert.EndsWith("Flow [m³/h]", asLines[2].Split(';')[1]);
                Assert.Equal(new[] { "181,41", "6,904" }, asLines[4].Split(';').Skip(1));
                Assert.Equal(new[] { "245,81", "6,509" }, asLines[63].Split(';').Skip(1));
                Assert.Equal(new[] { "215,26", "NaN" }, asLines[18].Split(';').Skip(1));
            }
            finally
            {
                // File.Delete does not throw when the file was never written, so cleanup still
                // reaches the schema drop.
                File.Delete(sCsv);
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }
    }
}
