/*
 * Builds the data behind a compressor energy cost analysis and the report cover page.
 * FillCompleteEnergyCostTable loads the stored analysis table, checks that its column count
 * matches E_CAA_COLUMN_NAMES, and then walks the grid's checked compressor rows. For each checked
 * row it reads the limits and assigned value IDs from DbHandler and fills one shared object array:
 * first header and tariff fields, then measured values through ReadSQLData. Each filled array is
 * added as a table row. The date pickers, seeded by InitializeDateTimePicker, also supply the
 * Start and End written to the report cover.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using BasicDll;
using System.Data;
using MySql.Data.MySqlClient;
using TalroRen.Reports;

namespace TalroRen
{
    public partial class AnalysisCAA : BasicDll.Model.RestorableForm
    {
        private System.Data.DataTable FillCompleteEnergyCostTable(DateTime dtStartTS, DateTime dtEndTS, double dfLeakageLimit)
        {
            // One slot per E_CAA_COLUMN_NAMES member, so every enum value can be used directly as
            // a column index. The same array is reused and refilled for every checked compressor.
            object[] arr = new object[Enum.GetValues(typeof(E_CAA_COLUMN_NAMES)).Length];
            System.Data.DataTable energyCostTable = new System.Data.DataTable();
            double dfTempUpper = 0;
            double tempLowerLimt = 0;
            int i32EnergyValueID = 0;
            int i32PowerValueID = 0;
            int i32FlowID = 0;
            int i32ConsumptionID = 0;

            // The returned table supplies the column layout that the rows added below must match.
            energyCostTable = DB.DbHandler.Instance.GetAnalysisCAAData();

            // check if column numbers are consistent -> not consistent mostly from previous version
            if (arr.Length != energyCostTable.Columns.Count)
            {
                // On a mismatch the user is told to reload from the device, and the caller gets a
                // table with no columns and no rows instead of a partly filled one.
                System.Windows.Forms.MessageBox.Show(TalroRen.Properties.Resources.VersionConflictReloadDataFromDevice, TalroRen.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new System.Data.DataTable(); // empty data table
            }
            // create entries for table one for each compressor, but only the chosen ones and then fill it with the data need for the selection afterwards
            bool xCheckBox = false;
            int i32CompID = 0;
            // Loop indexes are passed to GetDataRow as row handles, so rows are read in the grid's
            // current visible order. Unchecked rows are skipped, so no checked rows gives the
            // loaded table with no added rows.
            for (int i32Idx = 0; i32Idx < this.gridView.RowCount; i32Idx++)
            {
                DataRow DataRow = gridView.GetDataRow(i32Idx);
                xCheckBox = Convert.ToBoolean(DataRow[(int)E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.CheckBox]);
                if (xCheckBox == true)
                {
                    i32CompID = Convert.ToInt32(DataRow[(int)E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprID]);
                    // GetLimits fills the upper limit first and the lower limit second. The call
                    // below passes them in the opposite order, lower then upper, to match its own
                    // parameter list.
                    DB.DbHandler.Instance.GetLimits(i32CompID, ref dfTempUpper, ref tempLowerLimt);

                    DB.DbHandler.Instance.GetAssignedValues(i32CompID, ref i32FlowID, ref i32ConsumptionID, ref i32EnergyValueID, ref i32PowerValueID);

                    // Header data goes in before the data call, so both write into the same array
                    // before Rows.Add copies its values into a new row.
                    FillEnergyCostTableWithHeaderData(ref arr, i32Idx, dtStartTS, dtEndTS);
                    FillEnergyCostTableWithData(ref arr, dtStartTS, dtEndTS, tempLowerLimt, dfTempUpper, dfLeakageLimit, i32EnergyValueID, i32PowerValueID, i32FlowID, i32ConsumptionID);
                    energyCostTable.Rows.Add(arr);
                }
            }
            return energyCostTable;
        }

        // fill with header data
        private void FillEnergyCostTableWithHeaderData(ref object[] array, int i32RowIdx, DateTime dtStart, DateTime dtEnd)
        {
            // Identity fields come from the grid row at the same index the caller is iterating, so
            // they match the limits and IDs it looked up.
            DataRow DataRow = gridView.GetDataRow(i32RowIdx);
            // Times are stored as tick counts, not DateTime values. The same Start and End ticks
            // go into every compressor row.
            array[(int)E_CAA_COLUMN_NAMES.Time_Start] = dtStart.Ticks;
            array[(int)E_CAA_COLUMN_NAMES.Time_End] = dtEnd.Ticks;
            array[(int)E_CAA_COLUMN_NAMES.CompressorSortID] = Convert.ToInt32(DataRow[(int)E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.SortID]);
            array[(int)E_CAA_COLUMN_NAMES.ComprTypeID] = Convert.ToInt32(DataRow[(int)E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprTypeID]);
            array[(int)E_CAA_COLUMN_NAMES.CompressorID] = Convert.ToInt32(DataRow[(int)E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprID]);
            array[(int)E_CAA_COLUMN_NAMES.CompressorName] = DataRow[(int)E_ANALYSIS_CAA_GRIDVIEW_ORDINAL.ComprName].ToString();
            // Tariff settings are read from a new ConfigCAACommon on each call, so every row gets
            // the same tariff values.
            ConfigCAACommon commonCAAData = new ConfigCAACommon();
            array[(int)E_CAA_COLUMN_NAMES.DUALTARIF] = commonCAAData.xDualTariff;

            array[(int)E_CAA_COLUMN_NAMES.Tariff1] = Convert.ToDouble(commonCAAData.dfTariff1Value);
            array[(int)E_CAA_COLUMN_NAMES.Tariff1Start] = (Int64)commonCAAData.i64Tariff1Start;
            array[(int)E_CAA_COLUMN_NAMES.Tariff1End] = (Int64)commonCAAData.i64Tariff1End;

            // When dual tariff is off, the second tariff's price and time window are written as
            // zeros rather than left holding values from a previous row.
            if (Convert.ToBoolean(commonCAAData.xDualTariff))
            {
                array[(int)E_CAA_COLUMN_NAMES.Tariff2] = Convert.ToDouble(commonCAAData.dfTariff2Value);
                array[(int)E_CAA_COLUMN_NAMES.Tariff2Start] = (Int64)commonCAAData.i64Tariff2Start;
                array[(int)E_CAA_COLUMN_NAMES.Tariff2End] = (Int64)commonCAAData.i64Tariff2End;
            }
            else
            {
                array[(int)E_CAA_COLUMN_NAMES.Tariff2] = 0;
                array[(int)E_CAA_COLUMN_NAMES.Tariff2Start] = 0;
                array[(int)E_CAA_COLUMN_NAMES.Tariff2End] = 0;
            }
        }

        private void FillEnergyCostTableWithData(ref object[] array, DateTime start, DateTime end, double dfLowerLimit, double dfUpperLimit, double dfLeakageLimit, int i32EnergyValueID, int i32PowerValueID, int i32FlowID, int i32ConsumptionID)
        {
            // Runs the compressor analysis over the start to end range and writes its results into
            // the shared array. The temperature and leakage limits and the four value IDs are
            // passed straight through.
            ReadSQLData(ref array, E_ANALYSIS_TYPE.Compressoranalysis, start, end, dfLowerLimit, dfUpperLimit, dfLeakageLimit, i32EnergyValueID, i32PowerValueID, i32FlowID, i32ConsumptionID);
        }

        private DateTime CalculateTimeOfPoint(DateTime dtX1, double dfY1, DateTime dtX2, double dfY2)
        {
            DateTime dtRet = new DateTime();
            //m = y2-y1/x2-x1 =>  x = y2-y1/m - x1 (OR ANY OTHER VARIANTE)
            double dfTicksTemp = ((dfY2 - dfY1) / (dtX2.Ticks - dtX1.Ticks)) + dtX1.Ticks; // could throw an exception
            Int64 x = Convert.ToInt64(dfTicksTemp);
            // The tick count is rounded to the nearest long by Convert.ToInt64. A value outside
            // DateTime's tick range throws ArgumentOutOfRangeException.
            dtRet = new DateTime(Convert.ToInt64(dfTicksTemp));
            return dtRet;
        }

        ////////////////////////////////////////////////////////////
        //
        //  InitializeDateTimePicker
        //
        ////////////////////////////////////////////////////////////
        //Description:
        //- "To"- and "From"-fields, contain the first and last realValue from DB's table DateBuffer
        //
        private void InitializeDateTimePicker()
        {
            //DateTimePicker's initialisation
            //From
            string timestampFirst = DB.DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_FIRST");
            // The config values hold tick counts as strings, and "0" means no timestamp is stored,
            // in which case the picker keeps its current value. Any non-numeric text makes
            // Convert.ToInt64 throw FormatException.
            if (timestampFirst != "0")
            {
                dateTimePickerFrom.DateTime = new DateTime(Convert.ToInt64(timestampFirst));
            }
            //To
            timestampFirst = DB.DbHandler.Instance.GetConfigParam("DB_TIMESTAMP_LAST");
            if (timestampFirst != "0")
            {
                // Both pickers are filled from the same local string, which is reused after the
                // From value has been applied.
                dateTimePickerTo.DateTime = new DateTime(Convert.ToInt64(timestampFirst));
            }
        }//InitializeDateTimePicker

        public void CreateCover(ref XtraReportCover reportCover)
        {
            ImportDS300 frmDsTemplate = new ImportDS300();
            // The dialog is modal, so cover data is only read after the user closes it.
            var result = frmDsTemplate.ShowDialog();

            // Cover fields are only copied when the user confirms. On cancel the report is left
            // unchanged and no document is built.
            if (result == DialogResult.OK)
            {
                //Get data from frmDsTemplate to XtraReportCover
                reportCover.sPathCompanyLogo = frmDsTemplate.sPathCompanyLogo;
                reportCover.sPathCustomerLogo = frmDsTemplate.sPathCustomerLogo;
                reportCover.sAnnotations = frmDsTemplate.sAnnotations;

                reportCover.sCustomerAddress = frmDsTemplate.sCustomerAddress;
                reportCover.sCustomerCity = frmDsTemplate.sCustomerCity;
                reportCover.sCustomerPlz = frmDsTemplate.sCustomerPlz;
                reportCover.sCustomerContactPerson = frmDsTemplate.sCustomerContactPerson;
                reportCover.sCustomerEmail = frmDsTemplate.sCustomerEmail;
                reportCover.sCustomerFax = frmDsTemplate.sCustomerFax;
                reportCover.sCustomerName = frmDsTemplate.sCustomerName;
                reportCover.sCustomerPhone = frmDsTemplate.sCustomerPhone;

                reportCover.sServiceCompany = frmDsTemplate.sServiceCompanyName;
                reportCover.sServiceCompanyAddress = frmDsTemplate.sServiceCompanyAddress;
                reportCover.sServiceCompanyCity = frmDsTemplate.sServiceCompanyCity;
                reportCover.sServiceCompanyEmail = frmDsTemplate.sServiceCompanyEmail;
                reportCover.sServiceCompanyFax = frmDsTemplate.sServiceCompanyFax;
                reportCover.sServiceCompanyPhone = frmDsTemplate.sServiceCompanyPhone;

                reportCover.sAnnotations = frmDsTemplate.sAnnotations;
                reportCover.sServiceCompanyAddress = frmDsTemplate.sServiceCompanyAddress;
                reportCover.sServiceCompanyCity = frmDsTemplate.sServiceCompanyCity;
                reportCover.sServiceCompanyPlz = frmDsTemplate.sServiceCompanyPlz;
                reportCover.sServiceCompanyEmail = frmDsTemplate.sServiceCompanyEmail;
                reportCover.sServiceCompanyFax = frmDsTemplate.sServiceCompanyFax;
                reportCover.sServiceCompany = frmDsTemplate.sServiceCompanyName;
                reportCover.sServiceCompanyPhone = frmDsTemplate.sServiceCompanyPhone;
                reportCover.sServiceCompany = frmDsTemplate.sServiceCompanyName;
                reportCover.sServiceCompanyAddress = frmDsTemplate.sServiceCompanyAddress;
                reportCover.sServiceCompanyCity = frmDsTemplate.sServiceCompanyCity;
                reportCover.sServiceCompanyEmail = frmDsTemplate.sServiceCompanyEmail;
                reportCover.sServiceCompanyFax = frmDsTemplate.sServiceCompanyFax;
                reportCover.sServiceCompanyPhone = frmDsTemplate.sServiceCompanyPhone;
                reportCover.sProjectName1 = frmDsTemplate.sProjectName1;
                reportCover.sProjectName2 = frmDsTemplate.sProjectName2;
                reportCover.sProjectName3 = frmDsTemplate.sProjectName3;

                // The reporting period is taken from the pickers as they are now, not from the
                // range passed to FillCompleteEnergyCostTable.
                reportCover.Start = dateTimePickerFrom.DateTime;
                reportCover.End = dateTimePickerTo.DateTime;

                // Rendering happens last, after every cover field and the period have been set.
                reportCover.CreateDocument();
            }
        }


    }
}
