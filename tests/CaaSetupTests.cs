using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
        public CaaSetupTests()
        {
            TestDatabase.Init();
        }

        /// <summary>An empty recording, opened as the program opens one.</summary>
        private static string OpenRecording()
        {
            string sName = TestDatabase.NewSchemaName();
            TestDatabase.CreateRecording(sName);
            DbHandler.Instance.ChangeDatabase(sName);
            Properties.Settings.Default.sSchemaName = sName;
            return sName;
        }

        /// <summary>The user's catalogue folder emptied, so the catalogue starts from the copies shipped with the program.</summary>
        private static void ClearCatalogue()
        {
            if (Directory.Exists(DEF.PATH_CDB)) Directory.Delete(DEF.PATH_CDB, true);
        }

        private static DataTable ShowCatalogue(E_CAA_TYPE eType, List<string> messages)
        {
            DataTable dtRows = null;
            Ui.Answering(form => { messages.Add(Ui.MessageText(form)); form.Close(); }, () =>
            {
                using (ComprDB frm = new ComprDB(eType))
                {
                    frm.Show();
                    Application.DoEvents();
                    dtRows = Ui.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControlCompr").DataSource as DataTable;
                    frm.Close();
                }
            });
            return dtRows;
        }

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
                GC.WaitForPendingFinalizers();

                SettingsDb settings = new SettingsDb();
                Assert.Equal("EUR", settings.Currency);
                Assert.Equal(6000, settings.HoursPerYear);
            }
            finally
            {
                TestDatabase.Execute("DROP DATABASE IF EXISTS " + sName);
            }
        }

        [Fact]
        public void CatalogueStartsFromTheShippedFilesOfEachType()
        {
            ClearCatalogue();
            try
            {
                List<string> messages = new List<string>();
                DataTable dtScrew = ShowCatalogue(E_CAA_TYPE.FullLoad, messages);
                DataTable dtPiston = ShowCatalogue(E_CAA_TYPE.Piston, messages);
                DataTable dtVarSpeed = ShowCatalogue(E_CAA_TYPE.VariableSpeed, messages);

                Assert.Empty(messages);
                Assert.Equal(2, dtScrew.Rows.Count);
                Assert.Equal("Screw 30 kW", dtScrew.Rows[0]["ManufactorDescr"]);
                Assert.Equal(9.5, Convert.ToDouble(dtScrew.Rows[1]["Delivery"]));
                Assert.Equal(2, dtPiston.Rows.Count);
                Assert.Single(dtVarSpeed.Rows);
                Assert.Equal(6.2, Convert.ToDouble(dtVarSpeed.Rows[0]["Max_Delivery"]));
                Assert.True(File.Exists(DEF.CDB_SCREW));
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
                File.WriteAllText(DEF.CDB_SCREW, File.ReadAllText(DEF.CDB_SCREW_DEFAULT).Replace("<Pressure value=\"8\" />", "<Pressure value=\"high\" />"));
                List<string> messages = new List<string>();

                DataTable dtRows = ShowCatalogue(E_CAA_TYPE.FullLoad, messages);

                Assert.Null(dtRows);
                Assert.Single(messages);
                Assert.StartsWith(Properties.Resources.NoValidXML, messages[0]);
                // The Pressure line of the first compressor.
                Assert.Contains("LineNumber/LinePosition: 8/", File.ReadAllText(DEF.XML_ERROR_LOG));
            }
            finally
            {
                ClearCatalogue();
            }
        }
    }
}
