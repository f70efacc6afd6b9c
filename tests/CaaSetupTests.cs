/*
 * Drives the compressed-air set-up through its real forms and checks what reaches the database,
 * the grid's DataTable or the catalogue files. Each test shows a form, pumps the message loop with
 * Application.DoEvents, and uses Ui.Answering: the first delegate answers each form that opens
 * while the second delegate runs. Tests that touch a recording get a new schema, switch the shared
 * DbHandler to it and drop it in finally. Catalogue tests empty the user's catalogue folder before
 * and after, so each starts from the shipped files. The xUnit collection keeps these tests from
 * running in parallel with others in the same collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DB;
using Xunit;

namespace TalroRen.Tests
{
    /// <summary>
    /// The compressed-air analysis set-up: common settings, compressors and their virtual channels, the compressor catalogue.
    /// </summary>
    [Collection("Database")]
    public class CaaSetupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so TestDatabase.Init runs before every test.
        /// </summary>
        public CaaSetupTests()
        {
            TestDatabase.Init();
        }

        /// <summary>An empty recording, opened as the program opens one.</summary>
        private static string OpenRecording()
        {
            // A fresh name keeps tests from sharing or overwriting a schema.
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.CreateRecording(sName);
            // DbHandler is a singleton, so this switch affects every form opened afterwards. The
            // settings value below is set to the same name.
            DbHandler.Instance.ChangeDatabase(sName);
            Properties.Settings.Default.sSchemaName = sName;
            // The name is returned so the caller can drop the schema in its finally block.
            return sName;
        }

        /// <summary>The user's catalogue folder emptied, so the catalogue starts from the copies shipped with the program.</summary>
        private static void ClearCatalogue()
        {
            // The folder stays: Mono's file dialogs remember the last folder they showed, and a missing one stops them.
            Directory.CreateDirectory(DEF.PATH_CDB);
            // Only files directly in the folder are deleted; subfolders and their contents stay.
            foreach (string sFile in Directory.GetFiles(DEF.PATH_CDB)) File.Delete(sFile);
        }

        /// <summary>
        /// Returns the grid's rows for one catalogue type, or null when the grid's data source is
        /// not a DataTable, as happens when the catalogue is refused. Any dialog raised while the
        /// catalogue loads has its text added to messages, so an empty list means none appeared.
        /// </summary>
        private static DataTable ShowCatalogue(E_CAA_TYPE eType, List<string> messages)
        {
            DataTable dtRows = null;
            Ui.Answering(form => { messages.Add(Ui.MessageText(form)); form.Close(); }, () =>
            {
                using (ComprDB frm = new ComprDB(eType))
                {
                    frm.Show();
                    // DoEvents lets the form's load handling run before the grid is read.
                    Application.DoEvents();
                    // The "as" cast yields null instead of throwing when nothing was bound.
                    dtRows = Ui.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControlCompr").DataSource as DataTable;
                    frm.Close();
                }
            });
            return dtRows;
        }

        /// <summary>
        /// The common-settings dialog opened from the menu is filled in and confirmed. The test
        /// then checks the values from a new SettingsDb.
        /// </summary>
        [Fact]
        public void CommonSettingsAreKeptInTheRecording()
        {
            string sName = OpenRecording();
            try
            {
                using (AnalysisCAA frm = new AnalysisCAA(sName))
                {
                    frm.Show();
                    Application.DoEvents();
                    // This handler runs against the dialog opened by the menu click passed as the
                    // second delegate.
                    Ui.Answering(form =>
                    {
                        Ui.Field<TextBox>(form, "txtCurrency").Text = "EUR";
                        Ui.Field<NumericUpDown>(form, "nudHrsPerYear").Value = 6000;
                        Ui.Field<Button>(form, "btnOK").PerformClick();
                    }, () => Ui.Click(frm, "mnuExtrasConfigCommon"));
                    frm.Close();
                }
                // SettingsDb writes its row back when it is finalized.
                GC.Collect();
                // Collect alone only queues finalizers. Without this wait, the new SettingsDb
                // below could read the row before it is written back.
                GC.WaitForPendingFinalizers();

                // A new instance reads the stored row again rather than reusing the form's object.
                SettingsDb settings = new SettingsDb();
                Assert.Equal("EUR", settings.Currency);
                Assert.Equal(6000, settings.HoursPerYear);
            }
            finally
            {
                // The schema is dropped even when an assertion fails.
                TestDatabase.Execute("DROP DATABASE IF EXISTS " + sName);
            }
        }

        [Fact]
        public void CatalogueStartsFromTheShippedFilesOfEachType()
        {
            // With the folder empty, each type must fall back to its shipped file.
            ClearCatalogue();
            try
            {
                List<string> messages = new List<string>();
                // All three calls share one list, so a dialog from any type fails the Empty check.
                DataTable dtScrew = ShowCatalogue(E_CAA_TYPE.FullLoad, messages);
                DataTable dtPiston = ShowCatalogue(E_CAA_TYPE.Piston, messages);
                DataTable dtVarSpeed = ShowCatalogue(E_CAA_TYPE.VariableSpeed, messages);

                Assert.Empty(messages);
                // The shipped screw file gives two entries; the later tests build on this count.
                Assert.Equal(2, dtScrew.Rows.Count);
                Assert.Equal("Screw 30 kW", dtScrew.Rows[0]["ManufactorDescr"]);
                Assert.Equal(9.5, Convert.ToDouble(dtScrew.Rows[1]["Delivery"]));
                Assert.Equal(2, dtPiston.Rows.Count);
                Assert.Single(dtVarSpeed.Rows);
                Assert.Equal(6.2, Convert.ToDouble(dtVarSpeed.Rows[0]["Max_Delivery"]));
                // Showing the catalogue leaves a user copy of the screw file in the catalogue
                // folder.
                Assert.True(File.Exists(DEF.CDB_SCREW));
            }
            finally
            {
                ClearCatalogue();
            }
        }

        [Fact]
        public void CompressorsFromTheCatalogueGetTheirVirtualChannels()
        {
            ClearCatalogue();
            string sName = TestDatabase.NewSchemaName();
            // The recording is built from a device file over the day from 12 to 13 March. It
            // supplies the logger and its flow channel.
            TestDatabase.ImportDeviceFile(sName, "M0001.dat", new DateTime(2024, 3, 12), new DateTime(2024, 3, 13));
            try
            {
                DbHandler.Instance.ChangeDatabase(sName);
                Properties.Settings.Default.sSchemaName = sName;
                // A power channel on the logger: load (35 kW) and stop (8 kW) every quarter hour.
                DataRow flow = DbHandler.Instance.GetValuesCAA_Flow().Rows[0];
                // The first flow row gives both the device used for the new power channels and the
                // flow ID expected on the compressor.
                int i32DeviceID = Convert.ToInt32(flow["deviceID"]);
                int i32FlowID = Convert.ToInt32(flow["valueID"]);
                // InsertValue returns the new channel's ID, which the catalogue entry is later
                // bound to.
                int i32PowerID = DbHandler.Instance.InsertValue("Power", i32DeviceID, 0, (byte)Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATT, "kW", 0, 0, 0, 0, 9, "P1");
                DbHandler.Instance.InsertSeriesProperties(i32PowerID, DevExpress.XtraCharts.DashStyle.Solid, 0xFF0000, DevExpress.XtraCharts.MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
                // Eight samples at 08:00, 08:15 … 09:45. Even i gives 35 kW, odd i gives 8 kW, so
                // row 0 is load and row 1 is stop.
                for (int i = 0; i < 8; i++)
                {
                    float fPower = i % 2 == 0 ? 35f : 8f;
                    DbHandler.Instance.InsertData(i32PowerID, new DateTime(2024, 3, 12, 8, 0, 0).AddMinutes(15 * i), fPower, fPower, fPower);
                }
                // A second compressor of another type on its own power channel: 20 kW and 3 kW.
                int i32Power2ID = DbHandler.Instance.InsertValue("Power 2", i32DeviceID, 0, (byte)Modbus.E_UNIT_IDX.UNIT_IDX_KILOWATT, "kW", 0, 0, 0, 0, 10, "P2");
                DbHandler.Instance.InsertSeriesProperties(i32Power2ID, DevExpress.XtraCharts.DashStyle.Solid, 0x00FF00, DevExpress.XtraCharts.MarkerKind.Square, 2, E_DB_VALUE_KIND.None, true, false, 100, false);
                // Same timestamps as the first channel: even i gives 20 kW, odd i gives 3 kW.
                for (int i = 0; i < 8; i++)
                {
                    float fPower = i % 2 == 0 ? 20f : 3f;
                    DbHandler.Instance.InsertData(i32Power2ID, new DateTime(2024, 3, 12, 8, 0, 0).AddMinutes(15 * i), fPower, fPower, fPower);
                }
                List<string> messages = new List<string>();
                // These are filled inside the dialog handler and asserted only after the form has
                // closed. i32Left starts at -1 so an unset count cannot pass as 0.
                DataRow added = null, added2 = null, added3 = null;
                object[] aStored3 = null, aEdited3 = null;
                DataTable dtCurrent = null, dtCurrent2 = null, dtCurrent3 = null;
                string[] aType1Boxes = null, aType1BoxesAfterPiston = null;
                int i32Left = -1;
                using (AnalysisCAA frm = new AnalysisCAA(sName))
                {
                    frm.Show();
                    Application.DoEvents();
                    // Handles three kinds of form. The compressor configuration runs the whole
                    // script. The catalogue opened by each Add is confirmed with its focused
                    // entry. Any other form is taken as a message, recorded and confirmed with OK.
                    Ui.Answering(f =>
                    {
                        if (f is ConfigCAACompressor)
                        {
                            ComboBox cbPower = Ui.Field<ComboBox>(f, "cbType1Pwr");
                            // The power channel is chosen before Add.
                            cbPower.SelectedValue = i32PowerID;
                            Ui.Field<Button>(f, "btnAddType1").PerformClick();
                            // The channel is chosen again after Add, so the accepted compressor is
                            // bound to this channel whatever Add left in the box.
                            cbPower.SelectedValue = i32PowerID;
                            Ui.Field<Button>(f, "btnAcceptType1").PerformClick();
                            DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewType1");
                            added = view.GetFocusedDataRow();
                            // The virtual current is read now, while the compressor still exists;
                            // the delete below removes it.
                            dtCurrent = DbHandler.Instance.GetData(Convert.ToInt32(added[(int)E_CAA_TYPE1.CurrentID]));

                            // This is a snapshot of the three Type 1 text boxes, to show that
                            // adding a piston compressor leaves them untouched.
                            Func<string[]> type1Boxes = () => new[] { "txtType1Name", "txtType1Manufact", "txtType1ManufactDescr" }.Select(b => Ui.Field<TextBox>(f, b).Text).ToArray();
                            aType1Boxes = type1Boxes();

                            // Switching the tab and pumping messages lets the page's controls
                            // process the change before they are used.
                            Ui.Field<TabControl>(f, "tabTypeOfCompressor").SelectedIndex = 1;
                            Application.DoEvents();
                            ComboBox cbPower2 = Ui.Field<ComboBox>(f, "cbType2Pwr");
                            cbPower2.SelectedValue = i32Power2ID;
                            Ui.Field<Button>(f, "btnAddType2").PerformClick();
                            aType1BoxesAfterPiston = type1Boxes();
                            cbPower2.SelectedValue = i32Power2ID;
                            Ui.Field<Button>(f, "btnAcceptType2").PerformClick();
                            added2 = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewType2").GetFocusedDataRow();
                            // The null check keeps a failed accept from throwing inside the
                            // handler. The asserts then report it together with the collected
                            // messages.
                            if (added2 != null) dtCurrent2 = DbHandler.Instance.GetData(Convert.ToInt32(added2[(int)E_CAA_TYPE2.CurrentID]));

                            Ui.Field<TabControl>(f, "tabTypeOfCompressor").SelectedIndex = 2;
                            Application.DoEvents();
                            ComboBox cbPower3 = Ui.Field<ComboBox>(f, "cbType3Pwr");
                            cbPower3.SelectedValue = i32Power2ID;
                            Ui.Field<Button>(f, "btnAddType3").PerformClick();
                            cbPower3.SelectedValue = i32Power2ID;
                            Ui.Field<Button>(f, "btnAcceptType3Charac").PerformClick();
                            added3 = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewType3").GetFocusedDataRow();
                            if (added3 != null) dtCurrent3 = DbHandler.Instance.GetData(Convert.ToInt32(added3[(int)E_CAA_TYPE3.CurrentID]));
                            // Edited and accepted with no change: its compr_para_type3 values (Pwr on) stay; the virtual channels are made anew.
                            Func<object[]> type3Values = () => { DataTable dt = DbHandler.Instance.GetCompr_Para_Type3(); return dt.Rows[0].ItemArray.Skip(dt.Columns["Pwr"].Ordinal).ToArray(); };
                            // Skipping to Pwr's ordinal leaves out the leading columns, which the
                            // re-accept is expected to replace.
                            aStored3 = type3Values();
                            // An edit of the unload cos phi is rejected first: the fields show the stored compressor again.
                            Ui.Field<Button>(f, "btnEditType3").PerformClick();
                            Ui.Field<NumericUpDown>(f, "nudType3CosPhiEmpty").Value = 0.47m;
                            Ui.Field<Button>(f, "btnRejectType3Charac").PerformClick();
                            // Then Edit and Accept without changes. The values must match the
                            // snapshot taken before.
                            Ui.Field<Button>(f, "btnEditType3").PerformClick();
                            Ui.Field<Button>(f, "btnAcceptType3Charac").PerformClick();
                            aEdited3 = type3Values();
                            Ui.Field<TabControl>(f, "tabTypeOfCompressor").SelectedIndex = 0;
                            Application.DoEvents();
                            // Delete raises a question, which the else branch answers with OK.
                            // i32Left then counts the rows still in the Type 1 grid.
                            Ui.Field<Button>(f, "btnDeleteType1").PerformClick();
                            i32Left = view.RowCount;
                            // Closing the configuration form ends the dialog that the menu click
                            // opened.
                            f.Close();
                        }
                        else if (f is ComprDB)
                        {
                            // The catalogue's Ok takes the focused entry; the first one is
                            // expected here, "Screw 30 kW".
                            Ui.Field<Button>(f, "btnOk").PerformClick();
                        }
                        else
                        {
                            messages.Add(Ui.MessageText(f));
                            // Setting DialogResult closes the modal message box as if OK had been
                            // pressed.
                            f.DialogResult = DialogResult.OK;
                        }
                    }, () => Ui.Click(frm, "mnuExtrasConfigCompressor"));
                    frm.Close();
                }

                // The warnings before each catalogue, then the question before the delete.
                Assert.Equal(4, messages.Count);
                // The first message is the warning shown before the first catalogue opens.
                Assert.Equal(Properties.Resources.AddComprXML, messages[0]);
                // The messages are joined into the failure text, so a missing row shows which
                // dialog got in the way.
                Assert.True(added != null, string.Join(" / ", messages));
                Assert.Equal("Example", added[(int)E_CAA_TYPE1.Manufact]);
                Assert.Equal("Screw 30 kW", added[(int)E_CAA_TYPE1.ManufactDescr]);
                Assert.Equal(i32PowerID, Convert.ToInt32(added[(int)E_CAA_TYPE1.EnergyID]));
                Assert.Equal(8, dtCurrent.Rows.Count);
                // 35 kW at 400 V and cos phi 0.86 on three phases: 58.7 A; 8 kW at cos phi 0.4: 28.9 A.
                Assert.Equal(58.7, Convert.ToDouble(dtCurrent.Rows[0]["value"]), 1);
                // Trace: 8000 / (692.8 · 0.4) = 8000 / 277.1 ≈ 28.87.
                Assert.Equal(28.9, Convert.ToDouble(dtCurrent.Rows[1]["value"]), 1);
                // The logger's flow channel is taken over as the compressor's flow.
                Assert.Equal(i32FlowID, Convert.ToInt32(added[(int)E_CAA_TYPE1.FlowID]));
                // The piston compressor keeps the catalogue's load power (8.2 kW) and gets its current only under load:
                // 20 kW at 400 V and cos phi 0.83 on three phases: 34.8 A.
                Assert.Equal("Piston 7.5 kW", added2[(int)E_CAA_TYPE2.ManufactDescr]);
                // FkW comes from the catalogue entry, not from the 20 kW measured on the channel.
                Assert.Equal(8.2, Convert.ToDouble(added2[(int)E_CAA_TYPE2.FkW]), 2);
                Assert.Equal(8, dtCurrent2.Rows.Count);
                // Trace: 20000 / (692.8 · 0.83) = 20000 / 575.0 ≈ 34.78. The stop sample in row 1
                // gives 0.
                Assert.Equal(34.8, Convert.ToDouble(dtCurrent2.Rows[0]["value"]), 1);
                Assert.Equal(0.0, Convert.ToDouble(dtCurrent2.Rows[1]["value"]));
                // The piston from the catalogue fills the Type 2 boxes only.
                Assert.Equal(aType1Boxes, aType1BoxesAfterPiston);
                // The variable-speed compressor on the same power channel gets its own virtual current.
                Assert.True(added3 != null, string.Join(" / ", messages));
                Assert.Equal("Variable speed 37 kW", added3[(int)E_CAA_TYPE3.ManufactDescr]);
                // Its stop cos phi (1 from the catalogue, 0.9 under load) is stored as shown; an edit with no change keeps every value.
                Assert.Equal(1.0, Convert.ToDouble(added3[(int)E_CAA_TYPE3.Scos]));
                Assert.Equal(aStored3, aEdited3);
                Assert.Equal(8, dtCurrent3.Rows.Count);
                // Deleted with its virtual channels; the logger's power channel stays.
                Assert.Equal(0, i32Left);
                Assert.Empty(DbHandler.Instance.GetData(Convert.ToInt32(added[(int)E_CAA_TYPE1.CurrentID])).Rows);
                // All eight samples of the measured power channel remain.
                Assert.Equal(8, DbHandler.Instance.GetData(i32PowerID).Rows.Count);
            }
            finally
            {
                ClearCatalogue();
                // The catalogue is cleared before the schema is dropped, so both run even if one
                // test step failed.
                TestDatabase.Execute("DROP DATABASE IF EXISTS " + sName);
            }
        }

        [Fact]
        public void CatalogueEntryAddedCopiedDeletedExportedAndImported()
        {
            ClearCatalogue();
            // The first entry's index is written with a leading zero; the list reads it as 1.
            File.WriteAllText(DEF.CDB_SCREW, File.ReadAllText(DEF.CDB_SCREW_DEFAULT).Replace("<Index value=\"1\" />", "<Index value=\"01\" />"));
            // NewSchemaName only serves as a unique file name in the temp folder.
            string sImport = Path.Combine(Path.GetTempPath(), TestDatabase.NewSchemaName() + ".xml");
            string sExport = Path.Combine(Path.GetTempPath(), TestDatabase.NewSchemaName() + ".xml");
            // The handler captures sChoose, so reassigning it before the import changes the file
            // the next file dialog gets.
            string sChoose = sExport;
            try
            {
                List<string> messages = new List<string>();
                using (ComprDB frm = new ComprDB(E_CAA_TYPE.FullLoad))
                {
                    frm.Show();
                    Application.DoEvents();
                    DevExpress.XtraGrid.GridControl grid = Ui.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControlCompr");
                    DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridViewCompr");
                    Func<DataTable> rows = () => (DataTable)grid.DataSource;
                    Ui.Answering(f =>
                    {
                        // The first Accept has no manufacturer. The refusal message it raises is
                        // recorded by the branch below, and the dialog stays open for the second
                        // Accept.
                        if (f is Compressor.ComprDBAddComp1)
                        {
                            // Without a manufacturer the entry is refused and the dialog stays.
                            Ui.Field<Button>(f, "btnAcceptType1").PerformClick();
                            Ui.Field<TextBox>(f, "txtType1Manufact").Text = "Acme";
                            Ui.Field<TextBox>(f, "txtType1ManufactDescr").Text = "Acme 22";
                            Ui.Field<NumericUpDown>(f, "nudType1ComprFlow").Value = 3.7m;
                            Ui.Field<Button>(f, "btnAcceptType1").PerformClick();
                            // A dialog still open after a valid Accept is recorded in messages.
                            Ui.NoteIfStillOpen(f, messages);
                        }
                        else if (Ui.MessageText(f) != null)
                        {
                            messages.Add(Ui.MessageText(f));
                            f.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // Any form that is neither the entry dialog nor a message is taken to
                            // be a file dialog and given sChoose.
                            Ui.ChooseFile(f, sChoose);
                        }
                    }, () =>
                    {
                        // The shipped entries are indexed 1 ("01") and 2. The new entry gets 3,
                        // which shows the leading zero was read as 1.
                        Ui.Click(frm, "mnuEditAdd");
                        Assert.Equal(3, rows().Rows.Count);
                        Assert.Equal("3", rows().Rows[2]["Index"].ToString());
                        Assert.Equal("Acme 22", rows().Rows[2]["ManufactorDescr"]);
                        Assert.Equal(3.7, Convert.ToDouble(rows().Rows[2]["Delivery"]));

                        view.FocusedRowHandle = 2;
                        // A copy of the focused third row gets the next index, 4.
                        Ui.Click(frm, "mnuEditCopy");
                        Assert.Equal(4, rows().Rows.Count);
                        Assert.Equal("4", rows().Rows[3]["Index"].ToString());
                        Assert.Equal("Acme 22", rows().Rows[3]["ManufactorDescr"]);

                        view.FocusedRowHandle = 0;
                        // The delete question is confirmed by the message branch, and the second
                        // shipped entry moves to the top.
                        Ui.Click(frm, "mnuEditDelete");
                        Assert.Equal(3, rows().Rows.Count);
                        Assert.Equal("Screw 55 kW", rows().Rows[0]["ManufactorDescr"]);

                        Ui.Click(frm, "mnuFileExport");
                        // An export identical to the user's file shows the file was saved after
                        // each add, copy and delete.
                        Assert.Equal(File.ReadAllText(DEF.CDB_SCREW), File.ReadAllText(sExport));

                        // A piston catalogue is refused for the screw compressors.
                        sChoose = sImport;
                        // File.Copy throws if the target exists; the temp name is new, so it does
                        // not.
                        File.Copy(DEF.CDB_PISTON_DEFAULT, sImport);
                        Ui.Click(frm, "mnuFileImport");
                        // The refused import leaves the three rows unchanged.
                        Assert.Equal(3, rows().Rows.Count);
                    });
                    frm.Close();
                }

                // The refusal of the entry without a manufacturer is the first message. Only the
                // start of the delete question is compared, and the import refusal comes last.
                Assert.Equal(Properties.Resources.AddManufacturer, messages[0]);
                Assert.StartsWith(Properties.Resources.DeleteCompressor, messages[1]);
                Assert.Equal(Properties.Resources.NoValidComprType, messages[messages.Count - 1]);
                // The saved user file still holds the added entry after the grid changes.
                Assert.Contains("Acme 22", File.ReadAllText(DEF.CDB_SCREW));
            }
            finally
            {
                ClearCatalogue();
                // File.Delete does not throw for a missing file, so this also works when a test
                // stopped before the temp files were written.
                File.Delete(sImport);
                File.Delete(sExport);
            }
        }

        /// <summary>Runs the action on a shown catalogue; each entry dialog gets a name, the field changes and Accept.</summary>
        private static DataTable EditCatalogue(E_CAA_TYPE eType, string sPrefix, string sAccept, Action<Form> change, Action<ComprDB> action, List<string> messages)
        {
            // Returns the catalogue's rows after the action has run. Only the changes passed in
            // differ between the three types.
            using (ComprDB frm = new ComprDB(eType))
            {
                frm.Show();
                Application.DoEvents();
                Ui.Answering(f =>
                {
                    // Message boxes are recognised by having message text; they are recorded and
                    // closed.
                    if (Ui.MessageText(f) != null)
                    {
                        messages.Add(Ui.MessageText(f));
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                    // The prefix builds the control names, for example "txtType2Manufact" for
                    // piston entries.
                    Ui.Field<TextBox>(f, "txt" + sPrefix + "Manufact").Text = "Acme";
                    change(f);
                    Ui.Field<Button>(f, sAccept).PerformClick();
                    // A valid Accept closes the dialog; one left open is noted and cancelled.
                    Ui.NoteIfStillOpen(f, messages);
                }, () => action(frm));
                // A direct cast is used here, so a grid without a DataTable throws rather than
                // returning null.
                DataTable dtRows = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControlCompr").DataSource;
                frm.Close();
                return dtRows;
            }
        }

        [Fact]
        public void CatalogueEntriesOfEachTypeAreAddedAndEdited()
        {
            ClearCatalogue();
            try
            {
                List<string> messages = new List<string>();
                // Piston entry added: the manufacturer comes from EditCatalogue and the
                // description from this delegate.
                DataTable dtPiston = EditCatalogue(E_CAA_TYPE.Piston, "Type2", "btnAcceptType2",
                    f => Ui.Field<TextBox>(f, "txtType2ManufactDescr").Text = "Acme P", frm => Ui.Click(frm, "mnuEditAdd"), messages);
                DataTable dtVarSpeed = EditCatalogue(E_CAA_TYPE.VariableSpeed, "Type3", "btnAcceptType3Charac",
                    f => { Ui.Field<TextBox>(f, "txtType3ManufactDescr").Text = "Acme V"; Ui.Field<NumericUpDown>(f, "nudType3MaxFlow").Value = 7.5m; },
                    frm => Ui.Click(frm, "mnuEditAdd"), messages);
                // Edit acts on the focused row, which the asserts expect to be the first screw
                // entry.
                DataTable dtScrew = EditCatalogue(E_CAA_TYPE.FullLoad, "Type1", "btnAcceptType1",
                    f => Ui.Field<NumericUpDown>(f, "nudType1ComprFlow").Value = 6.1m, frm => Ui.Click(frm, "mnuEditEdit"), messages);

                Assert.Empty(messages);
                // Two shipped piston entries plus the added one make three, so the new entry is in
                // row 2.
                Assert.Equal(3, dtPiston.Rows.Count);
                Assert.Equal("Acme P", dtPiston.Rows[2]["ManufactorDescr"]);
                // The single shipped variable-speed entry plus the added one make two.
                Assert.Equal(2, dtVarSpeed.Rows.Count);
                Assert.Equal("Acme V", dtVarSpeed.Rows[1]["ManufactorDescr"]);
                Assert.Equal(7.5, Convert.ToDouble(dtVarSpeed.Rows[1]["Max_Delivery"]));
                // The first screw entry is changed in place and keeps its index.
                Assert.Equal(2, dtScrew.Rows.Count);
                Assert.Equal("1", dtScrew.Rows[0]["Index"].ToString());
                Assert.Equal("Acme", dtScrew.Rows[0]["Manufactor"]);
                Assert.Equal(6.1, Convert.ToDouble(dtScrew.Rows[0]["Delivery"]));
            }
            finally
            {
                ClearCatalogue();
            }
        }

        [Fact]
        public void InvalidCatalogueIsRefusedWithItsErrorsLogged()
        {
            ClearCatalogue();
            try
            {
                Directory.CreateDirectory(DEF.PATH_CDB);
                // A non-numeric pressure makes the screw file fail validation when the catalogue
                // loads.
                File.WriteAllText(DEF.CDB_SCREW, File.ReadAllText(DEF.CDB_SCREW_DEFAULT).Replace("<Pressure value=\"8\" />", "<Pressure value=\"high\" />"));
                List<string> messages = new List<string>();

                DataTable dtRows = ShowCatalogue(E_CAA_TYPE.FullLoad, messages);

                // The refused file leaves the grid without a DataTable, and its single message is
                // the invalid-file notice.
                Assert.Null(dtRows);
                Assert.Single(messages);
                Assert.StartsWith(Properties.Resources.NoValidXML, messages[0]);
                // The Pressure line of the first compressor.
                Assert.Contains("LineNumber/LinePosition: 8/", File.ReadAllText(DEF.XML_ERROR_LOG));
            }
            finally
            {
                // The broken user file is removed, so later tests fall back to the shipped file.
                ClearCatalogue();
            }
        }
    }
}
