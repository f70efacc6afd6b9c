/*
 * Keeps the application's settings in one database row, fetched through
 * DB.DbHandler.Instance.GetSettings() and shared by all instances through a static DataRow. Each
 * property reads its column by ordinal and converts it with System.Convert, and each setter writes
 * straight into the row, so edits stay in memory until SaveSettingsDb sends every column back
 * through UpdateSettingsDb. Constructing an instance saves the shared row if it has edits, then
 * reloads it, inserting a default row first when the table is empty. The finalizer also tries a
 * save and logs any failure. The E_SETTINGS ordinals, the column order of the settings table and
 * the argument order of both DbHandler calls have to stay in step.
 */
using System;
using System.Data;

namespace TalroRen
{
    public class SettingsDb
    {
        /// <summary>
        /// Static, so every SettingsDb instance reads and writes one shared row; constructing
        /// another instance writes back its unsaved edits, then reloads it.
        /// </summary>
        private static DataRow _set;

        /// <summary>
        /// These defaults are read only by InsertDefaultRow, which runs only when the settings
        /// table has no rows. Changing a value here affects new, empty databases and leaves an
        /// existing row as it is.
        /// </summary>
        private const bool DEFAULT_USE_SUM_OF_COMPR_AS_FLOW = true;
        private const bool DEFAULT_USE_FLOW_SENS = false;
        private const int DEFAULT_FLOW_SENS_VALUE = 0;
        private const int DEFAULT_CONSUMPTION_SENS_VALUE = 0;
        private const bool DEFAULT_CALC_LEAKAGE = false;
        private const double DEFAULT_LEAKAGE_VALUE = 0;
        private const Int64 DEFAULT_TIMESTAMP_FIRST = 0;
        private const Int64 DEFAULT_TIMESTAMP_LAST = 0;
        private const bool DEFAULT_USE_RPT_COVER = false;
        private const bool DEFAULT_USE_RPT_PARAM = false;
        private const bool DEFAULT_USE_RPT_CUMULATIVE = false;
        private const bool DEFAULT_USE_RPT_LOAD = false;
        private const bool DEFAULT_USE_RPT_JOURNAL = false;
        private const int DEFAULT_RPT_JOURNAL_VALUE = 0;
        private const bool DEFAULT_USE_RPT_CHART = false;
        private const int DEFAULT_RPT_CHART_VALUE = 0;
        /// <summary>
        /// The unit settings are stored and passed on as plain integer codes; nothing in this class
        /// interprets them.
        /// </summary>
        private const int DEFAULT_UNIT_PRESSURE = 38;
        private const int DEFAULT_UNIT_FLOW = 14;
        private const int DEFAULT_UNIT_ENERGY = 45;
        private const int DEFAULT_UNIT_CONSUMPTION = 24;
        private const string DEFAULT_CURRENCY = "";
        private const double DEFAULT_HOURS_PER_YEAR = 8700;
        private const bool DEFAULT_USE_DUALTARIFF = false;
        private const Int64 DEFAULT_TARIFF1_START = 0;
        private const Int64 DEFAULT_TARIFF1_END = 0;
        private const double DEFAULT_TARIFF1_VALUE = 0;
        private const Int64 DEFAULT_TARIFF2_START = 0;
        private const Int64 DEFAULT_TARIFF2_END = 0;
        private const double DEFAULT_TARIFF2_VALUE = 0;

        /// <summary>
        /// Each value is a column ordinal within _set, not a column name, so reordering the table
        /// columns or this enum silently maps properties to the wrong fields. InsertDefaultRow
        /// passes values only for ordinals 1 through 29 and none for IDX.
        /// </summary>
        private enum E_SETTINGS
        {
            /// <summary>
            /// IDX is read back through Index and passed first to UpdateSettingsDb, so the save
            /// call names the row it updates.
            /// </summary>
            IDX                         = 0,
            USE_SUM_OF_COMPR_AS_FLOW    = 1,
            USE_FLOW_SENS               = 2,
            FLOW_SENS_VALUE             = 3,
            CONSUMPTION_SENS_VALUE      = 4,
            CALC_LEAKAGE                = 5,
            LEAKAGE_VALUE               = 6,
            TIMESTAMP_FIRST             = 7,
            TIMESTAMP_LAST              = 8,
            USE_RPT_COVER               = 9,
            USE_RPT_PARAM               = 10,
            USE_RPT_CUMULATIVE          = 11,
            USE_RPT_LOAD                = 12,
            USE_RPT_JOURNAL             = 13,
            RPT_JOURNAL_VALUE           = 14,
            USE_RPT_CHART               = 15,
            RPT_CHART_VALUE             = 16,
            UNIT_PRESSURE               = 17,
            UNIT_FLOW                   = 18,
            UNIT_ENERGY                 = 19,
            UNIT_CONSUMPTION            = 20,
            CURRENCY                    = 21,
            HOURS_PER_YEAR              = 22,
            USE_DUALTARIFF              = 23,
            TARIFF1_START               = 24,
            TARIFF1_END                 = 25,
            TARIFF1_VALUE               = 26,
            TARIFF2_START               = 27,
            TARIFF2_END                 = 28,
            TARIFF2_VALUE               = 29,
        }

        /// <summary>
        /// Getters convert the stored object on each read, so a column held as an integer still
        /// reads as bool, and 1 gives true. A DBNull in a numeric or bool column makes Convert
        /// throw. Setters only change the in-memory row and mark it Modified; nothing reaches the
        /// database until SaveSettingsDb runs.
        /// </summary>
        public int Index { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.IDX]); } set { _set[(int)E_SETTINGS.IDX] = value; } }
        public bool UseSumOfCompressors { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_SUM_OF_COMPR_AS_FLOW]); } set { _set[(int)E_SETTINGS.USE_SUM_OF_COMPR_AS_FLOW] = value; } }
        public bool UseFlowSens { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_FLOW_SENS]); } set { _set[(int)E_SETTINGS.USE_FLOW_SENS] = value; } }
        public int FlowSensValue { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.FLOW_SENS_VALUE]); } set { _set[(int)E_SETTINGS.FLOW_SENS_VALUE] = value; } }
        public int ConsumptionSensValue { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.CONSUMPTION_SENS_VALUE]); } set { _set[(int)E_SETTINGS.CONSUMPTION_SENS_VALUE] = value; } }
        public bool CalcLeakage { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.CALC_LEAKAGE]); } set { _set[(int)E_SETTINGS.CALC_LEAKAGE] = value; } }
        public double LeakageValue { get { return System.Convert.ToDouble(_set[(int)E_SETTINGS.LEAKAGE_VALUE]); } set { _set[(int)E_SETTINGS.LEAKAGE_VALUE] = value; } }
        public Int64 TimeStampFirst { get { return System.Convert.ToInt64(_set[(int)E_SETTINGS.TIMESTAMP_FIRST]); } set { _set[(int)E_SETTINGS.TIMESTAMP_FIRST] = value; } }
        public Int64 TimeStampLast { get { return System.Convert.ToInt64(_set[(int)E_SETTINGS.TIMESTAMP_LAST]); } set { _set[(int)E_SETTINGS.TIMESTAMP_LAST] = value; } }
        public bool UseRptCover { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_RPT_COVER]); } set { _set[(int)E_SETTINGS.USE_RPT_COVER] = value; } }
        public bool UseRptParam { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_RPT_PARAM]); } set { _set[(int)E_SETTINGS.USE_RPT_PARAM] = value; } }
        public bool UseRptCumulative { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_RPT_CUMULATIVE]); } set { _set[(int)E_SETTINGS.USE_RPT_CUMULATIVE] = value; } }
        public bool UseRptLoad { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_RPT_LOAD]); } set { _set[(int)E_SETTINGS.USE_RPT_LOAD] = value; } }
        public bool UseRptJournal { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_RPT_JOURNAL]); } set { _set[(int)E_SETTINGS.USE_RPT_JOURNAL] = value; } }
        public int RptJournalType { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.RPT_JOURNAL_VALUE]); } set { _set[(int)E_SETTINGS.RPT_JOURNAL_VALUE] = value; } }
        public bool UseRptChart { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_RPT_CHART]); } set { _set[(int)E_SETTINGS.USE_RPT_CHART] = value; } }
        public int RptChartType { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.RPT_CHART_VALUE]); } set { _set[(int)E_SETTINGS.RPT_CHART_VALUE] = value; } }
        public int UnitPressure { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.UNIT_PRESSURE]); } set { _set[(int)E_SETTINGS.UNIT_PRESSURE] = value; } }
        public int UnitFlow { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.UNIT_FLOW]); } set { _set[(int)E_SETTINGS.UNIT_FLOW] = value; } }
        public int UnitEnergy { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.UNIT_ENERGY]); } set { _set[(int)E_SETTINGS.UNIT_ENERGY] = value; } }
        public int UnitConsumption { get { return System.Convert.ToInt32(_set[(int)E_SETTINGS.UNIT_CONSUMPTION]); } set { _set[(int)E_SETTINGS.UNIT_CONSUMPTION] = value; } }
        /// <summary>
        /// Convert.ToString turns a DBNull currency into an empty string instead of throwing,
        /// unlike the numeric and bool getters.
        /// </summary>
        public string Currency { get { return System.Convert.ToString(_set[(int)E_SETTINGS.CURRENCY]); } set { _set[(int)E_SETTINGS.CURRENCY] = value; } }
        public double HoursPerYear { get { return System.Convert.ToDouble(_set[(int)E_SETTINGS.HOURS_PER_YEAR]); } set { _set[(int)E_SETTINGS.HOURS_PER_YEAR] = value; } }
        public bool UseDualTariff { get { return System.Convert.ToBoolean(_set[(int)E_SETTINGS.USE_DUALTARIFF]); } set { _set[(int)E_SETTINGS.USE_DUALTARIFF] = value; } }
        public Int64 Tariff1Start { get { return System.Convert.ToInt64(_set[(int)E_SETTINGS.TARIFF1_START]); } set { _set[(int)E_SETTINGS.TARIFF1_START] = value; } }
        public Int64 Tariff1End { get { return System.Convert.ToInt64(_set[(int)E_SETTINGS.TARIFF1_END]); } set { _set[(int)E_SETTINGS.TARIFF1_END] = value; } }
        public Double Tariff1Value { get { return System.Convert.ToDouble(_set[(int)E_SETTINGS.TARIFF1_VALUE]); } set { _set[(int)E_SETTINGS.TARIFF1_VALUE] = value; } }
        public Int64 Tariff2Start { get { return System.Convert.ToInt64(_set[(int)E_SETTINGS.TARIFF2_START]); } set { _set[(int)E_SETTINGS.TARIFF2_START] = value; } }
        public Int64 Tariff2End { get { return System.Convert.ToInt64(_set[(int)E_SETTINGS.TARIFF2_END]); } set { _set[(int)E_SETTINGS.TARIFF2_END] = value; } }
        public Double Tariff2Value { get { return System.Convert.ToDouble(_set[(int)E_SETTINGS.TARIFF2_VALUE]); } set { _set[(int)E_SETTINGS.TARIFF2_VALUE] = value; } }

        /// <summary>
        /// Because _set is static, every existing instance starts reading the newly loaded row once
        /// this constructor finishes.
        /// </summary>
        public SettingsDb()
        {
            // The save has to come before the reload, because LoadSettingsDb replaces _set and
            // would discard edits made through any instance. Only the Modified state triggers it,
            // so a row that is Unchanged, or in any other state, is replaced without being
            // written.
            if (_set != null && _set.RowState == DataRowState.Modified) SaveSettingsDb();
            LoadSettingsDb();
        }

        /// <summary>
        /// Runs on the garbage collector's schedule, not when a caller stops using the instance,
        /// and saves the shared row without checking whether it was edited.
        /// </summary>
        ~SettingsDb()
        {
            // Goes through the try wrapper, because an exception escaping a finalizer terminates
            // the process.
            TrySaveSettingsDb();
        }

        private void TrySaveSettingsDb()
        {
            // A failed save is written to the trace log and otherwise dropped, so the caller gets
            // no signal that edits were lost.
            try { SaveSettingsDb(); }
            catch (Exception ex) { System.Diagnostics.Trace.TraceError(ex.ToString()); }
        }

        /// <summary>
        /// loads the settings-DB, if no row available, loading default settings...
        /// </summary>
        private static void LoadSettingsDb()
        {
            // Static, because it fills the static _set that all instances share.
            DataTable t = DB.DbHandler.Instance.GetSettings();
            // An empty table gets a default row inserted and is then queried again, so after a
            // successful load _set refers to a row that exists in the database.
            if (t.Rows.Count < 1)
            {   //Enpsure a row is available (atleast a default parameter set)
                InsertDefaultRow();
                t = DB.DbHandler.Instance.GetSettings();
            }
            // Only the first row is used; any further rows returned by GetSettings are ignored.
            _set = t.Rows[0];   //data should be equal to db-table
        }

        private void SaveSettingsDb()
        {
            // Sends every column, not only the changed ones, by reading each property in
            // E_SETTINGS order. The argument list therefore has to match UpdateSettingsDb's
            // parameter order, and a getter that throws on a bad value stops the whole save.
            DB.DbHandler.Instance.UpdateSettingsDb(
                Index,
                UseSumOfCompressors, 
                UseFlowSens, 
                FlowSensValue, 
                ConsumptionSensValue,
                CalcLeakage, 
                LeakageValue,
                TimeStampFirst,
                TimeStampLast,
                UseRptCover,
                UseRptParam,
                UseRptCumulative,
                UseRptLoad,
                UseRptJournal,
                RptJournalType,
                UseRptChart,
                RptChartType,
                UnitPressure,
                UnitFlow,
                UnitEnergy,
                UnitConsumption,
                Currency,
                HoursPerYear,
                UseDualTariff,
                Tariff1Start,
                Tariff1End,
                Tariff1Value,
                Tariff2Start,
                Tariff2End,
                Tariff2Value);
        }

        /// <summary>
        /// inserts the default 'setup' into the DB
        /// </summary>
        private static void InsertDefaultRow()
        {
            // The arguments follow E_SETTINGS order from USE_SUM_OF_COMPR_AS_FLOW to
            // TARIFF2_VALUE, 29 values in all, so adding a setting means adding a constant, an
            // enum entry, a property and an argument in both DbHandler calls at the same position.
            DB.DbHandler.Instance.InsertSettingsDb(
                DEFAULT_USE_SUM_OF_COMPR_AS_FLOW,
                DEFAULT_USE_FLOW_SENS,
                DEFAULT_FLOW_SENS_VALUE,
                DEFAULT_CONSUMPTION_SENS_VALUE,
                DEFAULT_CALC_LEAKAGE,
                DEFAULT_LEAKAGE_VALUE,
                DEFAULT_TIMESTAMP_FIRST,
                DEFAULT_TIMESTAMP_LAST,
                DEFAULT_USE_RPT_COVER,
                DEFAULT_USE_RPT_PARAM,
                DEFAULT_USE_RPT_CUMULATIVE,
                DEFAULT_USE_RPT_LOAD,
                DEFAULT_USE_RPT_JOURNAL,
                DEFAULT_RPT_JOURNAL_VALUE,
                DEFAULT_USE_RPT_CHART,
                DEFAULT_RPT_CHART_VALUE,
                DEFAULT_UNIT_PRESSURE,
                DEFAULT_UNIT_FLOW,
                DEFAULT_UNIT_ENERGY,
                DEFAULT_UNIT_CONSUMPTION,
                DEFAULT_CURRENCY,
                DEFAULT_HOURS_PER_YEAR,
		        DEFAULT_USE_DUALTARIFF,
                DEFAULT_TARIFF1_START,
                DEFAULT_TARIFF1_END,
                DEFAULT_TARIFF1_VALUE,
                DEFAULT_TARIFF2_START,
                DEFAULT_TARIFF2_END,
                DEFAULT_TARIFF2_VALUE);
        }
    }
}
