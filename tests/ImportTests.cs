/*
 * Creates recordings from files, either through the main window's import commands or through the
 * import forms used directly, then reads the result back with DbHandler config parameters and
 * TestDatabase.Scalar. Ui.Answering answers each form an import opens: it chooses files, types the
 * schema name and records message text, so each test checks the exact messages a user sees. Every
 * schema and temporary file is deleted in a finally block. The "Database" collection keeps these
 * tests from running alongside other tests that use the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DB;
using DevExpress.XtraGrid.Views.Grid;
using TalroRen.FileOperation;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// New recordings from files: device files on disk, the old device's CSV and a raw-data file.
    /// </summary>
    [Collection("Database")]
    public class ImportTests
    {
        /// <summary>
        /// The tests below read RECORDS.log and M0001.dat from this folder.
        /// </summary>
        private static readonly string sDeviceFolder = Path.Combine(TestDatabase.sDataFolder, "device");

        public ImportTests()
        {
            TestDatabase.Init();
        }

        [Fact]
        public void DeviceFileBecomesARecordingWithItsValues()
        {
            string sName = TestDatabase.NewSchemaName();
            List<string> messages = new List<string>();
            try
            {
                using (Main main = new Main(false))
                {
                    main.Show();
                    // The form whose type name is "DialogForm" is matched by name and answered by
                    // choosing RECORDS.log. decode forms run unanswered, and any other form is a
                    // message, recorded and answered No.
                    Ui.Answering(f =>
                    {
                        if (f is OpenDatFilesDialog)
                        {
                            GridView view = Ui.Field<GridView>(f, "gridViewFiles");
                            // Focusing row 0 picks the list's first file before OK.
                            view.FocusedRowHandle = 0;
                            Ui.Field<Button>(f, "btnOk").PerformClick();
                        }
                        else if (f is FileSelector)
                        {
                            Ui.Field<Button>(f, "btnOk").PerformClick();
                        }
                        else if (f is SelectDbName)
                        {
                            Ui.Field<TextBox>(f, "txtName").Text = sName;
                            Ui.Field<Button>(f, "btnOK").PerformClick();
                        }
                        else if (f.GetType().Name == "DialogForm")
                        {
                            Ui.ChooseFile(f, Path.Combine(sDeviceFolder, "RECORDS.log"));
                        }
                        else if (!(f is decode))
                        {
                            messages.Add(Ui.MessageText(f));
                            f.DialogResult = DialogResult.No;
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuFileNewDeviceFile"));
                    main.Close();
                }
                Assert.Equal(new[] { Properties.Resources.SwitchToChart }, messages);
                Assert.Contains(sName, DbHandler.Instance.GetSchemas());
                // The comment and the first and last timestamps come from the device file; the
                // timestamps are stored as tick counts in text.
                Assert.Equal("Compressor room A", DbHandler.Instance.GetConfigParam(sName, DbHandler.DB_COMMENT));
                Assert.Equal(new DateTime(2024, 3, 12, 8, 0, 0).Ticks.ToString(), DbHandler.Instance.GetConfigParam(sName, DbHandler.DB_TIMESTAMP_FIRST));
                Assert.Equal(new DateTime(2024, 3, 12, 11, 59, 0).Ticks.ToString(), DbHandler.Instance.GetConfigParam(sName, DbHandler.DB_TIMESTAMP_LAST));
                Assert.Equal("1", DbHandler.Instance.GetConfigParam(sName, DbHandler.DB_RECORD_ID));
                Assert.Equal(3L, TestDatabase.Scalar("SELECT COUNT(*) FROM `" + sName + "`.value"));
                // 720 rows are 3 values × 240 records.
                Assert.Equal(720L, TestDatabase.Scalar("SELECT COUNT(*) FROM `" + sName + "`.data"));
                // This is the first flow row by timestamp. The value is stored as float, so the
                // expected literal is a float.
                Assert.Equal(175.61f, (float)TestDatabase.Scalar("SELECT d.value FROM `" + sName + "`.data d JOIN `" + sName + "`.value v ON v.ValueID = d.valueID WHERE v.name = 'Flow' ORDER BY d.timestamp LIMIT 1"));
            }
            finally
            {
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }
        [Fact]
        public void Ds300CsvBecomesARecordingWithTheAcceptedColumns()
        {
            string sName = TestDatabase.NewSchemaName();
            List<string> messages = new List<string>();
            int i32Columns = 0;
            try
            {
                using (Main main = new Main(false))
                {
                    main.Show();
                    Ui.Answering(f =>
                    {
                        if (f is ImportDS300Data)
                        {
                            Ui.Field<TextBox>(f, "txtFilename").Text = Path.Combine(TestDatabase.sDataFolder, "ds300.csv");
                            Ui.Field<Button>(f, "btnStart").PerformClick();
                        }
                        else if (f is SelectDbName)
                        {
                            Ui.Field<TextBox>(f, "txtName").Text = sName;
                            Ui.Field<Button>(f, "btnOK").PerformClick();
                        }
                        else if (f is SetParam)
                        {
                            // The third column (temperature) is cancelled and so left out.
                            f.DialogResult = ++i32Columns < 3 ? DialogResult.OK : DialogResult.Cancel;
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            f.Close();
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "mnuFileImportDS300"));
                    main.Close();
                }
                Assert.Equal(new[] { "Data imported successfully." }, messages);
                Assert.Equal("Compressor station old", DbHandler.Instance.GetConfigParam(sName, DbHandler.DB_COMMENT));
                Assert.Equal(2L, TestDatabase.Scalar("SELECT COUNT(*) FROM `" + sName + "`.value"));
                // The two accepted values hold 100 data rows between them.
                Assert.Equal(100L, TestDatabase.Scalar("SELECT COUNT(*) FROM `" + sName + "`.data"));
                // Timestamps are compared as ticks through @p0, and the pressure value is picked
                // by its unit name.
                Assert.Equal(6.707f, (float)TestDatabase.Scalar("SELECT d.value FROM `" + sName + "`.data d JOIN `" + sName + "`.value v ON v.ValueID = d.valueID "
                    + "WHERE v.unitnam = 'bar' AND d.timestamp = @p0", new DateTime(2009, 4, 16, 10, 56, 26, 435).Ticks));
            }
            finally
            {
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }

        [Fact]
        public void Ds300CsvFailingThePlausibilityCheckCannotBeImported()
        {
            string sFile = Path.Combine(Path.GetTempPath(), TestDatabase.NewSchemaName() + ".csv");
            // A heading whose channel is not 1-8, I, G, E or F fails the check.
            File.WriteAllLines(sFile, File.ReadAllLines(Path.Combine(TestDatabase.sDataFolder, "ds300.csv")).Select(s => s.Replace("3:Temperature", "X:Temperature")));
            List<string> messages = new List<string>();
            bool xStartEnabled = true;
            try
            {
                using (ImportDS300Data form = new ImportDS300Data())
                {
                    form.Show();
                    Ui.Answering(f =>
                    {
                        messages.Add(Ui.MessageText(f));
                        f.Close();
                    }, () => Ui.Field<TextBox>(form, "txtFilename").Text = sFile);
                    Application.DoEvents();
                    // Read while the form still exists; the assertions run after the copy has been
                    // deleted.
                    xStartEnabled = Ui.Field<Button>(form, "btnStart").Enabled;
                }
            }
            finally
            {
                File.Delete(sFile);
            }
            Assert.Equal(new[] { string.Format(Properties.Resources.PlausiCheckFailed, NAMING.DEVICEOLD) }, messages);
            Assert.False(xStartEnabled);
        }

        [Fact]
        public void Ds300CsvInUseIsNotRead()
        {
            string sFile = Path.Combine(TestDatabase.sDataFolder, "ds300.csv");
            List<string> messages = new List<string>();
            // FileShare.None denies every other open of the file while this stream lives,
            // including the form's read.
            using (FileStream locked = new FileStream(sFile, FileMode.Open, FileAccess.Read, FileShare.None))
            using (ImportDS300Data form = new ImportDS300Data())
            {
                form.Show();
                Ui.Answering(f =>
                {
                    messages.Add(Ui.MessageText(f));
                    f.Close();
                }, () => Ui.Field<TextBox>(form, "txtFilename").Text = sFile);
                Application.DoEvents();
                // The description stays empty because the file could not be read.
                Assert.Equal(string.Empty, Ui.Field<TextBox>(form, "txtDescription").Text);
            }
            Assert.Equal(new[] { Properties.Resources.FileInUse }, messages);
        }

        [Fact]
        public void RawDataCsvIsAddedToTheOpenRecording()
        {
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.CreateRecording(sName);
            string sFile = Path.Combine(Path.GetTempPath(), sName + ".csv");
            // Two lines of five semicolon-separated fields; their first fields are 600000000
            // ticks, or 60 seconds, apart.
            File.WriteAllText(sFile, "638000000000000000;1;4.5;4;5\n638000000600000000;1;5.5;5;6\n");
            List<string> messages = new List<string>();
            try
            {
                // Raw data goes into the open recording, so the schema is made current before the
                // main window opens.
                DbHandler.Instance.ChangeDatabase(sName);
                using (Main main = new Main(false))
                {
                    main.Show();
                    Ui.Answering(f =>
                    {
                        if (f.GetType().Name == "DialogForm")
                        {
                            Ui.ChooseFile(f, sFile);
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            f.Close();
                        }
                    }, () => Ui.Click(Ui.Field<FrmMainControl>(main, "frmMainControl"), "rawDataCsvFileToolStripMenuItem"));
                    main.Close();
                }
                Assert.Equal(new[] { "Import raw data need a lot of time. Please wait.", "Import of raw data finished" }, messages);
                // 10.0 is 4.5 + 5.5, the third field of each line, summed over value ID 1.
                Assert.Equal(10.0, (double)TestDatabase.Scalar("SELECT SUM(value) FROM `" + sName + "`.data WHERE valueID = 1"));
            }
            finally
            {
                File.Delete(sFile);
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }
        [Fact]
        public void DecodeSkipsBadRecordsAndRejectsEmptyAndForeignFiles()
        {
            string sName = TestDatabase.NewSchemaName();
            string sDir = Path.Combine(Path.GetTempPath(), sName);
            Directory.CreateDirectory(sDir);
            byte[] au8 = File.ReadAllBytes(Path.Combine(sDeviceFolder, "M0001.dat"));
            // The checksum of the second record no longer matches its values.
            int i32Second = Enumerable.Range(0, au8.Length - 3).Where(i => au8[i] == '<' && au8[i + 1] == 'R' && au8[i + 2] == '=').Skip(1).First();
            // The XOR flips the lowest bit of one byte and leaves the file's length and tags
            // unchanged.
            au8[i32Second + 4] ^= 0x01;
            File.WriteAllBytes(Path.Combine(sDir, "M0001.dat"), au8);
            File.WriteAllBytes(Path.Combine(sDir, "EMPTY.dat"), new byte[0]);
            File.WriteAllText(Path.Combine(sDir, "OTHER.dat"), "<REC9999>\r\n");
            DatFileInfo info = new DatFileInfo(1, new DateTime(2024, 3, 12), new DateTime(2024, 3, 13), sName, "checked");
            List<string> messages = new List<string>();
            try
            {
                using (decode decodeFile = new decode(info, sDir, "M0001.dat", sName, true))
                {
                    Assert.True(decodeFile.IsFileValid);
                    decodeFile.ShowDialog();
                }
                // 239 of 240 records are stored for each of the three values; only the altered
                // record is skipped.
                Assert.Equal(3 * 239L, TestDatabase.Scalar("SELECT COUNT(*) FROM `" + sName + "`.data"));

                Ui.Answering(f =>
                {
                    messages.Add(Ui.MessageText(f));
                    f.Close();
                }, () => Assert.False(new decode(info, sDir, "EMPTY.dat", sName, false).IsFileValid));
                Assert.Equal(new[] { "EMPTY.dat: " + Properties.Resources.DatFileEmpty }, messages);

                // A file with no device records throws in the constructor instead of showing a
                // message.
                Assert.Throws<ArgumentException>(() => new decode(info, sDir, "OTHER.dat", sName, false));
            }
            finally
            {
                Directory.Delete(sDir, true);
                DbHandler.Instance.DeleteDatabase(sName);
            }
        }
    }
}
